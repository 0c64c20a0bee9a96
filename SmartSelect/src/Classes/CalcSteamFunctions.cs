using System;
using System.Globalization;
using FarPoint.CalcEngine;
using MelvoLin;

namespace SmartSelect.Classes
{
    /// <summary>
    /// Steam-table functions for the formulas of the steam conditioning valve sheet, e.g.
    /// "CalcHBPT(E58/10.0,E59+273.15)". Pressures are in MPa, temperatures in K and enthalpies
    /// in kJ/kg, as the steam-table functions of clsGlobalVariables take and return them.
    /// </summary>
    public abstract class CalcSteamFunctionInfo : FunctionInfo
    {
        private readonly string sName;
        private readonly int iArgs;

        protected CalcSteamFunctionInfo(string sFunctionName, int iArgCount)
        {
            sName = sFunctionName;
            iArgs = iArgCount;
        }

        public override string Name { get { return sName; } }

        public override int MinArgs { get { return iArgs; } }

        public override int MaxArgs { get { return iArgs; } }

        public override object Evaluate(object[] args)
        {
            double dFirst = Convert.ToDouble(args[0], CultureInfo.InvariantCulture);
            double dSecond = iArgs > 1 ? Convert.ToDouble(args[1], CultureInfo.InvariantCulture) : 0;
            return Calculate(dFirst, dSecond);
        }

        protected abstract double Calculate(double dPressure, double dSecond);
    }

    /// <summary>Specific enthalpy from pressure and temperature.</summary>
    public class CalcHBPTInfo : CalcSteamFunctionInfo
    {
        public CalcHBPTInfo() : base("CalcHBPT", 2) { }
        protected override double Calculate(double p, double t) { return Convert.ToDouble(clsGlobalVariables.HBPT(ref p, ref t)); }
    }

    /// <summary>Density from pressure and temperature.</summary>
    public class CalcDBPTInfo : CalcSteamFunctionInfo
    {
        public CalcDBPTInfo() : base("CalcDBPT", 2) { }
        protected override double Calculate(double p, double t) { return Convert.ToDouble(clsGlobalVariables.DBPT(ref p, ref t)); }
    }

    /// <summary>Specific entropy from pressure and temperature.</summary>
    public class CalcSBPTInfo : CalcSteamFunctionInfo
    {
        public CalcSBPTInfo() : base("CalcSBPT", 2) { }
        protected override double Calculate(double p, double t) { return Convert.ToDouble(clsGlobalVariables.SBPT(ref p, ref t)); }
    }

    /// <summary>Steam-table region from pressure and temperature.</summary>
    public class CalcREGIONPTInfo : CalcSteamFunctionInfo
    {
        public CalcREGIONPTInfo() : base("CalcREGIONPT", 2) { }
        protected override double Calculate(double p, double t) { return Convert.ToDouble(clsGlobalVariables.REGIONPT(ref p, ref t)); }
    }

    /// <summary>Isobaric heat capacity from pressure and temperature.</summary>
    public class CalcCPBPTInfo : CalcSteamFunctionInfo
    {
        public CalcCPBPTInfo() : base("CalcCPBPT", 2) { }
        protected override double Calculate(double p, double t) { return Convert.ToDouble(clsGlobalVariables.CPBPT(ref p, ref t)); }
    }

    /// <summary>Speed of sound from pressure and temperature.</summary>
    public class CalcWBPTInfo : CalcSteamFunctionInfo
    {
        public CalcWBPTInfo() : base("CalcWBPT", 2) { }
        protected override double Calculate(double p, double t) { return Convert.ToDouble(clsGlobalVariables.WBPT(ref p, ref t)); }
    }

    /// <summary>Temperature from pressure and specific enthalpy.</summary>
    public class CalcTBPHInfo : CalcSteamFunctionInfo
    {
        public CalcTBPHInfo() : base("CalcTBPH", 2) { }
        protected override double Calculate(double p, double h) { return Convert.ToDouble(clsGlobalVariables.TBPH(ref p, ref h)); }
    }

    /// <summary>Specific enthalpy from pressure and specific enthalpy (the state's own enthalpy).</summary>
    public class CalcHBPHInfo : CalcSteamFunctionInfo
    {
        public CalcHBPHInfo() : base("CalcHBPH", 2) { }
        protected override double Calculate(double p, double h) { return Convert.ToDouble(clsGlobalVariables.HBPH(ref p, ref h)); }
    }

    /// <summary>Density from pressure and specific enthalpy.</summary>
    public class CalcDBPHInfo : CalcSteamFunctionInfo
    {
        public CalcDBPHInfo() : base("CalcDBPH", 2) { }
        protected override double Calculate(double p, double h) { return Convert.ToDouble(clsGlobalVariables.DBPH(ref p, ref h)); }
    }

    /// <summary>Specific entropy from pressure and specific enthalpy.</summary>
    public class CalcSBPHInfo : CalcSteamFunctionInfo
    {
        public CalcSBPHInfo() : base("CalcSBPH", 2) { }
        protected override double Calculate(double p, double h) { return Convert.ToDouble(clsGlobalVariables.SBPH(ref p, ref h)); }
    }

    /// <summary>Steam-table region from pressure and specific enthalpy.</summary>
    public class CalcREGIONPHInfo : CalcSteamFunctionInfo
    {
        public CalcREGIONPHInfo() : base("CalcREGIONPH", 2) { }
        protected override double Calculate(double p, double h) { return Convert.ToDouble(clsGlobalVariables.REGIONPH(ref p, ref h)); }
    }

    /// <summary>Isobaric heat capacity from pressure and specific enthalpy.</summary>
    public class CalcCPBPHInfo : CalcSteamFunctionInfo
    {
        public CalcCPBPHInfo() : base("CalcCPBPH", 2) { }
        protected override double Calculate(double p, double h) { return Convert.ToDouble(clsGlobalVariables.CPBPH(ref p, ref h)); }
    }

    /// <summary>Speed of sound from pressure and specific enthalpy.</summary>
    public class CalcWBPHInfo : CalcSteamFunctionInfo
    {
        public CalcWBPHInfo() : base("CalcWBPH", 2) { }
        protected override double Calculate(double p, double h) { return Convert.ToDouble(clsGlobalVariables.WBPH(ref p, ref h)); }
    }

    /// <summary>
    /// Saturation temperature of a pressure in degrees C (the sheet adds 273.15 to it where a
    /// temperature in K is needed). No saturation temperature (above the critical point) gives
    /// #VALUE!.
    /// </summary>
    public class CalcTOPInfo : CalcSteamFunctionInfo
    {
        public CalcTOPInfo() : base("CalcTOP", 1) { }
        protected override double Calculate(double p, double dUnused)
        {
            double dSaturation = Convert.ToDouble(clsGlobalVariables.TBP(ref p));
            if (dSaturation == -99999)
            {
                throw new ArgumentOutOfRangeException("p");
            }
            return dSaturation - 273.15;
        }
    }

    /// <summary>Specific enthalpy of saturated steam at a pressure.</summary>
    public class CalcH2BPInfo : CalcSteamFunctionInfo
    {
        public CalcH2BPInfo() : base("CalcH2BP", 1) { }
        protected override double Calculate(double p, double dUnused) { return Convert.ToDouble(clsGlobalVariables.H2BP(ref p)); }
    }
}
