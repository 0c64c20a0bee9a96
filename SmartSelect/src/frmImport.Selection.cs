/*
 * Copies chosen rows of an in-memory DataTable into a database table, one literal INSERT statement
 * per row, run through objCommon.ExecuteQuery on the form's conn and objTrans. LoadSelection picks
 * rows by LineIndexid and lowers each row's status marks inside the DataTable itself. It then
 * resolves a parent id and a line counter through GetChildParentId and GetNewLineIdCounter and
 * builds the statement, sending numeric and flag columns through SqlNumber and quoting text
 * columns with doubled apostrophes. It shares state with the rest of the form through the fields
 * iNewLineId, sInsert, sQuery and objUpgrade. The caller must set up the connection and
 * transaction beforehand and decides whether to commit, and both a false result and a
 * FormatException from SqlNumber leave earlier inserts pending in that transaction.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using C1.Win.C1Ribbon;

namespace SmartSelect
{
    public partial class frmImport : C1RibbonForm
    {
        #region "Private Methods"

        /// <summary>
        /// Returns the text unchanged so it can be placed unquoted in the SQL, but only if it reads
        /// as an invariant-culture number (for example "12", "-3.5" or "1E3") or as a bool literal
        /// such as "True" or "false". Anything else, including "" and "1,000", throws
        /// FormatException, so callers must map empty values to null themselves before calling.
        /// </summary>
        private static string SqlNumber(string sValue)
        {
            // The parsed number itself is never used; only whether the parse succeeds matters, and
            // the method hands back the caller's own text. So "1E3" reaches the SQL as 1E3, not
            // 1000, and a value with leading or trailing spaces, which NumberStyles.Float allows,
            // keeps those spaces inside the statement.
            double dValue;
            // bool.TryParse ignores case and surrounding whitespace, and again the text is
            // returned rather than the parsed value, so the word itself, such as True, ends up
            // unquoted in the SQL instead of 1 or 0. The double test runs first, so "1" and "0"
            // are accepted as numbers before the bool test is reached.
            bool bValue;
            // NumberStyles.Float allows a sign, a decimal point, an exponent and surrounding
            // whitespace, but no thousands separators. The invariant culture makes "." the decimal
            // mark whatever the machine's regional settings are.
            if (double.TryParse(sValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue) || bool.TryParse(sValue, out bValue))
                return sValue;
            // The throw ends the import loop in LoadSelection at the current row. Rows already
            // inserted stay in objTrans for the caller to commit or roll back.
            throw new FormatException("Invalid numeric value: " + sValue);
        }

        /// <summary>
        /// Writes one INSERT into sTableName for each row of dtSelection whose LineIndexid is in
        /// sSelLineItem, using conn and objTrans. It returns false as soon as one insert reports -1
        /// and true once every matched row is written. If no row matches, nothing is written and it
        /// returns true.
        /// </summary>
        private bool LoadSelection(DataTable dtSelection, string sSelLineItem, int iResGuid, int iNewLid, string sTableName, string sNewDescription, int iNewLineIndexId, string sLineItemGUID)
        {
            // This stays 0 for every row and is the value written to the Revision column.
            int iTempValveSizeId = 0;
            // Holds the result of GetNewLineIdCounter for the current row and is written to the
            // LineItemCounter column, not to ParentLineId. The starting 0 is never written,
            // because each pass assigns it before the insert is built.
            int iTempParentLineId = 0;
            // Builds a DataTable filter expression. For example, sSelLineItem "4,7,9" gives
            // "LineIndexid in(4,7,9)", so the caller must pass a comma-separated list of values
            // that are valid in the expression syntax.
            string sCol = "LineIndexid" + " in(" + sSelLineItem + ")";
            // This is declared outside the loop, so when iResGuid is not 0 every row keeps
            // whatever description was set before, which is "" on the first row.
            string sDesc = "";
            // Select with only a filter expression returns an array of the current rows, so rows
            // marked Deleted are left out, and the edits and AcceptChanges calls inside the loop
            // do not disturb the iteration. Each matched row gets one insert attempt, in array
            // order, until a -1 result or an exception ends the loop. Repeated ids in
            // sSelLineItem, such as "4,4", do not repeat a row, because the filter only tests
            // membership.
            foreach (DataRow drTemp in dtSelection.Select(sCol))
            {
                // The description and iNewLineId are set only when iResGuid is 0. Otherwise the
                // iNewLineId field keeps the value it held before this call.
                if (iResGuid == 0)
                {
                    // A non-blank description from the caller overrides each row's own
                    // description.
                    if (sNewDescription.Trim() != "")
                        sDesc = sNewDescription;
                    else
                        sDesc = (drTemp["Description"].ToString() != "") ? drTemp["Description"].ToString() : "";
                    // iNewLineId is a field, not a local, so this assignment is still in place
                    // after the method returns.
                    iNewLineId = iNewLid;
                }
                // Starts from the row's stored ConfigStatus. The checks below can only lower it to
                // "0", never raise it.
                string sConfigStatus = drTemp["ConfigStatus"].ToString();
                // A DBNull StatusChars prints as "", which has length 0, so the 9-character
                // rewrite is skipped. The empty-string guard further down skips the second rewrite
                // as well, so such a row keeps its ConfigStatus unless the build-version test
                // lowers it. A value of any length other than 9 skips the first rewrite but can
                // still reach the second.
                string sStatusChars = drTemp["StatusChars"].ToString();
                // Only a 9-character StatusChars is rewritten. The first character is set to '0'
                // and a '1' is appended. For example, "111000000" becomes "011000000" and then
                // "0111000000", and the 10-character result is what stays in the row.
                if (sStatusChars.Length == 9)
                {
                    // Together with the Insert on the next line, this replaces the first character
                    // with '0' whatever it was. For example, "211000000" becomes "11000000" here
                    // and returns to nine characters as "011000000" after the Insert. A value that
                    // already starts with '0' comes out the same.
                    sStatusChars = sStatusChars.Remove(0, 1);
                    sStatusChars = sStatusChars.Insert(0, "0");
                    drTemp["StatusChars"] = sStatusChars;
                    // Once the '1' is appended the value has 10 characters, so the Length == 9
                    // test fails for this row from now on. Calling LoadSelection again over the
                    // same DataTable therefore does not append a second '1'.
                    sStatusChars = sStatusChars + "1";
                    // The assignment changes the row inside dtSelection, so the caller's table
                    // keeps the 10-character value after this method returns, whether or not the
                    // insert later succeeds.
                    drTemp["StatusChars"] = sStatusChars;
                    // AcceptChanges commits every pending edit in the whole table, not just this
                    // row, so the rows no longer show as Modified afterwards.
                    dtSelection.AcceptChanges();
                }
                // This applies only to rows with ValveModel "1" and CageType "102" that have no
                // usable RatedCv, meaning it is empty or exactly "0". A value like "0.0" does not
                // match.
                if (drTemp["ValveModel"].ToString() == "1" && drTemp["CageType"].ToString() == "102")
                {
                    // When no exact-case match exists, a DataRow looks up column names without
                    // regard to case, so "RatedCv" here and "RatedCV" in the statement below reach
                    // the same column. For a numeric column holding zero, ToString gives "0", so
                    // that row matches. A DBNull value gives "" and matches too.
                    if (drTemp["RatedCv"].ToString() == "" || drTemp["RatedCv"].ToString() == "0")
                    {
                        // Checking for an empty string guards Remove(0, 1), which throws on "".
                        // Here the value may already be the 10-character form produced above.
                        if (sStatusChars != "")
                        {
                            // This is the same first-character replacement as above, applied to
                            // whatever length the value now has. After the 9-character rewrite the
                            // first character is already '0', so "0111000000" stays as it is and
                            // only ConfigStatus changes. A value of another length, such as
                            // "1101", becomes "0101" and gets no trailing '1'.
                            sStatusChars = sStatusChars.Remove(0, 1);
                            sStatusChars = sStatusChars.Insert(0, "0");
                            // The insert reads StatusChars from drTemp, not from this local.
                            // Without this write, a cleared first character on a value that
                            // skipped the 9-character rewrite would not be stored.
                            drTemp["StatusChars"] = sStatusChars;
                            // After AcceptChanges the row's original values are replaced by the
                            // edited ones. A later RejectChanges on dtSelection therefore cannot
                            // bring back the StatusChars the row had before the import.
                            dtSelection.AcceptChanges();
                            // Forcing ConfigStatus to 0 keeps the written status in step with the
                            // cleared first StatusChars character.
                            sConfigStatus = "0";
                        }
                    }
                }
                // A DBNull BuildVersion is passed on as "". This test and the RatedCv test only
                // ever set ConfigStatus to "0", so their order does not change the outcome, and
                // the stored ConfigStatus is written unchanged only when the row passes both.
                // ConfigStatus has no empty check before SqlNumber, so a stored value that is
                // empty or non-numeric and is not lowered here throws when the statement is built.
                string sBuildVer = drTemp["BuildVersion"].ToString();
                // A row built under a BuildVersion that objUpgrade does not accept is always
                // written with ConfigStatus 0. Its BuildVersion text is still copied as is.
                if (!objUpgrade.IsVersionMatch(sBuildVer))
                    sConfigStatus = "0";
                // The comparison is on text, so only the exact string "0" counts as top level. A
                // DBNull ParentLineId prints as "" and, like "00" or " 0", goes to
                // GetChildParentId instead.
                string selectedparentlineid = "0";
                // A top-level row, one whose ParentLineId is "0", keeps 0. Any other row gets its
                // parent from GetChildParentId, and SqlNumber later requires that result to be
                // numeric.
                if (drTemp["ParentLineId"].ToString() == "0")
                    selectedparentlineid = "0";
                else
                    selectedparentlineid = GetChildParentId(drTemp);
                // The counter is worked out for each row from the already-resolved parent id, so
                // this call has to come after the parent lookup.
                iTempParentLineId = GetNewLineIdCounter("LineItemCounter",selectedparentlineid, drTemp);
                // HtmlEncode runs before the quotes are doubled, so the doubling only applies to
                // apostrophes that are still present after encoding.
                sDesc = HttpUtility.HtmlEncode(sDesc);
                // HtmlEncode turns characters such as <, >, & and " into entities, so a
                // description "A<B" is stored as "A&lt;B". The doubling that follows keeps any
                // apostrophe from closing the quoted literal that the description is placed in
                // within the VALUES list.
                sDesc = sDesc.Replace("'", "''");
                // Each name in the column list is read from dtSelection, so the table must contain
                // every one of these columns. A missing one makes the indexer return null, and the
                // insert fails before it runs. The values that follow must stay in the same order
                // as the column list. LineIndexId gets iNewLineIndexId and LineItemGUID gets
                // sLineItemGUID, and both are the same for every row in this call. LineId gets
                // iNewLineId, ParentLineId gets the resolved parent, and LineItemCounter gets the
                // computed counter. Empty numeric fields are written as SQL null. Empty text
                // fields are written as '', except Thickness and ID_CustRevision, which are
                // written as the quoted text 'null'. IsCavitation, ID_IsCERequired,
                // IsCustomApplication and IsLocked have no empty check, so an empty value there
                // throws FormatException. StatusChars is read back from the row, so it reflects
                // the rewrites made above.
                sInsert = "INSERT INTO " + sTableName + "(" + dtSelection.Columns["LineIndexId"].ColumnName +
                    "," + dtSelection.Columns["LineItemGUID"].ColumnName +
                    "," + dtSelection.Columns["ConfigStatus"].ColumnName +
                    "," + dtSelection.Columns["StatusChars"].ColumnName +
                    "," + dtSelection.Columns["Description"].ColumnName +
                    "," + dtSelection.Columns["LineId"].ColumnName +
                    "," + dtSelection.Columns["ParentLineId"].ColumnName +
                    "," + dtSelection.Columns["LineItemCounter"].ColumnName +
                    "," + dtSelection.Columns["Tag"].ColumnName +
                    "," + dtSelection.Columns["OrderCode"].ColumnName +
                    "," + dtSelection.Columns["Revision"].ColumnName +
                    "," + dtSelection.Columns["ProductBrand"].ColumnName +
                    "," + dtSelection.Columns["ValveModel"].ColumnName +
                    "," + dtSelection.Columns["FlowPath"].ColumnName +
                    "," + dtSelection.Columns["ValveType"].ColumnName +
                    "," + dtSelection.Columns["BodyForm"].ColumnName +
                    "," + dtSelection.Columns["Rating"].ColumnName +
                    "," + dtSelection.Columns["ValveSize"].ColumnName +
                    "," + dtSelection.Columns["EndConnSize"].ColumnName +
                    "," + dtSelection.Columns["EndConnection"].ColumnName +
                    "," + dtSelection.Columns["Material"].ColumnName +
                    "," + dtSelection.Columns["CageType"].ColumnName +
                    "," + dtSelection.Columns["TrimType"].ColumnName +
                    "," + dtSelection.Columns["TrimChar"].ColumnName +
                    "," + dtSelection.Columns["TrimMatl"].ColumnName +
                    "," + dtSelection.Columns["ShutOff"].ColumnName +
                    "," + dtSelection.Columns["PercentCV"].ColumnName +
                    "," + dtSelection.Columns["Packing"].ColumnName +
                    "," + dtSelection.Columns["BodyMaterial"].ColumnName +
                    "," + dtSelection.Columns["RatingStd"].ColumnName +
                    "," + dtSelection.Columns["BonnetType"].ColumnName +
                    "," + dtSelection.Columns["SeatRing"].ColumnName +
                    "," + dtSelection.Columns["RedExpRequired"].ColumnName +
                    "," + dtSelection.Columns["RatedCV"].ColumnName +
                    "," + dtSelection.Columns["StemMaterial"].ColumnName +
                    "," + dtSelection.Columns["PlugMaterial"].ColumnName +
                    "," + dtSelection.Columns["SeatRingMaterial"].ColumnName +
                    "," + dtSelection.Columns["CageMaterial"].ColumnName +
                    "," + dtSelection.Columns["GuideBushing"].ColumnName +
                    "," + dtSelection.Columns["BodyStuds"].ColumnName +
                    "," + dtSelection.Columns["BodyNuts"].ColumnName +
                    "," + dtSelection.Columns["BodyGasket"].ColumnName +
                    "," + dtSelection.Columns["SeatGasket"].ColumnName +
                    "," + dtSelection.Columns["PackingStuds"].ColumnName +
                    "," + dtSelection.Columns["PackingNuts"].ColumnName +
                    "," + dtSelection.Columns["Stroke"].ColumnName +
                    "," + dtSelection.Columns["PackingFollower"].ColumnName +
                    "," + dtSelection.Columns["PlugType"].ColumnName +
                    "," + dtSelection.Columns["SeatType"].ColumnName +
                    "," + dtSelection.Columns["ShaftMaterial"].ColumnName +
                    "," + dtSelection.Columns["BearingMaterial"].ColumnName +
                    "," + dtSelection.Columns["TrimForm"].ColumnName +
                    "," + dtSelection.Columns["SeatRingGasket"].ColumnName +
                    "," + dtSelection.Columns["PackingPlug"].ColumnName +
                    "," + dtSelection.Columns["Other"].ColumnName +
                    "," + dtSelection.Columns["TrimFactor"].ColumnName +
                    "," + dtSelection.Columns["FlowDirect"].ColumnName +
                    "," + dtSelection.Columns["Actuator"].ColumnName +
                    "," + dtSelection.Columns["Spring"].ColumnName +
                    "," + dtSelection.Columns["HOD"].ColumnName +
                    "," + dtSelection.Columns["ActOrient"].ColumnName +
                    "," + dtSelection.Columns["Accessory"].ColumnName +
                    "," + dtSelection.Columns["TrimSize"].ColumnName +
                    "," + dtSelection.Columns["RefNumber"].ColumnName +
                    "," + dtSelection.Columns["Control"].ColumnName +
                    "," + dtSelection.Columns["BodyStyle"].ColumnName +
                    "," + dtSelection.Columns["UOM"].ColumnName +
                    "," + dtSelection.Columns["PipeLineInsulation"].ColumnName +
                    "," + dtSelection.Columns["Thickness"].ColumnName +
                    "," + dtSelection.Columns["PipeInSize"].ColumnName +
                    "," + dtSelection.Columns["PipeOutSize"].ColumnName +
                    "," + dtSelection.Columns["PipeInSch"].ColumnName +
                    "," + dtSelection.Columns["PipeOutSch"].ColumnName +
                    "," + dtSelection.Columns["PipeInOD"].ColumnName +
                    "," + dtSelection.Columns["PipeOutOD"].ColumnName +
                    "," + dtSelection.Columns["PipeInWall"].ColumnName +
                    "," + dtSelection.Columns["PipeOutWall"].ColumnName +
                    "," + dtSelection.Columns["FLUID_TYPE"].ColumnName +
                    "," + dtSelection.Columns["FluidOtherName"].ColumnName +
                    "," + dtSelection.Columns["FluidName"].ColumnName +
                    "," + dtSelection.Columns["MinTemp"].ColumnName +
                    "," + dtSelection.Columns["MinTempUOM"].ColumnName +
                    "," + dtSelection.Columns["ShutOffTemp"].ColumnName +
                    "," + dtSelection.Columns["MaxDesignTemp"].ColumnName +
                    "," + dtSelection.Columns["MaxTempUOM"].ColumnName +
                    "," + dtSelection.Columns["ShutOffPressure"].ColumnName +
                    "," + dtSelection.Columns["DesignPressure"].ColumnName +
                    "," + dtSelection.Columns["PressureUOM"].ColumnName +
                    "," + dtSelection.Columns["AllowableSPL"].ColumnName +
                    "," + dtSelection.Columns["Service"].ColumnName +
                    "," + dtSelection.Columns["InletConnectionSize"].ColumnName +
                    "," + dtSelection.Columns["InletConnectionType"].ColumnName +
                    "," + dtSelection.Columns["OutletConnectionSize"].ColumnName +
                    "," + dtSelection.Columns["OutletConnectionType"].ColumnName +
                    "," + dtSelection.Columns["Travel"].ColumnName +
                    "," + dtSelection.Columns["PackingFlange"].ColumnName +
                    "," + dtSelection.Columns["LoadRing"].ColumnName +
                    "," + dtSelection.Columns["LoadScrews"].ColumnName +
                    "," + dtSelection.Columns["PistonRing"].ColumnName +
                    "," + dtSelection.Columns["RetainingRing"].ColumnName +
                    "," + dtSelection.Columns["SealRetainer"].ColumnName +
                    "," + dtSelection.Columns["SeatSealSystem"].ColumnName +
                    "," + dtSelection.Columns["Ball"].ColumnName +
                    "," + dtSelection.Columns["SeatSeal"].ColumnName +
                    "," + dtSelection.Columns["Seal"].ColumnName +
                    "," + dtSelection.Columns["PilotPlug"].ColumnName +
                    "," + dtSelection.Columns["PilotPlate"].ColumnName +
                    "," + dtSelection.Columns["SocketHeadCapScrew"].ColumnName +
                    "," + dtSelection.Columns["FlangeFaceFinish"].ColumnName +
                    "," + dtSelection.Columns["MatlConstn"].ColumnName +
                    "," + dtSelection.Columns["BonnetMaterial"].ColumnName +
                    "," + dtSelection.Columns["ActHousing"].ColumnName +
                    "," + dtSelection.Columns["Diaphragm"].ColumnName +
                    "," + dtSelection.Columns["HammerNut"].ColumnName +
                    "," + dtSelection.Columns["PlugSeal"].ColumnName +
                    "," + dtSelection.Columns["MinControlCv"].ColumnName +
                    "," + dtSelection.Columns["DBAReduction"].ColumnName +
                    "," + dtSelection.Columns["Advisories"].ColumnName +
                    "," + dtSelection.Columns["MaxKc"].ColumnName +
                    "," + dtSelection.Columns["MaxDeltaP"].ColumnName +
                    "," + dtSelection.Columns["MaxDeltaPByP1"].ColumnName +
                    "," + dtSelection.Columns["CvCurveID"].ColumnName +
                    "," + dtSelection.Columns["IsCavitation"].ColumnName +
                    "," + dtSelection.Columns["MinAmbTemp"].ColumnName +
                    "," + dtSelection.Columns["MaxAmbTemp"].ColumnName +
                    "," + dtSelection.Columns["Category"].ColumnName +
                    "," + dtSelection.Columns["BuildVersion"].ColumnName +
                    "," + dtSelection.Columns["CustomFlowPath"].ColumnName +
                    "," + dtSelection.Columns["CustomBodyForm"].ColumnName +
                    "," + dtSelection.Columns["CustomRating"].ColumnName +
                    "," + dtSelection.Columns["CustomValveSize"].ColumnName +
                    "," + dtSelection.Columns["CustomEndConnSize"].ColumnName +
                    "," + dtSelection.Columns["CustomEndConnection"].ColumnName +
                    "," + dtSelection.Columns["CustomMaterial"].ColumnName +
                    "," + dtSelection.Columns["CustomRatingStd"].ColumnName +
                    "," + dtSelection.Columns["CustomCageType"].ColumnName +
                    "," + dtSelection.Columns["CustomTrimType"].ColumnName +
                    "," + dtSelection.Columns["CustomTrimChar"].ColumnName +
                    "," + dtSelection.Columns["CustomTrimMatl"].ColumnName +
                    "," + dtSelection.Columns["CustomShutOff"].ColumnName +
                    "," + dtSelection.Columns["CustomPercentCV"].ColumnName +
                    "," + dtSelection.Columns["CustomPacking"].ColumnName +
                    "," + dtSelection.Columns["CustomBodyMaterial"].ColumnName +
                    "," + dtSelection.Columns["CustomBonnetType"].ColumnName +
                    "," + dtSelection.Columns["CustomSeatRing"].ColumnName +
                    "," + dtSelection.Columns["CustomRatedCV"].ColumnName +
                    "," + dtSelection.Columns["CustomStemMaterial"].ColumnName +
                    "," + dtSelection.Columns["CustomPlugMaterial"].ColumnName +
                    "," + dtSelection.Columns["CustomSeatRingMaterial"].ColumnName +
                    "," + dtSelection.Columns["CustomCageMaterial"].ColumnName +
                    "," + dtSelection.Columns["CustomGuideBushing"].ColumnName +
                    "," + dtSelection.Columns["CustomBodyStuds"].ColumnName +
                    "," + dtSelection.Columns["CustomBodyNuts"].ColumnName +
                    "," + dtSelection.Columns["CustomBodyGasket"].ColumnName +
                    "," + dtSelection.Columns["CustomSeatGasket"].ColumnName +
                    "," + dtSelection.Columns["CustomPackingStuds"].ColumnName +
                    "," + dtSelection.Columns["CustomPackingNuts"].ColumnName +
                    "," + dtSelection.Columns["CustomStroke"].ColumnName +
                    "," + dtSelection.Columns["CustomPackingFollower"].ColumnName +
                    "," + dtSelection.Columns["CustomPlugType"].ColumnName +
                    "," + dtSelection.Columns["CustomSeatType"].ColumnName +
                    "," + dtSelection.Columns["CustomShaftMaterial"].ColumnName +
                    "," + dtSelection.Columns["CustomBearingMaterial"].ColumnName +
                    "," + dtSelection.Columns["CustomTrimForm"].ColumnName +
                    "," + dtSelection.Columns["CustomSeatRingGasket"].ColumnName +
                    "," + dtSelection.Columns["CustomOther"].ColumnName +
                    "," + dtSelection.Columns["CustomTrimFactor"].ColumnName +
                    "," + dtSelection.Columns["CustomFlowDirect"].ColumnName +
                    "," + dtSelection.Columns["CustomActuator"].ColumnName +
                    "," + dtSelection.Columns["CustomSpring"].ColumnName +
                    "," + dtSelection.Columns["CustomHOD"].ColumnName +
                    "," + dtSelection.Columns["CustomActOrient"].ColumnName +
                    "," + dtSelection.Columns["CustomAccessory"].ColumnName +
                    "," + dtSelection.Columns["CustomTrimSize"].ColumnName +
                    "," + dtSelection.Columns["CustomYoke"].ColumnName +
                    "," + dtSelection.Columns["CustomSeatMaterial"].ColumnName +
                    "," + dtSelection.Columns["CustomRefNumber"].ColumnName +
                    "," + dtSelection.Columns["CustomControl"].ColumnName +
                    "," + dtSelection.Columns["CustomBodyStyle"].ColumnName +
                    "," + dtSelection.Columns["CustomInletConnectionSize"].ColumnName +
                    "," + dtSelection.Columns["CustomInletConnectionType"].ColumnName +
                    "," + dtSelection.Columns["CustomOutletConnectionSize"].ColumnName +
                    "," + dtSelection.Columns["CustomOutletConnectionType"].ColumnName +
                    "," + dtSelection.Columns["CustomTravel"].ColumnName +
                    "," + dtSelection.Columns["CustomPackingFlange"].ColumnName +
                    "," + dtSelection.Columns["CustomLoadRing"].ColumnName +
                    "," + dtSelection.Columns["CustomLoadScrews"].ColumnName +
                    "," + dtSelection.Columns["CustomPistonRing"].ColumnName +
                    "," + dtSelection.Columns["CustomRetainingRing"].ColumnName +
                    "," + dtSelection.Columns["CustomSealRetainer"].ColumnName +
                    "," + dtSelection.Columns["CustomSeatSeal"].ColumnName +
                    "," + dtSelection.Columns["CustomSeatSealSystem"].ColumnName +
                    "," + dtSelection.Columns["CustomSeal"].ColumnName +
                    "," + dtSelection.Columns["CustomBall"].ColumnName +
                    "," + dtSelection.Columns["CustomPilotPlug"].ColumnName +
                    "," + dtSelection.Columns["CustomPilotPlate"].ColumnName +
                    "," + dtSelection.Columns["CustomSocketHeadCapScrew"].ColumnName +
                    "," + dtSelection.Columns["CustomFlangeFaceFinish"].ColumnName +
                    "," + dtSelection.Columns["CustomMatlConstn"].ColumnName +
                    "," + dtSelection.Columns["CustomBonnetMaterial"].ColumnName +
                    "," + dtSelection.Columns["CustomActHousing"].ColumnName +
                    "," + dtSelection.Columns["CustomDiaphragm"].ColumnName +
                    "," + dtSelection.Columns["CustomHammerNut"].ColumnName +
                    "," + dtSelection.Columns["CustomPipeInSize"].ColumnName +
                    "," + dtSelection.Columns["CustomPipeOutSize"].ColumnName +
                    "," + dtSelection.Columns["CustomPackingPlug"].ColumnName +
                    "," + dtSelection.Columns["CustomRedExpRequired"].ColumnName +
                    "," + dtSelection.Columns["ID_Revision"].ColumnName +
                    "," + dtSelection.Columns["ID_Qty"].ColumnName +
                    "," + dtSelection.Columns["ID_Notes"].ColumnName +
                    "," + dtSelection.Columns["ID_CustRevision"].ColumnName +
                    "," + dtSelection.Columns["ID_RevisionDate"].ColumnName +
                    "," + dtSelection.Columns["ID_CreationDate"].ColumnName +
                    "," + dtSelection.Columns["ID_ProjectDate"].ColumnName +
                    "," + dtSelection.Columns["ID_LineNo"].ColumnName +
                    "," + dtSelection.Columns["ID_UnitNumber"].ColumnName +
                    "," + dtSelection.Columns["ID_RevisionComments"].ColumnName +
                    "," + dtSelection.Columns["ID_Application"].ColumnName +
                    "," + dtSelection.Columns["ID_AreaClassification"].ColumnName +
                    "," + dtSelection.Columns["ID_LocationType"].ColumnName +
                    "," + dtSelection.Columns["ID_LocationDesc"].ColumnName +
                    "," + dtSelection.Columns["ID_IsCERequired"].ColumnName +
                    "," + dtSelection.Columns["ServiceConditionLabel1"].ColumnName +
                    "," + dtSelection.Columns["ServiceConditionLabel2"].ColumnName +
                    "," + dtSelection.Columns["ServiceConditionLabel3"].ColumnName +
                    "," + dtSelection.Columns["ServiceConditionLabel4"].ColumnName +
                    "," + dtSelection.Columns["ServiceConditionLabel5"].ColumnName +
                    "," + dtSelection.Columns["CustomApplication"].ColumnName +
                    "," + dtSelection.Columns["IsCustomApplication"].ColumnName +
                    "," + dtSelection.Columns["Warnings"].ColumnName +
                    "," + dtSelection.Columns["IsLocked"].ColumnName +
                    "," + dtSelection.Columns["TempInF"].ColumnName +
                    "," + dtSelection.Columns["CreatedBy"].ColumnName +
                    "," + dtSelection.Columns["EmailID"].ColumnName +
                    "," + dtSelection.Columns["ItemStatus"].ColumnName +
                    "," + dtSelection.Columns["ID_CustPartNo"].ColumnName +
                    "," + dtSelection.Columns["ID_LeadTime"].ColumnName +
                    "," + dtSelection.Columns["RecirculationFlowKvs"].ColumnName +
                    "," + dtSelection.Columns["CustomRecirculationFlowKvs"].ColumnName +
                    "," + dtSelection.Columns["SamplingValve"].ColumnName +
                    "," + dtSelection.Columns["BWESchedule"].ColumnName +
                    "," + dtSelection.Columns["CustomBWESchedule"].ColumnName +
                    "," + dtSelection.Columns["PupsMaterial"].ColumnName +
                    "," + dtSelection.Columns["CustomPupsMaterial"].ColumnName +
                    ") values (" + iNewLineIndexId.ToString() + ",'" + sLineItemGUID.Replace("'", "''") + "', " + SqlNumber(sConfigStatus) +
                    ",'" + ((drTemp["StatusChars"].ToString() != "") ? drTemp["StatusChars"].ToString().Replace("'", "''") : "") +
                     "','" + sDesc + "'," + iNewLineId.ToString() + "," + SqlNumber(selectedparentlineid) + "," + iTempParentLineId.ToString() +
                    ",'" + ((drTemp["Tag"].ToString() != "") ? drTemp["Tag"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["OrderCode"].ToString() != "") ? drTemp["OrderCode"].ToString().Replace("'", "''") : "") +
                    "'," + iTempValveSizeId.ToString() +
                    "," + ((drTemp["ProductBrand"].ToString() != "") ? SqlNumber(drTemp["ProductBrand"].ToString()) : "null") +
                    "," + ((drTemp["ValveModel"].ToString() != "") ? SqlNumber(drTemp["ValveModel"].ToString()) : "null") +
                    "," + ((drTemp["FlowPath"].ToString() != "") ? SqlNumber(drTemp["FlowPath"].ToString()) : "null") +
                    "," + ((drTemp["ValveType"].ToString() != "") ? SqlNumber(drTemp["ValveType"].ToString()) : "null") +
                    "," + ((drTemp["BodyForm"].ToString() != "") ? SqlNumber(drTemp["BodyForm"].ToString()) : "null") +
                    "," + ((drTemp["Rating"].ToString() != "") ? SqlNumber(drTemp["Rating"].ToString()) : "null") +
                    "," + ((drTemp["ValveSize"].ToString() != "") ? SqlNumber(drTemp["ValveSize"].ToString()) : "null") +
                    "," + ((drTemp["EndConnSize"].ToString() != "") ? SqlNumber(drTemp["EndConnSize"].ToString()) : "null") +
                    "," + ((drTemp["EndConnection"].ToString() != "") ? SqlNumber(drTemp["EndConnection"].ToString()) : "null") +
                    "," + ((drTemp["Material"].ToString() != "") ? SqlNumber(drTemp["Material"].ToString()) : "null") +
                    "," + ((drTemp["CageType"].ToString() != "") ? SqlNumber(drTemp["CageType"].ToString()) : "null") +
                    "," + ((drTemp["TrimType"].ToString() != "") ? SqlNumber(drTemp["TrimType"].ToString()) : "null") +
                    "," + ((drTemp["TrimChar"].ToString() != "") ? SqlNumber(drTemp["TrimChar"].ToString()) : "null") +
                    "," + ((drTemp["TrimMatl"].ToString() != "") ? SqlNumber(drTemp["TrimMatl"].ToString()) : "null") +
                    "," + ((drTemp["ShutOff"].ToString() != "") ? SqlNumber(drTemp["ShutOff"].ToString()) : "null") +
                    "," + ((drTemp["PercentCV"].ToString() != "") ? SqlNumber(drTemp["PercentCV"].ToString()) : "null") +
                    "," + ((drTemp["Packing"].ToString() != "") ? SqlNumber(drTemp["Packing"].ToString()) : "null") +
                    "," + ((drTemp["BodyMaterial"].ToString() != "") ? SqlNumber(drTemp["BodyMaterial"].ToString()) : "null") +
                    "," + ((drTemp["RatingStd"].ToString() != "") ? SqlNumber(drTemp["RatingStd"].ToString()) : "null") +
                    "," + ((drTemp["BonnetType"].ToString() != "") ? SqlNumber(drTemp["BonnetType"].ToString()) : "null") +
                    "," + ((drTemp["SeatRing"].ToString() != "") ? SqlNumber(drTemp["SeatRing"].ToString()) : "null") +
                    "," + ((drTemp["RedExpRequired"].ToString() != "") ? SqlNumber(drTemp["RedExpRequired"].ToString()) : "null") +
                    "," + ((drTemp["RatedCV"].ToString() != "") ? SqlNumber(drTemp["RatedCV"].ToString()) : "null") +
                    "," + ((drTemp["StemMaterial"].ToString() != "") ? SqlNumber(drTemp["StemMaterial"].ToString()) : "null") +
                    "," + ((drTemp["PlugMaterial"].ToString() != "") ? SqlNumber(drTemp["PlugMaterial"].ToString()) : "null") +
                    "," + ((drTemp["SeatRingMaterial"].ToString() != "") ? SqlNumber(drTemp["SeatRingMaterial"].ToString()) : "null") +
                    "," + ((drTemp["CageMaterial"].ToString() != "") ? SqlNumber(drTemp["CageMaterial"].ToString()) : "null") +
                    "," + ((drTemp["GuideBushing"].ToString() != "") ? SqlNumber(drTemp["GuideBushing"].ToString()) : "null") +
                    "," + ((drTemp["BodyStuds"].ToString() != "") ? SqlNumber(drTemp["BodyStuds"].ToString()) : "null") +
                    "," + ((drTemp["BodyNuts"].ToString() != "") ? SqlNumber(drTemp["BodyNuts"].ToString()) : "null") +
                    "," + ((drTemp["BodyGasket"].ToString() != "") ? SqlNumber(drTemp["BodyGasket"].ToString()) : "null") +
                    "," + ((drTemp["SeatGasket"].ToString() != "") ? SqlNumber(drTemp["SeatGasket"].ToString()) : "null") +
                    "," + ((drTemp["PackingStuds"].ToString() != "") ? SqlNumber(drTemp["PackingStuds"].ToString()) : "null") +
                    "," + ((drTemp["PackingNuts"].ToString() != "") ? SqlNumber(drTemp["PackingNuts"].ToString()) : "null") +
                    "," + ((drTemp["Stroke"].ToString() != "") ? SqlNumber(drTemp["Stroke"].ToString()) : "null") +
                    "," + ((drTemp["PackingFollower"].ToString() != "") ? SqlNumber(drTemp["PackingFollower"].ToString()) : "null") +
                    "," + ((drTemp["PlugType"].ToString() != "") ? SqlNumber(drTemp["PlugType"].ToString()) : "null") +
                    "," + ((drTemp["SeatType"].ToString() != "") ? SqlNumber(drTemp["SeatType"].ToString()) : "null") +
                    "," + ((drTemp["ShaftMaterial"].ToString() != "") ? SqlNumber(drTemp["ShaftMaterial"].ToString()) : "null") +
                    "," + ((drTemp["BearingMaterial"].ToString() != "") ? SqlNumber(drTemp["BearingMaterial"].ToString()) : "null") +
                    "," + ((drTemp["TrimForm"].ToString() != "") ? SqlNumber(drTemp["TrimForm"].ToString()) : "null") +
                    "," + ((drTemp["SeatRingGasket"].ToString() != "") ? SqlNumber(drTemp["SeatRingGasket"].ToString()) : "null") +
                    "," + ((drTemp["PackingPlug"].ToString() != "") ? SqlNumber(drTemp["PackingPlug"].ToString()) : "null") +
                    "," + ((drTemp["Other"].ToString() != "") ? SqlNumber(drTemp["Other"].ToString()) : "null") +
                    "," + ((drTemp["TrimFactor"].ToString() != "") ? SqlNumber(drTemp["TrimFactor"].ToString()) : "null") +
                    "," + ((drTemp["FlowDirect"].ToString() != "") ? SqlNumber(drTemp["FlowDirect"].ToString()) : "null") +
                    "," + ((drTemp["Actuator"].ToString() != "") ? SqlNumber(drTemp["Actuator"].ToString()) : "null") +
                    "," + ((drTemp["Spring"].ToString() != "") ? SqlNumber(drTemp["Spring"].ToString()) : "null") +
                    "," + ((drTemp["HOD"].ToString() != "") ? SqlNumber(drTemp["HOD"].ToString()) : "null") +
                    "," + ((drTemp["ActOrient"].ToString() != "") ? SqlNumber(drTemp["ActOrient"].ToString()) : "null") +
                    "," + ((drTemp["Accessory"].ToString() != "") ? SqlNumber(drTemp["Accessory"].ToString()) : "null") +
                    "," + ((drTemp["TrimSize"].ToString() != "") ? SqlNumber(drTemp["TrimSize"].ToString()) : "null") +
                    "," + ((drTemp["RefNumber"].ToString() != "") ? SqlNumber(drTemp["RefNumber"].ToString()) : "null") +
                    "," + ((drTemp["Control"].ToString() != "") ? SqlNumber(drTemp["Control"].ToString()) : "null") +
                    "," + ((drTemp["BodyStyle"].ToString() != "") ? SqlNumber(drTemp["BodyStyle"].ToString()) : "null") +
                    ",'" + ((drTemp["UOM"].ToString() != "") ? drTemp["UOM"].ToString().Replace("'", "''") : "") +
                    "'," + ((drTemp["PipeLineInsulation"].ToString() != "") ? SqlNumber(drTemp["PipeLineInsulation"].ToString()) : "null") +
                    ",'" + ((drTemp["Thickness"].ToString() != "") ? drTemp["Thickness"].ToString().Replace("'", "''") : "null") +
                    "'," + ((drTemp["PipeInSize"].ToString() != "") ? SqlNumber(drTemp["PipeInSize"].ToString()) : "null") +
                    "," + ((drTemp["PipeOutSize"].ToString() != "") ? SqlNumber(drTemp["PipeOutSize"].ToString()) : "null") +
                    "," + ((drTemp["PipeInSch"].ToString() != "") ? SqlNumber(drTemp["PipeInSch"].ToString()) : "null") +
                    "," + ((drTemp["PipeOutSch"].ToString() != "") ? SqlNumber(drTemp["PipeOutSch"].ToString()) : "null") +
                    "," + ((drTemp["PipeInOD"].ToString() != "") ? SqlNumber(drTemp["PipeInOD"].ToString()) : "null") +
                    "," + ((drTemp["PipeOutOD"].ToString() != "") ? SqlNumber(drTemp["PipeOutOD"].ToString()) : "null") +
                    "," + ((drTemp["PipeInWall"].ToString() != "") ? SqlNumber(drTemp["PipeInWall"].ToString()) : "null") +
                    "," + ((drTemp["PipeOutWall"].ToString() != "") ? SqlNumber(drTemp["PipeOutWall"].ToString()) : "null") +
                    "," + ((drTemp["FLUID_TYPE"].ToString() != "") ? SqlNumber(drTemp["FLUID_TYPE"].ToString()) : "null") +
                    ",'" + ((drTemp["FluidOtherName"].ToString() != "") ? drTemp["FluidOtherName"].ToString().Replace("'", "''") : "") +
                    "'," + ((drTemp["FluidName"].ToString() != "") ? SqlNumber(drTemp["FluidName"].ToString()) : "null") +
                    ",'" + ((drTemp["MinTemp"].ToString() != "") ? drTemp["MinTemp"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["MinTempUOM"].ToString() != "") ? drTemp["MinTempUOM"].ToString().Replace("'", "''") : "") +
                    "'," + ((drTemp["ShutOffTemp"].ToString() != "") ? SqlNumber(drTemp["ShutOffTemp"].ToString()) : "null") +
                    "," + ((drTemp["MaxDesignTemp"].ToString() != "") ? SqlNumber(drTemp["MaxDesignTemp"].ToString()) : "null") +
                    ",'" + ((drTemp["MaxTempUOM"].ToString() != "") ? drTemp["MaxTempUOM"].ToString().Replace("'", "''") : "") +
                    "'," + ((drTemp["ShutOffPressure"].ToString() != "") ? SqlNumber(drTemp["ShutOffPressure"].ToString()) : "null") +
                    "," + ((drTemp["DesignPressure"].ToString() != "") ? SqlNumber(drTemp["DesignPressure"].ToString()) : "null") +
                    ",'" + ((drTemp["PressureUOM"].ToString() != "") ? drTemp["PressureUOM"].ToString().Replace("'", "''") : "") +
                    "'," + ((drTemp["AllowableSPL"].ToString() != "") ? SqlNumber(drTemp["AllowableSPL"].ToString()) : "null") +
                    "," + ((drTemp["Service"].ToString() != "") ? SqlNumber(drTemp["Service"].ToString()) : "null") +
                    "," + ((drTemp["InletConnectionSize"].ToString() != "") ? SqlNumber(drTemp["InletConnectionSize"].ToString()) : "null") +
                    "," + ((drTemp["InletConnectionType"].ToString() != "") ? SqlNumber(drTemp["InletConnectionType"].ToString()) : "null") +
                    "," + ((drTemp["OutletConnectionSize"].ToString() != "") ? SqlNumber(drTemp["OutletConnectionSize"].ToString()) : "null") +
                    "," + ((drTemp["OutletConnectionType"].ToString() != "") ? SqlNumber(drTemp["OutletConnectionType"].ToString()) : "null") +
                    "," + ((drTemp["Travel"].ToString() != "") ? SqlNumber(drTemp["Travel"].ToString()) : "null") +
                    "," + ((drTemp["PackingFlange"].ToString() != "") ? SqlNumber(drTemp["PackingFlange"].ToString()) : "null") +
                    "," + ((drTemp["LoadRing"].ToString() != "") ? SqlNumber(drTemp["LoadRing"].ToString()) : "null") +
                    "," + ((drTemp["LoadScrews"].ToString() != "") ? SqlNumber(drTemp["LoadScrews"].ToString()) : "null") +
                    "," + ((drTemp["PistonRing"].ToString() != "") ? SqlNumber(drTemp["PistonRing"].ToString()) : "null") +
                    "," + ((drTemp["RetainingRing"].ToString() != "") ? SqlNumber(drTemp["RetainingRing"].ToString()) : "null") +
                    "," + ((drTemp["SealRetainer"].ToString() != "") ? SqlNumber(drTemp["SealRetainer"].ToString()) : "null") +
                    "," + ((drTemp["SeatSealSystem"].ToString() != "") ? SqlNumber(drTemp["SeatSealSystem"].ToString()) : "null") +
                    "," + ((drTemp["Ball"].ToString() != "") ? SqlNumber(drTemp["Ball"].ToString()) : "null") +
                    "," + ((drTemp["SeatSeal"].ToString() != "") ? SqlNumber(drTemp["SeatSeal"].ToString()) : "null") +
                    "," + ((drTemp["Seal"].ToString() != "") ? SqlNumber(drTemp["Seal"].ToString()) : "null") +
                    "," + ((drTemp["PilotPlug"].ToString() != "") ? SqlNumber(drTemp["PilotPlug"].ToString()) : "null") +
                    "," + ((drTemp["PilotPlate"].ToString() != "") ? SqlNumber(drTemp["PilotPlate"].ToString()) : "null") +
                    "," + ((drTemp["SocketHeadCapScrew"].ToString() != "") ? SqlNumber(drTemp["SocketHeadCapScrew"].ToString()) : "null") +
                    "," + ((drTemp["FlangeFaceFinish"].ToString() != "") ? SqlNumber(drTemp["FlangeFaceFinish"].ToString()) : "null") +
                    "," + ((drTemp["MatlConstn"].ToString() != "") ? SqlNumber(drTemp["MatlConstn"].ToString()) : "null") +
                    "," + ((drTemp["BonnetMaterial"].ToString() != "") ? SqlNumber(drTemp["BonnetMaterial"].ToString()) : "null") +
                    "," + ((drTemp["ActHousing"].ToString() != "") ? SqlNumber(drTemp["ActHousing"].ToString()) : "null") +
                    "," + ((drTemp["Diaphragm"].ToString() != "") ? SqlNumber(drTemp["Diaphragm"].ToString()) : "null") +
                    "," + ((drTemp["HammerNut"].ToString() != "") ? SqlNumber(drTemp["HammerNut"].ToString()) : "null") +
                    "," + ((drTemp["PlugSeal"].ToString() != "") ? SqlNumber(drTemp["PlugSeal"].ToString()) : "null") +
                    "," + ((drTemp["MinControlCv"].ToString() != "") ? SqlNumber(drTemp["MinControlCv"].ToString()) : "null") +
                    "," + ((drTemp["DBAReduction"].ToString() != "") ? SqlNumber(drTemp["DBAReduction"].ToString()) : "null") +
                    ",'" + ((drTemp["Advisories"].ToString() != "") ? drTemp["Advisories"].ToString().Replace("'", "''") : "") +
                    "'," + ((drTemp["MaxKc"].ToString() != "") ? SqlNumber(drTemp["MaxKc"].ToString()) : "null") +
                    "," + ((drTemp["MaxDeltaP"].ToString() != "") ? SqlNumber(drTemp["MaxDeltaP"].ToString()) : "null") +
                    "," + ((drTemp["MaxDeltaPByP1"].ToString() != "") ? SqlNumber(drTemp["MaxDeltaPByP1"].ToString()) : "null") +
                    "," + ((drTemp["CvCurveID"].ToString() != "") ? SqlNumber(drTemp["CvCurveID"].ToString()) : "null") +
                    "," + SqlNumber(drTemp["IsCavitation"].ToString()) +
                    "," + ((drTemp["MinAmbTemp"].ToString() != "") ? SqlNumber(drTemp["MinAmbTemp"].ToString()) : "null") +
                    "," + ((drTemp["MaxAmbTemp"].ToString() != "") ? SqlNumber(drTemp["MaxAmbTemp"].ToString()) : "null") +
                    ",'" + ((drTemp["Category"].ToString() != "") ? drTemp["Category"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["BuildVersion"].ToString() != "") ? drTemp["BuildVersion"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomFlowPath"].ToString() != "") ? drTemp["CustomFlowPath"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomBodyForm"].ToString() != "") ? drTemp["CustomBodyForm"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomRating"].ToString() != "") ? drTemp["CustomRating"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomValveSize"].ToString() != "") ? drTemp["CustomValveSize"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomEndConnSize"].ToString() != "") ? drTemp["CustomEndConnSize"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomEndConnection"].ToString() != "") ? drTemp["CustomEndConnection"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomMaterial"].ToString() != "") ? drTemp["CustomMaterial"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomRatingStd"].ToString() != "") ? drTemp["CustomRatingStd"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomCageType"].ToString() != "") ? drTemp["CustomCageType"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomTrimType"].ToString() != "") ? drTemp["CustomTrimType"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomTrimChar"].ToString() != "") ? drTemp["CustomTrimChar"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomTrimMatl"].ToString() != "") ? drTemp["CustomTrimMatl"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomShutOff"].ToString() != "") ? drTemp["CustomShutOff"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomPercentCV"].ToString() != "") ? drTemp["CustomPercentCV"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomPacking"].ToString() != "") ? drTemp["CustomPacking"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomBodyMaterial"].ToString() != "") ? drTemp["CustomBodyMaterial"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomBonnetType"].ToString() != "") ? drTemp["CustomBonnetType"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomSeatRing"].ToString() != "") ? drTemp["CustomSeatRing"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomRatedCV"].ToString() != "") ? drTemp["CustomRatedCV"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomStemMaterial"].ToString() != "") ? drTemp["CustomStemMaterial"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomPlugMaterial"].ToString() != "") ? drTemp["CustomPlugMaterial"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomSeatRingMaterial"].ToString() != "") ? drTemp["CustomSeatRingMaterial"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomCageMaterial"].ToString() != "") ? drTemp["CustomCageMaterial"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomGuideBushing"].ToString() != "") ? drTemp["CustomGuideBushing"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomBodyStuds"].ToString() != "") ? drTemp["CustomBodyStuds"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomBodyNuts"].ToString() != "") ? drTemp["CustomBodyNuts"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomBodyGasket"].ToString() != "") ? drTemp["CustomBodyGasket"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomSeatGasket"].ToString() != "") ? drTemp["CustomSeatGasket"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomPackingStuds"].ToString() != "") ? drTemp["CustomPackingStuds"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomPackingNuts"].ToString() != "") ? drTemp["CustomPackingNuts"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomStroke"].ToString() != "") ? drTemp["CustomStroke"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomPackingFollower"].ToString() != "") ? drTemp["CustomPackingFollower"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomPlugType"].ToString() != "") ? drTemp["CustomPlugType"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomSeatType"].ToString() != "") ? drTemp["CustomSeatType"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomShaftMaterial"].ToString() != "") ? drTemp["CustomShaftMaterial"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomBearingMaterial"].ToString() != "") ? drTemp["CustomBearingMaterial"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomTrimForm"].ToString() != "") ? drTemp["CustomTrimForm"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomSeatRingGasket"].ToString() != "") ? drTemp["CustomSeatRingGasket"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomOther"].ToString() != "") ? drTemp["CustomOther"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomTrimFactor"].ToString() != "") ? drTemp["CustomTrimFactor"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomFlowDirect"].ToString() != "") ? drTemp["CustomFlowDirect"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomActuator"].ToString() != "") ? drTemp["CustomActuator"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomSpring"].ToString() != "") ? drTemp["CustomSpring"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomHOD"].ToString() != "") ? drTemp["CustomHOD"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomActOrient"].ToString() != "") ? drTemp["CustomActOrient"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomAccessory"].ToString() != "") ? drTemp["CustomAccessory"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomTrimSize"].ToString() != "") ? drTemp["CustomTrimSize"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomYoke"].ToString() != "") ? drTemp["CustomYoke"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomSeatMaterial"].ToString() != "") ? drTemp["CustomSeatMaterial"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomRefNumber"].ToString() != "") ? drTemp["CustomRefNumber"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomControl"].ToString() != "") ? drTemp["CustomControl"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomBodyStyle"].ToString() != "") ? drTemp["CustomBodyStyle"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomInletConnectionSize"].ToString() != "") ? drTemp["CustomInletConnectionSize"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomInletConnectionType"].ToString() != "") ? drTemp["CustomInletConnectionType"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomOutletConnectionSize"].ToString() != "") ? drTemp["CustomOutletConnectionSize"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomOutletConnectionType"].ToString() != "") ? drTemp["CustomOutletConnectionType"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomTravel"].ToString() != "") ? drTemp["CustomTravel"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomPackingFlange"].ToString() != "") ? drTemp["CustomPackingFlange"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomLoadRing"].ToString() != "") ? drTemp["CustomLoadRing"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomLoadScrews"].ToString() != "") ? drTemp["CustomLoadScrews"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomPistonRing"].ToString() != "") ? drTemp["CustomPistonRing"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomRetainingRing"].ToString() != "") ? drTemp["CustomRetainingRing"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomSealRetainer"].ToString() != "") ? drTemp["CustomSealRetainer"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomSeatSeal"].ToString() != "") ? drTemp["CustomSeatSeal"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomSeatSealSystem"].ToString() != "") ? drTemp["CustomSeatSealSystem"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomSeal"].ToString() != "") ? drTemp["CustomSeal"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomBall"].ToString() != "") ? drTemp["CustomBall"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomPilotPlug"].ToString() != "") ? drTemp["CustomPilotPlug"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomPilotPlate"].ToString() != "") ? drTemp["CustomPilotPlate"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomSocketHeadCapScrew"].ToString() != "") ? drTemp["CustomSocketHeadCapScrew"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomFlangeFaceFinish"].ToString() != "") ? drTemp["CustomFlangeFaceFinish"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomMatlConstn"].ToString() != "") ? drTemp["CustomMatlConstn"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomBonnetMaterial"].ToString() != "") ? drTemp["CustomBonnetMaterial"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomActHousing"].ToString() != "") ? drTemp["CustomActHousing"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomDiaphragm"].ToString() != "") ? drTemp["CustomDiaphragm"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomHammerNut"].ToString() != "") ? drTemp["CustomHammerNut"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomPipeInSize"].ToString() != "") ? drTemp["CustomPipeInSize"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomPipeOutSize"].ToString() != "") ? drTemp["CustomPipeOutSize"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomPackingPlug"].ToString() != "") ? drTemp["CustomPackingPlug"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomRedExpRequired"].ToString() != "") ? drTemp["CustomRedExpRequired"].ToString().Replace("'", "''") : "") +
                    "'," + ((drTemp["ID_Revision"].ToString() != "") ? SqlNumber(drTemp["ID_Revision"].ToString()) : "null") +
                    "," + ((drTemp["ID_Qty"].ToString() != "") ? SqlNumber(drTemp["ID_Qty"].ToString()) : "null") +
                    ",'" + ((drTemp["ID_Notes"].ToString() != "") ? drTemp["ID_Notes"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["ID_CustRevision"].ToString() != "") ? drTemp["ID_CustRevision"].ToString().Replace("'", "''") : "null") +
                    "','" + ((drTemp["ID_RevisionDate"].ToString() != "") ? drTemp["ID_RevisionDate"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["ID_CreationDate"].ToString() != "") ? drTemp["ID_CreationDate"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["ID_ProjectDate"].ToString() != "") ? drTemp["ID_ProjectDate"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["ID_LineNo"].ToString() != "") ? drTemp["ID_LineNo"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["ID_UnitNumber"].ToString() != "") ? drTemp["ID_UnitNumber"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["ID_RevisionComments"].ToString() != "") ? drTemp["ID_RevisionComments"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["ID_Application"].ToString() != "") ? drTemp["ID_Application"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["ID_AreaClassification"].ToString() != "") ? drTemp["ID_AreaClassification"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["ID_LocationType"].ToString() != "") ? drTemp["ID_LocationType"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["ID_LocationDesc"].ToString() != "") ? drTemp["ID_LocationDesc"].ToString().Replace("'", "''") : "") +
                    "'," + SqlNumber(drTemp["ID_IsCERequired"].ToString()) +
                    ",'" + ((drTemp["ServiceConditionLabel1"].ToString() != "") ? drTemp["ServiceConditionLabel1"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["ServiceConditionLabel2"].ToString() != "") ? drTemp["ServiceConditionLabel2"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["ServiceConditionLabel3"].ToString() != "") ? drTemp["ServiceConditionLabel3"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["ServiceConditionLabel4"].ToString() != "") ? drTemp["ServiceConditionLabel4"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["ServiceConditionLabel5"].ToString() != "") ? drTemp["ServiceConditionLabel5"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["CustomApplication"].ToString() != "") ? drTemp["CustomApplication"].ToString().Replace("'", "''") : "") +
                    "'," + SqlNumber(drTemp["IsCustomApplication"].ToString()) +
                    ",'" + ((drTemp["Warnings"].ToString() != "") ? drTemp["Warnings"].ToString().Replace("'", "''") : "") +
                    "'," + SqlNumber(drTemp["IsLocked"].ToString()) +
                    "," + ((drTemp["TempInF"].ToString() != "") ? SqlNumber(drTemp["TempInF"].ToString()) : "null") +
                    ",'" + ((drTemp["CreatedBy"].ToString() != "") ? drTemp["CreatedBy"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["EmailID"].ToString() != "") ? drTemp["EmailID"].ToString().Replace("'", "''") : "") +
                    "'," + ((drTemp["ItemStatus"].ToString() != "") ? SqlNumber(drTemp["ItemStatus"].ToString()) : "null") +
                    ",'" + ((drTemp["ID_CustPartNo"].ToString() != "") ? drTemp["ID_CustPartNo"].ToString().Replace("'", "''") : "") +
                    "','" + ((drTemp["ID_LeadTime"].ToString() != "") ? drTemp["ID_LeadTime"].ToString().Replace("'", "''") : "") +
                    "'," + ((drTemp["RecirculationFlowKvs"].ToString() != "") ? SqlNumber(drTemp["RecirculationFlowKvs"].ToString()) : "null") +
                    ",'" + ((drTemp["CustomRecirculationFlowKvs"].ToString() != "") ? drTemp["CustomRecirculationFlowKvs"].ToString().Replace("'", "''") : "") +
                    "'," + ((drTemp["SamplingValve"].ToString() != "") ? SqlNumber(drTemp["SamplingValve"].ToString()) : "null") +
                    "," + ((drTemp["BWESchedule"].ToString() != "") ? SqlNumber(drTemp["BWESchedule"].ToString()) : "null") +
                    ",'" + ((drTemp["CustomBWESchedule"].ToString() != "") ? drTemp["CustomBWESchedule"].ToString().Replace("'", "''") : "") +
                    "'," + ((drTemp["PupsMaterial"].ToString() != "") ? SqlNumber(drTemp["PupsMaterial"].ToString()) : "null") +
                    ",'" + ((drTemp["CustomPupsMaterial"].ToString() != "") ? drTemp["CustomPupsMaterial"].ToString().Replace("'", "''") : "") +
                    "')";
                // The statement is copied into the sQuery field before it runs, so the last
                // attempted SQL stays available there after a failure.
                sQuery = sInsert;
                // A -1 result stops the loop at once, and the remaining selected rows are not
                // written. Inserts that already ran belong to objTrans, and this method neither
                // commits nor rolls them back.
                if (SmartSelect.Classes.clsObjectClass.objCommon.ExecuteQuery(sQuery, conn, objTrans) == -1)
                    return false;
            }
            // This point is reached only when every matched row was inserted without a -1 result,
            // including the case where no row matched.
            return true;
        }
        #endregion
    }
}
