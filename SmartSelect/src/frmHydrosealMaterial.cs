/*
 * Builds a materials page of hidden label and combo rows, fills the combos that the sizing form
 * has made visible, and records the user's picks. The constructor lays out every row and collects
 * each combo into one list. PopulateMaterial walks the reference attribute rows in order and maps
 * each material attribute to a combo by a running slot number. It then asks the sizing form
 * (clsObjectClass.objfrmHSRV) to fill that combo and save a default. The IsMaterialLoading flag,
 * set by ClearAllCombo and PopulateMaterial, stops the shared change handler from treating these
 * fills as user edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Command;
using C1.Win.C1List;
using MelvoLin;
using SmartSelect.Classes;

namespace SmartSelect
{
    /// <summary>
    /// Materials of construction page of a safety relief valve (MDI child of the main window).
    /// The SRV sizing page shows, names and sizes the material labels and combos of the chosen
    /// model (labelMaterial/ComboBox 1-35, pilot valve label/ComboBoxPilot 21-51); this page
    /// fills the shown combos with their allowed values and stores the choices in HSPRVSELECTION.
    /// </summary>
    public class frmHydrosealMaterial : Form
    {
        public TextBox txtLineId;
        public C1DockingTab docTabMaterial;
        public C1DockingTabPage docTabPageMaterial;
        public GroupBox grpMaterialOfConstruction;
        public GroupBox grpPilotValveMaterialsofConstruction;
        /// <summary>
        /// Every combo in creation order, the 35 main combos and then the 31 pilot ones;
        /// ClearAllCombo walks this list.
        /// </summary>
        private readonly List<C1Combo> lstCombos = new List<C1Combo>();
        /// <summary>
        /// True while combos are filled or cleared in code; the change handler returns at once
        /// while it is set.
        /// </summary>
        private bool IsMaterialLoading = false;

        public frmHydrosealMaterial()
        {
            Name = "frmHydrosealMaterial";
            Text = "Materials";
            ControlBox = false;
            MaximizeBox = false;
            Font = new Font("Verdana", 6.75F);

            txtLineId = new TextBox { Name = "txtLineId", Text = "-1", Visible = false };
            Controls.Add(txtLineId);
            docTabMaterial = new C1DockingTab { Name = "docTabMaterial", Dock = DockStyle.Fill };
            docTabPageMaterial = new C1DockingTabPage { Name = "docTabPageMaterial", Text = "Materials of Construction", AutoScroll = true };
            docTabMaterial.Controls.Add(docTabPageMaterial);
            Controls.Add(docTabMaterial);

            grpMaterialOfConstruction = new GroupBox { Name = "grpMaterialOfConstruction", Text = "Materials of Construction", Location = new Point(8, 8), Size = new Size(545, 608) };
            // Stays hidden until PopulateMaterial finds model 21.
            grpPilotValveMaterialsofConstruction = new GroupBox { Name = "grpPilotValveMaterialsofConstruction", Text = "Pilot Valve Materials of Construction", Location = new Point(562, 8), Size = new Size(545, 608), Visible = false };
            docTabPageMaterial.Controls.Add(grpMaterialOfConstruction);
            docTabPageMaterial.Controls.Add(grpPilotValveMaterialsofConstruction);

            // Two columns of 18 rows each; the sizing page shows only the rows the model uses.
            for (int i = 1; i <= 35; i++)
                AddMaterialRow(grpMaterialOfConstruction, "labelMaterial" + i, "ComboBox" + i, i - 1);
            // Pilot rows are numbered 21 to 51, so slot = number - 21 starts at the top of the
            // pilot box, with ComboBoxPilot21 in slot 0.
            for (int i = 21; i <= 51; i++)
                AddMaterialRow(grpPilotValveMaterialsofConstruction, "label" + i, "ComboBoxPilot" + i, i - 21);
        }

        /// <summary>
        /// Example for slot 20: column 20 / 18 = 1 and row 20 % 18 = 2, so left is 10 + 270 = 280
        /// and top is 22 + 64 = 86. The label sits 3 px lower and the combo 118 px to the right.
        /// </summary>
        private void AddMaterialRow(GroupBox grpOwner, string sLabelName, string sComboName, int iSlot)
        {
            int iLeft = 10 + (iSlot / 18) * 270;
            int iTop = 22 + (iSlot % 18) * 32;
            Label lbl = new Label { Name = sLabelName, Location = new Point(iLeft, iTop + 3), Size = new Size(115, 26), Visible = false };
            C1Combo cbo = new C1Combo { Name = sComboName, Location = new Point(iLeft + 118, iTop), Size = new Size(140, 18), Visible = false, DropDownStyle = ComboBoxStyle.DropDownList };
            // One handler serves every combo and uses the sender's Tag to know which selection it
            // saves.
            cbo.SelectedIndexChanged += new EventHandler(cboMaterial_SelectedIndexChanged);
            grpOwner.Controls.Add(lbl);
            grpOwner.Controls.Add(cbo);
            lstCombos.Add(cbo);
        }

        /// <summary>
        /// Empties every material combo.
        /// </summary>
        public void ClearAllCombo()
        {
            // Clearing a combo may raise its selection event, and the flag makes the handler
            // ignore any such event. The finally clears the flag even if a combo throws.
            IsMaterialLoading = true;
            try
            {
                foreach (C1Combo cbo in lstCombos)
                {
                    cbo.DataSource = null;
                    cbo.Text = "";
                    // With Tag null the handler also skips this combo until PopulateMaterial tags
                    // it again.
                    cbo.Tag = null;
                }
            }
            finally
            {
                IsMaterialLoading = false;
            }
        }

        /// <summary>
        /// Fills the material combos of the model chosen on the SRV sizing page from its
        /// attribute list (material rows only), selecting the values saved for the line item.
        /// Loading does not count as a material change.
        /// </summary>
        public void PopulateMaterial()
        {
            // Without the sizing form or reference rows, no combo is touched.
            if (clsObjectClass.objfrmHSRV == null || clsAttributeInfo.dsRef == null || clsAttributeInfo.dsRef.Tables.Count == 0)
                return;
            // Both flags are captured before loading and written back in finally. Whatever
            // PopulateCombo or SaveSelectionValues sets during the fill is therefore discarded,
            // even after an error.
            bool bConfigChanged = clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged;
            bool bMaterialChanged = clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged;
            IsMaterialLoading = true;
            try
            {
                int iModel = Convert.ToInt32(clsObjectClass.objfrmHSRV.c1Combo1.SelectedValue);
                // Only model 21 has pilot materials, so the pilot group box is shown or hidden to
                // match.
                bool bPilot = iModel == 21;
                grpPilotValveMaterialsofConstruction.Visible = bPilot;
                DataTable dtRef = clsAttributeInfo.dsRef.Tables[0];
                // Looking the table up by name gives null when dsLineItem has no such table; the
                // saved-value read below then leaves every value at 0.
                DataTable dtSelection = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection];

                // Same slot numbering as the sizing page uses to show the labels and combos.
                int iSlot = 0;
                // iSlot must advance exactly as the sizing page lays out its rows, or a combo
                // receives the wrong attribute.
                for (int j = 0; j < dtRef.Rows.Count; j++)
                {
                    DataRow drRef = dtRef.Rows[j];
                    string sAttribute = drRef[2].ToString();
                    // For model 19 a Cap row, and for model 21 a Tube row, whose first column is
                    // "10" leaves one empty slot before it.
                    if ((sAttribute == "Cap" && drRef[0].ToString() == "10" && iModel == 19) || (sAttribute == "Tube" && drRef[0].ToString() == "10" && iModel == 21))
                        iSlot++;
                    // A missing IsVisible column counts every row as visible. Hidden rows take no
                    // slot, while visible non-material rows take a slot but get no combo.
                    bool bVisible = !dtRef.Columns.Contains("IsVisible") || Convert.ToBoolean(drRef["IsVisible"].ToString());
                    bool bIsMaterial = Convert.ToBoolean(drRef[7].ToString());
                    if (!bVisible)
                        continue;
                    if (!bIsMaterial)
                    {
                        iSlot++;
                        continue;
                    }
                    // Example for model 21: slot 20 maps to ComboBox21 in the main box and slot 22
                    // to ComboBoxPilot23 in the pilot box. Models other than 19, 20 and 21 look
                    // only in the pilot box.
                    bool bMainGroup = (bPilot && iSlot <= 20) || iModel == 19 || iModel == 20;
                    Control[] ctrls = bMainGroup ? grpMaterialOfConstruction.Controls.Find("ComboBox" + (iSlot + 1), false)
                                                 : grpPilotValveMaterialsofConstruction.Controls.Find("ComboBoxPilot" + (iSlot + 1), false);
                    // Advanced before the lookup check, so a row without a matching combo still
                    // uses up its slot.
                    iSlot++;
                    // Find returns nothing for names no row has, such as ComboBox36 or
                    // ComboBoxPilot5, and that attribute is skipped.
                    if (ctrls.Length == 0)
                        continue;
                    C1Combo cbo = (C1Combo)ctrls[0];
                    int iSaved = 0;
                    // The saved value comes from the item's first selection row, in the column
                    // named by the attribute. A missing table, row or column, or text that is not
                    // an integer, leaves 0.
                    if (dtSelection != null && dtSelection.Rows.Count > 0 && dtSelection.Columns.Contains(sAttribute))
                        int.TryParse(Convert.ToString(dtSelection.Rows[0][sAttribute]), out iSaved);
                    // Detaches the old list before PopulateCombo fills the combo for reference row
                    // j with iSaved preselected.
                    cbo.DataSource = null;
                    clsObjectClass.objfrmHSRV.PopulateCombo(j, ref cbo, iSaved);
                    // This is the position later handed to SaveSelectionValues: Sequence + 1 when
                    // that column exists, otherwise the row index + 1, so row 0 gives 1.
                    cbo.Tag = dtRef.Columns.Contains("Sequence") ? Convert.ToInt32(drRef["Sequence"]) + 1 : j + 1;
                    // An empty list leaves the combo disabled.
                    cbo.Enabled = cbo.ListCount > 0;
                    // A material the item has none of yet keeps the one the list shows.
                    if (iSaved == 0 && cbo.SelectedValue != null)
                        clsObjectClass.objfrmHSRV.SaveSelectionValues(ref cbo, Convert.ToInt32(cbo.Tag));
                }
            }
            catch (Exception ex)
            {
                // Errors are shown, not thrown, and combos after the failing row keep their old
                // contents.
                frmMsgBox.Show("frmHydrosealMaterial - PopulateMaterial() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                IsMaterialLoading = false;
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = bConfigChanged;
                clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = bMaterialChanged;
            }
        }

        private void cboMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            C1Combo cbo = (C1Combo)sender;
            // Ignored during loading, on combos not yet tagged, with no selection, or when there
            // is no sizing form.
            if (IsMaterialLoading || cbo.Tag == null || cbo.SelectedValue == null || clsObjectClass.objfrmHSRV == null)
                return;
            clsObjectClass.objfrmHSRV.SaveSelectionValues(ref cbo, Convert.ToInt32(cbo.Tag));
            clsObjectClass.objfrmHSRV.isSelectionChanged = true;
            // Set after the save so that the rest of the program sees the material and
            // configuration as edited.
            clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = true;
            clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
        }
    }
}
