/*
 * Rebuilds the HSRV selection screen for the valve model held in cmb1Value. It first hides and
 * unbinds fixed ranges of label and combo pairs on pnlSelectionHSRV and on the material tab page,
 * then walks the attribute reference rows in clsAttributeInfo.dsRef and reveals and captions one
 * pair for each visible attribute. Next it resets str_orderCode to a model-specific length filled
 * with "X" placeholders and fixed characters, composes the order code text, and stores it in the
 * line-item dataset. Finally it queries the model's non-dependent attributes, filters each result
 * by temperature, pressure, orifice area and material availability, binds it to the combo found by
 * sequence number, and restores or defaults the selection. All of this depends on shared form
 * fields such as cmb1Value, intRef, dTemperatureInF, dPressureInPSIG and CalculatedOrificeArea
 * being set before the call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MelvoLin;
using System.Data.OleDb;
using System.Linq;
using SmartSelect.Classes;

using C1.Win.C1List;

// BugID 84164: Separating the source code.

namespace SmartSelect
{
    public partial class frmSizeSelectHSRV : Form
    {
        /// <summary>
        /// Runs in two error layers: failures in the clearing, slot and order-code steps go to the
        /// outer catch and are shown in a message box, while failures in the query and binding
        /// stage are caught by an inner catch that only restores the default cursor and lets the
        /// method continue.
        /// </summary>
        private void AttributeValues()
        {
            try
            {
                // Returns at once while the form is not in its selection-initialized state, so
                // nothing is hidden, cleared or rebound.
                if (!iquaroDorSelectionInitialize)
                {
                    return;
                }
                Cursor = Cursors.WaitCursor;
                // Reference attribute data is reloaded only when a line id is entered.
                // Convert.ToInt32 throws FormatException on non-numeric text, which ends the whole
                // method in the outer catch. When the box is empty, dsRef keeps whatever an
                // earlier call loaded.
                if (txtLineid.Text.Trim() != "")
                {
                    MelvoLin.clsAttributeInfo.objAttributeInfo.AttributeMain(cmb1Value, Convert.ToInt32(txtLineid.Text.ToString()));
                    popTemperature(cmb1Value);
                }
                // This count is overwritten before it is used.
                int recordCount = MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows.Count;

                //Clear the visibility of controls
                controlCount = 0;
                // Resets the panel pairs lblHS2..lblHS10 and c1Combo2..c1Combo10 (the suffix is
                // controlCount + 2 for controlCount 0..8). The model selector c1Combo1 is never
                // touched because the suffixes start at 2. Indexing [0] on the Find result throws
                // if a control with that name is absent.
                while (controlCount < 9)
                {
                    string s = "lblHS";
                    int a = controlCount + 2;
                    string s1 = s + a.ToString();
                    Label lbl1 = (Label)(pnlSelectionHSRV.Controls.Find(s1, true)[0]);
                    if (lbl1.Visible)
                    {
                        lbl1.Visible = false;
                    }
                    lbl1 = null;
                    s = "c1Combo";
                    a = controlCount + 2;
                    s1 = s + a.ToString();

                    C1.Win.C1List.C1Combo c1combo1 = (C1.Win.C1List.C1Combo)(pnlSelectionHSRV.Controls.Find(s1, true)[0]);
                    if (c1combo1.Visible)
                    {
                        c1combo1.Visible = false;
                    }
                    // Each combo is re-enabled and unbound here, so no list or member mapping from
                    // the previously selected model survives into the new layout.
                    c1combo1.Enabled = true;
                    c1combo1.DataSource = null;
                    c1combo1.DisplayMember = "";
                    c1combo1.DataMember = "";
                    c1combo1.ValueMember = "";
                    c1combo1 = null;
                    s1 = null;
                    controlCount++;
                }

                // Model id 19 or 21 narrows the material group to 295 x 608, and model id 20
                // widens it to 545 x 608. Any other id leaves the size as it was.
                if (Convert.ToInt32(c1Combo1.SelectedValue) == 19 || Convert.ToInt32(c1Combo1.SelectedValue) == 21)
                {
                    clsObjectClass.objHSRVMaterial.grpMaterialOfConstruction.Size = new Size(295, 608);
                }
                else if (Convert.ToInt32(c1Combo1.SelectedValue) == 20)
                {
                    clsObjectClass.objHSRVMaterial.grpMaterialOfConstruction.Size = new Size(545, 608);
                }
                // The pilot valve materials group is shown for model 21 and hidden for every other
                // model.
                if (Convert.ToInt32(c1Combo1.SelectedValue) == 21)
                {
                    clsObjectClass.objHSRVMaterial.grpPilotValveMaterialsofConstruction.Visible = true;
                }
                else
                {
                    clsObjectClass.objHSRVMaterial.grpPilotValveMaterialsofConstruction.Visible = false;
                }
                controlCount = 10;

                // Clears the 26 material pairs labelMaterial10..labelMaterial35 and
                // ComboBox10..ComboBox35, searching all children of the material tab page.
                while (controlCount <= 35)
                {
                    string s = "labelMaterial" + controlCount.ToString();
                    Label lbl1 = (Label)(clsObjectClass.objHSRVMaterial.docTabPageMaterial.Controls.Find(s, true)[0]);
                    if (lbl1.Visible)
                    {
                        lbl1.Visible = false;
                    }
                    lbl1 = null;
                    s = "ComboBox" + controlCount.ToString();
                    C1.Win.C1List.C1Combo Materialc1combo = (C1.Win.C1List.C1Combo)(clsObjectClass.objHSRVMaterial.docTabPageMaterial.Controls.Find(s, true)[0]);
                    if (Materialc1combo.Visible)
                    {
                        Materialc1combo.Visible = false;
                    }
                    Materialc1combo.Enabled = true;
                    Materialc1combo.DataSource = null;
                    Materialc1combo.DisplayMember = "";
                    Materialc1combo.DataMember = "";
                    Materialc1combo.ValueMember = "";
                    Materialc1combo = null;
                    s = null;
                    controlCount++;
                }

                controlCount = 22;

                // Clears the 30 pilot material pairs label22..label51 and
                // ComboBoxPilot22..ComboBoxPilot51. The numbering starts at 22, which is where the
                // pilot slots begin when model 21 overflows its main material slots below.
                while (controlCount <= 51)
                {
                    string s = "label" + controlCount.ToString();
                    Label lbl1 = (Label)(clsObjectClass.objHSRVMaterial.docTabPageMaterial.Controls.Find(s, true)[0]);
                    if (lbl1.Visible)
                    {
                        lbl1.Visible = false;
                    }
                    lbl1 = null;
                    s = "ComboBoxPilot" + controlCount.ToString();

                    C1.Win.C1List.C1Combo PilotMaterialc1combo = (C1.Win.C1List.C1Combo)(clsObjectClass.objHSRVMaterial.docTabPageMaterial.Controls.Find(s, true)[0]);
                    if (PilotMaterialc1combo.Visible)
                    {
                        PilotMaterialc1combo.Visible = false;
                    }
                    PilotMaterialc1combo.Enabled = true;
                    PilotMaterialc1combo.DataSource = null;
                    PilotMaterialc1combo.DisplayMember = "";
                    PilotMaterialc1combo.DataMember = "";
                    PilotMaterialc1combo.ValueMember = "";
                    PilotMaterialc1combo = null;
                    s = null;
                    controlCount++;
                }
                // The single slot counter i is shared by the non-material and material branches,
                // so both sets of controls draw on one numbering. For example, if rows 0 and 1 are
                // visible non-material rows and row 2 is a visible material row, they take lblHS2,
                // lblHS3 and then labelMaterial3 (i = 2, so the suffix is i + 1).
                byte i;

                i = 0;
                recordCount = MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows.Count;

                recordCount = MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows.Count;
                // Columns are read by position: [0] is compared with "10", [2] holds the attribute
                // name, [4] the caption text, and [7] the material flag that routes a row to the
                // material tab. Rows with IsVisible false take no slot and do not advance i.
                // Convert.ToBoolean on a string accepts only "True" or "False", ignoring case, and
                // throws on anything else.
                for (byte j = 0; j < (recordCount); j++)
                {
                    // Added to change the YesNo column's order if Insert Spring is No.
                    if (MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[j][2].ToString() == "Cap" && MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[j][0].ToString() == "10" && cmb1Value == 19)
                    {
                        // For model 19, the "Cap" row with id "10" advances i before being placed,
                        // which leaves one lblHS/c1Combo slot hidden and shifts every later row by
                        // one.
                        i++;
                    }
                    else if (MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[j][2].ToString() == "Tube" && MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[j][0].ToString() == "10" && cmb1Value == 21)
                    {
                        // The same one-slot skip applies to the "Tube" row with id "10" when the
                        // model is 21.
                        i++;
                    }
                    //End
                    if (!Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[j][7].ToString()) && Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[j]["IsVisible"].ToString()))
                    {
                        //To set Label Text
                        cmbBoxControl = pnlSelectionHSRV.Controls.Find("lblHS" + (i + 2), true);
                        // The label lookup tolerates a missing control through the length check,
                        // but the matching combo lookup indexes [0] directly and throws if the
                        // combo is absent.
                        if (cmbBoxControl.Length != 0)
                        {

                            string StrTag = MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[j][4].ToString();
                            cmbBoxControl[0].Text = StrTag;
                            cmbBoxControl[0].Visible = true;
                        }
                        // Array.Clear only nulls the entries of the found-controls array. The
                        // shared cmbBoxControl field is then reused by the next lookup.
                        Array.Clear(cmbBoxControl, 0, cmbBoxControl.Length);
                        //End
                        C1.Win.C1List.C1Combo c1combo1 = (C1.Win.C1List.C1Combo)pnlSelectionHSRV.Controls.Find("c1Combo" + (i + 2), true)[0];
                        // The combo is only made visible here. Its data is bound later in the
                        // query loop, which finds it again by sequence number.
                        c1combo1.DataSource = null;
                        c1combo1.Visible = true;
                        c1combo1.BringToFront();
                        i++;
                    }
                    else if (Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[j][7].ToString()) && Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[j]["IsVisible"].ToString()) == true)
                    {
                        //Code added to display the Material labels based on the ValveModelID
                        if ((Convert.ToInt32(c1Combo1.SelectedValue) == 21 && i <= 20) || (Convert.ToInt32(c1Combo1.SelectedValue) == 19 || Convert.ToInt32(c1Combo1.SelectedValue) == 20))
                        {
                            // For models 19 and 20, and for model 21 while i is at most 20, the
                            // caption goes to labelMaterial(i + 1) on the tab page. Otherwise it
                            // goes to label(i + 1) in the pilot group. For example, with model 21,
                            // i = 20 uses labelMaterial21 and i = 21 uses label22, which is the
                            // first of the pilot labels cleared above.
                            cmbBoxControl = clsObjectClass.objHSRVMaterial.docTabPageMaterial.Controls.Find("labelMaterial" + (i + 1), true);
                        }
                        else
                        {
                            cmbBoxControl = clsObjectClass.objHSRVMaterial.grpPilotValveMaterialsofConstruction.Controls.Find("label" + (i + 1), true);
                        }
                        //End
                        if (cmbBoxControl.Length != 0)
                        {

                            string StrTag = MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[j][4].ToString();
                            cmbBoxControl[0].Text = StrTag;
                            cmbBoxControl[0].Visible = true;
                        }
                        Array.Clear(cmbBoxControl, 0, cmbBoxControl.Length);

                        //Code added to display the Material combobox based on the ValveModelID
                        if ((Convert.ToInt32(c1Combo1.SelectedValue) == 21 && i <= 20) || (Convert.ToInt32(c1Combo1.SelectedValue) == 19 || Convert.ToInt32(c1Combo1.SelectedValue) == 20))
                        {
                            // The combo side uses the same model and slot rule as the label, so a
                            // caption and its combo always share the suffix i + 1.
                            C1.Win.C1List.C1Combo MaterialControl = (C1.Win.C1List.C1Combo)clsObjectClass.objHSRVMaterial.docTabPageMaterial.Controls.Find("ComboBox" + (i + 1), true)[0];
                            MaterialControl.DataSource = null;
                            MaterialControl.Visible = true;
                            MaterialControl.BringToFront();
                        }
                        else if (Convert.ToInt32(c1Combo1.SelectedValue) == 21)
                        {
                            // For a model id other than 19, 20 or 21, neither combo branch runs,
                            // although the label lookup above still searches the pilot group.
                            C1.Win.C1List.C1Combo MaterialControl = (C1.Win.C1List.C1Combo)clsObjectClass.objHSRVMaterial.grpPilotValveMaterialsofConstruction.Controls.Find("ComboBoxPilot" + (i + 1), true)[0];
                            MaterialControl.DataSource = null;
                            MaterialControl.Visible = true;
                            MaterialControl.BringToFront();
                        }
                        //End
                        i++;
                    }
                }

                // code_position is reset before the order code is regenerated for the current
                // model.
                code_position = 0;


                //Get Order Code 
                clsObjectClass.objclquaroDorSelectionHSPRV.getOrderCode(cmb1Value);
                // str_orderCode is reallocated with a model-specific length: 12 slots for 19, 19
                // slots for 20 and 20 slots for 21. For any other model the previous array is kept
                // unchanged.
                if (cmb1Value == 19)
                {
                    if (str_orderCode != null)
                    {
                        Array.Clear(str_orderCode, 0, str_orderCode.Length);
                    }
                    str_orderCode = null;
                    str_orderCode = new string[12];
                }
                if (cmb1Value == 20)
                {
                    if (str_orderCode != null)
                    {
                        Array.Clear(str_orderCode, 0, str_orderCode.Length);
                    }
                    str_orderCode = null;
                    str_orderCode = new string[19];
                }
                if (cmb1Value == 21)
                {
                    if (str_orderCode != null)
                    {
                        Array.Clear(str_orderCode, 0, str_orderCode.Length);
                    }
                    str_orderCode = null;
                    str_orderCode = new string[20];
                }

                // Every null or empty slot becomes the "X" placeholder. Because the array was just
                // reallocated for models 19 to 21, every slot starts as "X" before the fixed
                // characters are written.
                string startCharacter = "X";
                if (str_orderCode != null)
                {
                    for (byte j = 0; j < str_orderCode.Length; j++)
                    {
                        if (str_orderCode[j] == "" || str_orderCode[j] == null)
                        {
                            str_orderCode[j] = startCharacter;
                        }
                    }
                }
                // For model 19, slots 0 and 1 become "1" and "5". The suffix loop only copies
                // characters of fixed_ordercode into slots from index 15 upward that exist in the
                // array.
                if (cmb1Value == 19)
                {
                    string fixed_ordercode = "";
                    fixed_ordercode = "XX  ";
                    for (byte j = 15; j < (str_orderCode.Length); j++)
                    {

                        str_orderCode[j] = fixed_ordercode.Substring((j - 15), 1);

                    }
                    str_orderCode[0] = "1";
                    str_orderCode[1] = "5";


                }
                // For model 20, which has 19 slots, slots 15..18 receive "X", "X", " ", " " from
                // fixed_ordercode, and slots 0..2 become " ", "2", "5".
                if (cmb1Value == 20)
                {
                    string fixed_ordercode = "";
                    fixed_ordercode = "XX  ";
                    for (byte j = 15; j < (str_orderCode.Length); j++)
                    {

                        str_orderCode[j] = fixed_ordercode.Substring((j - 15), 1);

                    }
                    str_orderCode[0] = " ";
                    str_orderCode[1] = "2";
                    str_orderCode[2] = "5";

                }
                // For model 21, the suffix copy starts at index 20, and slots 0 and 1 become "3"
                // and "5".
                if (cmb1Value == 21)
                {
                    string fixed_ordercode = "";
                    fixed_ordercode = "XX  ";
                    for (byte j = 20; j < (str_orderCode.Length); j++)
                    {

                        str_orderCode[j] = fixed_ordercode.Substring((j - 20), 1);

                    }
                    str_orderCode[0] = "3";
                    str_orderCode[1] = "5";


                }
                //Hard coded for JIS flanged Valve Model 24
                if (Convert.ToInt32(cboStandard.SelectedValue) == 1 && Convert.ToInt32(c1Combo1.SelectedValue) == 20)
                {
                    // This branch runs only for standard 1 with model 20. OrderCodeServiceCode is
                    // called only when the model selector has both a selection and a data source,
                    // and then every slot of str_orderCode is concatenated in order into
                    // txtOrderCode.
                    String Order_Code = "";
                    if (c1Combo1.SelectedIndex != -1 && c1Combo1.DataSource != null)
                    {
                        OrderCodeServiceCode();
                    }
                    if (str_orderCode != null)
                    {
                        foreach (string str in str_orderCode)
                        {
                            Order_Code = Order_Code + str;
                        }
                    }
                    txtOrderCode.Text = Order_Code;


                    // The display copy drops only the first '#'. For example, "12#3#" is shown as
                    // "123#".
                    if (txtOrderCode.Text.Contains('#'))
                    {

                        int index = txtOrderCode.Text.IndexOf('#');
                        txtOrderCodeDisplay.Text = txtOrderCode.Text.Remove(index, 1);
                    }
                    else
                    {
                        txtOrderCodeDisplay.Text = txtOrderCode.Text;
                    }

                }
                //End
                string ordercode;
                // Because ordercode is empty here, the project-open branch copies nothing into
                // str_orderCode and sets both order code boxes to empty text. Any exception inside
                // that branch is swallowed.
                ordercode = "";

                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.isProjectOpen)
                {
                    int count = 0;
                    try
                    {
                        foreach (char c in ordercode)
                        {
                            str_orderCode[count] = c.ToString();
                            count++;
                        }
                        txtOrderCode.Text = ordercode;
                        if (txtOrderCode.Text.Contains('#'))
                        {

                            int index = txtOrderCode.Text.IndexOf('#');
                            txtOrderCodeDisplay.Text = txtOrderCode.Text.Remove(index, 1);
                        }
                        else
                        {
                            txtOrderCodeDisplay.Text = txtOrderCode.Text;
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // After this, the current txtOrderCode text is written to the OrderCode column
                    // of row 0 in the line-item table named by sHSPRVSelection.
                    ordercode = null;
                }

                //For Order Code
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["OrderCode"] = txtOrderCode.Text;

                // Any exception from this point until the end of the attribute loop only resets
                // the cursor. No message is shown, and the method still reaches GC.Collect.
                try
                {
                    int iSequence = 0;
                    int AttributeID;

                    // The row chosen by the intRef field supplies, by column position, [1] the
                    // attribute id, [2] the column name, [3] the id column name and [5] the table
                    // name. ToInt16 overflows above 32767.
                    AttributeID = System.Convert.ToInt16(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[intRef][1].ToString());
                    string columnName = MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[intRef][2].ToString();
                    string attrColumnName = MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[intRef][3].ToString();
                    string tableName = MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[intRef][5].ToString();
                    string temptableName = tableName.Substring(0, tableName.Length - 3) + "L";


                    // Collects the model's ModelConfig rows that have a real dependency
                    // (DependentAttrID other than -1). The model id is embedded directly as a
                    // number in the SQL text.
                    sql = "  SELECT ModelConfig.Sequence, ModelConfig.AttributeID, Dependency.DependentAttrID, ModelConfig.IsMaterial " +
                              " FROM   ModelConfig,Dependency " +
                              " WHERE  Dependency.ValveModelID = " + cmb1Value + " " +
                              " AND    ModelConfig.ValveModelID = " + cmb1Value + " " +
                              " AND    Dependency.DependentAttrID <> -1 " +
                              "  AND    Dependency.AttributeID = ModelConfig.AttributeID";

                    // Clearing dsCurrent first keeps Tables[0] pointing at this new result rather
                    // than an older table.
                    dsCurrent.Tables.Clear();

                    dsCurrent.Tables.Add(clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));

                    //Checks for (Temperature, Pressure) dependencies in the Attributes table
                    sql = "SELECT AttributeColName, AttributeIDColName, AttributeTableName from Attributes ";
                    // Loads the column and table names of the attributes on which the attribute at
                    // intRef depends, for the current model, into ds.
                    sql = sql + " WHERE AttributeID IN (SELECT DependentAttrID FROM Dependency WHERE valvemodelid = " +
                                         cmb1Value + " AND attributeid = " + AttributeID + " )";
                    ds.Tables.Clear();
                    ds.Tables.Add(clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
                    recordCount = ds.Tables[0].Rows.Count;

                    // Fetches the attributes that are independent for this model (their Dependency
                    // rows carry DependentAttrID = -1), ordered by sequence, with DISTINCT
                    // removing duplicates produced by the join. The loop below reads the columns
                    // by position: sequence, id, column name, id column name, table name and
                    // IsMaterial.
                    sql = "SELECT DISTINCT  modelconfig.sequence, Attributes.AttributeID, Attributes.AttributeColName, " +
                            " Attributes.AttributeIDColName, Attributes.AttributeTableName, modelconfig.IsMaterial " +
                            " FROM Attributes,modelconfig" +
                            " WHERE Attributes.AttributeID = modelconfig.AttributeID " +
                            " AND ModelConfig.ValveModelID = " + cmb1Value + " " +
                            " AND Attributes.AttributeID IN " +
                            " (SELECT AttributeID FROM Dependency " +
                            " WHERE ValveModelID = " + cmb1Value + " " +
                            " AND DependentAttrID = -1) ORDER BY modelconfig.sequence";

                    System.Data.DataTable dt = clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                    recordCount = dt.Rows.Count;
                    for (byte k = 0; k < recordCount; k++)
                    {

                        iSequence = Convert.ToInt16(dt.Rows[k][0].ToString());
                        AttributeID = Convert.ToInt16(dt.Rows[k][1].ToString());
                        bool IsMaterial = Convert.ToBoolean(dt.Rows[k][5].ToString());
                        columnName = dt.Rows[k][2].ToString();
                        attrColumnName = dt.Rows[k][3].ToString();
                        tableName = dt.Rows[k][4].ToString();

                        DataRow[] dr;
                        // Any dsTemperature row for this attribute switches on the temperature
                        // join and range filter for its value query.
                        dr = dsTemperature.Tables[0].Select("AttributeID=" + AttributeID);

                        // Only non-material attributes are queried and bound here. Material
                        // attributes still reach the CapType check at the end of the loop.
                        if (!IsMaterial)
                        {
                            // Attribute 188 also selects MaxSetPress, and adds ActualArea only
                            // when multi-valve is unchecked, which is the only case whose filter
                            // reads ActualArea. For units other than "English", "Mm" is appended
                            // to the display column, so a column named Col becomes ColMm.
                            if (AttributeID == 188 && !chkMultiValve.Checked)
                            {
                                if (cboSizeUOM.Text == "English")
                                {
                                    sql = "SELECT " + columnName + ", " + attrColumnName + " ,MaxSetPress,ActualArea FROM " + tableName;
                                }
                                else
                                {
                                    sql = "SELECT " + columnName + "Mm, " + attrColumnName + " ,MaxSetPress,ActualArea FROM " + tableName;
                                }
                            }
                            else if (chkNoServiceConditions.Checked && AttributeID == 188)
                            {
                                if (cboSizeUOM.Text == "English")
                                {
                                    sql = "SELECT " + columnName + ", " + attrColumnName + " ,MaxSetPress FROM " + tableName;
                                }
                                else
                                {
                                    sql = "SELECT " + columnName + "Mm, " + attrColumnName + " ,MaxSetPress FROM " + tableName;
                                }
                            }
                            else if (AttributeID == 188)
                            {
                                if (cboSizeUOM.Text == "English")
                                {
                                    sql = "SELECT " + columnName + ", " + attrColumnName + " ,MaxSetPress FROM " + tableName;
                                }
                                else
                                {
                                    sql = "SELECT " + columnName + "Mm, " + attrColumnName + " ,MaxSetPress FROM " + tableName;
                                }
                            }

                            else
                            {
                                sql = "SELECT " + columnName + ", " + attrColumnName + " FROM " + tableName;
                            }
                            // ",Temperature" extends the FROM list; the join conditions for it are
                            // added after the WHERE clause.
                            if (dr.Length != 0)
                            {
                                sql += ",Temperature";
                            }
                            // Restricts the values to the ids listed in NondependentAttr for this
                            // attribute and model.
                            sql = sql + " WHERE " + attrColumnName + " IN " +
                                            " (SELECT AttrValueid FROM NondependentAttr " +
                                            " WHERE AttributeID= " + dt.Rows[k][1].ToString() + " AND valvemodelid =  " + cmb1Value + ")";


                            //To round off the Temperature Given by user and the Temperature Comparison done with the Database Temperature
                            if (dr.Length != 0)
                            {
                                // This rounds the shared dTemperatureInF field itself to 3
                                // decimals, so later filters and calls see the rounded value. For
                                // example, 212.34567 becomes 212.346. The invariant culture keeps
                                // '.' as the decimal separator in the SQL text.
                                dTemperatureInF = Math.Round(dTemperatureInF, 3);
                                sql = sql + " AND  Temperature.AttributeValueid = " + tableName + "." + attrColumnName;
                                sql = sql + " AND  Temperature.ValveModelid =" + cmb1Value + " AND  Temperature.AttributeID = " + AttributeID;
                                sql = sql + " AND  " + Math.Round(dTemperatureInF, 3).ToString(System.Globalization.CultureInfo.InvariantCulture) + ">=Temperature.MinTemp AND " + Math.Round(dTemperatureInF, 3).ToString(System.Globalization.CultureInfo.InvariantCulture) + " <= Temperature.MaxTemp";
                            }
                            // The language filter and ORDER BY Rank must come last, after every
                            // optional condition has been appended.
                            sql += " AND languageid= 1 ORDER BY Rank";
                            // The target combo is c1Combo(sequence + 1); for example, sequence 3
                            // binds to c1Combo4. The lookup throws if that control is absent.
                            C1.Win.C1List.C1Combo c1combo1 = (C1.Win.C1List.C1Combo)pnlSelectionHSRV.Controls.Find("c1Combo" + (iSequence + 1), true)[0];
                            DataTable dtSize;
                            dtSize = clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                            // The seat material list is passed through ValidateSeatMaterial
                            // together with the fluid type id, which is 0 when no fluid type is
                            // selected.
                            if (columnName == objAttributes.SeatMaterial)
                            {
                                int iValveType = 0;
                                if (cboFluidType.DataSource != null && cboFluidType.SelectedIndex != -1)
                                {
                                    iValveType = Convert.ToInt32(cboFluidType.SelectedValue);
                                }
                                dtSize = ValidateSeatMaterial(dtSize, iValveType, cmb1Value);
                            }

                            // For attribute 212 outside model 19, and only when service conditions
                            // are given, the combo named with GetSequenceNo(212) is bound to
                            // AvailableMaterials. That call is given the current temperature and
                            // pressure and the id selected in the combo named with
                            // GetSequenceNo(188).
                            if (AttributeID == 212 && cmb1Value != 19 && !chkNoServiceConditions.Checked)
                            {
                                int Bonnetsequence = clsObjectClass.objCommon.GetSequenceNo(212);
                                C1.Win.C1List.C1Combo c1combo = (C1.Win.C1List.C1Combo)pnlSelectionHSRV.Controls.Find("c1Combo" + Bonnetsequence, true)[0];

                                int BodySequence = clsObjectClass.objCommon.GetSequenceNo(188);
                                int iBodyMaterialID = Convert.ToInt32(((C1.Win.C1List.C1Combo)pnlSelectionHSRV.Controls.Find("c1Combo" + BodySequence, true)[0]).SelectedValue);
                                c1combo.DataSource = clsObjectClass.objclquaroDorSelectionHSPRV.AvailableMaterials(dtSize, cmb1Value, dTemperatureInF, dPressureInPSIG, iBodyMaterialID);
                            }
                            //If model 21 , add Pilot Valve Type in ValveAction Column
                            if (columnName == objAttributes.ValveAction && cmb1Value == 21)
                            {
                                // For model 21's valve action list, fluid type 1 keeps only
                                // ValveActionID 102, while any other fluid type keeps every row.
                                // Clone copies only the schema, so dtTemp starts empty.
                                DataTable dtTemp = new DataTable();
                                dtTemp = dtSize.Clone();
                                int iValveType = 0;
                                if (cboFluidType.DataSource != null && cboFluidType.SelectedIndex != -1)
                                {
                                    iValveType = Convert.ToInt32(cboFluidType.SelectedValue);
                                }
                                foreach (DataRow row in dtSize.Rows)
                                {
                                    if (iValveType == 1 && Convert.ToInt32(row["ValveActionID"]) == 102)
                                    {
                                        dtTemp.ImportRow(row);
                                    }
                                    else if (iValveType != 1)
                                    {
                                        dtTemp.ImportRow(row);
                                    }
                                }
                                dtSize = null;
                                dtSize = dtTemp.Copy();
                            }
                            // Keeps a body row only when the set pressure is at most MaxSetPress
                            // times the correction factor and CalculatedOrificeArea is at most
                            // ActualArea. Models other than 19 must also pass
                            // AvailableMaterialsForOrifice. The factor comes from
                            // GetTempCorrectionFactor only for model 19 and is 1 otherwise. For
                            // example, with MaxSetPress 300 and a factor of 0.9 the limit is 270,
                            // so 250 psig is kept and 280 psig is dropped.
                            if (AttributeID == 188 && (!chkMultiValve.Checked) && !chkNoServiceConditions.Checked)
                            {
                                DataTable dtBody = new DataTable();
                                dtBody = dtSize.Clone();
                                DataTable dtOrifice = new DataTable();
                                if (cmb1Value != 19)
                                {
                                    // The orifice material list is read through
                                    // objOleDbConnection, not the objOleDbConnInput connection
                                    // used by the other queries.
                                    sql = "SELECT MaterialsOfConstructionID FROM MaterialsOfConstruction_L Where ValveModelID = " + cmb1Value;
                                    dtOrifice = clsObjectClass.objCommon.FillDataTable(sql, objOleDbConnection);
                                }
                                if (dtSize.Rows.Count > 0)
                                {
                                    foreach (DataRow row in dtSize.Rows)
                                    {
                                        double dTempCF = 1;
                                        int iOrifice = Convert.ToInt32(row["OrificeAreaID"]);                                        
                                        if (cmb1Value == 19)
                                        {
                                            dTempCF = GetTempCorrectionFactor(dTemperatureInF, AttributeID, iOrifice);
                                        }
                                        double dPressureCheck = Convert.ToDouble(row["MaxSetPress"]) * dTempCF;
                                        bool isMaterial = false;
                                        if (cmb1Value != 19)
                                        {
                                            isMaterial = clsObjectClass.objclquaroDorSelectionHSPRV.AvailableMaterialsForOrifice(dtOrifice, cmb1Value, dTemperatureInF, dPressureInPSIG, iOrifice);
                                        }
                                        if (dPressureInPSIG <= dPressureCheck && CalculatedOrificeArea <= Convert.ToDouble(row["ActualArea"]) && cmb1Value == 19)
                                        {
                                            dtBody.ImportRow(row);
                                        }
                                        else if (dPressureInPSIG <= dPressureCheck && CalculatedOrificeArea <= Convert.ToDouble(row["ActualArea"]) && isMaterial && cmb1Value != 19)
                                        {
                                            dtBody.ImportRow(row);
                                        }
                                    }
                                }
                                dtSize = null;
                                dtSize = dtBody;
                            }
                            // To get only the Body material for Multi Valve Material
                            if (AttributeID == 188 && chkMultiValve.Checked)
                            {
                                // In multi-valve mode the same pressure and material rules apply,
                                // but there is no orifice area comparison, and ActualArea is not
                                // selected for this case.
                                DataTable dtBody = new DataTable();
                                dtBody = dtSize.Clone();
                                DataTable dtOrifice = new DataTable();
                                if (cmb1Value != 19)
                                {
                                    sql = "SELECT MaterialsOfConstructionID FROM MaterialsOfConstruction_L Where ValveModelID = " + cmb1Value;

                                    dtOrifice = clsObjectClass.objCommon.FillDataTable(sql, objOleDbConnection);
                                }
                                if (dtSize.Rows.Count > 0)
                                {
                                    foreach (DataRow row in dtSize.Rows)
                                    {
                                        double dTempCF = 1;
                                        int iOrifice = Convert.ToInt32(row["OrificeAreaID"]);
                                        if (cmb1Value == 19)
                                        {
                                            dTempCF = GetTempCorrectionFactor(dTemperatureInF, AttributeID, iOrifice);
                                        }
                                        double dPressureCheck = Convert.ToDouble(row["MaxSetPress"]) * dTempCF;
                                        bool isMaterial = false;
                                        if (cmb1Value != 19)
                                        {
                                            isMaterial = clsObjectClass.objclquaroDorSelectionHSPRV.AvailableMaterialsForOrifice(dtOrifice, cmb1Value, dTemperatureInF, dPressureInPSIG, iOrifice);
                                        }
                                        if (dPressureInPSIG <= dPressureCheck && cmb1Value == 19)
                                        {
                                            dtBody.ImportRow(row);
                                        }
                                        else if (dPressureInPSIG <= dPressureCheck && isMaterial && cmb1Value != 19)
                                        {
                                            dtBody.ImportRow(row);
                                        }
                                    }
                                }
                                dtSize = null;
                                dtSize = dtBody;
                            }
                            else if (AttributeID == 188 && chkNoServiceConditions.Checked)
                            {
                                // Runs when there are no service conditions and multi-valve is
                                // unchecked. Rows are filtered on the raw MaxSetPress with no
                                // correction factor, material check or area check.
                                DataTable dtBody = new DataTable();
                                dtBody = dtSize.Clone();
                                if (dtSize.Rows.Count > 0)
                                {
                                    foreach (DataRow row in dtSize.Rows)
                                    {
                                        double dPressureCheck = Convert.ToDouble(row["MaxSetPress"]);
                                        if (dPressureInPSIG <= dPressureCheck)
                                        {
                                            dtBody.ImportRow(row);
                                        }
                                    }
                                }
                                dtSize = null;
                                dtSize = dtBody;
                            }
                            //End
                            if (!ValueInDatableHSPRV(ref dtSize, (DataTable)c1combo1.DataSource, c1combo1.ValueMember))
                            {
                                c1combo1.ClearItems();
                                c1combo1.ClearFields();
                                c1combo1.DataSource = null;
                                if (dtSize != null)
                                {
                                    c1combo1.DataSource = dtSize.Copy();
                                }
                                c1combo1.DataSource = null;
                                if (dtSize != null)
                                {
                                    c1combo1.DataSource = dtSize.Copy();
                                }
                                c1combo1.DataMode = DataModeEnum.Normal;
                                c1combo1.ColumnHeaders = false;
                                c1combo1.ValueMember = attrColumnName;
                                c1combo1.ColumnWidth = c1combo1.Width;
                                c1combo1.Splits[0].DisplayColumns[attrColumnName].Visible = false;
                            }
                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.isProjectOpen)
                            {
                                if (columnName == objAttributes.OrificeArea)
                                {
                                    // When a project is open, isMultiValve for the orifice area
                                    // attribute is taken from the IsMultivalve column of row 0 in
                                    // the line-item table.
                                    isMultiValve = Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["IsMultivalve"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["isMultivalve"]);
                                }
                            }

                            // To find the value in the combobox for the selected row
                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.isProjectOpen)
                            {
                                // Restores the stored id from the line item's column of the same
                                // name, treating empty as 0. The stored id is read only when
                                // ClickedNode has a parent; otherwise 0 is searched. The orifice
                                // combo is locked whenever isMultiValve is set.
                                int iDataValue = 0;
                                if (frmSmartSelectMain.ClickedNode.Parent != null)
                                {
                                    iDataValue = Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0][columnName].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0][columnName].ToString());
                                }
                                FindInCombo(ref c1combo1, iDataValue);
                                if (isMultiValve && columnName == objAttributes.OrificeArea)
                                {
                                    c1combo1.Enabled = false;
                                }
                                else
                                {
                                    c1combo1.Enabled = true;
                                }

                            }
                            else if (chkMultiValve.Checked && columnName == objAttributes.OrificeArea)
                            {
                                // For a new multi-valve selection, the orifice combo is set to the
                                // OrificeArea id stored in the HSPRVSelection table and disabled.
                                iMultiValveOrificeAreaID = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["OrificeArea"].ToString());
                                c1combo1.SelectedValue = iMultiValveOrificeAreaID;
                                c1combo1.Enabled = false;
                            }
                            else if (chkMultiValve.Checked)
                            {
                                int iDataValue = 0;
                                if (frmSmartSelectMain.ClickedNode.Parent != null)
                                {
                                    iDataValue = Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0][columnName].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0][columnName].ToString());
                                }
                                FindInCombo(ref c1combo1, iDataValue);
                            }
                            else
                            {
                                // Without an open project or multi-valve, the stored value is
                                // restored only when the combo has items, and the orifice combo is
                                // re-enabled.
                                int iDataValue = 0;
                                if (c1combo1.ListCount > 0)
                                {
                                    iDataValue = Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0][columnName].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0][columnName].ToString());
                                    FindInCombo(ref c1combo1, iDataValue);
                                }
                                if (columnName == objAttributes.OrificeArea)
                                {
                                    c1combo1.Enabled = true;
                                }
                            }
                            //End

                            // To set the ValveType to Balance Spring Valve for Hydrocarbon as the default value

                            int iFluid = Convert.ToInt32(cboFluidName.SelectedValue);
                            // The CapType default is applied only when no data is loading, the
                            // model differs from iPriviousValveModel and multi-valve is unchecked.
                            // Fluid 38 above 140 °F gets 102, fluids 2 and 40 get 102 at any
                            // temperature, and other fluids get 101 for model 19 or 107 for model
                            // 20. For example, fluid 38 at 120 °F falls through to the model
                            // default, which is 101 for model 19.
                            if (iFluid == 38 && dTemperatureInF > 140 && !IsDataLoading && columnName == objAttributes.CapType && iPriviousValveModel != Convert.ToInt32(c1Combo1.SelectedValue) && (!chkMultiValve.Checked))
                            {
                                FindInCombo(ref c1combo1, 102);
                            }
                            else
                            {
                                if ((iFluid == 2) || (iFluid == 40))
                                {
                                    if (!IsDataLoading && columnName == objAttributes.CapType && iPriviousValveModel != Convert.ToInt32(c1Combo1.SelectedValue) && (!chkMultiValve.Checked))
                                    {
                                        FindInCombo(ref c1combo1, 102);
                                    }
                                }
                                else if (!IsDataLoading && columnName == objAttributes.CapType && iPriviousValveModel != Convert.ToInt32(c1Combo1.SelectedValue) && (!chkMultiValve.Checked))
                                {
                                    if (cmb1Value == 19)
                                    {
                                        FindInCombo(ref c1combo1, 101);
                                    }
                                    else if (cmb1Value == 20)
                                    {
                                        FindInCombo(ref c1combo1, 107);
                                    }
                                }
                            }
                            // The combos bound above use copies or separately built tables, so
                            // disposing dtSize does not clear their lists.
                            if (dtSize != null)
                            {
                                dtSize.Dispose();
                                dtSize = null;
                            }
                            c1combo1 = null;
                        }
                        // This check sits outside the non-material branch, so it runs for every
                        // attribute. For the CapType attribute with model 19 or 20,
                        // NonCodeScenario runs unless iquaroDorDataChanging_basesOnUnit is set.
                        if (columnName == objAttributes.CapType)
                        {
                            // BugID 84142: New changes.
                            if (cmb1Value == 19 || cmb1Value == 20)
                            {
                                if (!iquaroDorDataChanging_basesOnUnit)
                                {
                                    NonCodeScenario();

                                }
                            }
                        }
                    }

                    // The attribute list table is released once every attribute has been
                    // processed.
                    dt.Clear();
                    dt.Dispose();
                    dt = null;
                }

                catch
                {
                    Cursor = Cursors.Default;
                }

                // A full collection is forced both after success and after a swallowed inner
                // failure. Exceptions caught by the outer handler skip it.
                GC.Collect();
            }
            catch (Exception ex)
            {
                // The message text is suffixed with " AttributeValues" so it names the method that
                // failed.
                frmMsgBox.Show(ex.Message + " AttributeValues", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

    }
}
