/*
 * Checks HYSYSStream: report counts on creation, lookup by name through g_Map, cloning, and how a
 * unit operation links its streams. The constructor gives each test an empty g_Map and no report,
 * so counts and registrations never leak from one test into the next.
 */
using System.Collections.Generic;
using Common;
using HYSYSObjects;
using Xunit;

namespace HYSYSObjects.Tests
{
    public class StreamTests
    {
        public StreamTests()
        {
            HYSYSBaseObject.g_Map = new Dictionary<string, HYSYSBaseObject>();
            BaseObject._Report = null;
        }

        [Fact]
        public void CreatedObjectsCountIntoTheReport()
        {
            // A report set before creation counts every object; the stream also adds to the stream
            // count, the separator to the equipment count, and the fluid package set only to the
            // overall count.
            BaseObject._Report = new Report();
            new HYSYSStream();
            new HYSYSSeparator();
            new HYSYSFluidPackages();

            Assert.Equal(3, BaseObject._Report.HYSYSObjectCount);
            Assert.Equal(1, BaseObject._Report.HYSYSStreamCount);
            Assert.Equal(1, BaseObject._Report.HYSYSEquipmentCount);
            // Cleared at once so that later tests create their objects with no report.
            BaseObject._Report = null;
        }

        [Fact]
        public void GetStreamByNameFindsTheRegisteredStreamElseNull()
        {
            var feed = new HYSYSStream { Stream = "FEED" };
            // Streams are registered under "STREAM\\" followed by the name, which is the key the
            // lookup expects.
            HYSYSBaseObject.g_Map["STREAM\\FEED"] = feed;

            Assert.Same(feed, HYSYSStream.GetStreamByName("FEED"));
            Assert.Null(HYSYSStream.GetStreamByName("VAP"));
        }

        [Fact]
        public void CloneCopiesConditionsAndComposition()
        {
            var source = new HYSYSStream
            {
                Stream = "FEED",
                Temp = new DoubleValue { Value = 40, Unit = "C" },
                Pressure = new DoubleValue { Value = 2, Unit = "bar" },
                Rate = new TypeUnitValue { Type = "Mole", Value = 100, Unit = "kgmole/h" }
            };
            source.Composition.Data["Methane"] = 0.9;

            var clone = HYSYSStream.Clone(source);

            Assert.NotSame(source, clone);
            // The name is not copied, but the conditions and the composition values are.
            Assert.Null(clone.Stream);
            Assert.Equal(40, clone.Temp.Value);
            Assert.Equal(2, clone.Pressure.Value);
            Assert.Equal(100, clone.Rate.Value);
            Assert.Equal(0.9, clone.Composition.Data["Methane"]);
            // Cloning null gives null.
            Assert.Null(HYSYSStream.Clone(null));
        }

        [Fact]
        public void SetCreateStreamsTakesRegisteredThenListedThenNewStreams()
        {
            var feed = new HYSYSStream { Stream = "FEED" };
            HYSYSBaseObject.g_Map["STREAM\\FEED"] = feed;
            var vapour = new HYSYSStream { Stream = "VAP" };
            var objects = new List<HYSYSBaseObject> { new HYSYSMixer(), vapour };
            var separator = new HYSYSSeparator { UID = "V-100" };
            separator.InletStreams.Add("FEED");
            separator.OutletStreams.AddRange(new[] { "VAP", "LIQ" });

            // FEED is found in g_Map and VAP in the list; LIQ is in neither, so it is created,
            // appended to the list and given the separator as its source, while the mixer stays
            // where it is.
            separator.SetCreateStreams(objects);

            // An inlet gets the unit as its destination and an outlet gets it as its source.
            Assert.Same(separator, feed.Destination);
            Assert.Same(separator, vapour.Source);
            Assert.Equal(3, objects.Count);
            var liquid = Assert.IsType<HYSYSStream>(objects[2]);
            Assert.Equal("LIQ", liquid.Stream);
            Assert.Same(separator, liquid.Source);
        }
    }
}
