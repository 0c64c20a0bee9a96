/*
 * Sets up the actuator form for the current valve model (iValveModelID) and actuator type
 * (cboActuatorType.SelectedValue): which combos are enabled, which labels read as air supply or
 * power supply, which unit labels show, and how the trim control list and stem thrust are filled.
 * Every value is read from row 0 of the selection table in clsAttributeInfo.dsLineItem, named by
 * objActuator.sSelectionTableName once SetTableName has run. Several separate if blocks run one
 * after another, so a later block can overwrite what an earlier one set. Many settings are copied
 * onto the matching controls of clsObjectClass.objfrmSizingSelection. The method ends by writing
 * the order code, the shut-off delta P and the valve model name, and shows any exception in a
 * message box.
 */
using MelvoLin;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace SmartSelect
{
    public partial class frmActuator : Form
    {
        /// <summary>
        /// Expects the selection table to exist and hold at least one row, because Rows[0] is read
        /// without a check in almost every branch. Any exception jumps to the catch at the end, so
        /// every step after the failing one is skipped and the form is left partly set up. For
        /// example, an empty selection table throws on the first Rows[0] read, and the order code
        /// and shut-off delta are then not written.
        /// </summary>
        public void PopUpAllStaticCombo()
        {
            try
            {
                // Must run first: every later read picks its table through
                // objActuator.sSelectionTableName, which this call sets.
                objActuator.SetTableName();
                // num holds the ValveModel saved in the copied actuator table. It is used only in
                // the model 10 branch, to decide whether the default air pressures overwrite the
                // boxes.
                int num;
                if (clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                {
                    // An empty ValveModel gives 0. A non-numeric one makes Convert.ToInt32 throw,
                    // which the catch below reports. For example, "10" gives num = 10, and the
                    // model 10 branch then keeps the pressures already in the boxes.
                    num = ((!string.IsNullOrEmpty(clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ValveModel"].ToString()))
                        ? Convert.ToInt32(clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ValveModel"].ToString())
                        : 0);
                }
                else
                {
                    // With no copied table or no rows, num is 0. That never equals 10, so model 10
                    // always receives the default pressures in this case.
                    num = 0;
                }
                // Models 26 and 27 get a fixed English label. Every other model gets the localized
                // resource text, formatted with the culture symbol.
                if (iValveModelID == 27 || iValveModelID == 26)
                {
                    lblActTrimControl.Text = "Characteristics";
                }
                else
                {
                    lblActTrimControl.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resCharControl,
                        clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                }
                // table is the one DataTable variable that every branch reuses for the list handed
                // to BindComboBox. The empty table created here is replaced before it is bound
                // anywhere.
                DataTable table = new DataTable();
                // The service combo is enabled and shown white for every model, before any
                // branching.
                cboService.Enabled = true;
                cboService.EditorBackColor = Color.White;
                // && binds tighter than ||, so models 14, 16, 17, 18 and 26 enter this branch
                // whatever the actuator type is. Model 27 enters only with actuator type 12, 29 or
                // 14, and only then is the null check applied. For example, model 27 with type 15
                // skips this branch; it is not model 10 and not type 23, so it falls to the
                // default branch further down.
                if (iValveModelID == 14 || iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18 || iValveModelID == 26 ||
                    (iValveModelID == 27 && cboActuatorType.SelectedValue != null && (Convert.ToInt32(cboActuatorType.SelectedValue) == 12 ||
                    Convert.ToInt32(cboActuatorType.SelectedValue) == 29 || Convert.ToInt32(cboActuatorType.SelectedValue) == 14)))
                {
                    cboTrimSize.Enabled = true;
                    cboValveSize.Enabled = true;
                    // This branch disables the stroke combo, whereas most other branches enable
                    // it. The block for models 15 to 18 further down can enable it again.
                    cboStroke.Enabled = false;
                    cboFlowDirection.Enabled = true;
                    cboTrimControl.Enabled = true;
                    cboShutOffClass.Enabled = true;
                    cboShutOffClass.EditorBackColor = Color.White;
                    // Convert.ToInt32 returns 0 for a null SelectedValue, so no selected type
                    // leads to the else part. Type 15 reaches this check only for models 14, 16,
                    // 17, 18 and 26, since model 27 needs type 12, 29 or 14 to get here.
                    if (Convert.ToInt32(cboActuatorType.SelectedValue) == 15)
                    {
                        // Type 15 only swaps the two group boxes. The labels and air boxes changed
                        // in the else part keep whatever they showed before.
                        grpRTK.Visible = false;
                        grpCalculations.Visible = true;
                    }
                    else
                    {
                        // For every other type, the air-supply layout is changed into the
                        // power-supply one on both this form and the sizing form: the spring
                        // labels are renamed, the spring combos are hidden, and the air boxes are
                        // cleared and greyed.
                        grpRTK.Visible = true;
                        grpCalculations.Visible = false;
                        cboPowerSupply.Visible = true;
                        clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.Visible = true;
                        cboActSrokeTime.Visible = true;
                        clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.Visible = true;
                        cboActMake.Visible = false;
                        lblActMake.Visible = false;
                        lblSpringNo.Text = "Power Supply";
                        clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Power Supply";
                        lblSpringRange.Text = "Actu. Stroke Time (sec.)";
                        txtMaxAir.Text = "";
                        txtMinAir.Text = "";
                        txtMinAir.Enabled = false;
                        txtMaxAir.Enabled = false;
                        txtMinAir.BackColor = Color.Gainsboro;
                        txtMaxAir.BackColor = Color.Gainsboro;
                        cboSpringRange.Visible = false;
                        clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Enabled = false;
                        clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = Color.Gainsboro;
                        clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.Visible = false;
                        cboSpringNo.Visible = false;
                        clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.Visible = false;
                        // The plug note is cleared and sent behind first, so a note left from the
                        // previous item does not stay on screen when the checks below set no new
                        // text.
                        textPerforatedPlug.Text = "";
                        textPerforatedPlug.Visible = false;
                        textPerforatedPlug.SendToBack();
                        // The note is considered only for actuator type 29 when cboECU has a data
                        // source, a selected value and non-empty text. Otherwise it stays hidden
                        // from the step above.
                        if (cboActuatorType.SelectedValue != null &&
                            Convert.ToInt32(cboActuatorType.SelectedValue) == 29 && cboECU.DataSource != null && cboECU.SelectedValue != null && cboECU.Text != "")
                        {
                            // FlowDirect and PlugType come from the selection row.
                            // Convert.ToString of DBNull gives an empty string, so a missing value
                            // becomes "0" and then the number 0, which matches none of the codes
                            // below.
                            int num2 = Convert.ToInt32((Convert.ToString(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["FlowDirect"]) == "") ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["FlowDirect"]);
                            int num3 = Convert.ToInt32((Convert.ToString(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PlugType"]) == "") ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PlugType"]);
                            // The comparison with "Yes" is case-sensitive. Each PlugType code
                            // listed below has its own fixed message, and each message is brought
                            // to the front so it is drawn over the controls beneath it.
                            if (num2 == 110 && cboECU.Text == "Yes")
                            {
                                if (num3 == 109)
                                {
                                    textPerforatedPlug.Text = "Note:Perforated Plug  and Flow Under Plug is not possible";
                                    textPerforatedPlug.Visible = true;
                                    textPerforatedPlug.BringToFront();
                                }
                                else if (num3 == 112)
                                {
                                    textPerforatedPlug.Text = "Note:2-Stage Perforated Plug and Flow Under Plug is not possible";
                                    textPerforatedPlug.Visible = true;
                                    textPerforatedPlug.BringToFront();
                                }
                                else if (num3 == 105)
                                {
                                    textPerforatedPlug.Text = "Note:Parabolic Plug and Flow Under Plug is not possible";
                                    textPerforatedPlug.Visible = true;
                                    textPerforatedPlug.BringToFront();
                                }
                                else if (num3 == 106)
                                {
                                    textPerforatedPlug.Text = "Note:Parabolic Plug - Soft Sealing and Flow Under Plug is not possible";
                                    textPerforatedPlug.Visible = true;
                                    textPerforatedPlug.BringToFront();
                                }
                                else if (num3 == 107)
                                {
                                    textPerforatedPlug.Text = "Note:V Port Plug and Flow Under Plug is not possible";
                                    textPerforatedPlug.Visible = true;
                                    textPerforatedPlug.BringToFront();
                                }
                                else if (num3 == 108)
                                {
                                    textPerforatedPlug.Text = "Note:V Port Plug - Soft Sealing and Flow Under Plug is not possible";
                                    textPerforatedPlug.Visible = true;
                                    textPerforatedPlug.BringToFront();
                                }
                                else
                                {
                                    // A PlugType code that is not in the list hides the note
                                    // again, even when the flow direction and ECU checks passed.
                                    textPerforatedPlug.Text = "";
                                    textPerforatedPlug.Visible = false;
                                    textPerforatedPlug.SendToBack();
                                }
                            }
                        }
                        // The label starts with the spring-action text and is changed only for
                        // actuator type 29 on models other than 18. That case also disables
                        // cboOnIncrSignal, which nothing in this method enables again.
                        lblLockinLastPosition.Text = "Signal Loss/Sprg Actn";
                        if (Convert.ToInt32(cboActuatorType.SelectedValue) == 29 && iValveModelID != 18)
                        {
                            lblLockinLastPosition.Text = "Lock In Last Position";
                            cboOnIncrSignal.Enabled = false;
                        }
                    }
                    // The trim control list is built from objActuator.PopTrimChar with an empty
                    // suffix. Later branches pass a suffix such as "(Cage Throttling)" instead.
                    string trimChar = objActuator.PopTrimChar();
                    table = objActuator.CreateTable(trimChar, "");
                    BindComboBox(ref cboTrimControl, table);
                    txt_otherTrimChar.SendToBack();
                    // PopTrimSize runs after the trim control list is bound, in the same order as
                    // in the other branches.
                    PopTrimSize();
                    // The thrust is rounded to two decimals here and to a whole number when shown.
                    // The English branch converts it from "Metric", so num4 is treated as a metric
                    // value.
                    double num4 = Math.Round(objActuator.CalStemThrustForRTK(iValveModelID), 2);
                    // An empty UOM leaves selection_UOM as string.Empty. That is not "English", so
                    // the metric branch runs.
                    string selection_UOM = string.Empty;
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        selection_UOM = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                    }
                    if (selection_UOM == "English")
                    {
                        // Example: with UOM "English", num4 goes through
                        // ConvertStemThrust("Metric", "English", ...), is rounded to a whole
                        // number and shown in lbf on this form and in both sizing-form boxes.
                        txtStemThrust.Text = Math.Round(Convert.ToDouble(ConvertStemThrust("Metric", selection_UOM, num4.ToString())), 0).ToString();
                        clsObjectClass.objfrmSizingSelection.txtStemThrust_Sizing.Text = Math.Round(Convert.ToDouble(ConvertStemThrust("Metric", selection_UOM, num4.ToString())), 0).ToString();
                        clsObjectClass.objfrmSizingSelection.txtStemThurst.Text = Math.Round(Convert.ToDouble(ConvertStemThrust("Metric", selection_UOM, num4.ToString())), 0).ToString();
                        // G_sUomForActStemThrust records the unit of the thrust that is now shown,
                        // "lbf" here and "N" in the else part.
                        clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                        lblTravel.Text = "in";
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resSeatSizeIn, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    else
                    {
                        // This form shows num4 without conversion. Both sizing-form boxes still
                        // pass through ConvertStemThrust, with the row's UOM (possibly empty) as
                        // the target unit.
                        txtStemThrust.Text = Math.Round(num4, 0).ToString();
                        clsObjectClass.objfrmSizingSelection.txtStemThrust_Sizing.Text = Math.Round(Convert.ToDouble(ConvertStemThrust("Metric", selection_UOM, num4.ToString())), 0).ToString();
                        clsObjectClass.objfrmSizingSelection.txtStemThurst.Text = Math.Round(Convert.ToDouble(ConvertStemThrust("Metric", selection_UOM, num4.ToString())), 0).ToString();
                        clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                        lblTravel.Text = "mm";
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resSeatSizeMM, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    // The limit is tested on num4 before any conversion, so the same computed
                    // thrust gives the same result in either UOM. For example, num4 = 85000 shows
                    // "CF" in place of the number, shows txtCF, hides txtInvalidSelection and
                    // calls SetLineItemStatusForForm(2, 2). At 80000 or below only txtCF is
                    // hidden.
                    if (num4 > 80000.0)
                    {
                        txtCF.Visible = true;
                        txtStemThrust.Text = "CF";
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                        txtInvalidSelection.Visible = false;
                    }
                    else
                    {
                        txtCF.Visible = false;
                    }
                }
                else if (iValveModelID == 10)
                {
                    // Model 10 fills the shut-off class list and puts popStroke's result into a
                    // read-only stroke text box instead of using the stroke combo.
                    PopShutOffClass();
                    txtStroke.Enabled = false;
                    txtStroke.Text = popStroke();
                    // The first set of defaults is used when UOM is "English" or when the pressure
                    // UOM, in lower case, is "psi a", "psi g" or "atm". Any other combination gets
                    // the second set.
                    if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"]) == "English" || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"]).ToLower() == "psi a" || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"]).ToLower() == "psi g" || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"]).ToLower() == "atm")
                    {
                        // When the copied actuator row already has ValveModel 10, both default
                        // sets are skipped and the boxes keep their values. Only the first set
                        // also clears the air boxes here and on the sizing form.
                        if (num != 10)
                        {
                            txtMaxAllowAirPress.Text = "87";
                            txtMinReqAirPress.Text = "29";
                            txtMaxAir.Text = "";
                            txtMinAir.Text = "";
                            clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = "";
                        }
                    }
                    else if (num != 10)
                    {
                        txtMaxAllowAirPress.Text = "6";
                        txtMinReqAirPress.Text = "2";
                    }
                    // Whatever num is, both pressure boxes end up enabled and white.
                    txtMaxAllowAirPress.BackColor = Color.White;
                    txtMinReqAirPress.BackColor = Color.White;
                    txtMaxAllowAirPress.Enabled = true;
                    txtMinReqAirPress.Enabled = true;
                }
                else if (Convert.ToInt32(cboActuatorType.SelectedValue) == 23)
                {
                    cboTrimSize.Enabled = true;
                    cboValveSize.Enabled = true;
                    cboStroke.Enabled = true;
                    cboFlowDirection.Enabled = true;
                    cboTrimControl.Enabled = true;
                    cboShutOffClass.Enabled = true;
                    cboShutOffClass.EditorBackColor = Color.White;
                    lblECU.Visible = true;
                    cboECU.Visible = true;
                    cboPowerSupply.Visible = true;
                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.Visible = true;
                    cboActSrokeTime.Visible = true;
                    clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.Visible = true;
                    lblSpringNo.Text = "Power Supply";
                    clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Power Supply";
                    lblSpringRange.Text = "Actu. Stroke Time (sec.)";
                    clsObjectClass.objfrmSizingSelection.lblSpringRange_Sizing.Text = "Actu. Stroke Time (sec.)";
                    txtMinAir.Enabled = false;
                    txtMaxAir.Enabled = false;
                    txtMinAir.BackColor = Color.Gainsboro;
                    txtMaxAir.BackColor = Color.Gainsboro;
                    cboSpringRange.Visible = false;
                    clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.Visible = false;
                    cboSpringNo.Visible = false;
                    clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Enabled = false;
                    clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = Color.Gainsboro;
                    clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.Visible = false;
                    lblLockinLastPosition.Text = "Signal Loss/Sprg Actn";
                    string trimChar2 = objActuator.PopTrimChar();
                    table = objActuator.CreateTable(trimChar2, "");
                    BindComboBox(ref cboTrimControl, table);
                    PopTrimSize();
                    // Model 13 can take this branch too. The thrust shown below comes from the
                    // field dThrust, not from this call.
                    if (iValveModelID != 13)
                    {
                        Math.Round(objActuator.CalStemThrustForRTK(iValveModelID), 2);
                    }
                    // As in the first branch, an empty UOM falls to the metric case.
                    string selection_UOM2 = string.Empty;
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        selection_UOM2 = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                    }
                    if (selection_UOM2 == "English")
                    {
                        // The English text is dThrust converted from "Metric" and rounded. The
                        // metric text is dThrust rounded. The 80000 limit below is also tested on
                        // dThrust as it stands when this method runs.
                        txtStemThrust.Text = Math.Round(Convert.ToDouble(ConvertStemThrust("Metric", selection_UOM2, dThrust.ToString())), 0).ToString();
                        clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                        lblTravel.Text = "in";
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resSeatSizeIn, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    else
                    {
                        txtStemThrust.Text = Math.Round(dThrust, 0).ToString();
                        clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                        lblTravel.Text = "mm";
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resSeatSizeMM, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    // Same over-limit handling as the first branch, tested against the field
                    // dThrust.
                    if (dThrust > 80000.0)
                    {
                        txtCF.Visible = true;
                        txtStemThrust.Text = "CF";
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                        txtInvalidSelection.Visible = false;
                    }
                    else
                    {
                        txtCF.Visible = false;
                    }
                }
                else
                {
                    grpRTK.Visible = false;
                    grpCalculations.Visible = true;
                    lblECU.Visible = false;
                    cboECU.Visible = false;
                    cboPowerSupply.Visible = false;
                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.Visible = false;
                    cboActSrokeTime.Visible = false;
                    clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.Visible = false;
                    lblAvailMaxAirSupply.Text = "Avail. Max Air Supply";
                    lblAvailMinAirSupply.Text = "Avail. Min Air Supply ";
                    txtMinAir.Visible = true;
                    txtMaxAir.Visible = true;
                    clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Visible = true;
                    // Model 26 always takes the first branch, so of the two models only 27 can
                    // reach the else part here, with an actuator type other than 12, 29, 14 or 23.
                    if (iValveModelID != 26 && iValveModelID != 27)
                    {
                        lblLockinLastPosition.Text = "Lock in Last Position";
                    }
                    else
                    {
                        lblLockinLastPosition.Text = "Signal Loss/Spring Action";
                    }
                    lblSpringNo.Text = "Span (Spring No.)";
                    clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Span (Spring No.)";
                    lblSpringRange.Text = "Spring Setting (Range)";
                    clsObjectClass.objfrmSizingSelection.lblSpringRange_Sizing.Text = "Spring Setting (Range)";
                    cboSpringRange.Visible = true;
                    clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.Visible = true;
                    cboSpringNo.Visible = true;
                    txtMinAir.Enabled = true;
                    txtMaxAir.Enabled = true;
                    txtMinAir.BackColor = Color.White;
                    txtMaxAir.BackColor = Color.White;
                    clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Enabled = true;
                    clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = Color.White;
                    clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.Visible = true;
                    string text = string.Empty;
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        text = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                    }
                    // lblTravel changes only for "English" or "Metric" in any letter case. Any
                    // other UOM leaves the label as it was.
                    if (text.ToUpper() == "ENGLISH")
                    {
                        lblTravel.Text = "in";
                    }
                    else if (text.ToUpper() == "METRIC")
                    {
                        lblTravel.Text = "mm";
                    }
                }
                // A separate block, not part of the chain above. It runs for model 15 with any
                // type, and for models 16, 17 and 18 with type 15, 16, 0, 7 or none. Those three
                // models have already passed through the first branch, so this block rewrites the
                // trim list, trim size and thrust. For example, model 16 with type 15 gets the
                // calculations group from the first branch, and then the stroke combo disabled
                // there is enabled again here. Convert.ToInt32 of null is 0, so the null case
                // already matches ==0.
                if (iValveModelID == 15 || ((iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18) && (Convert.ToInt32(cboActuatorType.SelectedValue) == 15 || Convert.ToInt32(cboActuatorType.SelectedValue) == 16 || Convert.ToInt32(cboActuatorType.SelectedValue) == 0 || Convert.ToInt32(cboActuatorType.SelectedValue) == 7 || cboActuatorType.SelectedValue == null)))
                {
                    cboTrimSize.Enabled = true;
                    cboValveSize.Enabled = true;
                    cboStroke.Enabled = true;
                    cboFlowDirection.Enabled = true;
                    cboTrimControl.Enabled = true;
                    cboShutOffClass.Enabled = true;
                    cboShutOffClass.EditorBackColor = Color.White;
                    lblLockinLastPosition.Text = "Signal Loss/Sprg Actn";
                    string trimChar3 = objActuator.PopTrimChar();
                    table = objActuator.CreateTable(trimChar3, "");
                    BindComboBox(ref cboTrimControl, table);
                    PopTrimSize();
                    // The thrust comes again from CalStemThrustForRTK and is handled like num4 in
                    // the first branch: converted from "Metric" only when UOM is "English".
                    double num5 = Math.Round(objActuator.CalStemThrustForRTK(iValveModelID), 2);
                    string selection_UOM3 = string.Empty;
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        selection_UOM3 = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                    }
                    if (selection_UOM3 == "English")
                    {
                        txtStemThrust.Text = Math.Round(Convert.ToDouble(ConvertStemThrust("Metric", selection_UOM3, num5.ToString())), 0).ToString();
                        clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resSeatSizeIn, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    else
                    {
                        txtStemThrust.Text = Math.Round(num5, 0).ToString();
                        clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resSeatSizeMM, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    // The same 80000 limit on the unconverted value, which sets "CF" and the
                    // line-item status.
                    if (num5 > 80000.0)
                    {
                        txtCF.Visible = true;
                        txtStemThrust.Text = "CF";
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                        txtInvalidSelection.Visible = false;
                    }
                    else
                    {
                        txtCF.Visible = false;
                    }
                    // The travel unit label is set only here in this block, and only for "English"
                    // or "Metric" in any case.
                    if (selection_UOM3.ToUpper() == "ENGLISH")
                    {
                        lblTravel.Text = "in";
                    }
                    else if (selection_UOM3.ToUpper() == "METRIC")
                    {
                        lblTravel.Text = "mm";
                    }
                }
                // A second model 10 block, run after the chain. It brings the actuator type combo
                // to the front and locks most selection combos through objActuator.DisableCombo,
                // on this form and on the sizing form.
                if (iValveModelID == 10)
                {
                    cboActuatorType.BringToFront();
                    txtActType.SendToBack();
                    // Brand ID 3 decides which sizing-form text box is sent behind; the value is
                    // compared as it stands.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3)
                    {
                        clsObjectClass.objfrmSizingSelection.txtActTypeSizing.SendToBack();
                    }
                    else
                    {
                        clsObjectClass.objfrmSizingSelection.txtOtherActType.SendToBack();
                    }
                    objActuator.DisableCombo(ref cboOrientation);
                    objActuator.DisableCombo(ref cboActuatorAction);
                    objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing);
                    objActuator.DisableCombo(ref cboValveSize);
                    objActuator.DisableCombo(ref cboTrimSize);
                    objActuator.DisableCombo(ref cboActSpringTo);
                    objActuator.DisableCombo(ref cboSpringRange);
                    objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);
                    objActuator.DisableCombo(ref cboFlowDirection);
                    objActuator.DisableCombo(ref cboTrimControl);
                    txt_otherTrimChar.Visible = true;
                    txt_otherTrimChar.BackColor = Color.Gainsboro;
                    txt_otherTrimChar.Enabled = false;
                    // ToString of a DBNull CustomTrimChar gives "", so a missing value also falls
                    // back to "Customized" in the read-only trim box.
                    txt_otherTrimChar.Text = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["CustomTrimChar"].ToString();
                    if (txt_otherTrimChar.Text == "")
                    {
                        txt_otherTrimChar.Text = "Customized";
                    }
                    grpCalculations.Visible = true;
                    grpRTK.Visible = false;
                    objActuator.DisableCombo(ref cboActSrokeTime);
                    objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing);
                    txtMaxAir.BackColor = Color.White;
                    // The stem thrust and bench set boxes are emptied, because no thrust is
                    // computed for model 10 in this method.
                    txtStemThrust.Text = "";
                    txtInitialBenchSet.Text = "";
                    txtFinalBenchSet.Text = "";
                    // For model 10 the stroke is shown in the text box filled earlier from
                    // popStroke, and the combo is hidden behind it. The step near the end restores
                    // the combo for every other model.
                    cboStroke.Visible = false;
                    txtStroke.Visible = true;
                    cboStroke.SendToBack();
                    txtStroke.BringToFront();
                    lbltrave.Text = "Stroke";
                    lblTravel.Visible = true;
                    string text2 = string.Empty;
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        text2 = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                    }
                    // For model 10 the trim size label uses the trim-size resources rather than
                    // the seat-size ones that the first branch uses.
                    if (text2.ToUpper() == "ENGLISH")
                    {
                        lblTravel.Text = "in";
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeIn, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    else if (text2.ToUpper() == "METRIC")
                    {
                        lblTravel.Text = "mm";
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeMM, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                }
                // Model 13 with actuator type 23 or 22 is left out here. Type 23 has its own block
                // below. With type 22 neither block runs, so model 13 gets no thrust from this
                // method.
                if (iValveModelID == 13 && Convert.ToInt32(cboActuatorType.SelectedValue) != 23 && Convert.ToInt32(cboActuatorType.SelectedValue) != 22)
                {
                    cboShutOffClass.Enabled = true;
                    cboShutOffClass.EditorBackColor = Color.White;
                    cboValveSize.Enabled = true;
                    cboStroke.Enabled = true;
                    cboFlowDirection.Enabled = true;
                    cboTrimControl.Enabled = true;
                    lblSpringNo.Text = "Span (Spring No.)";
                    clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Span (Spring No.)";
                    string trimChar4 = objActuator.PopTrimChar();
                    table = objActuator.CreateTable(trimChar4, "(Cage Throttling)");
                    BindComboBox(ref cboTrimControl, table);
                    // CalculateThrustFor300 gives an lbf value. It is rounded to two decimals and
                    // then to a whole number, and the Metric conversion starts from that whole
                    // number. For example, 1234.567 becomes 1234.57 and is shown as 1235 lbf; with
                    // UOM "Metric" the box shows ConvertStemThrust("English", "Metric", "1235")
                    // rounded, and the unit becomes "N".
                    double num6 = Math.Round(objActuator.CalculateThrustFor300(iValveModelID), 2);
                    txtStemThrust.Text = Math.Round(num6, 0).ToString();
                    clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                    string text3 = string.Empty;
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        text3 = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                    }
                    if (text3 == "Metric")
                    {
                        txtStemThrust.Text = Math.Round(Convert.ToDouble(ConvertStemThrust("English", text3, Math.Round(num6, 0).ToString())), 0).ToString();
                        clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                    }
                    PopTrimSize();
                    txtStroke.Visible = false;
                    cboStroke.Visible = true;
                    lbltrave.Text = "Travel /Stroke";
                    // The actuator thrust and maximum allowed thrust boxes are shown but
                    // read-only. The step near the end hides them for every model other than 9 and
                    // 13.
                    txtActThrust.Visible = true;
                    txtMaxAllowThrust.Visible = true;
                    txtActThrust.Enabled = false;
                    txtMaxAllowThrust.Enabled = false;
                    lblActThrust.Visible = true;
                    lblActThrustUnit.Visible = true;
                    lblMaxAllowThrust.Visible = true;
                    lblMaxAllowThrustUnit.Visible = true;
                    // Both comparisons are exact and case-sensitive, so any other UOM text leaves
                    // the unit labels and the trim size label unchanged.
                    if (text3 == "English")
                    {
                        lblActThrustUnit.Text = "lbf";
                        lblMaxAllowThrustUnit.Text = "lbf";
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeIn, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    else if (text3 == "Metric")
                    {
                        lblActThrustUnit.Text = "N";
                        lblMaxAllowThrustUnit.Text = "N";
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeMM, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                }
                else if (iValveModelID == 13 && Convert.ToInt32(cboActuatorType.SelectedValue) == 23)
                {
                    string trimChar5 = objActuator.PopTrimChar();
                    table = objActuator.CreateTable(trimChar5, "(Cage Throttling)");
                    BindComboBox(ref cboTrimControl, table);
                    double num7 = Math.Round(objActuator.CalculateThrustFor300(iValveModelID), 2);
                    txtStemThrust.Text = Math.Round(num7, 0).ToString();
                    clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                    string text4 = string.Empty;
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        text4 = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                    }
                    if (text4 == "Metric")
                    {
                        txtStemThrust.Text = Math.Round(Convert.ToDouble(ConvertStemThrust("English", text4, Math.Round(num7, 0).ToString())), 0).ToString();
                        clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                    }
                    PopTrimSize();
                    txtStroke.Visible = false;
                    cboStroke.Visible = true;
                    lbltrave.Text = "Travel /Stroke";
                    txtActThrust.Visible = true;
                    txtMaxAllowThrust.Visible = true;
                    txtActThrust.Enabled = false;
                    txtMaxAllowThrust.Enabled = false;
                    lblActThrust.Visible = true;
                    lblActThrustUnit.Visible = true;
                    lblMaxAllowThrust.Visible = true;
                    lblMaxAllowThrustUnit.Visible = true;
                    if (text4 == "English")
                    {
                        lblActThrustUnit.Text = "lbf";
                        lblMaxAllowThrustUnit.Text = "lbf";
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeIn, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    else if (text4 == "Metric")
                    {
                        lblActThrustUnit.Text = "N";
                        lblMaxAllowThrustUnit.Text = "N";
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeMM, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                }
                // Model 9 follows the model 13 steps, but takes its thrust from
                // CalculateThrustForCGSV and still applies the "Metric" conversion from lbf.
                if (iValveModelID == 9)
                {
                    cboTrimSize.Enabled = true;
                    cboShutOffClass.Enabled = true;
                    cboShutOffClass.EditorBackColor = Color.White;
                    cboValveSize.Enabled = true;
                    cboStroke.Enabled = true;
                    cboFlowDirection.Enabled = true;
                    cboTrimControl.Enabled = true;
                    lblActThrust.Visible = true;
                    lblMaxAllowThrust.Visible = true;
                    txtActThrust.Visible = true;
                    txtMaxAllowThrust.Visible = true;
                    txtActThrust.Enabled = false;
                    txtMaxAllowThrust.Enabled = false;
                    lblActThrust.Visible = true;
                    lblActThrustUnit.Visible = true;
                    lblMaxAllowThrust.Visible = true;
                    lblMaxAllowThrustUnit.Visible = true;
                    string trimChar6 = objActuator.PopTrimChar();
                    table = objActuator.CreateTable(trimChar6, "(Cage Throttling)");
                    BindComboBox(ref cboTrimControl, table);
                    PopTrimSize();
                    double num8 = Math.Round(objActuator.CalculateThrustForCGSV(iValveModelID), 2);
                    txtStemThrust.Text = Math.Round(num8, 0).ToString();
                    clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                    string text5 = string.Empty;
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        text5 = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                    }
                    if (text5 == "Metric")
                    {
                        txtStemThrust.Text = Math.Round(Convert.ToDouble(ConvertStemThrust("English", text5, Math.Round(num8, 0).ToString())), 0).ToString();
                        clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                    }
                    if (text5.ToUpper() == "ENGLISH")
                    {
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeIn, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    else
                    {
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeMM, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    // The actuator type decides which spring combo is locked on both forms: type
                    // 10 or 11 locks the spring number, type 8 locks the spring range, and any
                    // other type locks neither.
                    if (cboActuatorType.SelectedValue != null && ((int)cboActuatorType.SelectedValue == 10 || (int)cboActuatorType.SelectedValue == 11))
                    {
                        objActuator.DisableCombo(ref cboSpringNo);
                        objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
                    }
                    else if (cboActuatorType.SelectedValue != null && (int)cboActuatorType.SelectedValue == 8)
                    {
                        objActuator.DisableCombo(ref cboSpringRange);
                        objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);
                    }
                    txtStroke.Visible = false;
                    cboStroke.Visible = true;
                    lbltrave.Text = "Travel /Stroke";
                    if (text5 == "English")
                    {
                        lblActThrustUnit.Text = "lbf";
                        lblMaxAllowThrustUnit.Text = "lbf";
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeIn, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    else if (text5 == "Metric")
                    {
                        lblActThrustUnit.Text = "N";
                        lblMaxAllowThrustUnit.Text = "N";
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeMM, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                }
                // From here one else-if chain handles models 3, 4, 2, 1, 5 and 6, 7 and 8, so at
                // most one of these branches runs. Each one uses its own suffix in the trim
                // control list.
                if (iValveModelID == 3)
                {
                    cboTrimSize.Enabled = true;
                    cboShutOffClass.Enabled = true;
                    cboShutOffClass.EditorBackColor = Color.White;
                    cboValveSize.Enabled = true;
                    cboStroke.Enabled = true;
                    cboFlowDirection.Enabled = true;
                    cboTrimControl.Enabled = true;
                    // The spring number label is renamed back unless the actuator type is 23,
                    // because the type 23 branch above has set it to "Power Supply".
                    if (Convert.ToInt32(cboActuatorType.SelectedValue) != 23)
                    {
                        lblSpringNo.Text = "Span (Spring No.)";
                        clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Span (Spring No.)";
                    }
                    string trimChar7 = objActuator.PopTrimChar();
                    table = objActuator.CreateTable(trimChar7, "(Plug Throttling)");
                    BindComboBox(ref cboTrimControl, table);
                    PopTrimSize();
                    string text6 = string.Empty;
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        text6 = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                    }
                    if (text6.ToUpper() == "ENGLISH")
                    {
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeIn, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    else
                    {
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeMM, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    // Orientation stays editable only for actuator type 1 or for the types whose
                    // shown text is "Other Electric" or "Other Pneumatic". The spring range combo
                    // is locked in every case.
                    if (Convert.ToInt32(cboActuatorType.SelectedValue) != 1 && cboActuatorType.Text != "Other Electric" && cboActuatorType.Text != "Other Pneumatic")
                    {
                        objActuator.DisableCombo(ref cboOrientation);
                    }
                    objActuator.DisableCombo(ref cboSpringRange);
                    objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);
                    txtPackingNote.Text = "";
                    txtPackingNote.Visible = false;
                    txtStroke.Visible = false;
                    cboStroke.Visible = true;
                    lbltrave.Text = "Travel /Stroke";
                }
                else if (iValveModelID == 4)
                {
                    cboValveSize.Enabled = true;
                    cboStroke.Enabled = true;
                    cboFlowDirection.Enabled = true;
                    cboShutOffClass.Enabled = true;
                    cboTrimControl.Enabled = true;
                    cboTrimSize.Enabled = true;
                    if (Convert.ToInt32(cboActuatorType.SelectedValue) != 23)
                    {
                        lblSpringNo.Text = "Span (Spring No.)";
                        clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Span (Spring No.)";
                    }
                    PopShutOffClass();
                    string trimChar8 = objActuator.PopTrimChar();
                    table = objActuator.CreateTable(trimChar8, "(Cage Throttling)");
                    BindComboBox(ref cboTrimControl, table);
                    PopTrimSize();
                    string text7 = string.Empty;
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        text7 = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                    }
                    if (text7.ToUpper() == "ENGLISH")
                    {
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeIn, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    else
                    {
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeMM, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    if (cboActuatorType.Text != "Other Electric" && cboActuatorType.Text != "Other Pneumatic")
                    {
                        objActuator.DisableCombo(ref cboOrientation);
                    }
                    objActuator.DisableCombo(ref cboSpringRange);
                    objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);
                    txtPackingNote.Text = "";
                    txtPackingNote.Visible = false;
                    txtStroke.Visible = false;
                    cboStroke.Visible = true;
                    lbltrave.Text = "Travel /Stroke";
                }
                else if (iValveModelID == 2)
                {
                    cboTrimSize.Enabled = true;
                    cboValveSize.Enabled = true;
                    cboStroke.Enabled = true;
                    cboShutOffClass.Enabled = true;
                    cboTrimControl.Enabled = true;
                    if (Convert.ToInt32(cboActuatorType.SelectedValue) != 23)
                    {
                        lblSpringNo.Text = "Span (Spring No.)";
                        clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Span (Spring No.)";
                    }
                    PopShutOffClass();
                    PopTrimSize();
                    string text8 = string.Empty;
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        text8 = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                    }
                    if (text8.ToUpper() == "ENGLISH")
                    {
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeIn, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    else
                    {
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeMM, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    string trimChar9 = objActuator.PopTrimChar();
                    table = objActuator.CreateTable(trimChar9, "(Plug Throttling)");
                    BindComboBox(ref cboTrimControl, table);
                    CalcTorque();
                    txtPackingNote.Text = "";
                    txtPackingNote.Visible = false;
                    objActuator.DisableCombo(ref cboSpringRange);
                    objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);
                    txtStroke.Visible = false;
                    cboStroke.Visible = true;
                    lbltrave.Text = "Travel /Stroke";
                }
                else if (iValveModelID == 1)
                {
                    if (Convert.ToInt32(cboActuatorType.SelectedValue) != 23)
                    {
                        lblSpringNo.Text = "Span (Spring No.)";
                        clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Span (Spring No.)";
                    }
                    cboShutOffClass.Enabled = true;
                    cboTrimControl.Enabled = true;
                    cboFlowDirection.Enabled = true;
                    cboValveSize.Enabled = true;
                    cboStroke.Enabled = true;
                    cboTrimSize.Enabled = true;
                    string trimChar10 = objActuator.PopTrimChar();
                    string trimType = objActuator.PopTrimType();
                    table = objActuator.CreateTableAero(trimChar10, trimType, clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["TrimType"].ToString());
                    BindComboBox(ref cboTrimControl, table);
                    PopTrimSize();
                    // The packing note shows only when Packing holds 108. A non-numeric Packing
                    // value makes Convert.ToInt32 throw. An empty or other value hides the note.
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Packing"].ToString()))
                    {
                        if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Packing"]) == 108)
                        {
                            txtPackingNote.Visible = true;
                            txtPackingNote.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resNoteLgpckvaluesforact,
                                clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        }
                        else
                        {
                            txtPackingNote.Text = "";
                            txtPackingNote.Visible = false;
                        }
                    }
                    else
                    {
                        txtPackingNote.Text = "";
                        txtPackingNote.Visible = false;
                    }
                    // The thrust is computed only when ChkValveSizeCondition returns true.
                    // Otherwise num9 stays 0 and the box keeps its earlier text, unless UOM is
                    // "Metric", in which case the box is replaced by the conversion of "0".
                    string shutoffReqPressure = GetShutOfPressVal();
                    double num9 = 0.0;
                    if (ChkValveSizeCondition())
                    {
                        // Math.Round without a digit count rounds CallToCalThrust's result
                        // straight to a whole number.
                        num9 = Math.Round(objActuator.CallToCalThrust(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName], shutoffReqPressure));
                        txtStemThrust.Text = Math.Round(num9, 0).ToString();
                    }
                    clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                    string text9 = string.Empty;
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        text9 = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                    }
                    if (text9 == "Metric")
                    {
                        txtStemThrust.Text = Math.Round(Convert.ToDouble(ConvertStemThrust("English", text9, Math.Round(num9, 0).ToString())), 0).ToString();
                        clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                    }
                    else
                    {
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeIn, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    // The trim size label is set again here by a case-insensitive test, so this is
                    // the value the label keeps.
                    if (text9.ToUpper() == "ENGLISH")
                    {
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeIn, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    else
                    {
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeMM, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    // This check reads the table named by
                    // clsGlobalVariables.objclsGlobalVariables.sSelection, not
                    // objActuator.sSelectionTableName. With TrimType "104" or "105", FlowDirect
                    // "102" and an actuator type other than 5, 6 or 7 (no selection counts as 0),
                    // the thrust text becomes "CF". Nothing else is changed here.
                    if (iValveModelID == 1 && clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"] != DBNull.Value && (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() == "104" || clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() == "105"))
                    {
                        if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["FlowDirect"] != DBNull.Value && clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["FlowDirect"].ToString() == "102" && (int)((cboActuatorType.SelectedValue == null) ? 0 : cboActuatorType.SelectedValue) != 5 && (int)((cboActuatorType.SelectedValue == null) ? 0 : cboActuatorType.SelectedValue) != 6 && (int)((cboActuatorType.SelectedValue == null) ? 0 : cboActuatorType.SelectedValue) != 7)
                        {
                            txtStemThrust.Text = "CF";
                        }
                    }
                    // CalValTravel receives the whole selection table, after the trim and thrust
                    // values have been set.
                    CalValTravel(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName]);
                    objActuator.DisableCombo(ref cboSpringRange);
                    objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);
                    txtStroke.Visible = false;
                    cboStroke.Visible = true;
                    lbltrave.Text = "Travel /Stroke";
                }
                else if (iValveModelID == 5 || iValveModelID == 6)
                {
                    cboTrimSize.Enabled = true;
                    cboValveSize.Enabled = true;
                    cboTrimControl.Enabled = true;
                    cboShutOffClass.Enabled = true;
                    cboShutOffClass.EditorBackColor = Color.White;
                    cboFlowDirection.Enabled = true;
                    cboStroke.Enabled = true;
                    lblSpringNo.Text = "Span (Spring No.)";
                    clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Span (Spring No.)";
                    PopShutOffClass();
                    PopTrimSize();
                    string text10 = string.Empty;
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        text10 = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                    }
                    if (text10.ToUpper() == "ENGLISH")
                    {
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeIn, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    else
                    {
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeMM, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    string trimChar11 = objActuator.PopTrimChar();
                    // An empty Control value is sent to PopControl as "0".
                    string control = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Control"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Control"].ToString();
                    // The first binding exists so that cboTrimControl.SelectedValue can be read.
                    // The second CreateTable uses that value together with the field sTrimcontrol
                    // as the suffix, and its table replaces the first list. Swapping the two
                    // bindings would pass a stale selection.
                    table = objActuator.PopControl(control);
                    BindComboBox(ref cboTrimControl, table);
                    table = objActuator.CreateTable(trimChar11, "(" + sTrimcontrol + ")", (cboTrimControl.SelectedValue == null) ? "0" : cboTrimControl.SelectedValue.ToString());
                    BindComboBox(ref cboTrimControl, table);
                    objActuator.DisableCombo(ref cboOnIncrSignal);
                    txtPackingNote.Text = "";
                    txtPackingNote.Visible = false;
                    // PopTravel runs after PopTrimSize so that the trim size and valve size combos
                    // hold their values. When a combo has nothing selected, "0" is passed.
                    PopTravel(iValveModelID, (cboTrimSize.SelectedValue != null) ? cboTrimSize.SelectedValue.ToString() : "0", (cboValveSize.SelectedValue != null) ? cboValveSize.SelectedValue.ToString() : "0");
                    // The minimum thrust is only filled in automatically for actuator type 0, and
                    // only when bIquaroDorChangedForMallard is false, so a sizing change skips the
                    // overwrite. The value is in lbf and is converted to N when the UOM is not
                    // English.
                    if (!bIquaroDorChangedForMallard && cboActuatorType.SelectedValue != null && Convert.ToInt32(cboActuatorType.SelectedValue) == 0)
                    {
                        // CalMinimumThrust's value is rounded to a whole number. An empty or "0"
                        // result skips the conversion. An empty UOM also differs from "English",
                        // so ConvertStemThrust is then called with an empty target unit.
                        txtStemThrust.Text = Math.Round(Convert.ToDouble(CalMinimumThrust(iValveModelID)), 0).ToString();
                        clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                        if (txtStemThrust.Text != "" && txtStemThrust.Text != "0")
                        {
                            string text11 = "English";
                            string text12 = string.Empty;
                            if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                            {
                                text12 = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                            }
                            if (text11 != text12)
                            {
                                txtStemThrust.Text = Math.Round(Convert.ToDouble(ConvertStemThrust(text11, text12, txtStemThrust.Text.Trim())), 0).ToString();
                                clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                            }
                        }
                    }
                    // For these models the spring number combos are locked on both forms.
                    objActuator.DisableCombo(ref cboSpringNo);
                    objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
                    txtStroke.Visible = false;
                    cboStroke.Visible = true;
                    lbltrave.Text = "Travel /Stroke";
                }
                else if (iValveModelID == 7 || iValveModelID == 8)
                {
                    cboTrimSize.Enabled = true;
                    cboValveSize.Enabled = true;
                    cboShutOffClass.Enabled = true;
                    cboShutOffClass.EditorBackColor = Color.White;
                    cboFlowDirection.Enabled = true;
                    cboStroke.Enabled = true;
                    cboTrimControl.Enabled = true;
                    lblSpringNo.Text = "Span (Spring No.)";
                    clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Span (Spring No.)";
                    lbltrave.Text = "Travel /Stroke";
                    PopTrimSize();
                    string text13 = string.Empty;
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        text13 = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                    }
                    if (text13.ToUpper() == "ENGLISH")
                    {
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeIn, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    else
                    {
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeMM, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    string trimChar12 = objActuator.PopTrimChar();
                    // Only the text before the first '(' is kept, so an existing bracketed suffix
                    // is replaced by "(Plug Control)". For example, "Linear (Cage Throttling)"
                    // becomes "Linear " with its trailing space. Text with no '(' passes through
                    // whole.
                    table = objActuator.CreateTable(trimChar12.Split(new char[]
                    {
                        '('
                    })[0], "(Plug Control)");
                    BindComboBox(ref cboTrimControl, table);
                    txtPackingNote.Text = "";
                    txtPackingNote.Visible = false;
                    // Models 7 and 8 fill travel and minimum thrust in the same way as models 5
                    // and 6, but bind the trim control list only once.
                    PopTravel(iValveModelID, (cboTrimSize.SelectedValue != null) ? cboTrimSize.SelectedValue.ToString() : "0", (cboValveSize.SelectedValue != null) ? cboValveSize.SelectedValue.ToString() : "0");
                    if (!bIquaroDorChangedForMallard && cboActuatorType.SelectedValue != null && Convert.ToInt32(cboActuatorType.SelectedValue) == 0)
                    {
                        txtStemThrust.Text = Math.Round(Convert.ToDouble(CalMinimumThrust(iValveModelID)), 0).ToString();
                        clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                        if (txtStemThrust.Text != "" && txtStemThrust.Text != "0")
                        {
                            string text14 = "English";
                            string text15 = string.Empty;
                            if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                            {
                                text15 = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                            }
                            if (text14 != text15)
                            {
                                txtStemThrust.Text = Math.Round(Convert.ToDouble(ConvertStemThrust(text14, text15, txtStemThrust.Text.Trim())), 0).ToString();
                                clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                            }
                        }
                    }
                    objActuator.DisableCombo(ref cboSpringNo);
                    objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
                }
                // bOrderCodeSet is reset here, after every model branch and before the order code
                // box is written. The same value is written to the console after the catch.
                bOrderCodeSet = false;
                txtOrderCode.Text = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["OrderCode"].ToString();
                // Model 10 falls back to the fixed order code text only when the row has none.
                // Other models may be left with an empty box.
                if (txtOrderCode.Text == "" && iValveModelID == 10)
                {
                    txtOrderCode.Text = "MUL 3";
                }
                string text16 = "";
                // An empty or DBNull ShutOffPressure becomes "0", so the box and the saved
                // attribute never get an empty string.
                if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOffPressure"].ToString()))
                {
                    text16 = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOffPressure"].ToString();
                }
                if (text16 == "")
                {
                    text16 = "0";
                }
                txtShutOffDelta.Text = text16;
                // The box may already hold this value from the item shown before, which raises no
                // TextChanged: the item's own shut-off delta P is written to it here.
                SaveActuatorAttributes(txtShutOffDelta, "ShuttOffDeltaP");
                // The shown valve model name comes from objCommon for the current ID.
                txtValveModel.Text = clsObjectClass.objCommon.GetValveModel(iValveModelID);
                // Every model except 10 gets the stroke combo and the "Travel /Stroke" label back,
                // whatever the earlier blocks did.
                if (iValveModelID != 10)
                {
                    txtStroke.Visible = false;
                    cboStroke.Visible = true;
                    lbltrave.Text = "Travel /Stroke";
                }
                // Only models 9 and 13 keep the thrust comparison boxes and their unit labels that
                // their blocks made visible. All other models hide them here.
                if (iValveModelID != 9 && iValveModelID != 13)
                {
                    lblActThrust.Visible = false;
                    lblMaxAllowThrust.Visible = false;
                    txtActThrust.Visible = false;
                    txtMaxAllowThrust.Visible = false;
                    lblActThrustUnit.Visible = false;
                    lblMaxAllowThrustUnit.Visible = false;
                }
                // Model 25 matches none of the branches above except the default one, so its units,
                // trim size labels and trim list (built from the trim characteristic, as the load
                // of a saved item builds it) are set here.
                if (iValveModelID == 25)
                {
                    string sTrimChar = objActuator.PopTrimChar();
                    // When PopTrimChar returns "C3/Other", the row's custom trim characteristic,
                    // in the column named by objAttributes.CustomTrimChar, is used instead. The
                    // suffix is always "(Cage Throttling)".
                    BindComboBox(ref cboTrimControl, objActuator.CreateTable(sTrimChar == "C3/Other" ? clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0][objAttributes.CustomTrimChar].ToString() : sTrimChar, "(Cage Throttling)"));
                    string text17 = string.Empty;
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        text17 = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                    }
                    // The travel and trim size labels change only for "English" or "Metric" in any
                    // letter case.
                    if (text17.ToUpper() == "ENGLISH")
                    {
                        lblTravel.Text = "in";
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeIn, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    else if (text17.ToUpper() == "METRIC")
                    {
                        lblTravel.Text = "mm";
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTrimSizeMM, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                }
            }
            catch (Exception ex)
            {
                // The method name is added to the exception message, and the error box is shown.
                // Steps after the failing one are not run, so controls set before the failure keep
                // their new state.
                frmMsgBox.Show(ex.Message + "PopUpAllStaticCombo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // This runs whether or not an exception was caught, and writes the bOrderCodeSet value
            // as it stands at that moment.
            Console.Write(bOrderCodeSet);
        }
    }
}
