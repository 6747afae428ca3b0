/*
 * Checks that HYSYSComponent lists its petroleum names ahead of its non-library names, and gives
 * an empty list for a component built with neither.
 */
using System.Collections.Generic;
using HYSYSObjects;
using Xunit;

namespace HYSYSObjects.Tests
{
    public class ComponentTests
    {
        [Fact]
        public void GetNoLibAndPetrolNamesListsPetroleumsThenNoLibraries()
        {
            var component = new HYSYSComponent
            {
                Petroleums = new List<HYSYSComponent.HYSYSPetrol> { new HYSYSComponent.HYSYSPetrol { Name = "NBP_150" } },
                NoLibraries = new List<HYSYSComponent.NoLibrary> { new HYSYSComponent.NoLibrary { Name = "USER1" } }
            };

            // Petroleums come first even though each list holds a single name.
            Assert.Equal(new[] { "NBP_150", "USER1" }, component.GetNoLibAndPetrolNames());
            Assert.Empty(new HYSYSComponent().GetNoLibAndPetrolNames());
        }
    }
}
