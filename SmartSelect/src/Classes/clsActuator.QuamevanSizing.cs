/*
 * Checks a pneumatic actuator against the forces a valve needs, or searches a catalogue table for
 * the first actuator strong enough, then writes the outcome to the actuator form and the line
 * item. Service pressures, minimum air and design temperature are read and converted once. Each
 * stem-diameter row from getStemDiadt then gets its own dimensions, packing values and stem-load
 * limit from helper lookups. In user-changed mode the one combination chosen in the form combos is
 * checked; otherwise rows of Act3100_SpringRng_Diapragm_Piston_Area are tried in query order. The
 * class field bIsActValid carries the result from the loops to a fallback re-check of the form's
 * combination and then to the final SaveActuatorAttributes calls.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using SmartSelect;
using MelvoLin;
using QuaroDor;

namespace SmartSelect.Classes
{
    partial class clsActuator
    {

        #region "For Latest QUAMEVAN Code 31-Jan-2011"
        /// <summary>
        /// Sizes or checks the actuator for the current line item. Service pressures become MPa g,
        /// and temperature becomes °C. Stem, seat, seal and packing forces are built up for each
        /// stem-diameter row and compared with the spring and air thrust of catalogue rows. The
        /// form is then updated and the result is saved. If actMakeId is 0 the method returns early
        /// and nothing is saved.
        /// </summary>
        public void QUAMEVANActuatorSizing(DataTable dtselection, DataTable dtActuator)
        {
            // Cleared first. Later code sets it again only when forces are converted to English
            // units, so the form knows whether its force boxes are already converted.
            clsObjectClass.objfrmActuator.IsMetricToEnglisConversionDone = false; //TR-ID- 202365 

            // Both start empty. If the line item has no PressureUOM, an empty string is passed to
            // GetGuageNewDispUnit, and whatever that returns for an empty unit decides English or
            // Metric display.
            String SpringUOM = "";
            String PressureUOm = "";
            // The selection table of the line item must have a row 0, or the indexer throws before
            // any sizing is done. Later reads use both this table and the dtselection argument, so
            // they are expected to describe the same line item.
            if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
            {
                PressureUOm = clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["PressureUOM"].ToString();
            }
            // The spring unit follows the line item's pressure unit and decides English or Metric
            // display below.
            SpringUOM = clsObjectClass.objCommon.GetGuageNewDispUnit(PressureUOm);

            // The shut-off class combo is locked and greyed every time this method runs, and
            // nothing later in the method enables it again.
            clsObjectClass.objfrmActuator.cboShutOffClass.Enabled = false;
            clsObjectClass.objfrmActuator.cboShutOffClass.EditorBackColor = System.Drawing.Color.Gainsboro;

            // The initial value is always replaced by one of the two branches below, so only the
            // test on SpringUOM decides the display system.
            string UomSystem = "ENGLISH";
            // Only psi g, psi a and Atm count as English. Every other unit, including an empty
            // one, is shown as Metric.
            if (SpringUOM == "psi g" || SpringUOM == "psi a" || SpringUOM == "Atm")
            {
                // English makes the bench set boxes show psi g unchanged and converts the force
                // boxes with ConvertStemThrust.
                UomSystem = "ENGLISH";
            }
            else
            {
                // Metric makes the bench set boxes show bar g and leaves the force boxes in N.
                UomSystem = "METRIC";
            }
            // One converter instance serves every pressure, temperature and bench set conversion
            // in this method.
            QuaroDor.clsUnitsConversion lclsUnitsConversion = new QuaroDor.clsGetObjectsClass().clsUnitsConversion_Instance();

            #region variables
            // All working values start at 0 and live for the whole call. A value set for one stem
            // row or catalogue row stays in place for the next one, and for the fallback, unless a
            // branch overwrites it.
            double MaxP1 = 0;
            // Largest outlet pressure in MPa g. It feeds the pressure-drop term and the unbalance
            // force for trims 117 and 118 with direction 111. Example: MaxP1 2 and MaxP2 0.5 give
            // a half drop of 0.75 in the pressure-drop term.
            double MaxP2 = 0;
            // Shut-off pressure in MPa g. It multiplies the unbalance areas for trims 115 to 119
            // with direction 110 and for trims 115 and 116 with direction 111, but not for the
            // other direction-111 cases.
            double dblShutOffPressure = 0;
            // Minimum air supply in MPa g, set once from the actuator row. Every air term of the
            // thrust is multiplied by it, so a 0 leaves only the spring terms, and in double
            // acting it makes all thrust 0.
            double dblDPact = 0;
            // Stem diameter from the Stem_Dia_mm column of the current stem row.
            double dblAs = 0;
            // Stem area, π/4 times the stem diameter squared. It is taken off the seat area for
            // trims 115 and 116 with direction 111, and it times MaxP1 gives the force added to
            // every FMin.
            double dblAsdn_low_effective = 0;
            // Seal diameter from getSealDia. It enters the unbalance areas of trims 117 to 119 and
            // the pressure-drop product.
            double dblAc = 0;
            // Value from getLsealDia. It is used only as a factor of the pressure-drop product.
            double dblAb = 0;
            // Upper limit on Fact_Down in every pass rule. A value of 0 fails any row whose down
            // thrust is above 0.
            double dblDek_max = 0;
            // Holds the getFpsDia result. Its only use is as the first term of the pilot load for
            // trim 119.
            double lngActStemDiameter = 0;
            // Actuator efficiency factor. It multiplies every thrust term, so a 0 makes every
            // thrust 0.
            double dblAAeff = 0;
            // Value from getμsealDia. It is used only as a factor of the pressure-drop product.
            double dblAmu = 0;
            // Seat diameter. It feeds the seat area, the shut-off factor lookup, the seat loading
            // and every unbalance formula.
            double dblAu = 0;
            // Seat area computed from dblAu. It is separate from the piston areas read from the
            // catalogue, which are locals named dblPistonAreaAab.
            double dblAab = 0;
            // Pilot seat diameter. It is used only in the trim 119 pilot load.
            double dblAu1 = 0;
            // Shut-off factor from getfss. Multiplied by the seat circumference, it gives the seat
            // loading.
            double dblKF = 0;
            // Packing height factor from getHpkg for this stem diameter and packing.
            double dblHpkg = 0;
            // Packing friction factor from getfpkg for this stem diameter and packing.
            double dblfpkg = 0;
            // Packing force. It is added to all three required forces in every trim case.
            double dblApres = 0;
            // Required stroke length. It limits the catalogue search to rows whose ActStroke is at
            // least this value.
            double StrokeMM = 0;
            // Neither string changes in the method. They are only used as the two ActIsValid
            // values saved at the end.
            string dblRatedCv = "1";
            string dblRatedCv1 = "2";
            string strSQL = "";

            // Replaced by the getStemDiadt result before it is used.
            DataTable dtActTesting = new DataTable();

            // Read from cboActuatorType. The values 27 and 28 choose the double acting formulas,
            // while 24, 26 and, for make 2, 25 choose the spring return ones.
            int actuatorTypeId = 0;
            // Read from cboActMake. A 0 makes the method return before anything is saved. Makes 1
            // and 2 each build their own catalogue queries.
            int actMakeId = 0;
            // Read from cboFailPosition. Spring return formulas exist only for 1 and 2.
            int failposId = 0;
            int actstrokeId = 0;
            // Holds a stroke ID, not a length. StrokeMM receives the length in mm below.
            int dblStroke = 0;
            int dblduty = 0;
            // Holds the FlowDirect ID. The force cases test it only for 110 and 111.
            int dblP_Closing = 0;
            // Holds the TrimType ID. The force cases test it only for 115 to 119.
            int dblTrimType = 0;
            // Set to 1 when the double acting thrust formulas ran. It then switches on the double
            // acting pass rule.
            int intDoubleActing = 0;
            // Set to 1 when a spring return thrust formula ran. It then switches on the spring
            // return pass rule.
            int intSpringReturn = 0;
            int actsize = 0;

            // Signed. Depending on the trim and flow direction it is added to or taken from the
            // required forces, so a negative value reverses its effect. Any trim and direction
            // outside the listed cases leaves it at its previous value, which is 0 on the first
            // pass.
            double dblUnbalanceForce = 0;
            // Unbalance area for the trims 117 to 119 formulas. For trims 115 and 116 the seat or
            // net area is used directly and this stays unchanged.
            double dblUnbalanceArea = 0;
            // Seal pressure-drop force. It is added to the required forces of trims 117, 118 and
            // 119 only.
            double dblPressureDrop = 0;
            // Seat loading, π times the seat diameter times the shut-off factor. It is added to
            // every FClose.
            double dblDMaxgmotr = 0;
            // Pilot load. It is set only for trim 119 and added only to that trim's FClose.
            double dblPilotLoad = 0;
            // Up and down thrust the actuator gives, plus for spring return the minimum thrust.
            // For double acting Fact_Min is never set, so it stays 0 in its form box.
            double dblFact_Up = 0;
            double dblFact_Down = 0;
            double dblFact_Min = 0;
            // Stem area times MaxP1. It is part of every FMin.
            double dblActuatorDifferentialPistonPressureForce = 0;
            // Required opening, closing and minimum forces, scaled by the safety factor before
            // they are compared with the thrusts.
            double dblFOpen = 0;
            double dblFClose = 0;
            double dblFMin = 0;
            // Initial and final spring pressures from the catalogue row. They are used unconverted
            // next to dblDPact, so the columns must hold MPa g.
            double dblkspr_ini_mPa_g = 0;
            double dblkspr_fnl_mPa_g = 0;
            // Catalogue thrust at 4 bar. It is only displayed and takes no part in any pass rule.
            double dblMaxThrust = 0;
            // Read inside the stem loop. If that loop has no rows this stays 0, and the fallback
            // then skips the safety scaling.
            double dblSafetyFactor = 0;

            double[] MainArray = new double[5];
            // Collects one unbalance force per service case for trim 119 with direction 111. It is
            // rebuilt from empty each time that case runs.
            System.Collections.ArrayList MaxArr = new System.Collections.ArrayList();

            // Stays 0 when MaxDesignTemp is blank, and that 0 in the MaxTempUom unit is still
            // passed through the temperature conversion.
            double dblMaxDesignTemp = 0;
            #endregion

            #region Actuator Minimum Air Supply
            // All service pressures share the inlet pressure unit. Each one is taken to bar a
            // first and then to MPa g, so all forces work in N with mm dimensions.
            string sCCPressureUOM = clsAttributeInfo.dsLineItem.Tables[sServiceCondition].Rows[0]["InletPressUOM"].ToString();

            // The maximum inlet and outlet pressures over the service cases feed the packing,
            // pressure-drop and stem pressure forces.
            double dblMAXMINP1 = MaxP1FromServicecondition();
            // The maximum inlet value is converted as if it is in InletPressUOM, so all service
            // pressures of the line item must use that one unit.
            MaxP1 = lclsUnitsConversion.convertPressureToBarA(dblMAXMINP1, sCCPressureUOM);
            // The result is in MPa g, which is N/mm², so multiplying it by areas in mm² gives
            // forces in N.
            MaxP1 = lclsUnitsConversion.convertPressureFromBarA_Absolute(MaxP1, "MPa g");

            // The maximum outlet value takes the same two-step conversion as the inlet maximum.
            double dblMAXMINP2 = MaxP2FromServicecondition();
            MaxP2 = lclsUnitsConversion.convertPressureToBarA(dblMAXMINP2, sCCPressureUOM);
            MaxP2 = lclsUnitsConversion.convertPressureFromBarA_Absolute(MaxP2, "MPa g");

            // A blank shut-off pressure counts as 0, which makes the unbalance force 0 for cases
            // that use it.
            dblShutOffPressure = Convert.ToDouble(dtselection.Rows[0]["ShutOffPressure"].ToString() == "" ? "0" : dtselection.Rows[0]["ShutOffPressure"].ToString());
            // The shut-off pressure comes from the selection row but is converted with the inlet
            // unit of the service conditions, so both must be given in the same unit.
            dblShutOffPressure = lclsUnitsConversion.convertPressureToBarA(dblShutOffPressure, sCCPressureUOM);
            dblShutOffPressure = lclsUnitsConversion.convertPressureFromBarA_Absolute(dblShutOffPressure, "MPa g");

            string Temp_uom = dtselection.Rows[0]["MaxTempUom"].ToString();
            dblMaxDesignTemp = Convert.ToDouble(dtselection.Rows[0]["MaxDesignTemp"].ToString() == "" ? "0" : dtselection.Rows[0]["MaxDesignTemp"].ToString());
            // Design temperature in °C limits the maximum stem load returned by getmax_Stem_Load.
            dblMaxDesignTemp = lclsUnitsConversion.ConvertTemperature(dblMaxDesignTemp, Temp_uom, "°C");

            // An empty actuator table skips this block and leaves dblDPact at 0.
            if (dtActuator.Rows.Count > 0)
            {
                // When the actuator unit is bar g, minimum air is first rounded to a whole psi g
                // and then taken to MPa g. A rounded 0 leaves dblDPact at 0, so all air thrust
                // becomes 0.
                if (dtActuator.Rows[0]["PressureUOM"].ToString() == "bar g")
                {

                    // Example: MinAir 4.2 bar g is about 60.9 psi g, which rounds to 61 before it
                    // is taken on to MPa g. The test on "bar g" is an exact string match, so any
                    // other spelling takes the unrounded branch.
                    double dblmin = Math.Round(lclsUnitsConversion.ConvertPressureToPSIG(Convert.ToDouble(dtActuator.Rows[0]["MinAir"].ToString() == "" ? "0" : dtActuator.Rows[0]["MinAir"].ToString()), dtActuator.Rows[0]["PressureUOM"].ToString()), 0);

                    if (dblmin != 0)
                    {
                        // This path converts with convertPressureFromBarA, whereas the service
                        // pressures use the _Absolute variant.
                        dblDPact = lclsUnitsConversion.convertPressureToBarA(dblmin, "psi g");
                        dblDPact = lclsUnitsConversion.convertPressureFromBarA(dblDPact, "MPa g");
                    }
                }
                else
                {
                    // For any other unit, minimum air is converted directly with no rounding.
                    dblDPact = lclsUnitsConversion.convertPressureToBarA(Convert.ToDouble(dtActuator.Rows[0]["MinAir"].ToString() == "" ? "0" : dtActuator.Rows[0]["MinAir"].ToString()), dtActuator.Rows[0]["PressureUOM"].ToString());
                    // Blank MinAir becomes 0, which gives an air pressure of 0 in whatever this
                    // conversion returns for 0 in that unit.
                    dblDPact = lclsUnitsConversion.convertPressureFromBarA(dblDPact, "MPa g");
                }
            }
            #endregion

            #region Ratedcv
            // The RatedCV ID is also passed to getStemDiadt, getSealDia and getSeatDia as a lookup
            // key, so it changes the stem rows and the seat and seal diameters. A blank ID becomes
            // 0.
            dblduty = Convert.ToInt32(dtselection.Rows[0]["RatedCV"].ToString() == "" ? "0" : dtselection.Rows[0]["RatedCV"].ToString());

            // RatedCV 583 means a custom Cv is entered on the selection row. Any other ID is
            // looked up in RatedCv_Ref.
            if (dblduty == 583)
            {
                // The custom value is read from the line item's SELECTION table, not from
                // dtselection.
                if (clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["CustomRatedCv"].ToString() != "")
                {
                    Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["CustomRatedCv"].ToString());
                }
            }
            else
            {
                // The ID is an int, so its text has no decimal separator and the SQL text does not
                // depend on culture.
                strSQL = "Select RatedCV From RatedCv_Ref where RatedCVID =" + dblduty.ToString();
                Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
            }
            #endregion

            #region Other IV


            // Each combo gives 0 when nothing is selected. A SelectedValue that is not an integer
            // makes Convert.ToInt32 throw.
            actuatorTypeId = Convert.ToInt32(clsObjectClass.objfrmActuator.cboActuatorType.SelectedValue == null ? "0" : clsObjectClass.objfrmActuator.cboActuatorType.SelectedValue.ToString());
            actMakeId = Convert.ToInt32(clsObjectClass.objfrmActuator.cboActMake.SelectedValue == null ? "0" : clsObjectClass.objfrmActuator.cboActMake.SelectedValue.ToString());
            failposId = Convert.ToInt32(clsObjectClass.objfrmActuator.cboFailPosition.SelectedValue == null ? "0" : clsObjectClass.objfrmActuator.cboFailPosition.SelectedValue.ToString());
            actstrokeId = Convert.ToInt32(clsObjectClass.objfrmActuator.cboActStroke.SelectedValue == null ? "0" : clsObjectClass.objfrmActuator.cboActStroke.SelectedValue.ToString());
            // Blank stroke, flow direction and trim IDs become 0. A 0 trim type or direction
            // matches no force case, so the forces keep their earlier values.
            dblStroke = Convert.ToInt32(dtselection.Rows[0]["Stroke"].ToString() == "" ? "0" : dtselection.Rows[0]["Stroke"].ToString());
            dblP_Closing = Convert.ToInt32(dtselection.Rows[0]["FlowDirect"].ToString() == "" ? "0" : dtselection.Rows[0]["FlowDirect"].ToString());
            dblTrimType = Convert.ToInt32(dtselection.Rows[0]["TrimType"].ToString() == "" ? "0" : dtselection.Rows[0]["TrimType"].ToString());
            // Rows[0] is read here, so dtActuator must have at least one row even though the block
            // above checks Count.
            actsize = Convert.ToInt32(dtActuator.Rows[0]["ActSize"].ToString() == "" ? "0" : dtActuator.Rows[0]["ActSize"].ToString());

            // Stroke ID 138 means a custom stroke in mm is taken from CustomStroke, and a blank
            // value throws. Any other ID is looked up in Stroke_Ref.
            if (dblStroke == 138)
            {
                StrokeMM = Convert.ToDouble(dtselection.Rows[0]["CustomStroke"].ToString());
            }
            else
            {
                // The returned text is parsed with the current culture. The resulting length
                // filters the catalogue in search mode with ActStroke >= StrokeMM.
                strSQL = "Select StrokeMM From Stroke_Ref where StrokeID =" + dblStroke.ToString();
                StrokeMM = Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
            }
            #endregion

            // Each returned row gives one stem diameter to try. Seat, seal and packing values
            // below depend only on the selection row, so they are the same on every pass.
            dtActTesting = getStemDiadt(Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ValveSize"].ToString()),Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["TrimType"].ToString()),Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["CageType"].ToString()),Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["TrimChar"].ToString()),dblduty,Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["Rating"].ToString()));
            // bIsActValid is cleared before the search. The outer loop stops as soon as any stem
            // row has produced a passing actuator.
            bIsActValid = false;

            // bIsActValid is a class field, so its value after this loop decides whether the
            // fallback runs and which ActIsValid value is saved. With no stem rows the body never
            // runs, and every dimension, factor and load stays 0 for the fallback.
            for (int p = 0; p < dtActTesting.Rows.Count; p++)
            {
                // Checked at the top of each pass, so a pass that found a valid actuator ends the
                // search before the next stem row overwrites the form.
                if (bIsActValid == true)
                {
                    break;
                }
                #region Stem Dia
                // A blank stem diameter keeps the diameter from the previous row, or 0 on the
                // first row.
                if (Convert.ToString(dtActTesting.Rows[p]["Stem_Dia_mm"]) != string.Empty)
                {
                    // Each stem row gives a new stem diameter, and with it a new stem area,
                    // packing force, stem-load limit and unbalance area, so the forces differ from
                    // row to row.
                    dblAs = Convert.ToDouble(dtActTesting.Rows[p]["Stem_Dia_mm"].ToString());
                }
                #endregion

                #region Seal Dia
                  // The seal diameter uses the same six selection keys as getStemDiadt. None of
                  // them change inside the loop, so every pass gets the same value. A blank key
                  // makes Convert.ToInt32 throw.
                  dblAc= getSealDia(Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ValveSize"].ToString()),Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["TrimType"].ToString()),Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["CageType"].ToString()),Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["TrimChar"].ToString()),dblduty,Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["Rating"].ToString()));
                #endregion

                #region dblAu
                // A 0 seat diameter removes the seat area, seat loading and seat terms of every
                // unbalance formula, leaving mostly stem and packing forces.
                dblAu = getSeatDia(Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ValveSize"].ToString()), Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["TrimType"].ToString()), Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["CageType"].ToString()), Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["TrimChar"].ToString()), dblduty, Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["Rating"].ToString()));
                #endregion

                #region dblphi
                // Only size, trim and cage are passed. The value matters only for trim 119,
                // through the pilot load.
                dblAu1 = getPilotSeatDia(Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ValveSize"].ToString()), Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["TrimType"].ToString()), Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["CageType"].ToString()));
                #endregion

                #region Guide Dia
                // Size, trim, cage and rating are passed. The result is added directly to the
                // pilot load of trim 119.
                lngActStemDiameter = getFpsDia(Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ValveSize"].ToString()), Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["TrimType"].ToString()), Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["CageType"].ToString()), Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["Rating"].ToString()));
                #endregion

                #region Lseal Dia

                // This value is one factor of the pressure-drop product, so a 0 here makes that
                // whole term 0.
                dblAb = getLsealDia(Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ValveSize"].ToString()), Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["TrimType"].ToString()), Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["Rating"].ToString()));
                #endregion

                #region Mu Seal Dia
                // This is also a factor of the pressure-drop product. For trims 115 and 116 that
                // product is never added to any force.
                dblAmu = getμsealDia(Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ValveSize"].ToString()), Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["TrimType"].ToString()));
                #endregion

                #region dblKf
                // The shut-off factor depends on the shut-off class, the trim and the seat
                // diameter.
                dblKF = getfss(Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ShutOff"].ToString()), Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["TrimType"].ToString()), dblAu);
                #endregion

                // The maximum stem load depends on the stem diameter of this row and on the design
                // temperature. It is the upper limit on down thrust in every check.
                dblDek_max = getmax_Stem_Load(Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ValveSize"].ToString()), Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["TrimType"].ToString()), Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["StemMaterial"].ToString()), dblAs, dblMaxDesignTemp);

                #region Hpkg
                // Both packing factors take this row's stem diameter, so the packing force changes
                // with each stem row even though the packing ID does not.
                dblHpkg = getHpkg(dblAs, Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["Packing"].ToString()));
                #endregion

                #region Fpkg
                // The friction factor is keyed on the same stem diameter and packing ID as the
                // height factor.
                dblfpkg = getfpkg(dblAs, Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["Packing"].ToString()));
                #endregion

                #region dblAAeff
                // The efficiency depends only on the actuator type, so it is the same on every
                // pass. A 0 makes every thrust 0, and every required force above 0 then fails.
                dblAAeff = getAct_Efficiency_Factor(actuatorTypeId);
                #endregion

                // π/4·d² turns the stem diameter into the stem area. Example: As 20 gives about
                // 314.16.
                dblAsdn_low_effective = 0.7853981633974483 * Math.Pow(dblAs, 2);
                // Seat area from seat diameter. Example: Au 50 gives about 1963.5.
                dblAab = 0.7853981633974483 * Math.Pow((dblAu), 2);

                // Packing force uses stem diameter, packing height factor, maximum inlet pressure
                // and the packing friction factor. With P1 in MPa (N/mm²) and diameters in mm, the
                // force comes out in N.
                dblApres = (dblAs * dblHpkg) * MaxP1 * dblfpkg;

                // A blank or zero safety factor in the actuator row means 1.3.
                dblSafetyFactor = Convert.ToDouble(dtActuator.Rows[0]["SafetyFactor"].ToString() == "" ? "0" : dtActuator.Rows[0]["SafetyFactor"].ToString());
                // A negative value is kept as it is and flips the sign of every required force.
                // The same actuator row is read on every pass, so the result does not change
                // between stem rows.
                if (dblSafetyFactor == 0)
                {
                    dblSafetyFactor = 1.3;
                }

                // There are two modes. When the user has changed size, spring or stroke on the
                // form, only that one catalogue combination is checked. Otherwise every catalogue
                // row with enough stroke is tried in order until one passes.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActSizeSpringStrokeValueChanged)
                {
                    int intCboValue;
                    // Convert.ToInt32 on a non-integer stroke value, such as decimal text, throws
                    // here before the query is built.
                    intCboValue = Convert.ToInt32(clsObjectClass.objfrmActuator.cboActStroke.SelectedValue == null ? "0" : clsObjectClass.objfrmActuator.cboActStroke.SelectedValue);
                    // With no make selected, the method returns before anything is saved.
                    if (actMakeId == 0)
                    {
                        // Returning here skips the fallback and the final saves. ActIsValid,
                        // Astem, ActAs and ActAu keep whatever was saved before, and the form
                        // keeps its values apart from the shut-off combo and the conversion flag
                        // set at the start.
                        return;
                    }
                    // Make 1 picks the row by size and spring number. Make 2 picks it by span and
                    // model instead.
                    if (actMakeId == 1)
                    {
                        // Rows with ActFailPositionId -1 match every fail position. ActStroke is
                        // compared with the stroke combo's value, not with StrokeMM.
                        strSQL = "Select *  From Act3100_SpringRng_Diapragm_Piston_Area where ActuatorMakeId = " + actMakeId.ToString() + " AND ActTypeId = " + actuatorTypeId.ToString() + " AND (ActFailPositionId = " + failposId.ToString() + "OR ActFailPositionId =-1)  AND ActStroke = " + intCboValue.ToString() + "  AND ActSizeID =" + Convert.ToInt32(clsObjectClass.objfrmActuator.cboActSize.SelectedValue == null ? "0" : clsObjectClass.objfrmActuator.cboActSize.SelectedValue) + " AND ActSpringNoId =" + Convert.ToInt32(clsObjectClass.objfrmActuator.cboSpringNo.SelectedValue == null ? "0" : clsObjectClass.objfrmActuator.cboSpringNo.SelectedValue) + "";
                    }
                    else if (actMakeId == 2)
                    {
                        // InvariantCulture keeps a decimal point in the span literal under any
                        // regional setting, so the SQL text parses.
                        strSQL = "Select *  From Act3100_SpringRng_Diapragm_Piston_Area where ActuatorMakeId = " + actMakeId.ToString() + " AND ActTypeId = " + actuatorTypeId.ToString() + " AND (ActFailPositionId = " + failposId.ToString() + "OR ActFailPositionId =-1)  AND ActStroke = " + intCboValue.ToString() + "  AND  Span_psig =" + Convert.ToDouble(clsObjectClass.objfrmActuator.cboAct3100Span.SelectedValue == null ? "0" : clsObjectClass.objfrmActuator.cboAct3100Span.SelectedValue).ToString(CultureInfo.InvariantCulture) + " AND  ActModelId =" + Convert.ToInt32(clsObjectClass.objfrmActuator.cboActuatorModel.SelectedValue == null ? "0" : clsObjectClass.objfrmActuator.cboActuatorModel.SelectedValue) + "";
                    }
                    // In user-changed mode only the first matching row is used, even if several
                    // match.
                    DataTable dtTemp = clsObjectClass.objCommon.FillDataTable(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                    // A combination missing from the catalogue counts as a failed check, not as a
                    // skipped one.
                    if (dtTemp.Rows.Count > 0)
                    {
                        // The area columns are read with Convert.ToInt32. They must hold
                        // whole-number text, because a value such as 12.5 throws FormatException.
                        // A blank cell counts as 0.
                        double dblPistonAreaAab = Convert.ToInt32(dtTemp.Rows[0]["Piston/Diapragm Area_Aab"].ToString() == "" ? "0" : dtTemp.Rows[0]["Piston/Diapragm Area_Aab"].ToString());
                        // Aat is the down-side area for double acting and the only area for fail
                        // position 2 spring return. Aab serves double acting up thrust and fail
                        // position 1.
                        double dblPistonAreaAat = Convert.ToInt32(dtTemp.Rows[0]["Piston/Diapragm Area (Aat)"].ToString() == "" ? "0" : dtTemp.Rows[0]["Piston/Diapragm Area (Aat)"].ToString());
                        // The spring pressures are used unconverted next to dblDPact, so the
                        // columns must hold MPa g for the thrust to come out in N.
                        dblkspr_fnl_mPa_g = Convert.ToDouble(dtTemp.Rows[0]["kspr_fnl_mPa_g"].ToString() == "" ? "0" : dtTemp.Rows[0]["kspr_fnl_mPa_g"].ToString());
                        dblkspr_ini_mPa_g = Convert.ToDouble(dtTemp.Rows[0]["kspr_ini_mPa_g"].ToString() == "" ? "0" : dtTemp.Rows[0]["kspr_ini_mPa_g"].ToString());
                        // A blank cell shows 0 in the max thrust box.
                        dblMaxThrust = Convert.ToDouble(dtTemp.Rows[0]["MaxThrust_N at 4 bar"].ToString() == "" ? "0" : dtTemp.Rows[0]["MaxThrust_N at 4 bar"].ToString());

                        // For trims 115 and 116 with direction 110, the unbalance force is the
                        // full seat area times the shut-off pressure. Example: Au 50 gives about
                        // 1963.5, and 1 MPa g gives about 1963.5 N.
                        if ((dblTrimType == 115 || dblTrimType == 116) && dblP_Closing == 110)
                        {
                            dblUnbalanceForce = dblAab * dblShutOffPressure;
                        }
                        else if ((dblTrimType == 117 || dblTrimType == 118 || dblTrimType == 119) && dblP_Closing == 110)
                        {
                            // Unbalance area for these trims at this flow direction: seat plus
                            // stem, minus seal, all as π/4·d². Example: Au 50, Ac 52, As 20 gives
                            // π/4(2500-2704+400), about 153.9.
                            dblUnbalanceArea = 0.7853981633974483 * (Math.Pow(dblAu, 2) - Math.Pow(dblAc, 2) + Math.Pow(dblAs, 2));
                            dblUnbalanceForce = dblUnbalanceArea * dblShutOffPressure;
                        }
                        else if ((dblTrimType == 115 || dblTrimType == 116) && dblP_Closing == 111)
                        {
                            // The stem area is taken off the seat area because the stem passes
                            // through the seat side for this direction.
                            dblUnbalanceForce = (dblAab - dblAsdn_low_effective) * dblShutOffPressure;
                        }
                        else if ((dblTrimType == 117 || dblTrimType == 118) && dblP_Closing == 111)
                        {
                            // The sign is opposite to the other flow direction, and this case uses
                            // MaxP2 rather than the shut-off pressure.
                            dblUnbalanceArea = 0.7853981633974483 * (Math.Pow(dblAc, 2) - Math.Pow(dblAu, 2) - Math.Pow(dblAs, 2));
                            dblUnbalanceForce = dblUnbalanceArea * MaxP2;
                        }
                        else if (dblTrimType == 119 && dblP_Closing == 111)
                        {
                            // These locals start at 0 each time this case is entered. If the first
                            // case has only an outlet, that case adds nothing, because the check
                            // below needs both fields.
                            Double dblMaxResultValue = 0, dblShutOff = 0, dblMinP1 = 0, dblMinP2 = 0;

                            // Balanced pilot trim with this flow direction. An unbalance force is
                            // computed for each of the five service cases that has both an inlet
                            // and an outlet pressure.
                            string[] pressures = { "Max", "Norm", "Min", "Other", "ShutOff" };
                            MaxArr = new System.Collections.ArrayList();
                            // Column names are built from each prefix, for example Max gives
                            // MaxInletPress and MaxOutletPress. The service table must have all
                            // ten columns, or the indexer throws.
                            for (byte i = 0; i < pressures.Length; i++)
                            {
                                // When a case's inlet or outlet is blank, dblMinP1 or dblMinP2
                                // keeps the value from an earlier case. That value is only used if
                                // both fields of this case are filled, because of the check below.
                                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][pressures[i] + "InletPress"]) != "")
                                {
                                    // Each case is converted with the same inlet unit as the
                                    // maxima, so every case must use it as well.
                                    dblMaxResultValue = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][pressures[i] + "InletPress"]);
                                    dblMinP1 = lclsUnitsConversion.convertPressureToBarA(dblMaxResultValue, sCCPressureUOM);
                                    dblMinP1 = lclsUnitsConversion.convertPressureFromBarA_Absolute(dblMinP1, "MPa g");
                                }
                                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][pressures[i] + "OutletPress"]) != "")
                                {
                                    // dblShutOff here holds one case's outlet pressure, not the
                                    // shut-off pressure of the selection row.
                                    dblShutOff = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][pressures[i] + "OutletPress"]);
                                    dblMinP2 = lclsUnitsConversion.convertPressureToBarA(dblShutOff, sCCPressureUOM);
                                    dblMinP2 = lclsUnitsConversion.convertPressureFromBarA_Absolute(dblMinP2, "MPa g");
                                }

                                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][pressures[i] + "InletPress"]) != "" && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][pressures[i] + "OutletPress"]) != "")
                                {
                                    // Example: Au 50, As 20, P1 2 MPa g, P2 0.5 MPa g.
                                    // π/4(2500-400)·2 - π/4·2500·0.5 gives about 3298.7 - 981.7 =
                                    // 2317.0.
                                    double sum = 0.7853981633974483 * (Math.Pow(dblAu, 2) - Math.Pow(dblAs, 2)) * dblMinP1 - 0.7853981633974483 * Math.Pow(dblAu, 2) * dblMinP2;
                                    MaxArr.Add(sum);
                                }
                            }

                            if (MaxArr.Count > 0)
                            {
                                // ArrayList.Sort is ascending, so element 0 is the smallest force,
                                // and the smallest force is the one kept. If no case had both
                                // pressures, the force is 0.
                                MaxArr.Sort();
                                // Example: sums 2317.0, 1500.2 and -120.4 sort with -120.4 first,
                                // so the force is -120.4. In the trim 119 formulas this lowers
                                // FOpen and raises FClose.
                                dblUnbalanceForce = Convert.ToDouble(MaxArr[0]);
                            }
                            else
                            {
                                dblUnbalanceForce = 0;
                            }
                        }

                        // The coefficient 4.084070449666731 is 1.3·π. The term scales with seal,
                        // L-seal and μ-seal diameters and half the maximum pressure drop. Example:
                        // Ac 50, Ab 2, Amu 0.1, ΔP 2 MPa gives 1.3π·50·2·0.1·1, about 40.8.
                        dblPressureDrop = 4.084070449666731 * dblAc * dblAb * dblAmu * ((MaxP1 - MaxP2) / 2);
                        // Seat loading is the seat circumference π·Au times the shut-off factor
                        // from getfss. Example: Au 50, KF 10 gives about 1570.8.
                        dblDMaxgmotr = 3.141592653589793 * dblAu * dblKF;

                        // Only trim 119 sets the pilot load. For every other trim it stays 0, and
                        // no other FClose formula uses it.
                        if (dblTrimType == 119)
                        {
                            // The coefficient 138.23007675795088 is 44·π. It applies only to trim
                            // 119, where the pilot load is added to the closing force below. For
                            // other trims dblPilotLoad stays 0.
                            dblPilotLoad = lngActStemDiameter + 138.23007675795088 * dblAu1;
                        }

                        // For double acting, air acts on both sides at the minimum supply
                        // pressure. Up thrust uses area Aab and down thrust uses area Aat.
                        if (actuatorTypeId == 27 || actuatorTypeId == 28)
                        {
                            // intDoubleActing and intSpringReturn are never reset inside this
                            // method. Once set, they stay 1 for later rows and for the fallback.
                            intDoubleActing = 1;
                            // Example: efficiency 0.9, Aab 1000 and DPact 0.4 give up thrust 360.
                            // Aat 950 gives down thrust 342.
                            dblFact_Up = dblAAeff * dblPistonAreaAab * dblDPact;
                            dblFact_Down = dblAAeff * dblPistonAreaAat * dblDPact;
                        }
                        // For spring return, the spring and air terms replace any thrust set
                        // above. Which side the spring acts on depends on failposId: 1 or 2. Any
                        // other fail position leaves intSpringReturn at 0, so no check is made.
                        if (actMakeId == 1)
                        {
                            // Make 1 treats types 24 and 26 as spring return, and make 2 adds 25.
                            // A type outside these lists and outside 27 and 28 sets no thrust, so
                            // neither pass rule runs and the status is left as it was.
                            if ((actuatorTypeId == 24 || actuatorTypeId == 26) && failposId == 2)
                            {
                                intSpringReturn = 1;
                                // Fail position 2: the spring lifts (final and initial spring
                                // pressure), and air minus final spring pressure pushes down.
                                dblFact_Up = dblAAeff * dblPistonAreaAat * dblkspr_fnl_mPa_g;
                                // Example: efficiency 0.9, Aat 1000, final 0.2, initial 0.1 and
                                // DPact 0.4 give Up 180, Min 90 and Down 180.
                                dblFact_Min = dblAAeff * dblPistonAreaAat * dblkspr_ini_mPa_g;
                                dblFact_Down = dblAAeff * dblPistonAreaAat * (dblDPact - dblkspr_fnl_mPa_g);
                            }
                            if ((actuatorTypeId == 24 || actuatorTypeId == 26) && failposId == 1)
                            {
                                intSpringReturn = 1;
                                // Fail position 1: air minus spring lifts, and the initial spring
                                // pressure pushes down. Example: Aab 1000, eff 0.9, DPact 0.4, ini
                                // 0.1 gives Up 270 and Down 90.
                                dblFact_Up = dblAAeff * dblPistonAreaAab * (dblDPact - dblkspr_ini_mPa_g);
                                // Example: with the same values on Aab, Fact_Min is
                                // 0.9·1000·(0.4-0.2) = 180, the air thrust left after the final
                                // spring pressure.
                                dblFact_Min = dblAAeff * dblPistonAreaAab * (dblDPact - dblkspr_fnl_mPa_g);
                                dblFact_Down = dblAAeff * dblPistonAreaAab * dblkspr_ini_mPa_g;
                            }
                        }
                        else if (actMakeId == 2)
                        {
                            // Make 2 uses the same spring formulas as make 1, with type 25 added
                            // to the spring return types.
                            if ((actuatorTypeId == 25 || actuatorTypeId == 24 || actuatorTypeId == 26) && failposId == 2)
                            {
                                intSpringReturn = 1;
                                dblFact_Up = dblAAeff * dblPistonAreaAat * dblkspr_fnl_mPa_g;
                                dblFact_Min = dblAAeff * dblPistonAreaAat * dblkspr_ini_mPa_g;
                                dblFact_Down = dblAAeff * dblPistonAreaAat * (dblDPact - dblkspr_fnl_mPa_g);
                            }
                            if ((actuatorTypeId == 25 || actuatorTypeId == 24 || actuatorTypeId == 26) && failposId == 1)
                            {
                                intSpringReturn = 1;
                                dblFact_Up = dblAAeff * dblPistonAreaAab * (dblDPact - dblkspr_ini_mPa_g);
                                dblFact_Min = dblAAeff * dblPistonAreaAab * (dblDPact - dblkspr_fnl_mPa_g);
                                dblFact_Down = dblAAeff * dblPistonAreaAab * dblkspr_ini_mPa_g;
                            }
                        }
                        // This force is stem area times maximum inlet pressure. It is part of the
                        // minimum force every actuator case must reach.
                        dblActuatorDifferentialPistonPressureForce = dblAsdn_low_effective * MaxP1;

                        // Required forces for each trim and flow direction. The unbalance force
                        // helps one stroke direction and opposes the other. Trims 117 to 119 add
                        // the seal pressure-drop term. Combinations not listed leave the forces
                        // from the previous row.
                        if ((dblTrimType == 115 || dblTrimType == 116) && dblP_Closing == 110)
                        {
                            // Example: packing 6 and unbalance 1963.5 give FOpen -1957.5, which
                            // any up thrust of 0 or more meets.
                            dblFOpen = dblApres - dblUnbalanceForce;
                            // Example: adding seat loading 1570.8 gives FClose 6 + 1963.5 + 1570.8
                            // = 3540.3 before the safety factor.
                            dblFClose = dblUnbalanceForce + dblApres + dblDMaxgmotr;
                            // Example: stem area 314.16 at MaxP1 2 plus packing 6 gives FMin about
                            // 634.3.
                            dblFMin = dblActuatorDifferentialPistonPressureForce + dblApres;
                        }
                        else if ((dblTrimType == 115 || dblTrimType == 116) && dblP_Closing == 111)
                        {
                            // For this direction the unbalance force is added to opening and taken
                            // from closing, so a large unbalance can make FClose negative.
                            dblFOpen = dblUnbalanceForce + dblApres;
                            dblFClose = dblApres + dblDMaxgmotr - dblUnbalanceForce;
                            dblFMin = dblActuatorDifferentialPistonPressureForce + dblApres;
                        }
                        else if ((dblTrimType == 117 || dblTrimType == 118) && dblP_Closing == 110)
                        {
                            dblFOpen = dblApres - dblUnbalanceForce + dblPressureDrop;
                            dblFClose = dblUnbalanceForce + dblApres + dblDMaxgmotr + dblPressureDrop;
                            dblFMin = dblActuatorDifferentialPistonPressureForce + dblApres + dblPressureDrop;
                        }
                        else if ((dblTrimType == 117 || dblTrimType == 118) && dblP_Closing == 111)
                        {
                            dblFOpen = dblApres + dblUnbalanceForce + dblPressureDrop;
                            dblFClose = dblApres + dblDMaxgmotr + dblPressureDrop - dblUnbalanceForce;
                            dblFMin = dblActuatorDifferentialPistonPressureForce + dblApres + dblPressureDrop;
                        }
                        else if (dblTrimType == 119 && (dblP_Closing == 111 || dblP_Closing == 110))
                        {
                            // Trim 119 uses one set of formulas for both directions. Its unbalance
                            // force comes from the direction-110 area formula or from the
                            // five-case minimum for direction 111.
                            dblFOpen = dblApres + dblUnbalanceForce + dblPressureDrop;
                            // Only this case adds the pilot load, and only to the closing force.
                            dblFClose = dblPilotLoad + dblApres + dblDMaxgmotr + dblPressureDrop - dblUnbalanceForce;
                            dblFMin = dblActuatorDifferentialPistonPressureForce + dblApres + dblPressureDrop;
                        }

                        // dblSafetyFactor was replaced by 1.3 when it was 0, so this scaling
                        // always runs. Example: FClose 1000 becomes 1300.
                        if (dblSafetyFactor != 0)
                        {
                            dblFOpen *= dblSafetyFactor;
                            dblFClose *= dblSafetyFactor;
                            dblFMin *= dblSafetyFactor;
                        }

                        // Each outcome sets the line item status, the invalid label and
                        // bIsActValid together. Example: Up 360 against FOpen -2544.8 and FMin
                        // 824.6, which are the earlier figures times 1.3, fails on FMin.
                        if (intDoubleActing == 1)
                        {
                            // Pass rule for double acting: up thrust covers opening and minimum
                            // force, down thrust covers closing and minimum force, and down thrust
                            // must not exceed the maximum allowed stem load.
                            if (dblFact_Up >= dblFOpen && dblFact_Up >= dblFMin && dblFact_Down >= dblFClose && dblFact_Down >= dblFMin && dblFact_Down <= dblDek_max)
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                                clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = false;
                                bIsActValid = true;
                            }
                            else
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                                clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = true;
                                bIsActValid = false;
                            }
                        }
                        // Example: Up 180, Min 90 and Down 180 against FMin 824.6 fail on
                        // Fact_Min, and Down 180 also fails against FClose 4602.4.
                        if (intSpringReturn == 1)
                        {
                            // Pass rule for spring return: the minimum (initial) thrust must cover
                            // FMin instead of the up thrust. The down thrust is limited by the
                            // stem load in the same way.
                            if (dblFact_Up >= dblFOpen && dblFact_Min >= dblFMin && dblFact_Down >= dblFClose && dblFact_Down >= dblFMin && dblFact_Down <= dblDek_max)
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                                clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = false;
                                bIsActValid = true;
                            }
                            else
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                                clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = true;
                                bIsActValid = false;
                            }
                        }

                        // Bench set comes from the psi g column. It is shown as is for English and
                        // converted to bar g for Metric. A blank value shows 0.
                        if (!string.IsNullOrEmpty(Convert.ToString(dtTemp.Rows[0]["kspr_ini_psig"])))
                        {
                            // UomSystem is always set to upper case above, so ToUpper does not
                            // change the outcome.
                            if (UomSystem.ToUpper() == "ENGLISH")
                            {
                                clsObjectClass.objfrmActuator.txtInitialBenchSet_3100.Text = Math.Round(Convert.ToDouble(dtTemp.Rows[0]["kspr_ini_psig"]), 2).ToString();
                            }
                            else
                            {
                                // Example: 15 psi g converts to about 1.03 bar g and is shown as
                                // 1.03.
                                clsObjectClass.objfrmActuator.txtInitialBenchSet_3100.Text = Math.Round(lclsUnitsConversion.convertPressure(Convert.ToDouble(dtTemp.Rows[0]["kspr_ini_psig"]), "psi g", "bar g"), 2).ToString();
                            }
                        }
                        else
                        {
                            // Reached for a blank cell and also for a DBNull one, because
                            // Convert.ToString gives an empty string for DBNull.
                            clsObjectClass.objfrmActuator.txtInitialBenchSet_3100.Text = "0";
                        }
                        if (!string.IsNullOrEmpty(Convert.ToString(dtTemp.Rows[0]["kspr_fnl_psig"])))
                        {
                            if (UomSystem.ToUpper() == "ENGLISH")
                            {
                                // The final bench set follows the same English and Metric rules as
                                // the initial one, using the final psi g column.
                                clsObjectClass.objfrmActuator.txtFinalBenchSet_3100.Text = Math.Round(Convert.ToDouble(dtTemp.Rows[0]["kspr_fnl_psig"]), 2).ToString();
                            }
                            else
                            {
                                clsObjectClass.objfrmActuator.txtFinalBenchSet_3100.Text = Math.Round(lclsUnitsConversion.convertPressure(Convert.ToDouble(dtTemp.Rows[0]["kspr_fnl_psig"]), "psi g", "bar g"), 2).ToString();
                            }
                        }
                        else
                        {
                            clsObjectClass.objfrmActuator.txtFinalBenchSet_3100.Text = "0";
                        }
                        #region UI Controls

                        // Forces are first written in N, rounded to 2 places.
                        clsObjectClass.objfrmActuator.txtFact_Up.Text = Math.Round(dblFact_Up, 2).ToString();
                        clsObjectClass.objfrmActuator.txtFact_Down.Text = Math.Round(dblFact_Down, 2).ToString();
                        clsObjectClass.objfrmActuator.txtFact_Min.Text = Math.Round(dblFact_Min, 2).ToString();
                        clsObjectClass.objfrmActuator.txtFOpen.Text = Math.Round(dblFOpen, 2).ToString();
                        clsObjectClass.objfrmActuator.txtFClose.Text = Math.Round(dblFClose, 2).ToString();
                        clsObjectClass.objfrmActuator.txtFMin.Text = Math.Round(dblFMin, 2).ToString();
                        // Max thrust is written from the catalogue value without any conversion,
                        // in English mode too.
                        clsObjectClass.objfrmActuator.txtMaxThurst.Text = Math.Round(dblMaxThrust, 2).ToString();
                        #endregion

                        string SstemThrustUOm = "";
                        string MstemThrustUom = "";
                        // For English, the rounded N text is read back, converted by
                        // ConvertStemThrust and rounded again. The conversion therefore works on
                        // values already rounded to 2 places.
                        if (UomSystem.ToUpper() == "ENGLISH")
                        {
                            // ConvertStemThrust is given Metric as the first unit and English as
                            // the second, and the same pair is used for all six force boxes.
                            SstemThrustUOm = "English";
                            MstemThrustUom = "Metric";
                            clsObjectClass.objfrmActuator.txtFact_Up.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                            clsObjectClass.objfrmActuator.txtFact_Up.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFact_Up.Text.Trim())), 2).ToString();
                            clsObjectClass.objfrmActuator.txtFact_Down.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                            clsObjectClass.objfrmActuator.txtFact_Down.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFact_Down.Text.Trim())), 2).ToString();
                            clsObjectClass.objfrmActuator.txtFact_Min.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                            clsObjectClass.objfrmActuator.txtFact_Min.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFact_Min.Text.Trim())), 2).ToString();
                            clsObjectClass.objfrmActuator.txtFOpen.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                            clsObjectClass.objfrmActuator.txtFOpen.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFOpen.Text.Trim())), 2).ToString();
                            clsObjectClass.objfrmActuator.txtFClose.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                            clsObjectClass.objfrmActuator.txtFClose.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFClose.Text.Trim())), 2).ToString();
                            clsObjectClass.objfrmActuator.txtFMin.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                            clsObjectClass.objfrmActuator.txtFMin.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFMin.Text.Trim())), 2).ToString();
                            // Records the unit of the force boxes for later code.
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActForces = "N";
                            // The flag is set only after all six boxes are converted, so a throw
                            // in one conversion leaves it false.
                            clsObjectClass.objfrmActuator.IsMetricToEnglisConversionDone = true; //TR-ID- 202365 
                        }
                    }
                    else
                    {
                        // The six force boxes are zeroed, but txtMaxThurst and the bench set boxes
                        // keep what they showed before.
                        clsObjectClass.objfrmActuator.txtFact_Up.Text = "0";
                        clsObjectClass.objfrmActuator.txtFact_Down.Text = "0";
                        clsObjectClass.objfrmActuator.txtFact_Min.Text = "0";
                        clsObjectClass.objfrmActuator.txtFOpen.Text = "0";
                        clsObjectClass.objfrmActuator.txtFClose.Text = "0";
                        clsObjectClass.objfrmActuator.txtFMin.Text = "0";
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                        clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = true;
                        // bIsActValid stays false, so the next stem row repeats the same query and
                        // compares it with that row's stem forces.
                        bIsActValid = false;
                    }
                }
                else
                {
                    // Search mode starts here. Unlike the user-changed branch, the query reads no
                    // size, spring or stroke from the combos.
                    if (actMakeId == 0)
                    {
                        // The same early return as in the user-changed branch, with the same
                        // effect on saving.
                        return;
                    }
                    if (actMakeId == 1)
                    {
                        if (actuatorTypeId == 27)
                        {
                            // Rows are limited to an actuator stroke at least the required
                            // StrokeMM. They are ordered by size, stroke and spring, so the first
                            // row that passes is the smallest size that does the job. Changing
                            // this ordering changes which actuator is picked.
                            strSQL = "Select *  From Act3100_SpringRng_Diapragm_Piston_Area where ActuatorMakeId = " + actMakeId.ToString() + " AND ActTypeId = " + actuatorTypeId.ToString() + " AND  ActFailPositionId = -1 AND ActStroke >= " + StrokeMM.ToString(CultureInfo.InvariantCulture) + " order By ActSizeID,ActStroke,ActSpringNoId Asc";
                        }
                        else
                        {
                            // Double acting (type 27) rows are stored with fail position -1 only.
                            // Other types must match the chosen fail position exactly.
                            strSQL = "Select *  From Act3100_SpringRng_Diapragm_Piston_Area where ActuatorMakeId = " + actMakeId.ToString() + " AND ActTypeId = " + actuatorTypeId.ToString() + " AND ActFailPositionId = " + failposId.ToString() + " AND ActStroke >= " + StrokeMM.ToString(CultureInfo.InvariantCulture) + " order By ActSizeID,ActStroke,ActSpringNoId Asc";
                        }
                    }
                    else if (actMakeId == 2)
                    {
                        // Make 2 builds the same two queries as make 1, differing only in the make
                        // ID.
                        if (actuatorTypeId == 27)
                        {
                            strSQL = "Select *  From Act3100_SpringRng_Diapragm_Piston_Area where ActuatorMakeId = " + actMakeId.ToString() + " AND ActTypeId = " + actuatorTypeId.ToString() + " AND  ActFailPositionId = -1 AND ActStroke >= " + StrokeMM.ToString(CultureInfo.InvariantCulture) + " order By ActSizeID,ActStroke,ActSpringNoId Asc";
                        }
                        else
                        {
                            strSQL = "Select *  From Act3100_SpringRng_Diapragm_Piston_Area where ActuatorMakeId = " + actMakeId.ToString() + " AND ActTypeId = " + actuatorTypeId.ToString() + " AND ActFailPositionId = " + failposId.ToString() + " AND ActStroke >= " + StrokeMM.ToString(CultureInfo.InvariantCulture) + " order By ActSizeID,ActStroke,ActSpringNoId Asc";
                        }
                    }
                    // The query does not depend on the stem row, but the required forces it is
                    // compared with do, so each stem row searches the same catalogue list again.
                    DataTable dtActSprings = clsObjectClass.objCommon.FillDataTable(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                    // An empty result skips this loop, which leaves bIsActValid false and the form
                    // unchanged for this stem row.
                    for (int j = 0; j < dtActSprings.Rows.Count; j++)
                    {
                        // The same parsing as in the user-changed branch, now for row j. The
                        // thrusts below are rebuilt for every catalogue row.
                        double dblPistonAreaAab = Convert.ToInt32(dtActSprings.Rows[j]["Piston/Diapragm Area_Aab"].ToString() == "" ? "0" : dtActSprings.Rows[j]["Piston/Diapragm Area_Aab"].ToString());
                        double dblPistonAreaAat = Convert.ToInt32(dtActSprings.Rows[j]["Piston/Diapragm Area (Aat)"].ToString() == "" ? "0" : dtActSprings.Rows[j]["Piston/Diapragm Area (Aat)"].ToString());
                        dblkspr_fnl_mPa_g = Convert.ToDouble(dtActSprings.Rows[j]["kspr_fnl_mPa_g"].ToString() == "" ? "0" : dtActSprings.Rows[j]["kspr_fnl_mPa_g"].ToString());
                        dblkspr_ini_mPa_g = Convert.ToDouble(dtActSprings.Rows[j]["kspr_ini_mPa_g"].ToString() == "" ? "0" : dtActSprings.Rows[j]["kspr_ini_mPa_g"].ToString());
                        dblMaxThrust = Convert.ToDouble(dtActSprings.Rows[j]["MaxThrust_N at 4 bar"].ToString() == "" ? "0" : dtActSprings.Rows[j]["MaxThrust_N at 4 bar"].ToString());

                        // The unbalance force uses only valve dimensions and pressures, not
                        // catalogue values, so it is the same for every j within one stem row.
                        if ((dblTrimType == 115 || dblTrimType == 116) && dblP_Closing == 110)
                        {
                            dblUnbalanceForce = dblAab * dblShutOffPressure;
                        }
                        else if ((dblTrimType == 117 || dblTrimType == 118 || dblTrimType == 119) && dblP_Closing == 110)
                        {
                            dblUnbalanceArea = 0.7853981633974483 * (Math.Pow(dblAu, 2) - Math.Pow(dblAc, 2) + Math.Pow(dblAs, 2));
                            dblUnbalanceForce = dblUnbalanceArea * dblShutOffPressure;
                        }
                        else if ((dblTrimType == 115 || dblTrimType == 116) && dblP_Closing == 111)
                        {
                            dblUnbalanceForce = (dblAab - dblAsdn_low_effective) * dblShutOffPressure;
                        }
                        else if ((dblTrimType == 117 || dblTrimType == 118) && dblP_Closing == 111)
                        {
                            dblUnbalanceArea = 0.7853981633974483 * (Math.Pow(dblAc, 2) - Math.Pow(dblAu, 2) - Math.Pow(dblAs, 2));
                            dblUnbalanceForce = dblUnbalanceArea * MaxP2;
                        }
                        else if (dblTrimType == 119 && dblP_Closing == 111)
                        {
                            Double dblMaxResultValue = 0, dblShutOff = 0, dblMinP1 = 0, dblMinP2 = 0;

                            string[] pressures = { "Max", "Norm", "Min", "Other", "ShutOff" };
                            MaxArr = new System.Collections.ArrayList();
                            for (byte i = 0; i < pressures.Length; i++)
                            {
                                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][pressures[i] + "InletPress"]) != "")
                                {
                                    dblMaxResultValue = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][pressures[i] + "InletPress"]);
                                    dblMinP1 = lclsUnitsConversion.convertPressureToBarA(dblMaxResultValue, sCCPressureUOM);
                                    dblMinP1 = lclsUnitsConversion.convertPressureFromBarA_Absolute(dblMinP1, "MPa g");

                                    // Here the outlet is read only when the inlet is filled. The
                                    // sum is still added only when both are present.
                                    if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][pressures[i] + "OutletPress"]) != "")
                                    {
                                        dblShutOff = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][pressures[i] + "OutletPress"]);
                                        dblMinP2 = lclsUnitsConversion.convertPressureToBarA(dblShutOff, sCCPressureUOM);
                                        dblMinP2 = lclsUnitsConversion.convertPressureFromBarA_Absolute(dblMinP2, "MPa g");
                                    }

                                    if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][pressures[i] + "InletPress"]) != "" && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][pressures[i] + "OutletPress"]) != "")
                                    {
                                        double sum = 0.7853981633974483 * (Math.Pow(dblAu, 2) - Math.Pow(dblAs, 2)) * dblMinP1 - 0.7853981633974483 * Math.Pow(dblAu, 2) * dblMinP2;
                                        MaxArr.Add(sum);
                                    }
                                }
                            }

                            if (MaxArr.Count > 0)
                            {
                                MaxArr.Sort();
                                dblUnbalanceForce = Convert.ToDouble(MaxArr[0]);
                            }
                            else
                            {
                                dblUnbalanceForce = 0;
                            }
                        }

                        // Pressure drop, seat loading and pilot load also do not depend on the
                        // catalogue row. Only the thrusts change with j.
                        dblPressureDrop = 4.084070449666731 * dblAc * dblAb * dblAmu * ((MaxP1 - MaxP2) / 2);
                        dblDMaxgmotr = 3.141592653589793 * dblAu * dblKF;

                        if (dblTrimType == 119)
                        {
                            dblPilotLoad = lngActStemDiameter + 138.23007675795088 * dblAu1;
                        }

                        // Double acting thrust for row j uses that row's two areas at the minimum
                        // air pressure.
                        if (actuatorTypeId == 27 || actuatorTypeId == 28)
                        {
                            intDoubleActing = 1;
                            dblFact_Up = dblAAeff * dblPistonAreaAab * dblDPact;
                            dblFact_Down = dblAAeff * dblPistonAreaAat * dblDPact;
                        }
                        if (actMakeId == 1)
                        {
                            if ((actuatorTypeId == 24 || actuatorTypeId == 26) && failposId == 2)
                            {
                                intSpringReturn = 1;
                                dblFact_Up = dblAAeff * dblPistonAreaAat * dblkspr_fnl_mPa_g;
                                dblFact_Min = dblAAeff * dblPistonAreaAat * dblkspr_ini_mPa_g;
                                dblFact_Down = dblAAeff * dblPistonAreaAat * (dblDPact - dblkspr_fnl_mPa_g);
                            }
                            if ((actuatorTypeId == 24 || actuatorTypeId == 26) && failposId == 1)
                            {
                                intSpringReturn = 1;
                                dblFact_Up = dblAAeff * dblPistonAreaAab * (dblDPact - dblkspr_ini_mPa_g);
                                dblFact_Min = dblAAeff * dblPistonAreaAab * (dblDPact - dblkspr_fnl_mPa_g);
                                dblFact_Down = dblAAeff * dblPistonAreaAab * dblkspr_ini_mPa_g;
                            }
                        }
                        else if (actMakeId == 2)
                        {
                            if ((actuatorTypeId == 25 || actuatorTypeId == 24 || actuatorTypeId == 26) && failposId == 2)
                            {
                                intSpringReturn = 1;
                                dblFact_Up = dblAAeff * dblPistonAreaAat * dblkspr_fnl_mPa_g;
                                dblFact_Min = dblAAeff * dblPistonAreaAat * dblkspr_ini_mPa_g;
                                dblFact_Down = dblAAeff * dblPistonAreaAat * (dblDPact - dblkspr_fnl_mPa_g);
                            }
                            if ((actuatorTypeId == 25 || actuatorTypeId == 24 || actuatorTypeId == 26) && failposId == 1)
                            {
                                intSpringReturn = 1;
                                dblFact_Up = dblAAeff * dblPistonAreaAab * (dblDPact - dblkspr_ini_mPa_g);
                                dblFact_Min = dblAAeff * dblPistonAreaAab * (dblDPact - dblkspr_fnl_mPa_g);
                                dblFact_Down = dblAAeff * dblPistonAreaAab * dblkspr_ini_mPa_g;
                            }
                        }
                        dblActuatorDifferentialPistonPressureForce = dblAsdn_low_effective * MaxP1;

                        if ((dblTrimType == 115 || dblTrimType == 116) && dblP_Closing == 110)
                        {
                            dblFOpen = dblApres - dblUnbalanceForce;
                            dblFClose = dblUnbalanceForce + dblApres + dblDMaxgmotr;
                            dblFMin = dblActuatorDifferentialPistonPressureForce + dblApres;
                        }
                        else if ((dblTrimType == 115 || dblTrimType == 116) && dblP_Closing == 111)
                        {
                            dblFOpen = dblUnbalanceForce + dblApres;
                            dblFClose = dblApres + dblDMaxgmotr - dblUnbalanceForce;
                            dblFMin = dblActuatorDifferentialPistonPressureForce + dblApres;
                        }
                        else if ((dblTrimType == 117 || dblTrimType == 118) && dblP_Closing == 110)
                        {
                            dblFOpen = dblApres - dblUnbalanceForce + dblPressureDrop;
                            dblFClose = dblUnbalanceForce + dblApres + dblDMaxgmotr + dblPressureDrop;
                            dblFMin = dblActuatorDifferentialPistonPressureForce + dblApres + dblPressureDrop;
                        }
                        else if ((dblTrimType == 117 || dblTrimType == 118) && dblP_Closing == 111)
                        {
                            dblFOpen = dblApres + dblUnbalanceForce + dblPressureDrop;
                            dblFClose = dblApres + dblDMaxgmotr + dblPressureDrop - dblUnbalanceForce;
                            dblFMin = dblActuatorDifferentialPistonPressureForce + dblApres + dblPressureDrop;
                        }
                        else if (dblTrimType == 119 && (dblP_Closing == 111 || dblP_Closing == 110))
                        {
                            dblFOpen = dblApres + dblUnbalanceForce + dblPressureDrop;
                            dblFClose = dblPilotLoad + dblApres + dblDMaxgmotr + dblPressureDrop - dblUnbalanceForce;
                            dblFMin = dblActuatorDifferentialPistonPressureForce + dblApres + dblPressureDrop;
                        }

                        if (dblSafetyFactor != 0)
                        {
                            dblFOpen *= dblSafetyFactor;
                            dblFClose *= dblSafetyFactor;
                            dblFMin *= dblSafetyFactor;
                        }

                        if (intDoubleActing == 1)
                        {
                            if (dblFact_Up >= dblFOpen && dblFact_Up >= dblFMin && dblFact_Down >= dblFClose && dblFact_Down >= dblFMin && dblFact_Down <= dblDek_max)
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                                clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = false;
                                bIsActValid = true;
                                // Bench sets are written only for a passing row. Failing rows
                                // leave whatever the form showed.
                                if (!string.IsNullOrEmpty(Convert.ToString(dtActSprings.Rows[j]["kspr_ini_psig"])))
                                {
                                    if (UomSystem.ToUpper() == "ENGLISH")
                                    {
                                        clsObjectClass.objfrmActuator.txtInitialBenchSet_3100.Text = Math.Round(Convert.ToDouble(dtActSprings.Rows[j]["kspr_ini_psig"].ToString()), 2).ToString();
                                    }
                                    else
                                    {
                                        clsObjectClass.objfrmActuator.txtInitialBenchSet_3100.Text = Math.Round(lclsUnitsConversion.convertPressure(Convert.ToDouble(dtActSprings.Rows[j]["kspr_ini_psig"].ToString()), "psi g", "bar g"), 2).ToString();
                                    }
                                }
                                else
                                {
                                    clsObjectClass.objfrmActuator.txtInitialBenchSet_3100.Text = "0";
                                }
                                if (!string.IsNullOrEmpty(Convert.ToString(dtActSprings.Rows[j]["kspr_fnl_psig"])))
                                {
                                    if (UomSystem.ToUpper() == "ENGLISH")
                                    {
                                        clsObjectClass.objfrmActuator.txtFinalBenchSet_3100.Text = Math.Round(Convert.ToDouble(dtActSprings.Rows[j]["kspr_fnl_psig"].ToString()), 2).ToString();
                                    }
                                    else
                                    {
                                        clsObjectClass.objfrmActuator.txtFinalBenchSet_3100.Text = Math.Round(lclsUnitsConversion.convertPressure(Convert.ToDouble(dtActSprings.Rows[j]["kspr_fnl_psig"].ToString()), "psi g", "bar g"), 2).ToString();
                                    }
                                }
                                else
                                {
                                    clsObjectClass.objfrmActuator.txtFinalBenchSet_3100.Text = "0";
                                }

                                #region UI Controls
                                // The forces shown are those of the passing row, rounded to 2
                                // places in N before any English conversion.
                                clsObjectClass.objfrmActuator.txtFact_Up.Text = Math.Round(dblFact_Up, 2).ToString();
                                clsObjectClass.objfrmActuator.txtFact_Down.Text = Math.Round(dblFact_Down, 2).ToString();
                                clsObjectClass.objfrmActuator.txtFact_Min.Text = Math.Round(dblFact_Min, 2).ToString();
                                clsObjectClass.objfrmActuator.txtFOpen.Text = Math.Round(dblFOpen, 2).ToString();
                                clsObjectClass.objfrmActuator.txtFClose.Text = Math.Round(dblFClose, 2).ToString();
                                clsObjectClass.objfrmActuator.txtFMin.Text = Math.Round(dblFMin, 2).ToString();
                                clsObjectClass.objfrmActuator.txtMaxThurst.Text = Math.Round(dblMaxThrust, 2).ToString();

                                // On the first run the forces stay in N even for English units,
                                // and the conversion flag is not set.
                                if (!clsObjectClass.objfrmActuator.IsFirstRunForQUAMEVAN)
                                {
                                    string SstemThrustUOm = "";
                                    string MstemThrustUom = "";
                                    if (UomSystem.ToUpper() == "ENGLISH")
                                    {
                                        SstemThrustUOm = "English";
                                        MstemThrustUom = "Metric";
                                        clsObjectClass.objfrmActuator.txtFact_Up.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                                        clsObjectClass.objfrmActuator.txtFact_Up.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFact_Up.Text.Trim())), 2).ToString();
                                        clsObjectClass.objfrmActuator.txtFact_Down.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                                        clsObjectClass.objfrmActuator.txtFact_Down.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFact_Down.Text.Trim())), 2).ToString();
                                        clsObjectClass.objfrmActuator.txtFact_Min.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                                        clsObjectClass.objfrmActuator.txtFact_Min.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFact_Min.Text.Trim())), 2).ToString();
                                        clsObjectClass.objfrmActuator.txtFOpen.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                                        clsObjectClass.objfrmActuator.txtFOpen.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFOpen.Text.Trim())), 2).ToString();
                                        clsObjectClass.objfrmActuator.txtFClose.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                                        clsObjectClass.objfrmActuator.txtFClose.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFClose.Text.Trim())), 2).ToString();
                                        clsObjectClass.objfrmActuator.txtFMin.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                                        clsObjectClass.objfrmActuator.txtFMin.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFMin.Text.Trim())), 2).ToString();
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActForces = "N";
                                        clsObjectClass.objfrmActuator.IsMetricToEnglisConversionDone = true; //TR-ID- 202365 
                                    }
                                }
                                #endregion
                                // Selects the passing row's size, spring and stroke in the combos
                                // only when each value exists in the combo's table. A value that
                                // is missing leaves the previous selection.
                                if (actMakeId == 1)
                                {
                                    // Each combo is checked against its bound DataTable. A null
                                    // DataSource skips that combo, and a DataSource that is not a
                                    // DataTable makes the cast throw.
                                    bool isPresent;
                                    if (clsObjectClass.objfrmActuator.cboActSize.DataSource != null)
                                    {
                                        // The row column is ActSizeID and the combo column is
                                        // ActSizeId. Both are passed as given.
                                        isPresent = ValueInComboBox((DataTable)clsObjectClass.objfrmActuator.cboActSize.DataSource, dtActSprings.Rows[j]["ActSizeID"].ToString(), "ActSizeId");
                                        if (isPresent == true)
                                        {
                                            // Setting SelectedValue raises the combo's
                                            // SelectedValueChanged event when the selection
                                            // changes.
                                            clsObjectClass.objfrmActuator.cboActSize.SelectedValue = dtActSprings.Rows[j]["ActSizeID"].ToString();
                                        }
                                    }
                                    if (clsObjectClass.objfrmActuator.cboSpringNo.DataSource != null)
                                    {
                                        isPresent = ValueInComboBox((DataTable)clsObjectClass.objfrmActuator.cboSpringNo.DataSource, dtActSprings.Rows[j]["ActSpringNoId"].ToString(), "ActSpringNoId");
                                        if (isPresent == true)
                                        {
                                            clsObjectClass.objfrmActuator.cboSpringNo.SelectedValue = dtActSprings.Rows[j]["ActSpringNoId"].ToString();
                                        }
                                    }
                                    if (clsObjectClass.objfrmActuator.cboActStroke.DataSource != null)
                                    {
                                        isPresent = ValueInComboBox((DataTable)clsObjectClass.objfrmActuator.cboActStroke.DataSource, dtActSprings.Rows[j]["ActStroke"].ToString(), "ActStroke");
                                        if (isPresent == true)
                                        {
                                            clsObjectClass.objfrmActuator.cboActStroke.SelectedValue = dtActSprings.Rows[j]["ActStroke"].ToString();
                                        }
                                    }

                                    // This break leaves only the spring loop. The outer stem loop
                                    // then stops because bIsActValid is now true. The form keeps
                                    // the size, spring and stroke of this first passing row.
                                    break;
                                }
                                else if (actMakeId == 2)
                                {
                                    // Make 2 sets only stroke and span. Size and spring number are
                                    // not touched.
                                    bool isPresent;
                                    if (clsObjectClass.objfrmActuator.cboActStroke.DataSource != null)
                                    {
                                        isPresent = ValueInComboBox((DataTable)clsObjectClass.objfrmActuator.cboActStroke.DataSource, dtActSprings.Rows[j]["ActStroke"].ToString(), "ActStroke");
                                        if (isPresent == true)
                                        {
                                            clsObjectClass.objfrmActuator.cboActStroke.SelectedValue = dtActSprings.Rows[j]["ActStroke"].ToString();
                                        }
                                    }
                                    if (clsObjectClass.objfrmActuator.cboAct3100Span.DataSource != null)
                                    {
                                        isPresent = ValueInComboBox((DataTable)clsObjectClass.objfrmActuator.cboAct3100Span.DataSource, dtActSprings.Rows[j]["Span_psig"].ToString(), "Span_psig");
                                        if (isPresent == true)
                                        {
                                            clsObjectClass.objfrmActuator.cboAct3100Span.SelectedValue = dtActSprings.Rows[j]["Span_psig"].ToString();
                                        }
                                    }
                                    break;
                                }
                            }
                            else
                            {
                                // A failing row marks the item invalid, but the search continues.
                                // A later passing row resets the status.
                                bIsActValid = false;
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                                clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = true;
                            }
                        }
                        // Spring return search has the same layout as the double acting one but
                        // uses the spring pass rule.
                        if (intSpringReturn == 1)
                        {
                            if (dblFact_Up >= dblFOpen && dblFact_Min >= dblFMin && dblFact_Down >= dblFClose && dblFact_Down >= dblFMin && dblFact_Down <= dblDek_max)
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                                clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = false;
                                bIsActValid = true;
                                if (!string.IsNullOrEmpty(Convert.ToString(dtActSprings.Rows[j]["kspr_ini_psig"])))
                                {
                                    if (UomSystem.ToUpper() == "ENGLISH")
                                    {
                                        clsObjectClass.objfrmActuator.txtInitialBenchSet_3100.Text = Math.Round(Convert.ToDouble(dtActSprings.Rows[j]["kspr_ini_psig"]), 2).ToString();
                                    }
                                    else
                                    {
                                        clsObjectClass.objfrmActuator.txtInitialBenchSet_3100.Text = Math.Round(lclsUnitsConversion.convertPressure(Convert.ToDouble(dtActSprings.Rows[j]["kspr_ini_psig"]), "psi g", "bar g"), 2).ToString();
                                    }
                                }
                                else
                                {
                                    clsObjectClass.objfrmActuator.txtInitialBenchSet_3100.Text = "0";
                                }
                                if (!string.IsNullOrEmpty(Convert.ToString(dtActSprings.Rows[j]["kspr_fnl_psig"])))
                                {
                                    if (UomSystem.ToUpper() == "ENGLISH")
                                    {
                                        clsObjectClass.objfrmActuator.txtFinalBenchSet_3100.Text = Math.Round(Convert.ToDouble(dtActSprings.Rows[j]["kspr_fnl_psig"]), 2).ToString();
                                    }
                                    else
                                    {
                                        clsObjectClass.objfrmActuator.txtFinalBenchSet_3100.Text = Math.Round(lclsUnitsConversion.convertPressure(Convert.ToDouble(dtActSprings.Rows[j]["kspr_fnl_psig"]), "psi g", "bar g"), 2).ToString();
                                    }
                                }
                                else
                                {
                                    clsObjectClass.objfrmActuator.txtFinalBenchSet_3100.Text = "0";
                                }
                                #region UI Controls
                                clsObjectClass.objfrmActuator.txtFact_Up.Text = Math.Round(dblFact_Up, 2).ToString();
                                clsObjectClass.objfrmActuator.txtFact_Down.Text = Math.Round(dblFact_Down, 2).ToString();
                                clsObjectClass.objfrmActuator.txtFact_Min.Text = Math.Round(dblFact_Min, 2).ToString();
                                clsObjectClass.objfrmActuator.txtFOpen.Text = Math.Round(dblFOpen, 2).ToString();
                                clsObjectClass.objfrmActuator.txtFClose.Text = Math.Round(dblFClose, 2).ToString();
                                clsObjectClass.objfrmActuator.txtFMin.Text = Math.Round(dblFMin, 2).ToString();
                                clsObjectClass.objfrmActuator.txtMaxThurst.Text = Math.Round(dblMaxThrust, 2).ToString();
                                #endregion

                                if (!clsObjectClass.objfrmActuator.IsFirstRunForQUAMEVAN)
                                {
                                    string SstemThrustUOm = "";
                                    string MstemThrustUom = "";
                                    if (UomSystem.ToUpper() == "ENGLISH")
                                    {
                                        SstemThrustUOm = "English";
                                        MstemThrustUom = "Metric";
                                        clsObjectClass.objfrmActuator.txtFact_Up.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                                        clsObjectClass.objfrmActuator.txtFact_Up.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFact_Up.Text.Trim())), 2).ToString();
                                        clsObjectClass.objfrmActuator.txtFact_Down.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                                        clsObjectClass.objfrmActuator.txtFact_Down.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFact_Down.Text.Trim())), 2).ToString();
                                        clsObjectClass.objfrmActuator.txtFact_Min.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                                        clsObjectClass.objfrmActuator.txtFact_Min.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFact_Min.Text.Trim())), 2).ToString();
                                        clsObjectClass.objfrmActuator.txtFOpen.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                                        clsObjectClass.objfrmActuator.txtFOpen.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFOpen.Text.Trim())), 2).ToString();
                                        clsObjectClass.objfrmActuator.txtFClose.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                                        clsObjectClass.objfrmActuator.txtFClose.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFClose.Text.Trim())), 2).ToString();
                                        clsObjectClass.objfrmActuator.txtFMin.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                                        clsObjectClass.objfrmActuator.txtFMin.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFMin.Text.Trim())), 2).ToString();
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActForces = "N";
                                        clsObjectClass.objfrmActuator.IsMetricToEnglisConversionDone = true; //TR-ID- 202365 
                                    }
                                }
                                if (actMakeId == 1)
                                {
                                    bool isPresent;
                                    if (clsObjectClass.objfrmActuator.cboActSize.DataSource != null)
                                    {
                                        isPresent = ValueInComboBox((DataTable)clsObjectClass.objfrmActuator.cboActSize.DataSource, dtActSprings.Rows[j]["ActSizeID"].ToString(), "ActSizeId");
                                        if (isPresent == true)
                                        {
                                            clsObjectClass.objfrmActuator.cboActSize.SelectedValue = dtActSprings.Rows[j]["ActSizeID"].ToString();
                                        }
                                    }
                                    if (clsObjectClass.objfrmActuator.cboSpringNo.DataSource != null)
                                    {
                                        isPresent = ValueInComboBox((DataTable)clsObjectClass.objfrmActuator.cboSpringNo.DataSource, dtActSprings.Rows[j]["ActSpringNoId"].ToString(), "ActSpringNoId");
                                        if (isPresent == true)
                                        {
                                            clsObjectClass.objfrmActuator.cboSpringNo.SelectedValue = dtActSprings.Rows[j]["ActSpringNoId"].ToString();
                                        }
                                    }
                                    if (clsObjectClass.objfrmActuator.cboActStroke.DataSource != null)
                                    {
                                        isPresent = ValueInComboBox((DataTable)clsObjectClass.objfrmActuator.cboActStroke.DataSource, dtActSprings.Rows[j]["ActStroke"].ToString(), "ActStroke");
                                        // The stroke is only changed when the combo already has a
                                        // selection.
                                        if (isPresent == true && clsObjectClass.objfrmActuator.cboActStroke.SelectedValue != null)
                                        {
                                            clsObjectClass.objfrmActuator.cboActStroke.SelectedValue = dtActSprings.Rows[j]["ActStroke"].ToString();
                                        }
                                    }
                                    break;
                                }
                                else if (actMakeId == 2)
                                {

                                    // Make 2 sets the stroke here without the check on the current
                                    // selection that make 1 uses in this branch.
                                    if (clsObjectClass.objfrmActuator.cboActStroke.DataSource != null)
                                    {
                                        bool isp;
                                        isp = ValueInComboBox((DataTable)clsObjectClass.objfrmActuator.cboActStroke.DataSource, dtActSprings.Rows[j]["ActStroke"].ToString(), "ActStroke");
                                        if (isp == true)
                                        {
                                            clsObjectClass.objfrmActuator.cboActStroke.SelectedValue = dtActSprings.Rows[j]["ActStroke"].ToString();
                                        }
                                    }
                                    if (clsObjectClass.objfrmActuator.cboAct3100Span.DataSource != null)
                                    {
                                        bool isp;
                                        isp = ValueInComboBox((DataTable)clsObjectClass.objfrmActuator.cboAct3100Span.DataSource, dtActSprings.Rows[j]["Span_psig"].ToString(), "Span_psig");
                                        if (isp == true)
                                        {
                                            clsObjectClass.objfrmActuator.cboAct3100Span.SelectedValue = dtActSprings.Rows[j]["Span_psig"].ToString();
                                        }
                                    }
                                    break;
                                }
                            }
                            else
                            {
                                // A failing spring row marks the item invalid and lets the loop
                                // try the next row.
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                                clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = true;
                                bIsActValid = false;
                            }
                        }
                    }
                }
            }
            // Fallback when no catalogue row passed, or the user's combination failed. It
            // re-checks the combination currently shown on the form so the displayed forces match
            // the selection that will be saved.
            if (!bIsActValid)
            {
                // The fallback runs only in search mode. In the user-changed mode the same
                // combination was already checked inside the loop.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActSizeSpringStrokeValueChanged == false)
                {
                    // Nothing is recomputed before this block, so the dimensions, factors and
                    // stem-load limit are those of the last stem row the loop processed.
                    int intCboValue;
                    intCboValue = Convert.ToInt32(clsObjectClass.objfrmActuator.cboActStroke.SelectedValue == null ? "0" : clsObjectClass.objfrmActuator.cboActStroke.SelectedValue);
                    // With make 0 and at least one stem row, the method has already returned
                    // inside the loop. This return therefore matters only when getStemDiadt gave
                    // no rows.
                    if (actMakeId == 0)
                    {
                        return;
                    }
                    // These are the same single-combination queries as in the user-changed branch,
                    // built from the combos' current selections.
                    if (actMakeId == 1)
                    {
                        strSQL = "Select *  From Act3100_SpringRng_Diapragm_Piston_Area where ActuatorMakeId = " + actMakeId.ToString() + " AND ActTypeId = " + actuatorTypeId.ToString() + " AND (ActFailPositionId = " + failposId.ToString() + "OR ActFailPositionId =-1)  AND ActStroke = " + intCboValue.ToString() + "  AND ActSizeID =" + Convert.ToInt32(clsObjectClass.objfrmActuator.cboActSize.SelectedValue == null ? "0" : clsObjectClass.objfrmActuator.cboActSize.SelectedValue) + " AND ActSpringNoId =" + Convert.ToInt32(clsObjectClass.objfrmActuator.cboSpringNo.SelectedValue == null ? "0" : clsObjectClass.objfrmActuator.cboSpringNo.SelectedValue) + "";
                    }
                    else if (actMakeId == 2)
                    {
                        strSQL = "Select *  From Act3100_SpringRng_Diapragm_Piston_Area where ActuatorMakeId = " + actMakeId.ToString() + " AND ActTypeId = " + actuatorTypeId.ToString() + " AND (ActFailPositionId = " + failposId.ToString() + "OR ActFailPositionId =-1)  AND ActStroke = " + intCboValue.ToString() + "  AND  Span_psig =" + Convert.ToDouble(clsObjectClass.objfrmActuator.cboAct3100Span.SelectedValue == null ? "0" : clsObjectClass.objfrmActuator.cboAct3100Span.SelectedValue).ToString(CultureInfo.InvariantCulture) + " AND  ActModelId =" + Convert.ToInt32(clsObjectClass.objfrmActuator.cboActuatorModel.SelectedValue == null ? "0" : clsObjectClass.objfrmActuator.cboActuatorModel.SelectedValue) + "";
                    }
                    DataTable dtTemp = clsObjectClass.objCommon.FillDataTable(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                    // A combination missing from the catalogue zeroes the force boxes in the else
                    // branch.
                    if (dtTemp.Rows.Count > 0)
                    {
                        // Areas and spring pressures come from the combination's row. dblAAeff,
                        // dblDPact and dblSafetyFactor are reused from the loop.
                        double dblPistonAreaAab = Convert.ToInt32(dtTemp.Rows[0]["Piston/Diapragm Area_Aab"].ToString() == "" ? "0" : dtTemp.Rows[0]["Piston/Diapragm Area_Aab"].ToString());
                        double dblPistonAreaAat = Convert.ToInt32(dtTemp.Rows[0]["Piston/Diapragm Area (Aat)"].ToString() == "" ? "0" : dtTemp.Rows[0]["Piston/Diapragm Area (Aat)"].ToString());
                        dblkspr_fnl_mPa_g = Convert.ToDouble(dtTemp.Rows[0]["kspr_fnl_mPa_g"].ToString() == "" ? "0" : dtTemp.Rows[0]["kspr_fnl_mPa_g"].ToString());
                        dblkspr_ini_mPa_g = Convert.ToDouble(dtTemp.Rows[0]["kspr_ini_mPa_g"].ToString() == "" ? "0" : dtTemp.Rows[0]["kspr_ini_mPa_g"].ToString());
                        dblMaxThrust = Convert.ToDouble(dtTemp.Rows[0]["MaxThrust_N at 4 bar"].ToString() == "" ? "0" : dtTemp.Rows[0]["MaxThrust_N at 4 bar"].ToString());

                        // The unbalance cases are the same as in the loop and use the last stem
                        // row's dimensions.
                        if ((dblTrimType == 115 || dblTrimType == 116) && dblP_Closing == 110)
                        {
                            dblUnbalanceForce = dblAab * dblShutOffPressure;
                        }
                        else if ((dblTrimType == 117 || dblTrimType == 118 || dblTrimType == 119) && dblP_Closing == 110)
                        {
                            dblUnbalanceArea = 0.7853981633974483 * (Math.Pow(dblAu, 2) - Math.Pow(dblAc, 2) + Math.Pow(dblAs, 2));
                            dblUnbalanceForce = dblUnbalanceArea * dblShutOffPressure;
                        }
                        else if ((dblTrimType == 115 || dblTrimType == 116) && dblP_Closing == 111)
                        {
                            dblUnbalanceForce = (dblAab - dblAsdn_low_effective) * dblShutOffPressure;
                        }
                        else if ((dblTrimType == 117 || dblTrimType == 118) && dblP_Closing == 111)
                        {
                            dblUnbalanceArea = 0.7853981633974483 * (Math.Pow(dblAc, 2) - Math.Pow(dblAu, 2) - Math.Pow(dblAs, 2));
                            dblUnbalanceForce = dblUnbalanceArea * MaxP2;
                        }
                        else if (dblTrimType == 119 && dblP_Closing == 111)
                        {
                            double dblMaxResultValue = 0, dblShutOff = 0, dblMinP1 = 0, dblMinP2 = 0;

                            string[] pressures = { "Max", "Norm", "Min", "Other", "ShutOff" };
                            MaxArr = new System.Collections.ArrayList();
                            for (byte i = 0; i < pressures.Length; i++)
                            {
                                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][pressures[i] + "InletPress"]) != "")
                                {
                                    dblMaxResultValue = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][pressures[i] + "InletPress"]);
                                    dblMinP1 = lclsUnitsConversion.convertPressureToBarA(dblMaxResultValue, sCCPressureUOM);
                                    dblMinP1 = lclsUnitsConversion.convertPressureFromBarA_Absolute(dblMinP1, "MPa g");
                                }
                                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][pressures[i] + "OutletPress"]) != "")
                                {
                                    dblShutOff = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][pressures[i] + "OutletPress"]);
                                    dblMinP2 = lclsUnitsConversion.convertPressureToBarA(dblShutOff, sCCPressureUOM);
                                    dblMinP2 = lclsUnitsConversion.convertPressureFromBarA_Absolute(dblMinP2, "MPa g");
                                }

                                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][pressures[i] + "InletPress"]) != "" && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][pressures[i] + "OutletPress"]) != "")
                                {
                                    double sum = 0.7853981633974483 * (Math.Pow(dblAu, 2) - Math.Pow(dblAs, 2)) * dblMinP1 - 0.7853981633974483 * Math.Pow(dblAu, 2) * dblMinP2;
                                    MaxArr.Add(sum);
                                }
                            }

                            if (MaxArr.Count > 0)
                            {
                                MaxArr.Sort();
                                dblUnbalanceForce = Convert.ToDouble(MaxArr[0]);
                            }
                            else
                            {
                                dblUnbalanceForce = 0;
                            }
                        }

                        dblPressureDrop = 4.084070449666731 * dblAc * dblAb * dblAmu * ((MaxP1 - MaxP2) / 2);
                        dblDMaxgmotr = 3.141592653589793 * dblAu * dblKF;

                        if (dblTrimType == 119)
                        {
                            dblPilotLoad = lngActStemDiameter + 138.23007675795088 * dblAu1;
                        }

                        if (actuatorTypeId == 27 || actuatorTypeId == 28)
                        {
                            intDoubleActing = 1;
                            dblFact_Up = dblAAeff * dblPistonAreaAab * dblDPact;
                            dblFact_Down = dblAAeff * dblPistonAreaAat * dblDPact;
                        }
                        if (actMakeId == 1)
                        {
                            if ((actuatorTypeId == 24 || actuatorTypeId == 26) && failposId == 2)
                            {
                                intSpringReturn = 1;
                                dblFact_Up = dblAAeff * dblPistonAreaAat * dblkspr_fnl_mPa_g;
                                dblFact_Min = dblAAeff * dblPistonAreaAat * dblkspr_ini_mPa_g;
                                dblFact_Down = dblAAeff * dblPistonAreaAat * (dblDPact - dblkspr_fnl_mPa_g);
                            }
                            if ((actuatorTypeId == 24 || actuatorTypeId == 26) && failposId == 1)
                            {
                                intSpringReturn = 1;
                                dblFact_Up = dblAAeff * dblPistonAreaAab * (dblDPact - dblkspr_ini_mPa_g);
                                dblFact_Min = dblAAeff * dblPistonAreaAab * (dblDPact - dblkspr_fnl_mPa_g);
                                dblFact_Down = dblAAeff * dblPistonAreaAab * dblkspr_ini_mPa_g;
                            }
                        }
                        else if (actMakeId == 2)
                        {
                            if ((actuatorTypeId == 25 || actuatorTypeId == 24 || actuatorTypeId == 26) && failposId == 2)
                            {
                                intSpringReturn = 1;
                                dblFact_Up = dblAAeff * dblPistonAreaAat * dblkspr_fnl_mPa_g;
                                dblFact_Min = dblAAeff * dblPistonAreaAat * dblkspr_ini_mPa_g;
                                dblFact_Down = dblAAeff * dblPistonAreaAat * (dblDPact - dblkspr_fnl_mPa_g);
                            }
                            if ((actuatorTypeId == 25 || actuatorTypeId == 24 || actuatorTypeId == 26) && failposId == 1)
                            {
                                intSpringReturn = 1;
                                dblFact_Up = dblAAeff * dblPistonAreaAab * (dblDPact - dblkspr_ini_mPa_g);
                                dblFact_Min = dblAAeff * dblPistonAreaAab * (dblDPact - dblkspr_fnl_mPa_g);
                                dblFact_Down = dblAAeff * dblPistonAreaAab * dblkspr_ini_mPa_g;
                            }
                        }
                        dblActuatorDifferentialPistonPressureForce = dblAsdn_low_effective * MaxP1;

                        if ((dblTrimType == 115 || dblTrimType == 116) && dblP_Closing == 110)
                        {
                            dblFOpen = dblApres - dblUnbalanceForce;
                            dblFClose = dblUnbalanceForce + dblApres + dblDMaxgmotr;
                            dblFMin = dblActuatorDifferentialPistonPressureForce + dblApres;
                        }
                        else if ((dblTrimType == 115 || dblTrimType == 116) && dblP_Closing == 111)
                        {
                            dblFOpen = dblUnbalanceForce + dblApres;
                            dblFClose = dblApres + dblDMaxgmotr - dblUnbalanceForce;
                            dblFMin = dblActuatorDifferentialPistonPressureForce + dblApres;
                        }
                        else if ((dblTrimType == 117 || dblTrimType == 118) && dblP_Closing == 110)
                        {
                            dblFOpen = dblApres - dblUnbalanceForce + dblPressureDrop;
                            dblFClose = dblUnbalanceForce + dblApres + dblDMaxgmotr + dblPressureDrop;
                            dblFMin = dblActuatorDifferentialPistonPressureForce + dblApres + dblPressureDrop;
                        }
                        else if ((dblTrimType == 117 || dblTrimType == 118) && dblP_Closing == 111)
                        {
                            dblFOpen = dblApres + dblUnbalanceForce + dblPressureDrop;
                            dblFClose = dblApres + dblDMaxgmotr + dblPressureDrop - dblUnbalanceForce;
                            dblFMin = dblActuatorDifferentialPistonPressureForce + dblApres + dblPressureDrop;
                        }
                        else if (dblTrimType == 119 && (dblP_Closing == 111 || dblP_Closing == 110))
                        {
                            dblFOpen = dblApres + dblUnbalanceForce + dblPressureDrop;
                            dblFClose = dblPilotLoad + dblApres + dblDMaxgmotr + dblPressureDrop - dblUnbalanceForce;
                            dblFMin = dblActuatorDifferentialPistonPressureForce + dblApres + dblPressureDrop;
                        }

                        // In the fallback this can be 0 when the stem loop never ran. No scaling
                        // is then applied.
                        if (dblSafetyFactor != 0)
                        {
                            dblFOpen *= dblSafetyFactor;
                            dblFClose *= dblSafetyFactor;
                            dblFMin *= dblSafetyFactor;
                        }

                        // The pass rules match the loop's. Their result in bIsActValid decides
                        // which ActIsValid value is saved below.
                        if (intDoubleActing == 1)
                        {
                            if (dblFact_Up >= dblFOpen && dblFact_Up >= dblFMin && dblFact_Down >= dblFClose && dblFact_Down >= dblFMin && dblFact_Down <= dblDek_max)
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                                clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = false;
                                bIsActValid = true;
                            }
                            else
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                                clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = true;
                                bIsActValid = false;
                            }
                        }
                        if (intSpringReturn == 1)
                        {
                            if (dblFact_Up >= dblFOpen && dblFact_Min >= dblFMin && dblFact_Down >= dblFClose && dblFact_Down >= dblFMin && dblFact_Down <= dblDek_max)
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                                clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = false;
                                bIsActValid = true;
                            }
                            else
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                                clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = true;
                                bIsActValid = false;
                            }
                        }

                        // In the fallback the bench sets are written whether or not the
                        // combination passed.
                        if (!string.IsNullOrEmpty(Convert.ToString(dtTemp.Rows[0]["kspr_ini_psig"])))
                        {
                            if (UomSystem.ToUpper() == "ENGLISH")
                            {
                                clsObjectClass.objfrmActuator.txtInitialBenchSet_3100.Text = Math.Round(Convert.ToDouble(dtTemp.Rows[0]["kspr_ini_psig"]), 2).ToString();
                            }
                            else
                            {
                                clsObjectClass.objfrmActuator.txtInitialBenchSet_3100.Text = Math.Round(lclsUnitsConversion.convertPressure(Convert.ToDouble(dtTemp.Rows[0]["kspr_ini_psig"]), "psi g", "bar g"), 2).ToString();
                            }
                        }
                        else
                        {
                            clsObjectClass.objfrmActuator.txtInitialBenchSet_3100.Text = "0";
                        }
                        if (!string.IsNullOrEmpty(Convert.ToString(dtTemp.Rows[0]["kspr_fnl_psig"])))
                        {
                            if (UomSystem.ToUpper() == "ENGLISH")
                            {
                                clsObjectClass.objfrmActuator.txtFinalBenchSet_3100.Text = Math.Round(Convert.ToDouble(dtTemp.Rows[0]["kspr_fnl_psig"]), 2).ToString();
                            }
                            else
                            {
                                clsObjectClass.objfrmActuator.txtFinalBenchSet_3100.Text = Math.Round(lclsUnitsConversion.convertPressure(Convert.ToDouble(dtTemp.Rows[0]["kspr_fnl_psig"]), "psi g", "bar g"), 2).ToString();
                            }
                        }
                        else
                        {
                            clsObjectClass.objfrmActuator.txtFinalBenchSet_3100.Text = "0";
                        }
                        #region UI Controls

                        clsObjectClass.objfrmActuator.txtFact_Up.Text = Math.Round(dblFact_Up, 2).ToString();
                        clsObjectClass.objfrmActuator.txtFact_Down.Text = Math.Round(dblFact_Down, 2).ToString();
                        clsObjectClass.objfrmActuator.txtFact_Min.Text = Math.Round(dblFact_Min, 2).ToString();
                        clsObjectClass.objfrmActuator.txtFOpen.Text = Math.Round(dblFOpen, 2).ToString();
                        clsObjectClass.objfrmActuator.txtFClose.Text = Math.Round(dblFClose, 2).ToString();
                        clsObjectClass.objfrmActuator.txtFMin.Text = Math.Round(dblFMin, 2).ToString();
                        clsObjectClass.objfrmActuator.txtMaxThurst.Text = Math.Round(dblMaxThrust, 2).ToString();
                        #endregion

                        string SstemThrustUOm = "";
                        string MstemThrustUom = "";
                        // Unlike the search branch, the fallback converts to English without
                        // checking IsFirstRunForQUAMEVAN.
                        if (UomSystem.ToUpper() == "ENGLISH")
                        {
                            SstemThrustUOm = "English";
                            MstemThrustUom = "Metric";
                            clsObjectClass.objfrmActuator.txtFact_Up.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                            clsObjectClass.objfrmActuator.txtFact_Up.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFact_Up.Text.Trim())), 2).ToString();
                            clsObjectClass.objfrmActuator.txtFact_Down.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                            clsObjectClass.objfrmActuator.txtFact_Down.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFact_Down.Text.Trim())), 2).ToString();
                            clsObjectClass.objfrmActuator.txtFact_Min.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                            clsObjectClass.objfrmActuator.txtFact_Min.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFact_Min.Text.Trim())), 2).ToString();
                            clsObjectClass.objfrmActuator.txtFOpen.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                            clsObjectClass.objfrmActuator.txtFOpen.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFOpen.Text.Trim())), 2).ToString();
                            clsObjectClass.objfrmActuator.txtFClose.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                            clsObjectClass.objfrmActuator.txtFClose.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFClose.Text.Trim())), 2).ToString();
                            clsObjectClass.objfrmActuator.txtFMin.Text = Math.Round(Convert.ToDouble(clsObjectClass.objfrmActuator.ConvertStemThrust(MstemThrustUom, SstemThrustUOm,
                            clsObjectClass.objfrmActuator.txtFMin.Text.Trim() == string.Empty ? "0" : clsObjectClass.objfrmActuator.txtFMin.Text.Trim())), 2).ToString();
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActForces = "N";
                            clsObjectClass.objfrmActuator.IsMetricToEnglisConversionDone = true; //TR-ID- 202365 
                        }

                    }
                    else
                    {
                        clsObjectClass.objfrmActuator.txtFact_Up.Text = "0";
                        clsObjectClass.objfrmActuator.txtFact_Down.Text = "0";
                        clsObjectClass.objfrmActuator.txtFact_Min.Text = "0";
                        clsObjectClass.objfrmActuator.txtFOpen.Text = "0";
                        clsObjectClass.objfrmActuator.txtFClose.Text = "0";
                        clsObjectClass.objfrmActuator.txtFMin.Text = "0";
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                        clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = true;
                        bIsActValid = false;
                    }
                }
            }

            // A detached TextBox carries each value to SaveActuatorAttributes. ActIsValid is saved
            // as "1" when valid and "2" otherwise.
            TextBox locTxt = new TextBox();
            // This is the result of the last check made: the loop's, or the fallback's when the
            // fallback ran.
            if (bIsActValid)
            {
                locTxt.Text = dblRatedCv;
                // The same detached TextBox is reused with new text for each of the four saves.
                clsObjectClass.objfrmActuator.SaveActuatorAttributes(locTxt, "ActIsValid");
            }
            else
            {
                locTxt.Text = dblRatedCv1;
                clsObjectClass.objfrmActuator.SaveActuatorAttributes(locTxt, "ActIsValid");
            }
            // Saves the stem area, seat area and unbalance area. The unbalance area is 0 unless
            // the last case computed had an area term.
            locTxt.Text = Convert.ToString(dblAsdn_low_effective);
            // Example: a last stem diameter of 20 saves about 314.16.
            clsObjectClass.objfrmActuator.SaveActuatorAttributes(locTxt, "Astem");
            locTxt.Text = Convert.ToString(dblAab);
            // The seat area saved under ActAs. Example: Au 50 saves about 1963.5.
            clsObjectClass.objfrmActuator.SaveActuatorAttributes(locTxt, "ActAs");
            locTxt.Text = Convert.ToString(dblUnbalanceArea);
            // Example: Ac 52, Au 50 and As 20 with direction 111 give π/4(2704-2500-400), so about
            // -153.9 is saved.
            clsObjectClass.objfrmActuator.SaveActuatorAttributes(locTxt, "ActAu");
        }
        #endregion


    }
}
