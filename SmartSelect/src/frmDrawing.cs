/*
 * Picks the drawing image for the current valve and actuator selection and loads the dimension
 * data tied to that drawing. Each lookup method reads attribute values out of the sSelection and
 * sActuator strings (or the global actuator) through GetAttributeInfo. It folds missing or
 * catch-all values into -1, builds a query joining DwgFileSelection to DwgFileName_Ref, and takes
 * the first row's FileName and FileID into the shared fields sSrcImgName and iSrcFileID. A found
 * drawing shows the drawing group controls; no match hides them and shows the consult-factory
 * message. getDimensionsApplicable reads iSrcFileID, so a lookup must run before it, and every
 * failure is shown in frmMsgBox and then written to the error log.
 */
using System;
using System.Resources;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using SmartSelect.Classes;
using C1.Win.C1Input;
using C1.Win.C1Chart;
using C1.Win.C1TrueDBGrid;
using System.Drawing.Imaging;

namespace SmartSelect
{
    public partial class frmDrawing : Form
    {

        #region "Class Level Variables"
        public bool bisFirstConsultF = false;
        clsSpecSheet objclsSpecSheet = new clsSpecSheet();


        /// <summary>
        /// sSrcImgName and iSrcFileID hold the result of the latest drawing lookup; every lookup
        /// method clears them to "" and 0 before querying, so a failed lookup never leaves an
        /// earlier drawing in place.
        /// </summary>
        string sSrcImgName = "";
        int iSrcFileID;
        int iLineItemId;
        int iProductBrand;
        int iModelId;
        /// <summary>
        /// sValveSizeId and sSamplingValveID are set only by getDrawingFileName in its up-front
        /// block for models 14 to 18, 26 and 27, and are read only by the queries of those models.
        /// </summary>
        string sValveModelID = string.Empty;
        string sValveSizeId = string.Empty;
        string sSamplingValveID = string.Empty;
        int iPid;

        private int _ZoomFactor;
        string sSql = string.Empty;
        public bool bIsLoadingFirstTime = true;
        /// <summary>
        /// Default drawing panel size in pixels.
        /// </summary>
        private System.Drawing.Size sz = new System.Drawing.Size( 551 , 669 );

        /// <summary>
        /// dTblDimensions is replaced by getDimensionsApplicable and dTblDependantAttrs by
        /// getDimensionDependancy, one dimension's rows at a time.
        /// </summary>
        DataTable dTblDimensions;
        DataTable dTblDependantAttrs;
        System.Drawing.Image imgSrc;
        System.Drawing.Size ImgOriginalsize;

        string sLengthUnitType = string.Empty;
        string sDwgWeightForAct = "";
        /// <summary>
        /// Set by every lookup from ActType and written into the query text as IsActuator=True or
        /// IsActuator=False, because bool.ToString gives those words.
        /// </summary>
        bool bIsActuatorAssigned = false;
        MelvoLin.clsGlobalVariables.Attributes objAttributes = new MelvoLin.clsGlobalVariables.Attributes();

        public string[] sAttributeValues = new string[4];
        bool b_isProductWithCv = false;

        string sDimA = string.Empty;
        string sDimB = string.Empty;
        string sDimC = string.Empty;
        /// <summary>
        /// The lookups read valve attributes from sSelection and actuator attributes from
        /// sActuator, so callers must set both before a lookup runs.
        /// </summary>
        public string sSelection = string.Empty;
        public string sActuator = string.Empty;
        public bool bIsFirst = false;
        /// <summary>
        /// Set to true by getDrawingFileName when no drawing row matches.
        /// </summary>
        public bool IsconsultF = false;

        Font myFont = new System.Drawing.Font(("Arial"), 2.3f);
        Font myFont1 = new System.Drawing.Font(("Arial"), 1.7f);
        Font myfontDSH = new System.Drawing.Font(("Arial"), 2.0f);
        Color myWatermarkColor ;
        Color WatermarkforWeight ;

        QuaroDor.clsUnitsConversion objUnitconv = new QuaroDor.clsUnitsConversion();
        string sDwgWeight = "";

        string sActType = "";
        string sValveS = "";
        string sUOMType = "";
        System.Data.DataTable dtCheck = new DataTable();
        System.Data.DataTable dtDwg = new DataTable();
        System.Data.DataTable dtDwgDouble = new DataTable();
        System.Data.DataSet dsLineItems = new DataSet();
        string AeroflowReportNote = string.Empty;

        private int X;
        private int Y = 30;

        /// <summary>
        /// Platform invoke declaration of the GDI BitBlt function, which copies a block of pixels
        /// from one device context to another using the raster operation given in dwRop.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "BitBlt")]
        public static extern long BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);

        #endregion


        #region "Constructors"

        #endregion

        #region "Utilties"

