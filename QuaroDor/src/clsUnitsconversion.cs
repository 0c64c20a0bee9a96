/*
 * Converts engineering quantities between unit labels and looks up valve sizes in a database
 * table. Almost every method is a switch on the exact unit string the caller passes, and returns
 * the value multiplied or divided by fixed factors. An unmatched label usually yields 0 rather
 * than an error, though some pressure, temperature and viscosity methods return the input
 * unchanged instead. Flow methods convert to or from kg/h, kg/s or m3/h; pressure goes through Pa
 * a, bar a or psig; temperature through K or deg F; length through m, mm or inches. The two-step
 * methods such as ConvertPressure chain a To call and a From call through that common unit. The
 * valve-size lookups run a parameterised query through RetriveData, which opens a connection from
 * the global connection string on each call and reuses one command and adapter per instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.SqlClient;
using MelvoLin;


namespace QuaroDor
{
    /// <summary>
    /// The conversion methods read and write no fields, so their results depend only on their
    /// arguments. Only the valve-size lookups use the connection, command and adapter members, and
    /// those members are shared by every lookup made on the same instance.
    /// </summary>
    public class clsUnitsConversion
    {
        /// <summary>
        /// Static, so one value is shared by every instance and outlives any single one.
        /// </summary>
        public static string str_DbPath = string.Empty;
        /// <summary>
        /// Given a new connection at the start of each RetriveData call and closed before that call
        /// returns. Between calls it holds a closed connection, or null before the first query.
        /// </summary>
        OleDbConnection objCon;
        /// <summary>
        /// One command per instance, reconfigured by every query. Its connection, text and
        /// parameters are all overwritten, and the parameter list is cleared before the new ones
        /// are added.
        /// </summary>
        OleDbCommand objCmd = new OleDbCommand();
        /// <summary>
        /// Its SelectCommand is pointed at objCmd on each query. Because the connection is already
        /// open when Fill runs, Fill leaves it open and the explicit Close calls end it.
        /// </summary>
        OleDbDataAdapter objDA = new OleDbDataAdapter();


        /// <summary>
        /// Nothing to initialise: the command and adapter are created with the instance, and a
        /// connection is made per query.
        /// </summary>
        public clsUnitsConversion()
        {


        }


        /// <summary>
        /// Runs a query without parameters by passing an empty parameter array to the overload
        /// below. That overload does the work and returns an empty DataSet if anything fails.
        /// </summary>
        public DataSet RetriveData(string str_Query)
        {
            return RetriveData(str_Query, new OleDbParameter[0]);
        }

        /// <summary>
        /// Opens a connection from the global input connection string, runs str_Query as plain text
        /// with the given OleDb parameters, fills a new DataSet and closes the connection. Errors
        /// from opening, running or filling go to clsException.catchErr and are not rethrown. The
        /// caller then receives whatever the DataSet holds at that point, usually no tables, so it
        /// must check Tables.Count before reading.
        /// </summary>
        private DataSet RetriveData(string str_Query, OleDbParameter[] parameters)
        {
            // Read on every call, so a change to the global connection string takes effect on the
            // next query.
            string sqlconnstr = clsGlobalVariables.objclsGlobalVariables.sInputConnString;

            // A fresh connection on each call; the previous one in objCon is simply replaced.
            objCon = new OleDbConnection(sqlconnstr);

             DataSet oDS = new DataSet();
            try
            {
                // Opening inside the try means a bad connection string or an unreachable source is
                // logged through catchErr instead of reaching the caller.
                objCon.Open();
                objCmd.Connection = objCon;
                objCmd.CommandType = CommandType.Text;
                objCmd.CommandText = str_Query;
                // OleDb binds parameters by position to the ? placeholders in the text, not by
                // name, so the array order must match the placeholder order. Clearing first drops
                // the parameters left from the previous query on this shared command.
                objCmd.Parameters.Clear();
                objCmd.Parameters.AddRange(parameters);
                objDA.SelectCommand = objCmd;
                oDS.Clear();
                // Fill adds one table per result set returned, so a single SELECT gives Tables[0].
                objDA.Fill(oDS);
                objCon.Close();
            }
            catch (Exception e)
            {
                clsException.catchErr(e);
            }
            finally
            {
                // Runs after the success path has already closed the connection, and also after a
                // failure. Closing an OleDbConnection that is already closed does nothing.
                objCon.Close();
            }
            return oDS;
        }

        /// <summary>
        /// Converts a density held in kg/m3 to the requested unit. For example, 1000 kg/m3 in
        /// lb/ft3 returns 62.428.
        /// </summary>
        public double convertDensityFromKg3H(double densityKgM3, String densityUM)
        {
            // The result stays 0 when no case matches. The match is exact and case-sensitive, so
            // any other spelling or capitalisation gives 0.
            double dbl_Result = 0;
            switch (densityUM)
            {
                case "kg/m3":
                case "kg/m³":
                // The reference-condition labels use the same identity conversion; the conditions
                // named in the label do not change the factor.
                case "kg/m3 14.7 psi a, 60 F":
                    {
                        dbl_Result = densityKgM3; break;
                    }
                // Both the superscript ³ and the plain 3 spellings are accepted, here and in
                // convertDensityToKg3H.
                case "lb/ft³":
                case "lb/ft3":
                case "lbs/ft3":
                case "lb/ft3 14.7 psi a, 60 F":
                case "lb/ft3 14.73 psi a, 60 F":
                    {
                        dbl_Result = densityKgM3 * 0.062428; break;
                    }
            }
            return dbl_Result;
        }
        /// <summary>
        /// Converts a viscosity in centipoise to the unit named by viscosityUM, dividing by Gf for
        /// the kinematic units. 10 cP with Gf 0.8 gives 12.5 centistokes and 57.875 SSU. A Gf of 0
        /// yields infinity for those cases rather than an exception, since this is double division.
        /// </summary>
        public double convertViscosityFromCentipoise(double viscosity, String viscosityUM, double Gf)
        {
            double dbl_Result = 0;
            // Lower-casing makes the match case-insensitive, so "Centistokes" matches. A null
            // viscosityUM throws NullReferenceException here, and this method does not catch it.
            switch (viscosityUM.ToLower())
            {
                case "centistokes":
                    {
                        dbl_Result = viscosity / Gf; break;
                    }
                case "ssu":
                    {
                        // The SSU figure is the centistokes value times 4.63.
                        dbl_Result = viscosity * 4.63 / Gf;
                        break;
                    }
                case "m2/s":
                    {   
                        // 1 cSt = 1e-6 m2/s, so 1 cP with Gf 1 gives 1e-6 m2/s. The inverse
                        // method multiplies by 1e6.
                        dbl_Result = viscosity * Math.Pow(10, -6) / Gf;
                        break;
                    }
                // Any other label, centipoise included, returns the input unchanged rather than 0.
                default:
                    {
                        dbl_Result = viscosity;
                        break;
                    }
            }
            return dbl_Result;
        }
        /// <summary>
        /// Inverse of convertViscosityFromCentipoise for the same labels and Gf: 12.5 centistokes
        /// with Gf 0.8 returns 10 cP, and so does 57.875 SSU. Unlisted labels pass the value
        /// through, and a null label throws at ToLower.
        /// </summary>
        public double convertViscosityToCentipoise(double viscosity, String viscosityUM, double Gf)
        {
            double dbl_Result = 0;
            switch (viscosityUM.ToLower())
            {
                case "centistokes":
                    {
                        dbl_Result = viscosity * Gf; break;
                    }
                case "ssu":
                    {
                        dbl_Result = viscosity * Gf / 4.63;
                        break;
                    }
                case "m2/s":
                    {
                        dbl_Result = viscosity * Math.Pow(10, 6) * Gf;
                        break;
                    }
                default:
                    {
                        dbl_Result = viscosity;
                        break;
                    }
            }
            return dbl_Result;
        }

        /// <summary>
        /// Converts a density to kg/m3, the reverse of convertDensityFromKg3H. For example, 62.428
        /// lb/ft3 becomes 1000. Unlisted units return 0.
        /// </summary>
        public double convertDensityToKg3H(double densityIN, String densityUM)
        {
            // Uses the same label set as convertDensityFromKg3H and divides by the same 0.062428,
            // so the two are an exact inverse pair for every listed label.
            double dbl_Result = 0;
            switch (densityUM)
            {
                case "kg/m3":
                case "kg/m³":
                case "kg/m3 14.7 psi a, 60 F":
                    {
                        dbl_Result = densityIN;
                        break;
                    }
                case "lb/ft3":
                case "lbs/ft3":
                case "lb/ft³":
                case "lb/ft3 14.7 psi a, 60 F":
                case "lb/ft3 14.73 psi a, 60 F":
                    {
                        // 10 lb/ft3 gives 10 / 0.062428, about 160.18 kg/m3.
                        dbl_Result = densityIN / 0.062428;
                        break;
                    }
            }
            return dbl_Result;
        }

        /// <summary>
        /// Converts a mass flow in kg/h to the unit named by flowUM. Mass units only rescale.
        /// Volume units first divide by inletDensityKgM3 to get m3/h and then scale, so the
        /// ft3-based labels such as scfm are treated as volumes at that same density.
        /// convertFlowRateToKgh applies the exact inverse for every label this method lists.
        /// Unlisted labels return 0, and a density of 0 gives infinity or NaN for the volume cases.
        /// </summary>
        public double convertFlowRateFromKgh(double flowKgh, String flowUM, double inletDensityKgM3)
        {
            double dbl_Result = 0;
            switch (flowUM)
            {

                case "m3/s":
                    {   
                        // 1000 kg/h at 1000 kg/m3 is 1 m3/h, which is 1/3600 m3/s.
                        dbl_Result = flowKgh / (inletDensityKgM3 * 3600);
                        break;
                    }
                case "m3/h":
                case "m3/hr":
                    {
                        dbl_Result = flowKgh / (inletDensityKgM3);
                        break;
                    }
                case "cm3/h":
                case "cm3/hr":
                    {
                        // 1 m3 is 1,000,000 cm3, so 1000 kg/h at 1000 kg/m3 gives 1,000,000 cm3/h.
                        dbl_Result = flowKgh * 1000000 / inletDensityKgM3;
                        break;
                    }
                case "m3/min":
                    {

                        dbl_Result = flowKgh / (inletDensityKgM3 * 60);
                        break;
                    }
                case "L/s":
                case "l/s":
                    {

                        // Uses 1000 L per m3 and 3600 s per hour: 1000 kg/h at 1000 kg/m3 gives
                        // about 0.2778 L/s.
                        dbl_Result = 1000 * flowKgh / (inletDensityKgM3 *3600);
                        break;
                    }
                case "l/m":
                case "L/min":
                case "l/min":
                    {

                        dbl_Result = 1000 * flowKgh / (inletDensityKgM3 * 60);
                        break;
                    }
                case "L/h":
                case "l/h":
                case "l/hr":
                case "liter/hr":
                    {
                        dbl_Result = 1000 * flowKgh / (inletDensityKgM3);
                        break;
                    }
                case "ft3/min":
                case "scfm":
                    {
                        // Uses 35.3147 ft3 per m3 and 60 min per hour: 1000 kg/h at 1000 kg/m3
                        // gives about 0.5886 ft3/min.
                        dbl_Result = 35.3147 * flowKgh / (inletDensityKgM3 * 60);

                        break;
                    }
                case "ft3/hr":
                case "scfh":
                case "ft³/hr":
                    {
                        dbl_Result = 35.3147 * flowKgh / (inletDensityKgM3);

                        break;
                    }
                case "MM scfd":
                case "MMscfd":
                    {
                        // 847.5528 equals 35.3147 times 24, so this is ft3 per day divided by one
                        // million.
                        dbl_Result = 847.5528 * flowKgh / (inletDensityKgM3 * 1000000);
                        break;
                    }
                case "scfd":
                    {
                        // Dividing by density / 24 multiplies by 24, turning ft3 per hour into ft3
                        // per day. 1000 kg/h at 1000 kg/m3 gives 847.5528.
                        dbl_Result = 35.3147 * flowKgh / (inletDensityKgM3 / 24);
                        break;
                    }
                case "gpm":
                    {
                        // Uses 264.172 US gallons per m3: 1000 kg/h at 1000 kg/m3 gives about
                        // 4.403 gpm.
                        dbl_Result = 264.172 * flowKgh / (inletDensityKgM3 * 60);
                        break;
                    }

                case "kg/s":
                    {
                        // Mass units ignore inletDensityKgM3, so they give a finite result even
                        // when the density is 0.
                        dbl_Result = flowKgh / 3600;
                        break;
                    }
                case "kg/h":
                case "kg/hr":
                    {
                        dbl_Result = flowKgh;
                        break;
                    }
                case "lb/h":
                case "lbs/h":
                case "lb/hr":
                    {
                        // Uses 2.20462 lb per kg: 1000 kg/h gives 2204.62 lb/h.
                        dbl_Result = flowKgh * 2.20462;
                        break;
                    }
                case "t/h":
                    {
                        dbl_Result = flowKgh / 1000;
                        break;
                    }
                case "t/d":
                    {
                        // 1000 kg/h is 1 t/h, which is 24 t/d.
                        dbl_Result = 24 * flowKgh / 1000;
                        break;
                    }
                case "bbl/h":
                    {
                        // Uses 42 US gallons per barrel: 1000 kg/h at 1000 kg/m3 gives 264.172 /
                        // 42, about 6.29 bbl/h.
                        dbl_Result = 264.172 * flowKgh / (inletDensityKgM3 * 42);
                        break;
                    }
                case "bbl/d":
                    {
                        dbl_Result = (264.172 * 24) * flowKgh / (inletDensityKgM3 * 42);
                        break;
                    }
                case "bbl/d(uk)":
                    {
                        // Same as bbl/d but divides by 43.2342 instead of 42.
                        dbl_Result = (264.172 * 24) * flowKgh / (inletDensityKgM3 * 43.2342);
                        break;
                    }
            }
            return dbl_Result;
        }

        /// <summary>
        /// Converts a gas flow in flowUM to kg/h. Actual-volume units (m3/h, cm3/h, acfh, acfm)
        /// multiply by inletDensityKgM3 and dbl_Z. Normal and standard units also scale the density
        /// by dbl_T1 and dbl_P1 against the reference figures written into each formula. Mass units
        /// ignore density, T1, P1 and Z. Unlisted labels return 0, and that includes "kg/hr" and
        /// "lb/hr".
        /// </summary>
        public double convertGasFlowRateToKgh(double flowIn, String flowUM, double inletDensityKgM3, double dbl_T1, double dbl_P1, double dbl_Z)
        {
            double dbl_Result = 0;
            switch (flowUM)
            {
                case "m3/h":
                case "m3/hr":
                    {
                        // 100 m3/h at 5 kg/m3 with Z 0.95 gives 475 kg/h.
                        dbl_Result = inletDensityKgM3 * dbl_Z * (flowIn);
                        break;
                    }
                case "cm3/h":
                case "cm3/hr":
                    {
                        dbl_Result = inletDensityKgM3 * dbl_Z * (flowIn) / 1000000;
                        break;
                    }
                case "Nm3/h":
                case "Nm3/hr":
                    {
                        // The scaling factor T1 * 1.01325 / (P1 * 273.15) is 1 when T1 is 273.15
                        // and P1 is 1.01325. Then 1000 Nm3/h at 1.293 kg/m3 and Z 1 gives 1293
                        // kg/h; doubling P1 halves the result.
                        dbl_Result = flowIn * (dbl_T1 * 1.01325 * inletDensityKgM3 * dbl_Z) / (dbl_P1 * 273.15);
                        break;
                    }
                case "sm3/h":
                    {
                        // Same shape as Nm3/h with 288.75 in place of 273.15, so the factor is 1
                        // when T1 is 288.75 and P1 is 1.01325.
                        dbl_Result = flowIn * (dbl_T1 * 1.01325 * inletDensityKgM3 * dbl_Z) / (dbl_P1 * 288.75);
                        break;
                    }

                case "scfm":
                    {
                        // The scf formulas share one factor, T1 * 1.0156 / (P1 * 288.71), which is
                        // 1 when T1 is 288.71 and P1 is 1.0156. The result is divided by 35.3147
                        // ft3 per m3, and a per-minute input is multiplied by 60.
                        dbl_Result = flowIn * (dbl_T1 * 1.0156 * inletDensityKgM3 * 60 * dbl_Z) / (dbl_P1 * 288.71 * 35.3147);
                        break;
                    }
                case "scfh":
                    {
                        // With that factor at 1, 35.3147 scfh at 1 kg/m3 and Z 1 gives 1 kg/h.
                        dbl_Result = flowIn * (dbl_T1 * 1.0156 * inletDensityKgM3 * dbl_Z) / (dbl_P1 * 288.71 * 35.3147);

                        break;
                    }
                case "MM scfd":
                case "MMscfd":
                    {
                        // MM scfd is multiplied by 1e6 and divided by 24 to reach ft3 per hour
                        // before the same scaling.
                        dbl_Result = flowIn * (dbl_T1 * 1.0156 * inletDensityKgM3 * dbl_Z * 1000000) / (dbl_P1 * 288.71 * 35.3147 * 24);
                        break;
                    }
                case "scfd":
                    {
                        // The division by 24 inside the numerator turns scfd into ft3 per hour.
                        dbl_Result = flowIn * (dbl_T1 * 1.0156 * inletDensityKgM3 / 24 * dbl_Z) / (dbl_P1 * 288.71 * 35.3147);
                        break;
                    }
                case "kg/s":
                    {
                        dbl_Result = flowIn * 3600;
                        break;
                    }
                case "kg/h":
                    {
                        dbl_Result = flowIn;
                        break;
                    }
                case "lb/h":
                case "lbs/h":
                    {
                        dbl_Result = flowIn / 2.20462;
                        break;
                    }
                case "t/h":
                    {
                        dbl_Result = flowIn * 1000;
                        break;
                    }
                case "t/d":
                    {
                        dbl_Result = flowIn * 1000 / 24;
                        break;
                    }
                // acfh applies density and Z like m3/h but leaves out T1 and P1: 35.3147 acfh at 2
                // kg/m3 and Z 1 gives 2 kg/h.
                case "acfh":
                    {
                        dbl_Result = flowIn * inletDensityKgM3 * dbl_Z / 35.3147;
                        break;
                    }
                case "acfm":
                    {
                        dbl_Result = flowIn * inletDensityKgM3 * dbl_Z * 60 / 35.3147;
                        break;
                    }
            }
            return dbl_Result;
        }

        /// <summary>
        /// Inverse of convertGasFlowRateToKgh: each formula here inverts the one for the same label
        /// there, and this method also accepts "lb/hr". The same T1, P1 and Z must be passed for a
        /// round trip to return the original value. Unlisted labels return 0. A density, Z or T1 of
        /// 0 gives infinity or NaN for the volume labels.
        /// </summary>
        public double convertGasFlowRateFromKgh(double flowKgh, String flowUM, double inletDensityKgM3, double dbl_T1, double dbl_P1, double dbl_Z)
        {
            double dbl_Result = 0;
            switch (flowUM)
            {
                case "m3/h":
                case "m3/hr":
                    {
                        // 475 kg/h at 5 kg/m3 with Z 0.95 gives back 100 m3/h.
                        dbl_Result = flowKgh / (inletDensityKgM3 * dbl_Z);
                        break;
                    }
                case "cm3/h":
                case "cm3/hr":
                    {
                        dbl_Result = flowKgh * 1000000 / (inletDensityKgM3 * dbl_Z);
                        break;
                    }
                case "acfh":
                    {
                        dbl_Result = flowKgh * 35.3147 / (inletDensityKgM3 * dbl_Z);
                        break;
                    }
                case "acfm":
                    {
                        dbl_Result = flowKgh * 35.3147 / (inletDensityKgM3 * 60 * dbl_Z);
                        break;
                    }
                case "scfm":
                    {
                        // The 60 in the denominator gives a per-minute result. With T1 288.71 and
                        // P1 1.0156, 60 kg/h at 1 kg/m3 and Z 1 gives 35.3147 scfm.
                        dbl_Result = flowKgh * dbl_P1 * 288.71 * 35.3147 / (dbl_T1 * 1.0156 * inletDensityKgM3 * 60 * dbl_Z);
                        break;
                    }
                case "scfh":
                    {
                        dbl_Result = flowKgh * dbl_P1 * 288.71 * 35.3147 / (dbl_T1 * 1.0156 * inletDensityKgM3 * dbl_Z);

                        break;
                    }
                case "MM scfd":
                case "MMscfd":
                    {
                        // Multiplying by 24 and dividing by 1e6 turns ft3 per hour into millions
                        // of ft3 per day.
                        dbl_Result = flowKgh * dbl_P1 * 288.71 * 35.3147*24 / (dbl_T1 * 1.0156 * inletDensityKgM3 * 1000000 * dbl_Z);
                        break;
                    }
                case "scfd":
                    {
                        dbl_Result = flowKgh * dbl_P1 * 288.71 * 35.3147 / (dbl_T1 * 1.0156 * inletDensityKgM3 / 24 * dbl_Z);
                        break;
                    }
                case "Nm3/h":
                case "Nm3/hr":
                    {
                        // With T1 273.15 and P1 1.01325, 1293 kg/h at 1.293 kg/m3 and Z 1 gives
                        // 1000 Nm3/h.
                        dbl_Result = flowKgh * dbl_P1 * 273.15 / (dbl_T1 * 1.01325 * inletDensityKgM3 * dbl_Z);
                        break;
                    }
                case "sm3/h":
                    {
                        dbl_Result = flowKgh * dbl_P1 * 288.75 / (dbl_T1 * 1.01325 * inletDensityKgM3 * dbl_Z);
                        break;
                    }
                case "kg/s":
                    {
                        dbl_Result = flowKgh / 3600;
                        break;
                    }
                case "kg/h":
                    {
                        dbl_Result = flowKgh;
                        break;
                    }
                case "lb/h":
                case "lb/hr":
                case "lbs/h":
                    {
                        dbl_Result = flowKgh * 2.20462;
                        break;
                    }
                case "t/h":
                    {
                        dbl_Result = flowKgh / 1000;
                        break;
                    }
                case "t/d":
                    {
                        dbl_Result = 24 * flowKgh / 1000;
                        break;
                    }
            }
            return dbl_Result;
        }

        /// <summary>
        /// Converts a mass flow in kg/s to the unit named by flowUM. It is built like
        /// convertFlowRateFromKgh, with an extra factor of 3600, or 60 for per-minute units, to
        /// move from seconds to the target time base. It and convertFlowRateToKgs list identical
        /// labels and apply exact inverse formulas. Unlisted labels return 0, and that includes
        /// "kg/hr" and "liter/hr".
        /// </summary>
        public double convertFlowRateFromKgs(double flowKgs, String flowUM, double inletDensityKgM3)
        {
            double dbl_Result = 0;
            switch (flowUM)
            {

                case "m3/s":
                    {
                        dbl_Result = flowKgs / (inletDensityKgM3);
                        break;
                    }
                case "m3/h":
                case "m3/hr":
                    {
                        // 1 kg/s at 1000 kg/m3 gives 3.6 m3/h.
                        dbl_Result = 3600 * flowKgs / (inletDensityKgM3);
                        break;
                    }
                case "cm3/h":
                case "cm3/hr":
                    {
                        dbl_Result = 3600 * flowKgs * 1000000 / inletDensityKgM3;
                        break;
                    }
                case "m3/min":
                    {

                        dbl_Result = (60 * flowKgs) / inletDensityKgM3;
                        break;
                    }
                case "L/s":
                case "l/s":
                    {

                        dbl_Result = 1000 * flowKgs / (inletDensityKgM3);
                        break;
                    }
                case "l/m":
                case "L/min":
                case "l/min":
                    {

                        dbl_Result = 60 * 1000 * flowKgs / (inletDensityKgM3 );
                        break;
                    }
                case "L/h":
                case "l/h":
                case "l/hr":
                    {
                        dbl_Result = 3600 * 1000 * flowKgs / (inletDensityKgM3 );
                        break;
                    }
                case "ft3/min":
                case "scfm":
                    {
                        dbl_Result = 35.3147 * 60 * flowKgs / (inletDensityKgM3);

                        break;
                    }
                case "ft3/hr":
                case "scfh":
                    {
                        dbl_Result = 35.3147 * 3600 * flowKgs / (inletDensityKgM3);

                        break;
                    }
                case "MM scfd":
                case "MMscfd":
                    {
                        // 847.5528 * 3600 / 1e6 turns kg/s over density into millions of ft3 per
                        // day, matching the kg/h version once the 3600 step is applied.
                        dbl_Result = 847.5528 * 3600 * flowKgs / (inletDensityKgM3 * 1000000);
                        break;
                    }
                case "scfd":
                    {
                        // 1 kg/s at 1000 kg/m3 gives 35.3147 * 3600 * 24 / 1000, about 3051.19
                        // scfd.
                        dbl_Result = 35.3147 * 3600 * flowKgs * 24 / inletDensityKgM3;
                        break;
                    }
                case "gpm":
                    {
                        // 1 kg/s at 1000 kg/m3 gives 264.172 * 60 / 1000, about 15.85 gpm.
                        dbl_Result = 264.172 * 60 * flowKgs / (inletDensityKgM3);
                        break;
                    }

                case "kg/s":
                    {
                        dbl_Result = flowKgs;
                        break;
                    }
                case "kg/h":
                    {
                        dbl_Result = flowKgs * 3600;
                        break;
                    }
                case "lb/h":
                case "lbs/h":
                    {
                        // 1 kg/s is 3600 kg/h, which is 7936.632 lb/h.
                        dbl_Result = flowKgs * 2.20462 * 3600;
                        break;
                    }
                case "t/h":
                    {
                        dbl_Result = 3600 * flowKgs / 1000;
                        break;
                    }
                case "t/d":
                    {
                        dbl_Result = 24 * 3600 * flowKgs / 1000;
                        break;
                    }
                case "bbl/h":
                    {
                        dbl_Result = 264.172 * 3600 * flowKgs / (inletDensityKgM3 * 42);
                        break;
                    }
                case "bbl/d":
                    {
                        // 6340.128 equals 264.172 * 24, so this is gallons per day divided by 42
                        // per barrel.
                        dbl_Result = 6340.128 * 3600 * flowKgs / (inletDensityKgM3 * 42);
                        break;
                    }
                case "bbl/d(uk)":
                    {
                        dbl_Result = 6340.128 * 3600 * flowKgs / (inletDensityKgM3 * 43.2342);
                        break;
                    }
            }
            return dbl_Result;
        }

        /// <summary>
        /// Converts a flow in flowUM to kg/s. Volume units multiply by inletDensityKgM3 and mass
        /// units ignore it. Several divisors are the products of the factors in
        /// convertFlowRateFromKgs, written out as single numbers. Unlisted labels return 0.
        /// </summary>
        public double convertFlowRateToKgs(double flowIn, String flowUM, double inletDensityKgM3)
        {
            double dbl_Result = 0;
            switch (flowUM)
            {
                case "m3/s":
                    {
                        dbl_Result = inletDensityKgM3 * flowIn;
                        break;
                    }
                case "m3/h":
                case "m3/hr":
                    {
                        // 3.6 m3/h at 1000 kg/m3 gives 1 kg/s.
                        dbl_Result = inletDensityKgM3 * flowIn / 3600;
                        break;
                    }
                case "cm3/h":
                case "cm3/hr":
                    {
                        dbl_Result = inletDensityKgM3 * flowIn / 1000000 / 3600;
                        break;
                    }
                case "m3/min":
                    {

                        dbl_Result = inletDensityKgM3 * flowIn / 60;
                        break;
                    }
                case "L/s":
                case "l/s":
                    {

                        dbl_Result = inletDensityKgM3 * flowIn / 1000;
                        break;
                    }
                case "l/m":
                case "L/min":
                case "l/min": 
                    {
                        dbl_Result = inletDensityKgM3 * flowIn / 60000;
                        break;
                    }
                case "L/h":
                case "l/h":
                case "l/hr":
                    {
                        dbl_Result = inletDensityKgM3 * flowIn / (Math.Pow(10,3)*3600);
                        break;
                    }
                case "ft3/min":
                case "scfm":
                    {
                        // 2118.882 is 35.3147 * 60, turning ft3 per minute into m3 per second.
                        dbl_Result = inletDensityKgM3 * flowIn / 2118.882;

                        break;
                    }
                case "ft3/hr":
                case "scfh":
                    {
                        dbl_Result = inletDensityKgM3 * flowIn / (35.3147 * 3600);

                        break;
                    }
                case "MM scfd":
                case "MMscfd":
                    {
                        // 3051190.08 is 847.5528 * 3600, the inverse of the MM scfd step in
                        // convertFlowRateFromKgs.
                        dbl_Result = inletDensityKgM3 * flowIn * Math.Pow(10, 6) / 3051190.08;
                        break;
                    }
                case "scfd":
                    {
                        dbl_Result = inletDensityKgM3 * flowIn / (35.3147 * 3600) / 24;
                        break;
                    }
                case "gpm":
                    {
                        dbl_Result = inletDensityKgM3 * flowIn / (264.172 * 60);
                        break;
                    }

                case "kg/s":
                    {
                        dbl_Result = flowIn;
                        break;
                    }
                case "kg/h":
                    {
                        dbl_Result = flowIn/3600;
                        break;
                    }
                case "lb/h":
                case "lbs/h":
                    {
                       // 7936.632 is 2.20462 * 3600, so 7936.632 lb/h gives 1 kg/s.
                       dbl_Result = flowIn / 7936.632;
                        break;
                    }
                case "t/h":
                    {
                        dbl_Result = flowIn *1000/3600;
                        break;
                    }
                case "t/d":
                    {
                        // There are 86400 seconds in a day, so 86.4 t/d gives 1 kg/s.
                        dbl_Result = flowIn * 1000 / 86400;
                        break;
                    }
                case "bbl/h":
                    {
                        dbl_Result = inletDensityKgM3 * flowIn * 42 / (264.172 * 3600);
                        break;
                    }
                case "bbl/d":
                    {
                        // 22824460.8 is 264.172 * 3600 * 24, which turns a flow in bbl/d, once
                        // multiplied by 42 gallons, into m3 per second.
                        dbl_Result = inletDensityKgM3 * flowIn * 42 /22824460.8;
                        break;
                    }
                case "bbl/d(uk)":
                    {
                        // Same divisor as bbl/d, with 43.2342 in place of 42.
                        dbl_Result = inletDensityKgM3 * flowIn * 43.2342 / 22824460.8;
                        break;
                    }
            }
            return dbl_Result;
        }

        /// <summary>
        /// Converts metres to mm, m, ft, in or cm. The ft case uses 12 * 25.4 mm, so 1 m gives
        /// about 3.28084 ft and 39.3701 in. convertLengthToM is its exact inverse for the same five
        /// labels. Labels must match exactly, and unlisted ones return 0.
        /// </summary>
        public double convertLengthFromM(double lengthM, String lengthUM)
        {
            double dbl_Result = 0;
            switch (lengthUM)
            {
                case "mm":
                    {
                        dbl_Result = lengthM * 1000; break;
                    }
                case "m":
                    {
                        dbl_Result = lengthM; break;
                    }
                case "ft":
                    {
                        dbl_Result = lengthM * 1000 / (12 * 25.4); break;
                    }
                case "in":
                    {
                        dbl_Result = lengthM * 1000 / 25.4; break;
                    }
                case "cm":
                    {
                        dbl_Result = lengthM * 100; break;
                    }
            }
            return dbl_Result;
        }
        /// <summary>
        /// Same five labels as convertLengthFromM, starting from millimetres: 25.4 mm gives 1 in,
        /// 304.8 mm gives 1 ft and 25.4 mm gives 2.54 cm. Unlisted labels return 0;
        /// convertLengthToMM is the inverse.
        /// </summary>
        public double convertLengthFromMM(double lengthMM, String lengthUM)
        {
            double dbl_Result = 0;
            switch (lengthUM)
            {
                case "mm":
                    {
                        dbl_Result = lengthMM; break;
                    }
                case "m":
                    {
                        dbl_Result = lengthMM / 1000;break;
                    }
                case "ft":
                    {
                        dbl_Result = lengthMM / (12 * 25.4); break;
                    }
                case "in":
                    {
                        dbl_Result = lengthMM / 25.4; break;
                    }
                case "cm":
                    {
                        dbl_Result =  lengthMM/ 10; break;
                    }
            }
            return dbl_Result;
        }

        /// <summary>
        /// Inverse of convertLengthFromM: 3.28084 ft gives about 1 m. Unlisted labels return 0.
        /// </summary>
        public double convertLengthToM(double lengthIn, String lengthUM)
        { 

            double dbl_Result =0;
            switch (lengthUM)
            {
                case "mm":
                    {
                        dbl_Result = lengthIn / 1000; break;
                    }
                case "m":
                    {
                        dbl_Result = lengthIn; break;
                    }
                case "ft":
                    {
                        dbl_Result = 12 * 25.4 * lengthIn/ 1000; break;
                    }
                case "in":
                    {
                        dbl_Result = 25.4 * lengthIn / 1000; break;
                    }
                case "cm":
                    {
                        dbl_Result = lengthIn / 100; break;
                    }
            }
            return dbl_Result;
        }
        /// <summary>
        /// Inverse of convertLengthFromMM: 2 ft gives 609.6 mm and 1 in gives 25.4 mm. Unlisted
        /// labels return 0.
        /// </summary>
        public double convertLengthToMM(double lengthIn, String str_LengthUM)
        {
            double dbl_Result = 0;
            switch (str_LengthUM)
            {
                case "mm":
                    {
                        dbl_Result = lengthIn;
                        break;
                    }
                case "m":
                    {
                        dbl_Result = lengthIn * 1000;
                        break;
                    }
                case "ft":
                    {
                        dbl_Result = lengthIn * 12 * 25.4;
                        break;
                    }
                case "in":
                    {
                        dbl_Result = lengthIn * 25.4;
                        break;
                    }
                case "cm":
                    {
                        dbl_Result = lengthIn * 10;
                        break;
                    }
            }
            return dbl_Result;
        }


        /// <summary>
        /// Converts an area to square inches. It takes the square root to get a side length, scales
        /// that by the linear length factor and squares the result, which equals multiplying by the
        /// factor squared. 100 mm2 gives a side of 10, then 0.3937 in, then about 0.155 in2; 1 ft2
        /// gives 144 in2. Unlisted labels return 0. ConvertAreaFromInches divides by the same
        /// factors, so the two invert each other.
        /// </summary>
        public double ConvertAreaToInches(double dbl_Length, string str_UM)
        {
            double dbl_Result = 0;
            try
            {
                switch (str_UM)
                {
                    case "mm2":

                        // Math.Sqrt returns NaN for a negative area instead of throwing, so a
                        // negative input yields NaN and does not reach the catch below.
                        dbl_Length = Math.Sqrt(dbl_Length); 
                        dbl_Result = dbl_Length * 0.03937; 
                        dbl_Result = Math.Pow(dbl_Result,2);
                        break;

                    case "m2":

                        dbl_Length = Math.Sqrt(dbl_Length); 
                        dbl_Result = dbl_Length * 39.3701; dbl_Result = Math.Pow(dbl_Result,2);
                        break;

                    case "ft2":

                        dbl_Length = Math.Sqrt(dbl_Length); 
                        dbl_Result = dbl_Length * 12; dbl_Result = Math.Pow(dbl_Result,2);
                        break;

                    case "in2":

                        dbl_Result = dbl_Length;
                        break;

                    case "cm2":

                        dbl_Length = Math.Sqrt(dbl_Length); 
                        dbl_Result = dbl_Length * 0.393701; dbl_Result = Math.Pow(dbl_Result,2);
                        break;

                }
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }
            return dbl_Result;
        }
        /// <summary>
        /// Inverse of ConvertAreaToInches: 144 in2 to ft2 gives a side of 12, which divided by 12
        /// is 1 and squared is 1 ft2. Unlisted labels return 0.
        /// </summary>
        public double ConvertAreaFromInches(double dbl_Length, string str_UM)
        {
            double dbl_Result = 0;
            try
            {
                switch (str_UM)
                {
                    case "mm2":

                        dbl_Length = Math.Sqrt(dbl_Length); 
                        dbl_Result = dbl_Length / 0.03937; 
                        dbl_Result = Math.Pow(dbl_Result,2);

                        break;

                    case "m2":

                        dbl_Length = Math.Sqrt(dbl_Length); 
                        dbl_Result = dbl_Length / 39.3701; dbl_Result = Math.Pow(dbl_Result,2);
                        break;
                    case "ft2":

                        dbl_Length = Math.Sqrt(dbl_Length); 
                        dbl_Result = dbl_Length / 12; dbl_Result = Math.Pow(dbl_Result,2);
                        break;
                    case "in2":

                        dbl_Result = dbl_Length;
                        break;
                    case "cm2":

                        dbl_Length = Math.Sqrt(dbl_Length); 
                        dbl_Result = dbl_Length / 0.393701; dbl_Result = Math.Pow(dbl_Result,2);
                        break;
                }
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }
            return dbl_Result;
        }
        /// <summary>
        /// Converts an area to mm2 with the same square-root, scale and square steps: 1 m2 gives
        /// 1,000,000 mm2, 1 in2 gives 645.16 mm2 and 1 cm2 gives 100 mm2. mm2 passes through
        /// unchanged, and unlisted labels return 0.
        /// </summary>
        public double convertAreaToMM(double lengthIn, String str_LengthUM)
        {
            double dbl_Result = 0;
            switch (str_LengthUM)
            {
                case "mm2":
                    {
                        dbl_Result = lengthIn;
                        break;
                    }

                case "m2":
                    {
                        lengthIn = Math.Sqrt(lengthIn); dbl_Result = lengthIn * 1000;
                        dbl_Result = Math.Pow(dbl_Result,2);
                        break;
                    }
                case "ft2":
                    {
                        lengthIn = Math.Sqrt(lengthIn); dbl_Result = lengthIn * 12 * 25.4;
                        dbl_Result = Math.Pow(dbl_Result,2);
                        break;
                    }
                case "in2":
                    {
                        lengthIn = Math.Sqrt(lengthIn); dbl_Result = lengthIn * 25.4;
                        dbl_Result = Math.Pow(dbl_Result,2);
                        break;
                    }
                case "cm2":
                    {
                        lengthIn = Math.Sqrt(lengthIn); dbl_Result = lengthIn * 10;
                        dbl_Result = Math.Pow(dbl_Result,2);
                        break;
                    }
            }
            return dbl_Result;
        }
        /// <summary>
        /// Converts a flow in flowUM to kg/h. For every label that convertFlowRateFromKgh lists,
        /// this is the exact inverse formula. Volume units multiply by inletDensityKgM3 and mass
        /// units ignore it. Only this method accepts "ml/m". Unlisted labels return 0.
        /// </summary>
        public double convertFlowRateToKgh(double flowIn, String flowUM, double inletDensityKgM3)
        {
            double dbl_Result = 0;
           

            switch (flowUM)
            {
                case "m3/s":
                    {
                        dbl_Result = inletDensityKgM3 * flowIn * 3600;
                        break;
                    }
                case "m3/h":
                case "m3/hr":
                    {
                        // 1 m3/h at 1000 kg/m3 gives 1000 kg/h.
                        dbl_Result = inletDensityKgM3 * flowIn;
                        break;
                    }
                case "cm3/h":
                case "cm3/hr":
                    {
                        dbl_Result = inletDensityKgM3 * flowIn / 1000000;
                        break;
                    }
                case "m3/min":
                    {

                        dbl_Result = inletDensityKgM3 * flowIn * 60;
                        break;
                    }
                case "L/s":
                case "l/s":
                    {
                        dbl_Result = inletDensityKgM3 * flowIn * 3600 / 1000;
                        break;
                    }
                case "L/min":
                case "l/min":
                case "l/m":
                    {
                        dbl_Result = inletDensityKgM3 * flowIn * 60 / 1000;
                        break;
                    }
                case "ml/m":
                    {
                        // Millilitres per minute: 1000 ml/m at 1000 kg/m3 is 1 L/min, or 0.06
                        // m3/h, which gives 60 kg/h.
                        dbl_Result = inletDensityKgM3 * flowIn * 60 /1000/ 1000;
                        break;
                    }
                case "L/h":
                case "l/h":
                case "l/hr":
                case "liter/hr":
                    {
                        dbl_Result = inletDensityKgM3 * flowIn / 1000;
                        break;
                    }
                case "ft3/min":
                case "scfm":
                    {
                        dbl_Result = inletDensityKgM3 * flowIn * 60 / 35.3147;

                        break;
                    }
                case "ft3/hr":
                case "scfh":
                case "ft³/hr":
                    {
                        dbl_Result = inletDensityKgM3 * flowIn / 35.3147;

                        break;
                    }
                case "MM scfd":
                case "MMscfd":
                    {
                        // Because 847.5528 is 35.3147 * 24, multiplying by 1e6 / 847.5528 turns
                        // millions of ft3 per day into m3 per hour.
                        dbl_Result = inletDensityKgM3 * flowIn*Math.Pow(10,6)/ 847.5528;
                        break;
                    }
                case "scfd":
                    {
                        // Divides by 24 and then by 35.3147: 847.5528 scfd at 1000 kg/m3 gives
                        // 1000 kg/h.
                        dbl_Result = inletDensityKgM3 * flowIn / 24/ 35.3147;
                        break;
                    }
                case "gpm":
                    {
                        dbl_Result = inletDensityKgM3 * flowIn * 60 / 264.172;
                        break;
                    }

                case "kg/s":
                    {
                        dbl_Result = flowIn * 3600;
                        break;
                    }
                case "kg/h":
                case "kg/hr":
                    {
                        dbl_Result = flowIn;
                        break;
                    }
                case "lb/h":
                case "lbs/h":
                case "lb/hr":
                    {
                        // Dividing by 2.20462 lb per kg: 2204.62 lb/h gives 1000 kg/h.
                        dbl_Result = flowIn / 2.20462;
                        break;
                    }
                case "t/h":
                    {
                        dbl_Result = flowIn * 1000;
                        break;
                    }
                case "t/d":
                    {
                        dbl_Result = flowIn * 1000 / 24;
                        break;
                    }
                case "bbl/h":
                    {
                        dbl_Result = inletDensityKgM3 * flowIn * 42 / 264.172;
                        break;
                    }
                case "bbl/d":
                    {
                        // Uses 42 gallons per barrel and 24 hours per day: 150.955 bbl/d at 1000
                        // kg/m3 gives about 1000 kg/h.
                        dbl_Result = inletDensityKgM3 * flowIn * 42 / (264.172 * 24);
                        break;
                    }
                case "bbl/d(uk)":
                    {
                        dbl_Result = inletDensityKgM3 * flowIn * 43.2342 / (264.172 * 24);
                        break;
                    }
            }
            return dbl_Result;
        }

        /// <summary>
        /// Converts an absolute pressure in Pa to the labelled unit. Gauge labels first subtract
        /// 101325 Pa, one standard atmosphere; absolute labels do not. 201325 Pa gives 1 bar g and
        /// 2.01325 bar a, and 101325 Pa gives about 14.696 psi a. convertPressureToPaA is its exact
        /// inverse for the same labels. Unlisted labels, plain "Pa" among them, return 0.
        /// </summary>
        public double convertPressureFromPaA(double pressurePaA, String pressureInputUM)
        {
            double dbl_Result = 0;
            switch (pressureInputUM)
            {
                case "Atm":
                case "atm":
                    {
                        dbl_Result = pressurePaA / 101325; break;
                    }
                case "psi g":
                case "psig":
                    {
                        // At exactly 101325 Pa every gauge result is 0, and below that pressure
                        // gauge results are negative.
                        dbl_Result = (pressurePaA - 101325) * 0.000145038; break;
                    }
                case "kgf/cm2 g":
                    {
                        dbl_Result = (pressurePaA - 101325) * 0.0000101972; break;
                    }
                case "kPa g":

                    {
                        dbl_Result = (pressurePaA - 101325) * 0.001; break;
                    }
                case "MPa g":
                    {
                        dbl_Result = (pressurePaA - 101325) * 0.000001; break;
                    }
                case "bar g":
                    {
                        dbl_Result = (pressurePaA - 101325) * 0.00001; break;
                    }
                case "psi a":
                    {
                        dbl_Result = (pressurePaA) * 0.000145038; break;
                    }
                case "kgf/cm2 a":
                    {
                        dbl_Result = (pressurePaA) * 0.0000101972; break;
                    }
                case "kPa a":

                    {
                        dbl_Result = (pressurePaA) * 0.001; break;
                    }
                case "MPa a":
                    {
                        dbl_Result = (pressurePaA) * 0.000001; break;
                    }
                case "bar a":
                    {
                        dbl_Result = (pressurePaA) * 0.00001; break;
                    }
            }



            return dbl_Result;
        }
        /// <summary>
        /// Inverse of convertPressureFromPaA. Each factor is divided out and gauge labels add
        /// 101325 Pa back, so 1 bar g gives 201325 Pa and 1 atm gives 101325 Pa. Unlisted labels
        /// return 0.
        /// </summary>
        public double convertPressureToPaA(double pressureInput, String pressureInputUM)
        {
            double dbl_Result = 0;
            switch (pressureInputUM)
            {
                case "Atm":
                case "atm":
                    {
                        dbl_Result = pressureInput * 101325; break;
                    }
                case "psi g":
                case "psig":
                    {
                        dbl_Result = pressureInput / 0.000145038 + 101325; break;
                    }
                case "kgf/cm2 g":
                    {
                        dbl_Result = pressureInput / 0.0000101972 + 101325; break;
                    }
                case "kPa g":

                    {
                        dbl_Result = pressureInput / 0.001 + 101325; break;
                    }

                case "MPa g":
                    {
                        dbl_Result = pressureInput / 0.000001 + 101325; break;
                    }

                case "bar g":
                    {
                        dbl_Result = pressureInput / 0.00001 + 101325; break;
                    }
                 case "psi a":
                    {
                        dbl_Result = pressureInput / 0.000145038; break;
                    }
                case "kgf/cm2 a":
                    {
                        dbl_Result = pressureInput / 0.0000101972; break;
                    }
                case "kPa a":

                    {
                        dbl_Result = pressureInput / 0.001; break;
                    }

                case "MPa a":
                    {
                        dbl_Result = pressureInput / 0.000001; break;
                    }

                case "bar a":
                    {
                        dbl_Result = pressureInput / 0.00001; break;
                    }

            }

            return dbl_Result;
        }
        /// <summary>
        /// Converts m/s to ft/s at 3.28084 ft per m, or leaves m/s unchanged: 10 m/s gives 32.8084
        /// ft/s. Any other label returns 0.
        /// </summary>
        public double convertVelocityFromMetric(double velocityMPS, String velocityUM)
        {
            double dbl_Result = 0;
            switch (velocityUM)
            {
                case "ft/s":
                    {
                        dbl_Result = velocityMPS * 3.28084; break;
                    }
                case "m/s":
                    {
                        dbl_Result = velocityMPS; break;
                    }
            }
            return dbl_Result;
        }

        /// <summary>
        /// Inverse of convertVelocityFromMetric: 32.8084 ft/s gives 10 m/s. Other labels return 0.
        /// </summary>
        public double convertVelocityToMetric(double velocityIN, String velocityUM)
        {
            double dbl_Result = 0;
            switch (velocityUM)
            {
                case "ft/s":
                    {
                        dbl_Result = velocityIN / 3.28084; break;
                    }
                case "m/s":
                    {
                        dbl_Result = velocityIN; break;
                    }
            }
            return dbl_Result;
        }
        /// <summary>
        /// Converts a metric enthalpy to the given label. BTU/lb multiplies by 0.429923, so 100
        /// gives 42.9923, and both capitalisations of kJ/kg pass the value through. Any other label
        /// returns 0.
        /// </summary>
        public double convertEnthalpyFromMetric(double enthalpyMetric, String enthalpyUM)
        {
            double dbl_Result = 0;
            switch (enthalpyUM)
            {
                case "BTU/lb":
                    {
                        dbl_Result = 0.429923 * enthalpyMetric; break;
                    }
                case "kJ/kg":
                case "KJ/kg":
                    {
                        dbl_Result = enthalpyMetric; break;
                    }
            }
            return dbl_Result;
        }

        public double convertEnthalpyToMetric(double enthalpyMetric, String enthalpyUM)
        {
            double dbl_Result = 0;
            switch (enthalpyUM)
            {
                case "BTU/lb":
                    {
                        dbl_Result = enthalpyMetric; break;
                    }
                case "kJ/kg":
                case "KJ/kg":
                    {
                        dbl_Result = enthalpyMetric / 0.429923; break;
                    }
            }
            return dbl_Result;
        }

        /// <summary>
        /// Converts a pressure in bar a. Gauge and absolute labels share one factor and no
        /// atmosphere is subtracted, with one exception: "MPa g" subtracts 1.01325 bar first. 2 bar
        /// a gives about 29.0075 for both psi g and psi a, and 200 for kPa. "bar g" passes the
        /// value through, and so does the default, which covers "bar a" and every unlisted label.
        /// </summary>
        public double convertPressureFromBarA_Absolute(double pressureBarA, String pressureInputUM)
        {
            double dbl_Result = 0;
            switch (pressureInputUM)
            {
                case "Atm":
                case "atm":
                    {
                        dbl_Result = pressureBarA / 1.01325; break;
                    }
                case "psi g":
                case "psig":
                case "psi a":
                    {
                        dbl_Result = (pressureBarA) * 14.50377; break;
                    }
                case "kgf/cm2 g":
                case "kgf/cm2 a":
                    {
                        dbl_Result = (pressureBarA) * 1.01972; break;
                    }
                case "kPa g":
                case "kPa a":

                    {
                        dbl_Result = (pressureBarA) * 100; break;
                    }
                case "MPa g":
                    {
                        dbl_Result = (pressureBarA -1.01325) * 0.1; break;
                    }
                case "MPa a":
                    {
                        dbl_Result = (pressureBarA) * 0.1; break;
                    }
                case "bar g":
                    {
                        dbl_Result = (pressureBarA); break;
                    }
                default:
                    {
                        dbl_Result = (pressureBarA); break;
                    }
            }
            return dbl_Result;
        }

        /// <summary>
        /// Converts an absolute pressure in bar a to the labelled unit. Gauge labels first subtract
        /// 1.01325 bar; absolute ones do not. 2.01325 bar a gives 1 bar g, 14.50377 psi g, 100 kPa
        /// g, or about 29.2 psi a. convertPressureToBarA is its exact inverse for every label this
        /// method lists. The default returns the input unchanged, which covers "bar a" and any
        /// unknown label.
        /// </summary>
        public double convertPressureFromBarA(double pressureBarA, String pressureInputUM)
        {
            double dbl_Result = 0;
            switch (pressureInputUM)
            {
                case "Atm":
                case "atm":
                    {
                        dbl_Result = pressureBarA / 1.01325; break;
                    }
                case "psi g":
                case "psig":
                    {
                        // Values below 1.01325 bar a give negative gauge readings.
                        dbl_Result = (pressureBarA - 1.01325)  * 14.50377; break;
                    }
                case "kgf/cm2 g":
                    {
                        dbl_Result = (pressureBarA - 1.01325) * 1.01972; break;
                    }
                case "kPa g":

                    {
                        dbl_Result = (pressureBarA-1.01325) * 100; break;
                    }
                case "MPa g":
                    {
                        dbl_Result = (pressureBarA - 1.01325) * 0.1; break;
                    }
                case "bar g":
                    {
                        dbl_Result = (pressureBarA - 1.01325); break;
                    }
                case "psi a":
                    {
                        dbl_Result = (pressureBarA) * 14.50377; break;
                    }
                case "kgf/cm2 a":
                    {
                        dbl_Result = (pressureBarA) * 1.01972; break;
                    }
                case "kPa a":

                    {
                        dbl_Result = (pressureBarA) * 100; break;
                    }
                case "MPa a":
                    {
                        dbl_Result = (pressureBarA ) * 0.1; break;
                    }
                default:
                    {
                        dbl_Result = (pressureBarA); break;
                    }
            }
            return dbl_Result;
        }

        /// <summary>
        /// Uses the same factors as convertPressureFromBarA but applies no 1.01325 offset for any
        /// label, so gauge and absolute labels give the same number: 2 bar gives 29.00754 for both
        /// psi g and psi a. convertPressureToBarA_Actuator reverses it for every label listed here.
        /// The default returns the input unchanged.
        /// </summary>
        public double convertPressureFromBarA_Actuator(double pressureBarA, String pressureInputUM)
        {
            //output pressure in act 
            double dbl_Result = 0;
            switch (pressureInputUM)
            {
                case "Atm":
                case "atm":
                    {
                        dbl_Result = pressureBarA / 1.01325; break;
                    }
                case "psi g":
                case "psig":
                    {
                        dbl_Result = (pressureBarA  )  * 14.50377; break;
                    }
                case "kgf/cm2 g":
                    {
                        dbl_Result = (pressureBarA   ) * 1.01972; break;
                    }
                case "kPa g":

                    {
                        dbl_Result = (pressureBarA ) * 100; break;
                    }
                case "MPa g":
                    {
                        dbl_Result = (pressureBarA ) * 0.1; break;
                    }
                case "bar g":
                    {
                        dbl_Result = (pressureBarA); break;
                    }
                case "psi a":
                    {
                        dbl_Result = (pressureBarA) * 14.50377; break;
                    }
                case "kgf/cm2 a":
                    {
                        dbl_Result = (pressureBarA) * 1.01972; break;
                    }
                case "kPa a":

                    {
                        dbl_Result = (pressureBarA) * 100; break;
                    }
                case "MPa a":
                    {
                        dbl_Result = (pressureBarA) * 0.1; break;
                    }
                default:
                    {
                        dbl_Result = (pressureBarA); break;
                    }
            }


            return dbl_Result;
        }

        /// <summary>
        /// Converts to bar for labels where gauge and absolute share one divisor and nothing is
        /// added, so 29.00754 psig and 29.00754 psia both give 2. It also accepts "psia", "kPa[g]"
        /// and "kPa[a]". "bar g" and every unlisted label, "bar a" included, return the input
        /// unchanged.
        /// </summary>
        public double convertPressureToBarA_Absolute(double pressureInput, String pressureInputUM)
        {
            double dbl_Result = 0;
            switch (pressureInputUM)
            {
                case "Atm":
                case "atm":
                    {
                        dbl_Result = pressureInput * 1.01325; break;
                    }
                case "psi g":
                case "psig":
                case "psi a":
                case "psia":
                    {
                        dbl_Result = pressureInput / 14.50377; break;
                    }
                case "kgf/cm2 g":
                case "kgf/cm2 a":
                    {
                        dbl_Result = pressureInput / 1.01972; break;
                    }
                case "kPa g":
                // The bracketed spellings share the kPa divisor, so 200 "kPa[g]" gives 2.
                case "kPa[g]":
                case "kPa a":
                case "kPa[a]":
                    {
                        dbl_Result = pressureInput / 100; break;
                    }
                case "MPa g":
                case "MPa a":
                    {
                        dbl_Result = pressureInput / 0.1; break;
                    }
                case "bar g":
                    {
                        dbl_Result = pressureInput; break;
                    }
                default:
                    {
                        dbl_Result = pressureInput; break;
                    }
            }
            return dbl_Result;
        }
        /// <summary>
        /// Converts to absolute bar: gauge labels add 1.01325 bar after scaling, absolute labels do
        /// not. 1 bar g gives 2.01325 bar a, 14.50377 psi g gives the same, and 100 kPa a gives 1.
        /// The default returns the input unchanged, so "bar a" and unknown labels pass through.
        /// </summary>
        public double convertPressureToBarA(double pressureInput, String pressureInputUM)
        {
            double dbl_Result = 0;
            switch (pressureInputUM)
            {
                case "Atm":
                case "atm":
                    {
                        dbl_Result = pressureInput *1.01325; break;
                    }
                case "psi g":
                case "psig":
                    {
                        // 0 psi g gives 1.01325 bar a, one standard atmosphere.
                        dbl_Result = pressureInput / 14.50377 + 1.01325; break;
                    }
                case "kgf/cm2 g":
                    {
                        dbl_Result = pressureInput / 1.01972 + 1.01325; break;
                    }
                case "kPa g":
                case "kPa[g]":
                    {
                        dbl_Result = pressureInput / 100 + 1.01325; break;
                    }

                case "MPa g":
                    {
                        dbl_Result = pressureInput / 0.1 + 1.01325; break;
                    }

                case "bar g":
                    {
                        dbl_Result = pressureInput + 1.01325;break;
                    }
                case "psi a":
                case "psia":
                    {
                        dbl_Result = pressureInput / 14.50377; break;
                    }
                case "kgf/cm2 a":
                    {
                        dbl_Result = pressureInput / 1.01972; break;
                    }
                case "kPa a":
                case "kPa[a]":
                    {
                        dbl_Result = pressureInput / 100; break;
                    }

                case "MPa a":
                    {
                        dbl_Result = pressureInput / 0.1; break;
                    }

                default:
                    {
                        dbl_Result = pressureInput; break;
                    }
            }
            return dbl_Result;
        }
        /// <summary>
        /// Scales to bar with the same divisors as convertPressureToBarA but never adds 1.01325, so
        /// 14.50377 psi g and 14.50377 psi a both give 1. The default passes the input through
        /// unchanged.
        /// </summary>
        public double convertPressureToBarA_Actuator(double pressureInput, String pressureInputUM)
        {
            //input is actuator so dont convert to ZERO

            double dbl_Result = 0;
            switch (pressureInputUM)
            {
                case "Atm":
                case "atm":
                    {
                        dbl_Result = pressureInput * 1.01325; break;
                    }
                case "psi g":
                case "psig":
                    {
                        dbl_Result = pressureInput / 14.50377; break;
                    }
                case "kgf/cm2 g":
                    {
                        dbl_Result = pressureInput / 1.01972; break;
                    }
                case "kPa g":
                case "kPa[g]":
                    {
                        dbl_Result = pressureInput / 100; break;
                    }

                case "MPa g":
                    {
                        dbl_Result = pressureInput / 0.1; break;
                    }

                case "bar g":
                    {
                        dbl_Result = pressureInput ; break;
                    }
                case "psi a":
                case "psia":
                    {
                        dbl_Result = pressureInput / 14.50377; break;
                    }
                case "kgf/cm2 a":
                    {
                        dbl_Result = pressureInput / 1.01972; break;
                    }
                case "kPa a":
                case "kPa[a]":
                    {
                        dbl_Result = pressureInput / 100; break;
                    }

                case "MPa a":
                    {
                        dbl_Result = pressureInput / 0.1; break;
                    }

                default:
                    {
                        dbl_Result = pressureInput; break;
                    }
            }

            return dbl_Result;
        }
        /// <summary>
        /// Converts m3/kg to ft3/lb at 16.0185, so 0.1 m3/kg gives 1.60185 ft3/lb, or leaves m3/kg
        /// unchanged. Other labels return 0. convertSpecVolToMetric divides by the same factor.
        /// </summary>
        public double convertSpecVolFromMetric(double specVolMetric, String specVolUM)
        {
            double dbl_Result = 0;
            switch (specVolUM)
            {
                case "ft3/lb":
                    {
                        dbl_Result = 16.0185 * specVolMetric; break;
                    }
                case "m3/kg":
                    {
                        dbl_Result = specVolMetric; break;
                    }
            }
            return dbl_Result;
        }

        /// <summary>
        /// Inverse of convertSpecVolFromMetric: 1.60185 ft3/lb gives 0.1 m3/kg. Other labels return
        /// 0.
        /// </summary>
        public double convertSpecVolToMetric(double specVolMetric, String specVolUM)
        {
            double dbl_Result = 0;
            switch (specVolUM)
            {
                case "ft3/lb":
                    {
                        dbl_Result = specVolMetric / 16.0185; break;
                    }
                case "m3/kg":
                    {
                        dbl_Result = specVolMetric; break;
                    }
            }
            return dbl_Result;
        }

        /// <summary>
        /// Converts kelvin to the labelled scale using 273 as the offset: 373 K gives 100 deg C,
        /// 212 deg F and 671.4 deg R. Labels are lower-cased first, so "Deg C" and "°C" match. A
        /// null label throws NullReferenceException out of this method.
        /// </summary>
        public double convertTemperatureFromDegK(double degK, String degInputUM)
        {
            double dbl_Result = 0;
            switch (degInputUM.ToLower())
            {
                case "deg c":
                case "°c":
                    {
                        dbl_Result = degK - 273;
                        break;
                    }
                case "deg f":
                case "°f":
                    {
                        dbl_Result = 1.8 * (degK - 273) + 32;
                        break;
                    }
                case "deg r":
                case "°r":
                    {
                        dbl_Result = 1.8 * degK;
                        break;
                    }
                // Kelvin labels and any unknown label return the input unchanged.
                default:
                    {
                        dbl_Result = degK;
                        break;
                    }
            }
            return dbl_Result;
        }

        /// <summary>
        /// Converts a labelled temperature to kelvin using 273.2 as the offset: 100 deg C and 212
        /// deg F both give 373.2 K, and 671.4 deg R gives 373. Labels are lower-cased, unknown ones
        /// pass through unchanged, and a null label throws.
        /// </summary>
        public double convertTemperatureToDegK(double degInput, String degInputUM)
        {
            double dbl_Result = 0;
            switch (degInputUM.ToLower())
            {
                case "deg c":
                case "°c":
                    {
                        dbl_Result = degInput + 273.2;
                        break;
                    }
                case "deg f":
                case "°f":
                    {
                        // 5.0 / 9 keeps the division in floating point; integer 5 / 9 would make
                        // the factor 0.
                        dbl_Result = (5.0 / 9) * (degInput - 32) + 273.2;
                        break;

                    }
                case "deg r":
                case "°r":
                    {
                        dbl_Result = degInput / 1.8;
                        break;
                    }
                default:
                    {
                        dbl_Result = degInput;
                        break;
                    }
            }
            return dbl_Result;
        }

        /// <summary>
        /// Linear interpolation: a point dbl_IV that lies a given fraction of the way between the
        /// bounds maps to the same fraction between the dependent values. IV 15 with bounds 10 and
        /// 20 and values 100 and 200 gives 100 + (100 / 10) * 5 = 150. An IV outside the bounds
        /// extrapolates along the same line.
        /// </summary>
        public double Interpolate(double dbl_IV, // Independent Value
                                  double dbl_IVLB,// Independent Value Lower Bound
                                  double dbl_IVUB,// Independent Value Upper Bound
                                  double dbl_DVLB,// Dependent Value Lower Bound
                                  double dbl_DVUB)// Dependent Value Upper Bound
        {
            double dbl_Result = 0;

            // Equal bounds would divide by zero, so the upper dependent value is returned instead.
            if ((dbl_IVUB - dbl_IVLB) == 0)
            {
                dbl_Result = dbl_DVUB;
            }
            else
            {
                dbl_Result = dbl_DVLB + ((dbl_DVUB - dbl_DVLB) / (dbl_IVUB - dbl_IVLB)) * (dbl_IV - dbl_IVLB);
            }
            return dbl_Result;
        }

        /// <summary>
        /// Linear interpolation like Interpolate, but D, D1 and D2 are rounded to two decimals
        /// before the fraction is taken, while M1 and M2 are not. D 1.5 between D1 1 and D2 2, with
        /// M1 10 and M2 30, gives 0.5 * 20 + 10 = 20. Equal D1 and D2 return M2.
        /// </summary>
        public double SquareInterpolate(double D, double D1, double D2, double M1, double M2)
        {
            double var;
            double result = 0;

            if (D1 - D2 == 0)
            {
                result = M2;
            }
            else
            {
                // Because of the rounding, 1.504 and 1.496 both count as 1.50.
                var = ((Math.Round(D, 2) - Math.Round(D1, 2)) / (Math.Round(D2, 2) - Math.Round(D1, 2))) * (M2 - M1);
                result = var + M1;
            }
            return result;
        }

        /// <summary>
        /// Finds the interval-aligned bracket around dbl_IV. The lower bound is floor(IV) rounded
        /// down to a multiple of dbl_Interval, and the upper bound is one interval above it. IV
        /// 37.6 with interval 5 gives floor 37 and 37 % 5 = 2, so the bounds are 35 and 40. An
        /// interval of 0 or less sets both outputs to 0.
        /// </summary>
        public void GetBounds(out double dbl_IVLB, out double dbl_IVUB, double dbl_IV, double dbl_Interval)
        {

            double _dblIVLB=0, // Independent Value Lower Bound
                    _dblIVUB=0; // Independent Value Upper Bound

            if (dbl_Interval > 0)
            {
                _dblIVLB = (Math.Floor(dbl_IV)) - ((Math.Floor(dbl_IV)) % dbl_Interval);
                _dblIVUB = _dblIVLB + dbl_Interval;
            }
            dbl_IVLB = _dblIVLB;
            dbl_IVUB = _dblIVUB;
        }





        /// <summary>
        /// Converts a gas density stated at a labelled reference condition to the density at the
        /// inlet. Reference-condition labels scale the density by a constant times dbl_P1 / dbl_T1,
        /// so P1 and T1 must be in the units those constants assume. The P1, T1 labels need no
        /// scaling. Unlisted labels return 0, and a T1 of 0 gives infinity rather than an
        /// exception.
        /// </summary>
        public double convertDensityToKgM3AtInlet(double dbl_Density, string DensityUM, double dbl_T1, double dbl_P1)
        {

            double result = 0;
            try
            {
                switch (DensityUM)
                {
                    case "kg/m3 1 bar a, 0 C":
                    case "kg/m3 1 bar, 0 deg C":
                        {
                            // 1.2 kg/m3 at 1 bar a, 0 C with P1 2 and T1 300 gives 1.2 * 273 * 2 /
                            // 300 = 2.184.
                            result = dbl_Density * 273 * dbl_P1 / dbl_T1;
                            break;
                        }
                    case "lb/ft3 14.7 psi a, 60 F":
                    case "lb/ft3 14.73 psi a, 60 F":
                        {
                            result = dbl_Density * 4553 * dbl_P1 / dbl_T1;
                            break;
                        }
                    case "lb/ft3 1 bar a, 0 C":
                        {
                            result = dbl_Density * 4373.05 * dbl_P1 / dbl_T1;
                            break;
                        }
                    case "kg/m3 14.7 psi a, 60 F":
                        {
                            result = dbl_Density * 284.23 * dbl_P1 / dbl_T1;
                            break;
                        }
                    case "lb/ft3 P1, T1":
                        {
                            // The density is already at inlet conditions, so only the unit
                            // changes, at 16.0185 kg/m3 per lb/ft3.
                            result = dbl_Density * 16.0185;
                            break;
                        }
                    case "kg/m3 P1, T1":
                        {
                            result = dbl_Density;
                            break;
                        }
                }

            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }
            return result;
        }


        /// <summary>
        /// Converts a volumetric flow to m3/h without a density. No mass labels are listed, so they
        /// return 0, as do unlisted ones. 1 L/s gives 3.6 m3/h, and 1 gpm gives about 0.2271 m3/h.
        /// convertFlowRateFromM3H lists the same labels and applies the exact inverse.
        /// </summary>
        public double convertFlowRatetoM3H(double flowIn, String flowUM)
        {
            double dbl_Result = 0;
            switch (flowUM)
            {
                case "m3/s":
                    {
                        dbl_Result = flowIn * 3600;
                        break;
                    }
                case "m3/h":
                case "m3/hr":
                    {
                        dbl_Result = flowIn;
                        break;
                    }
                case "m3/min":
                    {

                        dbl_Result =  flowIn*60;
                        break;
                    }
                case "cm3/h":
                case "cm3/hr":
                    {
                        // 1,000,000 cm3/h is 1 m3/h.
                        dbl_Result = flowIn / 1000000;
                        break;
                    }
                case "L/s":
                case "l/s":
                    {
                        dbl_Result = flowIn * 3600 / 1000;
                        break;
                    }
                case "l/m":
                case "L/min":
                case "l/min":
                    {
                        dbl_Result = flowIn * 60 / 1000;
                        break;
                    }
                case "L/h":
                case "l/h":
                case "l/hr":
                    {
                        dbl_Result = flowIn / 1000;
                        break;
                    }
                case "ft3/min":
                case "scfm":
                    {
                        dbl_Result = flowIn * 60 / 35.3147;

                        break;
                    }
                case "ft3/hr":
                case "scfh":
                    {
                        dbl_Result = flowIn / 35.3147;

                        break;
                    }
                case "MM scfd":
                case "MMscfd":
                    {
                        // 847.5528 is 35.3147 * 24, the ft3 per day in one m3/h, so 1 MM scfd
                        // gives about 1179.87 m3/h.
                        dbl_Result = flowIn * Math.Pow(10, 6) / 847.5528;
                        break;
                    }
                case "scfd":
                    {
                        dbl_Result = flowIn / 24 / 35.3147;
                        break;
                    }
                case "gpm":
                    {
                        dbl_Result = flowIn * 60 / 264.172;
                        break;
                    }
                case "bbl/h":
                    {
                        dbl_Result = flowIn * 42 / 264.172;
                        break;
                    }
                case "bbl/d":
                    {
                        dbl_Result = flowIn * 42 / (264.172 * 24);
                        break;
                    }
                case "bbl/d(uk)":
                    {
                        dbl_Result = flowIn * 43.2342 /(264.172 * 24);
                        break;
                    }
            }
            return dbl_Result;
        }
        /// <summary>
        /// Inverse of convertFlowRatetoM3H: 3.6 m3/h gives 1 L/s, and 1 m3/h gives about 4.4029 gpm
        /// or 150.955 bbl/d. Unlisted labels return 0.
        /// </summary>
        public double convertFlowRateFromM3H(double flowIn, String flowUM)
        {
            double dbl_Result = 0;
            switch (flowUM)
            {
                case "m3/s":
                    {
                        dbl_Result = ( flowIn / 3600);
                        break;
                    }
                case "m3/h":
                case "m3/hr":
                    {
                        dbl_Result = flowIn;
                        break;
                    }
                case "m3/min":
                    {

                        dbl_Result = flowIn/60;
                        break;
                    }
                case "cm3/h":
                case "cm3/hr":
                    {
                        dbl_Result = flowIn * 1000000;
                        break;
                    }
                case "L/s":
                case "l/s":
                    {
                        // Dividing by 3.6 combines multiplying by 1000 L per m3 and dividing by
                        // 3600 s per hour.
                        dbl_Result = ( flowIn / 3.6);
                        break;
                    }
                case "l/m":
                case "L/min":
                case "l/min":
                    {
                        dbl_Result = flowIn * 1000 / 60;
                        break;
                    }
                case "L/h":
                case "l/h":
                case "l/hr":
                    {
                        dbl_Result = flowIn * 1000;
                        break;
                    }
                case "ft3/min":
                case "scfm":
                    {
                        dbl_Result = (flowIn * 35.3147 / 60);

                        break;
                    }
                case "ft3/hr":
                case "scfh":
                    {
                        dbl_Result = (flowIn * 35.3147);

                        break;
                    }
                case "MM scfd":
                case "MMscfd":
                    {
                        dbl_Result = flowIn / (Math.Pow(10, 6) / 847.5528);
                        break;
                    }
                case "scfd":
                    {
                        dbl_Result = (flowIn * 35.3147 * 24);
                        break;
                    }
                case "gpm":
                    {
                        dbl_Result = (flowIn * 264.172 / 60);
                        break;
                    }
                case "bbl/h":
                    {
                        dbl_Result = (flowIn * 264.172 / 42);
                        break;
                    }
                case "bbl/d":
                    {
                        dbl_Result = (flowIn * (264.172 * 24) / 42);
                        break;
                    }
                case "bbl/d(uk)":
                    {
                        dbl_Result = (flowIn * (264.172 * 24) / 43.2342);
                        break;
                    }
            }
            return dbl_Result;
        }
        /// <summary>
        /// Converts a pressure to psig, the common step of ConvertPressure. Gauge labels only
        /// rescale. Absolute labels rescale to psi and then subtract 14.6959 psi of atmosphere. 2
        /// bar a gives 29.0076 - 14.6959 = 14.3117 psig, 1 bar g gives 14.5038, and 1 atm gives
        /// 0.00005. Unlisted labels return 0, plain "Pa" included.
        /// </summary>
        public double ConvertPressureToPSIG(double dbl_Pressure, string str_UM)
        {

            double dbl_Result = 0;
            switch (str_UM)
            {
                case "Atm":
                case "atm":
                    {
                        // Atm is treated as absolute: 1 atm is 14.69595 psi a, less the same
                        // atmosphere used in the other absolute cases.
                        dbl_Result = dbl_Pressure * 14.69595 - 14.6959;
                        break;
                    }
                case "psi g":
                case "psig":
                    {
                        dbl_Result = dbl_Pressure; break;
                    }
                case "kgf/cm2 g":
                case "kg/cm²[g]":
                    {
                        dbl_Result = dbl_Pressure * 14.22333;
                        break;
                    }
                case "kPa g":
                case "kPa[g]":
                    {
                        dbl_Result = dbl_Pressure * 0.145038;
                        break;
                    }
                case "MPa g":
                case "MPa[g]":
                    {
                        dbl_Result = dbl_Pressure * 145.038;
                        break;
                    }
                case "bar g":
                // The "barg" spelling is accepted here, but ConvertPressureFromPSIG has no
                // matching case, so a conversion with "barg" as the output label returns 0.
                case "barg":
                case "bar[g]":
                    {
                        dbl_Result = dbl_Pressure * 14.5038;
                        break;
                    }
                case "psi a":
                case "psia":
                    {
                        dbl_Result = dbl_Pressure * 1 - 14.6959; break;
                    }
                case "kgf/cm2 a":
                case "kg/cm²[a]":
                    {
                        dbl_Result = dbl_Pressure * 14.22333 - 14.6959; break;

                    }
                case "kPa a":
                case "kPa[a]":
                    {
                        dbl_Result = dbl_Pressure * 0.145038 - 14.6959; break;

                    }
                case "MPa a":
                case "MPa[a]":
                    {
                        dbl_Result = dbl_Pressure * 145.038 - 14.6959; break;

                    }
                case "bar a":
                case "bar[a]":
                    {
                        dbl_Result = dbl_Pressure * 14.5038 - 14.6959; break;

                    }
            }
            return dbl_Result;
        }
        /// <summary>
        /// Converts psig to the labelled unit, mirroring ConvertPressureToPSIG. Gauge labels divide
        /// by the same factor, and absolute labels first add 14.6959 psi. 14.3117 psig gives about
        /// 2 bar a, and 14.5038 psig gives 1 bar g. Unlisted labels return 0.
        /// </summary>
        public double ConvertPressureFromPSIG(double dbl_Pressure, string str_UM)
        {

            double dbl_Result = 0;
            try
            {
                switch (str_UM)
                {
                    case "Atm":
                    case "atm":
                        {
                            // Adds the atmosphere back and scales psi a to atm, so 0 psig gives
                            // about 1.0 atm.
                            dbl_Result = (dbl_Pressure + 14.6959) * 0.06804596391 / 1.000000042; 
                            break;
                        }
                    case "psi g":
                    case "psig":
                        {
                            dbl_Result = dbl_Pressure; break;
                        }
                    case "kgf/cm2 g":
                    case "kg/cm²[g]":
                        {
                            dbl_Result = dbl_Pressure / 14.22333;
                            break;
                        }
                    case "kPa g":
                    case "kPa[g]":
                        {
                            dbl_Result = dbl_Pressure / 0.145038;
                            break;
                        }
                    case "MPa g":
                    case "MPa[g]":
                        {
                            dbl_Result = dbl_Pressure / 145.038;
                            break;
                        }
                    case "bar g":
                    case "bar[g]":
                        {
                            dbl_Result = dbl_Pressure / 14.5038;
                            break;
                        }
                    case "psi a":
                    case "psia":
                        {
                            // Adding 14.6959 turns gauge into absolute psi, so 0 psig gives
                            // 14.6959 psia.
                            dbl_Result = (dbl_Pressure + 14.6959) ; break;

                        }
                    case "kgf/cm2 a":
                    case "kg/cm²[a]":
                        {
                            dbl_Result = (dbl_Pressure + 14.6959) / 14.22333; break;
                        }
                    case "kPa a":
                    case "kPa[a]":
                        {
                            dbl_Result = (dbl_Pressure + 14.6959) / 0.145038; break;


                        }
                    case "MPa a":
                    case "MPa[a]":
                        {
                            dbl_Result = (dbl_Pressure + 14.6959) / 145.038; break;


                        }
                    case "bar a":
                    case "bar[a]":
                        {
                            dbl_Result = (dbl_Pressure + 14.6959) / 14.5038; break;
                        }
                }
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }
            return dbl_Result;
        }
        /// <summary>
        /// Converts a length to inches with factors of 0.03937 per mm, 39.3701 per m, 12 per ft and
        /// 0.393701 per cm. ConvertLengthFromInches divides by the same factors, so each label
        /// round-trips apart from floating-point rounding. Unlisted labels return 0.
        /// </summary>
        public double ConvertLengthToInches(double dbl_Length, string str_UM)
        {
            double dbl_Result = 0;

            try
            {
                switch (str_UM)
                {
                    case "mm":
                        {
                            dbl_Result = dbl_Length * 0.03937; break;
                        }
                    case "m":
                        {
                            dbl_Result = dbl_Length * 39.3701; break;
                        }
                    case "ft":
                        {
                            dbl_Result = dbl_Length * 12; break;
                        }
                    case "in":
                        {
                            dbl_Result = dbl_Length; break;
                        }
                    case "cm":
                        {
                            dbl_Result = dbl_Length * 0.393701; break;
                        }
                }
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }
            return dbl_Result;
        }
        /// <summary>
        /// Inverse of ConvertLengthToInches: 24 in gives 2 ft, or about 0.6096 m. Unlisted labels
        /// return 0.
        /// </summary>
        public double ConvertLengthFromInches(double dbl_Length, string str_UM)
        {
            double dbl_Result = 0;

            try
            {
                switch (str_UM)
                {
                    case "mm":
                        {
                            dbl_Result = dbl_Length / 0.03937; break;
                        }
                    case "m":
                        {
                            dbl_Result = dbl_Length / 39.3701; break;
                        }
                    case "ft":
                        {
                            dbl_Result = dbl_Length / 12; break;
                        }
                    case "in":
                        {
                            dbl_Result = dbl_Length; break;
                        }
                    case "cm":
                        {
                            dbl_Result = dbl_Length / 0.393701; break;
                        }
                }
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }
            return dbl_Result;
        }

        /// <summary>
        /// Converts a temperature to deg F. Labels are lower-cased, so "deg K", "K" and "Deg C" all
        /// match. 300 K gives 540 - 459.67 = 80.33, 100 deg C gives 212, and 671.67 deg R gives
        /// 212. Unlisted labels return 0. A null label throws at ToLower; the catch passes that to
        /// clsException.catchErr and 0 is returned.
        /// </summary>
        public double ConvertTemperatureToDegF(double dbl_Temperature, string str_UM)
        {
            double dbl_Result = 0;
            try
            {
                switch (str_UM.ToLower())
                {
                    case "deg k":
                    case "k":
                        {
                            dbl_Result = 1.8 * dbl_Temperature - 459.67; break;
                        }

                    case "deg c":
                    case "°c":
                        {
                            dbl_Result = 1.8 * dbl_Temperature + 32; break;
                        }
                    case "deg r":
                    case "°r":
                        {
                            dbl_Result = dbl_Temperature - 459.67; break;
                        }
                    case "deg f":
                    case "°f":
                        {
                            dbl_Result = dbl_Temperature; break;
                        }
                }
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }
            return dbl_Result;
        }

        /// <summary>
        /// Converts deg F to the labelled scale. Unlisted labels return 0.
        /// </summary>
        public double ConvertTemperatureFromDegF(double dbl_Temperature, string str_UM)
        {
            double dbl_Result = 0;
            try
            {
                // Unlike ConvertTemperatureToDegF, this match is case-sensitive: "deg C" and "°C"
                // work but "deg c" returns 0.
                switch (str_UM)
                {
                    case "deg K":
                    case "K":
                    case "°K":
                        {
                            // 0.55555556 stands for 5/9: 212 deg F gives about 373.15 K, and in
                            // the deg C case below gives 100.
                            dbl_Result = 0.55555556 * (dbl_Temperature + 459.67); break;
                        }

                    case "deg C":
                    case "°C":
                        {
                            dbl_Result = 0.55555556 * (dbl_Temperature - 32); break;
                        }
                    case "deg R":
                    case "°R":
                        {
                            dbl_Result = dbl_Temperature + 459.67; break;
                        }
                    case "deg F":
                    case "°F":
                        {
                            dbl_Result = dbl_Temperature; break;
                        }
                }
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }
            return dbl_Result;
        }

        /// <summary>
        /// Converts between any two labels known to both ConvertPressureToPSIG and
        /// ConvertPressureFromPSIG, going through psig. 2 bar a to "kPa g" gives 14.3117 psig and
        /// then about 98.68 kPa g. An unknown input label is treated as 0 psig, so an absolute
        /// output label then yields one atmosphere. An unknown output label yields 0.
        /// </summary>
        public double ConvertPressure(double dbl_InputNumber, string str_InputUM, string str_OutputUM)
        {
            double dbl_Result1 = 0;
            double dbl_Result2 = 0;
            try
            {
                dbl_Result1 = ConvertPressureToPSIG(dbl_InputNumber, str_InputUM);
                dbl_Result2 = ConvertPressureFromPSIG(dbl_Result1, str_OutputUM);

            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }
            return dbl_Result2;
        }

        /// <summary>
        /// Converts between two temperature labels through deg F. The input label is matched
        /// case-insensitively and the output label case-sensitively. 100 "deg C" to "K" gives 212
        /// deg F and then about 373.15. An unknown input label gives 0 deg F, which an output of
        /// "deg C" turns into about -17.78.
        /// </summary>
        public double ConvertTemperature(double dbl_InputNumber, string str_InputUM, string str_OutputUM)
        {
            double dbl_Result1 = 0;
            double dbl_Result2 = 0;
            try
            {
                dbl_Result1 = ConvertTemperatureToDegF(dbl_InputNumber, str_InputUM);
                dbl_Result2 = ConvertTemperatureFromDegF(dbl_Result1, str_OutputUM);

            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }

            return dbl_Result2;
        }

        /// <summary>
        /// Looks up the millimetre size that matches an inch size in VALVESIZE_ref through
        /// RetriveData. Returns the first row's value, or 0 when the query fails, returns no rows,
        /// or gives a value that cannot be parsed. With DISTINCT and no ORDER BY, the database
        /// decides which row comes first if several values differ.
        /// </summary>
        public double convertValveSizeToMM(double dbl_valveSize)
        {
            string str_query = string.Empty;            
            DataSet oDS = new DataSet();
            double valveSizemm = 0;

            str_query = "SELECT DISTINCT VALVESIZEMM FROM VALVESIZE_ref WHERE VALVESIZEIN = ?";   


            try
            {
                oDS.Clear();               
                // The size is bound as a double to the single ? placeholder; OleDb does not use
                // the parameter name.
                oDS = RetriveData(str_query, new OleDbParameter[] { new OleDbParameter("@VALVESIZEIN", dbl_valveSize) });


                try
                {
                    if (oDS.Tables.Count > 0)
                    {
                        if (oDS.Tables[0].Rows.Count > 0)
                        {
                            valveSizemm = Convert.ToDouble(oDS.Tables[0].Rows[0][0].ToString());
                        }
                    }

                }
                catch (Exception ex)
                {
                    clsException.catchErr(ex);
                }
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }
            return valveSizemm;
        }
        /// <summary>
        /// Reverse lookup of convertValveSizeToMM: finds the inch size for a millimetre size, with
        /// the same first-row and 0-on-failure rules.
        /// </summary>
        public double convertValveSizeToINCH(double dbl_valveSize)
        {
           
            string str_query = string.Empty;
            DataSet oDS = new DataSet();
            double valveSizeinch = 0;

            str_query = "SELECT DISTINCT VALVESIZEIN FROM VALVESIZE_REF WHERE VALVESIZEMM = ?";


            try
            {
                oDS.Clear();
                // Here the size is bound as its string form, not as a double.
                oDS = RetriveData(str_query, new OleDbParameter[] { new OleDbParameter("@VALVESIZEMM", dbl_valveSize.ToString()) });


                try
                {
                    if (oDS.Tables.Count > 0)
                    {
                        if (oDS.Tables[0].Rows.Count > 0)
                        {
                            // As in convertValveSizeToMM, a DBNull or non-numeric cell throws
                            // here, is logged by the inner catch, and leaves 0.
                            valveSizeinch = Convert.ToDouble(oDS.Tables[0].Rows[0][0].ToString());
                        }
                    }

                }
                catch (Exception ex)
                {
                    clsException.catchErr(ex);
                }
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }
            return valveSizeinch;
        }



        /// <summary>
        /// Same two-step chain as ConvertPressure but without the try/catch, so an exception from
        /// either step reaches the caller. The name differs from ConvertPressure only in the case
        /// of its first letter.
        /// </summary>
        public double convertPressure(double dbl_InputNumber, string str_InputUM, string str_OutputUM)
        {
            double dbl_Result1 = 0;
            double dbl_Result2 = 0;

            dbl_Result1 = ConvertPressureToPSIG(dbl_InputNumber, str_InputUM);
            dbl_Result2 = ConvertPressureFromPSIG(dbl_Result1, str_OutputUM);
            return dbl_Result2;
        }

        /// <summary>
        /// Converts between two length labels through inches: 2 ft to m gives 24 in and then about
        /// 0.6096 m. An unknown label on either side gives 0.
        /// </summary>
        public double ConvertLength(double dbl_InputNumber, string str_InputUM, string str_OutputUM)
        {
            double dbl_Result1 = 0;
            double dbl_Result2 = 0;
            try
            {
                dbl_Result1 = ConvertLengthToInches(dbl_InputNumber, str_InputUM);
                dbl_Result2 = ConvertLengthFromInches(dbl_Result1, str_OutputUM);
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }
            return dbl_Result2;

        }

        /// <summary>
        /// Specific gravity relative to air from a gas density or molecular weight. The "lb/ft3 P1,
        /// T1" branch expects T1 in °F, and the "kg/m3 P1, T1" branch expects °C. For example, MW
        /// 28.97 gives 1.0. Unlisted labels return 0.
        /// </summary>
        public double convertSpGr(double dbl_Density, string str_DensityUM, double dbl_T1, double dbl_P1)
        {
            double result = 0;

            switch (str_DensityUM)
            {
                case "kg/m3 1 bar, 0 deg C":
                case "kg/m3 STD":
                    {
                        // 1.293 kg/m3 gives 1.293 * 0.773, about 1.0.
                        result = dbl_Density * 0.773;
                        break;
                    }
                case "lb/ft3 14.73 psi a, 60 F":
                case "lb/ft3 STD":
                    {
                        // 0.0763 lb/ft3 gives 0.0763 * 13.11, about 1.0.
                        result = dbl_Density * 13.11;
                        break;
                    }
                case "lb/ft3 P1, T1":
                case "lb/ft3 IN":
                    {
                        // T1 is converted from deg F to kelvin using 273, so 60 deg F becomes
                        // about 288.56 before the scaling.
                        result = dbl_Density * ((dbl_T1 - 32) * 5 / 9 + 273) / (21.73 * dbl_P1);
                        break;
                    }
                case "kg/m3 P1, T1":
                case "kg/m3 IN":
                    {
                        // 2.4 kg/m3 with T1 15 and P1 2 gives 2.4 * 288 / 696.8, about 0.992.
                        result = dbl_Density * (dbl_T1 + 273) / (348.4 * dbl_P1);
                        break;
                    }
                case "MW":
                    {
                        result = dbl_Density / 28.97;
                        break;
                    }
            }
            return result;
        }

        /// <summary>
        /// Gas flow to tonnes per hour from specific gravity. The m3/h branch takes the flow at T1
        /// (deg C) and P1 (bar a). acfh and acfm fall through with 0.
        /// </summary>
        public double convertGasFlowRateToth(double flowIn, String flowUM, double SpGr, double dbl_T1, double dbl_P1, double dbl_Z)
        {
            // 1000 Nm3/h at SpGr 1 gives 1.293 t/h. 1000 m3/h at T1 0 and P1 1.01325 gives the
            // same, since the T1 and P1 scaling then equals 1.
            double dbl_Result = 0;
            switch (flowUM)
            {

                case "m3/h":
                case "m3/hr":
                    {
                        // Actual m3 at T1 (deg C) and P1 (bar a): the Nm3 air density scaled to them.
                        dbl_Result = flowIn * (0.001293 * SpGr) * 273.15 * dbl_P1 / ((dbl_T1 + 273.15) * 1.01325);
                        break;
                    }

                case "Nm3/h":
                case "Nm3/hr":
                    {
                        dbl_Result = flowIn * (0.001293 * SpGr);
                        break;
                    }
                case "sm3/h":
                    {
                        dbl_Result = flowIn * (0.001223 * SpGr);
                        break;
                    }
                case "scfm":
                    {
                        // The factor 60 turns scfm into scfh before the mass per standard ft3 is
                        // applied.
                        dbl_Result = flowIn * 60 * (0.0000346 * SpGr);
                        break;
                    }
                case "scfh":
                    {
                        dbl_Result = flowIn * (0.0000346 * SpGr);
                        break;
                    }
                case "MM scfd":
                case "MMscfd":
                    {
                        // 1e6 / 24 scfh at 0.0000346 t per standard ft3 of air is 1.443 t/h.
                        dbl_Result = flowIn * (1.443 * SpGr);
                        break;
                    }
                case "scfd":
                    {
                        dbl_Result = flowIn / 24 * (0.0000346 * SpGr);
                        break;
                    }

                case "kg/s":
                    {
                        // 1 kg/s is 3600 kg/h, which is 3.6 t/h. Mass labels ignore SpGr, T1, P1
                        // and Z.
                        dbl_Result = flowIn * 3.6;
                        break;
                    }
                case "kg/h":
                    {
                        dbl_Result = flowIn * 0.001;
                        break;
                    }
                case "lb/h":
                case "lbs/h":
                    {
                        // Uses 0.000454 t per lb: 1000 lb/h gives 0.454 t/h.
                        dbl_Result = flowIn * 0.000454;
                        break;
                    }
                case "t/h":
                    {
                        dbl_Result = flowIn;
                        break;
                    }
                case "t/d":
                    {
                        dbl_Result = flowIn / 24;
                        break;
                    }
                case "acfh":
                    {
                        break;
                    }
                case "acfm":
                    {
                        break;
                    }
            }


            return dbl_Result;
        }


        /// <summary>
        /// Converts a Cv to the coefficient named by str_Kv. "KV" multiplies by 0.865, so Cv 100
        /// gives Kv 86.5, and "CV" returns the value unchanged. Upper-casing makes the label
        /// case-insensitive. Unknown labels return 0, and a null label throws
        /// NullReferenceException.
        /// </summary>
        public double convertCvToKv(double Cv, String str_Kv)
        {
            double dbl_Result = 0;
            switch (str_Kv.ToUpper())
            {
                case "KV":
                    {
                        dbl_Result = Cv * 0.865; break;
                    }
                case "CV":
                    {
                        dbl_Result = Cv; break;
                    }
            }
            return dbl_Result;
        }

        /// <summary>
        /// Converts a Kv to the coefficient named by str_Cv. "CV" multiplies by 1.156, so Kv 86.5
        /// gives about 99.99, close to but not exactly the Cv that produced it. "KV" passes the
        /// value through and other labels return 0.
        /// </summary>
        public double convertKvToCv(double Kv, String str_Cv)
        {
            double dbl_Result = 0;
            switch (str_Cv.ToUpper())
            {
                case "CV":
                    {
                        dbl_Result = Kv * 1.156; break;
                    }
                case "KV":
                    {
                        dbl_Result = Kv; break;
                    }
            }
            return dbl_Result;
        }

        /// <summary>
        /// Converts a mass flux to lb/s.ft2. Labels are lower-cased, so "KG/S.M2" also matches.
        /// 9.764855374 kg/s.m2 gives 2 lb/s.ft2. Unknown labels return 0, and a null label throws
        /// at ToLower.
        /// </summary>
        public double convertMassFluxTolbsft2(double inputMassFlux, string inputMassFluxUOM)
        {
            double dbl_lbsft2 = 0;
            // kg/s.m²
            // lb/s.ft2
            switch (inputMassFluxUOM.ToLower() )
            {
                case "lb/s.ft2":
                case "lb/s.ft²":
                    {
                       dbl_lbsft2 = inputMassFlux;
                     break;

                    }

                case "kg/s.m2":
                case "kg/s.m²":
                    {
                       dbl_lbsft2 = inputMassFlux / 4.882427687;
                        break;


                    }
            }
            return dbl_lbsft2;
       
        }
        /// <summary>
        /// Inverse of convertMassFluxTolbsft2: takes lb/s.ft2 and returns it in the labelled unit,
        /// so 2 lb/s.ft2 with "kg/s.m2" gives 9.764855374. Labels are lower-cased, and unknown ones
        /// return 0.
        /// </summary>
        public double convertMassFluxFromlbsft2(double inputMassFlux, string inputMassFluxUOM)
        {
         
            double dbl_lbsft2 = 0;
            // kg/s.m²
            // lb/s.ft2
            switch (inputMassFluxUOM.ToLower())
            {
                case "lb/s.ft2":
                case "lb/s.ft²":
                    {
                        dbl_lbsft2 = inputMassFlux;
                        break;
                    }

                case "kg/s.m2":
                case "kg/s.m²":
                    {
                        dbl_lbsft2 =  inputMassFlux * 4.882427687;
                        break;


                    }
            }
            return dbl_lbsft2;

        }
    }
}
