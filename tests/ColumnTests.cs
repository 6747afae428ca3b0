/*
 * Checks HYSYSColumn on a crude column with one side column: duty numbering, picking up the
 * main-flowsheet feeds and products through the side column, sorting specs and defines into local
 * and global, and dropping internal streams. xUnit builds a fresh instance for each test, so the
 * column, the side column and both streams start unlinked from earlier tests. The fixture wires
 * the streams so that SIDEDRAW and STRVAP run between the two columns, while STEAM and KERO cross
 * the boundary.
 */
using System.Collections.Generic;
using Common;
using HYSYSObjects;
using Xunit;

namespace HYSYSObjects.Tests
{
    public class ColumnTests
    {
        readonly HYSYSColumn column = new HYSYSColumn { UID = "T-100" };
        readonly HYSYSColumn stripper = new HYSYSColumn { UID = "S-1" };
        readonly HYSYSStream kerosene = new HYSYSStream { Stream = "KERO" };
        readonly HYSYSStream steam = new HYSYSStream { Stream = "STEAM" };

        /// <summary>
        /// A crude column with one side stripper: SIDEDRAW goes to the stripper, STRVAP comes back,
        /// STEAM feeds the stripper and KERO leaves it
        /// </summary>
        public ColumnTests()
        {
            column.InletStreams.AddRange(new[] { "FEED", "STRVAP" });
            column.OutletStreams.AddRange(new[] { "OVHD", "SIDEDRAW" });
            stripper.InletStreams.AddRange(new[] { "SIDEDRAW", "STEAM" });
            stripper.OutletStreams.AddRange(new[] { "STRVAP", "KERO" });
            column.SIDESTRIPPERS.Add(stripper);
            // Source and Destination start at the side column so the pickup tests can check that
            // they are moved to the whole column.
            kerosene.Source = stripper;
            steam.Destination = stripper;
        }

        [Fact]
        public void GetDutyNONumbersAfterTheHighestInUse()
        {
            // With no duty number in use the first is 1; once key 5 is taken the numbers go on
            // from 6, and each call takes the next one, so the following call gives 7.
            Assert.Equal(1, column.getDutyNO());
            column.DutyNO.Add(5, 5);
            Assert.Equal(6, column.getDutyNO());
            Assert.Equal(7, column.getDutyNO());
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void PickupFindsMainFeedsAndProductsAndRepointsSideStreams(bool asSideRectifier)
        {
            // The same side column is moved to the side-rectifier list to check that either kind
            // of side column gives the same result.
            if (asSideRectifier)
            {
                column.SIDESTRIPPERS.Clear();
                column.SIDERECTIFIERS.Add(stripper);
            }

            column.PickupColumnMainFeedsAndProducts(new List<HYSYSStream> { kerosene, steam });

            // FEED comes from the column's own inlets and STEAM from the side column's, in that
            // order; SIDEDRAW and STRVAP are left out because they run between the two columns.
            Assert.Equal(new[] { "FEED", "STEAM" }, column.HYSYSMainFlowsheetFeeds);
            Assert.Equal(new[] { "OVHD", "KERO" }, column.HYSYSMainFlowsheetProducts);
            // Streams that touched the side column now point at the column as a whole.
            Assert.Same(column, kerosene.Source);
            Assert.Same(column, steam.Destination);
        }

        [Fact]
        public void SeparateGlobalAndLocalSpecsAndDefinesForColumnAndSideColumns()
        {
            // The side column's UID and a side column's product (KERO) both keep a column spec
            // local, while a unit outside the column (P-100) makes it global.
            var ownSide = Spec(column, "S-1", "OVHD");
            var foreignUnit = Spec(column, "P-100", "FEED");
            var sideProduct = Spec(column, "T-100", "KERO");
            // A column define that reads KERO is global, because the define's column form does not
            // count the side columns' products as its own.
            var sideDefine = Define(column, "KERO");
            var mainProduct = Define(stripper, "OVHD");
            var foreignStream = Define(stripper, "CRUDE");
            // The side column's define reading OVHD can only be local through this list, so it is
            // filled before the separation calls.
            column.HYSYSMainFlowsheetProducts.Add("OVHD");

            column.SeparateGlobalAndLocalSpecs();
            column.SeparateGlobalAndLocalDefines();

            // Local items are expected in their original order, the global ones are only flagged,
            // and the side column's defines are sorted into its own LocalDefine.
            Assert.Equal(new[] { ownSide, sideProduct }, column.LocalSpec);
            Assert.True(foreignUnit.bGlobalSpec);
            Assert.True(sideDefine.bGlobalDefine);
            Assert.Empty(column.LocalDefine);
            Assert.Equal(new[] { mainProduct }, stripper.LocalDefine);
            Assert.True(foreignStream.bGlobalDefine);
        }

        [Fact]
        public void PickupListsSideRectifierFeedsWithNoStreamObjects()
        {
            // Even with a side rectifier and no stream objects at all, STEAM is still listed, so
            // the feeds come from the stream names and not from the objects passed in.
            column.SIDESTRIPPERS.Clear();
            column.SIDERECTIFIERS.Add(stripper);

            column.PickupColumnMainFeedsAndProducts(new List<HYSYSStream>());

            Assert.Equal(new[] { "FEED", "STEAM" }, column.HYSYSMainFlowsheetFeeds);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void RemoveInternalStreamsLeavesTheOutsideStreams(bool withSideColumnStreams)
        {
            // the whole column's lists may hold the side columns' streams too: then an internal stream stands on both sides
            if (withSideColumnStreams)
            {
                // Copying the side column's lists puts SIDEDRAW and STRVAP on both sides, and
                // STEAM and KERO then appear as outside streams as well.
                column.InletStreams.AddRange(stripper.InletStreams);
                column.OutletStreams.AddRange(stripper.OutletStreams);
            }

            // Each internal name is removed from both lists wherever it appears.
            column.RemoveInternalStreams(new List<string> { "STRVAP", "SIDEDRAW" });

            Assert.Equal(withSideColumnStreams ? new[] { "FEED", "STEAM" } : new[] { "FEED" }, column.InletStreams);
            Assert.Equal(withSideColumnStreams ? new[] { "OVHD", "KERO" } : new[] { "OVHD" }, column.OutletStreams);
        }

        /// <summary>
        /// Puts a spec reading one unit and one stream into the owner's GlobalSpec, which is where
        /// the separation starts from, and returns it so the test can check where it ends up.
        /// </summary>
        static Specification Spec(HYSYSColumn owner, string unit, string stream)
        {
            var spec = new Specification();
            spec.RefObjects.Add(unit);
            spec.RefStreams.Add(stream);
            owner.GlobalSpec.Add(spec);
            return spec;
        }

        /// <summary>
        /// Same for a define, which reads a stream only.
        /// </summary>
        static DEFINE Define(HYSYSColumn owner, string stream)
        {
            var define = new DEFINE();
            define.RefStreams.Add(stream);
            owner.GlobalDefine.Add(define);
            return define;
        }
    }
}
