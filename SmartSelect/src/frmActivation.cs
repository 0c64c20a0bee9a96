/*
 * Gates activation by comparing the typed key with an expected key that the load handler fetches
 * from the shared registration object for the registered email. The text box shows a valid or
 * invalid icon as the user types. A match stores an encrypted status under the current user's
 * registry key and refreshes settings, privileges, pricing, compatibility and updates through the
 * registration object. It then opens either the preferences dialog or the main form. Cancelling or
 * closing the form ends the UI thread's message loop.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1Ribbon;
using C1.Win.C1Input;
using SmartSelect.Classes;
using System.Drawing.Drawing2D;
using MelvoLin;
using SmartSelect.LanguageResources;

namespace SmartSelect
{
	/// <summary>
	/// Form that validates the product activation key.
	/// </summary>
	public class frmActivation : C1.Win.C1Ribbon.C1RibbonForm
	{
		private System.Windows.Forms.Label lblActvationKey;
		private System.Windows.Forms.PictureBox pbStatus;
		private C1.Win.C1Input.C1TextBox txtActivationKey;
		private C1.Win.C1Input.C1Button btnActivate;
		private C1.Win.C1Input.C1Button btnCancel;
		/// <summary>
		/// Balloon tooltip that prompts for an empty key; any text change hides it.
		/// </summary>
		private C1.Win.C1SuperTooltip.C1SuperTooltip supActivate;
		
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Expected key, set in Load; TextChanged and the Activate click compare it with an
		/// ordinal, case-sensitive string comparison.
		/// </summary>
		private string activationKey;
		private bool isActivated;
		/// <summary>
		/// Registration helper obtained when the form is constructed; all key, privilege, pricing
		/// and update calls go through it.
		/// </summary>
		private clsRegistration objclsRegistration = clsObjectClass.getclsRegistration_Instance() ;

		public frmActivation()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			
		}

		/// <summary>
		/// Reads the stored "Activate" value from the current user's registry and DES-decrypts it.
		/// If the subkey or value is missing, the chained call throws and the empty catch returns
		/// an empty string.
		/// </summary>
		private string getKey()
		{
			string value = string.Empty;
			try
			{
				value =  Microsoft.Win32.Registry.CurrentUser.OpenSubKey (@"SOFTWARE\RendaFen\KEY").GetValue("Activate").ToString();
				value = objclsRegistration.decryptString_DES(value);
			}
			catch
			{
			}
			finally
			{
			}
			return value;
		}
		
		#region Activate event.
		/// <summary>
		/// Cancel activation.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Ends the message loop on this thread, which closes the forms it runs.
			Application.ExitThread();
		}
		/// <summary>To Compare the Entered Key with the Product key and Perform Registration operations .
		/// 
		/// <list type="bullet">
		/// <item>On <b>Button click </b>  if the textbox is empty  then show the Message to user .</item>
		/// <item>If the Entered Key matches with Activation Key , then give a message to the used that Activation is complete . </item>
		/// <item>Set the Registry , with the Encrypted status , to denote the product is registered .</item>
		/// <item>Refresh the privileges, pricing and updates .</item>
		/// </list></summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		

		private void btnActivate_Click(object sender, System.EventArgs e)
		{
			// Empty input only shows the balloon at the text box and stops; nothing is compared or
			// written.
			if(this.txtActivationKey.Text == string.Empty)
			{
				this.supActivate.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,Resource.resPlsEntActvKey,clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) , this.txtActivationKey);
				return ;
			}
			if(this.txtActivationKey.Text != this.activationKey)
			{
				frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,Resource.resInvalidkey+ ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
				return;
			}
			if(this.txtActivationKey.Text == this.activationKey)
			{
				
				this.SendToBack();
				frmMsgBox.Show( string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,Resource.resActivCom+".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Success);
				
				isActivated = true;
				if(isActivated)
				{
					try
					{
						// CreateSubKey opens or creates the key; Status gets the MD5-encrypted
						// "1". A registry failure is ignored and activation continues.
						Microsoft.Win32.Registry.CurrentUser.CreateSubKey (@"SOFTWARE\RendaFen\KEY").SetValue ("Status",objclsRegistration.Encrypt_MD5("1",true));

					}
					catch
					{
					}
					finally
					{
					}
                    clsObjectClass.objclsUserPreferences.UpdateUserDefaults("UP_UserEmail", clsGlobalVariables.G_sRegisteredEmailID, 1);
					this.Hide();
					// Processes pending window messages so the hide takes effect before the long
					// checks below run.
					System.Windows.Forms.Application.DoEvents();
					this.SendToBack();
					
					try
					{
						clsGlobalVariables.G_sRegisteredEmailID = objclsRegistration.GetParamValue(clsGlobalVariables.G_sEmailParamName);
					
                        //Check for Updates in the AppSettings table
                        objclsRegistration.CheckAppSettingUpdates();

                        // provided changes for web call to fetch remote privileges
                        objclsRegistration.GetWebPrivileges();

						clsGlobalVariables.G_sLocalPrivilegesStatus = objclsRegistration.GetPrivilegesParamValue(clsGlobalVariables.G_sPricingPrivileges);
						// Passed by ref, so this call may rewrite the privilege string that later
						// checks read.
						clsObjectClass.objCommon.setPrivilagesForBetaRelease(ref clsGlobalVariables.G_sLocalPrivilegesStatus);					
						
						if(clsGlobalVariables.G_sLocalPrivilegesStatus.Contains("P1"))
						{
							clsGlobalVariables.G_sLocalPrivilegesStatus.Replace("P1","");
						}
						objclsRegistration.CheckDateManipulation();
						
						objclsRegistration.CheckNextConnectDate();

						//Check for Compatibility
						objclsRegistration.CheckCompatibilityData();

						objclsRegistration.CheckPrivileges();

						// Pricing is deleted when no character of the privilege string is "1",
						// e.g. "0000" deletes and "0100" keeps.
						if(!clsGlobalVariables.G_sLocalPrivilegesStatus.Contains("1"))
						{
							objclsRegistration.DeletePricing();
						}

						if(!objclsRegistration.CheckAppPricingCompatibility()) //Check for Complete App Pricing Compatibility
						{
							frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,Resource.resAppVerNotComp,clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) +  string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,Resource.resUpdateAppVer+ ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
								frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
							// ExitThread does not return from this method, so execution continues
							// with the following lines.
							Application.ExitThread();
						}
						// Network-dependent steps run only when a connection is reported.
						if(clsRegistration.IsConnectedtoInternet())
						{
							if( objclsRegistration.CheckForPricingUpdates())
							{
							    frmUpdatePricing objfrmUpdatePricing = new frmUpdatePricing();
							    // Pricing may change in this modal dialog, which is why
							    // compatibility is checked again below.
							    objfrmUpdatePricing.ShowDialog();
                                objfrmUpdatePricing.Hide();
								System.Windows.Forms.Application.DoEvents();
							}
							if(!objclsRegistration.CheckAppPricingCompatibility()) //Check for Complete App Pricing Compatibility
							{
								frmMsgBox.Show( string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,Resource.resAppVerNotComp,clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) +  string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,Resource.resUpdateAppVer+ ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
									frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
								Application.ExitThread();
							}
							if(objclsRegistration.checkForUpdates())
							{
								// Update details come from sUpdates; after the dialog the method
								// returns, so neither preferences nor the main form is opened
								// here.
								Form objfrmUpdates = new frmUpdates(objclsRegistration.sUpdates);
								objfrmUpdates.ShowDialog();
								objfrmUpdates.Close();
								return;
							}

						}
						
					}
					catch
					{
					}
					// A first load sends the user to preferences; otherwise the main form is
					// shown. The welcome-screen flag records which path was taken.
					if(clsGlobalVariables.objclsGlobalVariables.bIsAppLoadedFirstTime)
					{
						clsGlobalVariables.objclsGlobalVariables.bIsWelcomeScreenVisited = false;//changes for redirection to preferences screen after exit check
						frmUserPreferences ofrmUserPreferences=new frmUserPreferences();
						ofrmUserPreferences.ShowDialog();
					}
					else
					{
						clsGlobalVariables.objclsGlobalVariables.bIsWelcomeScreenVisited = true;//changes for redirection to preferences screen after exit check
						clsObjectClass.objfrmSmartSelectMain.Show();
						clsObjectClass.objfrmSmartSelectMain.BringToFront();
					}
				}
				else
				{
					frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,Resource.resErrurProd, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				}
			}

		}
		#endregion

		#region Activation Key text changed -to check validity.
		/// <summary>
		/// Check activation key validity
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtActivationKey_TextChanged(object sender, System.EventArgs e)
		{
			// Runs on every keystroke and swaps the status icon with the same exact comparison the
			// Activate button uses.
			if(this.txtActivationKey.Text!=activationKey)
			{
				supActivate.Hide();
				pbStatus.Image = new System.Drawing.Bitmap(SmartSelect.Properties.Resources.Invalid);
			}
			
			else if(this.txtActivationKey.Text==this.activationKey )
			{
				supActivate.Hide();
				pbStatus.Image = new System.Drawing.Bitmap(SmartSelect.Properties.Resources.Valid);
			}
		}
		#endregion

		#region Activation Form Load.
		/// <summary>
		/// Get activation key for the registered user.
		/// Also update the ui language for this object.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmActivation_Load(object sender, System.EventArgs e)
		{
			// Labels are localized before the form shows; the main form instance is requested
			// here, before the Activate click can use it.
			SetUILanguage();
			clsObjectClass.frmSmartSelectMain_Instance();
            
            this.activationKey = string.Empty;
			// SetUserInformation with the registered email must run before G_activationKey is
			// read.
			this.objclsRegistration.SetUserInformation(clsGlobalVariables.G_sRegisteredEmailID);
			this.activationKey = this.objclsRegistration.G_activationKey;
			this.txtActivationKey.Focus();
		}
		#endregion

		#region Form closed event.
		/// <summary>
		/// Any close, including the title bar, ends the thread just like Cancel.
		/// </summary>
		private void frmActivation_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			Application.ExitThread();
		}
		#endregion

		#region Localization Changes
		/// <summary>
		/// Set UI Language.
		/// </summary>
		private void SetUILanguage()
		{
			try
			{
				// Each caption is a resource string formatted with the current culture and its
				// symbol; a failure is reported in a message box tagged with this method.
				this.lblActvationKey.Text= string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,Resource.resActivationKey,clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
				this.btnActivate.Text= string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,Resource.resActivate,clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
				this.btnCancel.Text= string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,Resource.resCancel,clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message +"frmActivation: SetUILanguage",frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
			finally
			{
			}
		
	
		}
		#endregion
		
		#region My Implementation
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed designer components are released when disposing; the base form handles
			// the rest.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		 
		/// <summary>
		/// Builds the fixed-size, top-most, centred layout and wires the TextChanged, Click, Load
		/// and FormClosed handlers used above.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmActivation));
			this.lblActvationKey = new System.Windows.Forms.Label();
			this.txtActivationKey = new C1.Win.C1Input.C1TextBox();
			this.btnActivate = new C1.Win.C1Input.C1Button();
			this.btnCancel = new C1.Win.C1Input.C1Button();
			this.pbStatus = new System.Windows.Forms.PictureBox();
			this.supActivate = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.txtActivationKey)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbStatus)).BeginInit();
			this.SuspendLayout();
			// 
			// lblActvationKey
			// 
			this.lblActvationKey.AutoSize = true;
			this.lblActvationKey.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.lblActvationKey.Location = new System.Drawing.Point(9, 38);
			this.lblActvationKey.Name = "lblActvationKey";
			this.lblActvationKey.Size = new System.Drawing.Size(151, 13);
			this.lblActvationKey.TabIndex = 0;
			this.lblActvationKey.Text = "Enter your activation key";
			// 
			// txtActivationKey
			// 
			this.txtActivationKey.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.txtActivationKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtActivationKey.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtActivationKey.Location = new System.Drawing.Point(166, 35);
			this.txtActivationKey.MaxLength = 36565;
			this.txtActivationKey.Name = "txtActivationKey";
			this.txtActivationKey.Size = new System.Drawing.Size(196, 19);
			this.txtActivationKey.TabIndex = 0;
			this.txtActivationKey.Tag = null;
			this.txtActivationKey.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
			this.txtActivationKey.TextChanged += new System.EventHandler(this.txtActivationKey_TextChanged);
			// 
			// btnActivate
			// 
			this.btnActivate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnActivate.Location = new System.Drawing.Point(232, 86);
			this.btnActivate.Name = "btnActivate";
			this.btnActivate.Size = new System.Drawing.Size(75, 23);
			this.btnActivate.TabIndex = 1;
			this.btnActivate.Text = "&Activate";
			this.btnActivate.UseVisualStyleBackColor = true;
			this.btnActivate.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
			this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCancel.Location = new System.Drawing.Point(313, 86);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// pbStatus
			// 
			this.pbStatus.Location = new System.Drawing.Point(368, 34);
			this.pbStatus.Name = "pbStatus";
			this.pbStatus.Size = new System.Drawing.Size(20, 20);
			this.pbStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbStatus.TabIndex = 2;
			this.pbStatus.TabStop = false;
			// 
			// supActivate
			// 
			this.supActivate.Font = new System.Drawing.Font("Tahoma", 8F);
			this.supActivate.IsBalloon = true;
			this.supActivate.Opacity = 1;
			// 
			// frmActivation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(234)), ((System.Byte)(237)), ((System.Byte)(242)));
			this.ClientSize = new System.Drawing.Size(400, 121);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnActivate);
			this.Controls.Add(this.txtActivationKey);
			this.Controls.Add(this.pbStatus);
			this.Controls.Add(this.lblActvationKey);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmActivation";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Activate";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.frmActivation_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmActivation_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.txtActivationKey)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbStatus)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
