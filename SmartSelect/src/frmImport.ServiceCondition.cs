/*
 * Copies the service-condition rows of selected line items from an in-memory DataTable into a
 * named database table, one SQL INSERT per row. LoadSERVICECONDITION filters the rows by
 * LineIndexId and builds each statement by hand. Three local helpers format each value as a
 * numeric literal, a quoted text literal or a flag, with IsSqlNumber deciding what counts as a
 * number. Each value's position must match the column list taken from the sColumns array. The
 * statements run through the form's shared connection and transaction, and the method stops at the
 * first insert that does not report exactly one affected row.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using SmartSelect.Classes;

namespace SmartSelect
{
	public partial class frmImport : C1.Win.C1Ribbon.C1RibbonForm
	{
		#region "Recommendation"
		/// <summary>
		/// Tells whether a string can be written unquoted as a numeric literal, parsing with the
		/// invariant culture so that "12.5" passes while a comma decimal such as "12,5" or a
		/// grouped "1,000" fails. NumberStyles.Float allows a sign, surrounding spaces, a decimal
		/// point and an exponent such as "1e3".
		/// </summary>
		private static bool IsSqlNumber(string sValue)
		{
			double d;
			return double.TryParse(sValue, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
		}

		/// <summary>
		/// Inserts one row into sTableName for each dtSerCond row whose LineIndexId appears in
		/// sSelLineItem, giving each the new ids iNewLineIndexId and the line id held in
		/// iNewLineId. It returns false as soon as an executed insert does not affect exactly one
		/// row, and true otherwise, including when no row matches.
		/// </summary>
		private bool LoadSERVICECONDITION(DataTable dtSerCond, string sSelLineItem, int iResGuid, int iNewLid, string sTableName, int iNewLineIndexId)
		{
			// sSelLineItem is placed inside a DataTable filter expression as it stands, so it must
			// be a comma-separated list the expression parser accepts, e.g. "3,7" gives
			// "LineIndexId in(3,7)".
			string sQ = "LineIndexId" + " in(" + sSelLineItem + ")";
			DataRow[] temp = dtSerCond.Select(sQ);

			// The order of these names sets the order of the INSERT column list, and the value
			// expression built below follows the same order position by position. Adding, removing
			// or moving a name here needs the same change there, or values land in the wrong
			// columns.
			string[] sColumns = new string[] {
				"LineIndexId", "LineId", "Revision", "IsOrificePlate",
				"MinFlowRate", "NormFlowRate", "MaxFlowRate", "OtherFlowRate", "ShutOffFlowRate", "FlowRateUOM",
				"MinInletPress", "NormInletPress", "MaxInletPress", "OtherInletPress", "ShutOffInletPress", "InletPressUOM",
				"MinOutletPress", "NormOutletPress", "MaxOutletPress", "OtherOutletPress", "ShutOffOutletPress", "OutletPressUOM",
				"MinPressDrop", "NormPressDrop", "MaxPressDrop", "OtherPressDrop", "ShutOffPressDrop", "PressDropUOM",
				"MinServiceTemp", "NormServiceTemp", "MaxServiceTemp", "OtherServiceTemp", "ShutOffServiceTemp", "TempUOM",
				"MinVapourPress", "NormVapourPress", "MaxVapourPress", "OtherVapourPress", "ShutOffVapourPress", "VapourPressUOM",
				"MinSpecificHeat", "NormSpecificHeat", "MaxSpecificHeat", "OtherSpecificHeat", "ShutOffSpecificHeat",
				"MinCriticalPress", "NormCriticalPress", "MaxCriticalPress", "OtherCriticalPress", "ShutOffCriticalPress", "CriticalPressUOM",
				"MinViscosity", "NormViscosity", "MaxViscosity", "OtherViscosity", "ShutOffViscosity", "ViscosityUOM",
				"MinLiquidGF", "NormLiquidGF", "MaxLiquidGF", "OtherLiquidGF", "ShutOffLiquidGF", "VelocityUOM",
				"MinCompressFactor", "NormCompressFactor", "MaxCompressFactor", "OtherCompressFactor", "ShutOffCompressFactor",
				"MinMolecularWt", "NormMolecularWt", "MaxMolecularWt", "OtherMolecularWt", "ShutOffMolecularWt", "MolecularWtUOM",
				"MinFlowRateTotal", "NormFlowRateTotal", "MaxFlowRateTotal", "OtherFlowRateTotal", "ShutOffFlowRateTotal", "FlowRateTotalUOM",
				"GasDensityUOM",
				"MinFlowCondition", "NormFlowCondition", "MaxFlowCondition", "OtherFlowCondition", "ShutOffFlowCondition",
				"MinRequiredCV", "NormRequiredCV", "MaxRequiredCV", "OtherRequiredCV", "ShutOffRequiredCV",
				"MinRatedCv", "NormRatedCv", "MaxRatedCv", "OtherRatedCv", "ShutOffRatedCv",
				"MinTravel", "NormTravel", "MaxTravel", "OtherTravel", "ShutOffTravel",
				"MinSoundLVL", "NormSoundLVL", "MaxSoundLVL", "OtherSoundLVL", "ShutOffSoundLVL",
				"MinFL", "NormFL", "MaxFL", "OtherFL", "ShutOffFL",
				"MinXT", "NormXT", "MaxXT", "OtherXT", "ShutOffXT",
				"MinCalcVelocity", "NormCalcVelocity", "MaxCalcVelocity", "OtherCalcVelocity", "ShutOffCalcVelocity",
				"Warning1", "Warning2", "Warning3", "Warning4", "Warning5",
				"GasPropertiesType", "FlowRateType",
				"Recommendation1", "Recommendation2", "Recommendation3", "Recommendation4", "Recommendation5",
				"MinActualCavitationNo", "NormActualCavitationNo", "MaxActualCavitationNo", "OtherActualCavitationNo", "ShutOffActualCavitationNo",
				"MinInletVelocity", "NormInletVelocity", "MaxInletVelocity", "OtherInletVelocity", "ShutOffInletVelocity",
				"MinBodyVelocity", "NormBodyVelocity", "MaxBodyVelocity", "OtherBodyVelocity", "ShutOffBodyVelocity",
				"MinOutletVelocity", "NormOutletVelocity", "MaxOutletVelocity", "OtherOutletVelocity", "ShutOffOutletVelocity",
				"MinVelocityLimit", "NormVelocityLimit", "MaxVelocityLimit", "OtherVelocityLimit", "ShutOffVelocityLimit",
				"MinInletSpecVol", "NormInletSpecVol", "MaxInletSpecVol", "OtherInletSpecVol", "ShutOffInletSpecVol", "InletSpecVolUOM",
				"MinOutletTemp", "NormOutletTemp", "MaxOutletTemp", "OtherOutletTemp", "ShutOffOutletTemp",
				"MinMachNo", "NormMachNo", "MaxMachNo", "OtherMachNo", "ShutOffMachNo",
				"MinIsBackPressureUsed", "NormIsBackPressureUsed", "MaxIsBackPressureUsed", "OtherIsBackPressureUsed", "ShutOffIsBackPressureUsed",
				"IsCustomMinVapourPress", "IsCustomNormVapourPress", "IsCustomMaxVapourPress", "IsCustomOtherVapourPress", "IsCustomShutOffVapourPress",
				"IsCustomMinViscosity", "IsCustomNormViscosity", "IsCustomMaxViscosity", "IsCustomOtherViscosity", "IsCustomShutOffViscosity",
				"IsCustomMinLiquidGF", "IsCustomNormLiquidGF", "IsCustomMaxLiquidGF", "IsCustomOtherLiquidGF", "IsCustomShutOffLiquidGF",
				"bNoServiceData",
				"IsCustomMinCompressFactor", "IsCustomNormCompressFactor", "IsCustomMaxCompressFactor", "IsCustomOtherCompressFactor", "IsCustomShutOffCompressFactor",
				"MinOutletSpecVol", "NormOutletSpecVol", "MaxOutletSpecVol", "OtherOutletSpecVol", "ShutOffOutletSpecVol",
				"OrgMinOutletPress", "OrgNormOutletPress", "OrgMaxOutletPress", "OrgOtherOutletPress", "OrgShutOffOutletPress",
				"IsKV", "MinKV", "NormKV", "MaxKV", "OtherKV", "ShutOffKv",
				"MinNoiseMsg", "NormNoiseMsg", "MaxNoiseMsg", "otherNoiseMsg", "ShutoffNoiseMsg",
				"CustomPipeInSch", "CustomPipeOutSch",
				"MinChokeDrop", "MaxChokeDrop", "NormChokeDrop", "OtherChokeDrop", "ChokeDropUOM", "ShutOffChokeDrop"
			};

			// numeric value, or null when empty or not a number
			Func<DataRow, string, string> sNum = (row, name) =>
			{
				// DBNull converts to an empty string here, so a missing value and a non-numeric
				// one both become the unquoted SQL keyword null; for example "42.0" is written as
				// 42.0 and "n/a" as null.
				string v = Convert.ToString(row[name], CultureInfo.InvariantCulture);
				return v != "" && IsSqlNumber(v) ? v : "null";
			};
			// text value with quotes doubled
			Func<DataRow, string, string> sText = (row, name) => row[name].ToString().Replace("'", "''");
			// boolean or numeric flag value, or null when it is neither
			Func<DataRow, string, string> sFlag = (row, name) =>
			{
				// Flags may arrive as booleans or as numbers, so both forms are accepted.
				string v = row[name].ToString();
				bool b;
				// bool.TryParse ignores case and surrounding spaces, so "true" or " TRUE " is
				// written as the literal True; a value such as "1" falls through to the numeric
				// check and is written as 1.
				if (bool.TryParse(v, out b))
					return b.ToString();
				return v != "" && IsSqlNumber(v) ? v : "null";
			};

			// Each matched row produces its own statement. With no matches the loop is skipped and
			// the method returns true without touching the database.
			foreach (DataRow r in temp)
			{
				// iNewLineId is only set from iNewLid when iResGuid is 0; for any other iResGuid
				// the statement uses whatever value iNewLineId already holds.
				if (iResGuid == 0)
				{
					iNewLineId = iNewLid;
				}

				// Each name is resolved through the DataTable's column collection, which falls
				// back to a case-insensitive match, so the emitted spelling is the DataTable's
				// own; a name the table lacks gives a null column here and this line throws.
				string sColumnList = string.Join(",", Array.ConvertAll(sColumns, c => dtSerCond.Columns[c].ColumnName));

				// The first three values are the new LineIndexId, the line id and a Revision of 0,
				// so imported rows start at revision 0 whatever the source row held. Text helpers
				// are wrapped in single quotes here, while sNum and sFlag output stays unquoted.
				// An empty FlowRateType is written as the quoted text null rather than an SQL
				// NULL. An empty IsKV is written as False. The choke-drop values follow their
				// column order Min, Max, Norm, Other, UOM, ShutOff.
				sInsert = "INSERT INTO " + sTableName + " (" + sColumnList + ") VALUES (" +
					iNewLineIndexId.ToString() + "," + iNewLineId.ToString() + "," + 0.ToString() + "," + sFlag(r, "IsOrificePlate") + "," +
					sNum(r, "MinFlowRate") + "," + sNum(r, "NormFlowRate") + "," + sNum(r, "MaxFlowRate") + "," + sNum(r, "OtherFlowRate") + "," + sNum(r, "ShutOffFlowRate") + ",'" + sText(r, "FlowRateUOM") + "'," +
					sNum(r, "MinInletPress") + "," + sNum(r, "NormInletPress") + "," + sNum(r, "MaxInletPress") + "," + sNum(r, "OtherInletPress") + "," + sNum(r, "ShutOffInletPress") + ",'" + sText(r, "InletPressUOM") + "'," +
					sNum(r, "MinOutletPress") + "," + sNum(r, "NormOutletPress") + "," + sNum(r, "MaxOutletPress") + "," + sNum(r, "OtherOutletPress") + "," + sNum(r, "ShutOffOutletPress") + ",'" + sText(r, "OutletPressUOM") + "'," +
					sNum(r, "MinPressDrop") + "," + sNum(r, "NormPressDrop") + "," + sNum(r, "MaxPressDrop") + "," + sNum(r, "OtherPressDrop") + "," + sNum(r, "ShutOffPressDrop") + ",'" + sText(r, "PressDropUOM") + "'," +
					sNum(r, "MinServiceTemp") + "," + sNum(r, "NormServiceTemp") + "," + sNum(r, "MaxServiceTemp") + "," + sNum(r, "OtherServiceTemp") + "," + sNum(r, "ShutOffServiceTemp") + ",'" + sText(r, "TempUOM") + "'," +
					sNum(r, "MinVapourPress") + "," + sNum(r, "NormVapourPress") + "," + sNum(r, "MaxVapourPress") + "," + sNum(r, "OtherVapourPress") + "," + sNum(r, "ShutOffVapourPress") + ",'" + sText(r, "VapourPressUOM") + "'," +
					sNum(r, "MinSpecificHeat") + "," + sNum(r, "NormSpecificHeat") + "," + sNum(r, "MaxSpecificHeat") + "," + sNum(r, "OtherSpecificHeat") + "," + sNum(r, "ShutOffSpecificHeat") + "," +
					sNum(r, "MinCriticalPress") + "," + sNum(r, "NormCriticalPress") + "," + sNum(r, "MaxCriticalPress") + "," + sNum(r, "OtherCriticalPress") + "," + sNum(r, "ShutOffCriticalPress") + ",'" + sText(r, "CriticalPressUOM") + "'," +
					sNum(r, "MinViscosity") + "," + sNum(r, "NormViscosity") + "," + sNum(r, "MaxViscosity") + "," + sNum(r, "OtherViscosity") + "," + sNum(r, "ShutOffViscosity") + ",'" + sText(r, "ViscosityUOM") + "'," +
					sNum(r, "MinLiquidGF") + "," + sNum(r, "NormLiquidGF") + "," + sNum(r, "MaxLiquidGF") + "," + sNum(r, "OtherLiquidGF") + "," + sNum(r, "ShutOffLiquidGF") + ",'" + sText(r, "VelocityUOM") + "'," +
					sNum(r, "MinCompressFactor") + "," + sNum(r, "NormCompressFactor") + "," + sNum(r, "MaxCompressFactor") + "," + sNum(r, "OtherCompressFactor") + "," + sNum(r, "ShutOffCompressFactor") + "," +
					sNum(r, "MinMolecularWt") + "," + sNum(r, "NormMolecularWt") + "," + sNum(r, "MaxMolecularWt") + "," + sNum(r, "OtherMolecularWt") + "," + sNum(r, "ShutOffMolecularWt") + ",'" + sText(r, "MolecularWtUOM") + "'," +
					sNum(r, "MinFlowRateTotal") + "," + sNum(r, "NormFlowRateTotal") + "," + sNum(r, "MaxFlowRateTotal") + "," + sNum(r, "OtherFlowRateTotal") + "," + sNum(r, "ShutOffFlowRateTotal") + ",'" + sText(r, "FlowRateTotalUOM") + "','" +
					sText(r, "GasDensityUOM") + "','" +
					sText(r, "MinFlowCondition") + "','" + sText(r, "NormFlowCondition") + "','" + sText(r, "MaxFlowCondition") + "','" + sText(r, "OtherFlowCondition") + "','" + sText(r, "ShutOffFlowCondition") + "'," +
					sNum(r, "MinRequiredCV") + "," + sNum(r, "NormRequiredCV") + "," + sNum(r, "MaxRequiredCV") + "," + sNum(r, "OtherRequiredCV") + "," + sNum(r, "ShutOffRequiredCV") + "," +
					sNum(r, "MinRatedCv") + "," + sNum(r, "NormRatedCv") + "," + sNum(r, "MaxRatedCv") + "," + sNum(r, "OtherRatedCv") + "," + sNum(r, "ShutOffRatedCv") + ",'" +
					sText(r, "MinTravel") + "','" + sText(r, "NormTravel") + "','" + sText(r, "MaxTravel") + "','" + sText(r, "OtherTravel") + "','" + sText(r, "ShutOffTravel") + "','" +
					sText(r, "MinSoundLVL") + "','" + sText(r, "NormSoundLVL") + "','" + sText(r, "MaxSoundLVL") + "','" + sText(r, "OtherSoundLVL") + "','" + sText(r, "ShutOffSoundLVL") + "'," +
					sNum(r, "MinFL") + "," + sNum(r, "NormFL") + "," + sNum(r, "MaxFL") + "," + sNum(r, "OtherFL") + "," + sNum(r, "ShutOffFL") + "," +
					sNum(r, "MinXT") + "," + sNum(r, "NormXT") + "," + sNum(r, "MaxXT") + "," + sNum(r, "OtherXT") + "," + sNum(r, "ShutOffXT") + ",'" +
					sText(r, "MinCalcVelocity") + "','" + sText(r, "NormCalcVelocity") + "','" + sText(r, "MaxCalcVelocity") + "','" + sText(r, "OtherCalcVelocity") + "','" + sText(r, "ShutOffCalcVelocity") + "','" +
					sText(r, "Warning1") + "','" + sText(r, "Warning2") + "','" + sText(r, "Warning3") + "','" + sText(r, "Warning4") + "','" + sText(r, "Warning5") + "'," +
					sNum(r, "GasPropertiesType") + ",'" + (r["FlowRateType"].ToString() != "" ? sText(r, "FlowRateType") : "null") + "','" +
					sText(r, "Recommendation1") + "','" + sText(r, "Recommendation2") + "','" + sText(r, "Recommendation3") + "','" + sText(r, "Recommendation4") + "','" + sText(r, "Recommendation5") + "'," +
					sNum(r, "MinActualCavitationNo") + "," + sNum(r, "NormActualCavitationNo") + "," + sNum(r, "MaxActualCavitationNo") + "," + sNum(r, "OtherActualCavitationNo") + "," + sNum(r, "ShutOffActualCavitationNo") + "," +
					sNum(r, "MinInletVelocity") + "," + sNum(r, "NormInletVelocity") + "," + sNum(r, "MaxInletVelocity") + "," + sNum(r, "OtherInletVelocity") + "," + sNum(r, "ShutOffInletVelocity") + "," +
					sNum(r, "MinBodyVelocity") + "," + sNum(r, "NormBodyVelocity") + "," + sNum(r, "MaxBodyVelocity") + "," + sNum(r, "OtherBodyVelocity") + "," + sNum(r, "ShutOffBodyVelocity") + "," +
					sNum(r, "MinOutletVelocity") + "," + sNum(r, "NormOutletVelocity") + "," + sNum(r, "MaxOutletVelocity") + "," + sNum(r, "OtherOutletVelocity") + "," + sNum(r, "ShutOffOutletVelocity") + "," +
					sNum(r, "MinVelocityLimit") + "," + sNum(r, "NormVelocityLimit") + "," + sNum(r, "MaxVelocityLimit") + "," + sNum(r, "OtherVelocityLimit") + "," + sNum(r, "ShutOffVelocityLimit") + "," +
					sNum(r, "MinInletSpecVol") + "," + sNum(r, "NormInletSpecVol") + "," + sNum(r, "MaxInletSpecVol") + "," + sNum(r, "OtherInletSpecVol") + "," + sNum(r, "ShutOffInletSpecVol") + ",'" + sText(r, "InletSpecVolUOM") + "'," +
					sNum(r, "MinOutletTemp") + "," + sNum(r, "NormOutletTemp") + "," + sNum(r, "MaxOutletTemp") + "," + sNum(r, "OtherOutletTemp") + "," + sNum(r, "ShutOffOutletTemp") + ",'" +
					sText(r, "MinMachNo") + "','" + sText(r, "NormMachNo") + "','" + sText(r, "MaxMachNo") + "','" + sText(r, "OtherMachNo") + "','" + sText(r, "ShutOffMachNo") + "'," +
					sFlag(r, "MinIsBackPressureUsed") + "," + sFlag(r, "NormIsBackPressureUsed") + "," + sFlag(r, "MaxIsBackPressureUsed") + "," + sFlag(r, "OtherIsBackPressureUsed") + "," + sFlag(r, "ShutOffIsBackPressureUsed") + "," +
					sFlag(r, "IsCustomMinVapourPress") + "," + sFlag(r, "IsCustomNormVapourPress") + "," + sFlag(r, "IsCustomMaxVapourPress") + "," + sFlag(r, "IsCustomOtherVapourPress") + "," + sFlag(r, "IsCustomShutOffVapourPress") + "," +
					sFlag(r, "IsCustomMinViscosity") + "," + sFlag(r, "IsCustomNormViscosity") + "," + sFlag(r, "IsCustomMaxViscosity") + "," + sFlag(r, "IsCustomOtherViscosity") + "," + sFlag(r, "IsCustomShutOffViscosity") + "," +
					sFlag(r, "IsCustomMinLiquidGF") + "," + sFlag(r, "IsCustomNormLiquidGF") + "," + sFlag(r, "IsCustomMaxLiquidGF") + "," + sFlag(r, "IsCustomOtherLiquidGF") + "," + sFlag(r, "IsCustomShutOffLiquidGF") + "," +
					sFlag(r, "bNoServiceData") + "," +
					sFlag(r, "IsCustomMinCompressFactor") + "," + sFlag(r, "IsCustomNormCompressFactor") + "," + sFlag(r, "IsCustomMaxCompressFactor") + "," + sFlag(r, "IsCustomOtherCompressFactor") + "," + sFlag(r, "IsCustomShutOffCompressFactor") + "," +
					sNum(r, "MinOutletSpecVol") + "," + sNum(r, "NormOutletSpecVol") + "," + sNum(r, "MaxOutletSpecVol") + "," + sNum(r, "OtherOutletSpecVol") + "," + sNum(r, "ShutOffOutletSpecVol") + "," +
					sNum(r, "OrgMinOutletPress") + "," + sNum(r, "OrgNormOutletPress") + "," + sNum(r, "OrgMaxOutletPress") + "," + sNum(r, "OrgOtherOutletPress") + "," + sNum(r, "OrgShutOffOutletPress") + "," +
					(r["IsKV"].ToString() != "" ? sFlag(r, "IsKV") : "False") + "," +
					sNum(r, "MinKV") + "," + sNum(r, "NormKV") + "," + sNum(r, "MaxKV") + "," + sNum(r, "OtherKV") + "," + sNum(r, "ShutOffKv") + ",'" +
					sText(r, "MinNoiseMsg") + "','" + sText(r, "NormNoiseMsg") + "','" + sText(r, "MaxNoiseMsg") + "','" + sText(r, "otherNoiseMsg") + "','" + sText(r, "ShutoffNoiseMsg") + "','" +
					sText(r, "CustomPipeInSch") + "','" + sText(r, "CustomPipeOutSch") + "'," +
					sNum(r, "MinChokeDrop") + "," + sNum(r, "MaxChokeDrop") + "," + sNum(r, "NormChokeDrop") + "," + sNum(r, "OtherChokeDrop") + ",'" + sText(r, "ChokeDropUOM") + "'," +
					sNum(r, "ShutOffChokeDrop") + ")";

				// Only an iResGuid of 0 or -1 executes the statement; any other value builds
				// sInsert for each row but inserts nothing, and the method still returns true.
				if (iResGuid == 0 || iResGuid == -1)
				{
					sQuery = sInsert;
					// Rows inserted before a failing one stay within objTrans; this method only
					// reports the failure and leaves the remaining matched rows unprocessed.
					if (clsObjectClass.objCommon.ExecuteQuery(sQuery, conn, objTrans) != 1)
						return false;
				}
			}
			// Reached when every executed insert affected one row, or when nothing was executed.
			return true;
		}

		#endregion
	}
}
