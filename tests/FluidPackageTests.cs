/*
 * Checks the static name lookups of HYSYSFluidPackages, which read the package set registered
 * under the "FluidPackages" key of the shared g_Map. The constructor gives each test a new g_Map
 * and registers one EOS package and one activity package, so nothing carries over between tests.
 */
using System.Collections.Generic;
using Common;
using HYSYSObjects;
using Xunit;

namespace HYSYSObjects.Tests
{
    public class FluidPackageTests
    {
        public FluidPackageTests()
        {
            HYSYSBaseObject.g_Map = new Dictionary<string, HYSYSBaseObject>();
            var packages = new HYSYSFluidPackages();
            // The thermo key is padded with spaces so the test can show that the lookup trims it.
            packages.EOSFluidPackages.Add(new HYSYSFluidPackage("PR", false, true, " PengRob ", new QualifierValue(), new QualifierValue(), "PR"));
            packages.ActivityFluidPackages.Add(new HYSYSFluidPackage("NRTL", false, false, "NRTLKey", new QualifierValue(), new QualifierValue(), "NRTL"));
            HYSYSBaseObject.g_Map["FluidPackages"] = packages;
        }

        [Fact]
        public void GetMethodNameSearchesEosThenActivityPackages()
        {
            Assert.Equal("PR", HYSYSFluidPackages.GetMethodName("PR"));
            Assert.Equal("NRTL", HYSYSFluidPackages.GetMethodName("NRTL"));
            // An unknown name gives an empty string, not null.
            Assert.Equal(string.Empty, HYSYSFluidPackages.GetMethodName("SRK"));
        }

        [Fact]
        public void GetThermoKeyByPackageNameSearchesEosPackagesOnly()
        {
            Assert.Equal("PengRob", HYSYSFluidPackages.GetThermoKeyByPackageName("PR"));
            // NRTL exists only as an activity package, so this lookup finds nothing.
            Assert.Equal(string.Empty, HYSYSFluidPackages.GetThermoKeyByPackageName("NRTL"));
        }

        [Fact]
        public void LookupsGiveEmptyWhenNoFluidPackagesAreRegistered()
        {
            // With no package set registered, both lookups still give an empty string.
            HYSYSBaseObject.g_Map.Remove("FluidPackages");

            Assert.Equal(string.Empty, HYSYSFluidPackages.GetMethodName("PR"));
            Assert.Equal(string.Empty, HYSYSFluidPackages.GetThermoKeyByPackageName("PR"));
        }
    }
}
