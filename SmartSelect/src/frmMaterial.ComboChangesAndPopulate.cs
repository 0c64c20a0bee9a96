/*
 * Keeps the material tab of the line-item form in step with the stored selection. PopulateMaterial
 * reads the current valve model, queries which material attributes apply to it, binds one C1Combo
 * per attribute (found by "cbo" plus the attribute's column name) to its list of allowed values,
 * and selects the stored value. The TextChanged handlers write a user's change back through
 * SaveMaterialAttributes, but only while IsMaterialLoading and the global bIsSelectDataLoading
 * flag are both false. PopulateMaterial raises IsMaterialLoading around each programmatic rebind
 * and selection, so loading does not count as an edit. After the lists are loaded, brand and model
 * rules decide visibility, enabling and label texts, using the global settings object and the
 * first row of the line-item table named by sSelectionTableName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using SmartSelect.Classes;
using C1.Win.C1List;
using C1.Win.C1Command;

namespace SmartSelect
{
    public partial class frmMaterial : Form
    {
        #region event

        /// <summary>
        /// Stores the yoke material through SaveMaterialAttributes, with txtYoke as its companion
        /// text box. The guard skips the save while the form or the selection data is loading, so
        /// programmatic Text changes are not written back. Errors are shown in a message box and do
        /// not leave the handler.
        /// </summary>
        private void cboYoke_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboYoke, objAttributes.Yoke, txtYoke);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboYoke_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboSeatMaterial_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboSeatMaterial, objAttributes.SeatMaterial, txtSeatMaterial);
                }
                // This step runs on every text change, even during loading. An unbound combo
                // (DataSource null) is greyed and disabled; a bound one is made white and enabled.
                if (cboSeatMaterial.DataSource == null)
                {
                    cboSeatMaterial.EditorBackColor = Color.Gainsboro;
                    cboSeatMaterial.Enabled = false;
                }
                else
                {
                    cboSeatMaterial.EditorBackColor = Color.White;
                    cboSeatMaterial.BackColor = Color.White;
                    cboSeatMaterial.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboSeatMaterial_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Like the other plain handlers here, it differs from cboYoke_TextChanged only in the
        /// combo, the attribute name and the text box passed to SaveMaterialAttributes. The combo
        /// is passed by ref.
        /// </summary>
        private void cboLoadScrews_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboLoadScrews, objAttributes.LoadScrews, txtLoadScrews);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboLoadScrews_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboLoadRing_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboLoadRing, objAttributes.LoadRing, txtLoadRing);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboLoadRing_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboPistonRing_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboPistonRing, objAttributes.PistonRing, txtPistonRing);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboPistonRing_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Besides the guarded save, re-applies the order code for the seal when the stored valve
        /// model is 7 or 8 and the combo has a list, then calls SetLineItemStatusForForm(9, 0).
        /// This part runs even during loading.
        /// </summary>
        private void cboSeal_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboSeal, objAttributes.Seal, txtSeal);
                }
                string valvemodel = "";
                // The valve model is read from the selection table as a string. A blank value, or
                // "NULL" in any letter case, skips the order-code step; any other non-numeric text
                // throws in Convert.ToInt32 and ends in the message box below.
                valvemodel = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", objAttributes.ValveModel);
                if (valvemodel != "" && valvemodel.ToUpper() != "NULL"  && cboSeal.DataSource != null)
                {
                    if (Convert.ToInt32(valvemodel) == 7 || Convert.ToInt32(valvemodel) == 8)
                    {
                        SetOrderCode(objAttributes.Seal, cboSeal);
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboSeal_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void cboPilotPlug_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboPilotPlug, objAttributes.PilotPlug, txtPilotPlug);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboPilotPlug_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void cboPilotPlate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboPilotPlate, objAttributes.PilotPlate, txtPilotPlate);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboPilotPlate_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void cboSocketHeadCapScrew_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboSocketHeadCapScrew, objAttributes.SocketHeadCapScrew, txtSocketHeadCapScrew);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboSocketHeadCapScrew_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void cboGuidingRing_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboGuidingRing, objAttributes.GuidingRing, txtGuidingRing);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboSocketHeadCapScrew_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void cboPostGuideBush_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboPostGuideBush, objAttributes.PostGuideBush, txtPostGuideBush);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboSocketHeadCapScrew_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void cboGuideBush_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboGuideBush, objAttributes.GuideBush, txtGuideBush);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboSocketHeadCapScrew_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void cboGlandBush_LanternRing_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboGlandBush_LanternRing, objAttributes.GlandBush_LanternRing, txtGlandBush_LanternRing);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboSocketHeadCapScrew_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void cboBonnet_SeatGasket_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboBonnet_SeatGasket, objAttributes.Bonnet_SeatGasket, txtBonnet_SeatGasket);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboSocketHeadCapScrew_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void cboDiscStackStud_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboDiscStackStud, objAttributes.DiscStackStud, txtDiscStackStud);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboSocketHeadCapScrew_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void cboDiscStackNut_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboDiscStackNut, objAttributes.DiscStackNut, txtDiscStackNut);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboSocketHeadCapScrew_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion
        /// <summary>
        /// Rebuilds every material combo for the current valve model and then applies brand and
        /// model display rules. The list rebuild runs only when the product type is not 109 and
        /// G_bMaterialChanged is false on entry. With G_bMaterialChanged true, the existing lists
        /// are kept, but SetMaterialData, the enabling rules and the labels still run. For product
        /// type 109 only the reset and SetTableName run. Any exception, including a missing cbo or
        /// txt control, stops the method, leaves later combos unprocessed and is shown in a message
        /// box.
        /// </summary>
        public void PopulateMaterial()
        {
            try
            {
                this.iValveModelID = 0;
                int rowindex;
                DataTable dt = null;
                int iAttributeValueID = 0;
                string sColName = "";
                string sIdColName = "";
                string sTableName = "";
                this.SetTableName();
                // Both global change flags are captured here and written back at the end. Whatever
                // the calls in between set them to does not outlive this method, including the
                // TextChanged handlers fired by rebinding and the Show and Set helpers. An
                // exception skips the restore.
                bool bConfigChanged = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged;
                bool bMaterialChanged = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged;
                // 109 is for Seat Combination 
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != 109)
                {
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged == false)
                    {
                        // Reads the ValveModel attribute up to three times. "null" or "" gives 0;
                        // other text is parsed with Convert.ToInt16, so non-numeric or
                        // out-of-range values throw and abort the method. With 0 no lists are
                        // queried, though the tab caption is still set.
                        this.iValveModelID =  (MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", "ValveModel") == "null" || MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", "ValveModel") == "") ? 0 : Convert.ToInt16(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", "ValveModel"));
                        ClearAllCombo();
                        // The tab caption is the valve model name from GetValveModel, a space,
                        // then the resMaterials resource formatted in the current culture with
                        // sCultureSymbol as its argument.
                        this.docTabPageMaterial.Text = SmartSelect.Classes.clsObjectClass.objCommon.GetValveModel(iValveModelID) + " " + string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMaterials, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                        if (iValveModelID > 0)
                        {
                            // Selects this model's material attributes (modelconfig.IsMaterial =
                            // -1) that have a Dependency row with DependentAttrID = -1, ordered by
                            // modelconfig.sequence. Each row gives the attribute id, the value
                            // column name, the id column name and the table holding the values.
                            // The column name also names the controls: a column named Yoke maps to
                            // cboYoke and txtYoke.
                            sql = "SELECT DISTINCT " +
                        " modelconfig.sequence, Attributes.AttributeID, Attributes.AttributeColName, " +
                        " Attributes.AttributeIDColName, Attributes.AttributeTableName, modelconfig.IsMaterial " +
                        " FROM Attributes,modelconfig " +
                        " WHERE Attributes.AttributeID = modelconfig.AttributeID " +
                        " AND ModelConfig.ValveModelID = " + Convert.ToString(iValveModelID) +
                        " AND Attributes.AttributeID IN  (SELECT AttributeID" +
                        " FROM Dependency " +
                        " WHERE ValveModelID = " +
                        Convert.ToString(iValveModelID) + " AND DependentAttrID = -1) AND modelconfig.IsMaterial = -1 ORDER BY modelconfig.sequence";

                            dt = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                            foreach (DataRow dr in dt.Rows)
                            {
                                rowindex = Convert.ToInt32(dr[0].ToString());
                                iAttributeValueID = Convert.ToInt32(dr[1].ToString());
                                sColName = dr[2].ToString();
                                sIdColName = dr[3].ToString();
                                sTableName = dr[4].ToString();
                                // A non-empty result means this attribute's allowed values are
                                // limited by temperature. That switches the value query below to
                                // join the Temperature table.
                                DataRow[] drTemperature = SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.dsTemperature.Tables[0].Select("AttributeID=" + iAttributeValueID.ToString());
                                // Controls.Find searches child controls recursively. If no control
                                // has the name, indexing [0] throws and the catch ends the whole
                                // method, skipping the remaining attributes. The cast assumes the
                                // match is a C1Combo.
                                C1Combo cboTemp = ((C1Combo)this.Controls.Find("cbo" + sColName, true)[0]);

                                // The value query returns the value column first and the id column
                                // second, restricted to ids listed in NondependentAttr for this
                                // attribute and model.
                                sql = "SELECT " + sColName + ", " + sIdColName + " FROM " + sTableName;
                                if (drTemperature.Length != 0)
                                {
                                    sql = sql + ", Temperature";
                                }
                                sql = sql + " WHERE " + sIdColName + " IN (SELECT AttrValueid FROM NondependentAttr "
                                    + " WHERE AttributeID= " + dr[1].ToString();

                                // Temperature branch: joins Temperature on value id, model and
                                // attribute, and keeps rows whose MinTemp to MaxTemp range
                                // contains the sizing temperature in °F. It filters languageid to
                                // 1 instead of G_LanguageID. For dTemperatureInF 350 the text
                                // reads 350>=Temperature.MinTemp AND 350 <= Temperature.MaxTemp.
                                // Invariant culture keeps a dot as the decimal separator, e.g.
                                // 350.5, whatever the UI culture.
                                if (drTemperature.Length != 0)
                                {
                                    sql = sql + " AND ValveModelID =" + Convert.ToString(iValveModelID) + ")";
                                    sql = sql + " AND  Temperature.AttributeValueid = " + sTableName + "." + sIdColName;
                                    sql = sql + " AND  Temperature.ValveModelid =" + Convert.ToString(iValveModelID) + " AND  Temperature.AttributeID = " + iAttributeValueID.ToString();
                                    sql = sql + " AND  " + SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + ">=Temperature.MinTemp AND " + SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + " <= Temperature.MaxTemp";
                                    sql = sql + " AND languageid= 1 ORDER BY Rank";
                                }
                                else
                                {
                                    // Without temperature limits, the subquery is closed after the
                                    // model filter and rows are taken in the user's language
                                    // G_LanguageID. Both branches sort by Rank, which sets the
                                    // list order.
                                    sql = sql + " AND valvemodelid =  " + Convert.ToString(iValveModelID) + ") AND languageid= " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_LanguageID.ToString() + " ORDER BY Rank";
                                }

                                // Text and DataSource are cleared before rebinding so that no text
                                // or binding from the previous model's list remains while the new
                                // view is attached.
                                // The rebinding is no choice of the user: it must not overwrite the stored one.
                                IsMaterialLoading = true;
                                cboTemp.Text = "";
                                cboTemp.DataSource = null;
                                cboTemp.DataMode = DataModeEnum.Normal;
                                cboTemp.DataSource = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).DefaultView;
                                IsMaterialLoading = false;
                                cboTemp.ColumnHeaders = false;
                                // Display and value members reuse the names from the query, so the
                                // list shows the value text while SelectedValue carries the id.
                                cboTemp.DataMember = sColName;
                                cboTemp.DisplayMember = sColName;
                                cboTemp.ValueMember = sIdColName;
                                // Because the id column is the second one selected,
                                // DisplayColumns[1] is the id column hidden here. ValueMember
                                // still keeps the id for lookups.
                                cboTemp.Splits[0].DisplayColumns[1].Visible = false;
                                // Setting the column width to the control width and extending the
                                // right column lets the single visible column fill the dropdown.
                                cboTemp.ColumnWidth = cboTemp.Width;
                                cboTemp.ExtendRightColumn = true;

                                // This is the stored id of the current choice for this attribute,
                                // as text. "" or "null" is turned into "0" further down, which
                                // means there is no stored choice.
                                string selectedTextIndex = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", sColName);
                                string sIsSealCorrected;
                                // StatusChars of the first line-item row is treated position by
                                // position; the character at index 2 is read as the
                                // seal-correction marker. Rows[0] assumes the selection table
                                // holds a row. An empty StatusChars leaves the marker empty, so it
                                // never equals "3".
                                sIsSealCorrected = Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["StatusChars"]);
                                if (!string.IsNullOrEmpty(sIsSealCorrected))
                                {
                                    if (sIsSealCorrected.Length > 1)
                                    {
                                        sIsSealCorrected = sIsSealCorrected[2].ToString();
                                    }
                                }

                                //when 2 way valve is 502 or 805 and seal is ptfe need to auto correct to ss860
                                if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.ValveModel]) == "7" || Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.ValveModel]) == "8")
                                {
                                    if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.MatlConstn]) == "104" || Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.MatlConstn]) == "107")
                                    {
                                        // The correction fires only while handling the seal
                                        // attribute itself, when the stored seal id is 103 and the
                                        // marker is "3". It then forces id 104 both as the
                                        // selection to show and in the line-item row.
                                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.Seal]) == "103" && sColName == objAttributes.Seal)
                                        {
                                            if (sIsSealCorrected == 3.ToString())
                                            {
                                                selectedTextIndex = "104";  //ss860 hardcoded seat/disc combo id
                                                MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.Seal] = "104";
                                                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(3, 1);
                                                // By now the local variable holds only one
                                                // character, so StatusChars is read again, after the
                                                // status call above. Its index-2 character is
                                                // replaced by "1": "ab3d" becomes "ab1d". Since the
                                                // marker is no longer "3", a later load does not
                                                // correct again.
                                                sIsSealCorrected = Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["StatusChars"]);
                                                sIsSealCorrected = sIsSealCorrected.Remove(2, 1);
                                                sIsSealCorrected = sIsSealCorrected.Insert(2, "1");
                                                MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["StatusChars"] = sIsSealCorrected;
                                            }
                                        }
                                    }
                                }
                                if (selectedTextIndex == "" || selectedTextIndex == "null")
                                {
                                    selectedTextIndex = "0";
                                }
                                string sTextName = "txt" + sColName;
                                // The companion text box is searched only inside
                                // docTabPageMaterial, whereas the combo was searched in the whole
                                // form. A missing text box throws just like a missing combo.
                                TextBox txt = (TextBox)this.docTabPageMaterial.Controls.Find(sTextName, true)[0];
                                //Load custom materials
                                string sCustomAttributeName = "Custom" + sColName;
                                // When the line item has a Custom column for this attribute, a
                                // non-blank value is shown in the text box, raised over the combo
                                // by z-order; otherwise the combo is brought to the front. Without
                                // such a column the z-order is left as it is.
                                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Columns.Contains(sCustomAttributeName))
                                {
                                    string sCustomValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][sCustomAttributeName].ToString();
                                    if (!string.IsNullOrEmpty(sCustomValue) && sCustomValue.Trim() != "")
                                    {
                                        txt.Text = sCustomValue;
                                        txt.BringToFront();
                                        cboTemp.SendToBack();
                                    }
                                    else
                                    {
                                        cboTemp.BringToFront();
                                        txt.SendToBack();
                                    }
                                }

                                // Load the combob box with index values 
                                if (cboTemp.ListCount > 0 && selectedTextIndex != "0" && selectedTextIndex != "null")
                                {
                                    // A stored id selects its entry through FindInCombo, again
                                    // with IsMaterialLoading set so that no save happens.
                                    IsMaterialLoading = true;
                                    FindInCombo(ref cboTemp, Convert.ToInt32(selectedTextIndex));
                                    IsMaterialLoading = false;
                                }
                                else
                                {
                                    // With no stored id, or with an empty list, SelectedIndex is
                                    // set to 0 and the text box sent back, so a custom text loaded
                                    // above does not stay in front. This assignment is outside the
                                    // IsMaterialLoading guard, so the combo's TextChanged handler
                                    // can save the first entry unless bIsSelectDataLoading is set.
                                    cboTemp.SelectedIndex = 0;
                                    txt.SendToBack();
                                }
                                // Only a non-empty list re-enables and whitens the combo; an empty
                                // one keeps its previous state.
                                if (cboTemp.ListCount > 0)
                                {
                                    cboTemp.EditorBackColor = Color.White;
                                    cboTemp.BackColor = Color.White;
                                    cboTemp.Enabled = true;
                                }
                                txt = null;
                                cboTemp = null;
                            }

                            // The attribute table is released once every combo is bound. The
                            // combos hold their own tables from the second FillDataTable call.
                            dt.Clear();
                            dt.Dispose();
                            dt = null;
                        }

                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                    }
                    // From here on the code runs on every call for products other than 109,
                    // whether or not the lists were rebuilt.
                    this.SetMaterialData();
                    this.DisableComboBasedOnCondition();
                    // Body material and packing ids come from the line-item row. An empty string
                    // becomes 0, and DBNull also turns into "" through ToString, so it becomes 0
                    // too.
                    int idBodyMaterial = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.BodyMaterial].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.BodyMaterial].ToString());
                    int idPacking = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.Packing].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.Packing].ToString());
                    // ProductBrand is parsed the same way each time it is tested. Brand 5 shows
                    // the ball material group; any other value hides it.
                    if (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == 5)
                    {
                        grpBallMaterial.Visible = true;
                    }
                    else
                    {
                        grpBallMaterial.Visible = false;
                    }
                    // Brands 1, 3 and 5, and brand 2 only with valve model 9, load body material
                    // and packing through ShowMaterialBasedOnOtherMatrl. The body combo is then
                    // disabled for valve models 22, 23 and 24 and enabled for other models. An
                    // empty ValveModel leaves it as it was.
                    if (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == 1 || Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == 3 || (iValveModelID == 9 && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == 2) || Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == 5)
                    {
                        ShowMaterialBasedOnOtherMatrl(ref cboBodyMaterial, objAttributes.BodyMaterial, objAttributes.BodyMaterial, idBodyMaterial);
                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.ValveModel]) != "")
                        {
                            if (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.ValveModel]) == 22 || Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.ValveModel]) == 23 || Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.ValveModel]) == 24)
                            {
                                cboBodyMaterial.Enabled = false;
                            }
                            else
                            {
                                cboBodyMaterial.Enabled = true;
                            }
                        }

                        ShowMaterialBasedOnOtherMatrl(ref cboPacking, objAttributes.Packing, objAttributes.Packing, idPacking);

                    }
                    else if (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == 6)
                    {
                        // Brand 6 loads the same two lists but does not change the body combo's
                        // Enabled state.
                        ShowMaterialBasedOnOtherMatrl(ref cboBodyMaterial, objAttributes.BodyMaterial, objAttributes.BodyMaterial, idBodyMaterial);
                        ShowMaterialBasedOnOtherMatrl(ref cboPacking, objAttributes.Packing, objAttributes.Packing, idPacking);
                    }
                    else
                    {
                        // Any other brand, including 0 for an empty value, fills the body material
                        // combo from MatlConstn instead and leaves packing alone.
                        ShowMaterialBasedOnOtherMatrl(ref cboBodyMaterial, "MatlConstn", "MatlConstn", idBodyMaterial);
                    }
                    if (iValveModelID == 2)
                    {
                        // Model 2 also shows trim material taken from the selection, using the
                        // TrimMatl attribute name with an ID suffix.
                        ShowMatrlFromSelection(objAttributes.TrimMatl + "ID");
                    }

                    // Brand 3 uses the second set of label names except for models 26 and 27;
                    // every other case uses Stem, Plug, Packing and Packing Nuts.
                    if (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == 3)
                    {
                        if (iValveModelID == 26 || iValveModelID == 27)
                        {
                            lblStem.Text = "Stem";
                            lblPlug.Text = "Plug";
                            lblPacking.Text = "Packing";
                            lblPackingNuts.Text = "Packing Nuts";
                        }
                        else
                        {
                            lblStem.Text = "Cone Spindle";
                            lblPlug.Text = "Cone";
                            lblPacking.Text = "Spindle Packing";
                            lblPackingNuts.Text = "Packing Nut";
                        }
                    }
                    else
                    {
                        lblStem.Text = "Stem";
                        lblPlug.Text = "Plug";
                        lblPacking.Text = "Packing";
                        lblPackingNuts.Text = "Packing Nuts";
                    }
                    // Shows the global current line index in txtLineId before the flags are
                    // restored.
                    txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = bConfigChanged;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = bMaterialChanged;
                }
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show("frmMaterial - PopulateMaterial() :" + Ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}
