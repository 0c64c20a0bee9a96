/*
 * Picks drawing image file names for report output, prepares the drawing form when it loads and is
 * activated, and lays out the dimension labels for the venturi drawings. Activation calls
 * SetTableName to choose the dataset table, sets the length unit, and then takes one of two paths:
 * for model IDs 11 and 12 it calls UnitConvert and then DwgVentury, and for any other model it
 * calls RenderDrawing. The methods share form fields: sSrcImgName and iSrcFileID hold the chosen
 * drawing, sLengthUnitType and the lblUOM tags hold the current and previous units, sDimA and
 * sDimB hold label text, and imgSrc holds the image used for zooming. The rest of the code handles
 * zoom and print, key filtering and saving for the dimension boxes, and size lookups by ID in the
 * reference tables.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace SmartSelect
{
	#region " Drawing Form Class"

	public partial class frmDrawing : System.Windows.Forms.Form
	{

		#region " Windows Form Designer generated code "

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// Components are released only when disposing is true, meaning the call came from
			// Dispose() and not from a finalizer; base.Dispose runs in both cases.
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        #region " Get Drawing File Names"

        /// <summary>
        /// Reads the line's connection, valve and actuator attributes and looks up a drawing file
        /// only when the inlet and outlet connection types match. It returns the file name or "CF"
        /// and also writes the name and ID into the shared fields sSrcImgName and iSrcFileID, which
        /// other code reads after this call.
        /// </summary>
        private string getDrawingFileNameAeroFlowForReport(int piModelID, int piLineId)
        {
            //AeroFlow Model And Ventury
            string sSqlString = "";
            string sActuatorType;
            string sActuatorHOD;
            // The shared fields are reset first, so an exception before the query makes the method
            // return "" with file ID 0 instead of values left from an earlier line.
            sSrcImgName = "";
            iSrcFileID = 0;
            DataTable dtData;
            try
            {
                sActuatorType = GetAttributeInformation(piLineId, "ActType", "int", 2);
                // Both the text "NULL" and "0" count as no actuator; "-1" is then put into the
                // query, so only rows whose ActTypeID is -1 can match.
                if (sActuatorType.ToUpper() == "NULL" || sActuatorType == "0")
                {
                    bIsActuatorAssigned = false;
                    sActuatorType = "-1";
                }
                else
                {
                    bIsActuatorAssigned = true;
                }
                string sOutLetType = GetAttributeInformation(piLineId, "OutletConnectionType", "int", 0);
                string Intype = GetAttributeInformation(piLineId, "InletConnectionType", "int", 0);
                string sValveType1 = GetAttributeInformation(piLineId, "ValveType", "int", 0);
                sActuatorHOD = GetAttributeInformation(piLineId, "ActHODReq", "int", 2);
                // "NULL", "1" and "0" all collapse to "-1". For example an HOD value of "1" gives
                // ActHODReqID=-1 in the query, the same as a missing value.
                if (sActuatorHOD.ToUpper() == "NULL" || sActuatorHOD == "1" || sActuatorHOD == "0")
                {
                    sActuatorHOD = "-1";
                }
                // This is a plain string comparison of the two attribute texts, so "3" and "3"
                // match, while "3" and "03" do not.
                if (sOutLetType.Equals(Intype))
                {
                    // The values are joined into the SQL as unquoted text, so each attribute must
                    // be numeric text. The bool prints as "True" or "False" through its ToString.
                    sSqlString = " SELECT df.FileName, df.FileID " + " FROM   DwgFileSelection ds, DwgFileName_Ref df " + " WHERE  ds.FileID=df.FileID AND    IsActuator=" + bIsActuatorAssigned + " AND    ActTypeID=" + sActuatorType + " AND    ActHODReqID=" + sActuatorHOD + " AND    OutletConnectionTypeId=" + sOutLetType + " AND    ValvetypeId=" + sValveType1 + " AND    ValveModelID=" + piModelID;
                    dtData = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sSqlString, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                    // When several rows match, only the first is used.
                    if (dtData.Rows.Count > 0)
                    {
                        sSrcImgName = dtData.Rows[0]["FileName"].ToString();
                        // Convert.ToInt16 needs a FileID within the 16-bit range. If it throws,
                        // the catch reports the error, but sSrcImgName already holds the file name
                        // and is returned.
                        iSrcFileID = Convert.ToInt16(dtData.Rows[0]["FileID"].ToString());
                    }
                    else
                    {
                        //Case of file not defined in text drawing file..
                        sSrcImgName = "CF";
                    }
                }
                else
                {
                    //Out and in connection are not same.. so case of not defined in text drawing file..
                    sSrcImgName = "CF";
                }

            }
            catch (Exception ex)
            {
                // The error is shown to the user and then logged. It is not rethrown, so callers
                // always get a string back.
                frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "getDrawingFileNameAeroFlowForReport"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, this.Name, "getDrawingFileNameAeroFlowForReport");
            }
            return sSrcImgName;
        }

         /// <summary>
         /// Sends the model ID to the file-name routine for that model family and returns the
         /// chosen name. An ID with no case, such as 11, 12 or 22, returns "" because sSrcImgName
         /// is cleared before the switch.
         /// </summary>
         private string getDrawingFileForReport(int piModelID,int piLineId)
        {
            // The HSPRV drawing form instance is created before any dispatch, on each call.
            SmartSelect.Classes.clsObjectClass.frmDrawingHSPRV_Instance();
            sSrcImgName = "";
            iSrcFileID = 0;
            // Most IDs share getDrawingFileNameForReport. IDs 6, 7 and 8, and 1 have their own
            // routines. IDs 19 to 21 go to the spec sheet object.
            switch (piModelID)
            {
                case 4: //HSRV 400
                    sSrcImgName = getDrawingFileNameForReport(piModelID, piLineId);
                    break;
                case 6: //HSRV 5520
                    sSrcImgName = getDrawingFileName5520ForReport(piModelID, piLineId);
                    break;
                case 5: //HSRV 600
                    sSrcImgName = getDrawingFileNameForReport(piModelID, piLineId);
                    break;
                case 3: //HSRV 200
                    sSrcImgName = getDrawingFileNameForReport(piModelID, piLineId);
                    break;
                case 2://HSRV 100
                    sSrcImgName = getDrawingFileNameForReport(piModelID, piLineId);
                    break;
                case 7: //HSRV 5410
                    sSrcImgName = getDrawingFileName5400And5450ForReport(piModelID, piLineId);
                    break;
                case 8: //HSRV 5420
                    sSrcImgName = getDrawingFileName5400And5450ForReport(piModelID, piLineId);
                    break;
                case 1://AeroFlow
                    sSrcImgName = getDrawingFileNameAeroFlowForReport(piModelID, piLineId);
                    break;
                case 9:                 //HSRV 800
                    sSrcImgName = getDrawingFileNameForReport(piModelID, piLineId);
                    break;
                case 10://HSRV 7050
                    sSrcImgName = getDrawingFileNameForReport(piModelID, piLineId);
                    break;
                case 13://HSRV 7100A/7100C
                    sSrcImgName = getDrawingFileNameForReport(piModelID, piLineId);
                    break;
                case 14://HSRV 7050 ISC
                    sSrcImgName = getDrawingFileNameForReport(piModelID, piLineId);
                    break;
                case 16://HSRV 7150P
                    sSrcImgName = getDrawingFileNameForReport(piModelID, piLineId);
                    break;
                case 17://HSRV 7100P
                    sSrcImgName = getDrawingFileNameForReport(piModelID, piLineId);
                    break;
                case 18://HSRV 5470
                    sSrcImgName = getDrawingFileNameForReport(piModelID, piLineId);
                    break;
                case 15:
                    sSrcImgName = getDrawingFileNameForReport(piModelID, piLineId);
                    break;
                case 19:
                    // The table at index 6 of dsLineItems is passed, so that dataset must hold at
                    // least seven tables when this case runs.
                    sSrcImgName = objclsSpecSheet.GetHSPRVDrawingFileName(piModelID, piLineId, dsLineItems.Tables[6]);
                    break;
                case 20:
                    sSrcImgName = objclsSpecSheet.GetHSPRVDrawingFileName(piModelID, piLineId, dsLineItems.Tables[6]);
                    break;
                case 21:
                    sSrcImgName = objclsSpecSheet.GetHSPRVDrawingFileName(piModelID, piLineId, dsLineItems.Tables[6]);
                    break;
                case 26://CVO PC
                    sSrcImgName = getDrawingFileNameForReport(piModelID, piLineId);
                    break;
                case 27://CVO
                    sSrcImgName = getDrawingFileNameForReport(piModelID, piLineId);
                    break;
                case 25://PR80
                    sSrcImgName = getDrawingFileNameForReport(piModelID, piLineId);
                    break;
            }

            return sSrcImgName;

        }

        #endregion

        #region " Load Events"

        /// <summary>
        /// Creates any missing shared singletons before the form uses them, then records the
        /// picture box size and sets the first-load flag.
        /// </summary>
        private void frmDrawing_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
			if ((SmartSelect.Classes.clsObjectClass.objclquaroDorSelection == null)) {
				SmartSelect.Classes.clsObjectClass.clquaroDorSelection_Instance();
			}
			if ((SmartSelect.Classes.clsObjectClass.objCommon == null)) {
				SmartSelect.Classes.clsObjectClass.clsCommon_Instance();
			}
			if ((MelvoLin.clsAttributeInfo.objAttributeInfo == null)) {
				SmartSelect.Classes.clsObjectClass.clsAttributeInfo_Instance();
			}
			if ((SmartSelect.Classes.clsObjectClass.objfrmActuator == null)) {
				SmartSelect.Classes.clsObjectClass.frmActuar_Instance();
			}

			// trbZoomFactor_ValueChanged reads this flag; while it is set, each zoom change
			// reloads the dimensioned image from the temp folder.
			bIsLoadingFirstTime = true;
			// The original size is taken here, before any zoom change resizes pbDrawing.
			ImgOriginalsize.Width = pbDrawing.Width;
			ImgOriginalsize.Height = pbDrawing.Height;
			SetUILanguage();
		}

		#endregion

		#region " Activate Events"

		/// <summary>
		/// Runs the layout only when the spec sheet form is not loaded and the global active-form
		/// value is 9. Otherwise it returns without changing anything.
		/// </summary>
		private void frmDrawing_Activated(System.Object eventSender, System.EventArgs eventArgs)
		{
			if ((SmartSelect.Classes.clsObjectClass.objfrmSpecSheet == null))
				SmartSelect.Classes.clsObjectClass.frmSpecSheet_Instance();
			if (SmartSelect.Classes.clsObjectClass.objfrmSpecSheet.IsFormLoaded)
				return;
			if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 9)
				return;
			#region "Model Specific Modifications"
			Dock = DockStyle.Fill;
			FormBorderStyle = FormBorderStyle.None;
			HorizontalScroll.Visible = true;
			ControlBox = false;
			MinimizeBox = false;
			// SetTableName must run before the next line, because it sets sSelection, which names
			// the dsLineItem table that is read.
			SetTableName();
			// The UOM text is compared with G_strEnglish without regard to case. A match makes
			// inches the main unit with mm in brackets; anything else makes mm the main unit.
			if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelection].Rows[0]["UOM"].ToString().ToUpper() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToUpper()) {
				sLengthUnitType = "in";
				lblDimensionsareininches.Text = "1. Dimensions are in inches [mm].";
                sUOMType = "in";
			} else {
				sLengthUnitType = "mm";
				// In the mm branch the note label is rewritten only for product type 102;
				// otherwise it keeps its current text.
				if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102) {
					lblDimensionsareininches.Text = "1. Dimensions are in mm [inches].";
				}
                sUOMType = "mm";
			}
			lblUOM.Text = sLengthUnitType;
			lblUOM1.Text = sUOMType;
			sValveModelID = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "int", "ValveModel");
			// The "null" test runs first, so Convert.ToInt32 never sees that text; any other value
			// must be integer text. The single | evaluates both comparisons.
			if (sValveModelID != "null" && (Convert.ToInt32(sValveModelID) == 11 | Convert.ToInt32(sValveModelID) == 12)) {
				// UnitConvert must run before DwgVentury, because DwgVentury copies sDimA and
				// sDimB into the label tables.
				UnitConvert();
				DwgVentury();
			} else {
				grpVentury.Visible = false;
				SetTableName();
				RenderDrawing();
			}
			#endregion
		}

		#endregion

		#region " Venturi Drawing Events"

		/// <summary>
		/// Builds a three-row table of label text and X/Y positions for dimensions A, B and C,
		/// using dtDwg for model 11 and dtDwgDouble for model 12. It then either renders the
		/// general drawing, when the main menu's drawing image is tagged "CVDrawing", or shows the
		/// venturi controls and renders the venturi image.
		/// </summary>
		public void DwgVentury()
		{

			string DimC = String.Empty;
			grpVentury.Visible = true;
			// Dimension C is fixed. It is shown in the main unit with the other unit in brackets
			// on a second line, for example "3.149\r\n[80]" for inches.
			if (sLengthUnitType == "in") {
				DimC = "3.149" + "\r\n" + "[80]";

			} else {
				DimC = "80" + "\r\n" + "[3.149]";
			}

			SetTableName();

            // The model is read from the DSH selection and not from sSelection. "null" becomes "0"
            // so the Convert calls below cannot fail on it, and model 0 builds no table.
            sValveModelID = (MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "ValveModel") == "null") ? "0" : MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "ValveModel");
			if (Convert.ToInt32(sValveModelID) == 11) {
				// The table is recreated on each call, so rows from earlier calls never pile up.
				dtDwg = new DataTable();
				dtDwg.Columns.Add("DwgDim");
				dtDwg.Columns.Add("X");
				dtDwg.Columns.Add("Y");

				DataRow dRow = dtDwg.NewRow();
				// Label text and X/Y positions are all stored as strings in untyped columns.
				dRow["DwgDim"] = sDimA;
				dRow["X"] = "230";
				dRow["Y"] = "215";
				dtDwg.Rows.Add(dRow);

				dRow = dtDwg.NewRow();
				dRow["DwgDim"] = sDimB;
				dRow["X"] = "298";
				dRow["Y"] = "480";
				dtDwg.Rows.Add(dRow);

				dRow = dtDwg.NewRow();
				dRow["DwgDim"] = DimC;
				dRow["X"] = "115";
				dRow["Y"] = "440";
				dtDwg.Rows.Add(dRow);

			}

			if (Convert.ToInt32(sValveModelID) == 12) {
				dtDwgDouble = new DataTable();
				dtDwgDouble.Columns.Add("DwgDim");
				dtDwgDouble.Columns.Add("X");
				dtDwgDouble.Columns.Add("Y");

				DataRow dRow = dtDwgDouble.NewRow();
				dRow["DwgDim"] = sDimA;
				dRow["X"] = "198";
				dRow["Y"] = "212";
				dtDwgDouble.Rows.Add(dRow);

				dRow = dtDwgDouble.NewRow();
				dRow["DwgDim"] = sDimB;
				dRow["X"] = "270";
				dRow["Y"] = "462";
				dtDwgDouble.Rows.Add(dRow);

				dRow = dtDwgDouble.NewRow();
				dRow["DwgDim"] = DimC;
				dRow["X"] = "90";
				dRow["Y"] = "430";
				dtDwgDouble.Rows.Add(dRow);

			}

			// The main menu's drawing image and its Tag must both be non-null, or ToString throws
			// here.
			if (SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.mnuDrawing.Image.Tag.ToString() == "CVDrawing") {

				// In this branch the selection and actuator come from the non-DSH global values
				// and replace whatever SetTableName set.
				sSelection = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection;
				sActuator = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sActuator; ;

                sValveModelID = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "int", "ValveModel");
				// With the single &, both tests are evaluated, and the drawing renders only when
				// the model is neither "null" nor "".
				if (sValveModelID != "null" & sValveModelID != "") {
					grpVentury.Visible = false;
					RenderDrawing();
				} else {
					MakeControlsInVisible();
					grpVentury.Visible = false;

					frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resConsulFactDraw + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
				}
			} else {
				// sValveModelID here is the value read from the DSH selection above, which is "0"
				// when it was null. Model "10" hides the venturi group that was shown at the top
				// of this method.
				if (sValveModelID.Equals("10")) {
					grpVentury.Visible = false;
				}
				MakeControlsVisible();
				// Convert.ToInt16 accepts the "0" substitute, so a missing model still reaches
				// FillDrawingAttributes and RenderVenturyDrawing.
				FillDrawingAttributes(Convert.ToInt16(sValveModelID));
				RenderVenturyDrawing();
			}

		}

		#endregion

        #region "Convert Text If Changed"

        /// <summary>
        /// Reads dimensions A and B from the DSH selection into the text boxes. If lblUOM.Tag shows
        /// the unit has changed since the last call, the value is converted to the current unit.
        /// The method then appends the other-unit value, rounded to 3 decimals, in brackets on a
        /// second line. An empty value becomes the placeholder "A,CF" or "B,CF".
        /// </summary>
        public void UnitConvert()
        {
            sDimA = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", objAttributes.DwgDimA);
            sDimB = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", objAttributes.DwgDimB);
            string Dim = "";
            string Dimmm = "";
            if (sLengthUnitType == "in")
            {
                txtDwgDimA.Text = sDimA;
                txtDwgDimB.Text = sDimB;

                // On the first call the Tag is null, so no conversion happens and the stored value
                // is taken to be in the current unit already.
                if (txtDwgDimA.Text != "")
                {
                    if (lblUOM.Tag != null)
                    {
                        if (Convert.ToString(lblUOM.Tag) != sLengthUnitType)
                        {
                            // For example, with unit "in" and Tag "mm", the text "25.4" goes to
                            // ConvertLengthToInches with "mm", and the result, rounded to 3
                            // decimals, replaces the box text.
                            Dim = Math.Round(objUnitconv.ConvertLengthToInches(Convert.ToDouble(txtDwgDimA.Text), "mm"), 3).ToString();
                            txtDwgDimA.Text = Dim;
                        }
                    }
                    sDimA = txtDwgDimA.Text;
                    Dimmm = Math.Round(objUnitconv.convertLengthToMM(Convert.ToDouble(sDimA), "in"), 3).ToString();
                    // The two-line "value\r\n[other]" form matches the layout of dimension C in
                    // DwgVentury.
                    sDimA = sDimA + "\r\n[" + Dimmm + "]";
                }
                else
                {
                    sDimA = "A,CF";
                }

                if (txtDwgDimB.Text != "")
                {
                    if (lblUOM.Tag != null)
                    {
                        if (Convert.ToString(lblUOM.Tag) != sLengthUnitType)
                        {
                            Dim = Math.Round(objUnitconv.ConvertLengthToInches(Convert.ToDouble(txtDwgDimB.Text), "mm"), 3).ToString();
                            txtDwgDimB.Text = Dim;
                        }
                    }

                    sDimB = txtDwgDimB.Text;
                    Dimmm = Math.Round(objUnitconv.convertLengthToMM(Convert.ToDouble(sDimB), "in"), 3).ToString();
                    sDimB = sDimB + "\r\n[" + Dimmm + "]";
                }
                else
                {
                    sDimB = "B,CF";
                }
            }
            else
            {
                txtDwgDimA.Text = sDimA;

                if (txtDwgDimA.Text != "")
                {
                    if (lblUOM.Tag != null)
                    {
                        if (Convert.ToString(lblUOM.Tag) != sLengthUnitType)
                        {
                            Dimmm = Math.Round(objUnitconv.convertLengthToMM(Convert.ToDouble(txtDwgDimA.Text), "in"), 3).ToString();
                            txtDwgDimA.Text = Dimmm;
                        }
                    }
                    sDimA = txtDwgDimA.Text;
                    Dim = Math.Round(objUnitconv.ConvertLengthToInches(Convert.ToDouble(sDimA), "mm"), 3).ToString();
                    sDimA = sDimA + "\r\n[" + Dim + "]";
                }
                else
                {
                    sDimA = "A,CF";
                }

                txtDwgDimB.Text = sDimB;

                if (txtDwgDimB.Text != "")
                {
                    if (lblUOM.Tag != null)
                    {
                        if (Convert.ToString(lblUOM.Tag) != sLengthUnitType)
                        {
                            Dimmm = Math.Round(objUnitconv.convertLengthToMM(Convert.ToDouble(txtDwgDimB.Text), "in"), 3).ToString();
                            txtDwgDimB.Text = Dimmm;
                        }
                    }
                    sDimB = txtDwgDimB.Text;
                    Dim = Math.Round(objUnitconv.ConvertLengthToInches(Convert.ToDouble(sDimB), "mm"), 3).ToString();
                    sDimB = sDimB + "\r\n[" + Dim + "]";
                }
                else
                {
                    sDimB = "B,CF";
                }
            }
            // The Tag is updated last, so the next call compares against the unit used in this
            // call.
            lblUOM.Tag = sLengthUnitType;
        }

        /// <summary>
        /// Formats a single dimension like UnitConvert, but it keeps its state in lblUOM1.Tag
        /// against sUOMType. sUOM2 "English" makes inches the main unit; any other value makes mm
        /// the main unit. An empty sDim is returned unchanged, though the Tag is still updated.
        /// </summary>
        public string ConvertDim(string sDim, string sUOM2)
        {
            string Dim = "";
            string Dimmm = "";

            if (sUOM2 == "English")
            {
                if (sDim != "")
                {
                    if (lblUOM1.Tag != null)
                    {
                        if (Convert.ToString(lblUOM1.Tag) != sUOMType)
                        {
                            Dim = Math.Round(objUnitconv.ConvertLengthToInches(Convert.ToDouble(sDim), "mm"), 3).ToString();
                            sDim = Dim;
                        }
                    }

                    Dimmm = Math.Round(objUnitconv.convertLengthToMM(Convert.ToDouble(sDim), "in"), 3).ToString();
                    sDim = sDim + "\r\n[" + Dimmm + "]";
                }
            }
            else
            {
                if (sDim != "")
                {
                    if (lblUOM1.Tag != null)
                    {
                        if (Convert.ToString(lblUOM1.Tag) != sUOMType)
                        {
                            Dimmm = Math.Round(objUnitconv.convertLengthToMM(Convert.ToDouble(sDim), "in"), 3).ToString();
                            sDim = Dimmm;
                        }
                    }

                    Dim = Math.Round(objUnitconv.ConvertLengthToInches(Convert.ToDouble(sDim), "mm"), 3).ToString();
                    sDim = sDim + "\r\n[" + Dim + "]";
                }
            }
            lblUOM1.Tag = sUOMType;
            return sDim;

        }
        #endregion

        #region " SetTableName()"

        /// <summary>
        /// Chooses the global selection and actuator names, the valve size column name and the
        /// group title. Product types 101 and 108 use the plain set and "ValveSize"; every other
        /// type uses the DSH set and "SteamInSize".
        /// </summary>
        public void SetTableName()
        {

            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108) {
				sSelection = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection;
				sActuator = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sActuator;
				sValveS = "ValveSize";
				grpDrawingData.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resDrawing, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
			} else {
				sSelection = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
				sActuator = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHActuator;
				sValveS = "SteamInSize";
				grpDrawingData.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resDSHDrawing, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
			}
        }

        #endregion

        #region " Zoom in and Out of Drawing + Print"

        private void cmdZoomIN_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// The guard keeps Value within the trackbar's range, which TrackBar would otherwise
			// reject with an exception. Changing Value raises ValueChanged, which does the
			// resizing.
			if (trbZoomFactor.Value != trbZoomFactor.Maximum) {
				trbZoomFactor.Value = trbZoomFactor.Value + 1;
			}
		}

		private void cmdZoomOut_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (trbZoomFactor.Value != trbZoomFactor.Minimum) {
				trbZoomFactor.Value = trbZoomFactor.Value - 1;
			}
		}

		/// <summary>
		/// Each zoom step enlarges the image by one fifth of its base size. For example, a width of
		/// 500 at factor 3 gives 500 + 3*500/5 = 800. At factor 0 the image keeps its base size.
		/// </summary>
		private void trbZoomFactor_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{

			_ZoomFactor = trbZoomFactor.Value;
			lblZoomFactor.Text = string.Format("x{0}", _ZoomFactor);

			if (bIsLoadingFirstTime) {
				// The dimensioned image is read from the temp folder, named from sSrcImgName plus
				// "_WithDim.jpg".
				if (File.Exists(Application.StartupPath + "\\temp\\" + sSrcImgName + "_WithDim.jpg")) {
					imgSrc = Image.FromFile(Application.StartupPath + "\\temp\\" + sSrcImgName + "_WithDim.jpg");
				}
				pbDrawing.Image = imgSrc;
			}

			// When no image could be loaded, the drawing is rendered and the same file is tried
			// again.
			if (imgSrc == null) {
				RenderDrawing();
				if (File.Exists(Application.StartupPath + "\\temp\\" + sSrcImgName + "_WithDim.jpg")) {
                    imgSrc = Image.FromFile(Application.StartupPath + "\\temp\\" + sSrcImgName + "_WithDim.jpg");
                }
				pbDrawing.Image = imgSrc;
			}


			var ZoomSize = default(Size);
			ZoomSize.Width = Convert.ToInt32(imgSrc.Width + _ZoomFactor * (imgSrc.Width) / 5);
			ZoomSize.Height = Convert.ToInt32(imgSrc.Height + _ZoomFactor * (imgSrc.Height) / 5);

			pbDrawing.Size = ZoomSize;
			pbDrawing.Image = PictureBoxZoom(imgSrc, ZoomSize);
			pbDrawing.Refresh();
			// Image.FromFile keeps its file locked until the image is disposed. Copying into a new
			// Bitmap and disposing the loaded one releases the file so it can be rewritten, while
			// imgSrc stays usable for later zoom steps.
			Image imgCopy = new Bitmap(imgSrc);
			imgSrc.Dispose();
			imgSrc = imgCopy;

		}


		/// <summary>
		/// Maximizes the form and copies a screen area the size of the picture box into a bitmap.
		/// It saves the bitmap as temp.jpg in the startup folder, restores the window, shows the
		/// saved image in the picture box, and reports completion.
		/// </summary>
		private void cmdPrint_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			this.WindowState = FormWindowState.Maximized;
			Graphics g1 = this.pbDrawing.CreateGraphics();
			Size sz1 = this.pbDrawing.Size;
			Bitmap bmp = new Bitmap(sz1.Width, sz1.Height, g1);
			Graphics g2 = Graphics.FromImage(bmp);
			g2.CopyFromScreen(this.pbDrawing.Location.X, this.pbDrawing.Location.Y, this.pbDrawing.Location.X, 50, sz1);

			if (File.Exists("c:\\PrintPage.jpg")) {
				File.Delete("C:\\PrintPage.jpg");
			}

			bmp.Save(Application.StartupPath + "\\temp.jpg", ImageFormat.Jpeg);
			WindowState = FormWindowState.Normal;
			// The using block and the Bitmap copy let temp.jpg be released straight away, so the
			// next print can overwrite it.
			using (Image imgTemp = Image.FromFile(Application.StartupPath + "\\temp.jpg")) {
				pbDrawing.Image = new Bitmap(imgTemp);
			}
			pbDrawing.Refresh();

			frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resImgcreationcompleted, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
		}

		#endregion

		#region " Manual key press"

		/// <summary>
		/// Builds the text as it would look after the key: the selection is replaced, or the
		/// character is inserted at the caret. A result of exactly "0" or "." is blocked; any other
		/// result is left to validateDecimal.
		/// </summary>
		private void txtDwgDimA_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			string stemp;

            if (txtDwgDimA.SelectionLength > 0)
            {
				stemp = txtDwgDimA.Text.Replace(txtDwgDimA.SelectedText, eventArgs.KeyChar.ToString());
			} else
            {
				stemp = txtDwgDimA.Text.Insert(txtDwgDimA.SelectionStart, eventArgs.KeyChar.ToString());
			}
			if ((stemp == "0" | stemp == "."))
            {
				eventArgs.Handled = true;
				return;
            }
			eventArgs.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(stemp, txtDwgDimA.Text, txtDwgDimA.SelectionStart, 3, 2, (int)eventArgs.KeyChar, false);
		}

		private void txtDwgDimB_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			string stemp;

            if (txtDwgDimB.SelectionLength > 0)
            {
				stemp = txtDwgDimB.Text.Replace(txtDwgDimB.SelectedText, eventArgs.KeyChar.ToString());
			} else
            {
				stemp = txtDwgDimB.Text.Insert(txtDwgDimB.SelectionStart, eventArgs.KeyChar.ToString());
			}
			if ((stemp == "0" | stemp == "."))
            {
				eventArgs.Handled = true;
				return;
            }
			eventArgs.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(stemp, txtDwgDimB.Text, txtDwgDimB.SelectionStart, 3, 2, (int)eventArgs.KeyChar, false);
		}

		/// <summary>
		/// Unlike A and B, this box does not block a lone "0" or "." before validateDecimal.
		/// </summary>
		private void txtDwgDimC_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{


			string stemp;
            if (txtDwgDimC.SelectionLength > 0)
            {
				stemp = txtDwgDimC.Text.Replace(txtDwgDimC.SelectedText, eventArgs.KeyChar.ToString());
			} else
            {
				stemp = txtDwgDimC.Text.Insert(txtDwgDimC.SelectionStart, eventArgs.KeyChar.ToString());
			}

			eventArgs.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(stemp, txtDwgDimC.Text, txtDwgDimC.SelectionStart, 3, 2, (int)eventArgs.KeyChar, false);
		}
        #endregion

        #region " RenderVenturyDrawing"

        /// <summary>
        /// Maps model 11 to "VENTURI DSHM" and model 12 to "DOUBLE VENTURI DSH SAMPLE" before
        /// showing the file. Any other model keeps the current sSrcImgName. sValveModelID must be
        /// integer text.
        /// </summary>
        private void RenderVenturyDrawing()
        {
            if (Convert.ToInt32(sValveModelID) == 11)
            {
                sSrcImgName = "VENTURI DSHM";
            }
            if (Convert.ToInt32(sValveModelID) == 12)
            {
                sSrcImgName = "DOUBLE VENTURI DSH SAMPLE";
            }
            ShowDrawingFile();
        }

        #endregion

        #region " txtDwgDim_TextChanged."
        /// <summary>
        /// Marks the configuration as changed and saves one attribute to the sSelection table. The
        /// slots hold the column, the value ("null" when the box is empty), "false" and "". If the
        /// text is not empty but the box is not one of the three dimension boxes, slot 1 keeps its
        /// previous value.
        /// </summary>
        private void SaveDwgAttributes(string sColName, ref TextBox txtBox)
        {
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
            sAttributeValues[0] = sColName;
            if (txtBox.Text != "")
            {
                if ((txtBox == txtDwgDimA) | (txtBox == txtDwgDimB) | (txtBox == txtDwgDimC))
                {
                    sAttributeValues[1] = txtBox.Text.ToString();
                }
            }
            else
            {
                sAttributeValues[1] = "null";
            }
            sAttributeValues[2] = "false";
            sAttributeValues[3] = "";
            MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAttributeValues,sSelection);

        }

        /// <summary>
        /// Each text change saves at once, so every edit is written to the attribute data.
        /// </summary>
        private void txtDwgDimA_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            SaveDwgAttributes(objAttributes.DwgDimA, ref txtDwgDimA);

        }

        private void txtDwgDimB_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            SaveDwgAttributes(objAttributes.DwgDimB, ref txtDwgDimB);

        }
        private void txtDwgDimC_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            SaveDwgAttributes(objAttributes.DwgDimC, ref txtDwgDimC);

        }

        /// <summary>
        /// Runs only for product type 102. A trailing "." is padded with zeros to four characters:
        /// "12." becomes "12.0", "1." becomes "1.00", and "123." stays unchanged. The labels are
        /// then recalculated and the drawing is redrawn.
        /// </summary>
        private void txtDwgDimA_Leave(System.Object eventSender, System.EventArgs eventArgs)
        {
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
            {
                if (txtDwgDimA.Text.EndsWith("."))
                {
                    txtDwgDimA.Text = txtDwgDimA.Text.PadRight(4, '0');
                }

                UnitConvert();
                DwgVentury();
            }
        }

        private void txtDwgDimB_Leave(System.Object eventSender, System.EventArgs eventArgs)
        {
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
            {
                if (txtDwgDimB.Text.EndsWith("."))
                {
                    txtDwgDimB.Text = txtDwgDimB.Text.PadRight(4, '0');
                }

                UnitConvert();
                DwgVentury();
            }
        }
        #endregion

        #region " getPipeSizeForAeroFlow"
        /// <summary>
        /// Looks up a valve size by ID. The inch column is used when sLengthUnitType is "in"; any
        /// other unit uses the mm column. sPipe is joined into the SQL unquoted, so it must be
        /// numeric ID text.
        /// </summary>
        public string getPipeSizeForAeroFlow(string sPipe)
        {
            string Sizes = String.Empty;
            string sSqlString = "";

            if (sLengthUnitType.Equals("in"))
            {
                sSqlString = " SELECT ValveSize " + 
                                  "FROM   ValveSize_Ref " + 
                                  "WHERE  ValveSizeID=" + sPipe;
                Sizes = GetPipeSize(sSqlString);

            }
            else
            {
                //Pipe size is in mm 
                sSqlString = " SELECT ValveSizeMM " +
                                 "FROM   ValveSize_Ref " +
                                 "WHERE  ValveSizeID=" + sPipe;
                Sizes = GetPipeSize(sSqlString);
            }

            return Sizes;

        }

        
    /// <summary>
    /// The unit comes from the parameter, which hides the field of the same name, and it is
    /// compared with "English" and not "in". Any other value selects the mm column.
    /// </summary>
    public string getPipeSizeForAeroFlowReport(string sPipe,string sLengthUnitType)
    {
        string Sizes = String.Empty;
        string sSqlString = "";

        if (sLengthUnitType.Equals("English"))
        {    
            sSqlString = " SELECT ValveSize " + 
                                "FROM   ValveSize_Ref " + 
                                "WHERE  ValveSizeID=" + sPipe;
            Sizes = GetPipeSize(sSqlString);
        }
        else
        {
            //Pipe size is in mm 
            sSqlString = " SELECT ValveSizeMM " +
                             "FROM   ValveSize_Ref " +
                             "WHERE  ValveSizeID=" + sPipe;
            Sizes = GetPipeSize(sSqlString);
        }

        return Sizes;

    }

     /// <summary>
     /// Same lookup for inlet connection sizes. "English" selects the inch column and any other
     /// value selects the mm column.
     /// </summary>
     public string getInletSizeForAeroFlowReport(string sPipe,string sLengthUnitType)
    {
        string Sizes = String.Empty;
        string sSqlString = "";

        if (sLengthUnitType.Equals("English"))
        {    
            sSqlString = " SELECT InletConnectionSize " + 
                                "FROM   InletConnectionSize_Ref " + 
                                "WHERE  InletConnectionSizeID=" + sPipe;
            Sizes = GetPipeSize(sSqlString);
    
        }
        else
        {
            //Pipe size is in mm 
            sSqlString = " SELECT InletConnectionSizeMM " +
                             "FROM   InletConnectionSize_Ref " +
                             "WHERE  InletConnectionSizeID=" + sPipe;
            Sizes = GetPipeSize(sSqlString);
        }

        return Sizes;

        }

    /// <summary>
    /// Same lookup for outlet connection sizes, with the unit passed in and "English" selecting the
    /// inch column.
    /// </summary>
    public string getOutletSizeForAeroFlowReport(string sPipe,string sLengthUnitType)
    {
        string Sizes = String.Empty;
        string sSqlString = "";

        if (sLengthUnitType.Equals("English"))
        {
            sSqlString = " SELECT OutletConnectionSize " +
                                "FROM   OutletConnectionSize_Ref " +
                                "WHERE  OutletConnectionSizeID=" + sPipe;
            Sizes = GetPipeSize(sSqlString);
        }
        else
        {
            //Pipe size is in mm 
            sSqlString = " SELECT OutletConnectionSizeMM " +
                             "FROM   OutletConnectionSize_Ref " +
                             "WHERE  OutletConnectionSizeID=" + sPipe;
            Sizes = GetPipeSize(sSqlString);
        }

        return Sizes;

        }

    /// <summary>
    /// Inlet size lookup that follows the form's current sLengthUnitType, where "in" selects the
    /// inch column.
    /// </summary>
    public string getInletSizeForAeroFlow(string sPipe)
    {
        string Sizes = String.Empty;
        string sSqlString = "";

        if (sLengthUnitType.Equals("in"))
        {    
            sSqlString = " SELECT InletConnectionSize " + 
                              "FROM   InletConnectionSize_Ref " + 
                              "WHERE  InletConnectionSizeID=" + sPipe;
            Sizes = GetPipeSize(sSqlString);
    
        }
        else
        {
            //Pipe size is in mm 
            sSqlString = " SELECT InletConnectionSizeMM " +
                             "FROM   InletConnectionSize_Ref " +
                             "WHERE  InletConnectionSizeID=" + sPipe;
            Sizes = GetPipeSize(sSqlString);
        }

        return Sizes;

        }

    /// <summary>
    /// Outlet size lookup that follows the form's current sLengthUnitType, where "in" selects the
    /// inch column.
    /// </summary>
    public string getOutletSizeForAeroFlow(string sPipe)
    {
        string Sizes = String.Empty;
        string sSqlString = "";

        if (sLengthUnitType.Equals("in"))
        {
            sSqlString = " SELECT OutletConnectionSize " +
                            "FROM   OutletConnectionSize_Ref " +
                            "WHERE  OutletConnectionSizeID=" + sPipe;
            Sizes = GetPipeSize(sSqlString);
        }
        else
        {
            //Pipe size is in mm 
            sSqlString = " SELECT OutletConnectionSizeMM " +
                             "FROM   OutletConnectionSize_Ref " +
                             "WHERE  OutletConnectionSizeID=" + sPipe;
            Sizes = GetPipeSize(sSqlString);
        }

        return Sizes;

        }
    #endregion
    #endregion

}

#endregion
}
