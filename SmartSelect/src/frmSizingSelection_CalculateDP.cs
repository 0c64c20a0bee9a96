/*
 * Handles the pressure inputs of the sizing form's service-condition rows and the lists that
 * depend on them. CalculateDP reads one row's flow, inlet, outlet and drop boxes. It derives
 * whichever of drop or outlet the radio buttons leave open and stores the row's drop in arrDeltaP.
 * It then records the largest drop of all rows through SaveSelectionAttributes and, for one model,
 * re-filters the trim-type combo through AeroflowTrimType. Any warning dialog comes only after
 * these steps. The other helpers compare key columns of two tables, select a value in a list
 * combo, classify key codes and show a brand tooltip.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1List;
using C1.Win.C1SuperTooltip;
using MelvoLin;
using SmartSelect.LanguageResources;

namespace SmartSelect
{
    public partial class frmSizingSelection
    {
        /// <summary>Calculates Delta P, if the following conditions are not satisfied,error message will be shown</summary>
        /// <param name="txtNo">Control index</param>
        /// <remarks>Conditions </remarks>
        private void CalculateDP(int txtNo)
        {
            // Controls are found by name with the row number appended. For example, txtNo 2 reads
            // txtFlowrate2, txtInletPressure2, txtOutletPressure2 and txtPressureDrop2. arrDeltaP
            // is indexed txtNo - 1, so rows are numbered from 1.
            TextBox txtFlowrate = (TextBox)this.pnlServiceCondition.Controls["txtFlowrate" + Convert.ToString(txtNo)];
            TextBox txtInletPres = (TextBox)this.pnlServiceCondition.Controls["txtInletPressure" + Convert.ToString(txtNo)];
            TextBox txtOutletPres = (TextBox)this.pnlServiceCondition.Controls["txtOutletPressure" + Convert.ToString(txtNo)];
            TextBox txtDP = (TextBox)this.pnlServiceCondition.Controls["txtPressureDrop" + Convert.ToString(txtNo)];
            // messageflag picks the warning shown at the end, and resetting it here makes the
            // switch below reflect only this call.
            messageflag = 0;
            // New issue. Condition - if flow rate and (pressure downstream or pressure drop) are not present,
            // there shouldnt be any validations that take place.
            if (txtFlowrate.Text != string.Empty)
            {
                double dInletPres = txtInletPres.Text != string.Empty
                                        ? Convert.ToDouble(txtInletPres.Text)
                                        : 0.0;
                double dOutletPres = txtOutletPres.Text != string.Empty
                                         ? Convert.ToDouble(txtOutletPres.Text)
                                         : 0.0;
                double dDP = txtDP.Text != string.Empty ? Convert.ToDouble(txtDP.Text) : 0.0;
                // In outlet-pressure mode the user enters inlet and outlet, and the drop is
                // derived; pressure-drop mode below works the other way round. If neither radio
                // button is checked, a row with a flow rate keeps whatever arrDeltaP held before.
                if (this.rbOutletPressure.Checked)
                {
                    //to find delta P - outlet pressure and inlet pressure value should be available
                    if (txtInletPres.Text != string.Empty && txtOutletPres.Text != string.Empty)
                    {
                        txtInletPres.BackColor = Color.White;
                        txtOutletPres.BackColor = Color.White;
                        //Condition to check outlet pressure is not more than inlet pressure
                        if ((dInletPres - dOutletPres) <= 0)
                        {
                            txtOutletPres.BackColor = Color.Red;
                            txtDP.Text = string.Empty;
                            this.arrDeltaP[txtNo - 1] = 0;
                            messageflag = 1;
                        }
                        else
                        {
                            // For example, inlet 150 and outlet 120.456 give 29.544, which is
                            // shown and stored as 29.54. In this mode the stored value is the
                            // rounded one.
                            txtDP.Text = Math.Round((dInletPres - dOutletPres), 2).ToString();
                            this.arrDeltaP[txtNo - 1] = Math.Round((dInletPres - dOutletPres), 2);
                        }
                    }
                    else
                    {
                        // With either pressure missing, the drop is cleared and the row counts as
                        // 0 with no warning, and the box colours stay as they were.
                        txtDP.Text = string.Empty;
                        this.arrDeltaP[txtNo - 1] = 0;
                    }
                }
                else if (this.rbPressureDrop.Checked)
                {
                    //to find outlet pressure pressure drop and inlet pressure are needed
                    if (txtInletPres.Text != string.Empty && txtDP.Text != string.Empty)
                    {
                        txtInletPres.BackColor = Color.White;
                        txtDP.BackColor = Color.White;
                        // Zero and negative drops get separate warnings (flag 4 and flag 3). Both
                        // clear the derived outlet and zero the row.
                        if (dDP == 0)
                        {
                            txtDP.BackColor = Color.Red;
                            txtOutletPres.Text = string.Empty;
                            this.arrDeltaP[txtNo - 1] = 0;
                            // DP zero error message thrown
                            messageflag = 4;
                        }
                        else if (dDP < 0)
                        {
                            txtDP.BackColor = Color.Red;
                            txtOutletPres.Text = string.Empty;
                            this.arrDeltaP[txtNo - 1] = 0;
                            messageflag = 3;
                        }
                        else
                        {
                            // For example, inlet 100 and drop 30.257 show an outlet of 69.74.
                            // arrDeltaP keeps the unrounded 30.257, unlike the outlet-pressure
                            // branch.
                            txtOutletPres.Text = Math.Round((dInletPres - dDP), 2).ToString();
                            this.arrDeltaP[txtNo - 1] = dDP;
                            messageflag = 0;
                        }
                    }
                    else
                    {
                        txtOutletPres.Text = string.Empty;
                        this.arrDeltaP[txtNo - 1] = 0;
                    }
                }
            }
            else
            {
                // An empty flow rate skips every check for the row and removes its contribution,
                // even when pressures are filled in.
                this.arrDeltaP[txtNo - 1] = 0;
            }
            this.maxDeltaP = 0;
            // The largest drop over all rows, not just this one, is saved and drives the trim
            // filter. For example, rows of 12.5, 0 and 30 give 30.
            this.maxDeltaP = arrDeltaP.Max();
            //  Common function call for attributes table for addition of rows
            SaveSelectionAttributes(this.maxDeltaP.ToString(), this.objAttributes.MaxDeltaP);

            // Lowercasing makes the model-name match case-insensitive. Only for that model is the
            // trim-type list rebuilt from maxDeltaP.
            if (this.ComboBox1.Text.ToLower() == "aeroflow")
            {
                AeroflowTrimType(this.maxDeltaP);
            }

            // By the time a warning appears, the boxes, arrDeltaP and the saved attribute have
            // already been updated. Flag 0 shows nothing.
            switch (messageflag)
            {
                case 1:
                    // Each message is a resource string formatted with the global culture, and the
                    // culture symbol is its only argument.
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                                                 Resource.resPressureCompare + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                                                 frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    break;
                case 2:
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resMissingInOutlet, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                        frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    break;
                case 3:
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                                                 Resource.resPressuredropCompare + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                    frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    break;
                case 4:
                    // DP = 0, error message thrown
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                                                 Resource.resPressureDropZero, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                                                 frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    break;
            }
            txtInletPres = null;
            txtOutletPres = null;
            txtDP = null;
        }

        /// <summary>Provides special rule for Aeroflow</summary>
        /// <param name="maxDeltaP">Returns Max Delta P</param>
        /// <remarks>On Change of Delta P, TrimType dropdown in Aeroflow should be modified</remarks>
        public void AeroflowTrimType(double maxDeltaP)
        {
            // The view wraps dtAeroflow itself. Its RowFilter hides rows without changing the
            // table.
            DataView dvBall = new DataView(this.dtAeroflow);
            // If rating = 400# or 27.6 Barg then disable Les-Cav and Les-cav II
            if ((maxDeltaP == 400 & lblDiffPressureUOM.Text.StartsWith("psi")) | (maxDeltaP == 27.6 & lblDiffPressureUOM.Text.StartsWith("bar")))
            {
                // Both 'Les-Cav' and 'Les-Cav II' are removed; other variants are kept.
                dvBall.RowFilter = "TrimType <> 'Les-Cav' and TrimType <> 'Les-Cav II'";
            }
            // If rating = 750# or 51.7 Barg then disable Les-cav II
            else if ((maxDeltaP == 750 & lblDiffPressureUOM.Text.StartsWith("psi")) | (maxDeltaP == 51.7 & lblDiffPressureUOM.Text.StartsWith("bar")))
            {
                // Matches are exact. A filter applies only when maxDeltaP equals the listed number
                // and the unit label starts with "psi" or "bar" as paired. For example, 750.5 psi
                // or 400 with a "bar" label leaves every trim type listed.
                dvBall.RowFilter = "TrimType <> 'Les-Cav II'";
            }
            // If rating = 2000# or 138 Barg then disable Les-cav III and Mini-P
            else if ((maxDeltaP == 2000 & lblDiffPressureUOM.Text.StartsWith("psi")) | (maxDeltaP == 138 & lblDiffPressureUOM.Text.StartsWith("bar")))
            {
                dvBall.RowFilter = "TrimType <> 'Les-Cav III' and TrimType <> 'Mini-P'";
            }
            // If rating = 3000# or 207 Barg then disable Les-cav VI
            else if ((maxDeltaP == 3000 & lblDiffPressureUOM.Text.StartsWith("psi")) | (maxDeltaP == 207 & lblDiffPressureUOM.Text.StartsWith("bar")))
            {
                dvBall.RowFilter = "TrimType <> 'Les-Cav VI'";
            }
            // If rating = 4000# or 276 Barg then disable Les-cav V
            else if ((maxDeltaP == 4000 & lblDiffPressureUOM.Text.StartsWith("psi")) | (maxDeltaP == 276 & lblDiffPressureUOM.Text.StartsWith("bar")))
            {
                dvBall.RowFilter = "TrimType <> 'Les-Cav V'";
            }
            // Populate to Trim type combo box
            if (dvBall.DataViewManager != null)
            {
                this.ComboBox14.DataSource = null;
                // ToTable copies only the rows that pass the filter, so the combo holds a snapshot
                // that survives the Clear of dtAeroflow below.
                this.ComboBox14.DataSource = dvBall.ToTable();
                this.ComboBox14.DataMember = "TrimType";
                this.ComboBox14.DisplayMember = "TrimType";
                this.ComboBox14.ValueMember = "TrimTypeID";

                this.ComboBox14.DataMode = DataModeEnum.Normal;
                this.ComboBox14.ColumnHeaders = false;
                this.ComboBox14.ColumnWidth = cboService.Width;
                // The ID column remains the ValueMember but is hidden, and the first remaining
                // trim type is selected.
                this.ComboBox14.Splits[0].DisplayColumns["TrimTypeID"].Visible = false;
                this.ComboBox14.SelectedIndex = 0;
            }
            dvBall.Dispose();
            dvBall = null;
            // dtAeroflow is emptied after binding, so it has to be refilled before the next call;
            // otherwise the view has no rows to offer.
            if (dtAeroflow != null)
                this.dtAeroflow.Clear();
        }

        /// <summary>Checks whether dtSource datatable values are available in dtDestination datatable</summary>
        /// <param name="dtSource"></param>
        /// <param name="dtDestination"></param>
        /// <param name="sColumnName"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool ValueInDatable(ref DataTable dtSource, DataTable dtDestination, string sColumnName)
        {
            // Returns true only when every key of the table with more rows (the source on a tie)
            // is found in the other table, and the first miss stops the loop with false. For
            // example, source keys {1,2,3} against {2,3} fail on 1, and {2,3} against {1,2,3} walk
            // the destination and fail on 1. A null table, an empty larger table or a missing
            // column leaves false.
            bool blnValue = false;
            try
            {
                //  Checks whether dtSource datatable values are available in dtDestination datatable
                //  Returns true if the value is Present in dtDestination datatable, else returns false
                if (dtDestination != null && dtSource != null)
                {
                    // If dtSource Contains More rows than dtDestination
                    if (dtSource.Rows.Count >= dtDestination.Rows.Count)
                    {
                        // Only the searched table is checked for the column. A scanned row that
                        // lacks it throws, and the catch below handles that.
                        if (dtDestination.Columns.Contains(sColumnName))
                        {
                            // Each key is placed in the Select filter without quotes, for example
                            // ValveSizeID=109, so the comparison works as a numeric literal.
                            foreach (DataRow drSource in dtSource.Rows)
                            {
                                // To check the existence of dtSource Rows in dtdestination datatable
                                DataRow[] dr = dtDestination.Select(sColumnName + "=" + drSource[sColumnName]);
                                if (dr.Length != 0)
                                    blnValue = true;
                                else
                                    blnValue = false;
                                // Clear memory
                                Array.Clear(dr, 0, dr.Length);
                                dr = null;
                                if (!blnValue)
                                    break;
                            }
                        }
                    }
                    // dtDestination Contains more rows than dtSource
                    else if (dtSource.Rows.Count <= dtDestination.Rows.Count)
                    {
                        if (dtSource.Columns.Contains(sColumnName))
                        {
                            // To check the existence of dtDestination Rows in dtSource datatable
                            foreach (DataRow drdtDestination in dtDestination.Rows)
                            {
                                DataRow[] dr = dtSource.Select(sColumnName + "=" + drdtDestination[sColumnName]);
                                if (dr.Length != 0)
                                    blnValue = true;
                                else
                                    blnValue = false;
                                // Clear memory
                                Array.Clear(dr, 0, dr.Length);
                                dr = null;
                                if (!blnValue)
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Any exception, such as a bad filter expression or missing column, is shown in a
                // dialog, and the method returns the result reached so far.
                frmMsgBox.Show(exp.Message + "ValueInDatatable ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            dtDestination = null;
            return blnValue;
        }

        /// <summary>To find values in ComboBox</summary>
        /// <param name="cmb">ComboBox</param>
        /// <param name="SearchValue">Value to be searched / found</param>
        /// <returns>Whether value is present or not</returns>
        /// <remarks></remarks>
        private bool FindInCombo(ref C1Combo cmb, int SearchValue)
        {
            // isValuePresent is a form field, so the result stays readable after the call; it
            // starts false for every search.
            isValuePresent = false;
            try
            {
                // DoEvents lets pending UI messages run before the list is read, so other event
                // handlers can run in the middle of this search.
                Application.DoEvents();
                int lstCount = cmb.ListCount;
                // With no data source or an empty list, the selection is left as it is and false
                // is returned.
                if (cmb.DataSource != null && cmb.ListCount > 0)
                {
                    // The counter walks every row of the list.
                    for (int i = 0; (i < lstCount); i++)
                    {
                        int iValue = 0;
                        if (cmb.Columns.Count > 0)
                        {
                            // For size and stroke lists every cell is converted directly. For
                            // other lists an empty cell is skipped and counts as 0, so a search
                            // for 0 matches it.
                            if (cmb.DataMember.ToString().Equals("ValveSize", System.StringComparison.InvariantCultureIgnoreCase) || cmb.DataMember.ToString().Equals("TrimSize", System.StringComparison.InvariantCultureIgnoreCase) || cmb.DataMember.ToString().Equals("Stroke", System.StringComparison.InvariantCultureIgnoreCase))
                            {
                                iValue = Convert.ToInt32(cmb.Columns[cmb.ValueMember].CellValue(i).ToString());
                            }
                            else if (Convert.ToString(cmb.Columns[cmb.ValueMember].CellValue(i)) != "")
                            {
                                iValue = Convert.ToInt32(cmb.Columns[cmb.ValueMember].CellValue(i).ToString());
                            }
                            if (SearchValue == iValue)
                            {
                                if (cmb.DataMember.ToString().Equals("ValveModel", System.StringComparison.InvariantCultureIgnoreCase))
                                {
                                    isModelPresent = true;
                                }

                                isValuePresent = true;
                                break;
                            }
                        }
                    }
                    // A hit selects the row by value and sets isModelPresent whatever the list is.
                    // A miss falls back to the first row; for example, searching 109 in a list
                    // without it selects row 0.
                    if (isValuePresent)
                    {
                        Application.DoEvents();
                        cmb.SelectedValue = SearchValue;
                        isModelPresent = true;
                    }
                    else
                    {
                        Application.DoEvents();
                        cmb.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception exp)
            {
                // Conversion errors, such as a non-numeric cell in a size list, end up here, and
                // the flag keeps the value reached so far.
                frmMsgBox.Show(exp.Message + " FindInCombo ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return isValuePresent;
        }

        /// <summary>To validate the keypress event value</summary>
        /// <param name="iKeyascii">Keypress value</param>
        /// <returns>true/false</returns>
        /// <remarks></remarks>
        private bool ExcluedSpecialChars(int iKeyascii)
        {
            // Returns true for a key to be rejected: anything except ASCII letters A-Z (65-90),
            // a-z (97-122), digits (48-57), 8 and 46. In ASCII, 46 is '.', so '5', 'b', '.' and
            // Backspace pass, while '-' (45) or a space (32) returns true.
            bool blnValue = false;
            //8 for BACK SPACE Key, 46 for DELETE Key
            if ((iKeyascii >= 65 && iKeyascii <= 90) || (iKeyascii >= 97 && iKeyascii <= 122) ||
                (iKeyascii >= 48 && iKeyascii <= 57) || iKeyascii == 8 || iKeyascii == 46)
            {
                blnValue = false;
            }
            else
            {
                blnValue = true;
            }
            return blnValue;
        }

        /// <summary>To Show the Tooltip with the brand name and category</summary>
        /// <param name="iBrandType">BrandType</param>
        /// <param name="sBrandName">Brand name</param>
        /// <remarks></remarks>
        private void DisplayBrandTooltip(int iBrandType, string sBrandName)
        {
            // Type 1 and type 3 each get their own category resource, type 6 gets no category, and
            // every other type gets the third resource.
            string sBrandCategory = "";
            System.Text.StringBuilder str = new System.Text.StringBuilder();

            if (iBrandType == 1)
                //Leslie Brand
                sBrandCategory = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                                               Resource.resLeslie, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

            else if (iBrandType == 3)
                //RTK Brand
                sBrandCategory = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                                               Resource.resRTK, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

            //Mallard Brand
            else if (iBrandType != 6)
                sBrandCategory = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                                               Resource.resMallard, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

            // The tooltip text is HTML: the brand name in bold, a horizontal rule, then the
            // category, in a 500-pixel-wide block shown over cboBrand.
            str.AppendFormat("<div style='width:500px'><b>{0}</b><br><hr/> {1}", sBrandName, sBrandCategory);

            supValvetooltip.Show(str.ToString(), cboBrand);
            str = null;


        }

    }
}
