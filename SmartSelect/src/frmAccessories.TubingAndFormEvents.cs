/*
 * Picks the tubing material in the accessories form from the line item's saved accessory
 * materials, the product type, the brand, the valve model and the actuator type. It also records
 * the form's status and patches the order code when the form is left, and checks whether any
 * accessory is chosen. Every data read goes through row 0 of the DataSet tables named by
 * sSelectionTableName and sAccessoriesTableName, so SetTableName must have set those fields first.
 * Results go either into that row or into the tubing combo's SelectedValue, and the combo's own
 * change handling then sees the new value.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using C1.Win.C1List;
using SmartSelect.LanguageResources;

using MelvoLin;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmAccessories : Form
    {
        /// <summary>
        /// Sets the tubing material based on the following conditions
        /// 1.If positioner selected,airfail,solenoid,limitswitch,lockup,volumebooster,volumetank material is non-brass
        /// 2.If actuator is selected
        /// </summary>
        private void SetTubingMatl(bool isTubingChange)
        {
            try
            {
                // Holds the material codes of six accessories, in this order: positioner, airset,
                // solenoid, lockup valve, volume booster, volume tank. A blank cell counts as 0.
                // The limit switch column is not among them.
                ArrayList arrMatl = new ArrayList();

                arrMatl.Add((Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_MfrModel]) == "" ? 0 : Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_MfrModel])));
                arrMatl.Add((Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_MfrModel]) == "" ? 0 : Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_MfrModel])));
                arrMatl.Add((Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Solenoid_MfrModel]) == "" ? 0 : Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Solenoid_MfrModel])));
                arrMatl.Add((Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_MfrModel]) == "" ? 0 : Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_MfrModel])));
                arrMatl.Add((Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeBooster_MfrModel]) == "" ? 0 : Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeBooster_MfrModel])));
                arrMatl.Add((Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeTank_MfrModel]) == "" ? 0 : Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeTank_MfrModel])));

                // The CF product type gets the full brand and valve rules below. Any other product
                // type is handled only for the first brand, in the else-if branch further down.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)EnumList.SSProductType.CF)
                {
                    // Because && binds tighter than ||, three cases qualify: a child tree node
                    // whose selection row holds the first brand compared, or an EB valve model
                    // with either of the other two brands.
                    if ((frmSmartSelectMain.ClickedNode.Parent != null && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand]) == Convert.ToString((int)EnumList.Product_Brand.Fisher)) || (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]) == Convert.ToString((int)EnumList.CV_Valve_Model.EB) && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand]) == Convert.ToString((int)EnumList.Product_Brand.Masoneilan) || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]) == Convert.ToString((int)EnumList.CV_Valve_Model.EB) && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand]) == Convert.ToString((int)EnumList.Product_Brand.Keystone)))
                    {
                        // A non-blank actuator type other than "0" means an actuator is chosen, so
                        // the non-brass accessory rule applies.
                        if ((clsAttributeInfo.dsLineItem.Tables["Actuator"].Rows[0]["ActType"].ToString() != "") && (clsAttributeInfo.dsLineItem.Tables["Actuator"].Rows[0]["ActType"].ToString() != "0"))
                        {
                            // The rule runs only when the tubing combo lists more than one item.
                            // With one item or none, the stored tubing is only defaulted to brass
                            // in the row.
                            if (cboTubing_MfrModel.ListCount > 1)
                            {
                                // Each path inside the "above 1" branch ends in return, so the
                                // first accessory with a code above 1 decides the result. Earlier
                                // accessories with code 0 or 1 only default a blank stored tubing
                                // to brass.
                                for (int i = 0; i < arrMatl.Count; i++)
                                {
                                    // A value above 1 is treated as a non-brass accessory
                                    // material. For example, if the positioner is 0 and the airset
                                    // is 3, the first pass only defaults the stored tubing, and
                                    // the second pass applies the rules below and returns.
                                    if (Convert.ToInt32(arrMatl[i]) > 1)//if not brass for any accessories selected
                                    {
                                        //only if there are no tubing selected
                                        if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) == Convert.ToString((int)EnumList.Accessories_Material.Brass) || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) == "" || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) == "0")
                                        {
                                            // When the tubing change is flagged as implicit, the
                                            // stored brass or blank tubing is not forced to SST,
                                            // and control falls through to the else branch, which
                                            // keeps the stored value.
                                            if (!clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly)
                                            {
                                                cboTubing_MfrModel.SelectedValue = ((int)EnumList.Accessories_Material.SST);
                                                return;
                                            }
                                        }
                                        // Reached only when the stored tubing is not brass, blank
                                        // or "0", or when the implicit flag was set. It handles a
                                        // combo that still shows brass although a non-brass
                                        // accessory exists.
                                        if (!clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly && Convert.ToString(cboTubing_MfrModel.SelectedValue) == Convert.ToString((int)EnumList.Accessories_Material.Brass))
                                        {
                                            // A stored "0" means no tubing was saved, so SST is
                                            // chosen without telling the user.
                                            if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) == "0")
                                            {
                                                cboTubing_MfrModel.SelectedValue = ((int)EnumList.Accessories_Material.SST);
                                                return;
                                            }
                                            else
                                            {
                                                // The message is shown only when the accessories
                                                // form is the active one. This keeps background
                                                // recalculation from popping up a dialog.
                                                if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)frmSmartSelectMain.EnumFormName.Accessories)
                                                {
                                                    frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPlsSelAccesoriesNone, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                                }
                                                // A stored non-brass tubing wins over the brass in
                                                // the combo. A blank cell is sent as the brass code
                                                // in string form.
                                                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) != Convert.ToString((int)EnumList.Accessories_Material.Brass))
                                                {
                                                    cboTubing_MfrModel.SelectedValue = ((Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) == "") ? Convert.ToString((int)EnumList.Accessories_Material.Brass) : Convert.ToString((clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel])));
                                                    return;
                                                }
                                                else
                                                {
                                                    //set tubing as SST
                                                    cboTubing_MfrModel.SelectedValue = ((int)EnumList.Accessories_Material.SST);
                                                    return;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The stored tubing is kept as it is. A blank cell
                                            // falls back to brass, as in the branch above.
                                            cboTubing_MfrModel.SelectedValue = (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) == "") ? (int)EnumList.Accessories_Material.Brass : Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) == "" || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) == "0")
                                        {
                                            clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel] = (int)EnumList.Accessories_Material.Brass;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) == "" || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) == "0")
                                {
                                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel] = (int)EnumList.Accessories_Material.Brass;
                                }
                            }
                        }
                        else if (clsAttributeInfo.dsLineItem.Tables["Actuator"].Rows[0]["ActType"].ToString() == "" || clsAttributeInfo.dsLineItem.Tables["Actuator"].Rows[0]["ActType"].ToString() == "0")
                        {
                            // This reads the ProductBrand column by its literal name, while the
                            // tests above use the attribute object's column name. It covers an EB
                            // valve of the third brand in the outer test.
                            if ((Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == ((int)EnumList.Product_Brand.Keystone)) && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]) == Convert.ToString((int)EnumList.CV_Valve_Model.EB))
                            {
                                // For that brand and model, brass is forced only when the combo
                                // has a data source but nothing is selected yet. An existing
                                // selection is left alone.
                                if (cboTubing_MfrModel.DataSource != null && cboTubing_MfrModel.SelectedValue == null)
                                {
                                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel] = (int)EnumList.Accessories_Material.Brass;
                                    cboTubing_MfrModel.SelectedValue = (int)EnumList.Accessories_Material.Brass;
                                }

                            }
                            else if (cboTubing_MfrModel.DataSource != null)
                            {
                                clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel] = (int)EnumList.Accessories_Material.Brass;
                                cboTubing_MfrModel.SelectedValue = (int)EnumList.Accessories_Material.Brass;
                            }
                        }
                        // Reached only when no branch above returned early. Every return skips
                        // this cleanup.
                        arrMatl.Clear();
                        arrMatl = null;
                    }
                    else if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAccAttributes.ProductBrand]) == Convert.ToString((int)EnumList.Product_Brand.Keystone))
                    {
                        // EB valves of this brand were handled in the first branch. So here only a
                        // non-EB valve goes on, and for an EB valve nothing is changed.
                        if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAccAttributes.ValveModel]) != Convert.ToString((int)EnumList.CV_Valve_Model.EB))
                        {
                            // With no data source bound, the combo cannot take a choice from the
                            // list. Only a blank or "0" stored tubing is then defaulted to brass.
                            if (cboTubing_MfrModel.DataSource != null)
                            {
                                // The rules apply when the actuator type is blank, or when it is
                                // neither None nor Other.
                                if ((Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) == "") || (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) != Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.None) && (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) != Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Other))))
                                {
                                    // While the user is on the accessories form and no data is
                                    // loading, the stored tubing code is shown as it is. The
                                    // product rules below run only during loading or from other
                                    // forms.
                                    if (!IsDataLoading && clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)frmSmartSelectMain.EnumFormName.Accessories)
                                    {
                                        cboTubing_MfrModel.SelectedValue = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]);
                                    }
                                    else if (GetActuatorType() == (int)EnumList.Actuator_Type.RTK_ST_6100_Single_Spring_Diaphragm)
                                    {
                                        cboTubing_MfrModel.SelectedValue = (int)EnumList.Accessories_Material.Brass;
                                    }
                                    else
                                    {
                                        // For EWM and EWMP valves, the two actuator types listed
                                        // get brass tubing.
                                        if ((Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAccAttributes.ValveModel]) == Convert.ToString((int)EnumList.CV_Valve_Model.EWM)) || (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAccAttributes.ValveModel]) == Convert.ToString((int)EnumList.CV_Valve_Model.EWMP)))
                                        {
                                            if ((Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) == Convert.ToString(Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.RTK_ST_6100_Multi_Spring_Diaphragm)) || (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) == Convert.ToString(Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.RTK_REAct_Electric)))))
                                            {
                                                cboTubing_MfrModel.SelectedValue = (int)EnumList.Accessories_Material.Brass;
                                                return;
                                            }
                                        }

                                        // For EWC, EWCP and ET valves, only the electric actuator
                                        // type gets brass tubing. Every other combination falls
                                        // through to None.
                                        if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAccAttributes.ValveModel]) == Convert.ToString((int)EnumList.CV_Valve_Model.EWC) || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAccAttributes.ValveModel]) == Convert.ToString((int)EnumList.CV_Valve_Model.EWCP) || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAccAttributes.ValveModel]) == Convert.ToString((int)EnumList.CV_Valve_Model.ET))
                                        {
                                            if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) == Convert.ToString(Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.RTK_REAct_Electric)))
                                            {
                                                cboTubing_MfrModel.SelectedValue = (int)EnumList.Accessories_Material.Brass;
                                                return;
                                            }
                                        }
                                        cboTubing_MfrModel.SelectedValue = (int)EnumList.Accessories_Material.None;
                                    }
                                }

                            }
                            else if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) == "" || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) == "0")
                            {
                                cboTubing_MfrModel.SelectedValue = (int)EnumList.Accessories_Material.Brass;
                            }

                        }
                    }
                    else if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) == "" || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) == "0")
                    {
                        cboTubing_MfrModel.SelectedValue = (int)EnumList.Accessories_Material.Brass;
                    }
                }
                else if (frmSmartSelectMain.ClickedNode.Parent != null && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand]) == Convert.ToString((int)EnumList.Product_Brand.Fisher))
                {
                    if (cboTubing_MfrModel.ListCount > 1)
                    {
                        // Unlike the CF loop, only the SST assignment below breaks out. The other
                        // paths go on to later accessories, so each later accessory with a code
                        // above 1 applies the rules again and the last one to act sets the combo.
                        for (int i = 0; i < arrMatl.Count; i++)
                        {
                            if (Convert.ToInt32(arrMatl[i]) > 1)//if not brass for any accessories selected
                            {
                                //only if there are no tubing selected
                                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) == Convert.ToString((int)EnumList.Accessories_Material.Brass) || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) == "" || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) == "0")
                                {
                                    // SST is chosen and the loop stops only when the stored tubing
                                    // is brass, blank or "0" and the change was not flagged as
                                    // implicit.
                                    if (!clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly)
                                    {
                                        cboTubing_MfrModel.SelectedValue = ((int)EnumList.Accessories_Material.SST);
                                        break;
                                    }
                                }
                                // The combo still shows brass while a non-brass accessory exists
                                // and the change is not implicit.
                                if (!clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly && Convert.ToString(cboTubing_MfrModel.SelectedValue) == Convert.ToString((int)EnumList.Accessories_Material.Brass))
                                {
                                    //tubing selected by user
                                    if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) == "0")
                                    {
                                        //set tubing as SST
                                        cboTubing_MfrModel.SelectedValue = ((int)EnumList.Accessories_Material.SST);
                                    }
                                    else
                                    {
                                        // As in the CF branch, the message appears only while the
                                        // accessories form is active.
                                        if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)frmSmartSelectMain.EnumFormName.Accessories)
                                        {
                                            frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPlsSelAccesoriesNone, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                        }
                                        if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) != Convert.ToString((int)EnumList.Accessories_Material.Brass))
                                        {
                                            cboTubing_MfrModel.SelectedValue = ((Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) == "") ? Convert.ToString((int)EnumList.Accessories_Material.Brass) : Convert.ToString((clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel])));
                                        }
                                        else
                                        {
                                            //set tubing as SST
                                            cboTubing_MfrModel.SelectedValue = ((int)EnumList.Accessories_Material.SST);
                                        }
                                    }
                                }
                                else
                                {
                                    // Otherwise the stored tubing is put back into the combo, with
                                    // brass used for a blank cell.
                                    cboTubing_MfrModel.SelectedValue = (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) == "") ? (int)EnumList.Accessories_Material.Brass : Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]);
                                }
                            }
                            else
                            {
                                // An accessory with code 0 or 1 only fills a blank or "0" stored
                                // tubing with brass, and only in the row, not in the combo.
                                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) == "" || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel]) == "0")
                                {
                                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel] = (int)EnumList.Accessories_Material.Brass;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A combo with one item or none is set straight to brass.
                        cboTubing_MfrModel.SelectedValue = ((int)EnumList.Accessories_Material.Brass);
                    }
                    arrMatl.Clear();
                    arrMatl = null;
                }
            }
            catch (Exception objException)
            {
                // Any exception, such as a missing table, column or row 0, or a cell
                // Convert.ToInt32 can't parse, is reported with the method's name and then
                // swallowed. The combo and row keep whatever was already set.
                frmMsgBox.Show(objException.Message + " : Accessories - SetTubingMatl", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                  
            }
        }

        /// <summary>
        /// Sets the table name for platform
        /// </summary>
        public void SetTableName()
        {
            // The standard selection and accessories tables are used for CF, and for DS when it is
            // a control valve with product. Plain DS uses the DSH tables.
            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)EnumList.SSProductType.CF || (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)EnumList.SSProductType.DS && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct))
            {
                sSelectionTableName = clsGlobalVariables.objclsGlobalVariables.sSelection;
                sAccessoriesTableName = clsGlobalVariables.objclsGlobalVariables.sAccessories;
            }
            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)EnumList.SSProductType.DS)
            {
                sSelectionTableName = clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
                sAccessoriesTableName = clsGlobalVariables.objclsGlobalVariables.sDSHAccessories;
            }
        }

        /// <summary>
        /// Checks the eight accessory combos in a fixed order: positioner, airfail, tubing,
        /// solenoid, limit switch, lockup valve, volume booster, volume tank. The first combo that
        /// has a data source and does not show the brass code sets the accessories form status to 0
        /// once and ends the method. When all of them show brass or have no data source, nothing is
        /// changed.
        /// </summary>
        public void SetAccForManualLever()
        {
            // Convert.ToString turns a null SelectedValue into an empty string, which never equals
            // the brass code. So a bound combo with no selection also triggers the status change.
            if (cboPositioner_MfrModel.DataSource != null && Convert.ToString(cboPositioner_MfrModel.SelectedValue) != Convert.ToString((int)EnumList.Accessories_Material.Brass))
            {
                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)frmSmartSelectMain.EnumFormName.Accessories, 0);
                return;
            }

            if (cboAirfail_MfrModel.DataSource != null && Convert.ToString(cboAirfail_MfrModel.SelectedValue) != Convert.ToString((int)EnumList.Accessories_Material.Brass))
            {
                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)frmSmartSelectMain.EnumFormName.Accessories, 0);
                return;
            }
            if (cboTubing_MfrModel.DataSource != null && Convert.ToString(cboTubing_MfrModel.SelectedValue) != Convert.ToString((int)EnumList.Accessories_Material.Brass))
            {
                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)frmSmartSelectMain.EnumFormName.Accessories, 0);
                return;
            }
            if (cboSolenoid_MfrModel.DataSource != null && Convert.ToString(cboSolenoid_MfrModel.SelectedValue) != Convert.ToString((int)EnumList.Accessories_Material.Brass))
            {
                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)frmSmartSelectMain.EnumFormName.Accessories, 0);
                return;
            }
            if (cboLimitSwitch_MfrModel.DataSource != null && Convert.ToString(cboLimitSwitch_MfrModel.SelectedValue) != Convert.ToString((int)EnumList.Accessories_Material.Brass))
            {
                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)frmSmartSelectMain.EnumFormName.Accessories, 0);
                return;
            }
            if (cboLockupValve_MfrModel.DataSource != null && Convert.ToString(cboLockupValve_MfrModel.SelectedValue) != Convert.ToString((int)EnumList.Accessories_Material.Brass))
            {
                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)frmSmartSelectMain.EnumFormName.Accessories, 0);
                return;
            }
            if (cboVolumeBooster_MfrModel.DataSource != null && Convert.ToString(cboVolumeBooster_MfrModel.SelectedValue) != Convert.ToString((int)EnumList.Accessories_Material.Brass))
            {
                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)frmSmartSelectMain.EnumFormName.Accessories, 0);
                return;

            }
            if (cboVolumeTank_MfrModel.DataSource != null && Convert.ToString(cboVolumeTank_MfrModel.SelectedValue) != Convert.ToString((int)EnumList.Accessories_Material.Brass))
            {
                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)frmSmartSelectMain.EnumFormName.Accessories, 0);
                return;
            }
        }

        /// <summary>
        /// Returns true when any of nine accessory columns holds a non-blank code above 1.
        /// Positioner, airset, solenoid, lockup valve, volume booster, volume tank, pressure
        /// controller, tubing and limit switch are all checked.
        /// </summary>
        public bool IsAccessorySelected()
        {
            // The table names are refreshed first, so this can be called from outside the form
            // without running SetTubingMatl.
            SetTableName();
            // The nested parentheses reduce to a plain OR of per-column checks, and each check
            // needs the cell to be non-blank before Convert.ToInt16 runs. For example, if tubing
            // is "1" and the rest are blank, the result is false. A solenoid of "3" makes it true.
            // A non-numeric cell throws, and this method has no handler for it.
            if (Convert.ToString(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Positioner_MfrModel"])) != "" && Convert.ToInt16(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Positioner_MfrModel"])) > 1 ||
        (Convert.ToString(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Airset_MfrModel"])) != "" && Convert.ToInt16(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Airset_MfrModel"])) > 1 ||
        (Convert.ToString(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Solenoid_MfrModel"])) != "" && Convert.ToInt16(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Solenoid_MfrModel"])) > 1 ||
        (Convert.ToString(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["LockupValve_MfrModel"])) != "" && Convert.ToInt16(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["LockupValve_MfrModel"])) > 1 ||
        (Convert.ToString(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["VolumeBooster_MfrModel"])) != "" && Convert.ToInt16(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["VolumeBooster_MfrModel"])) > 1 ||
        (Convert.ToString(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["VolumeTank_MfrModel"])) != "" && Convert.ToInt16(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["VolumeTank_MfrModel"])) > 1 ||
        (Convert.ToString(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["PressController_MfrModel"])) != "" && Convert.ToInt16(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["PressController_MfrModel"])) > 1 ||
        (Convert.ToString(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Tubing_MfrModel"])) != "" && Convert.ToInt16(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Tubing_MfrModel"])) > 1 ||
              Convert.ToString(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["LImitSwitch_MfrModel"])) != "" && Convert.ToInt16(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["LImitSwitch_MfrModel"])) > 1))))))))
            {
                return true;
            }
            return false;
        }
        #region Events

        private void frmAccessories_Load(object sender, EventArgs e)
        {
            // The shared attribute info object is created on first use, so the later code has a
            // dataset to read.
            if (clsAttributeInfo.objAttributeInfo == null)
            {
                clsObjectClass.clsAttributeInfo_Instance();

            }
            // The pressure controller group box is shown only for brand id 2 and hidden for any
            // other id.
            if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2)
            {
                grpPressController.Visible = true;
            }
            else
            {
                grpPressController.Visible = false;
            }
            // isFormLoaded is held true only while the colour and UI language are applied, and it
            // is lowered again before focus and docking.
            isFormLoaded = true;
            this.BackColor = clsObjectClass.objCommon.SetFormStyleColor();
            SetUILanguage();
            isFormLoaded = false;
            cboPositioner_MfrModel.Focus();
            // Fill docking makes the form take up its whole parent container.
            this.Dock = DockStyle.Fill;

        }
        /// <summary>
        /// - Genrating order code
        /// - Saving form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmAccessories_Leave(object sender, EventArgs e)
        {
            try
            {
                // The order code work runs only for a child tree node, which is a line item. The
                // StatusChars save further down runs in every case.
                if (frmSmartSelectMain.ClickedNode.Parent != null)
                {
                    string sNoOfAcc = "";
                    string sValveType = "";
                    int iValveModel = -1;
                    int Pos = -1;

                    // The table names are refreshed here because this handler may run before
                    // SetTubingMatl has set them.
                    SetTableName();
                    sNoOfAcc = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "string", "OrderCode");
                    sValveType = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "string", "ValveModel");
                    // A blank cell or the text "NULL" leaves iValveModel at -1. The switch below
                    // then matches no case, Pos stays -1, and the order code is not patched.
                    if (sValveType != "" && sValveType.ToUpper() != "NULL")
                        iValveModel = Convert.ToInt16(sValveType);

                    #region FillOrderCode

                    // Pos is the zero-based index in the order code where the accessory characters
                    // go. It is fixed for EH, EBR and EWR valves, and for ED it comes from the
                    // common order code position lookup.
                    switch (iValveModel)
                    {
                        case (int)EnumList.CV_Valve_Model.EH:
                            Pos = 15;
                            break;
                        case (int)EnumList.CV_Valve_Model.EBR:
                        case (int)EnumList.CV_Valve_Model.EWR:
                            Pos = 10;
                            break;
                        case (int)EnumList.CV_Valve_Model.ED:
                            Pos = clsObjectClass.objCommon.GetOrderCodePosition((int)EnumList.ValveOrderCode.Accessories);
                            break;
                    }
                    #endregion

                    string[] str1 = new string[4];
                    string sOrderCode = string.Empty;

                    #region SaveData

                    // The order code is rewritten only for EH, EBR and EWR. ED gets a Pos value
                    // here but no rewrite.
                    if (iValveModel == (int)EnumList.CV_Valve_Model.EH || iValveModel == (int)EnumList.CV_Valve_Model.EBR || iValveModel == (int)EnumList.CV_Valve_Model.EWR)
                    {
                        sNoOfAcc = clsObjectClass.objCommon.GetAccessoriesCount(frmSmartSelectMain.ClickedNode.Parent.ToString()).ToString();
                        sNoOfAcc = "-";
                        sOrderCode = clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["OrderCode"].ToString();
                        // The saved order code is split into single-character strings, the
                        // characters of sNoOfAcc are written from index Pos onward, and the pieces
                        // are joined again. For example, with a 16-character code and Pos 15, the
                        // last character becomes "-". A code shorter than Pos + 1 characters
                        // throws an index error, which the catch below reports.
                        if (sOrderCode != "")
                        {
                            string[] OrderCode = new string[sOrderCode.ToCharArray().Length];

                            for (int i = 0; i < sOrderCode.Length; i++)
                            {
                                OrderCode[i] = sOrderCode.Substring(i, 1);
                            }
                            sOrderCode = "";

                            for (int i = Pos; i < Pos + sNoOfAcc.Length; i++)
                            {
                                OrderCode[i] = sNoOfAcc.Substring(i - Pos, 1);
                            }
                            for (int iCount = 0; iCount < OrderCode.Length; iCount++)
                            {
                                sOrderCode = sOrderCode + OrderCode[iCount];
                            }
                        }

                        // The sizing form's order code character array is updated only when this
                        // form shows the same line id as the sizing form.
                        if (txtLineId.Text == clsObjectClass.objfrmSizingSelection.txtLineid.Text)
                        {
                            for (int i = Pos; i < Pos + (sNoOfAcc.Length); i++)
                            {
                                if (sNoOfAcc.Length >= Pos)
                                {
                                    frmSizingSelection.str_orderCode[i] = sNoOfAcc.Substring(i - Pos, 1);
                                }
                            }
                        }

                        // SaveFormData takes the column name in slot 0 and the new value in slot 1
                        // of the four-slot array. It writes them to the selection table.
                        str1[0] = "OrderCode";
                        str1[1] = sOrderCode;
                        clsAttributeInfo.objAttributeInfo.SaveFormData(ref str1, sSelectionTableName);
                        // The sizing form instance is made sure to exist before its order code
                        // text box is updated, so both forms and the item info part number show
                        // the same code.
                        clsObjectClass.frmSizingSelection_Instance();
                        clsObjectClass.objfrmSizingSelection.txtOrderCode.Text = sOrderCode;

                        //Saved PartNo
                        if (clsObjectClass.objfrmItemInfo == null)
                        {
                            clsObjectClass.frmItemInfo_Instance();
                        }
                        clsObjectClass.objfrmItemInfo.txtPartNo.Text = sOrderCode;
                    }

                    #endregion

                    // For EB and for valve model value 25, the order code is generated again only
                    // when the accessories were flagged as changed, so leaving the form without
                    // edits keeps the existing code.
                    if (iValveModel == (int)EnumList.CV_Valve_Model.EB ||
                        iValveModel == 25)
                    {
                        if (clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged)
                        {
                            GenerateOrderCodeAccessories();
                        }
                    }
                }

                // The global form status string is saved into the selection row's StatusChars
                // column, but only if a table with the current selection table name exists.
                if (clsAttributeInfo.dsLineItem.Tables.Contains(sSelectionTableName))
                {
                    clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["StatusChars"] = clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus;
                }
            }
            catch (Exception objException)
            {
                // Any exception in the leave logic, including order code index errors, is shown
                // with the handler's name, and the form is still left.
                frmMsgBox.Show(objException.Message + " : Accessories - frmAccessories_Leave()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                  
            }
        }

        private void frmAccessories_Resize(object sender, EventArgs e)
        {
            // Invalidate marks the whole form for repainting so the drawing matches the new size.
            this.Invalidate();
        }
        #endregion
    }
}
