/*
 * Loads the actuator form for the currently selected line item, reconciling the on-screen controls
 * with the actuator and selection tables held in clsAttributeInfo.dsLineItem. It compares the
 * valve model kept in the global snapshot table dtCopyDtActuator with the model now selected, and
 * picks one path: full reinitialisation, re-running defaults, or only converting values between
 * pressure units. The line item status and the torque units are set first, and each path ends by
 * refreshing dtCopyDtActuator and txtLineId. The finally block runs after every path, including
 * the early returns and any exception: it saves the actuator details, takes a fresh snapshot and
 * clears the loading flags.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1List;
using FarPoint.Win.Spread;
using MelvoLin;
using System.Linq;
using System.Collections.Generic;
using SmartSelect.Classes;
using System.Xml.XPath;
using SmartSelect.LanguageResources;
using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;
using System.Xml.Linq;
using Microsoft.Win32;
using C1.Win.C1Command;
using OVT.CustomControls;
using FarPoint.Excel;



namespace SmartSelect
{
    public partial class frmGarverexActuator : Form
    {
        // Common Form used for all valves
        #region InitializeActuatorToDatabaseValue

        public void InitializeActuatorToDatabaseValue()
        {
            string temp = string.Empty;
            int iOldValveModelID = 0; //In some cases this may throw exception so set it to 0 initially. contain Old Valve Model id sel
            int iValveModelIDNew = 0; //Contain currently selected Model ID in treeview
            // Every return inside this try still passes through the finally block, so saving and
            // snapshot refresh happen even when a branch exits early.
            try
            {
                if (this == null)
                {
                    return;
                }
                #region SavingCopyDataTableValue
                // The previous valve model is read from the snapshot taken at the end of the last
                // load, before anything below replaces that snapshot; a missing, empty or blank
                // snapshot gives 0.
                if (clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ValveModel"].ToString()))
                    {
                        // A non-numeric ValveModel throws here and is reported by the catch block,
                        // after which the finally block still runs.
                        iOldValveModelID = Convert.ToInt32(clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ValveModel"].ToString());
                    }
                    else
                    {
                        iOldValveModelID = 0;
                    }
                }
                else
                {
                    iOldValveModelID = 0;
                }
                #endregion SavingCopyDataTableValue

                #region LoadingWorkingData

                //' Notify others that data is being loaded
                bIsActDataLoading = true;

                #region Initializing Table Name

                // To get the tablename
                objGarverexActuator.SetTableName();

                #endregion Initializing Table Name
                // A clicked node with no parent exits at once; the finally block still saves the
                // actuator details and refreshes the snapshot.
                if (frmSmartSelectMain.ClickedNode.Parent == null)
                {
                    return;
                }
                //to get value bind with valve model
                iValveModelID = Convert.ToInt16(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objGarverexActuator.sSelectionTableName, "int", "ValveModel") == "null" ? 0 : Convert.ToInt16(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objGarverexActuator.sSelectionTableName, "int", "ValveModel")));

                // The tab caption is the valve model name for iValveModelID followed by the
                // localised actuator resource text, formatted with the application culture.
                c1DockingTabPage1.Text = clsObjectClass.objCommon.GetValveModel(iValveModelID) + " " + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resActuator);
                // Holds the StatusChars string of the selection row; the same variable is reused
                // for the status update near the end.
                string sstatus = "";
                // For any actuator type other than 7, with neither manufacturer nor electric power
                // set to "Other", the form status is set with code 1; the opposite case below uses
                // code 2.
                if (cboActuatorType.SelectedValue != null && Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) != 7 && cboManufacturer.Text != "Other" && cboElectricPower.Text != "Other")
                {
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                    // StatusChars is read after SetLineItemStatusForForm so the check sees the
                    // status that call may have written.
                    sstatus = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["StatusChars"].ToString();
                    // IndexOf with start index 1 skips the first character. For "0000" there is no
                    // "2" or "3" after it, so the second character becomes "1" and gives "0100";
                    // for "0201" the "2" is found and the string is left as it is.
                    if (sstatus != "" && sstatus.IndexOf("3", 1) == -1 && sstatus.IndexOf("2", 1) == -1)
                    {
                        // Remove then Insert replaces exactly the character at index 1 and keeps
                        // the string length.
                        sstatus = sstatus.Remove(1, 1);
                        sstatus = sstatus.Insert(1, "1");
                        // The changed status is written back into the shared selection row, so
                        // other readers of dsLineItem see it.
                        clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["StatusChars"] = sstatus;
                    }
                }
                // Only runs when a type is selected; a null SelectedValue leaves the status
                // untouched here.
                if (cboActuatorType.SelectedValue != null)
                {
                    // Type 7 or an "Other" manufacturer or electric power gives status code 2, the
                    // counterpart of the check above.
                    if (Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) == 7 || cboManufacturer.Text == "Other" || cboElectricPower.Text == "Other")
                    {
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                    }
                }


                //'Save Value Model ID in Local Table
                if ((iValveModelID > 0))
                {
                    // Save reads its input from sAttributeValues: slot 0 holds the attribute name,
                    // slot 1 the value, and slots 2 and 3 fixed flags; all four are filled before
                    // each call.
                    sAttributeValues[1] = iValveModelID.ToString();
                    // Slot 1 is filled before slot 0, but Save reads them only after all four are
                    // set, so the order among these assignments does not matter.
                    sAttributeValues[0] = "ValveModel";                    
                    sAttributeValues[2] = "false";
                    sAttributeValues[3] = "-";
                    // save attributes to database
                    Save();

                    //Set Guage Unit On Load
                    sOldActuatorpressureUnit = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString();
                    // The selection row's pressure unit is passed through GetDispUnit and then
                    // GetGuageNewUnit before being stored as the actuator's PressureUOM.
                    string sUnit = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                    // GetDispUnit turns the stored unit into its display form, which
                    // GetGuageNewUnit then maps to the gauge unit.
                    sUnit = objActuator.GetDispUnit(sUnit);
                    sUnit = objActuator.GetGuageNewUnit(sUnit);
                   
                    // An empty result skips the second Save, so the actuator keeps its previous
                    // PressureUOM.
                    if (sUnit != "")
                    {
                        sAttributeValues[1] = sUnit;
                        sAttributeValues[0] = "PressureUOM";
                        sAttributeValues[2] = "false";
                        sAttributeValues[3] = "-";
                        // save attributes to database
                        Save();

                    }
                    
                }
                //'Set some data to database        
                SetUnit();
                // Fallback when the selection row has no UOM. This value matches neither "Metric"
                // nor "English" below, so no torque conversion takes place in that case.
                string sPreUom = "ENGLISH";
                // Holds the converted torque; it stays 0 when no conversion branch runs and is
                // then not written to the box.
                double dTorque = 0;
                // A non-empty UOM on the selection row replaces the fallback; the comparisons
                // below are case-sensitive.
                if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                {
                    sPreUom = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["UOM"].ToString(); 
                }

                // Conversion runs only when the global flag says the actuator's unit system was
                // changed and the torque box holds text; that flag is cleared in the finally
                // block, so each change converts once.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsUOMChangedForActuator && txtTorque.Text != "" && txtTorque.Text != null)
                {
                    // Non-numeric text in the torque box throws here and is handled by the catch
                    // block.
                    double d = Convert.ToDouble(txtTorque.Text);
                    if (sPreUom == "Metric")
                    {
                        // Metric target: foot-pounds to newton-metres, e.g. 100 becomes 135.5818.
                        dTorque = d * 1.355818;
                        txtTorque.Text = dTorque.ToString();
                    }
                    else if (sPreUom == "English")
                    {
                        // English target: newton-metres to foot-pounds, e.g. 100 becomes 73.75621.
                        dTorque = d * 0.7375621;
                        txtTorque.Text = dTorque.ToString();
                    }
                }
                #endregion LoadingWorkingData

                #region LoadData

                // A valve model is selected: G_iLineID 0 takes the first branch below, any other
                // value takes the second. Model 0 is handled further down, and a negative model
                // skips both to the common tail.
                if ((iValveModelID > 0))
                {
                    //'Load Actuator Table In Memory
                    if (clsGlobalVariables.objclsGlobalVariables.G_iLineID == 0)
                    {

                        //' Get the actuator table
                        dtActuator = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Copy();
                        // Cleared before the comparisons so a new-line load starts without the
                        // sizing-changed mark that the saved-line paths set.
                        clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce = false;
                        // dtActuator is a copy of the actuator table; it is passed to
                        // defaultCalculation on the sizing-changed path.
                        if (dtActuator != null && dtActuator.Rows.Count > 0)
                        {
                        // A model that differs from the snapshot, or the global model-changed
                        // flag, forces a full rebuild of combos, actuator types and form defaults.
                        if(iOldValveModelID != iValveModelID || clsGlobalVariables.objclsGlobalVariables.G_bIsValveModelChanged)
                            {
                                // Static combos are filled before popActType and InitializeForm,
                                // which work on the refilled lists.
                                PopUpAllStaticCombo();
                                objGarverexActuator.popActType(ref cboActuatorType, iValveModelID);
                                InitializeForm();
                                //set copy actuator table
                                clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Copy();
                                //Set Linedf ID For Actuator Table
                                txtLineId.Text = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                // Each path stores a fresh snapshot and the line index before it
                                // returns, though the finally block takes the snapshot again
                                // afterwards.
                                return;
                            }
                            else if (IquaroDorChanged(clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator))
                            {                               
                                // The crossed names cancel out: each box is later given back its
                                // own text from before the default selection ran.
                                string sOldMinAir = txtMaxAir.Text;
                                string sOldMaxAir = txtMinAir.Text;
                                string sActualUnit = "";
                                // Stays empty when the snapshot has no PressureUOM, which is then
                                // passed as the old unit to ChangeMinMaxAirOnUOM.
                                string sOldUnit = "";
                                if (!string.IsNullOrEmpty(clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString()))
                                {
                                    sOldUnit = clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString();
                                }
                                 // The default-selection flag is raised around popActType and
                                 // defaultCalculation and lowered once the defaults are applied.
                                 objActuator.bIndefaultSelection = true;

                                // Refilled combos are needed before the actuator type list is
                                // rebuilt for this valve model.
                                PopUpAllStaticCombo();
                                objGarverexActuator.popActType(ref cboActuatorType, iValveModelID);
                              // The actuator type is saved once before and once after
                              // defaultCalculation, so the stored ActType follows whatever
                              // selection the defaults leave in the combo.
                              SaveActuatorAttributes(cboActuatorType, "ActType");

                                //Set Values For Min/ Max Air
                                txtMaxAir.Text = sOldMinAir; //Because It has been Interchanged and saved
                                // The boxes are restored to their earlier text before
                                // defaultCalculation runs and again after it.
                                txtMinAir.Text = sOldMaxAir;
                              


                                // Defaults are computed from the copy of the actuator table taken
                                // above, not from the snapshot.
                                defaultCalculation(dtActuator);
                                objActuator.bIndefaultSelection = false;
                              SaveActuatorAttributes(cboActuatorType, "ActType");

                                //Set Values For Min/ Max Air
                                txtMaxAir.Text = sOldMinAir; //Because It has been Interchanged and saved
                                // The restore is repeated after the second save so
                                // defaultCalculation cannot leave its own min and max air values
                                // in the boxes.
                                txtMinAir.Text = sOldMaxAir;
                                if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                {
                                    sActualUnit = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                                }
                                // Min and max air are converted from the snapshot's unit to the
                                // selection's current unit; the unit strings are passed as stored,
                                // without GetDispUnit.
                                ChangeMinMaxAirOnUOM(sOldUnit, sActualUnit, iValveModelID);
                                //set copy actuator table
                                clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Copy();
                                //Set Linedf ID For Actuator Table
                                txtLineId.Text = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                return;
                            }
                            else if (!IquaroDorChanged(clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator))
                            {
                                //' Convert to Combo
                                string sActUnit = "";
                                // With the same model and unchanged sizing, only the combos, the
                                // pups field and unit-dependent values are refreshed; defaults are
                                // not recalculated.
                                string sOldUnit = "";
                                if (!string.IsNullOrEmpty(clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString())) 
                                {
                                    sOldUnit = clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString();
                                }
                                // Combos are refilled before the unit conversions so converted
                                // values land in populated controls.
                                PopUpAllStaticCombo();
                                // EndConnection value 151 enables the length-of-pups box. An empty
                                // or non-numeric EndConnection throws and goes to the catch block.
                                if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["EndConnection"].ToString()) == 151)
                                {
                                    txtLengthofPups.Enabled = true;
                                }
                                else
                                {
                                    // Any other end connection disables the box, clears it and
                                    // greys it so no stale length stays.
                                    txtLengthofPups.Enabled = false;
                                    txtLengthofPups.Text = "";
                                    txtLengthofPups.BackColor = System.Drawing.Color.Gainsboro;
                                }

                                if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                {
                                    sActUnit = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                                }
                                // Actuator data is converted first, then min and max air, both
                                // from the snapshot's unit to the selection's unit.
                                ChangeActDataOnUOM(sOldUnit, sActUnit, iValveModelID);
                                ChangeMinMaxAirOnUOM(sOldUnit, sActUnit, iValveModelID);
                                //set copy actuator table
                                clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Copy();
                                //Set Linedf ID For Actuator Table
                                txtLineId.Text = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                return;
                            }
                        }

                    }
                    //'Load Actuator Table In Memory
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iLineID != 0)
                    {
                        // Holds the saved actuator row for this line: either the snapshot or a
                        // fresh read from the project file.
                        DataTable dt1 = null;
                        // "-1" in the line-id box means no line has been loaded into the form yet,
                        // so the row is read from the project file instead of the snapshot.
                        if (txtLineId.Text != "-1")// For running line item second time on save project
                        {
                            dt1 = clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator;
                        }
                        else
                        {
                            // Selects every actuator row whose LineIndexID equals the global line
                            // index.
                            string sQRY = "SELECT * FROM " + objGarverexActuator.sActuatorTableName.ToString() + " WHERE LineIndexID = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                            dt1 = clsObjectClass.objCommon.FillDataTable(sQRY, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            // The freshly read rows are handed to ReadGarverexActuator together
                            // with the line index.
                            clsObjectClass.objCommon.ReadGarverexActuator(dt1, clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);
                        }
                        //Get the Actuator Valve Model                            
                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            // Blank ValveModel gives 0; a missing or empty table gives -1, which
                            // never equals a positive model id, so those cases take a
                            // model-changed branch below.
                            if (!string.IsNullOrEmpty(dt1.Rows[0]["ValveModel"].ToString())) 
                            {
                                iValveModelIDNew = Convert.ToInt32(dt1.Rows[0]["ValveModel"].ToString());
                            }
                            else
                            {
                                iValveModelIDNew = 0;
                            }
                        }
                        else
                        {
                            // -1 marks that no saved actuator row was found for this line.
                            iValveModelIDNew = -1;
                        }
                        if (clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ValveModel"].ToString()))
                            {
                               int  iCopyValveModelID = Convert.ToInt32(clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["valveModel"].ToString());
                            }
                            
                        }

                        //'Check for the change in the valve model & Populate the controls corresponding to the same.
                        if (iValveModelIDNew != iValveModelID && !clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange)
                        {
                            // The model differs and no on-load change is pending, so the form is
                            // fully rebuilt as for a new model and the sizing-changed mark is set.
                            PopUpAllStaticCombo();
                            objGarverexActuator.popActType(ref cboActuatorType, iValveModelID);
                            InitializeForm();
                            //set copy actuator table
                            clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Copy();
                            //Set Linedf ID For Actuator Table
                            txtLineId.Text = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                            // Marks the sizing change so the next load of this line takes the
                            // defaults path in the unchanged-model branch.
                            clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce = true;
                            return;
                        }
                        //'Check for change in the valve model.                        
                        else if (iValveModelIDNew != iValveModelID && clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange)
                        {
                           
                            // The saved row differs but the snapshot already holds the current
                            // model, so only units or sizing defaults need updating.
                            if (iOldValveModelID == iValveModelID)
                            {
                                // Sizing unchanged: convert min/max air and actuator data only
                                // when the display unit differs, then refresh the snapshot and
                                // line id.
                                if (!IquaroDorChanged(clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator))
                                {
                                    string sActUni = "";
                                    string sOldUnit = "";
                                    if (!string.IsNullOrEmpty(clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString()))
                                    {
                                        // The old unit comes from the snapshot in display form; an
                                        // empty one is treated as "psi g".
                                        sOldUnit = objActuator.GetDispUnit(clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString());
                                    }       
                                    else
                                    {
                                        sOldUnit = "psi g";
                                    }                             
                                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                    {
                                        sActUni = objActuator.GetDispUnit(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString());
                                        // The current unit goes through GetDispUnit and then
                                        // GetGuageNewUnit, the same mapping applied when the unit
                                        // was saved at the start of the load.
                                        sActUni = objActuator.GetGuageNewUnit(sActUni);
                                    }                                    
                                   // IsUOMChanged decides whether any conversion is needed; the
                                   // two conversion calls run in the reverse order from the one
                                   // used for new lines.
                                   if (IsUOMChanged(sOldUnit, sActUni))
                                    {
                                        ChangeMinMaxAirOnUOM(sOldUnit, sActUni, iValveModelID);
                                        ChangeActDataOnUOM(sOldUnit, sActUni, iValveModelID);
                                    }                                    
                                    clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Copy();
                                    txtLineId.Text = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                    return;
                                }
                                else if (IquaroDorChanged(clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator))
                                {
                                    //Store The original Min / Max Air Values
                                    string sMAXAIR = txtMaxAir.Text;
                                    // Both air values are kept so they can be put back after the
                                    // selection combos and defaults are reloaded.
                                    string sMINAIR = txtMinAir.Text;
                                    // sOldUnit2 takes the snapshot's unit as stored; sOldUnit1
                                    // takes the selection row's unit in gauge form, once the
                                    // combos are reloaded.
                                    string sOldUnit1 = ""; string sOldUnit2 = "";
                                    if (clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0 && !string.IsNullOrEmpty(clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString()))
                                    {
                                        sOldUnit2 = clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString();
                                    }
                                    //Load Controls
                                    DataTable dtSelectionActuator = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Copy();
                                    // bIsDataLoad is true only while LoadSelectionCombo fills the
                                    // controls from the selection table copy.
                                    objGarverexActuator.bIsDataLoad = true;
                                    LoadSelectionCombo(ref dtSelectionActuator);
                                    objGarverexActuator.bIsDataLoad = false;

                                    PopUpAllStaticCombo();
                                    // The condition tests the snapshot table but reads the unit
                                    // from the selection row.
                                    if (clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0 && !string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                    {
                                        sOldUnit1 = objActuator.GetDispUnit(clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString());
                                        sOldUnit1 = objActuator.GetGuageNewUnit(sOldUnit1);
                                    }

                                    objGarverexActuator.bIndefaultSelection = true;
                                    // bInPopActSizeForIssizChanged brackets popActType so code
                                    // reached from it can tell that it runs for a sizing change.
                                    bInPopActSizeForIssizChanged = true;
                                    objGarverexActuator.popActType(ref cboActuatorType, iValveModelID);
                                    bInPopActSizeForIssizChanged = false;

                                    // Defaults come from the snapshot when it has rows, otherwise
                                    // from the row read for this line.
                                    if (clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                                    {
                                        defaultCalculation(clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator);
                                    }
                                    else
                                    {
                                        defaultCalculation(dt1);
                                    }
                                    
                                    objActuator.bIndefaultSelection = false;
                                    //Set The Original Min / Max Air Values
                                    txtMaxAir.Text = sMAXAIR;
                                    // The air values are put back before the unit conversion, so
                                    // ChangeMinMaxAirOnUOM works on the values the user had, not
                                    // on those set by the defaults.
                                    txtMinAir.Text = sMINAIR;
                                    // Converts from the snapshot's unit to the current gauge unit
                                    // only when the two differ.
                                    if (IsUOMChanged(sOldUnit2, sOldUnit1))
                                    {
                                        ChangeMinMaxAirOnUOM(sOldUnit2, sOldUnit1, iValveModelID);
                                    }                                   
                                    // Marks that sizing was applied, so later loads of this line
                                    // take the defaults path again.
                                    clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce = true;
                                    //set copy actuator table
                                    clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Copy();
                                    //Set Linedf ID For Actuator Table
                                    txtLineId.Text = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                    return;
                                }
                              }
                            else if (iOldValveModelID != iValveModelID)
                            {
                                // Neither the saved row nor the snapshot holds the current model,
                                // so the form is rebuilt from scratch.
                                PopUpAllStaticCombo();
                                //Values are popped up on data load
                                txtMaxAir.Text = "0";
                                // Both air values are zeroed before the actuator types are
                                // rebuilt; data load fills them again.
                                txtMinAir.Text = "0";
                                objGarverexActuator.popActType(ref cboActuatorType, iValveModelID);
                                InitializeForm();
                                //set copy actuator table
                                clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Copy();
                                //Set Linedf ID For Actuator Table
                                txtLineId.Text = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                // As in the other rebuild, the sizing-changed mark is set for
                                // later loads.
                                clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce = true;
                                return;
                            }
                        }
                        //'Check for no change in the Valve Model.
                        else if (iValveModelIDNew == iValveModelID)
                        {
                            //'Perform the Defaults only if Sizing has been changed.
                            if (IquaroDorChanged(dt1) || clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce == true)
                            {
                                //' Store the Original Value In Local Variables
                                string smAxAir = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Rows[0]["MaxAir"].ToString();
                                // Air values are taken from the actuator table, not the text
                                // boxes, and written back after defaults are recalculated.
                                string smInAir = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Rows[0]["MinAir"].ToString();
                                // Kept in a local so the line-id tests below reuse one sizing
                                // result instead of calling IquaroDorChanged again.
                                bool bSizingChanged = IquaroDorChanged(dt1);
                                string sActUni = "";
                                string strCopyDTUOM = "";
                                if (clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0 && !string.IsNullOrEmpty(clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString()))
                                {
                                    // The snapshot's unit is used as stored; when no snapshot unit
                                    // exists the saved row's unit is used in display form.
                                    strCopyDTUOM = clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString();
                                }
                                else
                                {
                                    // Assumes dt1 has a row here, since its model matched the
                                    // current one.
                                    strCopyDTUOM = objActuator.GetDispUnit(dt1.Rows[0]["PressureUOM"].ToString());
                                }
                                DataTable dtSelectionActuator = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Copy();
                                //'Load Controls
                                objActuator.bIsDataLoad = true;
                                // Full reload from the selection table happens when the box shows
                                // the current line and sizing changed, or the box shows "-1" or
                                // "0"; otherwise only text values are set from the actuator table.
                                if ((((txtLineId.Text == clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() && bSizingChanged != false) || txtLineId.Text == "-1" || txtLineId.Text == "0")))
                                {
                                    LoadSelectionCombo(ref dtSelectionActuator);
                                }
                                else
                                {
                                    DataTable dtSelectionActuatorOld = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Copy();
                                    // SetDBTextValues works on a throwaway copy of the actuator
                                    // table, which is disposed right after.
                                    SetDBTextValues(ref dtSelectionActuatorOld);
                                    dtSelectionActuatorOld.Dispose();
                                    dtSelectionActuatorOld = null;
                                }

                                //'Populate the Valuves
                                objActuator.bIsDataLoad = false;
                                // Combos are refilled after the controls are set from the tables
                                // and before the default selection runs.
                                PopUpAllStaticCombo();
                                if (clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0 && !string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                {
                                    // The current unit is read only when the snapshot has rows and
                                    // the selection row holds a non-empty unit; otherwise sActUni
                                    // stays empty.
                                    sActUni = objActuator.GetDispUnit(clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString());
                                    sActUni = objActuator.GetGuageNewUnit(sActUni);
                                }
                                // The flag is cleared inside the branch and again after it, so it
                                // is false whichever branch runs.
                                bInPopActSizeForIssizChanged = true;
                                // Same test as the reload above, so defaults are recalculated only
                                // for a full reload.
                                if ((((txtLineId.Text == clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() && bSizingChanged != false) || txtLineId.Text == "-1" || txtLineId.Text == "0")))
                                {
                                    objGarverexActuator.bIndefaultSelection = true;
                                    objGarverexActuator.popActType(ref cboActuatorType, iValveModelID);
                                    bInPopActSizeForIssizChanged = false;
                                    // Defaults prefer the snapshot and fall back to the saved row
                                    // dt1.
                                    if (clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                                    {
                                        defaultCalculation(clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator);
                                    }
                                    else
                                    {
                                        defaultCalculation(dt1);
                                    }
                                    objGarverexActuator.bIndefaultSelection = false;
                                }
                                bInPopActSizeForIssizChanged = false;
                                //'Set the Values from Local Variables
                                txtMaxAir.Text = smAxAir;
                                // Restores the air values read from the actuator table before
                                // defaults ran, then converts them if the unit differs.
                                txtMinAir.Text = smInAir;
                                if (IsUOMChanged(strCopyDTUOM, sActUni))
                                {
                                    ChangeMinMaxAirOnUOM(strCopyDTUOM, sActUni, iValveModelID);
                                }                               
                                // The sizing-changed mark stays set, so later loads of this line
                                // take this branch again.
                                clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce = true;
                            }
                            else if (!IquaroDorChanged(dt1) && (clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce == false))
                            {
                                // Repeats the test from the branch condition; with the same result
                                // the line-id tests below pass only when the box shows "-1".
                                bool bSizingChanged = IquaroDorChanged(dt1);
                                if (clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange == false)
                                {
                                    // bIsDataLoad and binLoadSaveData mark that saved data is
                                    // being pushed into the controls; binLoadSaveData is cleared
                                    // again before this block ends.
                                    objGarverexActuator.bIsDataLoad = true;
                                    binLoadSaveData = true;
                                    // The configuration-changed flag is saved so changes caused by
                                    // loading the controls can be undone below.
                                    bool bisConfigchanged = clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged;
                                    string sActUni = "";
                                    string sOldUnit = "";
                                    if (!string.IsNullOrEmpty(dt1.Rows[0]["PressureUOM"].ToString()))
                                    {
                                        sOldUnit = objActuator.GetDispUnit(dt1.Rows[0]["PressureUOM"].ToString());
                                    }
                                    else
                                    {
                                        // A saved row without a pressure unit is treated as "psi
                                        // g" for the comparison.
                                        sOldUnit = "psi g";
                                    }

                                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                    {
                                        sActUni = objActuator.GetDispUnit(clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString());
                                        sActUni = objActuator.GetGuageNewUnit(sActUni);
                                    }

                                    if ((((txtLineId.Text == clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() && bSizingChanged != false) || txtLineId.Text == "-1")))
                                    {
                                        // Controls are filled from the saved row dt1 rather than
                                        // from the selection table.
                                        LoadSelectionCombo(ref dt1);
                                    }
                                    //Someone is calling populate even when we cancel
                                    if ((((txtLineId.Text == clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() && bSizingChanged != false) || txtLineId.Text == "-1")))
                                    {

                                        // Actuator types are rebuilt before LoadData so the saved
                                        // type can be matched to a list entry; LoadData also
                                        // receives both units.
                                        objGarverexActuator.popActType(ref cboActuatorType, iValveModelID);
                                        LoadData(ref dt1, sOldUnit, sActUni);
                                    }
                                    else
                                    {

                                        // Without a reload only the unit-dependent values are
                                        // converted, and only when the unit differs.
                                        if (IsUOMChanged(sOldUnit, sActUni))
                                        {
                                            ChangeMinMaxAirOnUOM(sOldUnit, sActUni, iValveModelID);
                                            ChangeActDataOnUOM(sOldUnit, sActUni, iValveModelID);
                                        }

                                    }

                                    // Same rule as for new lines: end connection 151 enables the
                                    // pups length, any other value clears and disables it.
                                    if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["EndConnection"].ToString()) == 151)
                                    {
                                        txtLengthofPups.Enabled = true;
                                    }
                                    else
                                    {
                                        txtLengthofPups.Enabled = false;
                                        txtLengthofPups.Text = "";
                                        txtLengthofPups.BackColor = System.Drawing.Color.Gainsboro;
                                    }

                                    //'Initialize the Global variable to default value
                                    clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = false;
                                    //' Set the datatable for local table management
                                    clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Copy();
                                    // If loading set the configuration flag to true, it is put
                                    // back to the value saved before loading; e.g. false before
                                    // loading and true now gives false again.
                                    if (clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged)
                                    {
                                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = bisConfigchanged;
                                    }
                                    // Cleared here so later control events are not treated as part
                                    // of this load.
                                    binLoadSaveData = false;
                                }
                                else if (clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange == true)
                                {
                                    //Uom Check                         
                                    bool IsUOMChangesForActButton = false;
                                    // The old unit comes from the snapshot in display form and
                                    // defaults to "psi g" when empty.
                                    string sActUni = "";
                                    string sOldUnit = "";
                                    if (clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0 && !string.IsNullOrEmpty(clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString()))
                                    {
                                        sOldUnit = objActuator.GetDispUnit(clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString());
                                    }
                                    else
                                    {
                                        sOldUnit = "psi g";
                                    }
                                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                    {
                                        sActUni = objActuator.GetDispUnit(clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString());
                                        sActUni = objActuator.GetGuageNewUnit(sActUni);
                                    }

                                    //Load Controls
                                    PopUpAllStaticCombo();
                                    // The unit-change result is also kept in
                                    // bIsUomChangedOnSizing, where other members can read it after
                                    // the load.
                                    IsUOMChangesForActButton = IsUOMChanged(sOldUnit, sActUni);
                                    bIsUomChangedOnSizing = IsUOMChangesForActButton;
                                    if (IsUOMChangesForActButton)
                                    {
                                        ChangeMinMaxAirOnUOM(sOldUnit, sActUni, iValveModelID);
                                        ChangeActDataOnUOM(sOldUnit, sActUni, iValveModelID);
                                    }
                                    //Set The LineId from database
                                    txtLineId.Text = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                    // Setting the Datatable
                                    clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Copy();
                                    // This path returns early, so the status update and line-id
                                    // write below are skipped; the finally block still runs.
                                    binLoadSaveData = false;
                                    return;
                                }
                            }

                        }

                    }

                }

                else if (iValveModelID == 0)
                {
                    // With no valve model the form is reset; the configuration flag is saved first
                    // because the reset calls may change it.
                    bool bisConfigchanged = clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged;
                    InitialiseStaticCombo();
                    InitializeForm();
                    txtOrderCode.Text = "";
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = bisConfigchanged;
                    // ValveModel is stored as "0" so the snapshot taken next records the no-model
                    // state and the next load compares against 0.
                    clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Rows[0]["ValveModel"] = "0";

                    //'set current data table
                    clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Copy();
                    //'Set Line Id
                    txtLineId.Text = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                    // Returns before the status update, so the no-model form keeps whatever status
                    // it had.
                    return;
                }


                //'Save Line Id In Selection Tables
                txtLineId.Text = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();

                #endregion LoadData

                #region SetAllOtherDefaults
                // Like the check at the top, this one also covers the electric power "Other" case.
                if (cboActuatorType.SelectedValue != null && Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) != 7 && cboManufacturer.Text != "Other" && cboElectricPower.Text != "Other")
                {
                    // The status update is repeated because the combos may hold different values
                    // after loading than they did at the start.
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                    sstatus = "";
                    sstatus = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["StatusChars"].ToString();
                    // Same rule as at the start: the second character becomes "1" only when no "2"
                    // or "3" follows the first character.
                    if (sstatus != "" && sstatus.IndexOf("3", 1) == -1 && sstatus.IndexOf("2", 1) == -1)
                    {
                        sstatus = sstatus.Remove(1, 1);
                        sstatus = sstatus.Insert(1, "1");
                        clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["StatusChars"] = sstatus;
                    }
                }

                // Records the pressure unit of the selection row after loading; the finally block
                // records it again.
                sOldActuatorpressureUnit = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();



                #endregion SetAllOtherDefaults

            }
            catch (Exception ex)
            {
                // The method name is appended to the exception text so the message box shows where
                // the error happened.
                frmMsgBox.Show(ex.Message + "InitializeActuatorToDatabaseValue", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // Runs after every path, including early returns and errors: clears the load flag,
                // saves the details and takes a fresh snapshot for the next comparison.
                objGarverexActuator.bIsDataLoad = false;
                //Save Values in database
                SaveActuatorDetails();
                //set new value in copy table
                clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Copy();
                // sOldActuatorpressureUnit is read from the selection row, while the save at the
                // start of the load read it from the actuator table.
                sOldActuatorpressureUnit = clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();

                if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["UOM"].ToString())) 
                {
                    clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                }
                if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString()))
                {
                    clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString();
                }
                // Clearing the flag means the torque conversion at the start runs once per unit
                // change.
                clsGlobalVariables.objclsGlobalVariables.G_bIsUOMChangedForActuator = false;
                // Lowering this flag lets other code see that the actuator data has finished
                // loading.
                bIsActDataLoading = false;
                //Notify others Loading is complete on this file
            }
        }
        #endregion InitializeActuatorToDatabaseValue
    }
}
