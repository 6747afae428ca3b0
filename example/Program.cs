/*
 * Builds a small flowsheet in memory and prints what the converter's objects report about it. A
 * report, the FEED stream and a PR fluid package go into shared static state first. A separator
 * and a column with one side stripper then get stream names and pass one shared list to
 * SetCreateStreams, whose contents are later cast to streams for the column's
 * PickupColumnMainFeedsAndProducts. The printout reads stream endpoints, the separator's local
 * specs, the column's lists and duties, package lookups and the report's counts.
 */
using System;
using System.Collections.Generic;
using Common;
using HYSYSObjects;

namespace Example
{
    /// <summary>
    /// The converter's part on a small flowsheet: fill the object model, let it connect and sort it, print the results
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            // Set first: _Report stays null otherwise, and the final printout dereferences it.
            BaseObject._Report = new Report();

            var feed = new HYSYSStream { Stream = "FEED", Temp = new DoubleValue { Value = 40, Unit = "C" } };
            HYSYSBaseObject.g_Map["STREAM\\FEED"] = feed;
            var packages = new HYSYSFluidPackages();
            packages.EOSFluidPackages.Add(new HYSYSFluidPackage("PR", false, true, "PengRob", new QualifierValue(), new QualifierValue(), "PR"));
            HYSYSBaseObject.g_Map["FluidPackages"] = packages;

            // a separator connected to its streams, with a spec on its own outlet and one on a stream elsewhere
            var objects = new List<HYSYSBaseObject>();
            var separator = new HYSYSSeparator { UID = "V-100" };
            separator.InletStreams.Add("FEED");
            separator.OutletStreams.AddRange(new[] { "VAP", "LIQ" });
            separator.SetCreateStreams(objects);
            var ownSpec = new Specification();
            ownSpec.RefStreams.Add("VAP");
            var otherSpec = new Specification();
            otherSpec.RefStreams.Add("PRODUCT");
            // ownSpec reads VAP, one of the separator's outlets; otherSpec reads PRODUCT, which
            // appears in no stream list here.
            separator.GlobalSpec.AddRange(new[] { ownSpec, otherSpec });
            separator.SeparateSpecifications();

            // a column with one side stripper
            var column = new HYSYSColumn { UID = "T-100" };
            column.InletStreams.AddRange(new[] { "LIQ", "STRVAP" });
            column.OutletStreams.AddRange(new[] { "OVHD", "SIDEDRAW" });
            var stripper = new HYSYSColumn { UID = "S-1" };
            stripper.InletStreams.Add("SIDEDRAW");
            stripper.OutletStreams.AddRange(new[] { "STRVAP", "KERO" });
            column.SIDESTRIPPERS.Add(stripper);
            column.SetCreateStreams(objects);
            stripper.SetCreateStreams(objects);
            // Every element must be a HYSYSStream, or the cast throws InvalidCastException.
            var streams = objects.ConvertAll(o => (HYSYSStream)o);
            column.PickupColumnMainFeedsAndProducts(streams);
            // Called twice and both results printed, so any change between calls shows in the
            // output.
            var firstDuty = column.getDutyNO();
            var secondDuty = column.getDutyNO();

            Console.WriteLine("Separator streams:");
            foreach (var name in new[] { "FEED", "VAP", "LIQ" })
            {
                // Falls back to the shared list; if neither finds the name, stream is null and the
                // next line throws.
                var stream = HYSYSStream.GetStreamByName(name) ?? streams.Find(s => s.Stream == name);
                Console.WriteLine("  {0}: source {1}, destination {2}", name, stream.Source?.UID ?? "-", stream.Destination?.UID ?? "-");
            }
            Console.WriteLine("Local spec reads: {0}", string.Join(", ", separator.LocalSpec.ConvertAll(s => string.Join(" ", s.RefStreams))));
            Console.WriteLine("Column main feeds: {0}", string.Join(", ", column.HYSYSMainFlowsheetFeeds));
            // Throws if KERO is missing from the list or has no Source.
            Console.WriteLine("Column main products: {0} (KERO now from {1})", string.Join(", ", column.HYSYSMainFlowsheetProducts), streams.Find(s => s.Stream == "KERO").Source.UID);
            Console.WriteLine("Column duties: {0}, {1}", firstDuty, secondDuty);
            Console.WriteLine("Fluid package PR: method {0}, thermo key {1}", HYSYSFluidPackages.GetMethodName("PR"), HYSYSFluidPackages.GetThermoKeyByPackageName("PR"));
            Console.WriteLine("Report: {0} objects, {1} streams, {2} unit operations",
                BaseObject._Report.HYSYSObjectCount, BaseObject._Report.HYSYSStreamCount, BaseObject._Report.HYSYSEquipmentCount);
        }
    }
}
