/*
 * Refreshes the option lists of the valve-selection combos so that only values valid at the
 * current temperature and for the other current choices remain. PopulateBasedOnTemperature runs
 * two passes over the attributes configured for the model chosen in ComboBox1. The first pass
 * covers attributes that depend on other attributes and builds a filter from the upstream combos'
 * selected values. The second pass covers non-dependent attributes that have Temperature rows. In
 * each pass the method builds SQL text, fills a DataTable, may narrow it through validation
 * helpers, rebinds the combo only when ValueInDatable reports a change, and then selects a
 * remembered value again with FindInCombo. It reads form fields such as dTemperatureInF,
 * dTemperatureInF_Min, dPressureInPSI and Pressure, and saves several finished query strings in
 * form fields for reuse.
 */
#region using directives

using C1.Win.C1List;
using System;
using System.Data;

using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Linq;
using System.Xml.Linq;
using System.Security.Cryptography;
using System.Web;
using MelvoLin;
using SmartSelect.Classes;
using QuaroDor;



#endregion

namespace SmartSelect
{
    /// <summary>
    /// Summary description for frmSizingSelection.
    /// </summary>
    public partial class frmSizingSelection : System.Windows.Forms.Form
    {

        /// <summary>
        /// Refreshes every combo whose options depend on temperature for the selected valve model.
        /// The first pass handles attributes with dependencies on other attributes, and the second
        /// pass handles non-dependent attributes that have Temperature rows. The current selection
        /// is kept when it is still in the new list.
        /// </summary>
        private void PopulateBasedOnTemperature()
        {

            // Names the pass that is running, so the error message can say which query set failed.
            string sValveModelName = "Dependent";
            // Declared outside the try block so the catch handler can still read it. It always
            // holds the column name of the last attribute the loops reached, which is what the
            // error message reports.
            string sAttributeColName = "";
            // Holds the attribute list of whichever pass is running. The first pass's table is
            // replaced by the second pass's query result, and only that second table is released
            // at the end of the method.
            DataTable dataTable;


            // Every query, lookup and conversion below runs inside this block. Any exception, such
            // as a failed cast, a missing control or an unparseable number, ends the whole refresh
            // at that point. Combos already rebound earlier in the loop keep their new lists.
            try
            {
                // Skips the refresh during form initialization and while a node is being saved.
                // Repopulating then would overwrite values being loaded or written.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIquaroDorSelectionInitialized || clsObjectClass.objfrmSmartSelectMain.IsSaveNodeActive)
                    return;


                // Reused throughout for different statements: the attribute list, the Temperature
                // probe, the dependency list, and finally the option query for each combo. Each of
                // these reassigns it before use.
                string sSQL;
                // Stays 0 when no model is selected. In that case the whole refresh inside the
                // following if block is skipped.
                int iValveModelID = 0;
                // "-1" means no previous choice. It stays parseable by the Convert.ToInt16 calls
                // later.
                string sPreviousValSelected = "-1";
                // Index 0 of the model combo is treated as no model selected. With no model,
                // nothing is refreshed.
                if (ComboBox1.SelectedIndex > 0)
                {
                    // cmbBoxCheckToPopTempControl is a form-level field rather than a local. It
                    // receives the result of every Controls.Find call in both passes, so it is
                    // reset here before the first lookup.
                    cmbBoxCheckToPopTempControl = null;
                    // Convert.ToInt16 on the boxed SelectedValue throws OverflowException for IDs
                    // above 32767, and that exception ends in the catch handler. The value is
                    // embedded as text in both attribute-list queries.
                    iValveModelID = Convert.ToInt16(ComboBox1.SelectedValue);
                    // Lists the attributes of this model that depend on at least one other
                    // attribute (DependentAttrID <> -1). They are ordered by Sequence, so earlier
                    // combos are filtered before later ones read them.
                    sSQL = " SELECT DISTINCT a.AttributeID, a.AttributeColName, a.AttributeIDColName,        a.AttributeTableName, mc.IsMaterial, mc.Sequence, mc.ValveModelID " +
                            "FROM   modelconfig mc, attributes a " +
                            "WHERE  mc.valvemodelid=" + iValveModelID.ToString() + " AND " +
                            "   mc.AttributeID=a.AttributeID AND " +
                            "   a.AttributeID IN " +
                            "                      (SELECT AttributeID FROM Dependency " +
                            "                       WHERE ValveModelID = " + iValveModelID.ToString() + " " +
                            "                      AND DependentAttrID <> -1) ORDER BY  mc.Sequence";

                    // This call passes the connection string, while the per-attribute option
                    // queries further down pass objOleDbConnInput. Both come from the same global
                    // settings object.
                    dataTable = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                    //execute query
                    if (dataTable != null)
                    {   // ok, there is atleast one record
                        // An empty result only skips the first pass. The second, non-dependent
                        // pass below still runs for the same model.
                        if (dataTable.Rows.Count > 0)
                        {
                            // The byte counter limits this loop to 255 attribute rows. A larger
                            // table would overflow the counter and loop forever.
                            for (byte i = 0; i < dataTable.Rows.Count; ++i)
                            {

                                // The model ID is read from ComboBox1 again for each attribute
                                // instead of reusing iValveModelID. Every SQL fragment built for
                                // this attribute uses this copy. Calling ToString on a null
                                // SelectedValue would throw here.
                                int iValveModelID1 = Convert.ToInt16((ComboBox1.SelectedValue).ToString());
                                // The attribute ID selects the Temperature rows and the Dependency
                                // rows for this attribute. It is also compared with fixed IDs such
                                // as 288 and 11 further down.
                                int iAttr = Convert.ToInt16(dataTable.Rows[i]["AttributeID"].ToString());
                                // This assigns the method-level variable rather than a local, so
                                // the catch message can name this attribute if anything below
                                // fails.
                                sAttributeColName = dataTable.Rows[i]["AttributeColName"].ToString();

                                // The ID column of the attribute's value table. It becomes the
                                // combo's ValueMember and the column tested by the IN (subquery)
                                // filter.
                                string sAttributeIDColName = dataTable.Rows[i]["AttributeIDColName"].ToString();
                                // The table whose rows become the combo's options. It also names
                                // the column used in the Temperature join
                                // (sCurrentTable.AttributeIDColName).
                                string sCurrentTable = dataTable.Rows[i]["AttributeTableName"].ToString();
                                // Derives the link table name from the attribute table name by
                                // replacing its last three characters with "L". For example,
                                // "Rating_Ref" becomes "Rating_L". Names shorter than three
                                // characters throw here.
                                string sTable = sCurrentTable.Substring(0, sCurrentTable.Length - 3) + "L";
                                // Cleared before the Temperature probe query is written into the
                                // same variable.
                                sSQL = "";

                                // Checks whether this attribute has Temperature limits for this
                                // model. A non-empty result adds the Temperature join and the
                                // min/max filter below.
                                sSQL = " SELECT t.AttributeID FROM " +
                                        "  Temperature t WHERE " +
                                        " t.AttributeID=" + iAttr + " AND " +
                                        "   t.valvemodelid=" + iValveModelID1;

                                // Only the row count of this result is used. A count above zero
                                // switches on the Temperature join and the min/max conditions when
                                // the option query is closed further down.
                                DataTable dTtmpTable = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.sInputConnString);


                                // Stays null when no matching control is found. In that case
                                // nothing else is done for this attribute apart from moving on to
                                // the next row.
                                C1.Win.C1List.C1Combo objCboBox = null;
                                // Material attributes live on the separate material form and are
                                // found by name "cbo" + column. Other attributes live on the
                                // selection panel as "ComboBox" + (Sequence + 1).
                                if (Convert.ToBoolean(dataTable.Rows[i]["IsMaterial"].ToString()))
                                        cmbBoxCheckToPopTempControl = clsObjectClass.objMaterial.Controls.Find("cbo" + sAttributeColName, true);
                                    else
                                        cmbBoxCheckToPopTempControl = pnlSelection.Controls.Find("ComboBox" + (Convert.ToInt16(dataTable.Rows[i]["Sequence"].ToString()) + 1).ToString(), true);
                           
                                //get corresponding controls
                                if (cmbBoxCheckToPopTempControl.Length != 0)
                                {
                                    // The direct cast throws InvalidCastException if the control
                                    // found by that name is not a C1Combo. That exception ends the
                                    // refresh in the catch handler.
                                    objCboBox = (C1.Win.C1List.C1Combo)cmbBoxCheckToPopTempControl[0];
                                    // Everything from the dependency lookup to FindInCombo runs
                                    // only inside this check.
                                    if (objCboBox != null)
                                    {
                                        // Holds exactly one table: the upstream attributes of the
                                        // current attribute, read again for each attribute in the
                                        // loop.
                                        DataSet DsAttrId = new DataSet();
                                        // The base statement lists every attribute configured for
                                        // the model. The IN clause appended next restricts it to
                                        // the attributes named as DependentAttrID for this
                                        // attribute.
                                        sSQL = "SELECT ModelConfig.sequence, Attributes.AttributeId,AttributeColName,  AttributeIDColName, AttributeTableName " +
                                               "FROM Attributes, ModelConfig " +
                                               " WHERE Attributes.AttributeID = ModelConfig.AttributeID " +
                                               " AND ModelConfig.ValveModelID = " + iValveModelID1;

                                        // Loads the attributes this one depends on. Each row gives
                                        // the sequence (column 0) and the link column name (column
                                        // 3) used to build the filter below.
                                        sSQL = sSQL + " AND Attributes.AttributeID IN (SELECT DependentAttrID FROM Dependency WHERE valvemodelid = " + iValveModelID1 + " AND attributeid = " + iAttr + ")";


                                        // Clearing first keeps Tables[0] pointing at the table
                                        // added next, which the dependency loops below index
                                        // directly.
                                        DsAttrId.Tables.Clear();
                                        // Unlike the attribute-list query, this one runs on
                                        // objOleDbConnInput.
                                        DsAttrId.Tables.Add(clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));

                                        // Size, trim size and stroke also select their MM column,
                                        // so SetComboBoxPerUOM can switch between English and
                                        // metric display later.
                                        if (sAttributeColName.ToUpper().Equals("VALVESIZE"))
                                        {
                                            // For VALVESIZE the option rows carry three columns:
                                            // the English size, the millimetre size and the ID.
                                            // Model 5's valve-size rebuild further down relies on
                                            // the ID being in column 2.
                                            sSQL = "SELECT " + sAttributeColName + ", ValveSizeMM, " + sAttributeIDColName + " FROM " + sCurrentTable;
                                        }
                                        else if (sAttributeColName.ToUpper().Equals("TRIMSIZE"))
                                        {
                                            // Same three-column layout as valve size, with
                                            // TrimSizeMM as the metric column.
                                            sSQL = "SELECT " + sAttributeColName + ", TrimSizeMM, " + sAttributeIDColName + " FROM " + sCurrentTable;
                                        }

                                        else if (sAttributeColName.ToUpper().Equals("STROKE"))
                                        {
                                            // Same three-column layout, with StrokeMM as the
                                            // metric column for SetComboBoxPerUOM.
                                            sSQL = "SELECT " + sAttributeColName + ", StrokeMM, " + sAttributeIDColName + " FROM " + sCurrentTable;
                                        }
                                        else if (ComboBox1.SelectedValue != null && Convert.ToInt16(ComboBox1.SelectedValue) == 1 && sAttributeColName.ToUpper().Equals(objAttributes.RatedCV.ToUpper()))
                                        {
                                            // Builds the display text inside the query with the &
                                            // concatenation and the IIF/UCASE functions of
                                            // Access-style SQL. For example, RatedCV 12, CV_Perc
                                            // 80 and CVType Linear give "12 (80%-Linear)", and
                                            // CV_Perc "Other" gives "12 (Other-Linear)". This
                                            // default is used when no trim type is selected.
                                            string strCVDisplay = "rf.RatedCV & \" (\" & " +
                                                                "IIF(UCASE(CV_Perc)='OTHER',CV_Perc," +
                                                                "CV_Perc & '%') & \"-\" &  CVType & \")\"";

                                            // GetSequenceNo's result is used directly as the
                                            // ComboBox suffix here. Most other lookups in this
                                            // method add 1 to a Sequence value from the database
                                            // instead.
                                            int iTrimTypePos = clsObjectClass.objCommon.GetSequenceNo(objAttributes.TrimType);
                                            // This overwrites the shared lookup array. The
                                            // rated-CV combo itself is already held in objCboBox,
                                            // so the earlier lookup is no longer needed.
                                            cmbBoxCheckToPopTempControl = pnlSelection.Controls.Find("ComboBox" + iTrimTypePos.ToString(), true);
                                            if (cmbBoxCheckToPopTempControl.Length != 0)
                                            {
                                                // Only the trim type's selected value is read. The
                                                // trim-type combo is not changed.
                                                C1.Win.C1List.C1Combo objTrimTypeCombo = (C1.Win.C1List.C1Combo)cmbBoxCheckToPopTempControl[0];
                                                if (objTrimTypeCombo != null && objTrimTypeCombo.SelectedValue != null)
                                                {
                                                    // Trim types 105 and 106 show only the CV type,
                                                    // without the percentage. Every other trim type
                                                    // shows "value (pct%-type)", and CV_Perc 'OTHER' is
                                                    // shown without a percent sign.
                                                    if (objTrimTypeCombo.SelectedValue.ToString() == "105" || objTrimTypeCombo.SelectedValue.ToString() == "106")
                                                    {
                                                        // With trim type 105 or 106, RatedCV 12 and CVType
                                                        // Linear display as "12 (Linear)".
                                                        strCVDisplay = "rf.RatedCV & \" (\" & CVType & \")\"";
                                                    }
                                                    else
                                                        strCVDisplay = "rf.RatedCV & \" (\" & IIF(UCASE(CV_Perc)='OTHER',CV_Perc," +
                                                                "CV_Perc & '%') & \"-\" &  CVType & \")\"";
                                                }
                                                // Drops only this local reference. The control stays
                                                // on the panel.
                                                objTrimTypeCombo = null;
                                            }
                                            // Array.Clear only nulls the entries of the array. It
                                            // does not remove the controls.
                                            Array.Clear(cmbBoxCheckToPopTempControl, 0, cmbBoxCheckToPopTempControl.Length);
                                            // The output columns are the built display text
                                            // aliased to the attribute's own name, so the usual
                                            // DisplayMember still works, then the ID, the raw
                                            // rated value as "<name>Value", and OrderingCode from
                                            // the link table. The rf/rl pair is joined in the
                                            // WHERE clause added below.
                                            sSQL = " SELECT  " + strCVDisplay + "  as [" + sAttributeColName + "], rf." + sAttributeIDColName + "," +
                                                     "rf." + sAttributeColName + " AS [" + sAttributeColName + "Value], rl.OrderingCode" +
                                                    " FROM " + sCurrentTable + " rf, " + sAttributeColName + "_L rl";
                                        }
                                        else if (ComboBox1.SelectedValue != null && Convert.ToInt16(ComboBox1.SelectedValue) == 1 && sAttributeColName.ToUpper().Equals("TRAVEL"))
                                        {
                                            // The two strings hold Access-style expressions that
                                            // the query evaluates per row.
                                            string strDisoaly = "";
                                            string strOrderNo = "";
                                            // Aliased as TravelMM in the SELECT. The column name
                                            // matches the metric column that SetComboBoxPerUOM is
                                            // given for "Travel" at the end of the loop.
                                            strOrderNo = "rl.TravelMM & \" (\" & rf.Travel & \")\"";
                                            // The display form puts the inch value first and the
                                            // raw Travel value in brackets. For example, TravelIn
                                            // 1.5 and Travel 3 give "1.5 (3)".
                                            strDisoaly = "rl.TravelIn & \" (\" & rf.Travel & \")\"";
                                            // DISTINCT removes duplicate rows that the rf/rl join
                                            // can produce.
                                            sSQL = " SELECT  DISTINCT (" + strDisoaly + ")  as " + sAttributeColName + "," + strOrderNo + " as TravelMM , " +
                                                    "rf." + sAttributeIDColName + " FROM " + sCurrentTable + " rf, " + sAttributeColName + "_L rl";
                                        }
                                        else
                                            sSQL = "SELECT " + sAttributeColName + " , " + sAttributeIDColName + " FROM " + sCurrentTable;

                                        // Adds Temperature to the FROM list as an implicit join.
                                        // The join conditions are appended later, only in the
                                        // branch where dTtmpTable has rows.
                                        if (dTtmpTable.Rows.Count > 0)
                                            sSQL += ", Temperature";
                                        // The WHERE opening must match how the SELECT was formed.
                                        // The rf/rl joins are closed by plain ANDs. The IN
                                        // (subquery) forms leave a parenthesis open, which is
                                        // closed after ValveModelID.
                                        if (ComboBox1.SelectedValue != null && Convert.ToInt16(ComboBox1.SelectedValue) == 1 && sAttributeColName.ToUpper().Equals("TRAVEL"))
                                        {
                                            // Joins the value table to its link table by the
                                            // shared ID column and leaves a trailing " AND ", so
                                            // the dependency clauses can follow directly.
                                            sSQL = sSQL + " WHERE rf." + sAttributeIDColName + "=rl." + sAttributeIDColName + " AND ";
                                        }
                                        else if (ComboBox1.SelectedValue != null && Convert.ToInt16(ComboBox1.SelectedValue) == 1 && sAttributeColName.ToUpper().Equals(objAttributes.RatedCV.ToUpper()))
                                        {
                                            // Same join as for travel. No parenthesis is opened,
                                            // which is why the closing clause for these two
                                            // attributes omits ")".
                                            sSQL = sSQL + " WHERE rf." + sAttributeIDColName + "=rl." + sAttributeIDColName + " AND ";
                                        }
                                        else if (ComboBox1.SelectedValue != null && Convert.ToInt16(ComboBox1.SelectedValue) == 25 && sAttributeColName.ToUpper().Equals(objAttributes.Stroke.ToUpper()))
                                        {
                                            // For model 25 stroke, the IN subquery reads RatedCv_L
                                            // instead of the link table derived from the table
                                            // name. The subquery is still closed by ")" after
                                            // ValveModelID.
                                            sSQL = sSQL + " WHERE " + sAttributeIDColName + " IN (SELECT " + sAttributeIDColName + " FROM RatedCv_L WHERE ";
                                        }
                                        else
                                            sSQL = sSQL + " WHERE " + sAttributeIDColName + " IN (SELECT " + sAttributeIDColName + " FROM " + sTable + " WHERE ";

                                        // Finds the Rating and RatingStd combos by Sequence + 1
                                        // from the reference table. Select(...)[0] throws if the
                                        // attribute is not configured for this model.
                                        int iSequence1 = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.Rating + "ID'")[0].ItemArray.GetValue(0)) + 1;
                                        //Rating
                                        int iRating = Convert.ToInt32(((C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iSequence1.ToString(), true)[0]).SelectedValue);
                                        // The same lookup is repeated for the rating standard.
                                        // iSequence1 is reused because the rating's sequence is no
                                        // longer needed.
                                        iSequence1 = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.RatingStd + "ID'")[0].ItemArray.GetValue(0)) + 1;
                                        //Rating Std
                                        int iRatingStd = Convert.ToInt32(((C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iSequence1.ToString(), true)[0]).SelectedValue);
                                        // Every dependency except the last is appended with a
                                        // trailing " AND ". The last row is handled after the loop
                                        // without AND, so the expression ends correctly.
                                        for (controlCount = 0; controlCount < DsAttrId.Tables[0].Rows.Count - 1; controlCount++)
                                        {//get correpsonding values

                                            // Column 0 of the dependency table is
                                            // ModelConfig.sequence, which maps to the upstream
                                            // combo name by adding 1.
                                            int iValue = Convert.ToInt32(DsAttrId.Tables[0].Rows[controlCount][0].ToString());
                                            // For example, a dependency with sequence 2 is looked
                                            // up as "ComboBox3" anywhere under the selection
                                            // panel.
                                            cmbBoxCheckToPopTempControl = pnlSelection.Controls.Find("ComboBox" + (iValue + 1).ToString(), true);
                                            // A dependency without a matching combo adds no
                                            // clause. The query is then simply less restricted by
                                            // that attribute.
                                            if (cmbBoxCheckToPopTempControl.Length != 0)
                                            {
                                                // The control is found again by the same name rather
                                                // than taken from the array just filled. Both give
                                                // the same first match.
                                                C1.Win.C1List.C1Combo objCbo = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + (iValue + 1).ToString(), true)[0];
                                                // A blank upstream combo aborts the whole refresh. A
                                                // filter without that value would be incomplete.
                                                if (objCbo.SelectedValue == null)
                                                    return;
                                                // The skip applies only to model 1. For other models
                                                // every upstream dependency adds its clause.
                                                if (iValveModelID1 == 1)
                                                {

                                                    // For model 1, rating std 103 or rating 113 drops
                                                    // the Rating dependency from the rated-CV filter.
                                                    // Rated CV is filtered by a derived rating further
                                                    // down instead.
                                                    if ((iRatingStd == 103 || iRating == 113) && (DsAttrId.Tables[0].Rows[controlCount][2].ToString() == objAttributes.Rating && sAttributeColName == objAttributes.RatedCV))
                                                        continue;
                                                }
                                                // Each dependency matches either the selected value
                                                // or -1, where -1 marks a row valid for any value of
                                                // that attribute.
                                                sSQL = sSQL + " (" + DsAttrId.Tables[0].Rows[controlCount][3].ToString() + " = " + Convert.ToInt16((objCbo.SelectedValue).ToString()).ToString();
                                                // The -1 alternative keeps link rows that apply to
                                                // any value of the upstream attribute.
                                                sSQL = sSQL + " OR " + DsAttrId.Tables[0].Rows[controlCount][3].ToString() + " = -1)" +
                                                                " AND ";
                                                // Only the local reference is cleared. The combo and
                                                // its selection are untouched.
                                                objCbo = null;
                                            }
                                            // Empties the shared array before the next dependency
                                            // overwrites it.
                                            Array.Clear(cmbBoxCheckToPopTempControl, 0, cmbBoxCheckToPopTempControl.Length);
                                        }

                                        // Keeps the Rating filter as it stands at this point,
                                        // before the last dependency and the closing clauses are
                                        // added. The RatedCV branch later appends its own tail to
                                        // it.
                                        if (sAttributeColName.Equals("Rating", StringComparison.InvariantCultureIgnoreCase))
                                            RatingQry = sSQL;
                                        // With no dependency rows, nothing is appended here. sSQL
                                        // then still ends in "WHERE " or, for the rf/rl joins, in
                                        // "AND ", and the closing code below handles both.
                                        if (DsAttrId.Tables[0].Rows.Count > 0)
                                        {
                                            // controlCount now equals Rows.Count - 1, so this
                                            // reads the last dependency row.
                                            int iValue = Convert.ToInt32(DsAttrId.Tables[0].Rows[controlCount][0].ToString());
                                            // controlCount was left at Rows.Count - 1 by the loop,
                                            // so the sequence read just above belongs to the last
                                            // dependency.
                                            cmbBoxCheckToPopTempControl = pnlSelection.Controls.Find("ComboBox" + (iValue + 1).ToString(), true);
                                            if (cmbBoxCheckToPopTempControl.Length != 0)
                                            {
                                                // Same lookup by name as in the loop, applied to the
                                                // final dependency.
                                                C1.Win.C1List.C1Combo objCbo = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + (iValue + 1).ToString(), true)[0];
                                                // Here continue moves on to the next attribute. This
                                                // combo is skipped without disposing DsAttrId and
                                                // dTtmpTable.
                                                if (objCbo.SelectedValue == null)
                                                    continue;
                                                // The last clause uses the selected value's text as
                                                // it is, without the Int16 conversion used in the
                                                // loop, and is appended without a trailing AND.
                                                sSQL = sSQL + "(" + DsAttrId.Tables[0].Rows[controlCount][3].ToString() + " = " + (objCbo.SelectedValue).ToString();
                                                // After this, the model-1 rated-CV and travel forms
                                                // end in a complete condition, while the IN forms
                                                // still have the subquery's parenthesis open.
                                                sSQL = sSQL + " OR " + DsAttrId.Tables[0].Rows[controlCount][3].ToString() + " = -1)";
                                                objCbo = null;
                                            }
                                            // Clears the shared array after the last dependency
                                            // lookup.
                                            Array.Clear(cmbBoxCheckToPopTempControl, 0, cmbBoxCheckToPopTempControl.Length);
                                            // These model/attribute pairs are also filtered by
                                            // fluid type, and -1 means any fluid.
                                            if ((iValveModelID1 == 6 && sAttributeColName.Equals("TRIMCHAR", StringComparison.InvariantCultureIgnoreCase)) || (iValveModelID1 == 5 && sAttributeColName.Equals("TRIMCHAR", StringComparison.InvariantCultureIgnoreCase)) || (iValveModelID1 == 1 && sAttributeColName.Equals("CAGETYPE", StringComparison.InvariantCultureIgnoreCase)) || (iValveModelID1 == 4 && sAttributeColName.Equals("TRIMFORM", StringComparison.InvariantCultureIgnoreCase)) || (iValveModelID1 == 1 && sAttributeColName.Equals(objAttributes.TrimType, StringComparison.InvariantCultureIgnoreCase)) || ((iValveModelID1 == 9 && sAttributeColName.Equals("CAGETYPE", StringComparison.InvariantCultureIgnoreCase)) || (iValveModelID1 == 25 && sAttributeColName.Equals("CAGETYPE", StringComparison.InvariantCultureIgnoreCase))))
                                                sSQL = sSQL + " AND (Fluid_Type_ID=" + (cboFluidType.SelectedValue).ToString() + " OR Fluid_Type_ID=-1)";



                                        // The Temperature row count from the probe decides between
                                        // the joined and the plain endings. Both endings close the
                                        // subquery and add languageid.
                                        if (dTtmpTable.Rows.Count > 0)
                                        {
                                            // For attribute 288 on models 26 and 27, gland packing
                                            // is checked against the shut-off and maximum
                                            // temperatures. Both are converted to °F from the
                                            // selected unit. Text that does not parse leaves 0.
                                            if (iAttr == 288 && (Convert.ToInt16(ComboBox1.SelectedValue) == 26 || Convert.ToInt16(ComboBox1.SelectedValue) == 27) && sAttributeColName.ToUpper().Equals(objAttributes.GlandPacking.ToUpper()))
                                            {
                                                // Both stay 0 when no temperature unit is selected,
                                                // so the range test below then compares 0 with the
                                                // stored limits.
                                                double dMaxTemp = 0;
                                                double dShutOffTemp = 0;
                                                // A new converter instance is used for this
                                                // attribute only and released right after the
                                                // conversions.
                                                clsUnitsConversion objUnitConversion = new clsUnitsConversion();
                                                if (cboTempUnit.SelectedValue != null)
                                                {
                                                    if (double.TryParse(txtMaxTemperature.Text, out dMaxTemp))
                                                        dMaxTemp = Convert.ToDouble(txtMaxTemperature.Text);
                                                    if (double.TryParse(txtShuttOffTemp.Text, out dShutOffTemp))
                                                        dShutOffTemp = Convert.ToDouble(txtShuttOffTemp.Text);
                                                    // The unit code is passed as the selected value's
                                                    // text. The converter turns the shut-off temperature
                                                    // into °F.
                                                    if (cboTempUnit.SelectedValue != null)
                                                        dShutOffTemp = objUnitConversion.ConvertTemperatureToDegF(dShutOffTemp, cboTempUnit.SelectedValue.ToString());
                                                    // Same conversion for the maximum temperature, so
                                                    // both values are in °F before they enter the SQL.
                                                    if (cboTempUnit.SelectedValue != null)
                                                        dMaxTemp = objUnitConversion.ConvertTemperatureToDegF(dMaxTemp, cboTempUnit.SelectedValue.ToString());
                                                    objUnitConversion = null;
                                                }

                                                // With no dependency clause added, the SQL ends in
                                                // "WHERE ", so no leading AND is used. The ") "
                                                // closes the IN subquery opened above.
                                                if (sSQL.EndsWith("WHERE "))
                                                {
                                                    // For example, model 26 with no dependency clause
                                                    // gives "... WHERE  ValveModelID =26) AND
                                                    // languageid= 1".
                                                    sSQL = sSQL + " ValveModelID =" + iValveModelID1.ToString() + ") AND languageid= 1";

                                                }
                                                else
                                                {
                                                    // With dependency clauses present, the same closing
                                                    // is joined with AND.
                                                    sSQL = sSQL + " AND ValveModelID =" + iValveModelID1.ToString() + ") AND languageid= 1";

                                                }
                                                // Joins the Temperature rows for this model and
                                                // attribute to the value table.
                                                sSQL = sSQL + " AND  Temperature.AttributeValueid = " + sCurrentTable + "." + sAttributeIDColName;
                                                // Restricting Temperature to this model and
                                                // attribute keeps rows for other attributes that
                                                // share an AttributeValueid out of the result.
                                                sSQL = sSQL + " AND  Temperature.ValveModelid =" + iValveModelID1.ToString() + " AND  Temperature.AttributeID = " + iAttr.ToString();
                                                if ((sAttributeColName.ToUpper().Equals(objAttributes.BodyMaterial.ToUpper()) || sAttributeColName.ToUpper().Equals(objAttributes.GlandPacking.ToUpper()))
                                                    && ComboBox1.SelectedValue != null
                                                    && (Convert.ToInt16(ComboBox1.SelectedValue) == 26 || Convert.ToInt16(ComboBox1.SelectedValue) == 27))
                                                {
                                                    // A row is kept only when the row's range holds the
                                                    // temperature: MinTemp <= shut-off and max <=
                                                    // MaxTemp. For example, shut-off 50 °F and max 400
                                                    // °F pass a row of 32–450.
                                                    sSQL = sSQL + " AND  " + dShutOffTemp.ToString(System.Globalization.CultureInfo.InvariantCulture) + ">=Temperature.MinTemp AND " + dMaxTemp.ToString(System.Globalization.CultureInfo.InvariantCulture) + " <=" +
                                                   " Temperature.MaxTemp";
                                                }
                                                else
                                                    sSQL = sSQL + " AND  " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + ">=Temperature.MinTemp AND " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + " <=" +
                                                        " Temperature.MaxTemp";
                                            }
                                            else
                                            {
                                                // Same closing as in the gland-packing branch: no
                                                // leading AND when no dependency clause was added.
                                                if (sSQL.EndsWith("WHERE "))
                                                {
                                                    sSQL = sSQL + " ValveModelID =" + iValveModelID1.ToString() + ") AND languageid= 1";

                                                }
                                                else
                                                {
                                                    sSQL = sSQL + " AND ValveModelID =" + iValveModelID1.ToString() + ") AND languageid= 1";

                                                }
                                                // Same Temperature join as in the gland-packing
                                                // branch.
                                                sSQL = sSQL + " AND  Temperature.AttributeValueid = " + sCurrentTable + "." + sAttributeIDColName;
                                                // Same model and attribute restriction on the
                                                // Temperature rows.
                                                sSQL = sSQL + " AND  Temperature.ValveModelid =" + iValveModelID1.ToString() + " AND  Temperature.AttributeID = " + iAttr.ToString();
                                                // This check repeats the model and attribute tests
                                                // so the minimum design temperature is used only for
                                                // these two attributes on models 26 and 27.
                                                if ((sAttributeColName.ToUpper().Equals(objAttributes.BodyMaterial.ToUpper()) || sAttributeColName.ToUpper().Equals(objAttributes.GlandPacking.ToUpper()))
                                                    && ComboBox1.SelectedValue != null
                                                    && (Convert.ToInt16(ComboBox1.SelectedValue) == 26 || Convert.ToInt16(ComboBox1.SelectedValue) == 27))
                                                {
                                                    // Body material and gland packing on models 26 and
                                                    // 27 use the design minimum temperature for the
                                                    // lower bound. Everything else tests the single
                                                    // operating temperature in °F against both bounds.
                                                    sSQL = sSQL + " AND  " + dTemperatureInF_Min.ToString(System.Globalization.CultureInfo.InvariantCulture) + ">=Temperature.MinTemp AND " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + " <=" +
                                                    " Temperature.MaxTemp";
                                                }
                                                else
                                                    sSQL = sSQL + " AND  " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + ">=Temperature.MinTemp AND " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + " <=" +
                                                    " Temperature.MaxTemp";
                                            }

                                        }
                                        else
                                        {
                                            // With no Temperature rows there is no Temperature
                                            // join. Model-1 rated CV and travel used the rf/rl
                                            // join and have no open parenthesis, so they close
                                            // without ")".
                                            if (ComboBox1.SelectedValue != null && Convert.ToInt16(ComboBox1.SelectedValue) == 1)
                                            {
                                                // These model-1 branches depend on how the WHERE was
                                                // opened above: the rf/rl joins opened no
                                                // parenthesis.
                                                if (sAttributeColName.ToUpper().Equals(objAttributes.RatedCV.ToUpper()))
                                                {
                                                    // No ")" here, because the rated-CV query used the
                                                    // rf/rl join rather than an IN subquery.
                                                    sSQL = sSQL + " AND ValveModelID =" + iValveModelID1.ToString() + " AND languageid= 1";

                                                }
                                                else if (sAttributeColName.ToUpper().Equals("TRAVEL"))
                                                {
                                                    // Travel also used the rf/rl join, so it is closed
                                                    // the same way.
                                                    sSQL = sSQL + " AND ValveModelID =" + iValveModelID1.ToString() + " AND languageid= 1";

                                                }
                                                else
                                                {
                                                    // All other model-1 attributes used the IN subquery,
                                                    // which this ")" closes.
                                                    sSQL = sSQL + " AND ValveModelID =" + iValveModelID1.ToString() + ") AND languageid= 1";

                                                }
                                            }
                                            else
                                            {

                                                // For every model other than 1, the subquery is
                                                // closed here.
                                                sSQL = sSQL + " AND ValveModelID =" + iValveModelID1.ToString() + ") AND languageid= 1";
                                            }
                                        }
                                        // Fluid type 2 with any fluid other than 31 excludes gland
                                        // packing 109 for models 26 and 27. Fluid 31 excludes a
                                        // fixed list of packings, and other fluid types exclude
                                        // 103 and 109.
                                        if (Convert.ToInt32(cboFluidType.SelectedValue) == 2)
                                        {
                                            // Convert.ToInt32 on a null SelectedValue returns 0,
                                            // so an empty fluid-name combo counts as not 31.
                                            if (Convert.ToInt32(cboFluidName.SelectedValue) != 31)
                                            {
                                                // Convert.ToInt16 on a null model selection also
                                                // returns 0, so this test fails rather than
                                                // throwing.
                                                if (Convert.ToInt16(ComboBox1.SelectedValue) == 26 || Convert.ToInt16(ComboBox1.SelectedValue) == 27)
                                                {
                                                    if (sAttributeColName.ToUpper().Equals(objAttributes.GlandPacking.ToUpper()))
                                                    {
                                                        // Appended after the WHERE clause is closed, so
                                                        // GlandPackingID is tested on the outer option rows.
                                                        sSQL += " AND GlandPackingID <> 109 ";
                                                    }
                                                }
                                            }
                                            else if (Convert.ToInt32(cboFluidName.SelectedValue) == 31)
                                            {
                                                if ((Convert.ToInt16(ComboBox1.SelectedValue) == 26 || Convert.ToInt16(ComboBox1.SelectedValue) == 27) && sAttributeColName.ToUpper().Equals(objAttributes.GlandPacking.ToUpper()))
                                                {
                                                    // With fluid 31, these eleven packing IDs are
                                                    // removed from the gland-packing list of models 26
                                                    // and 27.
                                                    sSQL += " AND GlandPackingID not in (101,102,103,104,105,106,107,108,110,111,112)";
                                                }
                                            }

                                        }
                                        else
                                        {
                                            // Covers every fluid type other than 2, including no
                                            // selection, which converts to 0.
                                            if (Convert.ToInt16(ComboBox1.SelectedValue) == 26 || Convert.ToInt16(ComboBox1.SelectedValue) == 27)
                                            {
                                                if (sAttributeColName.ToUpper().Equals(objAttributes.GlandPacking.ToUpper()))
                                                {
                                                    // Both 103 and 109 are removed for these models.
                                                    sSQL += " AND GlandPackingID <> 103 AND  GlandPackingID <> 109";
                                                }
                                            }
                                        }

                                        // The comparison ignores case. The rating-specific branch
                                        // just below uses an exact, case-sensitive comparison.
                                        if (sAttributeColName.Equals(objAttributes.RatedCV, StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            // Model-1 rated CV is limited to rows whose pressure
                                            // range contains the maximum ΔP of the current
                                            // selection. -1 in either bound means no limit. A
                                            // "NULL" attribute is treated as 0.
                                            if (ComboBox1.SelectedValue != null && Convert.ToInt16(ComboBox1.SelectedValue) == 1 && frmSmartSelectMain.ClickedNode != null && frmSmartSelectMain.ClickedNode.Parent != null)
                                            {
                                                // Reads the stored maximum ΔP for the current
                                                // selection (sSelection) as text. The text is pasted
                                                // into the SQL without conversion.
                                                string strMaxDeltap = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", objAttributes.MaxDeltapByP1);
                                                if (strMaxDeltap.Trim().ToUpper() == "NULL")
                                                    strMaxDeltap = "0";
                                                if (strMaxDeltap.Trim().ToUpper() != "NULL")
                                                {
                                                    // Cuts the ΔP string to two decimals in the SQL. For
                                                    // example, "12.3456" becomes "12.34". Strings of
                                                    // four characters or fewer, or with two decimals
                                                    // or fewer, are left as is.
                                                    if (strMaxDeltap.Contains(".") && strMaxDeltap.Length > 4 && strMaxDeltap.Length > strMaxDeltap.LastIndexOf(".") + 3)
                                                        strMaxDeltap = strMaxDeltap.Remove(strMaxDeltap.LastIndexOf(".") + 3);
                                                    // For example, ΔP "12.34" appends "AND
                                                    // ((rl.MinPress<=12.34 AND rl.MaxPress>=12.34) OR
                                                    // rl.MinPress=-1 OR rl.MaxPress=-1)". This needs the
                                                    // rl alias, which only the model-1 rated-CV query
                                                    // defines.
                                                    sSQL = sSQL + " AND ((rl.MinPress<=" + strMaxDeltap + " AND " +
                                                                " rl.MaxPress>=" + strMaxDeltap + ") OR " +
                                                                " rl.MinPress=-1 OR rl.MaxPress=-1)";
                                                }
                                            }

                                            /*we need to filter out C, Cg, Cv, kv values for (Rating Std = API-527 Tight) and Rating = 300*/
                                            if (iRating == 113 && iValveModelID1 == 1 && sAttributeColName.Equals(objAttributes.RatedCV))
                                            {
                                                // The saved Rating query is completed with
                                                // RatingStdID 101 and its closing clauses, only
                                                // once. RatedCvForOtherRating then picks the rating
                                                // used to filter rated CV.
                                                if (!RatingQry.Contains("RatingStdID = 101 OR RatingStdID = -1) AND ValveModelID =1) AND languageid= 1") && sAttributeColName.Equals(objAttributes.RatedCV))
                                                    RatingQry +=
                                                                "(RatingStdID = 101 OR RatingStdID = -1) AND ValveModelID =1) AND languageid= 1";

                                                // Runs the finished rating query. Copy gives this
                                                // method its own table, which it clears and disposes
                                                // below.
                                                DataTable dataTable1 = clsObjectClass.objCommon.FillDataTable(RatingQry, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).Copy();
                                                // RatedCvForOtherRating receives another copy, so
                                                // changes it makes do not reach dataTable1.
                                                int iRatingTemp = RatedCvForOtherRating(dataTable1.Copy());
                                                // For example, a returned rating of 105 appends "And
                                                // (RatingID = 105 OR RatingID = -1)", so rated-CV
                                                // rows for any rating still match.
                                                sSQL = sSQL + " And (RatingID = " + iRatingTemp + " OR RatingID = -1)";
                                                dataTable1.Clear();
                                                dataTable1.Dispose();
                                                dataTable1 = null;
                                            }
                                            else
                                                sRatedCVQry = sSQL;
                                        }
                                        // The rating standard was read from its combo before the
                                        // dependency loop. A null SelectedValue there gives 0, so
                                        // this rule does not fire.
                                        if (iRatingStd == 102 && ComboBox1.SelectedValue != null)
                                        {
                                            if (Convert.ToInt16(ComboBox1.SelectedValue) == 26 || Convert.ToInt16(ComboBox1.SelectedValue) == 27)
                                            {
                                                if (sAttributeColName.ToUpper().Equals(objAttributes.BodyMaterial.ToUpper()))
                                                {
                                                    // Converts the inlet pressure to barA and then to
                                                    // bar g, rounded to two decimals. Body material 159
                                                    // is removed only when the result is exactly 16 or
                                                    // 25.
                                                    double dPressureCheck = Math.Round(objUnitconv.convertPressureFromBarA(objUnitconv.convertPressureToBarA(Convert.ToDouble(Pressure),
                                                        cboInletPressureUnit.SelectedValue.ToString()), "bar g"), 2);
                                                    // Exact equality is tested after rounding to two
                                                    // decimals, so 16.004 counts as 16 while 16.006 does
                                                    // not.
                                                    if (dPressureCheck == 16 || dPressureCheck == 25)
                                                        sSQL += " AND BodyMaterialID <> 159";
                                                }
                                            }
                                        }
                                        if (ComboBox1.SelectedValue != null)
                                        {
                                            if (Convert.ToInt16(ComboBox1.SelectedValue) == 26 || Convert.ToInt16(ComboBox1.SelectedValue) == 27)
                                            {
                                                if (sAttributeColName.ToUpper().Equals(objAttributes.Rating.ToUpper()))
                                                {
                                                    // This result is never used, but an unparseable
                                                    // Pressure or a null pressure unit can still throw
                                                    // here.
                                                    double dPressureCheck = Math.Round(objUnitconv.convertPressureFromBarA(objUnitconv.convertPressureToBarA(Convert.ToDouble(Pressure),
                                                        cboInletPressureUnit.SelectedValue.ToString()), "bar g"), 2);
                                                }
                                            }
                                        }
                                        if (ComboBox1.SelectedValue != null)
                                        {
                                            if (Convert.ToInt16(ComboBox1.SelectedValue) == 26 || Convert.ToInt16(ComboBox1.SelectedValue) == 27)
                                            {
                                                if (sAttributeColName.ToUpper().Equals(objAttributes.EndConnection.ToUpper()))
                                                {
                                                    // Same conversion and rounding as the body-material
                                                    // check.
                                                    double dPressureCheck = Math.Round(objUnitconv.convertPressureFromBarA(objUnitconv.convertPressureToBarA(Convert.ToDouble(Pressure),
                                                        cboInletPressureUnit.SelectedValue.ToString()), "bar g"), 2);
                                                    // At 40 bar g or less, end connections 160–162 are
                                                    // removed.
                                                    if (dPressureCheck <= 40)
                                                        sSQL += " AND EndConnectionID <> 160 AND EndConnectionID <> 161 AND EndConnectionID <> 162";
                                                }
                                            }
                                        }

                                        // Model-1 rated CV is listed from the highest rank down.
                                        // Model 25 uses its own rank column. Travel gets no ORDER
                                        // BY, because it is a SELECT DISTINCT over a join.
                                        if (ComboBox1.SelectedValue != null && Convert.ToInt16(ComboBox1.SelectedValue) == 1 && sAttributeColName.ToUpper().Equals(objAttributes.RatedCV.ToUpper()))
                                        { sSQL += " ORDER BY Rank DESC"; }

                                        else if (ComboBox1.SelectedValue != null && Convert.ToInt16(ComboBox1.SelectedValue) == 25 && (sAttributeColName.ToUpper().Equals("ENDCONNECTION") || sAttributeColName.ToUpper().Equals("PACKING") || sAttributeColName.ToUpper().Equals("CAGETYPE")))
                                        {
                                            // Starts at 0, so without a temperature unit the
                                            // end-connection test below compares 0 with 1000.4 and
                                            // never removes 122.
                                            double dPressureCheck = 0;
                                            // A fresh converter for this block, released right
                                            // after the conversion.
                                            clsUnitsConversion objUnitConversion = new clsUnitsConversion();
                                            if (cboTempUnit.SelectedValue != null)
                                            {
                                                // Despite its name, dPressureCheck holds the maximum
                                                // temperature converted to °F and rounded to one
                                                // decimal place.
                                                if (double.TryParse(txtMaxTemperature.Text, out dPressureCheck))
                                                    dPressureCheck = Convert.ToDouble(txtMaxTemperature.Text);

                                                //Convert the given temperature unit to DegF
                                                if (cboTempUnit.SelectedValue != null)
                                                    dPressureCheck = Convert.ToDouble(Math.Round(objUnitConversion.ConvertTemperatureToDegF(dPressureCheck,
                                                        cboTempUnit.SelectedValue.ToString()), 1));
                                            }
                                            objUnitConversion = null;
                                            if (sAttributeColName.ToUpper().Equals("ENDCONNECTION"))
                                            {
                                                // For model 25, when ComboBox3 holds one of these
                                                // values, ComboBox6 is 102 and the temperature is
                                                // above 1000.4 °F, end connection 122 is removed.
                                                if ((Convert.ToInt32(ComboBox3.SelectedValue) == 114 || Convert.ToInt32(ComboBox3.SelectedValue) == 104 ||
                                                             Convert.ToInt32(ComboBox3.SelectedValue) == 152 || Convert.ToInt32(ComboBox3.SelectedValue) == 153 ||
                                                             Convert.ToInt32(ComboBox3.SelectedValue) == 106 || Convert.ToInt32(ComboBox3.SelectedValue) == 154) &&
                                                             Convert.ToInt32(ComboBox6.SelectedValue) == 102 && dPressureCheck > 1000.4)
                                                { sSQL += " AND EndConnectionID <> 122"; }

                                            }

                                            // Model 25 end connection, packing and cage type sort
                                            // by their own rank column instead of Rank.
                                            sSQL += " ORDER BY RankForQUAMEVAN";
                                        }
                                        else if (ComboBox1.SelectedValue != null && !sAttributeColName.ToUpper().Equals("TRAVEL"))
                                        { sSQL += " ORDER BY Rank"; }



                                        if (sAttributeColName.Equals("Rating", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                           
                                            // RatingQuery keeps the finished query, ORDER BY
                                            // included. RatingQry above keeps the unfinished text.
                                            RatingQuery = sSQL;
                                        }
                                        if (sAttributeColName == objAttributes.Packing)
                                        {
                                            // The exact comparison with objAttributes.Packing is
                                            // case-sensitive. The model 9/25 branch below compares
                                            // "Packing" ignoring case.
                                            PackingQuery = sSQL;
                                        }
                                        // dt holds the raw query result. The branches below may
                                        // replace it with a filtered table before binding.
                                        DataTable dt = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                                        // Remember the current value so FindInCombo can select it
                                        // again after the rebind. 0 means nothing was selected.
                                        if (objCboBox.SelectedValue != null)
                                        {
                                            // iSelectedValue is a form field. Remembering it
                                            // before any rebind lets FindInCombo restore it at the
                                            // end of the loop, unless a branch overwrites it.
                                            iSelectedValue = Convert.ToInt32(objCboBox.SelectedValue);
                                        }
                                        else
                                            iSelectedValue = 0;

                                        // End-connection lists for these five models pass through
                                        // EndConnection before binding.
                                        if (iValveModelID1 == 3 || iValveModelID1 == 4 || iValveModelID1 == 9 || iValveModelID1 == 25 || iValveModelID1 == 13)
                                        {
                                            if (sAttributeColName.Equals("ENDCONNECTION", StringComparison.InvariantCultureIgnoreCase))
                                            {
                                                dt = EndConnection(dt, iValveModelID1, sAttributeColName);
                                            }
                                        }
                                        // && binds tighter than ||, so OUTLETCONNECTIONTYPE goes
                                        // through EndConnection for every model, not only model 1.
                                        if (iValveModelID1 == 1 && sAttributeColName.Equals("INLETCONNECTIONTYPE", StringComparison.InvariantCultureIgnoreCase) || sAttributeColName.Equals("OUTLETCONNECTIONTYPE", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            dt = EndConnection(dt, iValveModelID1, sAttributeColName);
                                        }
                                        if (iValveModelID1 == 7 || iValveModelID1 == 8)
                                        {
                                            if (sAttributeColName.Equals("SEAL", StringComparison.InvariantCultureIgnoreCase) && Convert.ToString(dTemperatureInF) != "")
                                            {
                                                dt = SealMaterial(dt);
                                            }
                                        }
                                        if (iValveModelID1 == 1 && sAttributeColName.Equals(objAttributes.RedExpRequired, StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            // The helper receives the SQL text rather than dt, and
                                            // its result replaces dt.
                                            dt = ValidateRedExpRequired(sSQL);
                                            // Each branch rebinds only when ValueInDatable returns
                                            // false. Otherwise the current list and selection stay
                                            // as they are.
                                            if (!ValueInDatable(ref dt, (DataTable)objCboBox.DataSource, objCboBox.ValueMember))
                                            {
                                                // Items and fields are cleared before the new source
                                                // is set, so no columns from the old binding remain.
                                                objCboBox.ClearItems();
                                                objCboBox.ClearFields();
                                                objCboBox.DataSource = null;
                                                // A copy is bound, so later changes to dt do not
                                                // reach the combo.
                                                if (dt != null) objCboBox.DataSource = dt.Copy();
                                            }
                                        }
                                        else if (sAttributeColName.Equals("TRIMTYPE", StringComparison.InvariantCultureIgnoreCase) && (iValveModelID1 == 3 || iValveModelID1 == 1))
                                        {
                                            // Model 1 and 3 trim types are built by a helper that,
                                            // like the RedExp one, receives the SQL text.
                                            dt = ValidateTrimTypeData(sSQL);
                                            if (!ValueInDatable(ref dt, (DataTable)objCboBox.DataSource, objCboBox.ValueMember))
                                            {
                                                objCboBox.ClearItems();
                                                objCboBox.ClearFields();
                                                objCboBox.DataSource = null;
                                                if (dt != null) objCboBox.DataSource = dt.Copy();
                                            }
                                        }
                                        else if (sAttributeColName.Equals("TRIMTYPE", StringComparison.InvariantCultureIgnoreCase) && iValveModelID1 == 26 && sAttributeColName.ToUpper().Equals(objAttributes.TrimType.ToUpper()))
                                        {
                                            // For model 26 the helper filters the queried table
                                            // rather than running the SQL again.
                                            dt = ValidateTrimTypeDataFortwowayGP(dt);
                                            if (!ValueInDatable(ref dt, (DataTable)objCboBox.DataSource, objCboBox.ValueMember))
                                            {
                                                objCboBox.ClearItems();
                                                objCboBox.ClearFields();
                                                objCboBox.DataSource = null;
                                                if (dt != null) objCboBox.DataSource = dt.Copy();
                                                objCboBox.DataSource = null;
                                                if (dt != null) objCboBox.DataSource = dt.Copy();
                                            }
                                        }
                                        else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 6 && sAttributeColName.Equals("CAGETYPE", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            // Reset before reading, so an empty combo passes "-1"
                                            // to whatever later reads sPreviousValSelected.
                                            sPreviousValSelected = "-1";
                                            // sCageTypeQry is a form field and keeps this query
                                            // after the method returns.
                                            sCageTypeQry = sSQL;
                                            if (objCboBox.SelectedValue != null)
                                            { sPreviousValSelected = objCboBox.SelectedValue.ToString(); }
                                            // The source is cleared and the text emptied before
                                            // the cage-type list is rebound.
                                            objCboBox.DataSource = null;
                                            objCboBox.Text = "";
                                            // The cage-type list comes from ValidateCageTypeData,
                                            // which can read sCageTypeQry and sPreviousValSelected
                                            // stored just above. Those assignments must stay
                                            // before this call.
                                            objCboBox.DataSource = ValidateCageTypeData();

                                        }
                                        else if (sAttributeColName.Equals("PLUGTYPE", StringComparison.InvariantCultureIgnoreCase) && clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                                        {
                                            // The plug-type query is saved before it is run again,
                                            // so the stored text matches the list shown.
                                            sPlugTypeQry = sSQL;
                                            if (sPlugTypeQry != "")
                                            {
                                                sPreviousValSelected = "-1";
                                                if (objCboBox.SelectedValue != null)
                                                { sPreviousValSelected = objCboBox.SelectedValue.ToString(); }
                                                // Runs the same query again and replaces the raw
                                                // result in dt with the new one.
                                                dt = clsObjectClass.objCommon.FillDataTable(sPlugTypeQry, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                                                // Plug-type rows are narrowed by
                                                // ValidatePlugTypeData before the comparison with
                                                // the current list.
                                                dt = ValidatePlugTypeData(dt);
                                                if (!ValueInDatable(ref dt, (DataTable)objCboBox.DataSource, objCboBox.ValueMember))
                                                {
                                                    objCboBox.DataSource = null;
                                                    objCboBox.Text = "";
                                                    if (dt != null) objCboBox.DataSource = dt.Copy();
                                                    // Display, data and value members are set inside the
                                                    // rebind branch. The shared code after the branches
                                                    // sets them again.
                                                    objCboBox.DisplayMember = sAttributeColName;
                                                    objCboBox.DataMember = sAttributeColName;
                                                    objCboBox.ValueMember = sAttributeIDColName;
                                                }
                                            }
                                        }
                                        else if (sAttributeColName.Equals(objAttributes.RatingStd, StringComparison.InvariantCultureIgnoreCase) && clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3 && iValveModelID1 != 14 && iValveModelID1 != 9)
                                        {
                                            // An empty sRatingStdQry skips this combo entirely,
                                            // leaving its list as it was.
                                            if (sRatingStdQry != "")
                                            {
                                                sPreviousValSelected = "-1";
                                                if (objCboBox.SelectedValue != null)
                                                { sPreviousValSelected = objCboBox.SelectedValue.ToString(); }
                                                // ValidateRatingStd takes no query. It depends on
                                                // sRatingStdQry, which is saved by the non-dependent
                                                // pass, so a non-empty value here comes from an
                                                // earlier run.
                                                dt = ValidateRatingStd();
                                                if (!ValueInDatable(ref dt, (DataTable)objCboBox.DataSource, objCboBox.ValueMember))
                                                {
                                                    objCboBox.DataSource = null;
                                                    objCboBox.Text = "";
                                                    if (dt != null) objCboBox.DataSource = dt.Copy();
                                                    objCboBox.DisplayMember = sAttributeColName;
                                                    objCboBox.DataMember = sAttributeColName;
                                                    objCboBox.ValueMember = sAttributeIDColName;
                                                }
                                            }
                                        }
                                        else if (sAttributeColName.Equals(objAttributes.BodyMaterial, StringComparison.InvariantCultureIgnoreCase) && clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3 && iValveModelID1 != 14 && iValveModelID1 != 9)
                                        {
                                            // The finished body-material query is stored in a form
                                            // field before it is run again below.
                                            sBodyMaterialQry = sSQL;
                                            if (sBodyMaterialQry != "")
                                            {
                                                sPreviousValSelected = "-1";
                                                if (objCboBox.SelectedValue != null)
                                                { sPreviousValSelected = objCboBox.SelectedValue.ToString(); }
                                                // Body material is read again with its own query
                                                // rather than reusing dt.
                                                dt = clsObjectClass.objCommon.FillDataTable(sBodyMaterialQry, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                                                // Models 26 and 27 filter body materials only once a
                                                // design pressure has been entered. Other models
                                                // always filter by temperature and pressure.
                                                if (iValveModelID1 == 26 || iValveModelID1 == 27)
                                                {
                                                    if (!string.IsNullOrEmpty(txtMaxDesignPressure.Text))
                                                    dt = clsObjectClass.objclquaroDorSelection.AvailableBodyMaterials(dt, iValveModelID1, iRatingStd, dTemperatureInF, dPressureInPSI, Pressure);
                                                }
                                                else
                                                    dt = clsObjectClass.objclquaroDorSelection.AvailableMaterials(dt, iValveModelID1, dTemperatureInF, dPressureInPSI);

                                                if (!ValueInDatable(ref dt, (DataTable)objCboBox.DataSource, objCboBox.ValueMember))
                                                {
                                                    objCboBox.DataSource = null;
                                                    objCboBox.Text = "";
                                                    if (dt != null) objCboBox.DataSource = dt.Copy();
                                                    // The members come from objAttributes.BodyMaterial
                                                    // rather than from the attribute row's column names.
                                                    objCboBox.DisplayMember = objAttributes.BodyMaterial;
                                                    objCboBox.DataMember = objAttributes.BodyMaterial;
                                                    objCboBox.ValueMember = objAttributes.BodyMaterial + "ID";
                                                }
                                            }
                                        }
                                        else if (sAttributeColName.Equals("TRIMSIZE", StringComparison.InvariantCultureIgnoreCase) && iValveModelID1 == 14)
                                        {
                                            // This reset is overwritten on the next line.
                                            sPreviousValSelected = "-1";
                                            // Model-14 trim size is filtered by the valve size
                                            // saved in the line item, not by the combo. Row 0 of
                                            // that table must exist.
                                            sPreviousValSelected = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.ValveSize].ToString();
                                            if (objCboBox.DataSource != null)
                                            {
                                                // Only a combo that already has a data source gets
                                                // the validated list. Otherwise the raw query result
                                                // is bound.
                                                dt = ValidateTrimSizeData(Convert.ToInt32(sPreviousValSelected));
                                            }
                                            objCboBox.DataSource = null;
                                            objCboBox.Text = "";
                                            // dt is the raw query result unless the combo already
                                            // had a data source.
                                            objCboBox.DataSource = dt.Copy();
                                        }
                                        // Getting list of Packing Type (both manual and auto selected)
                                        else if (sAttributeColName.Equals("Packing", StringComparison.InvariantCultureIgnoreCase) && (iValveModelID1 == 9 || iValveModelID1 == 25))
                                        {
                                            // Model 9 and 25 packing lists keep their query in
                                            // PackingQuery and run it again.
                                            PackingQuery = sSQL;
                                            if (PackingQuery != "")
                                            {
                                                sPreviousValSelected = "-1";
                                                if (objCboBox.SelectedValue != null)
                                                { sPreviousValSelected = objCboBox.SelectedValue.ToString(); }
                                                dt = clsObjectClass.objCommon.FillDataTable(PackingQuery, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                                                // ValidPacking receives dt by reference and its
                                                // return value also replaces dt.
                                                dt = clsObjectClass.objclquaroDorSelection.ValidPacking(ref dt, iValveModelID1, dTemperatureInF, dPressureInPSI);
                                                if (!ValueInDatable(ref dt, (DataTable)objCboBox.DataSource, objCboBox.ValueMember))
                                                {
                                                    objCboBox.DataSource = null;
                                                    objCboBox.Text = "";
                                                    if (dt != null) objCboBox.DataSource = dt.Copy();
                                                    objCboBox.DisplayMember = sAttributeColName;
                                                    objCboBox.DataMember = sAttributeColName;
                                                    objCboBox.ValueMember = sAttributeIDColName;
                                                }
                                            }
                                        }
                                        else if (sAttributeColName.Equals("Rating", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            // dtTmp is a copy of the raw rating rows. It is
                                            // disposed only on some model-5 paths and is set to
                                            // null at the end of this branch.
                                            DataTable dtTmp = dt.Copy();
                                            // Attribute IDs 46 and 45 (or 101 for brand 2 outside
                                            // model 9) find the rating and rating-std combos
                                            // passed to AvailableANSI. A model without the
                                            // material attribute (sequence 0) passes 0, as when none
                                            // is chosen.
                                            int iSequence = clsObjectClass.objCommon.GetSequenceNo(46);
                                            // GetSequenceNo(46) is used directly as the ComboBox
                                            // suffix, without adding 1. Find(...)[0] throws when
                                            // no combo with that name exists.
                                            int iRatingCode = Convert.ToInt32(((C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iSequence.ToString(), true)[0]).SelectedValue);
                                            // Brands 1, 3 and 6, and brand 2 on model 9, take the
                                            // rating standard from attribute 45.
                                            if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1 || clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 6 || clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3 || (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2 && iValveModelID1 == 9))
                                                iSequence = clsObjectClass.objCommon.GetSequenceNo(45);
                                            else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2 && iValveModelID1 != 9)
                                                iSequence = clsObjectClass.objCommon.GetSequenceNo(101);
                                            // With sequence 0 no control is looked up, and 0 is
                                            // passed as the rating-standard code.
                                            int iRatingStdCode = iSequence == 0 ? 0 : Convert.ToInt32(((C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iSequence.ToString(), true)[0]).SelectedValue);
                                            // Remembers the Rating combo's own value as text.
                                            // Model 5 uses it again at the end of its block.
                                            sPreviousValSelected = "-1";
                                            if (objCboBox.SelectedValue != null)
                                            { sPreviousValSelected = objCboBox.SelectedValue.ToString(); }
                                            // AvailableANSI narrows the rating rows by the two
                                            // codes, the model, and the temperature and pressure.
                                            dt = clsObjectClass.objclquaroDorSelection.AvailableANSI(dt, iValveModelID1, iRatingCode, iRatingStdCode, dTemperatureInF, dPressureInPSI);


                                            if (iValveModelID1 == 9)
                                            {
                                                // For model 9 the valve-size list is adjusted from
                                                // the rating rows through PopValveSize.
                                                PopValveSize(ref dt);
                                            }
                                            else if (iValveModelID1 == 5)
                                            {
                                                // Model 5: once the first rating below 900 is found,
                                                // valve size 109 is added back to the size list.
                                                // Otherwise 109 is removed, and the grid is refilled
                                                // if it was the selected size.
                                                int iRatingMax = 0;
                                                // Finds the valve-size combo by its reference
                                                // sequence plus 1, in the same way as the rating
                                                // combo.
                                                int iValveSizeId = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.ValveSize + "ID'")[0].ItemArray.GetValue(0)) + 1;

                                                C1.Win.C1List.C1Combo objValveCombo = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iValveSizeId.ToString(), true)[0];

                                                // iPreviousValveSize is a form field. It is compared
                                                // with 109 to decide whether the sizing grid must be
                                                // refilled.
                                                iPreviousValveSize = Convert.ToInt32(objValveCombo.SelectedValue);
                                                // The cast requires the valve-size combo to be bound
                                                // to a DataTable. The copy is scanned for size 109
                                                // without touching the combo.
                                                DataTable dtbl = ((DataTable)objValveCombo.DataSource).Copy();

                                                if (dt.Rows.Count != 0)
                                                {
                                                    for (byte j = 0; j < dt.Rows.Count; j++)
                                                    {
                                                        // Reads the Rating column of each row as an integer.
                                                        // A non-numeric value throws.
                                                        iRatingMax = Convert.ToInt32(dt.Rows[j][objAttributes.Rating].ToString());
                                                        // Scans in list order and stops at the first rating
                                                        // below 900. If none is below 900, iRatingMax holds
                                                        // the last row's value.
                                                        if (iRatingMax < 900)
                                                            break;
                                                    }
                                                    // A rating below 900 means size 109 must be in the
                                                    // size list. Otherwise it is removed.
                                                    if (iRatingMax < 900)
                                                    {
                                                        for (byte j = 0; j < dtbl.Rows.Count; j++)
                                                        {
                                                            // Column 2 of the valve-size table is ValveSizeID,
                                                            // matching the SELECT order ValveSize, ValveSizeMM,
                                                            // ValveSizeID.
                                                            if (Convert.ToInt32(dtbl.Rows[j][2].ToString()) == 109)
                                                            {
                                                                // isPresent is a form field shared across calls. The
                                                                // removal branches set it back to false after
                                                                // rebuilding the list.
                                                                isPresent = true;
                                                                break;
                                                            }
                                                        }
                                                        if (!isPresent)
                                                        {
                                                            // Lists every size configured for model 5 under
                                                            // attribute 6 in NondependentAttr, 109 included,
                                                            // ordered by Rank.
                                                            sSQL = "SELECT ValveSize, ValveSizeMM, ValveSizeID FROM ValveSize_Ref WHERE ValveSizeID " +
                                                            "IN (SELECT AttrValueid FROM NondependentAttr " +
                                                            " WHERE AttributeID= " + 6 +
                                                            " AND valvemodelid = " + 5 + ") AND languageid= 1 ORDER BY Rank";

                                                            // The copy is bound to the combo below and then
                                                            // disposed along with dtn.
                                                            DataTable dtn = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).Copy();
                                                            int iValveSize = 0;
                                                            // The current size is kept so it can be selected
                                                            // again after the list is rebuilt.
                                                            if (objValveCombo.SelectedValue != null) iValveSize = Convert.ToInt32(objValveCombo.SelectedValue.ToString());
                                                            objValveCombo.DataSource = null;
                                                            // A second copy is bound, so disposing dtn does not
                                                            // affect the combo.
                                                            objValveCombo.DataSource = dtn.Copy();
                                                            dtn.Dispose();
                                                            dtn = null;
                                                            // Switches the display column between the English
                                                            // and metric size for the selected unit.
                                                            SetComboBoxPerUOM(ref objValveCombo, objAttributes.ValveSize, Convert.ToString(cboSizeUOM.SelectedValue));
                                                            if (iValveSize != 0)
                                                                FindInCombo(ref objValveCombo, iValveSize);
                                                            else
                                                                FindInCombo(ref objValveCombo, iValveSize);
                                                            // Setting the column width to the control width lets
                                                            // one column fill the drop-down.
                                                            objValveCombo.ColumnWidth = objValveCombo.Width;

                                                        }
                                                    }
                                                    else
                                                    {
                                                        for (byte j = 0; j < dtbl.Rows.Count; j++)
                                                        {
                                                            if (Convert.ToInt32(dtbl.Rows[j][2].ToString()) == 109)
                                                            {
                                                                isPresent = true;
                                                                break;
                                                            }
                                                        }
                                                        // Checked before the list changes, because
                                                        // iPreviousValveSize was read before any rebind.
                                                        if (iPreviousValveSize == 109)
                                                        {
                                                            // Size 109 is being removed while it is selected, so
                                                            // sizing results are recalculated first.
                                                            FillSizingGrid();
                                                        }
                                                        if (isPresent)
                                                        {
                                                            // Same size list as in the add case, with 109
                                                            // excluded.
                                                            sSQL = "SELECT ValveSize, ValveSizeMM, ValveSizeID FROM ValveSize_Ref WHERE ValveSizeID " +
                                                            "IN (SELECT AttrValueid FROM NondependentAttr " +
                                                            " WHERE AttributeID= " + 6 +
                                                            " AND valvemodelid = " + 5 + ") AND languageid= 1 AND ValveSizeID <> 109 ORDER BY Rank";

                                                            DataTable dtn = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).Copy();
                                                            int iValveSizeId1 = 0;

                                                            // The size selected before the rebuild, used below
                                                            // to decide whether it can be kept.
                                                            iValveSizeId1 = Convert.ToInt32(objValveCombo.SelectedValue);

                                                            objValveCombo.DataSource = null;
                                                            objValveCombo.DataSource = dtn.Copy();
                                                            dtn.Dispose();
                                                            dtn = null;
                                                            isPresent = false;
                                                            // Applies the unit display to the rebuilt list
                                                            // before the selection is restored.
                                                            SetComboBoxPerUOM(ref objValveCombo, objAttributes.ValveSize, Convert.ToString(cboSizeUOM.SelectedValue));
                                                            int iRatingId1 = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.Rating + "ID'")[0].ItemArray.GetValue(0)) + 1;

                                                            C1.Win.C1List.C1Combo objRatingCombo = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iRatingId1.ToString(), true)[0];
                                                            // Writes the rating combo's value into
                                                            // iSelectedValue. The assignment at the end of the
                                                            // model-5 block replaces it with the Rating combo's
                                                            // earlier value.
                                                            iSelectedValue = Convert.ToInt32(objRatingCombo.SelectedValue);

                                                            if (iValveSizeId1 != 109)
                                                            {
                                                                // A size other than 109 is still in the new list, so
                                                                // it is set directly.
                                                                objValveCombo.SelectedValue = iValveSizeId1;
                                                            }
                                                            else
                                                                FindInCombo(ref objValveCombo, iValveSizeId1);

                                                            objValveCombo.ColumnWidth = objValveCombo.Width;
                                                            objRatingCombo = null;

                                                        }
                                                        dtTmp.Dispose();
                                                        dtTmp = null;

                                                    }
                                                }
                                                else
                                                {

                                                    for (byte j = 0; j < dtbl.Rows.Count; j++)
                                                    {
                                                        if (Convert.ToInt32(dtbl.Rows[j][2].ToString()) == 109)
                                                        {
                                                            isPresent = true;
                                                            break;
                                                        }
                                                    }
                                                    if (iPreviousValveSize == 109)
                                                    {
                                                        FillSizingGrid();
                                                    }
                                                    if (isPresent)
                                                    {
                                                        sSQL = "SELECT ValveSize, ValveSizeMM, ValveSizeID FROM ValveSize_Ref WHERE ValveSizeID " +
                                    "IN (SELECT AttrValueid FROM NondependentAttr  WHERE AttributeID= " + 6 + " AND valvemodelid = " + 5 + ") " +
                                                        "AND languageid= 1 AND ValveSizeID <> 109 ORDER BY Rank";

                                                        DataTable dtn = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).Copy();
                                                        int iValveSizeId1 = 0;
                                                        // Read before the rebind, in the same way as the
                                                        // below-900 branch.
                                                        iValveSizeId1 = Convert.ToInt32(objValveCombo.SelectedValue);

                                                        objValveCombo.DataSource = null;
                                                        objValveCombo.DataSource = dtn.Copy();
                                                        dtn.Dispose();
                                                        dtn = null;
                                                        isPresent = false;
                                                        SetComboBoxPerUOM(ref objValveCombo, objAttributes.ValveSize, Convert.ToString(cboSizeUOM.SelectedValue));

                                                        if (iValveSizeId1 != 109) objValveCombo.SelectedValue = iValveSizeId1;
                                                        else objValveCombo.SelectedIndex = 0;


                                                        int iRatingId1 = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.Rating + "ID'")[0].ItemArray.GetValue(0)) + 1;
                                                        C1.Win.C1List.C1Combo objRatingCombo = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iRatingId1.ToString(), true)[0];

