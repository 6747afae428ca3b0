/*
 * Checks the single-unit separation of specs and defines on a separator with UID V-100, whose only
 * inlet is FEED and whose only outlet is VAP.
 */
using Common;
using HYSYSObjects;
using Xunit;

namespace HYSYSObjects.Tests
{
    public class SpecificationTests
    {
        static HYSYSSeparator Separator()
        {
            var separator = new HYSYSSeparator { UID = "V-100" };
            separator.InletStreams.Add("FEED");
            separator.OutletStreams.Add("VAP");
            return separator;
        }

        [Fact]
        public void SeparateSpecificationsKeepsOwnSpecsLocal()
        {
            var separator = Separator();
            var own = new Specification();
            own.RefStreams.Add("VAP");
            var elsewhere = new Specification();
            elsewhere.RefStreams.Add("PRODUCT");
            // Both specs start in GlobalSpec; the separation moves the one that reads only the
            // separator's own streams into LocalSpec and flags the other as global.
            separator.GlobalSpec.AddRange(new[] { own, elsewhere });

            separator.SeparateSpecifications();

            Assert.Equal(new[] { own }, separator.LocalSpec);
            Assert.True(elsewhere.bGlobalSpec);
        }

        [Theory]
        [InlineData("V-100", "FEED", false)]
        [InlineData("V-100", "PRODUCT", true)]
        [InlineData("P-100", "VAP", true)]
        public void SeparateDefinesJudgesUnitsAndStreams(string unit, string stream, bool global)
        {
            var separator = Separator();
            var define = new DEFINE();
            define.RefObjects.Add(unit);
            define.RefStreams.Add(stream);
            separator.GlobalDefine.Add(define);

            separator.SeparateDefines();

            Assert.Equal(global, define.bGlobalDefine);
            Assert.Equal(global ? 0 : 1, separator.LocalDefine.Count);
        }
    }
}