        /// <summary>
        /// Builds an error message as the message text, a line break, then "Method(Module)", for
        /// example "Timeout\r\ngetDrawingFileName(frmDrawing)".
        /// </summary>
        private string getErrMsg(string sMsg, string sModule, string sMethedName)
        {

            return sMsg  + "\r\n" +   sMethedName + "(" + sModule + ")";

        }
        /// <summary>
        /// This method makes cntrols visible
        /// </summary>
        private void MakeControlsVisible()
        {
            // Each lookup calls this after a drawing row is found, so the buttons, drawing data,
            // notes and outline appear together with a drawing.
            this.pnlButtons.Visible = true;
            this.grpDrawingData.Visible = true;
            this.grpNotes.Visible = true;
            this.grpOutLine.Visible = true;
        }

        /// <summary>
        /// This method makes cntrols invisible
        /// </summary>
        private void MakeControlsInVisible()
        {
            // Each lookup calls this when no drawing matches, or for actuator type 7, before the
            // consult-factory message is shown.
            this.pnlButtons.Visible = false;
            this.grpDrawingData.Visible = false;
            this.grpNotes.Visible = false;
            this.grpOutLine.Visible = false;
        }




        /// <summary>
        /// This method loads the dimensions applicable to the valve model and drawing file
        /// </summary>
        private void getDimensionsApplicable(int piModelID)
        {
            string sSQl = string.Empty;

            try
            {
                // Value1 is an empty placeholder column so the rows can hold a dimension value
                // filled in later.
                sSQl = " SELECT dr.DwgDimid, dr.ValveModelid,dr.Dimesion, dp.Position_X, dp.Position_Y,'' as Value1  FROM ";                  
                // The inner join on both model and dimension ID drops any dimension of the model
                // that has no position row.
                sSQl = sSQl + " DwgDimension_Ref dr,  DwgDimPositions dp";
                sSQl = sSQl + " WHERE  dr.ValveModelid=dp.ValveModelid AND ";                   
                sSQl = sSQl + " dr.DwgDimid=dp.DwgDimid AND ";                   
                sSQl = sSQl + " dr.ValveModelid=" + piModelID;
                // This depends on iSrcFileID, so a getDrawingFileName method must run first; with
                // FileID 0 no positions are returned.
                sSQl = sSQl + " AND dp.fileid=" + iSrcFileID;
                // On failure dTblDimensions keeps its earlier value, which may be null on the
                // first call.
                dTblDimensions = clsObjectClass.objCommon.FillDataTable(sSQl, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                return;

            }
            catch (Exception exp)
            {
                // The message is shown first and then logged, so the log entry is written only
                // after the user closes the box.
                frmMsgBox.Show(getErrMsg(exp.Message, this.Name, "getDimensionsApplicable"),
                                             frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                Classes.clsException.WriteErrorLog(exp, this.Name, "getDimensionsApplicable");
                return;
            }
            finally
            {
                sSQl = null;
            }
        }

        /// <summary>
        /// This method returns the dimension dependancies
        /// </summary>
        private void getDimensionDependancy(int piDimensionID)
        {
            string sSQl = "";

            try
            {                
                // Returns, for one dimension, each attribute it depends on with its CheckGroup and
                // the attribute's ID and name column names taken from Attributes.
                sSQl = "SELECT dwgdimid, DwgDimDepAttr,dd.CheckGroup, AttributeIDColName, AttributeColName FROM ";
                sSQl = sSQl + " dwgDimDependency dd, Attributes a WHERE ";
                // The join on attribute ID drops any dependency whose attribute has no row in
                // Attributes.
                sSQl = sSQl + " dd.DwgDimDepAttr=a.attributeid AND ";
                sSQl = sSQl + "  dd.dwgdimid=" + piDimensionID;
                // On failure dTblDependantAttrs keeps the earlier dimension's rows.
                dTblDependantAttrs = clsObjectClass.objCommon.FillDataTable(sSQl,MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                return;
            }
            catch (Exception exp)
            {
                frmMsgBox.Show(getErrMsg(exp.Message,
                    this.Name, "getDimensionDependancy"), frmMsgBox.Buttons.OK,
                    frmMsgBox.Icons.Error);

                Classes.clsException.WriteErrorLog(exp, this.Name,
                    "getDimensionDependancy");
                return;
            }
            finally
            {
                sSQl = null;
            }
        }


                /// <summary>
                /// This method returns the filename of the image depending on ValveModel
                /// </summary>
        private string getDrawingFileName(int piModelID)
        {
            string sSQl = "";
            System.Data.DataTable dtDwgFile = new System.Data.DataTable();
            // Clearing the file name and ID first means a failed or empty lookup returns "" and
            // leaves FileID 0 for getDimensionsApplicable.
            sSrcImgName = "";
            iSrcFileID = 0;
            // These locals hide the fields sActType and sValveS that share their names, so this
            // method leaves those fields untouched.
            string sActType = "";
            string sActModel = "";
            string sValveS = "";
            string sActHOD = "";
            string sActHODID = "";

            string sEndCon = "";
            string sOrderCode = "";
            string sRating = "";

            try
            {
                // ActType is read from this form's sActuator here, whereas the other lookup
                // methods read it from the global actuator.
                sActType = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuator, "int", "ActType").ToString();

                // A missing or zero actuator type means no actuator: IsActuator becomes false and
                // ActTypeID is matched as -1.
                if (sActType.ToUpper() == "NULL" || sActType == "0")
                {
                    bIsActuatorAssigned = false;
                    sActType = "-1";
                }
                else
                {
                    bIsActuatorAssigned = true;
                }


                // A missing or zero actuator model is matched as -1, the value stored for drawings
                // that do not depend on the model.
                sActModel = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuator, "int", "ActModel").ToString();

                if (sActModel.ToUpper() == "NULL" || sActModel == "0")
                {
                    sActModel = "-1";
                }

                // These model IDs read size, sampling valve, end connection, order code, rating
                // and HOD up front; each missing or zero value becomes "-1" so the query compares
                // against the -1 wildcard rows.
                if (piModelID == 14 || piModelID == 15 || piModelID == 16 || piModelID == 17 || piModelID == 18 || piModelID == 27 || piModelID == 26)
                {
                    // sValveS is reused as scratch space for each attribute read in turn.
                    sValveS = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "int", "ValveSize").ToString();
                    if (sValveS.ToUpper() == "NULL" || sValveS == "0")
                    {
                        sValveSizeId = "-1";
                    }
                    else
                    {
                        sValveSizeId = sValveS;
                    }

                    sValveS = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "int", "SamplingValve").ToString();
                    if (sValveS.ToUpper() == "NULL" || sValveS == "0")
                    {
                        sSamplingValveID = "-1";
                    }
                    else
                    {
                        sSamplingValveID = sValveS;
                    }

                    sValveS = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "int", "EndConnection").ToString();
                    if (sValveS.ToUpper() == "NULL" || sValveS == "0")
                    {
                        sEndCon = "-1";
                    }
                    else
                    {
                        sEndCon = sValveS;
                    }

                    // OrderCode is read as a string, unlike the integer attributes around it, and
                    // is quoted in the model 18, 26 and 27 queries.
                    sValveS = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "string", "OrderCode").ToString();
                    if (sValveS.ToUpper() == "NULL" || sValveS == "0")
                    {
                        sOrderCode = "-1";
                    }
                    else
                    {
                        sOrderCode = sValveS;
                    }

