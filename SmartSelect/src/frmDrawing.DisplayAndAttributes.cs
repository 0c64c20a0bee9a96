/*
 * Builds the drawing view of a valve selection and fills in the attribute labels beside it.
 * ShowDrawingFile loads the model's JPEG from the Drawings folder into a freshly built picture
 * box. It stamps dimension values onto the image through PutWaterMark at fixed pixel positions and
 * saves the stamped copy under temp. FillDrawingAttributes reads the attributes of sSelection and
 * sActuator through clsAttributeInfo, looks up sizes and model names in the reference tables, and
 * writes wrapped text into the value labels. Each method catches its own exceptions and reports
 * them in a message box, so a failure leaves labels or the image partly filled instead of stopping
 * the form.
 */
using MelvoLin;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
namespace SmartSelect
{
	public partial class frmDrawing : Form
	{
		/// <summary>
		/// Loads &lt;sSrcImgName&gt;.jpg, stamps dimensions onto it and saves the result as
		/// &lt;sSrcImgName&gt;_WithDim.jpg in temp. The temp folder is deleted on every call and
		/// created again only when the drawing exists, so a missing drawing leaves no temp folder
		/// and an empty picture box.
		/// </summary>
		private void ShowDrawingFile()
		{
			string text = this.sSrcImgName + ".jpg";
			// The image reference is cleared before NewPictureBox disposes the old box, so the new
			// box starts without an image.
			this.pbDrawing.Image = null;
			this.NewPictureBox();
			this.imgSrc = null;
			try
			{
				if (Directory.Exists(Path.Combine(Application.StartupPath, "temp")))
				{
					Directory.Delete(Path.Combine(Application.StartupPath, "temp"), true);
				}
				if (File.Exists(Path.Combine(Application.StartupPath, "Drawings", text)))
				{
					if (!Directory.Exists(Path.Combine(Application.StartupPath, "temp")))
					{
						Directory.CreateDirectory(Path.Combine(Application.StartupPath, "temp"));
					}

					// PutWaterMark draws on pbDrawing.Image, so the image must be loaded here
					// before any stamping.
					this.pbDrawing.Image = Image.FromFile(Path.Combine(Application.StartupPath, "Drawings", text));

					// All models except 11 and 12 take one stamp per row of dTblDimensions,
					// reading the columns named by e_Drawing members. The positions go through
					// Convert.ToInt16, so a value outside -32768..32767 or a non-numeric value
					// throws and ends in the catch with the image unsaved.
					if (Convert.ToInt32(this.sValveModelID) != 11 && Convert.ToInt32(this.sValveModelID) != 12)
					{
						for (int i = 0; i < this.dTblDimensions.Rows.Count; i++)
						{
							this.PutWaterMark(this.dTblDimensions.Rows[i][frmDrawing.e_Drawing.Value1.ToString()].ToString(), (int)Convert.ToInt16(this.dTblDimensions.Rows[i][frmDrawing.e_Drawing.Position_X.ToString()].ToString()), (int)Convert.ToInt16(this.dTblDimensions.Rows[i][frmDrawing.e_Drawing.Position_Y.ToString()].ToString()));
						}
					}
					else
					{
						// Models 11 and 12 hide the Aeroflow note and use their own tables instead
						// of dTblDimensions.
						if (this.lblNoteAeroflow.Visible)
						{
							this.lblNoteAeroflow.Visible = false;
						}
						// Reads rows 0 to 2 of dtDwg, so a table with fewer than three rows throws
						// IndexOutOfRangeException into the catch. The flange and tag-plate labels
						// sit inside the loop, so they are drawn at the same fixed pixel on each
						// of the three passes.
						if (Convert.ToInt32(this.sValveModelID) == 11)
						{
							for (int j = 0; j < 3; j++)
							{
								this.PutWaterMark(this.dtDwg.Rows[j]["DwgDim"].ToString(), Convert.ToInt32(this.dtDwg.Rows[j]["X"].ToString()), Convert.ToInt32(this.dtDwg.Rows[j]["Y"].ToString()));
								this.PutWaterMark(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resSprayWaterFlange, new object[]
								{
									clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
								}), 170, 163);
								this.PutWaterMark(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resTagPlate, new object[]
								{
									clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
								}), 426, 202);
							}
						}
						// Same pattern as model 11, but reads dtDwgDouble and places the two
						// labels at different fixed coordinates.
						if (Convert.ToInt32(this.sValveModelID) == 12)
						{
							for (int k = 0; k < 3; k++)
							{
								this.PutWaterMark(this.dtDwgDouble.Rows[k]["DwgDim"].ToString(), Convert.ToInt32(this.dtDwgDouble.Rows[k]["X"].ToString()), Convert.ToInt32(this.dtDwgDouble.Rows[k]["Y"].ToString()));
								this.PutWaterMark(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resSprayWaterFlange, new object[]
								{
									clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
								}), 143, 158);
								this.PutWaterMark(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resTagPlate, new object[]
								{
									clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
								}), 405, 190);
							}
						}
					}
					if (Convert.ToInt32(this.sValveModelID) == 1 || Convert.ToInt32(this.sValveModelID) == 9 || Convert.ToInt32(this.sValveModelID) == 2 || Convert.ToInt32(this.sValveModelID) == 13 || Convert.ToInt32(this.sValveModelID) == 4 || Convert.ToInt32(this.sValveModelID) == 4)
					{
						// The weight text goes to the top-right area at (470, 15). PutWaterMark
						// draws the word Weight in black when the text contains it.
						this.PutWaterMark(this.sDwgWeight, 470, 15);
					}
					// Model 10 gets flange and stub-flange captions at fixed positions in addition
					// to its dimension rows.
					if (Convert.ToInt32(this.sValveModelID) == 10)
					{
						this.PutWaterMark(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resSprayWaterFlange, new object[]
						{
							clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
						}), 81, 391);
						this.PutWaterMark(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resStubFlange, new object[]
						{
							clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
						}), 305, 479);
					}
					Image image = this.pbDrawing.Image;
					// Saves the stamped image under temp, which was recreated above because the
					// source drawing exists.
					image.Save(Path.Combine(Application.StartupPath, "temp", this.sSrcImgName + "_WithDim.jpg"));
					this.pbDrawing.Image = image;
					image = null;
				}
			}
			catch (Exception ex)
			{
				// The error is shown and logged. Stamps drawn before the failure stay on the
				// displayed image.
				frmMsgBox.Show(this.getErrMsg(ex.Message, base.Name, "ShowDrawingFile"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				clsException.WriteErrorLog(ex, base.Name, "ShowDrawingFile");
			}
			finally
			{
				text = null;
			}
		}
		/// <summary>
		/// Replaces pbDrawing with a new 521 x 669 picture box that stretches its image, placed at
		/// the top-left of panel1. No event handlers are attached here, so handlers wired to the
		/// old box do not carry over to the new one.
		/// </summary>
		private void NewPictureBox()
		{
			try
			{
				// Any other code holding the old pbDrawing reference points to a disposed control
				// after this.
				this.pbDrawing.Dispose();
				this.pbDrawing = new PictureBox();
				this.pbDrawing.Location = new Point(0, 0);
				this.pbDrawing.Name = "pbDrawing";
				this.pbDrawing.Size = new Size(521, 669);
                this.pbDrawing.SizeMode = PictureBoxSizeMode.StretchImage;
				this.pbDrawing.TabIndex = 0;
				this.pbDrawing.TabStop = false;
				this.panel1.Controls.Add(this.pbDrawing);
			}
			catch (Exception exception)
			{
				frmMsgBox.Show(this.getErrMsg(exception.Message, base.Name, "NewPictureBox"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				clsException.WriteErrorLog(exception, base.Name, "NewPictureBox");
			}
		}
		/// <summary>
		/// Draws sWaterMarkText onto pbDrawing.Image at pixel (X, Y). Value text is blue at alpha
		/// 200, and the word Weight is black at alpha 250. Both fonts are recreated on every call
		/// from the selection's attributes, so myFont and myFont1 always reflect the latest call.
		/// </summary>
		private void PutWaterMark(string sWaterMarkText, int X, int Y)
		{
			try
			{
				Graphics graphics = Graphics.FromImage(this.pbDrawing.Image);
				this.myWatermarkColor = Color.Blue;
				this.WatermarkforWeight = Color.Black;
				Brush brush = new SolidBrush(Color.FromArgb(200, this.myWatermarkColor));
				Brush brush2 = new SolidBrush(Color.FromArgb(250, this.WatermarkforWeight));
				graphics.MeasureString(sWaterMarkText, this.myFont);
				// Font size and offset are chosen from the ValveModel and ActType attributes of
				// the selection, not from sValveModelID. Model 14, and the listed model and
				// actuator pairs, shift every stamp 10 px left and 15 px up.
				// An attribute left empty (a desuperheater has no actuator type) comes back as the SQL text null: 0 here.
				int num, num2;
				int.TryParse(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "int", "ValveModel"), out num);
				int.TryParse(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sActuator, "int", "ActType"), out num2);
				// For model 14, the font is 7.3 pt for both lines instead of 2.3 and 1.7. For
				// example, a call at (100, 50) draws at (90, 35).
				if (num == 14)
				{
					this.myFont = new Font("Arial", 7.3f);
					this.myFont1 = new Font("Arial", 7.3f);
					X -= 10;
					Y -= 15;
				}
				else if ((num == 26 && num2 == 15) || (num == 27 && num2 == 15) || (num == 18 && num2 == 29) || (num == 26 && num2 == 29) || (num == 27 && num2 == 29) || (num == 16 && num2 == 29))
				{
					this.myFont = new Font("Arial", 2.3f);
					this.myFont1 = new Font("Arial", 1.7f);
					X -= 10;
					Y -= 15;
				}
				else
				{
					this.myFont = new Font("Arial", 2.3f);
					this.myFont1 = new Font("Arial", 1.7f);
				}
				// An empty string draws nothing, but the fonts and offsets above have still been
				// reset.
				if (sWaterMarkText.Length != 0)
				{
					// Text containing CF is drawn 5 px right and 5 px down of the point. If it
					// also contains Weight, its first six characters are taken as that word, drawn
					// in black at (X-4, Y-14), and removed from the value.
					if (sWaterMarkText.Contains("CF"))
					{
						if (sWaterMarkText.Contains("Weight"))
						{
							graphics.DrawString("Weight", this.myFont, brush2, new Point(X - 4, Y - 14));
							sWaterMarkText = sWaterMarkText.Remove(0, 6);
						}
						graphics.DrawString(sWaterMarkText, this.myFont, brush, new Point(X + 5, Y + 5));
					}
					else if (sWaterMarkText.Contains("\r\n"))
					{
						string text = sWaterMarkText.Substring(0, sWaterMarkText.IndexOf("\r\n"));
						string text2 = sWaterMarkText.Substring(sWaterMarkText.IndexOf("\r\n") + 1);
						if (sWaterMarkText.Contains("Weight"))
						{
							graphics.DrawString("Weight", this.myFont, brush2, new Point(X - 4, Y - 14));
							text = text.Remove(0, 6);
						}
						graphics.DrawString(text, this.myFont, brush, new Point(X, Y));
						graphics.DrawString(text2, this.myFont1, brush, new PointF((float)(X - 1), (float)(Y + 5)));
					}
					else
					{
						graphics.DrawString(sWaterMarkText, this.myFont, brush, new Point(X, Y));
					}
				}
				graphics.Dispose();
				brush.Dispose();
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(this.getErrMsg(ex.Message, base.Name, "PutWaterMark"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				clsException.WriteErrorLog(ex, base.Name, "PutWaterMark");
			}
		}
		/// <summary>
		/// Scales img to size through the Bitmap constructor and returns the new bitmap. img itself
		/// is not changed, and the caller owns the returned image.
		/// </summary>
		public Image PictureBoxZoom(Image img, Size size)
		{
			Bitmap bitmap = new Bitmap(img, size.Width, size.Height);
			Graphics graphics = Graphics.FromImage(bitmap);
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
			return bitmap;
		}
		/// <summary>
		/// Looks up the model name for piModelId in ValveModel_Ref and also writes it into lblModel
		/// as a side effect. It returns an empty string if the query fails, and Convert.ToString
		/// turns a null result into an empty string as well.
		/// </summary>
		private string GetModelName(int piModelId)
		{
			string result = string.Empty;
			string text = "";
			try
			{
				// piModelId is an int, so the SQL text can hold only a number here.
				text = " SELECT ValveModel FROM   ValveModel_Ref WHERE  ValveModelID=" + piModelId.ToString();
				result = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(text, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
				this.lblModel.Text = result;
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(this.getErrMsg(ex.Message, base.Name, "GetModelName"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				clsException.WriteErrorLog(ex, base.Name, "GetModelName");
			}
			finally
			{
				text = null;
			}
			return result;
		}
		/// <summary>
		/// Sets all caption labels from resource strings formatted with the current culture and
		/// sCultureSymbol. FillDrawingAttributes later rewrites the valve-size, body-material and
		/// inlet-connection captions, so calling this afterwards would put the generic captions
		/// back.
		/// </summary>
		private void SetUILanguage()
		{
			try
			{
				this.lblValveSeriesLabel.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resValveSeries, new object[]
				{
					clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
				});
				this.lblValveSizeLabel.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resValveSize, new object[]
				{
					clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
				});
				this.lblPressureClassLabel.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPressureClass, new object[]
				{
					clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
				});
				this.lblBodyMatlLabel.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resBodyBonnetMatl, new object[]
				{
					clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
				});
				this.lblExpRedMatlLabel.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resExpRedMatl, new object[]
				{
					clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
				});
				this.lblInPipeSizeSchLabel.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resInletPipeSizeSch, new object[]
				{
					clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
				});
				this.lblOutPipeSizeSchLabel.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resOutletPipeSizeSch, new object[]
				{
					clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
				});
				this.lblInletEndConnLabel.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resInletEndConn, new object[]
				{
					clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
				});
				this.lblOutEndConnLabel.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resOutletEndConn, new object[]
				{
					clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
				});
				this.lblActuatorLabel.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resActuator, new object[]
				{
					clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
				});
				this.lblDimensionsareininches.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resDimensionsAreInInches, new object[]
				{
					clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
				});
				this.lblDimensionsareforrefeonly.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resDimensionsareforreferenceonly, new object[]
				{
					clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
				});
				this.lblConsultFactory.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCFConsultFactory, new object[]
				{
					clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
				});
				this.grpNotes.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resNotes, new object[]
				{
					clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
				});
				// Product types 101 and 108 use the plain drawing title, and every other product
				// type uses the desuperheater drawing title.
				if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
				{
					this.grpDrawingData.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resDrawing, new object[]
					{
						clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
					});
				}
				else
				{
					this.grpDrawingData.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resDSHDrawing, new object[]
					{
						clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
					});
				}
				this.grpOutLine.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resOutline, new object[]
				{
					clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
				});
			}
			catch (Exception ex)
			{
				// Unlike the other methods, this one only shows the error and writes nothing to
				// the error log.
				frmMsgBox.Show(ex.Message + " frmDrawing :  SetUILanguage()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Turns any text that is not an integer into "0", so "12" stays "12" while "NULL", "" or
		/// null become "0". Only a number reaches the SQL text built from it.
		/// </summary>
		private static string ToSafeId(string sValue)
		{
			int iValue;
			int.TryParse(sValue, out iValue);
			return iValue.ToString();
		}
		/// <summary>
		/// Fills the value labels for model piModelID. The labels are cleared first, so any step
		/// that throws leaves the later labels empty, with an error shown. Captions and visibility
		/// are set before the try block, so they follow the model even if the value lookups fail.
		/// </summary>
		private void FillDrawingAttributes(int piModelID)
		{
			this.lblValveSeries.Text = string.Empty;
			this.lblValveSize.Text = string.Empty;
			this.lblPressureClass.Text = string.Empty;
			this.lblBodyMatl.Text = string.Empty;
			this.lblExpRedMatl.Text = string.Empty;
			this.lblInPipeSizeSch.Text = string.Empty;
			this.lblOutPipeSizeSch.Text = string.Empty;
			this.lblInletEndConn.Text = string.Empty;
			this.lblOutEndConn.Text = string.Empty;
			this.lblValveSeries.Text = this.GetWrappedText(this.GetModelName(piModelID), 17);
			// Models 11 and 12 have no actuator row and label their size as StubSize. Model 10
			// also says StubSize but keeps the actuator row. These captions are fixed English
			// text, not resource strings.
			if (piModelID == 12 || piModelID == 11)
			{
				this.lblValveSizeLabel.Text = "StubSize";
				this.lblActuator.Visible = false;
				this.lblActuatorLabel.Visible = false;
			}
			else
			{
				this.lblValveSizeLabel.Text = "ValveSize";
				if (piModelID == 10)
				{
					this.lblValveSizeLabel.Text = "StubSize";
				}
				this.lblActuator.Visible = true;
				this.lblActuatorLabel.Visible = true;
			}
			// Only model 1 shows separate inlet and outlet end-connection rows. The others show a
			// single end-connection row and move the actuator row up into the slot the outlet row
			// would use. Model 1 puts the actuator row back at a fixed top of 357.
			if (piModelID != 1)
			{
				this.lblInletEndConnLabel.Visible = true;
				this.lblInletEndConnLabel.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resEndConnection, new object[]
				{
					clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
				});
				this.lblOutEndConn.Visible = false;
				this.lblOutEndConnLabel.Visible = false;
				this.lblActuatorLabel.Top = this.lblOutEndConnLabel.Top;
				this.lblActuator.Top = this.lblOutEndConnLabel.Top;
			}
			else
			{
				this.lblInletEndConnLabel.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resInletEndCon, new object[]
				{
					clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
				});
				this.lblOutEndConn.Visible = true;
				this.lblOutEndConnLabel.Visible = true;
				this.lblActuatorLabel.Top = 357;
				this.lblActuator.Top = 357;
			}
			try
			{
				string text = string.Empty;
				string text2 = string.Empty;
				// Models 10, 11 and 12 take their sizes from the steam and stub attributes, and
				// all other models use ValveSize. The stub size carries its unit (inch mark, or mm
				// in metric), which the end connection below strips again.
				if (piModelID == 12 || piModelID == 11 || piModelID == 10)
				{
					text = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "int", "SteamInSize");
					text2 = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "int", "StubSize");
					// Convert.ToInt16 throws on a non-numeric attribute such as the text null,
					// which jumps to the catch and leaves the remaining labels empty.
					this.lblValveSize.Text = this.sLengthUnitType.Equals("in") ? this.GetStubSize(Convert.ToInt16(text2)) + "\"" : this.GetValveSizeInMM(Convert.ToInt16(text2)) + " " + this.sLengthUnitType;
				}
				else
				{
					text = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "int", "ValveSize");
					// The other models choose inch or metric from the UOM column of the
					// selection's first line-item row, not from sLengthUnitType.
					if (clsAttributeInfo.dsLineItem.Tables[this.sSelection].Rows[0]["UOM"].ToString() == "Metric")
					{
						this.lblValveSize.Text = this.GetValveSizeInMM(Convert.ToInt16(text)) + " " + this.sLengthUnitType;
					}
					else
					{
						this.lblValveSize.Text = this.GetValveSizeInch(Convert.ToInt16(text)) + "\"";
					}
				}
				// Only the caption is hidden for these models. The value label was cleared above
				// and stays empty.
				if (piModelID == 15 || piModelID == 16 || piModelID == 14 || piModelID == 18 || piModelID == 17 || piModelID == 27 || piModelID == 26)
				{
					this.lblExpRedMatlLabel.Visible = false;
				}
				else
				{
					this.lblExpRedMatlLabel.Visible = true;
				}
				// The pressure class is the rating followed by its standard, for example the
				// attribute texts 300 and ASME joined by a space.
				this.lblPressureClass.Text = this.GetWrappedText(this.GetAttributeVal("Rating") + " " + this.GetAttributeVal("RatingStd"), 17);
				// Models outside this list show a construction material, or for 11 and 12 a pipe
				// material read from SteamInMatl. Models in the list show body and bonnet
				// material.
				if (piModelID != 1 && piModelID != 4 && piModelID != 3 && piModelID != 2 && piModelID != 9 && piModelID != 10 && piModelID != 13 && piModelID != 15 && piModelID != 16 && piModelID != 14 && piModelID != 18 && piModelID != 17 && piModelID != 27 && piModelID != 26 && piModelID != 25)
				{
					if (piModelID == 11 || piModelID == 12)
					{
						this.lblBodyMatlLabel.Text = "Pipe Material";
						text2 = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "int", "SteamInMatl");
						this.lblBodyMatl.Text = this.GetWrappedText(this.GetPipeMaterial(Convert.ToInt16(text2)), 17);
					}
					else
					{
						this.lblBodyMatlLabel.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resConstMat, new object[]
						{
							clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
						});
						this.lblBodyMatl.Text = this.GetWrappedText(this.GetAttributeVal("MatlConstn"), 17);
					}
				}
				else
				{
					this.lblBodyMatlLabel.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resBodyBonnMatl, new object[]
					{
						clsGlobalVariables.objclsGlobalVariables.sCultureSymbol
					});
					this.lblBodyMatl.Text = this.GetWrappedText(this.GetAttributeVal("BodyMaterial"), 17);
				}
				string text3 = string.Empty;
				string text4 = string.Empty;
				string text5 = string.Empty;
				string text6 = string.Empty;
				if (piModelID == 12 || piModelID == 11 || piModelID == 10)
				{
					text5 = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "int", "SteamInSize");
					text6 = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "int", "SteamInSch");
				}
				else
				{
					text5 = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "int", "PipeInSize");
					text6 = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "int", "PipeinSch");
				}
				string cmdText = string.Empty;
				// With an orifice plate applied, the outlet pipe size and schedule come from the
				// project database for the current line, and the last row read wins. With no rows
				// both stay empty, ToSafeId turns the size into 0, and Convert.ToInt16 of the
				// empty schedule throws into the catch.
				if (clsGlobalVariables.objclsGlobalVariables.bOrificeApplied)
				{
					OleDbDataReader dataReaderValue = clsObjectClass.objCommon.GetDataReaderValue("Select OrificePipeSizeId, OrificePipeSchId from SERVICECONDITION_ORIFICEPLATE WHERE  LINEID=" + clsGlobalVariables.objclsGlobalVariables.G_iLineID.ToString(), clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
					if (dataReaderValue.HasRows)
					{
						while (dataReaderValue.Read())
						{
							text4 = dataReaderValue["OrificePipeSizeId"].ToString();
							text3 = dataReaderValue["OrificePipeSchId"].ToString();
						}
					}
				}
				else if (piModelID == 12 || piModelID == 11 || piModelID == 10)
				{
					text4 = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "int", "SteamOutSize");
					text3 = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "int", "SteamOutSch");
				}
				else
				{
					text4 = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "int", "PipeOutSize");
					text3 = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelection, "int", "PipeOutSch");
				}
				string text7 = string.Empty;
				// Inch units give "<size> NPS Sch. <schedule>", and other units give "DN<size>
				// Sch. <schedule>". For example, if GetPipeSize returns 4 and GetPipeSchedule
				// returns 40, the inch label reads "4 NPS Sch. 40".
				if (this.sLengthUnitType.Equals("in"))
				{
					cmdText = " SELECT ValveSize FROM   ValveSize_Ref WHERE  ValveSizeID=" + frmDrawing.ToSafeId(text5);
					text7 = this.GetPipeSize(cmdText) + " NPS Sch. " + this.GetPipeSchedule(Convert.ToInt16(text6));
				}
				else
				{
					cmdText = " SELECT ValveSizeMM FROM   ValveSize_Ref WHERE  ValveSizeID=" + frmDrawing.ToSafeId(text5);
					text7 = "DN" + this.GetPipeSize(cmdText) + " Sch. " + this.GetPipeSchedule(Convert.ToInt16(text6));
				}
				this.lblInPipeSizeSch.Text = this.GetWrappedText(text7, 17);
				if (this.sLengthUnitType.Equals("in"))
				{
					cmdText = " SELECT ValveSize FROM   ValveSize_Ref WHERE  ValveSizeID=" + frmDrawing.ToSafeId(text4);
					text7 = this.GetPipeSize(cmdText) + " NPS Sch. " + this.GetPipeSchedule(Convert.ToInt16(text3));
				}
				else
				{
					cmdText = " SELECT ValveSizeMM FROM   ValveSize_Ref WHERE  ValveSizeID=" + frmDrawing.ToSafeId(text4);
					text7 = "DN" + this.GetPipeSize(cmdText) + " Sch. " + this.GetPipeSchedule(Convert.ToInt16(text3));
				}
				this.lblOutPipeSizeSch.Text = this.GetWrappedText(text7, 17);
				// Drops the last two characters of the valve-size label. With a two-letter unit
				// such as mm, "150 mm" becomes "150 ". A label shorter than two characters makes
				// Remove throw into the catch.
				string sizeWithoutUnit = this.lblValveSize.Text.ToString().Remove(this.lblValveSize.Text.ToString().Length - 2, 2);
				if (this.sLengthUnitType.Equals("in"))
				{
					// In inch units, models other than 1 reuse the full valve-size label, unit
					// mark included, in front of the end connection, wrapped with 20 instead of
					// 17.
					if (piModelID != 1)
					{
						this.lblInletEndConn.Text = this.GetWrappedText(this.lblValveSize.Text + " " + this.GetAttributeVal("EndConnection"), 20);
					}
					else
					{
						this.lblInletEndConn.Text = this.GetWrappedText(this.GetAttributeVal("InletConnectionSize") + " " + this.GetAttributeVal("InletConnectionType"), 20);
						this.lblOutEndConn.Text = this.GetWrappedText(this.GetAttributeVal("OutletConnectionSize") + " " + this.GetAttributeVal("OutletConnectionType"), 20);
					}
				}
				else if (piModelID != 1)
				{
					// In metric units, stub-sized models and models 25 to 27 use the stripped size
					// label. The others use the ValveSize attribute text after DN.
					if (piModelID != 12 && piModelID != 11 && piModelID != 10 && piModelID != 26 && piModelID != 27 && piModelID != 25)
					{
						this.lblInletEndConn.Text = this.GetWrappedText("DN" + this.GetAttributeVal("ValveSize") + " " + this.GetAttributeVal("EndConnection"), 20);
					}
					else
					{
						this.lblInletEndConn.Text = this.GetWrappedText("DN" + sizeWithoutUnit + " " + this.GetAttributeVal("EndConnection"), 20);
					}
				}
				else
				{
					this.lblInletEndConn.Text = this.GetWrappedText("DN" + this.GetAttributeVal("InletConnectionSize") + " " + this.GetAttributeVal("InletConnectionType"), 20);
					this.lblOutEndConn.Text = this.GetWrappedText("DN" + this.GetAttributeVal("OutletConnectionSize") + " " + this.GetAttributeVal("OutletConnectionType"), 20);
				}
				// ActType is the raw actuator-type id. The text null counts as 0 and shows None.
				// Ids 7 and 8 take their text from GetAttributeValCustom with the raw id. For
				// other ids, models 2 to 4 show model and type, while model 1 shows model and type
				// only for id 1 and otherwise size and type. All remaining models show "Model",
				// then size and type.
				if (piModelID != 12 && piModelID != 11)
				{
					string text8 = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sActuator, "int", "ActType").ToString();
					if (text8.ToUpper() == "NULL")
					{
						text8 = "0";
					}
					string attributeVal = this.GetAttributeVal("ActType");
					if (text8 == "0")
					{
						this.lblActuator.Text = "None";
					}
					else if (text8 != "0" && text8 != "7" && text8 != "8")
					{
						if (piModelID == 4 || piModelID == 3 || piModelID == 2)
						{
							this.lblActuator.Text = this.GetWrappedText(this.GetAttributeVal("ActModel") + " " + attributeVal, 17);
						}
						else if (piModelID == 1)
						{
							if (text8 != "1")
							{
								this.lblActuator.Text = this.GetWrappedText(this.GetAttributeVal("ActSize") + " " + attributeVal, 17);
							}
							else
							{
								this.lblActuator.Text = this.GetWrappedText(this.GetAttributeVal("ActModel") + " " + attributeVal, 17);
							}
						}
						else
						{
							this.lblActuator.Text = this.GetWrappedText("Model " + this.GetAttributeVal("ActSize") + " " + attributeVal, 17);
						}
					}
					else if (text8 != "7" || text8 != "8")
					{
						this.lblActuator.Text = this.GetWrappedText(this.GetAttributeValCustom("ActType", text8, this.sActuator), 17);
					}
					else
					{
						this.lblActuator.Text = "None";
					}
					text8 = null;
					attributeVal = null;
				}
				else
				{
					this.lblActuator.Text = "None";
				}
				text = null;
				cmdText = null;
				text5 = null;
				text4 = null;
				text6 = null;
				text3 = null;
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(this.getErrMsg(ex.Message, base.Name, "FillDrawingAttributes"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				clsException.WriteErrorLog(ex, base.Name, "FillDrawingAttributes");
			}
		}
		/// <summary>
		/// Returns the ValveSize column of ValveSize_Ref for the id, or an empty string on failure.
		/// Here result holds the SQL text, and text holds the returned value.
		/// </summary>
		private string GetValveSizeInch(int piValveSizeId)
		{
			string result = string.Empty;
			string text = string.Empty;
			try
			{
				result = " SELECT ValveSize FROM   ValveSize_Ref WHERE  ValveSizeID=" + piValveSizeId.ToString();
				text = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(result, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(this.getErrMsg(ex.Message, base.Name, "GetValveSizeInch"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				clsException.WriteErrorLog(ex, base.Name, "GetValveSizeInch");
			}
			finally
			{
				result = null;
			}
			return text;
		}
		/// <summary>
		/// Same lookup as GetValveSizeInch but reads the ValveSizeMM column. FillDrawingAttributes
		/// appends the unit text to the value it returns.
		/// </summary>
		private string GetValveSizeInMM(int piValveSizeId)
		{
			string result = string.Empty;
			string text = string.Empty;
			try
			{
				result = " SELECT ValveSizeMM FROM   ValveSize_Ref WHERE  ValveSizeID=" + piValveSizeId.ToString();
				text = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(result, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(this.getErrMsg(ex.Message, base.Name, "GetValveSizeInMM"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				clsException.WriteErrorLog(ex, base.Name, "GetValveSizeInMM");
			}
			finally
			{
				result = null;
			}
			return text;
		}
	}
}
