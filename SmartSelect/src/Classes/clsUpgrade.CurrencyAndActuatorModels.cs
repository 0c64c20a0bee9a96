/*
 * Brings a project database in line with newer selection rules and pricing fields.
 * UpdateForVersionV231 loads SELECTION, ACTUATOR and ACCESSORIES rows for one line or, given "0",
 * for the whole project, and runs each selection row through a fixed series of checks. A failed
 * check calls an Invalidate helper, which re-reads the line's StatusChars from the project
 * database, overwrites one character position and writes ConfigStatus to SELECTION and usually
 * LINEINDEX. UpdatePricingCurrencyFactor resets converted prices in three pricing header tables,
 * and CombineModel builds actuator descriptions from reference lookups done by GetActModel,
 * GetActType and GetActSize. Each method wraps its work in a try block that shows exceptions in a
 * message box.
 */
namespace SmartSelect.Classes
{
    using MelvoLin;    
    using System;
    using System.Data;
    using System.Globalization;

    public partial class clsUpgrade
    {

        /// <summary>
        /// Update as per V23.1 changes
        /// </summary>
        /// <param name="sLineId"></param>
        public void UpdateForVersionV231(string sLineId)
        {
            // sLineId sets the scope: "0" means every row in the project, and any other value is
            // appended unquoted after "WHERE Lineid =", so it must be numeric line id text. An
            // exception anywhere in loading or checking ends the whole pass at that row. Updates
            // already executed stay in the database.
            try
            {
               
                // sProjectCurrency first holds a SELECT and is later reused for the UPDATE
                // statements. It is only set in the whole-project branch, and the currency block
                // that reads it also runs only in that case.
                string sSelectionSQL = "", sActuatorSQL = "", sAccessoriesSQL = "", sProjectCurrency = string.Empty;

                DataTable dtSelection = new DataTable();
                DataTable dtactuator = new DataTable();
                DataTable dtAccesories = new DataTable();
                string sUSDCurrency = string.Empty;


                if (sLineId == "0")
                {
                    sSelectionSQL = "SELECT * FROM SELECTION";
                    sActuatorSQL = "SELECT * FROM ACTUATOR";
                    sAccessoriesSQL = "SELECT * FROM ACCESSORIES";
                    sProjectCurrency = "SELECT ProjectCurrency FROM ProjectInfo";
                }
                else
                {
                    sSelectionSQL = "SELECT * FROM SELECTION WHERE Lineid = " + sLineId;
                    sActuatorSQL = "SELECT * FROM ACTUATOR WHERE Lineid=" + sLineId;
                    sAccessoriesSQL = "SELECT * FROM ACCESSORIES WHERE Lineid=" + sLineId;
                }

                // The checks below read these in-memory tables, while the Invalidate helpers write
                // straight to the database. A SeatRingMaterial, PlugMaterial or status value that
                // a helper changes is therefore not seen by later checks in the same run.
                dtSelection = clsObjectClass.objCommon.FillDataTable(sSelectionSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtactuator = clsObjectClass.objCommon.FillDataTable(sActuatorSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtAccesories = clsObjectClass.objCommon.FillDataTable(sAccessoriesSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                // UpdateDSeriesOrderCode is given the three tables as loaded, before this method
                // changes any row in them.
                clsObjectClass.objCommon.UpdateDSeriesOrderCode(dtSelection, dtAccesories, dtactuator);

                #region Common currency

                if (sLineId == "0")
                {
                    // The stored currency is compared as text, so the test below matches only the
                    // exact string "47".
                    sUSDCurrency = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sProjectCurrency, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));

                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sRegisteredBrand == "1" && sUSDCurrency == "47")
                    {
                        // The switch runs only when the registered brand is "1" and the current
                        // project currency is "47". It sets the project currency and then sets the
                        // exchange rate of currency 156 to 0.
                        sProjectCurrency = "UPDATE PROJECTINFO SET PROJECTCURRENCY =156";
                        clsObjectClass.objCommon.ExecuteQuery(sProjectCurrency, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                        sProjectCurrency = "UPDATE PROJECTCURRENCY SET EXCHANGERATE =0 WHERE CURRENCYID =156";
                        clsObjectClass.objCommon.ExecuteQuery(sProjectCurrency, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());


                        // The project info form is created on demand here.
                        // UpdateUnlockedLinePrices is an instance call, so it would fail on a null
                        // objfrmProjectInfo. The repricing call runs only after both currency
                        // updates have been executed.
                        if (clsObjectClass.objfrmProjectInfo == null)
                        {
                            clsObjectClass.frmProjectInfo_Instance();
                        }
                        clsObjectClass.objfrmProjectInfo.UpdateUnlockedLinePrices("0");
                    }

                }
                #endregion

                // Each line's ACTUATOR (and ACCESSORIES) row is found by its LineIndexId. A line
                // without one skips the checks that read it.
                if (dtSelection.Rows.Count > 0)
                {
                    // This first pass sends every control valve whose actuator ActType is 4, 2 or
                    // 3 to InvalidateActuatorFor223, whatever its other fields are. The Travel
                    // check in the second loop picks out a subset of these same rows, so a row can
                    // be passed to that helper more than once in one run.
                    for (int ValveRowCnt = 0; ValveRowCnt < dtSelection.Rows.Count; ValveRowCnt++)
                    {
                        if (Convert.ToString(dtSelection.Rows[ValveRowCnt]["ValveModel"]) == Convert.ToString(1)) // Control Valve
                        {
                            // A blank LineIndexId is replaced by 0 because "LineIndexId = " with
                            // nothing after it is not a valid DataTable.Select expression and
                            // would throw. Only the first matching actuator row is read.
                            DataRow[] drAct = dtactuator.Select("LineIndexId = " + (dtSelection.Rows[ValveRowCnt]["LineIndexId"].ToString() == "" ? "0" : dtSelection.Rows[ValveRowCnt]["LineIndexId"].ToString()));
                            if (drAct.Length > 0 && (Convert.ToString(drAct[0]["ActType"]) == Convert.ToString(4) || Convert.ToString(drAct[0]["ActType"]) == Convert.ToString(2) || Convert.ToString(drAct[0]["ActType"]) == Convert.ToString(3)))
                            {
                                this.InvalidateActuatorFor223(ref dtSelection, ValveRowCnt);
                            }
                        }
                    }


                    // The second pass looks up the actuator rows once per selection row, and every
                    // check below reuses that result. The checks run in a fixed order, and the
                    // order matters: the PlugType rewrite for model 17 comes before the seat ring
                    // and plug material checks that read PlugType.
                    for (int iCnt = 0; iCnt < dtSelection.Rows.Count; iCnt++)
                    {
                        DataRow[] drAct = dtactuator.Select("LineIndexId = " + (dtSelection.Rows[iCnt]["LineIndexId"].ToString() == "" ? "0" : dtSelection.Rows[iCnt]["LineIndexId"].ToString()));
                        // Trace for ValveModel 17, RatingStd 102, BodyMaterial 119 and PlugType
                        // 102: PlugType becomes 105. The seat ring check for RatingStd 102 then
                        // sees plug 105 and requests seat ring 121. The plug 102 check no longer
                        // matches, and the plug material check requests 128.
                        if (Convert.ToString(dtSelection.Rows[iCnt]["ValveModel"]) == Convert.ToString(17) && Convert.ToString(dtSelection.Rows[iCnt]["RatingStd"]) == "102")
                        {
                            if (Convert.ToString(dtSelection.Rows[iCnt]["BodyMaterial"]) == "119" || Convert.ToString(dtSelection.Rows[iCnt]["BodyMaterial"]) == "120")
                            {
                                if (Convert.ToString(dtSelection.Rows[iCnt]["PlugType"]) == "102")
                                {
                                    string strsql = string.Empty;
                                   
                                    try
                                    {
                                        // Only the in-memory row receives the new value. The later
                                        // checks in this same iteration read 105.
                                        dtSelection.Rows[iCnt]["PlugType"] = 105;
                                       
                                    }
                                    catch (Exception updateEx)
                                    {
                                        // This inner catch reports a failed assignment without
                                        // leaving the loop, so the remaining checks still run for
                                        // this row.
                                        frmMsgBox.Show(updateEx.Message + " UpdateForVersionV231", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                    }
                                }
                            }
                        }

                        // The four seat ring rules for model 17 depend on RatingStd and PlugType.
                        // RatingStd 101 gives 126 for plugs 105–109 and 127 for plug 102.
                        // RatingStd 102 gives 121 for plugs 105–109 and 125 for plug 102.
                        if (Convert.ToString(dtSelection.Rows[iCnt]["ValveModel"]) == Convert.ToString(17) && Convert.ToString(dtSelection.Rows[iCnt]["RatingStd"]) == "101")
                        {
                            if (Convert.ToString(dtSelection.Rows[iCnt]["PlugType"]) == "105" || Convert.ToString(dtSelection.Rows[iCnt]["PlugType"]) == "106"
                                || Convert.ToString(dtSelection.Rows[iCnt]["PlugType"]) == "107"
                                || Convert.ToString(dtSelection.Rows[iCnt]["PlugType"]) == "108"
                                || Convert.ToString(dtSelection.Rows[iCnt]["PlugType"]) == "109")
                            {
                                // A row that already has the target seat ring is left alone, so
                                // its status is not changed.
                                if (Convert.ToString(dtSelection.Rows[iCnt]["SeatRingMaterial"]) != "126")
                                {
                                    InvalidateMaterialFor231(ref dtSelection, iCnt, "126");
                                }
                            }
                        }


                        if (Convert.ToString(dtSelection.Rows[iCnt]["ValveModel"]) == Convert.ToString(17) && Convert.ToString(dtSelection.Rows[iCnt]["RatingStd"]) == "101" && Convert.ToString(dtSelection.Rows[iCnt]["PlugType"]) == "102")
                        {

                            if (Convert.ToString(dtSelection.Rows[iCnt]["SeatRingMaterial"]) != "127")
                            {
                                InvalidateMaterialFor231(ref dtSelection, iCnt, "127");
                            }

                        }

                        if (Convert.ToString(dtSelection.Rows[iCnt]["ValveModel"]) == Convert.ToString(17) && Convert.ToString(dtSelection.Rows[iCnt]["RatingStd"]) == "102")
                        {
                            if (Convert.ToString(dtSelection.Rows[iCnt]["PlugType"]) == "105" || Convert.ToString(dtSelection.Rows[iCnt]["PlugType"]) == "106"
                                || Convert.ToString(dtSelection.Rows[iCnt]["PlugType"]) == "107"
                                || Convert.ToString(dtSelection.Rows[iCnt]["PlugType"]) == "108"
                                || Convert.ToString(dtSelection.Rows[iCnt]["PlugType"]) == "109")
                            {
                                if (Convert.ToString(dtSelection.Rows[iCnt]["SeatRingMaterial"]) != "121")
                                {
                                    InvalidateMaterialFor231(ref dtSelection, iCnt, "121");
                                }
                            }
                        }



                        if (Convert.ToString(dtSelection.Rows[iCnt]["ValveModel"]) == Convert.ToString(17) && Convert.ToString(dtSelection.Rows[iCnt]["RatingStd"]) == "102" && Convert.ToString(dtSelection.Rows[iCnt]["PlugType"]) == "102")
                        {

                            if (Convert.ToString(dtSelection.Rows[iCnt]["SeatRingMaterial"]) != "125")
                            {
                                InvalidateMaterialFor231(ref dtSelection, iCnt, "125");
                            }

                        }

                        // The plug material rules for model 17 ignore RatingStd. Plugs 105, 107
                        // and 109 need 128, plugs 106 and 108 need 129, and plug 102 needs 127.
                        // Each helper call writes the material code and marks position 2 of
                        // StatusChars.
                        if (Convert.ToString(dtSelection.Rows[iCnt]["ValveModel"]) == Convert.ToString(17))
                        {
                            if (Convert.ToString(dtSelection.Rows[iCnt]["PlugType"]) == "105" || Convert.ToString(dtSelection.Rows[iCnt]["PlugType"])=="107" || Convert.ToString(dtSelection.Rows[iCnt]["PlugType"])=="109")
                            {
                                if (Convert.ToString(dtSelection.Rows[iCnt]["PlugMaterial"]) != "128")
                                {
                                    InvalidateMaterialPlugFor231(ref dtSelection, iCnt, "128");
                                }
                            }
                        }

                        if (Convert.ToString(dtSelection.Rows[iCnt]["ValveModel"]) == Convert.ToString(17))
                        {
                            if (Convert.ToString(dtSelection.Rows[iCnt]["PlugType"]) == "106" || Convert.ToString(dtSelection.Rows[iCnt]["PlugType"]) == "108")
                            {
                                if (Convert.ToString(dtSelection.Rows[iCnt]["PlugMaterial"]) != "129")
                                {
                                    InvalidateMaterialPlugFor231(ref dtSelection, iCnt, "129");
                                }
                            }
                        }

                        // A row whose PlugType was rewritten from 102 to 105 earlier in this
                        // iteration no longer reaches this branch.
                        if (Convert.ToString(dtSelection.Rows[iCnt]["ValveModel"]) == Convert.ToString(17) && Convert.ToString(dtSelection.Rows[iCnt]["PlugType"]) == "102")
                        {

                            if (Convert.ToString(dtSelection.Rows[iCnt]["PlugMaterial"]) != "127")
                            {
                                InvalidateMaterialPlugFor231(ref dtSelection, iCnt, "127");
                            }

                        }



                        if (Convert.ToString(dtSelection.Rows[iCnt]["ValveModel"]) == Convert.ToString(1)) // Control Valve
                        {

                            // Travel values 102 and 103 only matter here together with an ActType
                            // of 4, 2 or 3. The first loop already catches every such control
                            // valve, whatever its Travel.
                            if (Convert.ToString(dtSelection.Rows[iCnt]["Travel"]) == "102" || Convert.ToString(dtSelection.Rows[iCnt]["Travel"]) == "103")
                            {
                                if (drAct.Length > 0 && (Convert.ToString(drAct[0]["ActType"]) == Convert.ToString(4) || Convert.ToString(drAct[0]["ActType"]) == Convert.ToString(2) || Convert.ToString(drAct[0]["ActType"]) == Convert.ToString(3)))
                                {
                                    this.InvalidateActuatorFor223(ref dtSelection, iCnt);
                                }
                            }
                        }


                        if (Convert.ToString(dtSelection.Rows[iCnt]["ValveModel"]) == Convert.ToString(14))
                        {
                            if (Convert.ToString(dtSelection.Rows[iCnt]["ValveSize"]) == "104" || Convert.ToString(dtSelection.Rows[iCnt]["ValveSize"]) == "105" || Convert.ToString(dtSelection.Rows[iCnt]["ValveSize"]) == "107") //INVALIDATE 3", 4" and 10"
                            {
                                // This invalidates the whole line at status position 0, not only
                                // the actuator, as the other model checks do.
                                InvalidLineItemFor231(ref dtSelection, iCnt);
                            }
                        }

                        // This check is not limited to one ValveModel. Any line whose actuator
                        // ActType is 12 or 14 is tested against FlowDirect 101 combined with
                        // ActFailPosition 1.
                        if (drAct.Length > 0 && (Convert.ToString(drAct[0]["ActType"]) == "12" || Convert.ToString(drAct[0]["ActType"]) == "14"))
                        {
                            if (Convert.ToString(dtSelection.Rows[iCnt]["FlowDirect"]) == "101" && Convert.ToString(drAct[0]["ActFailPosition"]) == "1") //Invalidate Multiplus I and S-M in combination with counterflow + extend
                            {
                                this.InvalidateActuatorFor223(ref dtSelection, iCnt);
                            }
                        }



                        // If Make = "Sit factory Review" Then EmergencyClosingUnit should not be Smart solenoid

                        if (Convert.ToString(dtSelection.Rows[iCnt]["ValveModel"]) == Convert.ToString(18) && drAct.Length > 0 && Convert.ToString(drAct[0]["EmergencyClosingUnit"]) != "101")
                        {
                            // Any EmergencyClosingUnit other than "101" triggers this, including a
                            // blank value. The helper sets ConfigStatus 2, not the 3 used by the
                            // other helpers.
                            this.InvalidateActuatorFor231_FactoryReview(ref dtSelection, iCnt);
                        }

                        // Anti Rotation pin is mandatory for Travel greater than 150 and 4”to 16” size

                        if (Convert.ToString(dtSelection.Rows[iCnt]["ValveModel"]) == Convert.ToString(1) && ((Convert.ToString(dtSelection.Rows[iCnt]["ValveSize"]) == "112" || Convert.ToString(dtSelection.Rows[iCnt]["ValveSize"]) == "113" || Convert.ToString(dtSelection.Rows[iCnt]["ValveSize"]) == "114") || (Convert.ToString(dtSelection.Rows[iCnt]["Rating"]) == "123" || Convert.ToString(dtSelection.Rows[iCnt]["Rating"]) == "124")))
                        {

                            // The actuator rows are not consulted here. Any control valve with
                            // ValveSize 112, 113 or 114, or with Rating 123 or 124, is passed to
                            // the actuator invalidation even when it has no actuator row.
                            this.InvalidateActuatorFor223(ref dtSelection, iCnt);
                        }

                        //Ticket ID: 151641 DESUPERHEATER RESELECTION

                        if (Convert.ToString(dtSelection.Rows[iCnt]["ProductBrand"]) == Convert.ToString(3))
                        {
                            // The line is invalidated without any further condition. The actuator
                            // is invalidated too when its ActType is anything but "0", and a blank
                            // ActType reads as "" and so counts.
                            this.InvalidLineItemFor231(ref dtSelection, iCnt);
                            if (drAct.Length > 0 && Convert.ToString(drAct[0]["ActType"]) != Convert.ToString(0))
                            {
                                this.InvalidateActuatorFor223(ref dtSelection, iCnt);
                            }
                        }

                        // Model 9 follows the same rule as brand 3, and it also checks the
                        // line's accessory row.
                        if (Convert.ToString(dtSelection.Rows[iCnt]["ValveModel"]) == Convert.ToString(9))
                        {
                            // A row that is both brand 3 and model 9 passes through both blocks,
                            // so the same helpers run on it twice.
                            this.InvalidLineItemFor231(ref dtSelection, iCnt);
                            if (drAct.Length > 0 && Convert.ToString(drAct[0]["ActType"]) != Convert.ToString(0))
                            {
                                this.InvalidateActuatorFor223(ref dtSelection, iCnt);
                            }

                            // The accessory lookup uses the same blank-to-0 substitution as the
                            // actuator lookup. Only the first matching accessory row is checked.
                            DataRow[] drAcc = dtAccesories.Select("LineIndexId = " + (dtSelection.Rows[iCnt]["LineIndexId"].ToString() == "" ? "0" : dtSelection.Rows[iCnt]["LineIndexId"].ToString()));
                            if (drAcc.Length > 0 && Convert.ToString(drAcc[0]["DataTag_Material"]) == "3")
                            {
                                this.InvalidateAccessoryFor223(ref dtSelection, iCnt);
                            }
                        }
                    }
                }



            }
            catch (Exception Ex)
            {
                // This outer catch ends the pass. Rows after the failing one are not checked.
                frmMsgBox.Show(Ex.Message + " UpdateForVersionV231", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }



        /// <summary>
        /// JUN18-152147 If Line Item configuration updated-Light weight actuator is wrongly selected and Make = Sit factory Review 
        /// </summary>
        /// <param name="dtSelection"></param>
        /// <param name="iCnt"></param>
        private void InvalidateActuatorFor231_FactoryReview(ref DataTable dtSelection, int iCnt)
        {
            int myConfigStatus;
            string sStatusChars = string.Empty;
            string sUpdateQuery = string.Empty; ;

            try
            {
                // This helper marks position 1 of StatusChars with "2" and uses ConfigStatus 2 for
                // both SELECTION and LINEINDEX.
                myConfigStatus = 2;
                sStatusChars = Convert.ToString(clsObjectClass.objCommon.GetQueryValue("SELECT StatusChars FROM SELECTION WHERE LineId=" + dtSelection.Rows[iCnt]["LineId"], MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                // Example: "113" becomes "13" after Remove(1, 1) and "123" after Insert. A
                // StatusChars shorter than two characters makes Remove throw
                // ArgumentOutOfRangeException. The catch then reports it, and neither update runs.
                sStatusChars = sStatusChars.Remove(1, 1);
                sStatusChars = sStatusChars.Insert(1, 2.ToString());

                //Change Selection IsComplete Flag
                sUpdateQuery = "UPDATE SELECTION  SET ConfigStatus=" + myConfigStatus.ToString() + ",StatusChars='" + sStatusChars + "' WHERE LineId=" + dtSelection.Rows[iCnt]["LineId"];
                clsObjectClass.objCommon.ExecuteQuery(sUpdateQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                //Change LineIndex IsComplete Flag
                sUpdateQuery = "";
                // LINEINDEX is keyed by the same line id, so both tables end up with the same
                // ConfigStatus.
                sUpdateQuery = "UPDATE LINEINDEX SET ConfigStatus = " + myConfigStatus.ToString() + " WHERE Lineid = " + dtSelection.Rows[iCnt]["Lineid"].ToString();
                clsObjectClass.objCommon.ExecuteQuery(sUpdateQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            }
            catch (Exception eClsErr)
            {
                frmMsgBox.Show(eClsErr.Message + " InvalidateActuatorFor231_FactoryReview", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }



        /// <summary>
        /// Marks the whole line as incomplete by setting ConfigStatus 3 and writing "3" at position
        /// 0 of StatusChars. For example, "121" becomes "321". An empty StatusChars makes Remove
        /// throw, and the catch then skips both updates.
        /// </summary>
        private void InvalidLineItemFor231(ref DataTable dtSelection, int iCnt)
        {
            int myConfigStatus;
            string sStatusChars = string.Empty;
            string sUpdateQuery = string.Empty; ;

            try
            {
                myConfigStatus = 3;
                sStatusChars = Convert.ToString(clsObjectClass.objCommon.GetQueryValue("SELECT StatusChars FROM SELECTION WHERE LineId=" + dtSelection.Rows[iCnt]["LineId"], MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                sStatusChars = sStatusChars.Remove(0, 1);
                sStatusChars = sStatusChars.Insert(0, 3.ToString());

                //Change Selection IsComplete Flag
                sUpdateQuery = "UPDATE SELECTION  SET ConfigStatus=" + myConfigStatus.ToString() + ",StatusChars='" + sStatusChars + "' WHERE LineId=" + dtSelection.Rows[iCnt]["LineId"];
                clsObjectClass.objCommon.ExecuteQuery(sUpdateQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                //Change LineIndex IsComplete Flag
                sUpdateQuery = "";
                sUpdateQuery = "UPDATE LINEINDEX SET ConfigStatus = " + myConfigStatus.ToString() + " WHERE Lineid = " + dtSelection.Rows[iCnt]["Lineid"].ToString();
                clsObjectClass.objCommon.ExecuteQuery(sUpdateQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            }
            catch (Exception eClsErr)
            {
                frmMsgBox.Show(eClsErr.Message + " InvalidLineItemFor231", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }


        /// <summary>
        /// Writes the new SeatRingMaterial, ConfigStatus 3 and "3" at position 2 of StatusChars in
        /// one SELECTION update. sSeatRing is appended unquoted, so it must be numeric text.
        /// StatusChars needs at least three characters, or Remove throws and nothing is written.
        /// </summary>
        private void InvalidateMaterialFor231(ref DataTable dtSelection, int iCnt, string sSeatRing)
        {
            int myConfigStatus;
            string sStatusChars = string.Empty;
            string sUpdateQuery = string.Empty;
            try
            {
                myConfigStatus = 3;
                sStatusChars = Convert.ToString(clsObjectClass.objCommon.GetQueryValue("SELECT StatusChars FROM SELECTION WHERE LineId = " + dtSelection.Rows[iCnt]["LineId"], MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                sStatusChars = sStatusChars.Remove(2, 1);
                sStatusChars = sStatusChars.Insert(2, 3.ToString());
                // StatusChars is re-read from the database on each call. A plug material call that
                // follows a seat ring call for the same line sees the "3" already at position 2
                // and writes it again.
                sUpdateQuery = "UPDATE SELECTION SET ConfigStatus = " + myConfigStatus.ToString() + " ,StatusChars = '" + sStatusChars + "',SeatRingMaterial=" + sSeatRing + " WHERE LineId = " + dtSelection.Rows[iCnt]["LineId"].ToString();
                clsObjectClass.objCommon.ExecuteQuery(sUpdateQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                sUpdateQuery = "";

                sUpdateQuery = "UPDATE LINEINDEX SET ConfigStatus = " + myConfigStatus.ToString() + " WHERE Lineid = " + dtSelection.Rows[iCnt]["Lineid"].ToString();
                clsObjectClass.objCommon.ExecuteQuery(sUpdateQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            }
            catch (Exception eClsErr)
            {
                frmMsgBox.Show(eClsErr.Message + " InvalidateMaterialFor231", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Works like InvalidateMaterialFor231, except that its sSeatRing argument is written to
        /// PlugMaterial instead of SeatRingMaterial. It marks the same position 2 of StatusChars.
        /// </summary>
        private void InvalidateMaterialPlugFor231(ref DataTable dtSelection, int iCnt, string sSeatRing)
        {
            int myConfigStatus;
            string sStatusChars = string.Empty;
            string sUpdateQuery = string.Empty;
            try
            {
                myConfigStatus = 3;
                sStatusChars = Convert.ToString(clsObjectClass.objCommon.GetQueryValue("SELECT StatusChars FROM SELECTION WHERE LineId = " + dtSelection.Rows[iCnt]["LineId"], MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                sStatusChars = sStatusChars.Remove(2, 1);
                sStatusChars = sStatusChars.Insert(2, 3.ToString());
                sUpdateQuery = "UPDATE SELECTION SET ConfigStatus = " + myConfigStatus.ToString() + " ,StatusChars = '" + sStatusChars + "',PlugMaterial=" + sSeatRing + " WHERE LineId = " + dtSelection.Rows[iCnt]["LineId"].ToString();
                clsObjectClass.objCommon.ExecuteQuery(sUpdateQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                sUpdateQuery = "";

                sUpdateQuery = "UPDATE LINEINDEX SET ConfigStatus = " + myConfigStatus.ToString() + " WHERE Lineid = " + dtSelection.Rows[iCnt]["Lineid"].ToString();
                clsObjectClass.objCommon.ExecuteQuery(sUpdateQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            }
            catch (Exception eClsErr)
            {
                frmMsgBox.Show(eClsErr.Message + " InvalidateMaterialPlugFor231", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        ///         For pricing record
        /// </summary>
        /// <param name="sLineId"></param>
        public void UpdatePricingCurrencyFactor(string sLineId)
        {     
            // Here sLineId filters on LineIndexId, not on Lineid as in UpdateForVersionV231. "0"
            // again selects every row.
            string sPricingSQL = string.Empty;
            string sDSHPricingSQL = "";
            string sNCPricingSQL = "";
            DataTable dtPricingHdr = new DataTable();
            DataTable dtDshPricingHdr = new DataTable();
            DataTable dtNcPricingHdr = new DataTable();
            try
            {
                if (sLineId == "0")
                {
                    sPricingSQL = "SELECT * FROM PRICINGHDR";
                    sDSHPricingSQL = "SELECT * FROM DSHPRICINGHDR";
                    sNCPricingSQL = "SELECT * FROM NCPRICINGHDR";
                }
                else
                {
                    sPricingSQL = "SELECT * FROM PRICINGHDR WHERE LineIndexId=" + sLineId;
                    sDSHPricingSQL = "SELECT * FROM DSHPRICINGHDR WHERE LineIndexId=" + sLineId;
                    sNCPricingSQL = "SELECT * FROM NCPRICINGHDR WHERE LineIndexId=" + sLineId;
                }

                dtPricingHdr = clsObjectClass.objCommon.FillDataTable(sPricingSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                dtDshPricingHdr = clsObjectClass.objCommon.FillDataTable(sDSHPricingSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                dtNcPricingHdr = clsObjectClass.objCommon.FillDataTable(sNCPricingSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                // Each header row's ConvertedTotalNetPrice is set to its own LineTotalPrice with
                // ConversionFactor 1, so the converted price equals the base price. Example:
                // LineTotalPrice 1250.75 for LineIndexId 7 gives "ConvertedTotalNetPrice = 1250.75
                // ,ConversionFactor = 1 WHERE LineIndexId = 7".
                if (dtPricingHdr.Rows.Count > 0)
                {
                    
                    for (int PricingHdrCnt = 0; PricingHdrCnt < dtPricingHdr.Rows.Count; PricingHdrCnt++)
                    {
                        sPricingSQL = "";

                        // Formatting with the invariant culture keeps "." as the decimal separator
                        // in the SQL, even under a culture that writes "1250,75". A blank
                        // LineTotalPrice is written as SQL null.
                        sPricingSQL = "Update PRICINGHDR set ConvertedTotalNetPrice = " + (Convert.ToString(dtPricingHdr.Rows[PricingHdrCnt]["LineTotalPrice"]) != "" ? Convert.ToString(dtPricingHdr.Rows[PricingHdrCnt]["LineTotalPrice"], CultureInfo.InvariantCulture) : "null") + " " + ",ConversionFactor = 1 WHERE LineIndexId = " + dtPricingHdr.Rows[PricingHdrCnt]["LineIndexId"];
                        clsObjectClass.objCommon.ExecuteQuery(sPricingSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    }
                }

                // The DSH and NC header tables follow the same rule in loops that do not depend on
                // each other, so an empty table only skips its own loop.
                if (dtDshPricingHdr.Rows.Count > 0)
                {
                    for (int iCnt = 0; iCnt < dtDshPricingHdr.Rows.Count; iCnt++)
                    {
                        sPricingSQL = "";

                        sPricingSQL = "Update DSHPRICINGHDR set ConvertedTotalNetPrice = " + (Convert.ToString(dtDshPricingHdr.Rows[iCnt]["LineTotalPrice"]) != "" ? Convert.ToString(dtDshPricingHdr.Rows[iCnt]["LineTotalPrice"], CultureInfo.InvariantCulture) : "null") + " " + ",ConversionFactor = 1 WHERE LineIndexId = " + dtDshPricingHdr.Rows[iCnt]["LineIndexId"];
                        clsObjectClass.objCommon.ExecuteQuery(sPricingSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    }
                }
                if (dtNcPricingHdr.Rows.Count > 0)
                {
                    for (int iCnt = 0; iCnt < dtNcPricingHdr.Rows.Count; iCnt++)
                    {
                        sPricingSQL = "";

                        sPricingSQL = "Update NCPRICINGHDR set ConvertedTotalNetPrice = " + (Convert.ToString(dtNcPricingHdr.Rows[iCnt]["LineTotalPrice"]) != "" ? Convert.ToString(dtNcPricingHdr.Rows[iCnt]["LineTotalPrice"], CultureInfo.InvariantCulture) : "null") + " " + ",ConversionFactor = 1 WHERE LineIndexId = " + dtNcPricingHdr.Rows[iCnt]["LineIndexId"];
                        clsObjectClass.objCommon.ExecuteQuery(sPricingSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    }
                }
            }
            catch (Exception eClsErr)
            {
                frmMsgBox.Show(eClsErr.Message + " UpdateForVersionV220", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }


        /// <summary>
        ///         For pricing record
        /// </summary>
        public void UpdatePricingChargeId(DataTable dtPricing)
        {
            // dtPricing is supplied by the caller and only read here. Each matching row runs the
            // same table-wide UPDATE, which is not keyed to that row. The first run moves every
            // ValveModelId 13 row in Pricing from ChargeId 111 to 156, and later runs find nothing
            // left to change.
            try
            {
                int iCnt = 0;
                string strsql = string.Empty;

                for (; iCnt < dtPricing.Rows.Count; iCnt++)
                {
                    // A blank ValveModelId is skipped before Convert.ToInt32 runs. ChargeId is
                    // converted only when the model is 13, because && stops early. A blank
                    // ChargeId there throws, and the catch ends the loop.
                    if (Convert.ToString(dtPricing.Rows[iCnt]["ValveModelId"]) != string.Empty && Convert.ToInt32(dtPricing.Rows[iCnt]["ValveModelId"]) == 13 && Convert.ToInt32(dtPricing.Rows[iCnt]["ChargeId"]) == 111)
                    {
                        strsql = "";
                        strsql = "Update Pricing set ChargeId = 156  WHERE ChargeId=111 AND ValveModelId =" + 13.ToString();
                        clsObjectClass.objCommon.ExecuteQuery(strsql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    }
                }
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + "UpdatePricningChargeId", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }


        /// <summary>
        ///         Invalidate the line item
        /// </summary>
        /// <param name="dtSELECTION"></param>
        /// <param name="iCnt"></param>
        public void InvalidateLineItemforV220(ref DataTable dtSELECTION, int iCnt)
        {
            // Has the same effect as InvalidLineItemFor231: ConfigStatus 3 in SELECTION and
            // LINEINDEX, and "3" written at position 0 of StatusChars.
            int myConfigStatus;
            string sStatusChars = string.Empty;
            string sUpdateQuery = string.Empty;

            try
            {
                myConfigStatus = 3;
                sStatusChars = Convert.ToString(clsObjectClass.objCommon.GetQueryValue("SELECT StatusChars FROM SELECTION WHERE LineId = " + dtSELECTION.Rows[iCnt]["LineId"], MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                sStatusChars = sStatusChars.Remove(0, 1);
                sStatusChars = sStatusChars.Insert(0, 3.ToString());

                //Change Selection IsComplete Flag
                sUpdateQuery = "UPDATE SELECTION SET ConfigStatus = " + myConfigStatus.ToString() + " ,StatusChars = '" + sStatusChars + "' WHERE LineId = " + dtSELECTION.Rows[iCnt]["LineId"];
                clsObjectClass.objCommon.ExecuteQuery(sUpdateQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                sUpdateQuery = "";

                //Change LineIndex IsComplete Flag
                sUpdateQuery = "UPDATE LINEINDEX SET ConfigStatus = " + myConfigStatus.ToString() + " WHERE Lineid = " + dtSELECTION.Rows[iCnt]["Lineid"].ToString();
                clsObjectClass.objCommon.ExecuteQuery(sUpdateQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }


    
        #region V2_2_1 Actuator

        /// <summary>
        /// // Combine Multiplus and anyactuator to display as Part of Combined Model
        /// </summary>
        /// <param name="dt"></param>
        private void CombineModel(ref DataTable dt)
        {
            MelvoLin.clsGlobalVariables.Attributes objAttribute = new MelvoLin.clsGlobalVariables.Attributes();
            DataTable dtTemp = new DataTable();

            try
            {
                // Each row needs ActModel, ActType, ActSize, ValveModel, ActFailPosition,
                // ActHODReq and LineIndexId columns. IDs that are blank or "0" are not looked up
                // and leave their text empty.
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        string sModelDesc = string.Empty;
                        string sSize = string.Empty;
                        string sType = string.Empty;
                        string sActFO = "";

                        if (Convert.ToString(dr["ActModel"]) != string.Empty && Convert.ToString(dr["ActModel"]) != "0")
                        {
                            sModelDesc = GetActModel(Convert.ToInt32(dr["ActModel"]));
                        }

                        if (Convert.ToString(dr["ActType"]) != string.Empty && Convert.ToString(dr["ActType"]) != "0")
                        {
                            sType = GetActType(Convert.ToInt32(dr["ActType"]));
                        }

                        if (Convert.ToString(dr["ActSize"]) != string.Empty && Convert.ToString(dr["ActSize"]) != "0")
                        {
                            sSize = GetActSize(Convert.ToInt32(dr["ActSize"]));
                        }

                        if (Convert.ToString(dr["ValveModel"]) != "")
                        {
                            // For models 9 and 13 a description is built only when a model name
                            // exists. The fail position suffix applies only to ActType 8, with 1
                            // giving "-R" and 2 giving "-D". Example: model text "X", ActType 8,
                            // fail position 1 and size and type found gives "X-R size type".
                            if (Convert.ToInt32(dr["ValveModel"]) == 9 || Convert.ToInt32(dr["ValveModel"]) == 13) //9=Desuperhetaer ,13= DemandODW is diaphragm model qand not supporting the FO and Size in modelDescription
                            {
                                if (sModelDesc != string.Empty)
                                {
                                    if (sType != "" && Convert.ToInt32(dr["ActType"]) == 8)
                                    {
                                        if (Convert.ToInt32(dr["ActFailPosition"]) == 1)
                                        {
                                            sActFO = "-R";
                                        }
                                        else if (Convert.ToInt32(dr["ActFailPosition"]) == 2)
                                        {
                                            sActFO = "-D";

                                        }
                                    }

                                    // When either size or type text is missing, the suffix is
                                    // dropped and the description stays the bare model name.
                                    if (sSize != "" && sType != "")
                                    {
                                        sModelDesc = sModelDesc + sActFO + " " + sSize + " " + sType;
                                    }
                                }
                            }
                            else if (Convert.ToInt32(dr["ValveModel"]) == 1 && sType != "")//1=Control Valve
                            {
                                // For a control valve with ActType 1, the size and type are
                                // appended after the model name, as long as both were found.
                                if (Convert.ToInt32(dr["ActType"]) == 1) // Multiplus
                                {
                                    if (sSize != "" && sType != "")
                                    {
                                        sModelDesc = sModelDesc + " " + sSize + " " + sType;
                                    }
                                }
                                else if (Convert.ToInt32(dr["ActType"]) == 4 || Convert.ToInt32(dr["ActType"]) == 2 || Convert.ToInt32(dr["ActType"]) == 3) // Lightweight Actuator| Quarter Turn Actuator|LinIon Actuator
                                {
                                    // For ActType 4, 2 or 3 the description is replaced by "size
                                    // type" only when no ActModel is set. With an ActModel, the
                                    // description stays the model name alone.
                                    if (Convert.ToString(dr["ActModel"]) == "0" && sSize != "" && sType != "")
                                    {
                                        sModelDesc = sSize + " " + sType;
                                    }

                                }

                            }

                        }

                        // " HOD" is added when ActHODReq is neither 3 nor 1 and ValveModel is not
                        // 2. A blank ActHODReq or ValveModel makes Convert.ToInt32 throw here, and
                        // the catch then stops the remaining rows.
                        if (sModelDesc != string.Empty && Convert.ToInt32(dr["ActHODReq"]) != 3 && Convert.ToInt32(dr["ActHODReq"]) != 1 && Convert.ToInt32(dr["ValveModel"]) != 2)
                        {
                            sModelDesc = sModelDesc + " HOD";
                        }
                        if (sModelDesc != string.Empty)
                        {

                            string strsql = "";
                            // Single quotes are doubled so the text stays a valid SQL literal. A
                            // row with an empty description leaves its existing ActModelDesc
                            // unchanged.
                            strsql = "UPDATE ACTUATOR SET ActModelDesc = '" + sModelDesc.Replace("'", "''") + "' WHERE LineIndexId = " + dr["LineIndexId"];
                            clsObjectClass.objCommon.ExecuteQuery(strsql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " CombineModel", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            dt.Clear();
            dt = dtTemp.Copy();
        }


        /// <summary>
        /// Looks up the model text in the reference database through sInputConnString, not in the
        /// project file. On any exception it returns "", which CombineModel treats as no value.
        /// </summary>
        public string GetActModel(int iActModelID)
        {
            string myActModel = "";
            string mySQL = string.Empty;
            try
            {
                mySQL = "SELECT ActModel FROM ActModel_Ref WHERE ActModelID = " + iActModelID;
                myActModel = clsObjectClass.objCommon.GetQueryValue(mySQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " GetActModel", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return myActModel;
        }


        /// <summary>
        /// Works like GetActModel against ActType_Ref. It returns "" on failure, so CombineModel
        /// then appends no type and skips the type-based branches.
        /// </summary>
        public string GetActType(int iActTypeID)
        {
            string sActType = "";
            string sQuery = string.Empty;
            try
            {
                sQuery = "SELECT ActType FROM ActType_Ref WHERE ActTypeID = " + iActTypeID;
                sActType = clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " GetActType", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sActType;
        }


        /// <summary>
        /// Works like GetActModel against ActSize_Ref. A failed lookup returns "", and CombineModel
        /// then appends neither the size nor the type that depends on it.
        /// </summary>
        public string GetActSize(int iActSizeID)
        {
            string sActSize = "";
            string strsql = string.Empty;
            try
            {
                strsql = "SELECT ActSize FROM ActSize_Ref WHERE ActSizeID = " + iActSizeID;
                sActSize = clsObjectClass.objCommon.GetQueryValue(strsql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " GetActSize", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sActSize;
        }

        /// <summary>
        /// Invalidate the lineitem if the actuator check fails
        /// </summary>
        /// <param name="dtActuator"></param>
        /// <param name="iAct"></param>
        public void SetActuatorAsIncomplete(ref DataTable dtActuator, int iAct)
        {
            // Marks the actuator part of a line: ConfigStatus 3 in SELECTION and LINEINDEX, and
            // "3" at position 1 of StatusChars. For example, "111" becomes "131". dtActuator rows
            // must carry the LineId column used as the key.
            try
            {
                int myConfigStatus;
                string sUpdateQuery = string.Empty;
                string sStatusChars = string.Empty;

                myConfigStatus = 3;
                sStatusChars = Convert.ToString(clsObjectClass.objCommon.GetQueryValue("SELECT StatusChars FROM SELECTION WHERE LineId = " + dtActuator.Rows[iAct]["LineId"], clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                sStatusChars = sStatusChars.Remove(1, 1);
                sStatusChars = sStatusChars.Insert(1, 3.ToString());

                //Change Selection IsComplete Flag
                sUpdateQuery = "UPDATE SELECTION SET ConfigStatus = " + myConfigStatus.ToString() + " ,StatusChars = '" + sStatusChars + "' WHERE LineId = " + dtActuator.Rows[iAct]["LineId"];
                clsObjectClass.objCommon.ExecuteQuery(sUpdateQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                sUpdateQuery = "";

                //Change LineItem IsComplete Flag
                sUpdateQuery = "UPDATE LINEINDEX SET ConfigStatus = " + myConfigStatus.ToString() + " WHERE Lineid = " + dtActuator.Rows[iAct]["Lineid"].ToString();
                clsObjectClass.objCommon.ExecuteQuery(sUpdateQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            }
            catch (Exception eX)
            {
                frmMsgBox.Show(eX.Message + "clsUpgrade : SetActuatorAsIncomplete", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }


        /// <summary>
        /// Changes only position 1 of StatusChars to "3". ConfigStatus and LINEINDEX are left as
        /// they were, unlike in SetActuatorAsIncomplete.
        /// </summary>
        public void SetActuatorTabAsIncomplete(ref DataTable dtActuator, int iAct)
        {
            try
            {

                string sStatusChars = string.Empty; ;
                string sUpdateQuery = string.Empty;
                sStatusChars = Convert.ToString(clsObjectClass.objCommon.GetQueryValue("SELECT StatusChars FROM SELECTION WHERE LineId = " + dtActuator.Rows[iAct]["LineId"], clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                sStatusChars = sStatusChars.Remove(1, 1);
                sStatusChars = sStatusChars.Insert(1, 3.ToString());
                //Change Selection IsComplete Flag
                sUpdateQuery = "UPDATE SELECTION SET StatusChars = '" + sStatusChars + "' WHERE LineId = " + dtActuator.Rows[iAct]["LineId"];
                clsObjectClass.objCommon.ExecuteQuery(sUpdateQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            }
            catch (Exception eX)
            {
                frmMsgBox.Show(eX.Message + "clsUpgrade : SetActuatorAsIncomplete", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion V2_2_2 Actuator
    }
}
