/*
 * Works out which drawing image to show for the valve model of the current selection, and fills in
 * the dimension values for that drawing. It also lists in a panel the attribute values that drove
 * each lookup. RenderDrawing drives the flow: it reads the model and brand from the selection,
 * fills the drawing attributes and picks the image through getDrawingFile. For some product types
 * it then totals a weight string, and it calls GetDimensionValue once per row of dTblDimensions,
 * storing each result in that row's Value1 column. GetDimensionValue builds a SQL query from
 * dTblDependantAttrs, runs it on the shared OLE DB input connection and formats the first row it
 * gets, or returns "CF*". The form fields sSrcImgName, sSql, X, Y and sLengthUnitType are shared
 * across these methods, so X and Y must be reset and pnlAttributes cleared before the dimension
 * loop starts.
 */
namespace SmartSelect
{
    using C1.Win.C1Ribbon;
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmDrawing : Form
    {
        /// <summary>
        /// Picks the image-name resolver for a valve model and stores the answer in sSrcImgName as
        /// well as returning it. RenderDrawing ignores the return value and reads sSrcImgName
        /// directly. Models 1, 6, 7 and 8 and models 19 to 21 each go to their own resolver. Every
        /// other listed model uses the generic getDrawingFileName. Any model without a case leaves
        /// the name empty.
        /// </summary>
        private string getDrawingFile(int piModelID)
        {
            // The instance is fetched on every call, although only models 19, 20 and 21 use it.
            SmartSelect.frmDrawingHSPRV hsprvDrawing = SmartSelect.Classes.clsObjectClass.frmDrawingHSPRV_Instance();
            // Both fields are cleared first, so an unlisted model, or a resolver that returns "",
            // leaves sSrcImgName empty. RenderDrawing treats an empty name as the case where no
            // drawing is available.
            this.sSrcImgName = "";
            this.iSrcFileID = 0;
            switch (piModelID)
            {
                case 1:
                    this.sSrcImgName = this.getDrawingFileNameAeroFlow(piModelID);
                    break;

                case 2:
                    this.sSrcImgName = this.getDrawingFileName(piModelID);
                    break;

                case 3:
                    this.sSrcImgName = this.getDrawingFileName(piModelID);
                    break;

                case 4:
                    this.sSrcImgName = this.getDrawingFileName(piModelID);
                    break;

                case 5:
                    this.sSrcImgName = this.getDrawingFileName(piModelID);
                    break;

                case 6:
                    // Model 6 has its own resolver, unlike the generic path used by models 2 to 5.
                    this.sSrcImgName = this.getDrawingFileName5520(piModelID);
                    break;

                case 7:
                    // Models 7 and 8 share one resolver.
                    this.sSrcImgName = this.getDrawingFileName5400And5450(piModelID);
                    break;

                case 8:
                    this.sSrcImgName = this.getDrawingFileName5400And5450(piModelID);
                    break;

                case 9:
                    this.sSrcImgName = this.getDrawingFileName(piModelID);
                    break;

                case 10:
                    this.sSrcImgName = this.getDrawingFileName(piModelID);
                    break;

                case 13:
                    this.sSrcImgName = this.getDrawingFileName(piModelID);
                    break;

                case 14:
                    this.sSrcImgName = this.getDrawingFileName(piModelID);
                    break;

                case 15:
                    this.sSrcImgName = this.getDrawingFileName(piModelID);
                    break;

                case 16:
                    this.sSrcImgName = this.getDrawingFileName(piModelID);
                    break;

                case 17:
                    this.sSrcImgName = this.getDrawingFileName(piModelID);
                    break;

                case 18:
                    this.sSrcImgName = this.getDrawingFileName(piModelID);
                    break;

                case 19:
                    // Models 19, 20 and 21 are resolved by the other drawing form's method rather
                    // than by this form.
                    this.sSrcImgName = hsprvDrawing.getDrawingFileName(piModelID);
                    break;

                case 20:
                    this.sSrcImgName = hsprvDrawing.getDrawingFileName(piModelID);
                    break;

                case 21:
                    this.sSrcImgName = hsprvDrawing.getDrawingFileName(piModelID);
                    break;

                case 25:
                    this.sSrcImgName = this.getDrawingFileName(piModelID);
                    break;

                case 26:
                    this.sSrcImgName = this.getDrawingFileName(piModelID);
                    break;

                case 27:
                    this.sSrcImgName = this.getDrawingFileName(piModelID);
                    break;
            }
            return this.sSrcImgName;
        }

        /// <summary>
        /// Returns the text for one dimension of the drawing in the form "inValue\r\n[mmValue]", or
        /// just the in value when the mm column is empty, or "CF*". As side effects it adds labels
        /// to pnlAttributes, advancing the shared X and Y fields, and it overwrites sSql. On an
        /// exception inside either try block it shows a message and logs the error. It then returns
        /// whatever sResult held at that point, which may be empty.
        /// </summary>
        private string GetDimensionValue(int piModelID, int piDimensionID)
        {
            string sResult = string.Empty;
            string sInletConnSize = string.Empty;
            string sRatingStd = string.Empty;
            string sOrderCode = string.Empty;
            string sEndConnection = string.Empty;
            // This is called before the dependent-attribute loop below reads dTblDependantAttrs.
            // The dependency rows it works with must match this dimension id.
            this.getDimensionDependancy(piDimensionID);
            string sDimension = string.Empty;
            try
            {
                // The scan does not stop at the first match, so if several rows share the id, the
                // dimension letter comes from the last of them.
                for (int i = 0; i < this.dTblDimensions.Rows.Count; i++)
                {
                    if (piDimensionID.ToString() == this.dTblDimensions.Rows[i][e_Drawing.dwgdimid.ToString()].ToString())
                    {
                        sDimension = this.dTblDimensions.Rows[i][e_Drawing.Dimesion.ToString()].ToString();
                    }
                }
            }
            catch (Exception exception)
            {
                // A failure here is reported and logged, but execution continues with whatever
                // sDimension holds.
                SmartSelect.frmMsgBox.Show(this.getErrMsg(exception.Message, base.Name, "GetDimensionValue"), SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(exception, base.Name, "GetDimensionValue");
            }
            Label lblDimension = new Label();
            // Each label moves the cursor down by 25 pixels, since 0x19 is 25. The dimension
            // letter is placed at the current X column.
            this.Y += 0x19;
            lblDimension.Text = sDimension;
            lblDimension.Location = new Point(this.X, this.Y);
            this.pnlAttributes.Controls.Add(lblDimension);
            // The base query names the table and columns from the dimension letter. For dimension
            // "A" it reads "SELECT Ain, Amm FROM DwgDimA_L WHERE ". Clauses ending in " AND " are
            // appended below.
            this.sSql = "SELECT " + sDimension + "in, " + sDimension + "mm FROM DwgDim" + sDimension + "_L WHERE ";
            // For models 17, 18, 26 and 27 (0x11, 0x12, 0x1a, 0x1b), the query also filters on the
            // first seven characters of the order code, or on the -1 wildcard row. These lines run
            // outside both try blocks. A failure here, such as an order code shorter than seven
            // characters making Substring throw, leaves the method instead of being logged.
            if ((((piModelID == 0x11) || (piModelID == 0x12)) || (piModelID == 0x1a)) || (piModelID == 0x1b))
            {
                sRatingStd = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "int", "RatingStd").ToString();
                sOrderCode = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "string", "OrderCode").Substring(0, 7);
                sEndConnection = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "int", "EndConnection").ToString();
                this.sSql = "SELECT " + sDimension + "in, " + sDimension + "mm FROM DwgDim" + sDimension + "_L WHERE (OrderCode='" + sOrderCode.Replace("'", "''") + "' OR OrderCode='-1') AND ";
            }
            if (piModelID == 1)
            {
                // For model 1, dimensions A and B add Schedule_Applicable as a third column. The
                // Aeroflow note logic reads it later as column index 2.
                if ((sDimension == "A") || (sDimension == "B"))
                {
                    this.lblNoteAeroflow.Text = "";
                    this.lblNoteAeroflow.Visible = false;
                    this.sSql = "SELECT " + sDimension + "in, " + sDimension + "mm,Schedule_Applicable FROM DwgDim" + sDimension + "_L WHERE ";
                }
            }
            else
            {
                // Every model other than 1 hides the note here. Model 1 hides it only for A and B,
                // and may show it again after the query runs.
                this.lblNoteAeroflow.Text = "";
                this.lblNoteAeroflow.Visible = false;
            }
            try
            {
                // Each dependent attribute adds one WHERE clause and a pair of labels, the
                // attribute name and its display value, at the next row of the panel.
                for (int j = 0; j < this.dTblDependantAttrs.Rows.Count; j++)
                {
                    string sAttrName = this.dTblDependantAttrs.Rows[j][e_Drawing.AttributeColName.ToString()].ToString();
                    string sAttrValue = string.Empty;
                    // Model 10 looks up and filters on SteamInSize in place of ValveSize. The name
                    // is switched back before the display value is fetched further down.
                    if ((piModelID == 10) && (sAttrName == "ValveSize"))
                    {
                        sAttrName = "SteamInSize";
                    }
                    int valueFactor = 0;
                    int iGrpId = 0;
                    if (!Convert.ToBoolean(this.dTblDependantAttrs.Rows[j]["CheckGroup"].ToString()))
                    {
                        // These six actuator attribute names are read from sActuator. All other
                        // names are read from sSelection.
                        if (((((sAttrName.ToUpper() == "ACTSIZE") || (sAttrName.ToUpper() == "ACTACTION")) || ((sAttrName.ToUpper() == "ACTMODEL") || (sAttrName.ToUpper() == "ACTTYPE"))) || (sAttrName.ToUpper() == "ACTHODREQ")) || (sAttrName.ToUpper() == "ACTFAILPOSITION"))
                        {
                            sAttrValue = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sActuator, "string", sAttrName);
                        }
                        else
                        {
                            sAttrValue = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "string", sAttrName);
                        }
                    }
                    else
                    {
                        if (((((sAttrName.ToUpper() == "ACTSIZE") || (sAttrName.ToUpper() == "ACTACTION")) || ((sAttrName.ToUpper() == "ACTMODEL") || (sAttrName.ToUpper() == "ACTTYPE"))) || (sAttrName.ToUpper() == "ACTHODREQ")) || (sAttrName.ToUpper() == "ACTFAILPOSITION"))
                        {
                            sAttrValue = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sActuator, "string", sAttrName);
                        }
                        else
                        {
                            sAttrValue = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "string", sAttrName);
                        }
                        // When CheckGroup is true, DwgDimDepAttr is turned into a factor for
                        // CheckGroupId. Convert.ToInt16 throws if the value is not a valid 16-bit
                        // integer. A non-zero group id then usually replaces the raw attribute
                        // value in the query.
                        valueFactor = Convert.ToInt16(this.dTblDependantAttrs.Rows[j]["DwgDimDepAttr"].ToString());
                        iGrpId = this.CheckGroupId(valueFactor, piModelID, sAttrValue);
                        if (iGrpId != 0)
                        {
                            string sValveSize = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "string", "ValveSize");
                            string sActTypeValue = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sActuator, "string", "ACTTYPE");
                            // This is an exception to the group replacement: model 9, dimension E,
                            // with ACTTYPE "8" keeps the raw ValveSize value.
                            if ((((piModelID == 9) && (sDimension == "E")) && (sActTypeValue == "8")) && (sAttrName == "ValveSize"))
                            {
                                sAttrValue = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "string", sAttrName);
                            }
                            else if ((((piModelID == 0x11) || (piModelID == 0x12)) && ((sDimension == "A") && (((sOrderCode == "MV 5411") || (sOrderCode == "MV 5421")) || (sOrderCode == "MV 5431")))) && ((((sRatingStd == "102") && (sAttrName == "ActModel")) && (sValveSize == "117")) && (((sEndConnection == "134") || (sEndConnection == "133")) || (sEndConnection == "136"))))
                            {
                                // For models 17 and 18, dimension A, the listed order codes and
                                // the listed rating, size and end-connection values, the ActModel
                                // value is read as "int". The group id is used only when that
                                // value is neither "113" nor "114".
                                sAttrValue = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sActuator, "int", sAttrName);
                                if (!((sAttrValue == "113") || (sAttrValue == "114")))
                                {
                                    sAttrValue = Convert.ToString(iGrpId);
                                }
                            }
                            else
                            {
                                sAttrValue = Convert.ToString(iGrpId);
                            }
                        }
                    }
                    // A missing value, meaning the text "NULL" in any case or blank text, becomes
                    // -1. The resulting clause can then match only wildcard rows, whose column
                    // holds -1.
                    if ((sAttrValue.ToUpper() == "NULL") || (sAttrValue.Trim() == string.Empty))
                    {
                        sAttrValue = "-1";
                    }
                    // For ACTHODREQ with the value 3, the clause is an exact match with no -1
                    // alternative, so wildcard rows are excluded.
                    if (sAttrName.ToUpper().Equals("ACTHODREQ") && sAttrValue.Equals("3"))
                    {
                        this.sSql = this.sSql + "(" + this.dTblDependantAttrs.Rows[j][e_Drawing.AttributeIDColName.ToString()].ToString() + "=" + sAttrValue + ") AND ";
                    }
                    else if (((((sAttrName == "Rating") && (piModelID == 0x11)) || ((sAttrName == "Rating") && (piModelID == 0x12))) || ((sAttrName == "Rating") && (piModelID == 0x1a))) || ((sAttrName == "Rating") && (piModelID == 0x1b)))
                    {
                        // For these models the rating clause matches the attribute value or the -1
                        // wildcard. Both rating-standard branches append that same clause.
                        if (sRatingStd == "101")
                        {
                            this.sSql = this.sSql + "(" + this.dTblDependantAttrs.Rows[j][e_Drawing.AttributeIDColName.ToString()].ToString() + "=" + sAttrValue + " OR " + this.dTblDependantAttrs.Rows[j][e_Drawing.AttributeIDColName.ToString()].ToString() + "=-1) AND ";
                        }
                        else
                        {
                            this.sSql = this.sSql + "(" + this.dTblDependantAttrs.Rows[j][e_Drawing.AttributeIDColName.ToString()].ToString() + "=" + sAttrValue + " OR " + this.dTblDependantAttrs.Rows[j][e_Drawing.AttributeIDColName.ToString()].ToString() + "=-1) AND ";
                        }
                    }
                    else if (((((piModelID == 0x12) && (sDimension == "G")) && ((sOrderCode == "PV 6421") || (sOrderCode == "PV 6431"))) && (sAttrName == "ValveSize")) && (sRatingStd == "102"))
                    {
                        // For model 18, dimension G, order codes PV 6421 or PV 6431 and rating
                        // standard 102, the listed actuator models combined with the listed valve
                        // sizes force the valve-size filter to an exact 0 with no wildcard. Any
                        // other combination falls back to the usual value-or-wildcard clause.
                        string sActModel = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sActuator, "int", "ActModel").ToString();
                        string sSelValveSize = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "string", "ValveSize");
                        if ((sDimension == "G") && (((((sActModel == "127") || (sActModel == "128")) || (sActModel == "129")) || (sActModel == "130")) && (((((sSelValveSize == "107") || (sSelValveSize == "108")) || (sSelValveSize == "117")) || (sSelValveSize == "109")) || (sSelValveSize == "110"))))
                        {
                            sAttrValue = "0";
                            this.sSql = this.sSql + "(" + this.dTblDependantAttrs.Rows[j][e_Drawing.AttributeIDColName.ToString()].ToString() + "=" + sAttrValue + ") AND ";
                        }
                        else
                        {
                            this.sSql = this.sSql + "(" + this.dTblDependantAttrs.Rows[j][e_Drawing.AttributeIDColName.ToString()].ToString() + "=" + sAttrValue + " OR " + this.dTblDependantAttrs.Rows[j][e_Drawing.AttributeIDColName.ToString()].ToString() + "=-1) AND ";
                        }
                    }
                    else if ((((piModelID == 1) && ((sDimension == "A") || (sDimension == "B"))) && ((sAttrName == "InletConnectionSize") || (sAttrName == "OutletConnectionSize"))) && (sAttrName != "InletConnectionSize"))
                    {
                        // This branch is reached only for OutletConnectionSize under model 1,
                        // dimension A or B. The clause accepts the inlet size stored earlier, the
                        // outlet size, or -1. It relies on the InletConnectionSize row coming
                        // earlier in dTblDependantAttrs, so that sInletConnSize is already set.
                        this.sSql = this.sSql + "(" + this.dTblDependantAttrs.Rows[j][e_Drawing.AttributeIDColName.ToString()].ToString() + "=" + sInletConnSize + " OR " + this.dTblDependantAttrs.Rows[j][e_Drawing.AttributeIDColName.ToString()].ToString() + "=" + sAttrValue + " OR " + this.dTblDependantAttrs.Rows[j][e_Drawing.AttributeIDColName.ToString()].ToString() + " = -1) AND ";
                    }
                    else if (((piModelID == 1) && ((sDimension == "A") || (sDimension == "B"))) && (sAttrName == "InletConnectionSize"))
                    {
                        // The inlet size is only stored here for the outlet clause and adds no
                        // clause of its own. Its labels are still added below.
                        sInletConnSize = sAttrValue;
                    }
                    else
                    {
                        // This is the default clause. For a column SizeId and the value 105 it
                        // appends "(SizeId=105 OR SizeId=-1) AND ". Rows stored with -1 in that
                        // column therefore match any selected value.
                        this.sSql = this.sSql + "(" + this.dTblDependantAttrs.Rows[j][e_Drawing.AttributeIDColName.ToString()].ToString() + "=" + sAttrValue + " OR " + this.dTblDependantAttrs.Rows[j][e_Drawing.AttributeIDColName.ToString()].ToString() + "=-1) AND ";
                    }
                    // The name label goes at the current X. The value label goes 150 pixels to the
                    // right on the same row, and X is moved back afterwards so the next pair
                    // starts in the left column again.
                    Label lblAttrName = new Label();
                    this.Y += 0x19;
                    lblAttrName.Location = new Point(this.X, this.Y);
                    lblAttrName.Text = sAttrName;
                    this.pnlAttributes.Controls.Add(lblAttrName);
                    Label lblAttrValue = new Label();
                    this.X += 150;
                    lblAttrValue.Location = new Point(this.X, this.Y);
                    if ((piModelID == 10) && (sAttrName == "SteamInSize"))
                    {
                        sAttrName = "ValveSize";
                    }
                    // The name is switched back to ValveSize for model 10 first, so the displayed
                    // value is looked up under the original attribute name.
                    lblAttrValue.Text = this.GetAttributeVal(sAttrName);
                    this.pnlAttributes.Controls.Add(lblAttrValue);
                    this.X -= 150;
                }
                // The final condition closes the trailing " AND " left by the last clause and
                // restricts rows to this model. With no dependent attributes, the WHERE clause
                // contains only this condition, plus the order-code filter for models 17, 18, 26
                // and 27.
                this.sSql = this.sSql + "ValveModelId = " + piModelID.ToString();
                // The query runs on the shared input connection. Only the first row is used for
                // the value. The Aeroflow note logic may also inspect the second row.
                DataTable dataTable = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(this.sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                if (dataTable.Rows.Count != 0)
                {
                    if (Convert.ToString(dataTable.Rows[0][1]) != string.Empty)
                    {
                        // For example, "4.5" and "114" give "4.5\r\n[114]". RenderDrawing and the
                        // weight code split values on "\r\n" and on the bracket.
                        sResult = Convert.ToString(dataTable.Rows[0][0]) + "\r\n[" + Convert.ToString(dataTable.Rows[0][1]) + "]";
                    }
                    else
                    {
                        sResult = Convert.ToString(dataTable.Rows[0][0]);
                    }
                    // Model 1, dimensions A and B, then check the connection sizes. These checks
                    // can replace the value with "CF*" or set the schedule note.
                    if ((piModelID == 1) && ((sDimension == "A") || (sDimension == "B")))
                    {
                        string sOutletConnType = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "string", "OutletConnectionType");
                        // For outlet connection types 101 to 103, the value is kept only when the
                        // valve size, both pipe sizes and both connection sizes, all converted
                        // through the Aeroflow helpers, agree. Any single mismatch gives "CF*".
                        if (((sOutletConnType == "101") || (sOutletConnType == "102")) || (sOutletConnType == "103"))
                        {
                            string sValveSize = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "string", "ValveSize").ToString();
                            sValveSize = this.getPipeSizeForAeroFlow(sValveSize);
                            string sPipeInSize = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "int", "PipeInSize").ToString();
                            sPipeInSize = this.getPipeSizeForAeroFlow(sPipeInSize);
                            string sPipeOutSize = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "int", "PipeOutSize").ToString();
                            sPipeOutSize = this.getPipeSizeForAeroFlow(sPipeOutSize);
                            string sInletSize = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "string", "InletConnectionSize").ToString();
                            string sOutletSize = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "string", "OutletConnectionSize").ToString();
                            sInletSize = this.getInletSizeForAeroFlow(sInletSize);
                            sOutletSize = this.getOutletSizeForAeroFlow(sOutletSize);
                            if ((((sPipeOutSize != sValveSize) || (sPipeInSize != sValveSize)) || (sValveSize != sInletSize)) || (sValveSize != sOutletSize))
                            {
                                sResult = "CF*";
                            }
                        }
                        else
                        {
                            string sInletSize = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "string", "InletConnectionSize").ToString();
                            string sOutletSize = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "string", "OutletConnectionSize").ToString();
                            sInletSize = this.getInletSizeForAeroFlow(sInletSize);
                            sOutletSize = this.getOutletSizeForAeroFlow(sOutletSize);
                            // For other outlet types, the value is kept when the query returned
                            // more than one row or the inlet and outlet sizes agree. Otherwise the
                            // result becomes "CF*".
                            if ((dataTable.Rows.Count > 1) || (sInletSize == sOutletSize))
                            {
                                // Schedule_Applicable comes from the first row. When that row is
                                // false and a second row exists, the second row decides.
                                bool bScheduleApplicable = Convert.ToBoolean(dataTable.Rows[0][2]);
                                if ((dataTable.Rows.Count > 1) && !bScheduleApplicable)
                                {
                                    bScheduleApplicable = Convert.ToBoolean(dataTable.Rows[1][2]);
                                }
                                // The base note always ends with "Schedule ". The suffix added
                                // below depends on the outlet connection type or the pipe size.
                                // With no matching case, the note is shown without a suffix.
                                string sNote = "NOTE: End To End Dimensions Applicable for Schedule ";
                                if (bScheduleApplicable)
                                {
                                    if (sOutletConnType == "104")
                                    {
                                        sNote = sNote + "40 and 80 Only";
                                    }
                                    else
                                    {
                                        string sSelValveSize = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "string", "ValveSize");
                                        int iPipeSizeIn = 0;
                                        int iPipeSizeMm = 0;
                                        int iInletSizeMm = 0;
                                        int iOutletSizeMm = 0;
                                        string sSelInletSize = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "string", "InletConnectionSize");
                                        string sSelOutletSize = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "string", "OutletConnectionSize");
                                        // The size helpers give results that depend on
                                        // sLengthUnitType. The field is therefore switched to "mm"
                                        // to get the three mm sizes, then to "in" to get the pipe
                                        // size in inches. The "in" branch ends back on "in", and
                                        // the other branch sets "mm" at the end. iOutletSizeMm is
                                        // converted with the inlet helper.
                                        if (this.sLengthUnitType == "in")
                                        {
                                            this.sLengthUnitType = "mm";
                                            iInletSizeMm = Convert.ToInt32(this.getInletSizeForAeroFlow(sSelInletSize));
                                            iOutletSizeMm = Convert.ToInt32(this.getInletSizeForAeroFlow(sSelOutletSize));
                                            iPipeSizeMm = Convert.ToInt32(this.getPipeSizeForAeroFlow(sSelValveSize));
                                            this.sLengthUnitType = "in";
                                            iPipeSizeIn = Convert.ToInt32(this.getPipeSizeForAeroFlow(sSelValveSize));
                                        }
                                        else
                                        {
                                            this.sLengthUnitType = "mm";
                                            iInletSizeMm = Convert.ToInt32(this.getInletSizeForAeroFlow(sSelInletSize));
                                            iOutletSizeMm = Convert.ToInt32(this.getInletSizeForAeroFlow(sSelOutletSize));
                                            iPipeSizeMm = Convert.ToInt32(this.getPipeSizeForAeroFlow(sSelValveSize));
                                            this.sLengthUnitType = "in";
                                            iPipeSizeIn = Convert.ToInt32(this.getPipeSizeForAeroFlow(sSelValveSize));
                                            this.sLengthUnitType = "mm";
                                        }
                                        // The suffix is chosen by the pipe size in inches. Sizes
                                        // 3, 6 and 8 map straight to a fixed suffix. Sizes 2 and 4
                                        // compare the pipe mm size with the inlet and outlet mm
                                        // sizes. Any other size adds nothing.
                                        switch (iPipeSizeIn)
                                        {
                                            case 8:
                                                sNote = sNote + "20,30,40,60,80 and 100 Only";
                                                break;

                                            case 2:
                                                // For size 2, a pipe larger than either connection
                                                // gives "40,80 and 160 Only". Failing that, a pipe
                                                // equal to either connection gives "40  Only". For
                                                // example, pipe 50 with inlet 50 and outlet 80 takes
                                                // the second case.
                                                if ((iPipeSizeMm > iInletSizeMm) || (iPipeSizeMm > iOutletSizeMm))
                                                {
                                                    sNote = sNote + "40,80 and 160 Only";
                                                    break;
                                                }
                                                if ((iPipeSizeMm == iInletSizeMm) || (iPipeSizeMm == iOutletSizeMm))
                                                {
                                                    sNote = sNote + "40  Only";
                                                }
                                                break;

                                            case 3:
                                                sNote = sNote + "40 and 80 Only";
                                                break;

                                            case 4:
                                                // For size 4, a pipe no larger than both connections
                                                // gives "40,80,120 and 160 Only" only if it equals
                                                // one of them, and no suffix otherwise. A pipe
                                                // larger than either connection gives "40 and 80
                                                // Only".
                                                if ((iPipeSizeMm <= iInletSizeMm) && (iPipeSizeMm <= iOutletSizeMm))
                                                {
                                                    if ((iPipeSizeMm == iInletSizeMm) || (iPipeSizeMm == iOutletSizeMm))
                                                    {
                                                        sNote = sNote + "40,80,120 and 160 Only";
                                                    }
                                                    break;
                                                }
                                                sNote = sNote + "40 and 80 Only";
                                                break;

                                            case 6:
                                                sNote = sNote + "40,80 and 120 Only";
                                                break;
                                        }
                                    }
                                    this.lblNoteAeroflow.Text = sNote;
                                    this.lblNoteAeroflow.Visible = true;
                                }
                                else
                                {
                                    this.lblNoteAeroflow.Text = "";
                                    this.lblNoteAeroflow.Visible = false;
                                }
                            }
                            else
                            {
                                sResult = "CF*";
                            }
                        }
                    }
                }
                else
                {
                    // When no row matches, the value is "CF*". RenderDrawing also turns any value
                    // containing "CF" into exactly "CF*".
                    sResult = "CF*";
                }
                dataTable.Dispose();
            }
            catch (Exception exception2)
            {
                // A failure in the query or note section is shown and logged. sResult keeps
                // whatever it held at that point, which may be the unadjusted value or empty.
                SmartSelect.frmMsgBox.Show(this.getErrMsg(exception2.Message, base.Name, "GetDimensionValue"), SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(exception2, base.Name, "GetDimensionValue");
            }
            return sResult;
        }

        /// <summary>
        /// Refreshes the whole drawing view for the selection when a child tree node is clicked. It
        /// either hides the controls and shows a message, or fills the image, the weight and every
        /// dimension value, then displays the drawing. The steps run in order: drawing attributes,
        /// image name, applicable dimensions, weight, then dimension values. The dimension loop
        /// reads dTblDimensions, and ShowDrawingFile runs last.
        /// </summary>
        public void RenderDrawing()
        {
            // Nothing is done for a root node, that is, a node without a parent.
            if (SmartSelect.frmSmartSelectMain.ClickedNode.Parent != null)
            {
                this.lblNoteAeroflow.Text = "";
                this.lblNoteAeroflow.Visible = false;
                this.sValveModelID = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "int", "ValveModel");
                this.iProductBrand = Convert.ToInt16(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "int", "ProductBrand"));
                // Brand 5 always gets the message instead of a drawing, and both flags are set.
                if (this.iProductBrand == 5)
                {
                    this.MakeControlsInVisible();
                    SmartSelect.frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resConsulFactDraw + ".", new object[] { MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol }), SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Exclamation);
                    this.bisFirstConsultF = true;
                    this.IsconsultF = true;
                }
                else
                {
                    if (this.sValveModelID.Equals("10"))
                    {
                        // Model 10 hides the grpVentury group. Other models leave its visibility
                        // unchanged.
                        this.grpVentury.Visible = false;
                    }
                    // A model of "0" or the text "null" gets the message instead of a drawing.
                    if (this.sValveModelID.Equals("0") || this.sValveModelID.Equals("null"))
                    {
                        this.MakeControlsInVisible();
                        SmartSelect.frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resConsulFactDraw + ".", new object[] { MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol }), SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Exclamation);
                    }
                    else
                    {
                        this.MakeControlsVisible();
                        this.iLineItemId = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID;
                        this.FillDrawingAttributes(Convert.ToInt16(this.sValveModelID));
                        // The return value is not used, because the method also stores the name in
                        // sSrcImgName. An empty name only sets bisFirstConsultF, and rendering
                        // continues.
                        this.getDrawingFile(Convert.ToInt16(this.sValveModelID.ToString()));
                        if (this.sSrcImgName == "")
                        {
                            this.bisFirstConsultF = true;
                        }
                        this.getDimensionsApplicable(Convert.ToInt16(this.sValveModelID.ToString()));
                        // The weight is computed only for product types 101 and 108 (0x65, 0x6c),
                        // or 102 (0x66) when the control-valve-with-product flag is set.
                        if (((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 0x65) || (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 0x6c)) || ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 0x66) && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct))
                        {
                            this.sDwgWeight = this.GetDwgWt(Convert.ToInt16(this.sValveModelID.ToString()), 1);
                            this.sActType = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sActuator, "string", "ActType");
                            if ((this.sActType != "0") && (this.sActType != ""))
                            {
                                this.sDwgWeightForAct = this.GetDwgWt(Convert.ToInt16(this.sValveModelID.ToString()), 2);
                            }
                            else
                            {
                                // With no actuator type, or an empty weight string, the zero pair
                                // "0\r\n[0]" is used. The split below needs both "\r\n" and "[" in
                                // each string, and an empty string would make Substring throw.
                                this.sDwgWeightForAct = "0\r\n[0]";
                            }
                            if (this.sDwgWeight == "")
                            {
                                this.sDwgWeight = "0\r\n[0]";
                            }
                            if (this.sDwgWeightForAct == "")
                            {
                                this.sDwgWeightForAct = "0\r\n[0]";
                            }
                            string sAccessoryWeight = string.Empty;
                            // The two halves are added separately. For example, valve "50\r\n[20]"
                            // plus actuator "30\r\n[10]" gives "80\r\n[30]".
                            this.sDwgWeight = Convert.ToString(Convert.ToDouble(this.sDwgWeightForAct.Substring(0, this.sDwgWeightForAct.IndexOf("\r\n"))) + Convert.ToDouble(this.sDwgWeight.Substring(0, this.sDwgWeight.IndexOf("\r\n")))) + "\r\n[" + Convert.ToString(Convert.ToDouble(this.sDwgWeightForAct.Substring(this.sDwgWeightForAct.IndexOf("[") + 1).Replace("]", "")) + Convert.ToDouble(this.sDwgWeight.Substring(this.sDwgWeight.IndexOf("[") + 1).Replace("]", ""))) + "]";
                            // For brand 2, accessory weights from the first row of the accessories
                            // table are added as well. A matching positioner starts the sum, and a
                            // matching airset and pressure controller each add to it. The first
                            // half is parsed with Convert.ToInt32, so these accessory values must
                            // be whole numbers before the bracket.
                            if (this.iProductBrand == 2)
                            {
                                if (((Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["Positioner_MfrModel"]) == "2") || (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["Positioner_MfrModel"]) == "3")) || (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["Positioner_MfrModel"]) == "4"))
                                {
                                    sAccessoryWeight = "10\r\n[4.53]";
                                }
                                if (((Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["Airset_MfrModel"]) == "5") || (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["Airset_MfrModel"]) == "6")) || (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["Airset_MfrModel"]) == "7"))
                                {
                                    if (sAccessoryWeight == "")
                                    {
                                        sAccessoryWeight = "0\r\n[0]";
                                    }
                                    // This adds 2 to the first half and the bracketed part to the
                                    // second half. For example, with a positioner present, the
                                    // first half becomes 10 + 2 = 12.
                                    sAccessoryWeight = Convert.ToString(Convert.ToInt32("2\r\n[0.9]".Substring(0, "2\r\n[0.9]".IndexOf("\r\n"))) + Convert.ToInt32(sAccessoryWeight.Substring(0, sAccessoryWeight.IndexOf("\r\n")))) + "\r\n[" + Convert.ToString(Convert.ToDouble("2\r\r[0.9]".Substring("2\r\r[0.9]".IndexOf("[") + 1).Replace("]", "")) + Convert.ToDouble(sAccessoryWeight.Substring(sAccessoryWeight.IndexOf("[") + 1).Replace("]", ""))) + "]";
                                }
                                if (((Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["PressController_MfrModel"]) == "2") || (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["PressController_MfrModel"]) == "3")) || (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["PressController_MfrModel"]) == "4"))
                                {
                                    if (sAccessoryWeight == "")
                                    {
                                        sAccessoryWeight = "0\r\n[0]";
                                    }
                                    sAccessoryWeight = Convert.ToString(Convert.ToInt32("12\r\n[5.44]".Substring(0, "12\r\n[5.44]".IndexOf("\r\n"))) + Convert.ToInt32(sAccessoryWeight.Substring(0, sAccessoryWeight.IndexOf("\r\n")))) + "\r\n[" + Convert.ToString(Convert.ToDouble("12\r\r[5.44]".Substring("12\r\r[5.44]".IndexOf("[") + 1).Replace("]", "")) + Convert.ToDouble(sAccessoryWeight.Substring(sAccessoryWeight.IndexOf("[") + 1).Replace("]", ""))) + "]";
                                }
                                if (sAccessoryWeight == "")
                                {
                                    sAccessoryWeight = "0\r\n[0]";
                                }
                                // The accessory total, "0\r\n[0]" when none matched, is added half
                                // by half to the valve and actuator total.
                                this.sDwgWeight = Convert.ToString(Convert.ToDouble(sAccessoryWeight.Substring(0, sAccessoryWeight.IndexOf("\r\n"))) + Convert.ToDouble(this.sDwgWeight.Substring(0, this.sDwgWeight.IndexOf("\r\n")))) + "\r\n[" + Convert.ToString(Convert.ToDouble(sAccessoryWeight.Substring(sAccessoryWeight.IndexOf("[") + 1).Replace("]", "")) + Convert.ToDouble(this.sDwgWeight.Substring(this.sDwgWeight.IndexOf("[") + 1).Replace("]", ""))) + "]";
                            }
                            // A total of exactly zero is shown as "CF*". The "Weight" prefix is
                            // then added in both cases.
                            if (this.sDwgWeight == "0\r\n[0]")
                            {
                                this.sDwgWeight = "CF*";
                            }
                            this.sDwgWeight = "Weight" + this.sDwgWeight;
                        }
                        // The label cursor and the panel are reset so GetDimensionValue starts
                        // laying out labels from the top-left corner for this render.
                        this.X = 0;
                        this.Y = 0;
                        this.pnlAttributes.Controls.Clear();
                        for (int i = 0; i < this.dTblDimensions.Rows.Count; i++)
                        {
                            string sDimValue = string.Empty;
                            // For model 10, dimension E is not queried. It is derived from the
                            // Value1 of row index 3, so that row must already have been filled,
                            // either earlier in this loop or by an earlier render.
                            if ((this.sValveModelID == "10") && (this.dTblDimensions.Rows[i][e_Drawing.Dimesion.ToString()].ToString() == "E"))
                            {
                                sDimValue = Convert.ToString(this.dTblDimensions.Rows[3][e_Drawing.Value1.ToString()]);
                                if ((sDimValue != "") && (sDimValue != "CF*"))
                                {
                                    // Each half is the fixed pair minus half of row 3's value. For
                                    // example, "4\r\n[100]" gives 20.27 − 2 = 18.27 and 515 − 50 =
                                    // 465, so "18.27\r\n[465]". A value of "" or "CF*" is copied
                                    // unchanged.
                                    sDimValue = Convert.ToString(Convert.ToDouble("20.27\r\n[515]".Substring(0, "20.27\r\n[515]".IndexOf("\r\n"))) - (Convert.ToDouble(sDimValue.Substring(0, sDimValue.IndexOf("\r\n"))) / 2.0)) + "\r\n[" + Convert.ToString(Convert.ToDouble("20.27\r\n[515]".Substring("20.27\r\n[515]".IndexOf("[") + 1).Replace("]", "")) - (Convert.ToDouble(sDimValue.Substring(sDimValue.IndexOf("[") + 1).Replace("]", "")) / 2.0)) + "]";
                                }
                            }
                            else
                            {
                                // Every other dimension is looked up by its dwgdimid. That call
                                // also adds the attribute labels for the dimension to
                                // pnlAttributes.
                                sDimValue = this.GetDimensionValue(Convert.ToInt16(this.sValveModelID.ToString()), Convert.ToInt16(this.dTblDimensions.Rows[i][e_Drawing.dwgdimid.ToString()].ToString()));
                            }
                            // Any value containing "CF" is reduced to exactly "CF*" before it is
                            // stored. This covers "CF*" from GetDimensionValue and any value
                            // copied from row 3.
                            if (sDimValue.Contains("CF"))
                            {
                                sDimValue = "CF*";
                            }
                            // The value is written back into the shared table, where the model 10
                            // E case and ShowDrawingFile can read it. The extra 20 pixels on Y
                            // adds space between dimension groups in the panel.
                            this.dTblDimensions.Rows[i][e_Drawing.Value1.ToString()] = sDimValue;
                            this.Y += 20;
                        }
                        // The image and model name are shown only after every row has its Value1
                        // filled.
                        this.ShowDrawingFile();
                        this.GetModelName(Convert.ToInt16(this.sValveModelID));
                    }
                }
            }
        }
    }
}
