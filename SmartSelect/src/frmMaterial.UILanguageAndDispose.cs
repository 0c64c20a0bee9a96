/*
 * Sets localized captions on the material form's group boxes and labels, resolves which line-item
 * table names apply to the current product type, and reacts to edits in several material combo
 * boxes and text boxes by saving the value and sometimes revalidating or updating other forms.
 * Every caption is built by formatting a resource string with the shared culture info and culture
 * symbol. Four labels (stem, plug, packing nuts, packing) depend on the product brand in the first
 * row of the selection table and on the valve model ID. SetUILanguage calls SetTableName first
 * when the selection table name is empty, because the brand lookup needs that name. Most handlers
 * save only while IsMaterialLoading is false, and the combo handlers also require the global
 * select-data-loading flag to be false.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using SmartSelect;
using SmartSelect.Classes;
using MelvoLin;

namespace SmartSelect
{
    public partial class frmMaterial : Form
    {
        /// <summary>
        /// Each caption is string.Format(culture, resource, cultureSymbol), so a resource text
        /// containing {0} gets the culture symbol inserted and text without a placeholder is shown
        /// unchanged. An exception at any step goes to the catch below, and every label after the
        /// failing one keeps its previous text.
        /// </summary>
        private void SetUILanguage()
        {
            try
            {
                this.grpTrimPack.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resTrimPackage, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);


                this.lblSeatRingGasket.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resSeatRingGasket, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.lblCage.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resCage, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);


                this.lblSeatRing.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resSeatRing, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.lblSealRetainer.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resSealRetainer, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);


                this.lblGuideBushing.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resGuideBushing, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.lblShaft.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resShaft, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.lblSeatGasket.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resSeatGasket, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);


                this.lblSeat.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resSeat, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);


                this.lblSeatRingRetainer.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resSeatRingRetainer, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.lblSpring.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resSpring, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);


                this.lblBearing.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resBearing, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);


                this.lblLoadScrews.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resLoadScrews, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.lblLoadRing.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resLoadRing, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);


                this.lblPistonRing.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resPistonRing, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.lblSeal.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resSeal, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.lblPilotPlug.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resPilotPlug, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.lblPilotPlate.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resPilotPlate, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.lblSocketHeadCapScrew.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resSocketHeadCapScrew, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.lblYoke.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resYoke, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                // The control-valve group box takes the material-selection caption, and grpMisc
                // below takes the actuator-package caption, so these group names do not match
                // their resource keys.
                this.grpCtrlValve.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resMaterialSelection, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.lblBodyBonnetMaterial.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resBodyBonnetMaterial, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.grpMisc.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
          SmartSelect.LanguageResources.Resource.resActuatorPackage, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.lblActuatorHousing.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resActuatorHousing, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);


                this.lblHammerNut.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resHammerNut, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.lblDiaphragm.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resDiaphragm, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);


                this.grpPackingPack.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
          SmartSelect.LanguageResources.Resource.resPackingPackage, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.lblPackingFollower.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resPackingFollower, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.lblPackingFlange.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resPackingFlange, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.lblPackingStuds.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resPackingStuds, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.lblRetainingRing.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resRetainingRing, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);


                this.lblPackingPlug.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resPackingPlug, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.grpBoltingPack.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
          SmartSelect.LanguageResources.Resource.resBoltingPackage, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);


                this.lblBodyStuds.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resBodyBonnetStuds, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.lblBodyNuts.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resBodyBonnetNuts, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.lblBodyGasket.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
             SmartSelect.LanguageResources.Resource.resBodyBonnetGasket, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.grpBonnetMaterial.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
        SmartSelect.LanguageResources.Resource.resBonnetMaterial, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.lblBonnetStuds.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
        SmartSelect.LanguageResources.Resource.resBonnetStuds, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);


                this.lblBonnetNuts.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
            SmartSelect.LanguageResources.Resource.resBonnetNuts, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                this.lblBonnetGasket.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
            SmartSelect.LanguageResources.Resource.resBonnetGasket, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                // The brand lookup below indexes dsLineItem by this name, so it must be filled
                // first. SetTableName assigns it only for product types 101, 108 and 102. For any
                // other type it stays empty, and the lookup below then fails into the catch.
                if (sSelectionTableName == null || sSelectionTableName == "")
                {
                    SetTableName();
                }


                // An empty ProductBrand is replaced by "0", so Convert.ToInt32 gets 0 and the
                // generic captions in the else branch are used. Brand 3 takes the special branch.
                // A non-numeric brand throws a FormatException, and a table with no rows fails on
                // Rows[0]. Both cases end in the catch.
                if (Convert.ToInt32(((MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()!="")? MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() : "0")) == 3)
                {
                    // Within brand 3, models 26 and 27 keep the same stem/plug/packing wording as
                    // every other brand.
                    if (iValveModelID == 26 || iValveModelID == 27)
                    {
                        this.lblStem.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                     SmartSelect.LanguageResources.Resource.resStem, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                        this.lblPlug.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                     SmartSelect.LanguageResources.Resource.resPlug, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                        this.lblPackingNuts.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                     SmartSelect.LanguageResources.Resource.resPackingNuts, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                        this.lblPacking.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                         SmartSelect.LanguageResources.Resource.resPacking, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                    }
                    else
                    {
                        // Any other brand-3 model, for example 25, gets the cone/spindle set:
                        // resConeSpindle for the stem, resCone for the plug, the singular
                        // resPackingNut and resSpindlePacking.
                        this.lblStem.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                                     SmartSelect.LanguageResources.Resource.resConeSpindle, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                        this.lblPlug.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                             SmartSelect.LanguageResources.Resource.resCone, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                        this.lblPackingNuts.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                             SmartSelect.LanguageResources.Resource.resPackingNut, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                        this.lblPacking.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                         SmartSelect.LanguageResources.Resource.resSpindlePacking, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                    }
                }
                else
                {
                    // Every brand other than 3 lands here. It uses exactly the captions that brand
                    // 3 uses for models 26 and 27.
                    this.lblStem.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                    SmartSelect.LanguageResources.Resource.resStem, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                    this.lblPlug.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                    SmartSelect.LanguageResources.Resource.resPlug, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                    this.lblPackingNuts.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                    SmartSelect.LanguageResources.Resource.resPackingNuts, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    
                    this.lblPacking.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                       SmartSelect.LanguageResources.Resource.resPacking, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
               
                }
            }
            catch (Exception ex)
            {
                // The method name is appended straight after the exception message with no
                // separator.
                frmMsgBox.Show(ex.Message + "frmMaterial: SetUILanguage()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Fills the selection, accessories and actuator table names from the global variables
        /// according to G_iProductType. Types 101 and 108 use the standard selection and
        /// accessories tables. Type 102 uses them too when G_bIsControlValveWithProduct is set,
        /// otherwise the DSH selection and DSH accessories tables. Every branch uses the same
        /// actuator table. The flagged 102 test must come before the plain 102 test, or the flagged
        /// case would never be reached. For other product types, all three fields keep whatever
        /// they held before.
        /// </summary>
        protected internal void SetTableName()
        {
            try
            {
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
                {
                    sSelectionTableName = clsGlobalVariables.objclsGlobalVariables.sSelection;
                    sAccTableName = clsGlobalVariables.objclsGlobalVariables.sAccessories;
                    sActTableName = clsGlobalVariables.objclsGlobalVariables.sActuator;
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                {
                    sSelectionTableName = clsGlobalVariables.objclsGlobalVariables.sSelection;
                    sAccTableName = clsGlobalVariables.objclsGlobalVariables.sAccessories;
                    sActTableName = clsGlobalVariables.objclsGlobalVariables.sActuator;
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    // Only the selection and accessories names switch to the DSH variants here;
                    // the actuator name is the same one the other branches use.
                    sSelectionTableName = clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
                    sAccTableName = clsGlobalVariables.objclsGlobalVariables.sDSHAccessories;
                    sActTableName = clsGlobalVariables.objclsGlobalVariables.sActuator;
                }
            }
            catch (Exception f)
            {
                frmMsgBox.Show(f.Message + " frmMaterial : SetTableName()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// The save uses the literal key "PlugSeal", not a member of objAttributes. The ActType
        /// check below is gated only by IsMaterialLoading, so it also runs while select data is
        /// loading.
        /// </summary>
        private void cboPlugSeal_TextChanged(object sender, EventArgs e)
        {
            if (!IsMaterialLoading)
            {
                if (!clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading)
                    SaveMaterialAttributes(ref cboPlugSeal, "PlugSeal", txtPlugSeal);
                // Convert.ToString turns a DBNull ActType into an empty string, so the && stops
                // before Convert.ToInt32 is reached. The line-item status is updated only when an
                // actuator type other than None is present.
                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) != string.Empty && Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) != Convert.ToInt32(clsActuator.e_ActType.None))
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
            }
        }

        /// <summary>
        /// Reacts only when the body material combo shows "Other", its DisplayMember equals the
        /// BodyMaterial attribute name, the text is not blank and the form is not loading. The
        /// trimmed text is copied into the sizing selection panel's free-text box. Models 26 and 27
        /// use txtOther5 and every other model uses txtOther3. The copy is tinted pale yellow (255,
        /// 255, 128). Controls.Find searches only direct children of the panel, and [0] on an empty
        /// result throws, which the catch reports.
        /// </summary>
        private void txtBodyMaterial_TextChanged(object sender, EventArgs e)
        {
            try
            {
              
                if (!IsMaterialLoading && cboBodyMaterial.DisplayMember == objAttributes.BodyMaterial && cboBodyMaterial.Text == "Other" && txtBodyMaterial.Text.Trim()!="")
                {
                  
                    if (iValveModelID == 26 || iValveModelID == 27)
                    {
                        ((TextBox)clsObjectClass.objfrmSizingSelection.pnlSelection.Controls.Find("txtOther5", false)[0]).Text = txtBodyMaterial.Text.Trim();
                        ((TextBox)clsObjectClass.objfrmSizingSelection.pnlSelection.Controls.Find("txtOther5", false)[0]).BackColor = Color.FromArgb(255, 255, 128); 
                    }
                    else
                    {
                        ((TextBox)clsObjectClass.objfrmSizingSelection.pnlSelection.Controls.Find("txtOther3", false)[0]).Text = txtBodyMaterial.Text.Trim();
                        ((TextBox)clsObjectClass.objfrmSizingSelection.pnlSelection.Controls.Find("txtOther3", false)[0]).BackColor = Color.FromArgb(255, 255, 128);
                    }
                   
                    // The four entries are the attribute name, the code "105", the flag "true" and
                    // the trimmed text. SaveFormData receives them by reference in this order.
                    string[] ArrayUserSelectedInputs = { "BodyMaterial", "105", "true", txtBodyMaterial.Text.Trim() };
                    // The value is saved only when the clicked tree node has a parent. The target
                    // is always the standard sSelection table, even when SetTableName chose a DSH
                    // table.
                    if (frmSmartSelectMain.ClickedNode.Parent != null)
                        clsAttributeInfo.objAttributeInfo.SaveFormData(ref ArrayUserSelectedInputs, clsGlobalVariables.objclsGlobalVariables.sSelection);
                    // The array is blanked after the save and before ValidateMaterial runs.
                    Array.Clear(ArrayUserSelectedInputs, 0, ArrayUserSelectedInputs.Length);
                    clsObjectClass.objMaterial.ValidateMaterial();
                    // Focus returns to the text box and the caret is placed at the end, so further
                    // typing appends to the entered text.
                    txtBodyMaterial.Focus();
                    txtBodyMaterial.SelectionStart = txtBodyMaterial.Text.Length;
                    ArrayUserSelectedInputs = null;

                }
             
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmMaterial : txtBodyMaterial_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void txtBodyMaterial_Leave(object sender, EventArgs e)
        {

            
        }

        /// <summary>
        /// Follows the same steps as the body material handler, with two differences. The panel
        /// text box index comes from GetSequenceNo for the Packing attribute: a sequence number of
        /// 4 targets "txtOther4". The saved code is "108" instead of "105".
        /// </summary>
        private void txtPacking_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsMaterialLoading && cboPacking.DisplayMember == objAttributes.Packing && cboPacking.Text == "Other" && txtPacking.Text.Trim() != "")
                {

                    int iSeqNo = clsObjectClass.objCommon.GetSequenceNo(objAttributes.Packing);
                    ((TextBox)clsObjectClass.objfrmSizingSelection.pnlSelection.Controls.Find("txtOther" + iSeqNo.ToString(), false)[0]).Text = txtPacking.Text.Trim();
                    ((TextBox)clsObjectClass.objfrmSizingSelection.pnlSelection.Controls.Find("txtOther" + iSeqNo.ToString(), false)[0]).BackColor = Color.FromArgb(255, 255, 128);
                 
                    // Same four-entry layout as the body material save: attribute name, code, flag
                    // and trimmed text.
                    string[] ArrayUserSelectedInputs = { "Packing", "108", "true", txtPacking.Text.Trim() };
                    if (frmSmartSelectMain.ClickedNode.Parent != null)
                        clsAttributeInfo.objAttributeInfo.SaveFormData(ref ArrayUserSelectedInputs, clsGlobalVariables.objclsGlobalVariables.sSelection);
                    Array.Clear(ArrayUserSelectedInputs, 0, ArrayUserSelectedInputs.Length);
                    clsObjectClass.objMaterial.ValidateMaterial();
                    txtPacking.Focus();
                    txtPacking.SelectionStart = txtPacking.Text.Length;
                    ArrayUserSelectedInputs = null;

                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmMaterial : txtPacking_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Saves only when neither loading flag is set. The enable and layering logic in the region
        /// below runs on every text change, including during loading.
        /// </summary>
        private void cboPupsMaterial_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsMaterialLoading)
                {
                    if (!clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading)
                        SaveMaterialAttributes(ref cboPupsMaterial, objAttributes.PupsMaterial, txtPupsMaterial);
                }
            
            #region MyRegion
                // dtCbo starts as an empty table, so with no DataSource its row count is 0 and the
                // second block below is skipped. A DataSource that is not a DataTable makes the
                // cast throw, which lands in the catch.
                DataTable dtCbo = new DataTable();
                if (cboPupsMaterial.DataSource != null)
                    dtCbo = (DataTable)cboPupsMaterial.DataSource;
                // With no list, or an empty one, the combo is disabled, kept in front of the text
                // box and greyed with Gainsboro.
                if (cboPupsMaterial.DataSource == null || dtCbo.Rows.Count == 0)
                {
                    cboPupsMaterial.Enabled = false;
                    cboPupsMaterial.BringToFront();
                    txtPupsMaterial.SendToBack();
                    cboPupsMaterial.EditorBackColor = Color.Gainsboro;
                }
                else
                {
                    cboPupsMaterial.Enabled = true;
                }

                if (dtCbo.Rows.Count > 0)
                {
                    // Value "101" brings the text box to the front for free entry. Any other value
                    // leaves the combo in front, disabled and greyed. With rows present and a
                    // value other than 101, this overrides the Enabled = true set just above, so
                    // the combo ends up disabled.
                    if (Convert.ToString(cboPupsMaterial.SelectedValue) == "101")// Other
                        txtPupsMaterial.BringToFront();
                    else
                    {
                        cboPupsMaterial.Enabled = false;
                        cboPupsMaterial.BringToFront();
                        txtPupsMaterial.SendToBack();
                        cboPupsMaterial.EditorBackColor = Color.Gainsboro;
                    }

                }
            #endregion
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboPupsMaterial_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Saves only when neither loading flag is set. SetMaterialDataBasedOnAttribute(267) runs
        /// on every text change, whatever the flags.
        /// </summary>
        private void cboBall_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsMaterialLoading)
                {
                    if (!clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading)
                        SaveMaterialAttributes(ref cboBall, objAttributes.Ball, txtBall);
                }
                SetMaterialDataBasedOnAttribute(267);
                
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboBall_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Unlike the combo handlers, this one checks the sizing selection form's IsDataLoading
        /// flag instead of the global select-data-loading flag. It saves through the same
        /// PupsMaterial attribute as the combo. It has no try/catch, so an exception from the save
        /// is not caught here.
        /// </summary>
        private void txtPupsMaterial_TextChanged(object sender, EventArgs e)
        {
            if (!IsMaterialLoading && !clsObjectClass.objfrmSizingSelection.IsDataLoading)
            {
                SaveMaterialAttributes(ref cboPupsMaterial, objAttributes.PupsMaterial, txtPupsMaterial);
            }
        }

        private void cboPistonRing_EnabledChanged(object sender, EventArgs e)
        {
         
        }

        private void cboBodyStuds_VisibleChanged(object sender, EventArgs e)
        {
            
            
        }

        private void cboBodyStuds_EnabledChanged(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Only saves the cap nut value while neither loading flag is set. Nothing else on the form
        /// changes.
        /// </summary>
        private void cboCapNut_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsMaterialLoading)
                {
                    if (!clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading)
                        SaveMaterialAttributes(ref cboCapNut, objAttributes.CapNut, txtCapNut);
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboCapNut_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        /// <summary>
        /// disposing is true when Dispose is called explicitly and false when called from a
        /// finalizer. Designer components are released only in the explicit case. base.Dispose
        /// always runs, so the base Form can release its own resources even when components is
        /// null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
