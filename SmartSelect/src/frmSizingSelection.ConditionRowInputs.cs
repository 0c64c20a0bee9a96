/*
 * Copies one row of service conditions into the shared sizing objects `_defaultData`,
 * `_sizingParameters`, `_sizingDataFromUserInput` and `_sizingDataFromDatabase`, together with the
 * current valve selection and the form's option controls. Nothing is returned, so the result lives
 * only in those fields. Selection attributes are read by key through `GetAttributeInfo` and
 * `GetSelectionText`, the row's text boxes by name from `pnlServiceCondition`, and a few values
 * come from database lookups. Order matters: `valveModelID` is copied from `valveLineID` before
 * the body-material and seat-ring checks, rated Cv is read before minimum controllable Cv, and
 * Water is mapped to Liquid before the flow type is looked up. Values skipped by blank or null
 * checks keep whatever an earlier call left in the same fields.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Windows.Forms;
using System.Data;
using SmartSelect.Classes;
using C1.Win.C1FlexGrid;
using MelvoLin;
using QuaroDor;
using System.Resources;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Microsoft.Reporting.WinForms;
using System.Xml.XPath;
using Microsoft.Win32;
using System.Data.Common;
using System.Runtime.Remoting;
using SPLPDFMerger;
using OVT.CustomControls;
using System.Net.Mail;
using System.Web.UI.WebControls;

namespace SmartSelect
{
    #region Public Class frmSizingSelection
    public partial class frmSizingSelection : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copies one service-condition row into the sizing inputs. inttxtno (1 to 5) picks the
        /// row: it is appended to the text box names on pnlServiceCondition, such as "txtFlowrate"
        /// + 1, and chooses the case name further down. If a row number has no matching control,
        /// Controls[...] returns null and the .Text reads throw. Every exception is rethrown to the
        /// caller.
        /// </summary>
        public void SetDataFromUserSelection(int inttxtno)
        {
            try
            {
                // An empty allowable sound level leaves the previous default in place. Non-numeric
                // text throws.
                if (txtAllowableSPL.Text != "")
                {
                    _defaultData.defaultMaxSoundLevel = Convert.ToDouble(txtAllowableSPL.Text);
                }
                // Set to 0.9 on every call, whatever any control shows.
                _defaultData.defaultPreliminaryFL = 0.9;


                // Language is fixed to the English value here, and languageID to the English enum
                // value further down, whatever the UI text says.
                _defaultData.language = clsGlobalVariables.objclsGlobalVariables.G_strEnglish;
                // ServiceType takes the combo's display text, while ServicesID takes its value.
                // The liquid velocity-limit rules further down read that value again from the
                // combo.
                _sizingParameters.ServiceType = cboService.Text;
                _sizingDataFromDatabase.ServicesID = Convert.ToDouble(cboService.SelectedValue);
                _sizingDataFromDatabase.insulationID = Convert.ToDouble(cboPipeInsulation.SelectedValue);
                _sizingDataFromDatabase.thicknessID = Convert.ToDouble(cboThickness.SelectedValue);
                _sizingDataFromUserInput.calculationType = cboCalculationType.Text;

                // Choosing outlet pressure as the input means the pressure drop is the calculated
                // value, and the other way round. If neither button is checked, both flags keep
                // their old values.
                if (rbOutletPressure.Checked == true)
                {
                    _sizingDataFromUserInput.isCalculatePressureDrop = true;
                    _sizingDataFromUserInput.isCalculateOutletPressure = false;
                }
                else if (rbPressureDrop.Checked == true)
                {
                    _sizingDataFromUserInput.isCalculateOutletPressure = true;
                    _sizingDataFromUserInput.isCalculatePressureDrop = false;
                }
                // ComboBox1 holds the valve line. Its text is tested later against "Initial
                // Calculation" to choose the velocity-limit rules, and its SelectedValue is
                // compared with valve model IDs in the rated-Cv and minimum-Cv steps.
                _sizingDataFromUserInput.valveLine = ComboBox1.Text;


                if (Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveSize")) == "null")
                {
                    _sizingDataFromUserInput.valveSizeID = 0;
                }
                else
                {
                    _sizingDataFromUserInput.valveSizeID = Convert.ToDouble(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveSize"));
                }
                // Valve type ID goes to _sizingDataFromDatabase, while the valve size ID above
                // goes to _sizingDataFromUserInput. The split continues below: trim character,
                // form and size and cage type IDs also go to the database object.
                if (Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Valvetype")) == "null")
                {
                    _sizingDataFromDatabase.valveTypeId = 0;
                }
                else
                {
                    _sizingDataFromDatabase.valveTypeId = Convert.ToDouble(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Valvetype"));
                }
                if (GetSelectionText("valveSize") == string.Empty)
                {
                    _sizingDataFromUserInput.valveSize = 0;
                }
                else
                {
                    _sizingDataFromUserInput.valveSize = Convert.ToDouble(ChangeSizeFormate(GetSelectionText("ValveSize")));
                }
                // valveLineID comes from the ValveModel attribute. valveModelID is later set equal
                // to it, and the BearFlow and seat-ring tests read that copy.
                if (Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveModel")) == "null")
                {
                    _sizingDataFromUserInput.valveLineID = 0;
                }
                else
                {
                    _sizingDataFromUserInput.valveLineID = Convert.ToDouble(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveModel"));
                }
                // Any size unit other than the English one, including an empty combo text, is
                // treated as millimetres.
                if (cboSizeUOM.Text == clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    _sizingDataFromUserInput.valveSizeUnit = "in";
                }
                else
                {
                    _sizingDataFromUserInput.valveSizeUnit = "mm";
                }

                // Only brand IDs 1 to 3 are copied. Any other brand leaves brandID as it was.
                if (Convert.ToInt32(cboBrand.SelectedValue) == 1)
                {
                    _sizingDataFromUserInput.brandID = 1;
                }
                else if (Convert.ToInt32(cboBrand.SelectedValue) == 2)
                {
                    _sizingDataFromUserInput.brandID = 2;
                }
                else if (Convert.ToInt32(cboBrand.SelectedValue) == 3)
                {
                    _sizingDataFromUserInput.brandID = 3;
                }
                // Text values and their IDs come from separate lookups under the same key:
                // GetSelectionText for the text and GetAttributeInfo for the ID. Each is filled on
                // its own, and an empty text stores string.Empty.
                if (GetSelectionText("TrimType") == string.Empty)
                {
                    _sizingDataFromUserInput.trimType = string.Empty;
                }
                else
                {
                    _sizingDataFromUserInput.trimType = GetSelectionText("TrimType");
                }
                if (Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "TrimType")) == "null")
                {
                    _sizingDataFromUserInput.trimTypeID = 0;
                }
                else
                {
                    _sizingDataFromUserInput.trimTypeID = Convert.ToDouble(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "TrimType"));
                }

                // Trim character text goes to the user-input object, but its ID goes to the
                // database object. The seat-ring and Quamevan trim-size lookups read that
                // database-side ID.
                if (GetSelectionText("TrimChar") == string.Empty)
                {
                    _sizingDataFromUserInput.trimChar = string.Empty;
                }
                else
                {
                    _sizingDataFromUserInput.trimChar = GetSelectionText("TrimChar");
                }
                if (Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "TrimChar")) == "null")
                {
                    _sizingDataFromDatabase.trimCharID = 0;
                }
                else
                {
                    _sizingDataFromDatabase.trimCharID = Convert.ToDouble(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "TrimChar"));
                }

                if (Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "TrimForm")) == "null")
                {
                    _sizingDataFromDatabase.trimFormID = 0;
                }
                else
                {
                    _sizingDataFromDatabase.trimFormID = Convert.ToDouble(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "TrimForm"));
                }
                // For brand 6 this ID is replaced further down by the Quamevan trim-size table
                // whenever that table returns rows.
                if (Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "TrimSize")) == "null")
                {
                    _sizingDataFromDatabase.trimSizeID = 0;
                }
                else
                {
                    _sizingDataFromDatabase.trimSizeID = Convert.ToDouble(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "TrimSize"));
                }
                // Cage type ID feeds both the seat-ring lookup for model ID 1 and the brand 6
                // trim-size lookup below, so it is set before either runs.
                if (Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "CageType")) == "null")
                {
                    _sizingDataFromDatabase.cageTypeID = 0;
                }
                else
                {
                    _sizingDataFromDatabase.cageTypeID = Convert.ToDouble(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "CageType"));
                }

                // For the "Initial Calculation" valve line, the flow direction ID read here is
                // later forced to M2D. The direction text is kept as read.
                if (GetSelectionText("FlowDirect") == string.Empty)
                {
                    _sizingDataFromUserInput.flowDirection = string.Empty;
                }
                else
                {
                    _sizingDataFromUserInput.flowDirection = GetSelectionText("FlowDirect");
                }
                if (Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "flowDirect")) == "null")
                {
                    _sizingDataFromUserInput.flowDirectionID = 0;
                }
                else
                {
                    _sizingDataFromUserInput.flowDirectionID = Convert.ToDouble(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "flowDirect"));
                }

                // Rating text and rating class ID are stored separately. The class ID is what the
                // seat-ring and trim-size lookups receive.
                if (GetSelectionText("rating") == string.Empty)
                {
                    _sizingDataFromUserInput.rating = string.Empty;
                }
                else
                {
                    _sizingDataFromUserInput.rating = GetSelectionText("rating");
                }
                if (Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "rating")) == "null")
                {
                    _sizingDataFromUserInput.ratingClassID = 0;
                }
                else
                {
                    _sizingDataFromUserInput.ratingClassID = Convert.ToDouble(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "rating"));
                }

                if (Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "plugtype")) == "null")
                {
                    _sizingDataFromUserInput.plugTypeID = 0;
                }
                else
                {
                    _sizingDataFromUserInput.plugTypeID = Convert.ToDouble(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "plugtype"));
                }
                // Rating standard ID is stored as a number here. The seat-ring lookup further down
                // reads a RatingStd attribute again as raw text and passes it unconverted.
                if (Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ratingstd")) == "null")
                {
                    _sizingDataFromUserInput.ratingStandardID = 0;
                }
                else
                {
                    _sizingDataFromUserInput.ratingStandardID = Convert.ToDouble(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ratingstd"));
                }
                if (Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "stroke")) == "null")
                {
                    _sizingDataFromUserInput.strokeID = 0;
                }
                else
                {
                    _sizingDataFromUserInput.strokeID = Convert.ToDouble(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "stroke"));
                }
                // This fluid type ID comes from the selection attributes, independent of the fluid
                // type combo read further down.
                if (Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "fluid_Type")) == "null")
                {
                    _sizingDataFromUserInput.fluidTypeID = 0;
                }
                else
                {
                    _sizingDataFromUserInput.fluidTypeID = Convert.ToDouble(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "fluid_Type"));
                }

                // ValveModel is the same attribute read for valveLineID, and line 260 copies
                // valveLineID over this value anyway.
                if (Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveModel")) == "null")
                {
                    _sizingDataFromUserInput.valveModelID = 0;
                }
                else
                {
                    _sizingDataFromUserInput.valveModelID = Convert.ToDouble(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveModel"));
                }

                // Set to English on every call, alongside the English language string set at the
                // top.
                _defaultData.languageID = (int)frmSpecSheet.e_Language.English;
                // This copy comes before the body-material key choice and the seat-ring test,
                // because both compare valveModelID. From here on that field always equals
                // valveLineID.
                _sizingDataFromUserInput.valveModelID = _sizingDataFromUserInput.valveLineID;
                string strCtrlName = "";
                // Brand 2 keeps body material under "Matlconstn". Brands 1, 3 and any other use
                // "bodyMaterial". BearFlow uses "bodyMaterial" whatever the brand.
                if ((clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1) || (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3))
                {
                    // The brand here comes from the global G_iBrandID. By contrast, brandID, the
                    // minimum controllable Cv and the brand 6 trim-size branch read
                    // cboBrand.SelectedValue, and the two sources are separate values.
                    strCtrlName = "bodyMaterial";
                }
                else if ((clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2))
                {
                    strCtrlName = "Matlconstn";
                }
                else
                {
                    strCtrlName = "bodyMaterial";
                }

                //if choosed valve model is bearflow
                if (_sizingDataFromUserInput.valveModelID == ((int)Classes.clsGlobalData_Constants.e_ValveModelId.BearFlow))
                {
                    strCtrlName = "bodyMaterial";
                }

                // Both the body material text and its ID are read under the key chosen above, so
                // changing the key moves both lookups together.
                if (GetSelectionText(strCtrlName) == string.Empty)
                {
                    _sizingDataFromUserInput.bodyMaterial = string.Empty;
                }
                else
                {
                    _sizingDataFromUserInput.bodyMaterial = GetSelectionText(strCtrlName);
                }
                if (Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", strCtrlName)) == "null")
                {
                    _sizingDataFromUserInput.bodyMaterialID = 0;
                }
                else
                {
                    _sizingDataFromUserInput.bodyMaterialID = Convert.ToDouble(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", strCtrlName));
                }

                // Seat ring diameter is looked up only for valve model ID 1. Any failure in the
                // travel or seat lookup leaves SeatRingDia at 0, as a lookup that finds no seat does.
                if (_sizingDataFromUserInput.valveModelID == 1)
                {
                    // RatedCV and RatingStd go to GetMainSeat as raw attribute strings, without
                    // the "null" to 0 mapping used for the IDs above.
                    string strRatedCv = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "RatedCV");
                    string strRatingStd = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "RatingStd");
                    // This inner try covers only the travel and seat lookups, so a failure there
                    // is absorbed and never reaches the outer rethrow.
                    try
                    {
                        // Travel is taken from the line-item table in clsAttributeInfo.dsLineItem
                        // whose name is the current selection.
                        string strTravel = clsObjectClass.objclsActuator.GetVlvTravel(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection]);
                        // The numeric IDs are passed as text through ToString, so an ID of 0
                        // reaches GetMainSeat as "0". The argument order is size, trim type,
                        // rating standard, rating class, cage type, travel, trim character and
                        // rated Cv.
                        _sizingParameters.SeatRingDia = clsObjectClass.objclsActuator.GetMainSeat(_sizingDataFromUserInput.valveSizeID.ToString(), _sizingDataFromUserInput.trimTypeID.ToString(), strRatingStd, _sizingDataFromUserInput.ratingClassID.ToString(), _sizingDataFromDatabase.cageTypeID.ToString(), strTravel, _sizingDataFromDatabase.trimCharID.ToString(), strRatedCv);
                    }
                    catch
                    {
                        _sizingParameters.SeatRingDia = 0;
                    }
                }

                // Rated Cv must be read before the minimum controllable Cv below, which is derived
                // from it.
                _sizingDataFromUserInput.ratedCV = GetRatedCv();

                #region QuamevanPassing Ratedcv ID here...
                // The Quamevan rated Cv ID is set only for the Segmented model. Otherwise the
                // earlier value stays.
                if (Convert.ToInt16(ComboBox1.SelectedValue) == (int)(Classes.clsGlobalData_Constants.e_ValveModelId.Segmented))
                {
                    // ComboBox18 holds the Quamevan rated Cv choice, and a null SelectedValue
                    // converts to 0. The Segmented test reads ComboBox1's SelectedValue, not
                    // valveModelID.
                    _sizingDataFromUserInput.ratedCVIDForQuamevan = Convert.ToInt32(ComboBox18.SelectedValue);
                }
                #endregion

                // Minimum controllable Cv for brand 2 is 10 % of the rated Cv, so a rated 200
                // gives 20. BearFlow uses the common default instead.
                if (Convert.ToInt32(cboBrand.SelectedValue) == 2)
                {
                    // Inside brand 2, the BearFlow test reads ComboBox1.SelectedValue directly
                    // rather than valveModelID.
                    if (Convert.ToInt16(ComboBox1.SelectedValue) == (int)(Classes.clsGlobalData_Constants.e_ValveModelId.BearFlow))
                    {
                        txtMinCtrlCV.Text = clsObjectClass.objCommon.GetMinCtrlCV();
                    }
                    else
                    {
                        // The product is written back as text formatted with the current culture,
                        // so a rated 200 shows as 20. Because it lands in txtMinCtrlCV, the
                        // derived value is visible on the form.
                        txtMinCtrlCV.Text = (_sizingDataFromUserInput.ratedCV * .1).ToString(); ;
                    }
                }
                else if (Convert.ToInt16(ComboBox1.SelectedValue) == (int)(Classes.clsGlobalData_Constants.e_ValveModelId.Armstrong_6300))
                {
                    // Armstrong 6300 under any brand other than 2 uses 2 % of rated Cv, so a rated
                    // 200 gives 4.
                    txtMinCtrlCV.Text = (_sizingDataFromUserInput.ratedCV * .02).ToString(); ;
                }
                else
                {
                    // All other combinations take the common value from GetMinCtrlCV, which is
                    // assigned as text directly.
                    txtMinCtrlCV.Text = clsObjectClass.objCommon.GetMinCtrlCV();
                }
                // Brand 6 prefers the trim size from the Quamevan table, using the first row only.
                // With no rows it falls back to the TrimSize attribute, with "null" giving 0.
                if (Convert.ToInt32(cboBrand.SelectedValue) == 6)
                {
                    // A new database helper is created for this lookup on each call.
                    QuaroDor.Sizing_GetDataFromDatabase objTrimSizeDatabase = new QuaroDor.Sizing_GetDataFromDatabase();
                    // The valve model passed here is the form field iCurrentValveModelId, not
                    // valveModelID. The other keys are IDs stored earlier in this method,
                    // including the Quamevan rated Cv ID, which is set only for Segmented.
                    DataTable dtTrimSize = objTrimSizeDatabase.GetTrimSizeForQuamevan((double)iCurrentValveModelId, _sizingDataFromUserInput.valveSizeID, _sizingDataFromDatabase.cageTypeID, _sizingDataFromDatabase.trimCharID, _sizingDataFromUserInput.ratedCVIDForQuamevan, _sizingDataFromUserInput.trimTypeID, _sizingDataFromUserInput.ratingClassID);

                    if (dtTrimSize != null && dtTrimSize.Rows.Count > 0)
                    {
                        // Only the first row is read, even if the table has more.
                        _sizingDataFromDatabase.trimSizeID = Convert.ToInt32(dtTrimSize.Rows[0]["trimsizeid"]);
                    }
                    else
                    {
                        _sizingDataFromDatabase.trimSizeID = Convert.ToDouble(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "TrimSize") == "null" ? "0" : clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "TrimSize"));
                    }
                }
                // The "Initial Calculation" line forces the flow direction to M2D, overriding the
                // ID read from the selection above.
                if (_sizingDataFromUserInput.valveLine == "Initial Calculation")
                {
                    _sizingDataFromUserInput.flowDirectionID = (int)clsGlobalData_Constants.e_FlowDirection.M2D;
                    if (cboSizeUOM.Text == clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                    {
                        _sizingDataFromUserInput.valveSizeUnit = "in";
                    }
                    else
                    {
                        _sizingDataFromUserInput.valveSizeUnit = "mm";
                    }

                    // These fluid tests lowercase the combo text, so any casing of steam, gas,
                    // water or liquid matches. The Two-Phase tests further down compare the exact
                    // text.
                    if (cboFluidType.Text.ToLower() == "steam" || cboFluidType.Text.ToLower() == "gas")
                    {
                        // A velocity limit is set only while Velocity_Limit is still 0, so a value
                        // left from an earlier call, or set elsewhere, is kept for the initial
                        // calculation.
                        if (_sizingParameters.Velocity_Limit == 0)
                        {
                            if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                            {
                                if (cboFluidType.Text.ToLower() == "steam")
                                {
                                    // The steam limit depends on whether the inlet temperature in
                                    // K is at or below the value TBP returns for the inlet
                                    // pressure in MPa a. Both sides are rounded to whole units
                                    // first, so 453.4 against 453.6 compares as 453 against 454.
                                    string temp = getTempfromText(pnlServiceCondition.Controls["txtTemperature" + inttxtno.ToString()].Text);
                                    string pres = pnlServiceCondition.Controls["txtInletPressure" + inttxtno.ToString()].Text;
                                    // Temperature and inlet pressure are converted to K and bar a
                                    // using the selected unit combos. Both results stay on
                                    // _sizingParameters as side effects of this branch, and a
                                    // combo with no selection makes ToString throw.
                                    _sizingParameters.Temperature_InStandardUnit = objUnitconv.convertTemperatureToDegK(Convert.ToDouble(temp), cboTempUnit.SelectedValue.ToString());
                                    _sizingParameters.P1_InStandardUnit = objUnitconv.convertPressureToBarA(Convert.ToDouble(pres), cboInletPressureUnit.SelectedValue.ToString());
                                    // TBP takes its argument by ref, so the bar a value is first
                                    // converted to MPa a into a local copy. P1_InStandardUnit is
                                    // never passed to it.
                                    double mpa = objUnitconv.convertPressureFromBarA(_sizingParameters.P1_InStandardUnit, "MPa a");
                                    double T_critical = clsGlobalVariables.TBP(ref mpa);

                                    // At or below that value the steam limit is 130, above it 200.
                                    // Other gas gets 82. Brands other than 3 get 0.35 for both
                                    // steam and gas.
                                    if (Math.Round(_sizingParameters.Temperature_InStandardUnit, 0) <= Math.Round(T_critical, 0))
                                    {
                                        _sizingParameters.Velocity_Limit = 130;
                                    }
                                    else
                                    {
                                        _sizingParameters.Velocity_Limit = 200;
                                    }
                                }
                                else
                                {
                                    _sizingParameters.Velocity_Limit = 82;
                                }
                            }
                            else
                            {
                                _sizingParameters.Velocity_Limit = 0.35;
                            }
                        }
                    }

                    else if (cboFluidType.Text.ToLower() == "water" || cboFluidType.Text.ToLower() == "liquid")
                    {
                        // Liquid limits depend on brand and service ID. Brand 1 gives service 1 a
                        // limit of 20 and services 2 to 4 a limit of 30. Brand 2 gives service 1 a
                        // limit of 30 and services 2 to 4 a limit of 40. Brand 3 gives 11.5 for
                        // every service. Any other service or brand leaves the limit at 0.
                        if (_sizingParameters.Velocity_Limit == 0)
                        {
                            if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1)
                            {
                                // No service chosen reads as 0: no limit.
                                if (Convert.ToInt32(cboService.SelectedValue) == 1)
                                {
                                    _sizingParameters.Velocity_Limit = 20;
                                }
                                else if (Convert.ToInt32(cboService.SelectedValue) == 2)
                                {
                                    _sizingParameters.Velocity_Limit = 30;
                                }
                                else if (Convert.ToInt32(cboService.SelectedValue) == 3)
                                {
                                    _sizingParameters.Velocity_Limit = 30;
                                }
                                else if (Convert.ToInt32(cboService.SelectedValue) == 4)
                                {
                                    _sizingParameters.Velocity_Limit = 30;
                                }
                            }
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2)
                            {
                                if (Convert.ToInt32(cboService.SelectedValue) == 1)
                                {
                                    _sizingParameters.Velocity_Limit = 30;
                                }
                                else if (Convert.ToInt32(cboService.SelectedValue) == 2)
                                {
                                    _sizingParameters.Velocity_Limit = 40;
                                }
                                else if (Convert.ToInt32(cboService.SelectedValue) == 3)
                                {
                                    _sizingParameters.Velocity_Limit = 40;
                                }
                                else if (Convert.ToInt32(cboService.SelectedValue) == 4)
                                {
                                    _sizingParameters.Velocity_Limit = 40;
                                }
                            }
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                            {
                                _sizingParameters.Velocity_Limit = 11.5;
                            }
                        }
                    }
                }
                else if (iCurrentValveModelId == (int)Classes.clsGlobalData_Constants.e_ValveModelId.Soundplug_II || iCurrentValveModelId == (int)Classes.clsGlobalData_Constants.e_ValveModelId.Soundplug_III)
                {
                    // Unlike the Initial Calculation branch, Soundplug II and III overwrite
                    // Velocity_Limit whatever it held. Brand 3 steam gets 25 at or below the TBP
                    // value and 50 above it. Brand 3 gas gets 20, other brands get 0.35 for steam
                    // or gas, and water or liquid gets 2.5 for any brand. Any other fluid type
                    // leaves the limit unchanged.
                    if (cboFluidType.Text.ToLower() == "steam" || cboFluidType.Text.ToLower() == "gas")
                    {
                        if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                        {
                            if (cboFluidType.Text.ToLower() == "steam")
                            {
                                // These are the same conversions and TBP comparison as in the
                                // Initial Calculation branch, with the same rounding to whole
                                // kelvin before comparing.
                                string temp = getTempfromText(pnlServiceCondition.Controls["txtTemperature" + inttxtno.ToString()].Text);
                                string pres = pnlServiceCondition.Controls["txtInletPressure" + inttxtno.ToString()].Text;
                                _sizingParameters.Temperature_InStandardUnit = objUnitconv.convertTemperatureToDegK(Convert.ToDouble(temp), cboTempUnit.SelectedValue.ToString());
                                _sizingParameters.P1_InStandardUnit = objUnitconv.convertPressureToBarA(Convert.ToDouble(pres), cboInletPressureUnit.SelectedValue.ToString());
                                double mpa = objUnitconv.convertPressureFromBarA(_sizingParameters.P1_InStandardUnit, "MPa a");
                                double T_critical = clsGlobalVariables.TBP(ref mpa);

                                if (Math.Round(_sizingParameters.Temperature_InStandardUnit, 0) <= Math.Round(T_critical, 0))
                                {
                                    _sizingParameters.Velocity_Limit = 25;
                                }
                                else
                                {
                                    _sizingParameters.Velocity_Limit = 50;
                                }
                            }
                            else
                            {
                                _sizingParameters.Velocity_Limit = 20;
                            }
                        }
                        else
                        {
                            _sizingParameters.Velocity_Limit = 0.35;
                        }
                    }
                    else if (cboFluidType.Text.ToLower() == "water" || cboFluidType.Text.ToLower() == "liquid")
                    {
                        _sizingParameters.Velocity_Limit = 2.5;
                    }
                }
                // Kv is chosen if the calculation type is "KV" or if any of the flow, inlet,
                // outlet or drop captions reads "KVS". Plain "CV" clears it. Any other text leaves
                // IsKv unchanged.
                if (cboCalculationType.Text.ToUpper().Trim() == "KV" || lblFlowRate.Text.ToUpper().Trim() == "KVS" || lblInletPressure.Text.ToUpper().Trim() == "KVS" || rbOutletPressure.Text.ToUpper().Trim() == "KVS" || rbPressureDrop.Text.ToUpper().Trim() == "KVS")
                {
                    _sizingParameters.IsKv = true;
                }
                else if (cboCalculationType.Text.ToUpper() == "CV")
                {
                    _sizingParameters.IsKv = false;
                }
                // Vapour pressure shares the inlet pressure unit. Both units are left as they were
                // when no unit is selected.
                if (cboInletPressureUnit.SelectedValue != null)
                {
                    _sizingDataFromUserInput.pressureUnit = cboInletPressureUnit.SelectedValue.ToString();
                }
                if (cboInletPressureUnit.SelectedValue != null)
                {
                    _sizingDataFromUserInput.vaporPressureUnit = cboInletPressureUnit.SelectedValue.ToString();
                }
                if (cboTempUnit.SelectedValue != null)
                {
                    _sizingDataFromUserInput.temperatureUnit = cboTempUnit.SelectedValue.ToString();
                }
                // Q and W both start from the same flow box. For non-two-phase cases the
                // calculation-type branch below clears one of them by flow type, or both for the
                // Flow type.
                _sizingParameters.Q = Convert.ToDouble(pnlServiceCondition.Controls["txtFlowrate" + inttxtno.ToString()].Text);
                _sizingParameters.W = Convert.ToDouble(pnlServiceCondition.Controls["txtFlowrate" + inttxtno.ToString()].Text);
                // Two-phase cases read vapour pressure, critical pressure and liquid gravity from
                // their own boxes, and take the flow unit from the total-flow combo instead of the
                // flow-rate combo.
                if (cboFluidType.Text == "Two-Phase")
                {
                    // None of these two-phase reads has a blank check, so an empty box throws
                    // FormatException and stops the fill.
                    _sizingParameters.Pv = Convert.ToDouble(pnlServiceCondition.Controls["txtVapourPressure" + inttxtno.ToString()].Text);
                    _sizingParameters.Pc = Convert.ToDouble(pnlServiceCondition.Controls["txtCriticalPressure" + inttxtno.ToString()].Text);
                    _sizingParameters.Gg = Convert.ToDouble(pnlServiceCondition.Controls["txtViscosity" + inttxtno.ToString()].Text);
                    _sizingParameters.Gf = Convert.ToDouble(pnlServiceCondition.Controls["txtLiquidGF" + inttxtno.ToString()].Text);
                    // Z and k are read from the same specific-heat box, so for two-phase input
                    // they always hold the same value.
                    _sizingParameters.Z = Convert.ToDouble(pnlServiceCondition.Controls["txtSpecificHeat" + inttxtno.ToString()].Text);
                    _sizingParameters.k = Convert.ToDouble(pnlServiceCondition.Controls["txtSpecificHeat" + inttxtno.ToString()].Text);
                    // WUnit is not set on this path and keeps its earlier value.
                    _sizingParameters.QUnit = cboTotalFlowRateUOM.SelectedValue.ToString();
                }
                else
                {
                    _sizingParameters.QUnit = cboFlowRateUnit.SelectedValue.ToString();
                    // Both flow units take the same combo value. Which of Q or W carries the flow
                    // is decided by the flow type found further down.
                    _sizingParameters.WUnit = cboFlowRateUnit.SelectedValue.ToString();
                }
                _sizingDataFromUserInput.fluidType = cboFluidType.Text;
                _sizingDataFromUserInput.fluidName = cboFluidName.Text;
                if (cboFluidName.SelectedValue != null)
                {
                    // The fluid ID is parsed from the value's text. With no selection, the earlier
                    // ID stays.
                    _sizingDataFromDatabase.fluidID = Convert.ToDouble(cboFluidName.SelectedValue.ToString());
                }
                // "Water" is stored as fluid type Liquid with fluid name Water. This happens after
                // the fluid ID lookup, so the ID still comes from the combo. The liquid flow-type
                // branch at line 635 depends on this mapping.
                if (_sizingDataFromUserInput.fluidType.ToUpper() == "WATER")
                {
                    _sizingDataFromUserInput.fluidType = "Liquid";
                    _sizingDataFromUserInput.fluidName = "Water";
                }
                // Inlet pressure has no blank check, so an empty box throws. For the P1
                // calculation type this value is replaced by 0 further down.
                _sizingParameters.P1 = Convert.ToDouble(pnlServiceCondition.Controls["txtInletPressure" + inttxtno.ToString()].Text);
                // Outlet pressure and pressure drop are optional. Blank boxes keep the values from
                // an earlier call.
                if (pnlServiceCondition.Controls["txtOutletPressure" + inttxtno.ToString()].Text.Trim() != "")
                {
                    // For the P2 calculation type this value is replaced by 0 further down.
                    _sizingParameters.P2 = Convert.ToDouble(pnlServiceCondition.Controls["txtOutletPressure" + inttxtno.ToString()].Text);
                }
                if (pnlServiceCondition.Controls["txtPressureDrop" + inttxtno.ToString()].Text.Trim() != "")
                {
                    _sizingParameters.DeltaP = Convert.ToDouble(pnlServiceCondition.Controls["txtPressureDrop" + inttxtno.ToString()].Text);
                }

                string strInletSize;
                string strOutletSize;
                // The "other" pipe size maps to 0. The size is then taken from the OD and
                // wall-thickness boxes read below.
                if (cboPipeInSize.Text.ToUpper() == clsGlobalVariables.G_sOtherDesc.ToUpper())
                {
                    strInletSize = "0";
                }
                else
                {
                    // ChangeSizeFormate turns the pipe size text into the string parsed below. If
                    // it returns an empty string, the stored pipe size is left unchanged.
                    strInletSize = ChangeSizeFormate(cboPipeInSize.Text);
                }

                if (cboPipeOutSize.Text.ToUpper() == clsGlobalVariables.G_sOtherDesc.ToUpper())
                {
                    strOutletSize = "0";
                }
                else
                {
                    strOutletSize = ChangeSizeFormate(cboPipeOutSize.Text);
                }
                // Velocity is in m/s only for the metric size unit. Every other choice gives ft/s.
                if (cboSizeUOM.Text.Equals(clsGlobalVariables.objclsGlobalVariables.G_strMetric))
                {
                    _sizingDataFromUserInput.velocityUnit = "m/s";
                }
                else
                {
                    _sizingDataFromUserInput.velocityUnit = "ft/s";
                }
                // Non-two-phase fluids pass density as molecular weight, "MW". Two-phase fluids
                // take the unit from the gas density combo.
                if (cboFluidType.Text != "Two-Phase")
                {
                    _sizingDataFromUserInput.densityUnit = "MW";
                }
                else if (cboFluidType.Text == "Two-Phase")
                {
                    // SelectedValue.ToString() throws if the gas density combo has no selection.
                    _sizingDataFromUserInput.densityUnit = cboGasDensity.SelectedValue.ToString();
                }
                // Sizes are parsed only when text is present. The "other" size string "0" is
                // therefore stored as 0, while an empty result keeps the previous size.
                if (strInletSize != "")
                {
                    _sizingDataFromUserInput.inletPipeSize = Convert.ToDouble(strInletSize);
                }
                if (strOutletSize != "")
                {
                    _sizingDataFromUserInput.outletPipeSize = Convert.ToDouble(strOutletSize);
                }
                // Pipe size and schedule IDs, and the OD and wall thickness below, are each copied
                // only when present. A blank box or null selection keeps the earlier value rather
                // than clearing it.
                if (cboPipeInSize.SelectedValue != null)
                {
                    _sizingDataFromUserInput.inletPipeSizeId = Convert.ToDouble(cboPipeInSize.SelectedValue);
                }
                if (cboPipeOutSize.SelectedValue != null)
                {
                    _sizingDataFromUserInput.outletPipeSizeId = Convert.ToDouble(cboPipeOutSize.SelectedValue);
                }
                if (txtPipeInOD.Text != "")
                {
                    _sizingDataFromUserInput.inletPipeOD = Convert.ToDouble(txtPipeInOD.Text);
                }
                if (txtPipeOutOD.Text != "")
                {
                    _sizingDataFromUserInput.outletPipeOD = Convert.ToDouble(txtPipeOutOD.Text);
                }
                if (txtPipeInWall.Text != "")
                {
                    _sizingDataFromUserInput.inletPipeWallThickness = Convert.ToDouble(txtPipeInWall.Text);
                }
                if (txtPipeOutWall.Text != "")
                {
                    _sizingDataFromUserInput.outletPipeWallThickness = Convert.ToDouble(txtPipeOutWall.Text);
                }
                if (cboPipeInSch.SelectedValue != null)
                {
                    _sizingDataFromUserInput.inletPipeScheduleId = Convert.ToDouble(cboPipeInSch.SelectedValue);
                }
                if (cboPipeOutSch.SelectedValue != null)
                {
                    _sizingDataFromUserInput.outletPipeScheduleId = Convert.ToDouble(cboPipeOutSch.SelectedValue);
                }
                // The temperature is used only when isTempFlg is set. Otherwise T1 is sent as 0.
                string temp1 = getTempfromText(pnlServiceCondition.Controls["txtTemperature" + inttxtno.ToString()].Text);
                if (isTempFlg)
                {
                    // If getTempfromText returns text that is not a number, this conversion
                    // throws.
                    _sizingParameters.T1 = Convert.ToDouble(temp1);
                }
                else
                {
                    _sizingParameters.T1 = 0;
                }
                // Read again here, before the branches below that may rewrite cboCalculationType's
                // Text or SelectedIndex. This field keeps the text as it was at this point.
                _sizingDataFromUserInput.calculationType = cboCalculationType.Text;
                // clsGetObjectsClass supplies the database helper used for the flow-type lookup.
                clsGetObjectsClass objlcl = new clsGetObjectsClass();
                // The flow unit's category decides mass against volume. Liquid, gas or steam, and
                // two-phase are each looked up under their own group, and two-phase uses the
                // total-flow unit.
                Sizing_GetDataFromDatabase objSiyingDatabase = objlcl.clsGetLiquidDataFromDatabase_Instance();
                // The fluid type tested here is the stored one, after the Water to Liquid mapping,
                // so a Water selection takes the LIQUIDFLOW group. These comparisons are
                // case-sensitive, and a fluid type matching none of them leaves flowType as it
                // was.
                if (_sizingDataFromUserInput.fluidType == "Liquid")
                {
                    _sizingDataFromDatabase.flowType = objSiyingDatabase.GetFlowType_FromDatabase(cboFlowRateUnit.SelectedValue.ToString(), "LIQUIDFLOW");
                }
                else if ((_sizingDataFromUserInput.fluidType == "Gas") || (_sizingDataFromUserInput.fluidType == "Steam"))
                {
                    _sizingDataFromDatabase.flowType = objSiyingDatabase.GetFlowType_FromDatabase(cboFlowRateUnit.SelectedValue.ToString(), "GASFLOW");
                }
                else if (_sizingDataFromUserInput.fluidType == "Two-Phase")
                {

                    // Two-phase looks the flow type up under the STEAMFLOW group using the
                    // total-flow unit, not the flow-rate unit.
                    _sizingDataFromDatabase.flowType = objSiyingDatabase.GetFlowType_FromDatabase(cboTotalFlowRateUOM.SelectedValue.ToString(), "STEAMFLOW");
                }
                // Only the Cv index fills the two-phase flows. With any other calculation type,
                // FlowWtotal and FlowWgas keep their earlier values.
                if (cboFluidType.Text == "Two-Phase")
                {
                    // "Mass" is compared as exact text, so any other flow type string falls to the
                    // non-mass branch.
                    if (cboCalculationType.SelectedIndex == Convert.ToInt16(e_CalculationTypeIndex.Cv) & _sizingDataFromDatabase.flowType == "Mass")
                    {
                        _sizingParameters.FlowWtotal = Convert.ToDouble(pnlServiceCondition.Controls["txtTotalFlowrate" + inttxtno.ToString()].Text);
                        // FlowWgas starts as the row's flow value and is then turned into the gas
                        // share of the total.
                        _sizingParameters.FlowWgas = Convert.ToDouble(pnlServiceCondition.Controls["txtFlowrate" + inttxtno.ToString()].Text);
                        // When the flow unit is "%", the row's flow is a share of the total mass
                        // flow. For example, a total of 1000 at 25 % gives 250 gas. If the entered
                        // share is liquid, gas is the rest: 1000 - 250 = 750.
                        if (cboFlowRateUnit.Text == "%")
                        {
                            _sizingParameters.FlowWgas = (_sizingParameters.FlowWtotal * _sizingParameters.FlowWgas) / 100;
                            if (cboFlowRateType.Text == "Liquid")
                            {
                                _sizingParameters.FlowWgas = _sizingParameters.FlowWtotal - _sizingParameters.FlowWgas;
                            }
                        }
                        else if (cboFlowRateType.Text == "Liquid")
                        {
                            // With an absolute unit and a liquid entry, gas is total minus liquid:
                            // a total of 1000 with 300 entered as liquid gives 700 gas.
                            _sizingParameters.FlowWgas = _sizingParameters.FlowWtotal - _sizingParameters.FlowWgas;
                        }

                    }
                    else if (cboCalculationType.SelectedIndex == Convert.ToInt16(e_CalculationTypeIndex.Cv) & _sizingDataFromDatabase.flowType != "Mass")
                    {

                        _sizingParameters.FlowWtotal = Convert.ToDouble(pnlServiceCondition.Controls["txtTotalFlowrate" + inttxtno.ToString()].Text);
                        // Non-mass two-phase flows are taken as entered, with no percentage or
                        // liquid conversion. The key txtFlowRate still finds the txtFlowrate box,
                        // because the WinForms Controls string indexer ignores case.
                        _sizingParameters.FlowWgas = Convert.ToDouble(pnlServiceCondition.Controls["txtFlowRate" + inttxtno.ToString()].Text);
                    }
                }
                else
                {
                    if (cboCalculationType.SelectedIndex == Convert.ToInt16(e_CalculationTypeIndex.Cv) & _sizingDataFromDatabase.flowType == "Mass")
                    {
                        // Mass flow goes in W and Q is cleared, so only one of them carries the
                        // row's flow.
                        _sizingParameters.W = Convert.ToDouble(pnlServiceCondition.Controls["txtFlowRate" + inttxtno.ToString()].Text);
                        _sizingParameters.Q = 0;
                    }
                    else if ((cboCalculationType.Text == "Cv") & _sizingDataFromDatabase.flowType != "Mass")
                    {
                        // Non-mass flow is sent as volume in Q, with W cleared.
                        _sizingParameters.W = 0;
                        _sizingParameters.Q = Convert.ToDouble(pnlServiceCondition.Controls["txtFlowRate" + inttxtno.ToString()].Text);
                    }
                    else if (cboCalculationType.SelectedIndex == Convert.ToInt16(e_CalculationTypeIndex.Flow))
                    {
                        // For the Flow calculation the flow is the unknown. Both Q and W are
                        // cleared, and the row's flow box is taken as the Cv.
                        _sizingParameters.W = 0;
                        _sizingParameters.Q = 0;
                        cboCalculationType.Text = "Flow";
                        _sizingParameters.Cv = Convert.ToDouble(pnlServiceCondition.Controls["txtFlowRate" + inttxtno.ToString()].Text);
                    }
                    else if (cboCalculationType.SelectedIndex == Convert.ToInt16(e_CalculationTypeIndex.P1) & _sizingDataFromDatabase.flowType == "Mass")
                    {
                        _sizingParameters.W = Convert.ToDouble(pnlServiceCondition.Controls["txtFlowRate" + inttxtno.ToString()].Text);
                        _sizingParameters.Q = 0;
                        // Writing to cboCalculationType (SelectedIndex or Text) inside these
                        // branches can raise the combo's change events while the inputs are being
                        // filled.
                        cboCalculationType.SelectedIndex = Convert.ToInt16(e_CalculationTypeIndex.P1);
                        // For P1 the inlet pressure is the unknown, so P1 is cleared and the
                        // number in the inlet pressure box is taken as the Cv instead.
                        _sizingParameters.P1 = 0;
                        _sizingParameters.Cv = Convert.ToDouble(pnlServiceCondition.Controls["txtInletPressure" + inttxtno.ToString()].Text);
                    }
                    else if (cboCalculationType.SelectedIndex == Convert.ToInt16(e_CalculationTypeIndex.P1) & _sizingDataFromDatabase.flowType != "Mass")
                    {
                        _sizingParameters.W = 0;
                        _sizingParameters.Q = Convert.ToDouble(pnlServiceCondition.Controls["txtFlowRate" + inttxtno.ToString()].Text);
                        cboCalculationType.Text = "P1";
                        _sizingParameters.P1 = 0;
                        _sizingParameters.Cv = Convert.ToDouble(pnlServiceCondition.Controls["txtInletPressure" + inttxtno.ToString()].Text);
                    }
                    else if (cboCalculationType.SelectedIndex == Convert.ToInt16(e_CalculationTypeIndex.P2) & _sizingDataFromDatabase.flowType == "Mass")
                    {
                        _sizingParameters.W = Convert.ToDouble(pnlServiceCondition.Controls["txtFlowRate" + inttxtno.ToString()].Text);
                        _sizingParameters.Q = 0;
                        cboCalculationType.Text = "P2";
                        // For P2 the outlet pressure is the unknown, so P2 is cleared and the
                        // outlet pressure box supplies the Cv. On this path that box has no blank
                        // check, so an empty box throws.
                        _sizingParameters.P2 = 0;
                        _sizingParameters.Cv = Convert.ToDouble(pnlServiceCondition.Controls["txtOutletPressure" + inttxtno.ToString()].Text);
                    }
                    else if (cboCalculationType.SelectedIndex == Convert.ToInt16(e_CalculationTypeIndex.P2) & _sizingDataFromDatabase.flowType != "Mass")
                    {
                        _sizingParameters.W = 0;
                        _sizingParameters.Q = Convert.ToDouble(pnlServiceCondition.Controls["txtFlowRate" + inttxtno.ToString()].Text);
                        cboCalculationType.SelectedIndex = Convert.ToInt16(e_CalculationTypeIndex.P2);
                        _sizingParameters.P2 = 0;
                        _sizingParameters.Cv = Convert.ToDouble(pnlServiceCondition.Controls["txtOutletPressure" + inttxtno.ToString()].Text);
                    }
                }

                // Calculation type IDs follow the combo index: 0 is Cv, 1 is Flow, 2 is P1 and 3
                // is P2. Any other index leaves the ID unchanged.
                switch (cboCalculationType.SelectedIndex)
                {

                    case 0:
                        // The ID is read from SelectedIndex after any rewrite above, so it follows
                        // the combo's final state.
                        _sizingDataFromUserInput.calculationTypeID = (double)e_CalculationType.Cv;
                        break;
                    case 1:
                        _sizingDataFromUserInput.calculationTypeID = (double)e_CalculationType.Flow;
                        break;
                    case 2:
                        _sizingDataFromUserInput.calculationTypeID = (double)e_CalculationType.P1;
                        break;
                    case 3:
                        _sizingDataFromUserInput.calculationTypeID = (double)e_CalculationType.P2;
                        break;
                }

                // The row number doubles as the case name: Max, Normal, Min, Other, Shut-off. Any
                // other number leaves the name unchanged.
                switch (inttxtno)
                {
                    case 1:
                        _sizingDataFromUserInput.ServiceCondName = txtMax.Text;
                        break;
                    case 2:
                        _sizingDataFromUserInput.ServiceCondName = txtNormal.Text;
                        break;
                    case 3:
                        _sizingDataFromUserInput.ServiceCondName = txtMin.Text;
                        break;
                    case 4:
                        _sizingDataFromUserInput.ServiceCondName = txtOther.Text;
                        break;
                    case 5:
                        _sizingDataFromUserInput.ServiceCondName = txtShutOff.Text;
                        break;
                }
                // Diverting-flow and leakage modes are cleared on every fill, so a normal sizing
                // never inherits them.
                _sizingParameters.isCalculateFlowforDiverting = false;
                _sizingParameters.IsForLeakage = false;
                // The Excel flag is passed as 1 or 0, not as a bool.
                if (chkExcel.Checked == true)
                {
                    _sizingDataFromUserInput.isExcel = 1;
                }
                else
                {
                    _sizingDataFromUserInput.isExcel = 0;
                }
            }
            catch (Exception Ex)
            {
                // Rethrowing here leaves the sizing objects partly filled, up to the step that
                // failed.
                throw Ex;
            }
        }
    }
    #endregion
}