                    sValveS = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "int", "Rating").ToString();
                    if (sValveS.ToUpper() == "NULL" || sValveS == "0")
                    {
                        sRating = "-1";
                    }
                    else
                    {
                        sRating = sValveS;
                    }

                    // sActHODID keeps the raw ActHODReq value, used by the model 18, 26 and 27
                    // queries. The other models use sActHOD, which is folded below; for example,
                    // ActHODReq 15 gives sActHODID "15" but sActHOD "-1".
                    sValveS = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuator, "int", "ActHODReq").ToString();
                    if (sValveS.ToUpper() == "NULL" || sValveS == "0")
                    {
                        sActHODID = "-1";
                    }
                    else
                    {
                        sActHODID = sValveS;
                    }
                }


                sActHOD = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuator, "int", "ActHODReq").ToString();
                // ActHODReq values NULL, 0, 1, 3 and 15 collapse to -1, so drawing rows for those
                // values must be stored with ActHODReqID = -1.
                if (sActHOD.ToUpper() == "NULL" || sActHOD == "1" || sActHOD == "0"|| sActHOD == "3" || sActHOD == "15")
                    sActHOD = "-1";


                // Model 10 matches only on whether an actuator is present, the folded ActHODReq
                // and the model.
                if (piModelID == 10)
                {
                    sSQl = " SELECT df.FileName, df.FileID";
                    sSQl = sSQl + " FROM   DwgFileSelection ds, DwgFileName_Ref df";
                    sSQl = sSQl + " WHERE  ds.FileID=df.FileID";
                    sSQl = sSQl + " AND    IsActuator=" + bIsActuatorAssigned.ToString();
                    sSQl = sSQl + " AND    ActHODReqID=" + sActHOD;
                    sSQl = sSQl + " AND    ValveModelID=" + piModelID;
                }
                else if (piModelID == 9 )
                {
                    string sOutletConType = "";
                    // For model 9 the ValveType attribute picks which of the two queries is built.
                    string sValveModel = Convert.ToString(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "int", "ValveType"));

                    // This local sValveSizeID differs in case from the field sValveSizeId, so it
                    // is a separate variable, and it is used as read with no folding to -1.
                    string sValveSizeID = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "int", "ValveSize").ToString();

                    sOutletConType = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "int", "EndConnection");

                    string actHodReq = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuator, "int", "ActHODReq").ToString();
                    // ValveType 106 has its own query that filters on rating and on the raw
                    // ActHODReq value, not the folded sActHOD.
                    if (sValveModel != "106")
                    {
                    if (sActType == "9")
                    {
                        // With actuator type 9, these end-connection IDs, or a missing one, share
                        // one drawing and are matched as -1.
                        if (sOutletConType.ToUpper() == "NULL" || sOutletConType == "0" || sOutletConType == "103" || sOutletConType == "104" || sOutletConType == "110" || sOutletConType == "111" ||
                        sOutletConType == "125" || sOutletConType == "126" || sOutletConType == "127" || sOutletConType == "128" || sOutletConType == "129" ||
                        sOutletConType == "130")
                        {
                            sOutletConType = "-1";
                        }
                    }
                    else
                    {
                        // Without actuator type 9, the actuator model is ignored and matched as
                        // -1.
                        sActModel = "-1";
                    }
                    // For example, actuator type 9 with end connection 125 runs this query with
                    // EndConnectionID=-1 and the actuator's model. Actuator type 5 keeps the end
                    // connection ID but runs it with ActModelId=-1.
                    sSQl = " SELECT df.FileName, df.FileID";
                    sSQl = sSQl + " FROM   DwgFileSelection ds, DwgFileName_Ref df";
                    sSQl = sSQl + " WHERE  ds.FileID=df.FileID";
                    sSQl = sSQl + " AND    EndConnectionID=" + sOutletConType + "";
                    sSQl = sSQl + " AND    ActTypeID=" + sActType ;
                    sSQl = sSQl + " AND    ActModelId=" + sActModel;
                    sSQl = sSQl + " AND    IsActuator=" + bIsActuatorAssigned.ToString();
                    sSQl = sSQl + " AND    ActHODReqID=" + sActHOD;
                    sSQl = sSQl + " AND    ValveSizeID=" + sValveSizeID;
                    sSQl = sSQl + " AND    ValveModelID=" + piModelID;
                    }
                    else if (sValveModel == "106" )
                    {
                         // Rating is read only for ValveType 106, and a missing or zero value is
                         // matched as -1.
                         sRating = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "int", "Rating").ToString();
                        if (sRating.ToUpper() == "NULL" || sRating == "0")
                        {
                            sRating = "-1";
                        }
                        // Size is read again and used as read, like the non-106 path.
                        string ValveSizeID = Convert.ToString(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "int", "ValveSize"));
                        actHodReq = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuator, "int", "ActHODReq").ToString();
                        sSQl = " SELECT df.FileName, df.FileID";
                        sSQl = sSQl + " FROM   DwgFileSelection ds, DwgFileName_Ref df";
                        sSQl = sSQl + " WHERE  ds.FileID=df.FileID";
                        sSQl = sSQl + " AND    EndConnectionID=" + sOutletConType ;
                        sSQl = sSQl + " AND    ActTypeID=" + sActType;
                        sSQl = sSQl + " AND    ActModelId=" + sActModel ;
                        sSQl = sSQl + " AND    IsActuator=" + bIsActuatorAssigned;
                        sSQl = sSQl + " AND    ActHODReqID=" + actHodReq ;
                        sSQl = sSQl + " AND    RatingId=" + sRating ;
                        sSQl = sSQl + " AND    ValveSizeID=" + ValveSizeID ;
                        sSQl = sSQl + " AND    ValveModelID=" + piModelID  ;

                    }

                }
                else if (piModelID == 13)
                {
                    string sOutletConType = "";

                    // The end connection is used as read unless actuator type 9 folds it to -1
                    // below.
                    sOutletConType = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "int", "EndConnection");

                    if (sActType == "9")
                    {
                        // Same folding as for model 9, but with its own list of end-connection
                        // IDs.
                        if (sOutletConType.ToUpper() == "NULL" || sOutletConType == "0" || sOutletConType == "131" || sOutletConType == "132" || sOutletConType == "110" || sOutletConType == "111")
                        {
                            sOutletConType = "-1";
                        }
                    }

                    // Model 13 filters on end connection, actuator model, presence and folded
                    // ActHODReq, but not on actuator type or size.
                    sSQl = " SELECT df.FileName, df.FileID";
                    sSQl = sSQl + " FROM   DwgFileSelection ds, DwgFileName_Ref df";
                    sSQl = sSQl + " WHERE  ds.FileID=df.FileID";
                    sSQl = sSQl + " AND    EndConnectionID=" + sOutletConType + "";
                    sSQl = sSQl + " AND    ActModelId=" + sActModel;
                    sSQl = sSQl + " AND    IsActuator=" + bIsActuatorAssigned.ToString();
                    sSQl = sSQl + " AND    ActHODReqID=" + sActHOD;
                    sSQl = sSQl + " AND    ValveModelID=" + piModelID;
                }
                else if (piModelID == 14)
                {
                    // Model 14 uses the size and end connection read in the up-front block, and
                    // has no IsActuator or ActHODReq filter.
                    sSQl = " SELECT df.FileName, df.FileID";
                    sSQl = sSQl + " FROM   DwgFileSelection ds, DwgFileName_Ref df";
                    sSQl = sSQl + " WHERE  ds.FileID=df.FileID";
                    sSQl = sSQl + " AND    ValveModelID=" + piModelID;
                    sSQl = sSQl + " AND    ActModelId=" + sActModel;
                    sSQl = sSQl + " AND    ValveSizeID=" + sValveSizeId;

                    sSQl = sSQl + " AND    EndConnectionID=" + sEndCon;
                }
                else if (piModelID == 16)
                {
                    // Model 16 uses the end connection and sampling valve values from the up-front
                    // block, each matched as -1 when missing.
                    sSQl = " SELECT df.FileName, df.FileID";
                    sSQl = sSQl + " FROM   DwgFileSelection ds, DwgFileName_Ref df";
                    sSQl = sSQl + " WHERE  ds.FileID=df.FileID";
                    sSQl = sSQl + " AND    ValveModelID=" + piModelID;
                    sSQl = sSQl + " AND    ActModelId=" + sActModel;
                    // Model 16 also accepts drawings stored for any size (ValveSizeID -1), so one
                    // drawing can cover every size.
                    sSQl = sSQl + " AND    (ValveSizeID=" + sValveSizeId + " OR ValveSizeID= -1)";
                    sSQl = sSQl + " AND    ds.EndConnectionId=" + sEndCon;
                    sSQl = sSQl + " AND    SamplingValveID=" + sSamplingValveID;
                }

                else if (piModelID == 15)
                {
                    // Model 15 filters only on end connection and actuator type; with no actuator,
                    // the type is matched as -1.
                    sSQl = " SELECT df.FileName, df.FileID";
                    sSQl = sSQl + " FROM   DwgFileSelection ds, DwgFileName_Ref df";
                    sSQl = sSQl + " WHERE  ds.FileID=df.FileID";
                    sSQl = sSQl + " AND    ValveModelID=" + piModelID;
                    sSQl = sSQl + " AND    ds.EndConnectionId=" + sEndCon;
                    sSQl = sSQl + " AND    ActTypeId=" + sActType;
                }

                else if (piModelID == 26 || piModelID == 27)
                {
                    // Only the first seven characters of OrderCode are matched; a code shorter
                    // than seven characters is matched whole.
                    if (sOrderCode.Length > 7) sOrderCode = sOrderCode.Substring(0, 7);
                    // Models 26 and 27 use every value from the up-front block, with single quotes
                    // in the order code doubled to keep the SQL string literal intact.
                    sSQl = " SELECT df.FileName, df.FileID";
                    sSQl = sSQl + " FROM   DwgFileSelection ds, DwgFileName_Ref df";
                    sSQl = sSQl + " WHERE  ds.FileID=df.FileID";
                    sSQl = sSQl + " AND    ds.ValveModelID=" + piModelID;
                    sSQl = sSQl + " AND    ds.EndConnectionId=" + sEndCon;
                    sSQl = sSQl + " AND    ds.OrderCode='" + sOrderCode.Replace("'", "''") + "'";
                    sSQl = sSQl + " AND    ds.ActModelId=" + sActModel;
                    sSQl = sSQl + " AND    ds.valvesizeId=" + sValveSizeId ;
                    sSQl = sSQl + " AND    ds.RatingId=" + sRating;
                    sSQl = sSQl + " AND    ds.ActHODReqID=" + sActHODID;
                }
                else if (piModelID == 18)
                {
                    // Only the first seven characters of OrderCode are matched; a code shorter
                    // than seven characters is matched whole.
                    if (sOrderCode.Length > 7) sOrderCode = sOrderCode.Substring(0, 7);
                    sSQl = " SELECT df.FileName, df.FileID";
                    sSQl = sSQl + " FROM   DwgFileSelection ds, DwgFileName_Ref df";
                    sSQl = sSQl + " WHERE  ds.FileID=df.FileID";
                    sSQl = sSQl + " AND    ds.ValveModelID=" + piModelID;
                    sSQl = sSQl + " AND    ds.OrderCode='" + sOrderCode.Replace("'", "''") + "'";
                    sSQl = sSQl + " AND    ds.ActModelId=" + sActModel;
                    sSQl = sSQl + " AND    ds.valvesizeId=" + sValveSizeId;
                    sSQl = sSQl + " AND    ds.RatingId=" + sRating;
                    sSQl = sSQl + " AND    ds.ActHODReqID=" + sActHODID;
                }
                else
                {
                    // Any model without its own branch lands here, including model 17, which still
                    // ran the up-front reads. The end connection is pasted straight from
                    // GetAttributeInfo with no folding.
                    sSQl = " SELECT df.FileName, df.FileID";
                    sSQl = sSQl + " FROM   DwgFileSelection ds, DwgFileName_Ref df";
                    sSQl = sSQl + " WHERE  ds.FileID=df.FileID";
                    sSQl = sSQl + " AND    EndConnectionID=" + MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "int", "EndConnection");
                    sSQl = sSQl + " AND    IsActuator=" + bIsActuatorAssigned.ToString();
                    sSQl = sSQl + " AND    ActHODReqID=" + sActHOD;
                    sSQl = sSQl + " AND    ValveModelID=" + piModelID;
                }

                // A valve with no actuator yet has ActType "null", read above as -1.
                int iActuatorID = Convert.ToInt32(sActType);
                string sEmegencyValue = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "EmergencyClosingUnit");
                int iUnitValue = 0;
                // The emergency closing unit is read from the global actuator, but its value is
                // read again from sActuator; both must refer to the same actuator.
                if ( sEmegencyValue != "null" && sEmegencyValue != string.Empty &&  sEmegencyValue != "")
                {
                  // The value is converted to an integer so it can be compared with 105 below; it
                  // stays 0 when the global actuator has no unit.
                  iUnitValue = Convert.ToInt32(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuator, "int", "EmergencyClosingUnit"));
                }
                // The ECUMechID filter is added only for actuator type 29 with unit 105, after the
                // model-specific query is already built.
                if (iActuatorID == 29 && iUnitValue == 105)
                {
                    // The filter is appended at the end, so it joins whichever branch's WHERE
                    // clause was built. For example, type 29 with unit 105 adds " AND ds.ECUMechID
                    // =105".
                    sSQl = sSQl + " AND ds.ECUMechID =" + iUnitValue;
                }

                dtDwgFile = clsObjectClass.objCommon.FillDataTable(sSQl, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                // When several rows match, only the first is used, so the query filters must pick
                // out a single drawing.
                if (dtDwgFile.Rows.Count > 0)
                {
                    // Actuator type 7 always gets the consult-factory message even when a drawing
                    // row exists, and the file name stays empty.
                    if (sActType == "7")
                    {
                        MakeControlsInVisible();
                        // The consult-factory text is formatted with the global culture and
                        // currency symbol, the same call used for the no-match case below.
                        frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resConsulFactDraw, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),    frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);     
                    }

                    else if (piModelID == 9)
                    {
                        // For model 9 the first row's name and ID are taken the same way as for
                        // the other models.
                        sSrcImgName = dtDwgFile.Rows[0]["FileName"].ToString();
                        // Convert.ToInt16 throws for a FileID above 32767.
                        iSrcFileID = Convert.ToInt16(dtDwgFile.Rows[0]["FileID"].ToString());
                        
                        this.MakeControlsVisible();
                    }
                    else
                    {
                        sSrcImgName = dtDwgFile.Rows[0]["FileName"].ToString();
                        iSrcFileID = Convert.ToInt16(dtDwgFile.Rows[0]["FileID"].ToString());
                        this.MakeControlsVisible();
                    }
                }
                else
                {
                    // With no match the controls are hidden and the method returns "", with
                    // iSrcFileID left at 0.
                    MakeControlsInVisible();
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resConsulFactDraw, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                          frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                     

                   // Only this method sets IsconsultF on a failed match; the other lookup methods
                   // show the message without setting it.
                   IsconsultF = true;
                }
                // Returns the shared field, which is "" for no match and for actuator type 7.
                return sSrcImgName;
            }
            catch (Exception exp)
            {
                // If the FileID conversion throws after the name was set, the name is returned
                // while iSrcFileID is still 0.
                frmMsgBox.Show(getErrMsg(exp.Message,
                    this.Name, "getDrawingFileName"),
                                             frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                Classes.clsException.WriteErrorLog(exp, this.Name,
                    "getDrawingFileName");
                return sSrcImgName;
            }
            finally
            {
                sSQl = null;
                sActType = null;    
                // The table is disposed even on error; the return value was already copied from
                // it.
                dtDwgFile.Dispose();
            }            
        }



         /// <summary>
        /// This method returns the filename of the image for Model Coade 5520
        /// </summary>
        private string getDrawingFileName5520(int piModelID)
        {
            string sSQl = "";
            System.Data.DataTable dtDwgFile = new System.Data.DataTable();
            string sActHOD = string.Empty;
            sSrcImgName = "";
            iSrcFileID = 0;
            string sActType = "";
            string sActAction = string.Empty;

            try
            {
                // ActType is read from the global actuator and only sets bIsActuatorAssigned; it
                // is not folded to -1 because this query has no ActTypeID filter.
                sActType = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActType").ToString();

                if (sActType.ToUpper() == "NULL" || sActType == "0")
                {
                    bIsActuatorAssigned = false;
                }
                else
                {
                    bIsActuatorAssigned = true;
                }

                sActAction = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActAction").ToString();
                // A missing or zero ActAction becomes 3 here, whereas
                // getDrawingFileName5400And5450 folds 3 into -1; each method must match its own
                // stored values.
                if (sActAction.ToUpper() == "NULL" || sActAction == "0")
                    sActAction = "3";


                // ActHODReq is read from the global actuator too, while the end connection comes
                // from this form's sSelection.
                sActHOD = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActHODReq");
                // This method keeps ActHODReq 15 as its own value, unlike getDrawingFileName,
                // which folds it into -1.
                if (sActHOD.ToUpper() == "NULL" || sActHOD == "1" || sActHOD == "0" || sActHOD == "3")
                    sActHOD = "-1";


                // For example, a missing ActAction with ActHODReq 15 runs this query with
                // ActHODReqID=15 and ActActionID=3.
                sSQl = " SELECT df.FileName, df.FileID";
                sSQl = sSQl + " FROM   DwgFileSelection ds, DwgFileName_Ref df";
                sSQl = sSQl + " WHERE  ds.FileID=df.FileID";
                sSQl = sSQl + " AND    EndConnectionID=" + MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "int", "EndConnection");
                sSQl = sSQl + " AND    IsActuator=" + bIsActuatorAssigned.ToString();
                sSQl = sSQl + " AND    ActHODReqID=" + sActHOD;
                sSQl = sSQl + " AND    ActActionID=" + sActAction;
                sSQl = sSQl + " AND    ValveModelID=" + piModelID;


                dtDwgFile = clsObjectClass.objCommon.FillDataTable(sSQl, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                // Only the first matching row is used, and the controls are shown or hidden the
                // same way as in getDrawingFileName.
                if (dtDwgFile.Rows.Count > 0)
                {
                    sSrcImgName = dtDwgFile.Rows[0]["FileName"].ToString();
                    iSrcFileID = Convert.ToInt16(dtDwgFile.Rows[0]["FileID"].ToString());
                    this.MakeControlsVisible();
                }
                else
                {
                    // Unlike getDrawingFileName, this no-match path does not set IsconsultF.
                    MakeControlsInVisible();
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resConsulFactDraw, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                          frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);

                }
                return sSrcImgName;
            }

            catch (Exception exp)
            {
                frmMsgBox.Show(getErrMsg(exp.Message,
                    this.Name, "getDrawingFileName5520"),
                                             frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                Classes.clsException.WriteErrorLog(exp, this.Name,
                    "getDrawingFileName5520");
                return sSrcImgName;
            }
            finally
            {
                sSQl = null;
                sActType = null;
                dtDwgFile.Dispose();
            }
        }

       /// <summary>
       /// For 5400 5450
       /// </summary>
        private string getDrawingFileName5400And5450(int piModelID)
        {
            string sSQl = "";
            System.Data.DataTable dtDwgFile = new System.Data.DataTable();
            sSrcImgName = "";
            iSrcFileID = 0;
            string sActType = "";
            string sActHOD = string.Empty;
            string iBodyStyle = string.Empty;
            string sActAction = string.Empty;
            try
            {

            // ActType comes from the global actuator, but ActAction and ActHODReq below come from
            // this form's sActuator.
            sActType = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActType").ToString();

            if (sActType.ToUpper() == "NULL" || sActType == "0")
            {
                bIsActuatorAssigned = false;    
            }
            else
            {
                bIsActuatorAssigned = true;
            }


            // BodyStyle is used in the query as read, with no folding to -1.
            iBodyStyle = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "int", "BodyStyle").ToString();
            sActAction = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuator, "int", "ActAction").ToString();
            // The single '|' still gives the right result because it is a non-short-circuit OR
            // between two bools.
            if (sActAction.ToUpper() == "NULL" || sActAction == "0" | sActAction == "3")
                sActAction = "-1";

            sActHOD = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuator, "int", "ActHODReq").ToString();
            // This method folds ActHODReq 2 into -1 but keeps 0; the other lookups keep 2. sActHOD
            // is built here but is not added to the query below.
            if (sActHOD.ToUpper() == "NULL" || sActHOD == "1" || sActHOD == "2" || sActHOD == "3")
                sActHOD = "-1";     


                // For example, ActAction 3 runs this query with ActActionID=-1, together with the
                // selection's end connection and body style.
                sSQl = " SELECT df.FileName, df.FileID";
                sSQl = sSQl + " FROM DwgFileSelection ds, DwgFileName_Ref df";
                sSQl = sSQl + " WHERE  ds.FileID=df.FileID";
                sSQl = sSQl + " AND EndConnectionID=" + MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "int", "EndConnection");
                sSQl = sSQl + " AND IsActuator=" + bIsActuatorAssigned.ToString();
                sSQl = sSQl + " AND ActActionID=" + sActAction;
                sSQl = sSQl + " AND BodyStyleID=" + iBodyStyle;
                sSQl = sSQl + " AND ValveModelID=" + piModelID;


                dtDwgFile = clsObjectClass.objCommon.FillDataTable(sSQl, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                if (dtDwgFile.Rows.Count > 0)
                {
                    sSrcImgName = dtDwgFile.Rows[0]["FileName"].ToString();
                    iSrcFileID = Convert.ToInt16(dtDwgFile.Rows[0]["FileID"].ToString());
                    this.MakeControlsVisible();
                }
                else
                {
                    MakeControlsInVisible();
                    // A period is appended to the resource text before formatting, unlike the
                    // message in getDrawingFileName.
                    frmMsgBox.Show(String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                          SmartSelect.LanguageResources.Resource.resConsulFactDraw + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                          frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                }
                return sSrcImgName;
            }
            catch (Exception exp)
            {
                frmMsgBox.Show(getErrMsg(exp.Message,
                    this.Name, "getDrawingFileName5400And5450"),
                                             frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                Classes.clsException.WriteErrorLog(exp, this.Name,
                    "getDrawingFileName5400And5450");
                return sSrcImgName;
            }
            finally
            {
                sSQl = null;
                sActType = null;
                sActHOD = null;
                iBodyStyle = null;
                sActAction = null;
                dtDwgFile.Dispose();
            }
        }

        /// <summary>
        /// Returns the drawing file name for Aeroflow valve models
        /// </summary>
        private string getDrawingFileNameAeroFlow(int piModelID)
        {

            string sSQl = "";
            System.Data.DataTable dtDwgFile = new System.Data.DataTable();
            sSrcImgName = "";
            iSrcFileID = 0;
            string sActType = "";
            string sActHOD = string.Empty;
            string sOutletConctType = string.Empty;
            string sInletConnType = string.Empty;
            string sBodyType = string.Empty;

            try
            {
                // With no actuator, the type is matched as -1 in ActTypeID below.
                sActType = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActType").ToString();

                if (sActType.ToUpper() == "NULL" || sActType == "0")
                {
                    bIsActuatorAssigned = false;
                    sActType = "-1";
                }
                else
                {
                    bIsActuatorAssigned = true;
                }
                

                // This method folds only NULL, 1 and 0 to -1, and keeps ActHODReq 3 and 15 as
                // their own values.
                sActHOD = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuator, "int", "ActHODReq");
                if (sActHOD.ToUpper() == "NULL" || sActHOD == "1" || sActHOD == "0")
                    sActHOD = "-1";

                sOutletConctType = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "int", "OutletConnectionType").ToString();

                sInletConnType = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "int", "InletConnectionType").ToString();

                // ValveType is stored in sBodyType and matched against ValvetypeId.
                sBodyType = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "int", "ValveType").ToString();   

                
                // A drawing is looked up only when the inlet and outlet connection types are the
                // same; mixed connections always get the consult-factory message.
                if (sOutletConctType.Equals(sInletConnType))
                    {
                    // Only the outlet type is filtered, since it equals the inlet type here. For
                    // example, inlet 5 and outlet 5 give OutletConnectionTypeId=5, while inlet 5
                    // and outlet 6 skip the query.
                    sSQl = " SELECT df.FileName, df.FileID";
                    sSQl = sSQl + " FROM   DwgFileSelection ds, DwgFileName_Ref df";
                    sSQl = sSQl + " WHERE  ds.FileID=df.FileID";
                    sSQl = sSQl + " AND    IsActuator=" + bIsActuatorAssigned.ToString();
                    sSQl = sSQl + " AND    ActTypeID=" + sActType;
                    sSQl = sSQl + " AND    ActHODReqID=" + sActHOD;
                    sSQl = sSQl + " AND    OutletConnectionTypeId=" + sOutletConctType;
                    sSQl = sSQl + " AND    ValvetypeId=" + sBodyType;
                    sSQl = sSQl + " AND    ValveModelID=" + piModelID;

                    dtDwgFile = clsObjectClass.objCommon.FillDataTable(sSQl, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                    if (dtDwgFile.Rows.Count > 0)
                    {
                        sSrcImgName = dtDwgFile.Rows[0]["FileName"].ToString();
                        iSrcFileID = Convert.ToInt16(dtDwgFile.Rows[0]["FileID"].ToString());
                        this.MakeControlsVisible();
                    }
                    else
                    {
                        MakeControlsInVisible();
                        frmMsgBox.Show(String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                              SmartSelect.LanguageResources.Resource.resConsulFactDraw + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                              frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);

                    }
                }
                else
                {
                    // Mixed connections hide the controls and return "" without touching the
                    // database.
                    MakeControlsInVisible();
                    frmMsgBox.Show(String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                              SmartSelect.LanguageResources.Resource.resConsulFactDraw + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                              frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                }
                return sSrcImgName;
            }
            catch (Exception exp)
            {
                // Errors are shown and logged like the other lookups, and the cleared or partly
                // set file name is returned.
                frmMsgBox.Show(getErrMsg(exp.Message,
                    this.Name, "getDrawingFileNameAeroFlow"),
                                             frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                Classes.clsException.WriteErrorLog(exp, this.Name,
                    "getDrawingFileNameAeroFlow");
                return sSrcImgName;
            }
            finally
            {
                sSQl = null;
                sActType = string.Empty;
                sActHOD = null;
                sOutletConctType = string.Empty;
                sInletConnType = null;
                sBodyType = null;
                dtDwgFile.Dispose();
            }
 
        }
        #endregion

    }

  
}
