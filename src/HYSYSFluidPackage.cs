/*
 * Describes one fluid package; the constructor is the only place that sets IsIndividual, ThomoKey,
 * Enthalpy, Density and Pro2Key, because their setters are private.
 */
using System;
using System.Collections.Generic;
using Common;

namespace HYSYSObjects
{
    public class HYSYSFluidPackage
    {
        public string FluidPackageName { get; set; }

        public bool IsIndividual { get; private set; }

        public bool IsDefault { get; set; }

        public string ThomoKey { get; private set; }

        public QualifierValue Enthalpy { get; private set; }

        public QualifierValue Density { get; private set; }

        public string Pro2Key { get; private set; }

        public List<string> ConvertNotes { get; set; }

        public HYSYSFluidPackage(string fluidPackageName, bool isIndividual, bool isDefault, string thomoKey, QualifierValue enthalpy, QualifierValue density, string pro2Key)
        {
            this.FluidPackageName = fluidPackageName;
            this.IsIndividual = isIndividual;
            this.IsDefault = isDefault;
            // Trim throws on a null thomoKey, so a key must be passed; the stored key has no
            // leading or trailing whitespace.
            this.ThomoKey = thomoKey.Trim();
            this.Enthalpy = enthalpy;
            this.Density = density;
            this.Pro2Key = pro2Key;
            // ConvertNotes starts empty.
            this.ConvertNotes = new List<string>();
        }
    }

}
