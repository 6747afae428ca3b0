/*
 * Checks how HYSYSHeatExchanger moves streams, in both directions, between its plain inlet and
 * outlet lists and its hot-side and cold-side lists.
 */
using HYSYSObjects;
using Xunit;

namespace HYSYSObjects.Tests
{
    public class HeatExchangerTests
    {
        [Fact]
        public void LoadStreamsPutsCoolerOnHotSideAndHeaterOnColdSideTrimmed()
        {
            // A cooler's streams are the fluid being cooled, so they belong on the hot side; a
            // heater's streams belong on the cold side.
            var cooler = new HYSYSHeatExchanger { ExchangerType = HysysHeatExchangerType.Cooler };
            cooler.InletStreams.Add(" HOT ");
            cooler.OutletStreams.Add("COOLED ");
            var heater = new HYSYSHeatExchanger { ExchangerType = HysysHeatExchangerType.Heater };
            heater.InletStreams.Add(" COLD");
            heater.OutletStreams.Add("WARM");

            // Names are trimmed on the way, so " HOT " becomes "HOT" and "COOLED " becomes
            // "COOLED".
            cooler.LoadStreams();
            heater.LoadStreams();

            Assert.Equal(new[] { "HOT" }, cooler.HotSideInletStreams);
            Assert.Equal(new[] { "COOLED" }, cooler.HotSideOutletStreams);
            Assert.Empty(cooler.ColdSideInletStreams);
            Assert.Equal(new[] { "COLD" }, heater.ColdSideInletStreams);
            Assert.Equal(new[] { "WARM" }, heater.ColdSideOutletStreams);
            Assert.Empty(heater.HotSideInletStreams);
        }

        [Fact]
        public void SetInletAndOutletStreamsJoinsHotThenColdSide()
        {
            var exchanger = new HYSYSHeatExchanger(true);
            exchanger.HotSideInletStreams.Add("HOT");
            exchanger.HotSideOutletStreams.Add("COOLED");
            exchanger.ColdSideInletStreams.Add("COLD");
            exchanger.ColdSideOutletStreams.Add("WARM");

            // In each joined list the hot-side streams come first, followed by the cold-side ones.
            exchanger.SetInletAndOutletStreams();

            Assert.Equal(new[] { "HOT", "COLD" }, exchanger.InletStreams);
            Assert.Equal(new[] { "COOLED", "WARM" }, exchanger.OutletStreams);
        }
    }
}