                                                        // As in the other branch, this value is replaced by
                                                        // sPreviousValSelected at the end of the model-5
                                                        // block.
                                                        iSelectedValue = Convert.ToInt32(objRatingCombo.SelectedValue);
                                                        objValveCombo.ColumnWidth = objValveCombo.Width;
                                                        objRatingCombo = null;
                                                        dtTmp.Dispose();
                                                        dtTmp = null;


                                                    }
                                                }

                                                // The Rating combo's own earlier value is restored.
                                                // It overrides the value read from the rating combo
                                                // above.
                                                iSelectedValue = Convert.ToInt32(sPreviousValSelected);
                                            }
                                            // An empty filtered result leaves the Rating combo
                                            // with its previous list and selection.
                                            if (dt.Rows.Count != 0)
                                            {
                                                // ValueInDatable compares the new rows with the
                                                // bound table through the value member and reports
                                                // whether a rebind is needed.
                                                if (!ValueInDatable(ref dt, (DataTable)objCboBox.DataSource, objCboBox.ValueMember))
                                                {
                                                    objCboBox.DataSource = null;
                                                    objCboBox.Text = "";
                                                    if (dt != null) objCboBox.DataSource = dt.Copy();
                                                }
                                            }
                                            // Drops the copy without disposing it on paths other
                                            // than the model-5 removal branches.
                                            dtTmp = null;

                                        }
                                        else
                                        {
                                            // The generic branch records the previous value but
                                            // relies on iSelectedValue, saved earlier, for the
                                            // reselection.
                                            sPreviousValSelected = "-1";
                                            if (objCboBox.SelectedValue != null)
                                            { sPreviousValSelected = objCboBox.SelectedValue.ToString(); }

                                            // If ValueInDatable returns true, the combo keeps its
                                            // current source and only the shared settings below
                                            // are applied.
                                            if (!ValueInDatable(ref dt, (DataTable)objCboBox.DataSource, objCboBox.ValueMember))
                                            {
                                                objCboBox.DataSource = null;
                                                objCboBox.Text = "";
                                                if (dt != null) objCboBox.DataSource = dt.Copy();
                                                // DataMember and DisplayMember use the attribute's
                                                // column name, which matches the first column of the
                                                // generic SELECT.
                                                objCboBox.DataMember = sAttributeColName;
                                                objCboBox.DisplayMember = sAttributeColName;
                                            }
                                        }

                                        // The combo is reset to normal data mode with no headers,
                                        // and column width equal to the control width, after every
                                        // rebind.
                                        objCboBox.DataMode = DataModeEnum.Normal;
                                        // With headers off and one column as wide as the control,
                                        // the drop-down shows only the display column.
                                        objCboBox.ColumnHeaders = false;

                                        objCboBox.ColumnWidth = objCboBox.Width;
                                        // For Aeroflow, the list for attribute 11 is kept in
                                        // dtAeroflow.
                                        if (ComboBox1.Text.ToLower() == "aeroflow" && iAttr == 11)
                                        {
                                            if (dt != null) dtAeroflow = dt.Copy();
                                        }
                                        // Only the local reference is released. The combo holds
                                        // its own copy.
                                        dt = null;
                                        if (sAttributeColName.ToUpper().Equals("VALVESIZE"))
                                        {
                                            // Valve size shows the English or metric column
                                            // according to the size unit selected.
                                            SetComboBoxPerUOM(ref objCboBox, objAttributes.ValveSize, Convert.ToString(cboSizeUOM.SelectedValue));
                                        }
                                        else if (sAttributeColName.ToUpper().Equals("STROKE"))
                                        {
                                            SetComboBoxPerUOM(ref objCboBox, objAttributes.Stroke, Convert.ToString(cboSizeUOM.SelectedValue));
                                            // For brand 3, the stroke stored in the line item is
                                            // checked by IsActRelField. A null line-item table
                                            // skips the check.
                                            if (Convert.ToInt16(cboBrand.SelectedValue) == 3 && clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection] != null)
                                                IsActRelField(objAttributes.Stroke, clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.Stroke].ToString());
                                        }
                                        else if (sAttributeColName.ToUpper().Equals("TRIMSIZE") && cboSizeUOM.Text.ToUpper().Equals(clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToUpper()))
                                        {
                                            // The outer test compared the unit text with
                                            // G_strMetric ignoring case, so this inner test
                                            // compares it with "Metric" exactly.
                                            if (cboSizeUOM.Text != "Metric")
                                            {
                                                SetComboBoxPerUOM(ref objCboBox, objAttributes.TrimSize, clsGlobalVariables.objclsGlobalVariables.G_strEnglish);
                                            }
                                            else
                                            {
                                                SetComboBoxPerUOM(ref objCboBox, objAttributes.TrimSize, cboSizeUOM.Text);
                                            }


                                        }
                                        else
                                        {
                                            // For attributes without unit switching, the
                                            // attribute's own column is both the data and display
                                            // member.
                                            objCboBox.DataMember = sAttributeColName;
                                            objCboBox.DisplayMember = sAttributeColName;
                                        }

                                        // Set after the unit branches, so the ID column remains
                                        // the value member whatever they changed.
                                        objCboBox.ValueMember = sAttributeIDColName;
                                        if (sAttributeColName.ToUpper().Equals("TRAVEL"))
                                        {
                                            // Travel switches between its inch-based and TravelMM
                                            // display columns according to the size unit.
                                            SetComboBoxPerUOM(ref objCboBox, "Travel", Convert.ToString(cboSizeUOM.SelectedValue));
                                        }

                                        // Selects the remembered value again. If it is no longer
                                        // in the list, FindInCombo decides what is shown.
                                        FindInCombo(ref objCboBox, iSelectedValue);
                                        }
                                        // The per-attribute dependency set and Temperature probe
                                        // are released here before the next attribute.
                                        DsAttrId.Clear();
                                        DsAttrId.Dispose();
                                        DsAttrId = null;
                                        // Both are released only when a matching combo was found.
                                        // Rows with no control, or ones left by continue, skip
                                        // this.
                                        dTtmpTable.Clear();
                                        dTtmpTable.Dispose();
                                        dTtmpTable = null;
                                    }
                                }
                            }
                        }

                    }
                    // From here on, an error message names the second pass.
                    sValveModelName = "non-Dependent";

                    // Second pass: non-dependent attributes (DependentAttrID = -1) that have
                    // Temperature rows for this model. Options come from NondependentAttr filtered
                    // by temperature in °F.
                    sSQL = " SELECT DISTINCT a.AttributeID, a.AttributeColName, a.AttributeIDColName,        a.AttributeTableName, mc.IsMaterial, mc.Sequence, mc.ValveModelID " +
                           "FROM   Temperature t, modelconfig mc, attributes a " +
                           "WHERE  mc.valvemodelid=" + iValveModelID.ToString() + " AND " +
                           "   mc.valvemodelid = t.valvemodelid  AND " +
                           "   t.AttributeID=mc.AttributeID AND " +
                           "   mc.AttributeID=a.AttributeID AND " +
                           "   a.AttributeID IN " +
                           "                      (SELECT AttributeID FROM Dependency " +
                           "                       WHERE ValveModelID = " + iValveModelID.ToString() + " " +
                           "                      AND DependentAttrID = -1)";

                    // Runs on the connection string, like the first pass's attribute list. The
                    // result replaces the first pass's table in the same variable.
                    dataTable = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                    //execute query
                    if (dataTable != null)
                    {   // ok, there is atleast one record
                        if (dataTable.Rows.Count > 0)
                        {

                            // Each row is an attribute that has Temperature rows for this model
                            // and no dependency on another attribute.
                            for (byte i = 0; i < dataTable.Rows.Count; ++i)
                            {

                                // Again re-read from ComboBox1 for each attribute, like in the
                                // first pass.
                                int iValveModelID1 = Convert.ToInt16((ComboBox1.SelectedValue).ToString());
                                int iAttr = Convert.ToInt16(dataTable.Rows[i]["AttributeID"].ToString());
                                sAttributeColName = dataTable.Rows[i]["AttributeColName"].ToString();
                                string sAttributeIDColName = dataTable.Rows[i]["AttributeIDColName"].ToString();
                                string sCurrentTable = dataTable.Rows[i]["AttributeTableName"].ToString();
                                // Cleared before the option query for this attribute is built.
                                sSQL = "";


                                // Body material is handled by the material logic in the first pass
                                // and is skipped here.
                                if (sAttributeColName == objAttributes.BodyMaterial)
                                    continue;

                                if (Convert.ToBoolean(dataTable.Rows[i]["IsMaterial"].ToString()))
                                {
                                    // As in the first pass, material attributes live on the material
                                    // form, which is made here if the user has not opened it yet.
                                    if (clsObjectClass.objMaterial == null)
                                        clsObjectClass.frmMaterial_Instance();
                                    // Material combos are found by "cbo" plus the column name on
                                    // the material form, not on the selection panel.
                                    cmbBoxCheckToPopTempControl = clsObjectClass.objMaterial.Controls.Find("cbo" + sAttributeColName, true);
                                    //get corresponding controls
                                    if (cmbBoxCheckToPopTempControl.Length != 0)
                                    {
                                        C1.Win.C1List.C1Combo objCboBox = (C1.Win.C1List.C1Combo)cmbBoxCheckToPopTempControl[0];
                                        // Material attributes always use the two-column SELECT,
                                        // with no metric column.
                                        sSQL = "SELECT " + sAttributeColName + ", " + sAttributeIDColName + " FROM " + sCurrentTable;


                                        sSQL += ",Temperature";
                                        // Options come from NondependentAttr for this attribute
                                        // and model. For example, attribute 7 on model 2 gives
                                        // "... IN (SELECT AttrValueid FROM NondependentAttr  WHERE
                                        // AttributeID= 7 AND valvemodelid =  2)".
                                        sSQL = sSQL + " WHERE " + sAttributeIDColName + " IN (SELECT AttrValueid FROM NondependentAttr " +
                                        " WHERE AttributeID= " + iAttr + " AND valvemodelid =  " + iValveModelID1 + ")";

                                        sSQL = sSQL + " AND  Temperature.AttributeValueid = " + sCurrentTable + "." + sAttributeIDColName;
                                        sSQL = sSQL + " AND  Temperature.ValveModelid =" + iValveModelID1.ToString() + " AND  Temperature.AttributeID = " + iAttr.ToString();
                                        // Same inclusive range test on the single operating
                                        // temperature as in the first pass. InvariantCulture keeps
                                        // a dot as the decimal separator in the SQL.
                                        sSQL = sSQL + " AND  " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + ">=Temperature.MinTemp AND " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + " <=" +
                                        " Temperature.MaxTemp";

                                        sSQL += " AND languageid=1 ";
                                        // The rated-CV query is saved before ORDER BY is added.
                                        if (sAttributeColName.Equals(objAttributes.RatedCV, StringComparison.InvariantCultureIgnoreCase))
                                            sRatedCVQry = sSQL;

                                        sSQL += " ORDER BY Rank";
                                        // Sets the global flag before the material combo is
                                        // rebound.
                                        clsGlobalVariables.objclsGlobalVariables.bPopFromSelection = true;

                                        sPreviousValSelected = "-1";
                                        if (objCboBox.SelectedValue != null)
                                        { sPreviousValSelected = objCboBox.SelectedValue.ToString(); }
                                        // The text is cleared before the new source is set.
                                        objCboBox.Text = "";
                                        objCboBox.DataSource = null;
                                        // This combo binds to a DataView, while the other branches
                                        // bind to DataTable copies.
                                        objCboBox.DataSource = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;

                                        objCboBox.DataMember = sAttributeColName;
                                        objCboBox.DisplayMember = sAttributeColName;
                                        objCboBox.ValueMember = sAttributeIDColName;
                                        // The previous value is converted with Convert.ToInt16, so
                                        // "-1" becomes -1 when nothing was selected.
                                        FindInCombo(ref objCboBox, (int)Convert.ToInt16(sPreviousValSelected));

                                        // An empty list does not disable the combo here. Only a
                                        // non-empty list enables it and sets a white editor
                                        // background.
                                        if (objCboBox.ListCount > 0)
                                        {
                                            objCboBox.Enabled = true;
                                            objCboBox.EditorBackColor = System.Drawing.Color.White;
                                        }
                                        objCboBox = null;
                                        // Clears the shared array before the next attribute.
                                        Array.Clear(cmbBoxCheckToPopTempControl, 0, cmbBoxCheckToPopTempControl.Length);
                                    }
                                }
                                else
                                {
                                    // The lookup happens before the SQL is built, but the combo is
                                    // used only if a control was found.
                                    cmbBoxCheckToPopTempControl = pnlSelection.Controls.Find("ComboBox" + (Convert.ToInt16(dataTable.Rows[i]["Sequence"].ToString()) + 1).ToString(), true);

                                    //get corresponding controls
                                    if (sAttributeColName.ToUpper().Equals("VALVESIZE"))
                                    {
                                        // Valve size includes its metric column here as in the
                                        // first pass.
                                        sSQL = "SELECT " + sAttributeColName + ", ValveSizeMM, " + sAttributeIDColName + " FROM " + sCurrentTable;
                                    }
                                    else if (sAttributeColName.ToUpper().Equals("TRIMSIZE") && iValveModelID1 != 2)
                                    {
                                        // Model 2 trim size gets no metric column, and it is later
                                        // bound through SetComboBoxMembers instead of the unit
                                        // setter.
                                        sSQL = "SELECT " + sAttributeColName + ", TrimSizeMM, " + sAttributeIDColName + " FROM " + sCurrentTable;
                                    }

                                    else
                                        sSQL = "SELECT " + sAttributeColName + ", " + sAttributeIDColName + " FROM " + sCurrentTable;

                                    // The Temperature join has no dependency clauses to work
                                    // around here, so it is added without conditions on the probe.
                                    sSQL += ",Temperature";
                                    sSQL = sSQL + " WHERE " + sAttributeIDColName + " IN (SELECT AttrValueid FROM NondependentAttr " +
                                    " WHERE AttributeID= " + iAttr + " AND valvemodelid =  " + iValveModelID1 + ")";

                                    sSQL = sSQL + " AND  Temperature.AttributeValueid = " + sCurrentTable + "." + sAttributeIDColName;
                                    sSQL = sSQL + " AND  Temperature.ValveModelid =" + iValveModelID1.ToString() + " AND  Temperature.AttributeID = " + iAttr.ToString();
                                    // Same inclusive range test on the operating temperature.
                                    sSQL = sSQL + " AND  " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + ">=Temperature.MinTemp AND " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + " <=" +
                                  " Temperature.MaxTemp";
                                    // Non-dependent queries always end with the language filter
                                    // and Rank order.
                                    sSQL += " AND languageid= 1 ORDER BY Rank";
                                    // The trim-form query is saved for ValidTrimForm, which is
                                    // called after the combo is rebound.
                                    if (sAttributeColName.Equals("TrimForm", StringComparison.InvariantCultureIgnoreCase))
                                        TrimFormQuery = sSQL;

                                    else if (sAttributeColName == objAttributes.Rating)
                                    {
                                        // This overwrites any RatingQuery stored by the first pass
                                        // in the same run.
                                        RatingQuery = sSQL;
                                    }
                                    else if (sAttributeColName == objAttributes.Packing)
                                    {
                                        PackingQuery = sSQL;
                                    }

                                    if (cmbBoxCheckToPopTempControl.Length != 0)
                                    {
                                        C1.Win.C1List.C1Combo objCboBox = (C1.Win.C1List.C1Combo)cmbBoxCheckToPopTempControl[0];
                                        // The query runs before the skip check, so body material
                                        // and rating are queried here even though they are
                                        // skipped.
                                        DataTable dt = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                                        // Body material and Rating are skipped after the query
                                        // runs. The first pass already applied their stricter
                                        // filters.
                                        if (sAttributeColName.Equals("BodyMaterial", StringComparison.InvariantCultureIgnoreCase) || sAttributeColName.Equals("Rating", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            // This continue also skips the Array.Clear at the end
                                            // of the row.
                                            continue;
                                        }
                                        if (sAttributeColName.Equals(objAttributes.RatingStd, StringComparison.InvariantCultureIgnoreCase) && clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3 && iValveModelID1 != 14 && iValveModelID1 != 9)
                                        {
                                            // Stored just before ValidateRatingStd, which takes no
                                            // arguments and uses this form field.
                                            sRatingStdQry = sSQL;
                                            if (sRatingStdQry != "")
                                            {
                                                sPreviousValSelected = "-1";
                                                if (objCboBox.SelectedValue != null)
                                                { sPreviousValSelected = objCboBox.SelectedValue.ToString(); }
                                                dt = ValidateRatingStd();
                                                if (!ValueInDatable(ref dt, (DataTable)objCboBox.DataSource, objCboBox.ValueMember))
                                                {
                                                    objCboBox.DataSource = null;
                                                    objCboBox.Text = "";
                                                    if (dt != null) objCboBox.DataSource = dt.Copy();
                                                    objCboBox.DisplayMember = sAttributeColName;
                                                    objCboBox.DataMember = sAttributeColName;
                                                    objCboBox.ValueMember = sAttributeIDColName;
                                                }
                                            }
                                        }

                                        else if (sAttributeColName.Equals("Packing", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            PackingQuery = sSQL;
                                            if (PackingQuery != "")
                                            {
                                                sPreviousValSelected = "-1";
                                                if (objCboBox.SelectedValue != null)
                                                { sPreviousValSelected = objCboBox.SelectedValue.ToString(); }
                                                dt = clsObjectClass.objCommon.FillDataTable(PackingQuery, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                                                dt = clsObjectClass.objclquaroDorSelection.ValidPacking(ref dt, iValveModelID1, dTemperatureInF, dPressureInPSI);
                                                if (!ValueInDatable(ref dt, (DataTable)objCboBox.DataSource, objCboBox.ValueMember))
                                                {
                                                    objCboBox.DataSource = null;
                                                    objCboBox.Text = "";
                                                    if (dt != null) objCboBox.DataSource = dt.Copy();
                                                    objCboBox.DisplayMember = sAttributeColName;
                                                    objCboBox.DataMember = sAttributeColName;
                                                    objCboBox.ValueMember = sAttributeIDColName;
                                                }

                                            }
                                        }
                                        else if (iValveModelID1 == 18 && sAttributeColName.Equals("ValveType", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            // Model 18 valve type binds its own combo found
                                            // through GetSequenceNo, not the one found by Sequence
                                            // + 1 above.
                                            int iSeq = 0;
                                            int iSequence = clsObjectClass.objCommon.GetSequenceNo("ValveType");
                                            // Looked up in the panel's direct Controls collection
                                            // rather than by a recursive Find. Null here throws.
                                            C1.Win.C1List.C1Combo objValveCombo = (C1.Win.C1List.C1Combo)pnlSelection.Controls["ComboBox" + iSequence.ToString()];
                                            if (objValveCombo.SelectedValue != null)
                                            { sPreviousValSelected = objValveCombo.SelectedValue.ToString(); }
                                            // Convert.ToInt16 on a null selection gives 0, which
                                            // FindInCombo receives when more than one type
                                            // remains.
                                            iSeq = Convert.ToInt16(objValveCombo.SelectedValue);
                                            // Attribute 3 and model 18 are fixed in this query,
                                            // and the temperature is rounded to two decimals. For
                                            // example, 212.456 °F is written as 212.46.
                                            string strSQL = "SELECT ValveType, ValveTypeID FROM ValveType_Ref,Temperature WHERE ValveTypeID IN " +
                                                            " (SELECT AttrValueid FROM NondependentAttr " +
                                                            " WHERE AttributeID= 3 AND valvemodelid =  18) " +

                                                            "AND  Temperature.AttributeValueid = ValveType_Ref.ValveTypeID " +
                                              "AND  Temperature.ValveModelid =18 AND Temperature.AttributeID = 3 " +
                                              "AND  " + Math.Round(dTemperatureInF, 2).ToString(System.Globalization.CultureInfo.InvariantCulture) + " >=Temperature.MinTemp AND " + Math.Round(dTemperatureInF, 2).ToString(System.Globalization.CultureInfo.InvariantCulture) + " <= Temperature.MaxTemp " +
                                              " AND languageid= 1 ORDER BY Rank";
                                            // Valve-type rows are narrowed by ValidateValveType
                                            // before the comparison with the current list.
                                            DataTable dtTemp = clsObjectClass.objCommon.FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                                            dtTemp = ValidateValveType(dtTemp);
                                            if (!ValueInDatable(ref dtTemp, (DataTable)objValveCombo.DataSource, objValveCombo.ValueMember))
                                            {
                                                objValveCombo.DataSource = null;
                                                objValveCombo.Text = "";
                                                if (dtTemp != null) objValveCombo.DataSource = dtTemp.Copy();
                                                // A single valid valve type is selected
                                                // automatically.
                                                if (dtTemp.Rows.Count == 1)
                                                    objValveCombo.SelectedIndex = 0;
                                                else
                                                    FindInCombo(ref objValveCombo, iSeq);
                                            }
                                        }
                                        else
                                        {
                                            // The generic non-dependent branch saves the previous
                                            // value for the FindInCombo call after the shared
                                            // settings.
                                            sPreviousValSelected = "-1";
                                            if (objCboBox.SelectedValue != null)
                                            { sPreviousValSelected = objCboBox.SelectedValue.ToString(); }
                                            if (!ValueInDatable(ref dt, (DataTable)objCboBox.DataSource, objCboBox.ValueMember))
                                            {
                                                objCboBox.DataSource = null;
                                                // dt itself is bound here, not a copy. The local
                                                // reference is dropped below without disposing it.
                                                objCboBox.DataSource = dt;
                                            }

                                        }

                                        // The same display settings as in the first pass are
                                        // applied to every non-dependent combo, rebound or not.
                                        objCboBox.DataMode = DataModeEnum.Normal;
                                        objCboBox.ColumnHeaders = false;
                                        // Members are set before FindInCombo so the reselection
                                        // matches against the ID column.
                                        objCboBox.DataMember = sAttributeColName;
                                        objCboBox.DisplayMember = sAttributeColName;
                                        objCboBox.ValueMember = sAttributeIDColName;
                                        objCboBox.ColumnWidth = objCboBox.Width;

                                        // For model 25, a temperature of exactly 446 °F forces
                                        // packing 111 instead of restoring the previous choice.
                                        if (Convert.ToInt32(ComboBox1.SelectedValue) == 25 && sAttributeColName.Equals("Packing", StringComparison.InvariantCultureIgnoreCase) && dTemperatureInF == 446)
                                        {

                                            FindInCombo(ref objCboBox, (int)Convert.ToInt16(111));

                                        }
                                        else
                                            FindInCombo(ref objCboBox, (int)Convert.ToInt16(sPreviousValSelected));

                                        dt = null;
                                        // ValidTrimForm runs right after the trim-form combo is
                                        // rebound and reselected.
                                        if (sAttributeColName.Equals("TrimForm", StringComparison.InvariantCultureIgnoreCase))
                                            ValidTrimForm();
                                        // Valve size switches its display by the selected size
                                        // unit.
                                        if (sAttributeColName.ToUpper().Equals("VALVESIZE"))
                                        {
                                            SetComboBoxPerUOM(ref objCboBox, objAttributes.ValveSize, Convert.ToString(cboSizeUOM.SelectedValue));
                                        }
                                        else if (sAttributeColName.ToUpper().Equals("TRIMSIZE") && iValveModelID1 != 2)
                                            SetComboBoxPerUOM(ref objCboBox, objAttributes.TrimSize, clsGlobalVariables.objclsGlobalVariables.G_strEnglish);
                                        else
                                            SetComboBoxMembers(ref objCboBox, sAttributeColName, sAttributeIDColName);


                                        // The value member is set again after the helpers, so
                                        // whatever they changed, it stays the ID column.
                                        objCboBox.ValueMember = sAttributeIDColName;

                                        objCboBox = null;
                                    }
                                    // Runs even when no control was found, clearing the shared
                                    // array before the next row.
                                    Array.Clear(cmbBoxCheckToPopTempControl, 0, cmbBoxCheckToPopTempControl.Length);
                                }


                            }
                        }
                    }
                    // Releases the second pass's attribute list. The first pass's table was
                    // replaced in the same variable and is not disposed here.
                    dataTable.Clear();
                    dataTable.Dispose();
                    dataTable = null;
                    // Model 4 checks trim form again after both passes, since other combos may
                    // have changed.
                    if (ComboBox1.SelectedValue != null && Convert.ToInt32(ComboBox1.SelectedValue) == 4)
                    {
                        // Runs after both passes for model 4, in addition to the call made when
                        // the trim-form combo was rebound.
                        ValidTrimForm();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown, not thrown. The message names the pass and the last attribute
                // processed.
                frmMsgBox.Show(ex.Message + "\nPopulateBasedOnTemperature " + sValveModelName + " " + sAttributeColName,
                                frmMsgBox.Buttons.OK,
                                frmMsgBox.Icons.Exclamation);
            }

        }
    }
}
