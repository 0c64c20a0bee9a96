/*
 * Inserts one DSHSERVICECONDITION row for a line, using the first row of the service-condition
 * table held in dsLineItem. InsertDshServiceConditions builds the INSERT text. It then walks the
 * @name placeholders in the order they appear. For each one it reads the matching column from that
 * row, turns it into a value by the rule of the column's group and adds it through
 * AddDshParameter. The work runs through class-level state: the command object cmd, the sql string
 * and the bSave result flag. Success means exactly one affected row, any exception is swallowed
 * and reported as false, and cmd is left with an empty parameter list either way.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        /// <summary>
        /// Returns true only when the INSERT affects exactly one row. Both ids are taken by ref but
        /// only read; they are written into the VALUES list as digits, so ids 42 and 7 give
        /// "Values(42,7,0, ...". The caller must have cmd ready to execute, because this method
        /// only sets CommandText and parameters before calling ExecuteNonQuery.
        /// </summary>
        private bool InsertDshServiceConditions(ref int iLineIndexId, ref int iLineID)
        {
            // Any failure lands in the catch and yields false with no message and no rethrow.
            // Examples are a missing table, an empty table, a column absent from the row, or a
            // database error.
            try
            {
                sql = "";

                // The two ids are ints, so concatenating them yields plain digits. Revision is
                // always inserted as 0. The five Recommendation columns get fixed literal text,
                // not parameters. Every @name placeholder here gets its parameter below, in the
                // placeholders' order.
                sql = "INSERT INTO DSHSERVICECONDITION " +
                    "(LineIndexId," +
                    "Lineid," +
                    "Revision," +
                    "MaxSteamInletFlowRate," +
                    "NormSteamInletFlowRate," +
                    "MinSteamInletFlowRate," +
                    "OtherSteamInletFlowRate," +
                    "ShutOffSteamInletFlowRate," +
                    "SteamFlowRateUOM," +
                    "MaxSteamInletPress," +
                    "NormSteamInletPress," +
                    "MinSteamInletPress," +
                    "OtherSteamInletPress," +
                    "ShutOffSteamInletPress," +
                    "SteamInletPressUOM," +
                    "MaxSteamInletTemp," +
                    "NormSteamInletTemp," +
                    "MinSteamInletTemp," +
                    "OtherSteamInletTemp," +
                    "ShutOffSteamInletTemp," +
                    "TempUOM," +
                    "MaxSaturatedTemp," +
                    "NormSaturatedTemp," +
                    "MinSaturatedTemp," +
                    "OtherSaturatedTemp," +
                    "ShutOffSaturatedTemp," +
                    "MaxSteamInletSpecVolume," +
                    "NormSteamInletSpecVolume," +
                    "MinSteamInletSpecVolume," +
                    "OtherSteamInletSpecVolume," +
                    "ShutOffSteamInletSpecVolume," +
                    "SteamInletSpecVolumeUOM," +
                    "MaxSteamOutletFlowRate," +
                    "NormSteamOutletFlowRate," +
                    "MinSteamOutletFlowRate," +
                    "OtherSteamOutletFlowRate," +
                    "ShutOffSteamOutletFlowRate," +
                    "MaxSteamOutletTemp," +
                    "NormSteamOutletTemp," +
                    "MinSteamOutletTemp," +
                    "OtherSteamOutletTemp," +
                    "ShutOffSteamOutletTemp," +
                    "MaxSteamOutletTempDiff," +
                    "NormSteamOutletTempDiff," +
                    "MinSteamOutletTempDiff," +
                    "OtherSteamOutletTempDiff," +
                    "ShutOffSteamOutletTempDiff," +
                    "MaxSteamOutletSpecVolume," +
                    "NormSteamOutletSpecVolume," +
                    "MinSteamOutletSpecVolume," +
                    "OtherSteamOutletSpecVolume," +
                    "ShutOffSteamOutletSpecVolume," +
                    "MaxSprayWaterFlowRate," +
                    "NormSprayWaterFlowRate," +
                    "MinSprayWaterFlowRate," +
                    "OtherSprayWaterFlowRate," +
                    "ShutOffSprayWaterFlowRate," +
                    "MaxSprayWaterPressure," +
                    "NormSprayWaterPressure," +
                    "MinSprayWaterPressure," +
                    "OtherSprayWaterPressure," +
                    "ShutOffSprayWaterPressure," +
                    "MaxWaterInletTemp," +
                    "NormWaterInletTemp," +
                    "MinWaterInletTemp," +
                    "OtherWaterInletTemp," +
                    "ShutOffWaterInletTemp," +
                    "MaxWaterSpecificGravity," +
                    "NormWaterSpecificGravity," +
                    "MinWaterSpecificGravity," +
                    "OtherWaterSpecificGravity," +
                    "ShutOffWaterSpecificGravity," +
                    "WaterSpecificGravityUOM," +
                    "MaxWaterRequiredCv," +
                    "NormWaterRequiredCV," +
                    "MinWaterRequiredCV," +
                    "OtherWaterRequiredCV," +
                    "ShutOffWaterRequiredCV," +
                    "WaterRatedCv," +
                    "MaxWaterVelocity," +
                    "NormWaterVelocity," +
                    "MinWaterVelocity," +
                    "OtherWaterVelocity," +
                    "ShutOffWaterVelocity," +
                    "MaxFlowCondition," +
                    "NormFlowCondition," +
                    "MinFlowCondition," +
                    "OtherFlowCondition," +
                    "ShutOffFlowCondition," +
                    "Warning1,Warning2,Warning3,Warning4,Warning5," +
                    "Recommendation1,Recommendation2,Recommendation3,Recommendation4,Recommendation5," +
                    "SprayWaterContingency," +
                    "MaxSteamInEnthalpy,NormSteamInEnthalpy,MinSteamInEnthalpy,OtherSteamInEnthalpy,ShutOffSteamInEnthalpy," +
                    "MaxSteamOutEnthalpy,NormSteamOutEnthalpy,MinSteamOutEnthalpy,OtherSteamOutEnthalpy,ShutOffSteamOutEnthalpy," +
                    "MaxSwEnthalpy,NormSwEnthalpy,MinSwEnthalpy,OtherSwEnthalpy,ShutOffSwEnthalpy," +
                    "MinSteamInletVelocity,NormSteamInletVelocity,MaxSteamInletVelocity,OtherSteamInletVelocity,ShutOffSteamInletVelocity," +
                    "MinSteamOutletVelocity,NormSteamOutletVelocity,MaxSteamOutletVelocity,OtherSteamOutletVelocity,ShutOffSteamOutletVelocity," +
                    "MinSteamBodyVelocity,NormSteamBodyVelocity,MaxSteamBodyVelocity,OtherSteamBodyVelocity,ShutOffSteamBodyVelocity," +
                    "MaxMachNumber,NormMachNumber,MinMachNumber,OtherMachNumber,ShutOffMachNumber," +
                    "MaxSteamVelocitywithLiner,NormSteamVelocitywithLiner,MinSteamVelocitywithLiner,OtherSteamVelocitywithLiner,ShutOffSteamVelocitywithLiner)" +
                    "Values(" + iLineIndexId.ToString() + "," + iLineID.ToString() + ",0, " +
                    "@MaxSteamInletFlowRate, @NormSteamInletFlowRate, @MinSteamInletFlowRate, @OtherSteamInletFlowRate, @ShutOffSteamInletFlowRate, " +
                    "@SteamFlowRateUOM, " +
                    "@MaxSteamInletPress, @NormSteamInletPress, @MinSteamInletPress, @OtherSteamInletPress, @ShutOffSteamInletPress, " +
                    "@SteamInletPressUOM, " +
                    "@MaxSteamInletTemp, @NormSteamInletTemp, @MinSteamInletTemp, @OtherSteamInletTemp, @ShutOffSteamInletTemp, " +
                    "@TempUOM, " +
                    "@MaxSaturatedTemp, @NormSaturatedTemp, @MinSaturatedTemp, @OtherSaturatedTemp, @ShutOffSaturatedTemp, " +
                    "@MaxSteamInletSpecVolume, @NormSteamInletSpecVolume, @MinSteamInletSpecVolume, @OtherSteamInletSpecVolume, @ShutOffSteamInletSpecVolume, " +
                    "@SteamInletSpecVolumeUOM, " +
                    "@MaxSteamOutletFlowRate, @NormSteamOutletFlowRate, @MinSteamOutletFlowRate, @OtherSteamOutletFlowRate, @ShutOffSteamOutletFlowRate, " +
                    "@MaxSteamOutletTemp, @NormSteamOutletTemp, @MinSteamOutletTemp, @OtherSteamOutletTemp, @ShutOffSteamOutletTemp, " +
                    "@MaxSteamOutletTempDiff, @NormSteamOutletTempDiff, @MinSteamOutletTempDiff, @OtherSteamOutletTempDiff, @ShutOffSteamOutletTempDiff, " +
                    "@MaxSteamOutletSpecVolume, @NormSteamOutletSpecVolume, @MinSteamOutletSpecVolume, @OtherSteamOutletSpecVolume, @ShutOffSteamOutletSpecVolume, " +
                    "@MaxSprayWaterFlowRate, @NormSprayWaterFlowRate, @MinSprayWaterFlowRate, @OtherSprayWaterFlowRate, @ShutOffSprayWaterFlowRate, " +
                    "@MaxSprayWaterPressure, @NormSprayWaterPressure, @MinSprayWaterPressure, @OtherSprayWaterPressure, @ShutOffSprayWaterPressure, " +
                    "@MaxWaterInletTemp, @NormWaterInletTemp, @MinWaterInletTemp, @OtherWaterInletTemp, @ShutOffWaterInletTemp, " +
                    "@MaxWaterSpecificGravity, @NormWaterSpecificGravity, @MinWaterSpecificGravity, @OtherWaterSpecificGravity, @ShutOffWaterSpecificGravity, " +
                    "@WaterSpecificGravityUOM, " +
                    "@MaxWaterRequiredCv, @NormWaterRequiredCV, @MinWaterRequiredCV, @OtherWaterRequiredCV, @ShutOffWaterRequiredCV, " +
                    "@WaterRatedCv, " +
                    "@MaxWaterVelocity, @NormWaterVelocity, @MinWaterVelocity, @OtherWaterVelocity, @ShutOffWaterVelocity, " +
                    "@MaxFlowCondition, @NormFlowCondition, @MinFlowCondition, @OtherFlowCondition, @ShutOffFlowCondition, " +
                    "@Warning1, @Warning2, @Warning3, @Warning4, @Warning5, " +
                    "'Recomnd1','Recomnd2','Recomnd3','Recomnd4','Recomnd5', " +
                    "@SprayWaterContingency, " +
                    "@MaxSteamInEnthalpy, @NormSteamInEnthalpy, @MinSteamInEnthalpy, @OtherSteamInEnthalpy, @ShutOffSteamInEnthalpy, " +
                    "@MaxSteamOutEnthalpy, @NormSteamOutEnthalpy, @MinSteamOutEnthalpy, @OtherSteamOutEnthalpy, @ShutOffSteamOutEnthalpy, " +
                    "@MaxSwEnthalpy, @NormSwEnthalpy, @MinSwEnthalpy, @OtherSwEnthalpy, @ShutOffSwEnthalpy, " +
                    "@MinSteamInletVelocity, @NormSteamInletVelocity, @MaxSteamInletVelocity, @OtherSteamInletVelocity, @ShutOffSteamInletVelocity, " +
                    "@MinSteamOutletVelocity, @NormSteamOutletVelocity, @MaxSteamOutletVelocity, @OtherSteamOutletVelocity, @ShutOffSteamOutletVelocity, " +
                    "@MinSteamBodyVelocity, @NormSteamBodyVelocity, @MaxSteamBodyVelocity, @OtherSteamBodyVelocity, @ShutOffSteamBodyVelocity, " +
                    "@MaxMachNumber, @NormMachNumber, @MinMachNumber, @OtherMachNumber, @ShutOffMachNumber, " +
                    "@MaxSteamVelocitywithLiner, @NormSteamVelocitywithLiner, @MinSteamVelocitywithLiner, @OtherSteamVelocitywithLiner, @ShutOffSteamVelocitywithLiner)";

                // Only the first row is used. If the table has no rows, Rows[0] throws and the
                // method returns false. If no table has that name, the collection indexer gives
                // null and reading Rows throws, with the same result.
                DataRow drServiceCondition = dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition].Rows[0];

                // Numeric rule: a value that is empty or only spaces becomes SQL NULL, and a NULL
                // column does too because DBNull converts to an empty string. Any other value is
                // passed as the untrimmed string, so " 12.5 " is sent with its spaces.
                string[] sNumericColumns = new string[] {
                    "MaxSteamInletFlowRate", "NormSteamInletFlowRate", "MinSteamInletFlowRate", "OtherSteamInletFlowRate", "ShutOffSteamInletFlowRate",
                    "MaxSteamInletPress", "NormSteamInletPress", "MinSteamInletPress", "OtherSteamInletPress", "ShutOffSteamInletPress",
                    "MaxSteamInletTemp", "NormSteamInletTemp", "MinSteamInletTemp", "OtherSteamInletTemp", "ShutOffSteamInletTemp",
                    "MaxSaturatedTemp", "NormSaturatedTemp", "MinSaturatedTemp", "OtherSaturatedTemp", "ShutOffSaturatedTemp",
                    "MaxSteamInletSpecVolume", "NormSteamInletSpecVolume", "MinSteamInletSpecVolume", "OtherSteamInletSpecVolume", "ShutOffSteamInletSpecVolume",
                    "MaxSteamOutletFlowRate", "NormSteamOutletFlowRate", "MinSteamOutletFlowRate", "OtherSteamOutletFlowRate", "ShutOffSteamOutletFlowRate",
                    "MaxSteamOutletTemp", "NormSteamOutletTemp", "MinSteamOutletTemp", "OtherSteamOutletTemp", "ShutOffSteamOutletTemp",
                    "MaxSteamOutletTempDiff", "NormSteamOutletTempDiff", "MinSteamOutletTempDiff", "OtherSteamOutletTempDiff", "ShutOffSteamOutletTempDiff",
                    "MaxSteamOutletSpecVolume", "NormSteamOutletSpecVolume", "MinSteamOutletSpecVolume", "OtherSteamOutletSpecVolume", "ShutOffSteamOutletSpecVolume",
                    "MaxSprayWaterFlowRate", "NormSprayWaterFlowRate", "MinSprayWaterFlowRate", "OtherSprayWaterFlowRate", "ShutOffSprayWaterFlowRate",
                    "MaxSprayWaterPressure", "NormSprayWaterPressure", "MinSprayWaterPressure", "OtherSprayWaterPressure", "ShutOffSprayWaterPressure",
                    "MaxWaterInletTemp", "NormWaterInletTemp", "MinWaterInletTemp", "OtherWaterInletTemp", "ShutOffWaterInletTemp",
                    "MaxWaterSpecificGravity", "NormWaterSpecificGravity", "MinWaterSpecificGravity", "OtherWaterSpecificGravity", "ShutOffWaterSpecificGravity",
                    "WaterRatedCv",
                    "MaxWaterVelocity", "NormWaterVelocity", "MinWaterVelocity", "OtherWaterVelocity", "ShutOffWaterVelocity",
                    "MaxSteamInEnthalpy", "NormSteamInEnthalpy", "MinSteamInEnthalpy", "OtherSteamInEnthalpy", "ShutOffSteamInEnthalpy",
                    "MaxSteamOutEnthalpy", "NormSteamOutEnthalpy", "MinSteamOutEnthalpy", "OtherSteamOutEnthalpy", "ShutOffSteamOutEnthalpy",
                    "MaxSwEnthalpy", "NormSwEnthalpy", "MinSwEnthalpy", "OtherSwEnthalpy", "ShutOffSwEnthalpy",
                    "MinSteamInletVelocity", "NormSteamInletVelocity", "MaxSteamInletVelocity", "OtherSteamInletVelocity", "ShutOffSteamInletVelocity",
                    "MinSteamOutletVelocity", "NormSteamOutletVelocity", "MaxSteamOutletVelocity", "OtherSteamOutletVelocity", "ShutOffSteamOutletVelocity",
                    "MinSteamBodyVelocity", "NormSteamBodyVelocity", "MaxSteamBodyVelocity", "OtherSteamBodyVelocity", "ShutOffSteamBodyVelocity",
                    "MaxSteamVelocitywithLiner", "NormSteamVelocitywithLiner", "MinSteamVelocitywithLiner", "OtherSteamVelocitywithLiner", "ShutOffSteamVelocitywithLiner" };

                // Required Cv columns follow the numeric rule, and a trimmed value of exactly
                // "NaN" also becomes NULL. The comparison is case-sensitive, so "nan" is passed
                // through as text.
                string[] sRequiredCvColumns = new string[] {
                    "MaxWaterRequiredCv", "NormWaterRequiredCV", "MinWaterRequiredCV", "OtherWaterRequiredCV", "ShutOffWaterRequiredCV" };

                // Text rule: the value is always sent trimmed and never as NULL. A NULL or blank
                // column arrives as an empty string, and " psig " arrives as "psig".
                string[] sTextColumns = new string[] {
                    "SteamFlowRateUOM", "SteamInletPressUOM", "TempUOM", "SteamInletSpecVolumeUOM", "WaterSpecificGravityUOM",
                    "MaxFlowCondition", "NormFlowCondition", "MinFlowCondition", "OtherFlowCondition", "ShutOffFlowCondition",
                    "Warning1", "Warning2", "Warning3", "Warning4", "Warning5",
                    "MaxMachNumber", "NormMachNumber", "MinMachNumber", "OtherMachNumber", "ShutOffMachNumber" };

                // Parameters left on the shared cmd by an earlier statement would sit ahead of
                // these and push every value one slot out of line with its placeholder.
                cmd.Parameters.Clear();

                // Jet binds parameters by position, not by name, so they are added in the order
                // their placeholders stand in the SQL text, each by its column's rule.
                foreach (System.Text.RegularExpressions.Match mParam in System.Text.RegularExpressions.Regex.Matches(sql, @"@(\w+)"))
                {
                    // For the match "@MaxSteamInletFlowRate", Groups[1] is
                    // "MaxSteamInletFlowRate". That name both reads the row and picks the rule,
                    // while mParam.Value keeps the @ and becomes the parameter name.
                    string sColumn = mParam.Groups[1].Value;
                    // Array.IndexOf compares case-sensitively, so a new placeholder must be
                    // spelled exactly as in one of the three lists. Otherwise it falls to the
                    // final branch and gets the spray water fallback. With the current SQL only
                    // @SprayWaterContingency reaches that branch. The quoted Recommendation
                    // literals have no @ and get no parameter.
                    if (Array.IndexOf(sNumericColumns, sColumn) >= 0)
                        AddDshParameter(mParam.Value, drServiceCondition[sColumn].ToString().Trim() == string.Empty ? (object)DBNull.Value : drServiceCondition[sColumn].ToString());
                    else if (Array.IndexOf(sRequiredCvColumns, sColumn) >= 0)
                        AddDshParameter(mParam.Value, (drServiceCondition[sColumn].ToString().Trim() == string.Empty || drServiceCondition[sColumn].ToString().Trim() == "NaN") ? (object)DBNull.Value : drServiceCondition[sColumn].ToString());
                    else if (Array.IndexOf(sTextColumns, sColumn) >= 0)
                        AddDshParameter(mParam.Value, drServiceCondition[sColumn].ToString().Trim());
                    // SprayWaterContingency: only an exactly empty value, which also covers a NULL
                    // column, falls back to the global spray water default. A value made only of
                    // spaces is stored as it is.
                    else
                        AddDshParameter(mParam.Value, drServiceCondition[sColumn].ToString() == "" ? clsGlobalVariables.objclsGlobalVariables.G_sSprayWater : drServiceCondition[sColumn].ToString());
                }

                // The text is assigned only after the parameter list is complete. The two ids and
                // the fixed Revision are already inlined in it.
                cmd.CommandText = sql;
                // Exactly one affected row counts as saved. Any other count leaves bSave false
                // even though the statement has run.
                if (cmd.ExecuteNonQuery() == 1)
                    bSave = true;
                else
                    bSave = false;
            }
            catch (System.Exception)
            {
                // bSave is shared state, so it is set explicitly here and the method never returns
                // a value left over from an earlier call.
                bSave = false;
            }
            finally
            {
                // Runs on success and failure alike, so the next statement built on cmd starts
                // with no parameters. CommandText still holds this INSERT until it is replaced.
                if (cmd != null)
                    cmd.Parameters.Clear();
            }

            // The returned value is also left in bSave for other members of the class to read.
            return bSave;
        }

        /// <summary>
        /// Appends one parameter to the shared cmd, so the order of calls sets the order of values.
        /// CreateParameter comes from cmd itself, so the parameter matches whatever provider cmd
        /// belongs to, and this code needs no provider-specific class.
        /// </summary>
        private void AddDshParameter(string sName, object oValue)
        {
            // Values arrive as strings or DBNull, and no DbType is set, so the type is left to the
            // provider to infer from the value.
            IDbDataParameter param = cmd.CreateParameter();
            param.ParameterName = sName;
            // A null value is sent as DBNull.Value, which ADO.NET uses for SQL NULL. Such a null
            // can come from an unset G_sSprayWater.
            param.Value = oValue ?? DBNull.Value;
            cmd.Parameters.Add(param);
        }

    }
}
