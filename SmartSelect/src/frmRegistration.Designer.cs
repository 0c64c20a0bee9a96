namespace SmartSelect
{
    partial class frmRegistration
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistration));
            this.btnRegister = new C1.Win.C1Input.C1Button();
            this.btnCancel = new C1.Win.C1Input.C1Button();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.lblLastName = new System.Windows.Forms.Label();
            this.txtFirstname = new C1.Win.C1Input.C1TextBox();
            this.txtLastname = new C1.Win.C1Input.C1TextBox();
            this.lblmust3charlongwithnospa = new System.Windows.Forms.Label();
            this.lblmustbe1charlongwithnospac = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.lblPhoneNo = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblReTypeEmail = new System.Windows.Forms.Label();
            this.lblyouractivationkeysenttothismailid = new System.Windows.Forms.Label();
            this.txtCompany = new C1.Win.C1Input.C1TextBox();
            this.txtPhoneNo = new C1.Win.C1Input.C1TextBox();
            this.txtEmail = new C1.Win.C1Input.C1TextBox();
            this.txtReEmail = new C1.Win.C1Input.C1TextBox();
            this.lblFieldmarkmandatory = new System.Windows.Forms.Label();
            this.lblEmailErr = new System.Windows.Forms.Label();
            this.supRegister = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.cboBrand = new C1.Win.C1List.C1Combo();
            this.lblBrand = new System.Windows.Forms.Label();
            this.cboUserType = new C1.Win.C1List.C1Combo();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUserType)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRegister
            // 
            this.btnRegister.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnRegister.Location = new System.Drawing.Point(385, 269);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(92, 25);
            this.btnRegister.TabIndex = 8;
            this.btnRegister.Text = "&Register";
            this.btnRegister.UseVisualStyleBackColor = false;
            this.btnRegister.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(483, 269);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(92, 25);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblFirstName
            // 
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirstName.Location = new System.Drawing.Point(9, 30);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(79, 13);
            this.lblFirstName.TabIndex = 4;
            this.lblFirstName.Text = "First Name *";
            // 
            // lblLastName
            // 
            this.lblLastName.AutoSize = true;
            this.lblLastName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastName.Location = new System.Drawing.Point(9, 61);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(78, 13);
            this.lblLastName.TabIndex = 6;
            this.lblLastName.Text = "Last Name *";
            // 
            // txtFirstname
            // 
            this.txtFirstname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFirstname.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFirstname.Location = new System.Drawing.Point(113, 28);
            this.txtFirstname.MaxLength = 50;
            this.txtFirstname.Name = "txtFirstname";
            this.txtFirstname.Size = new System.Drawing.Size(216, 19);
            this.txtFirstname.TabIndex = 0;
            this.txtFirstname.Tag = null;
            this.txtFirstname.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.txtFirstname.Leave += new System.EventHandler(this.txtFirstname_Leave);
            this.txtFirstname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFirstname_KeyPress);
            // 
            // txtLastname
            // 
            this.txtLastname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLastname.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastname.Location = new System.Drawing.Point(113, 59);
            this.txtLastname.MaxLength = 50;
            this.txtLastname.Name = "txtLastname";
            this.txtLastname.Size = new System.Drawing.Size(216, 19);
            this.txtLastname.TabIndex = 1;
            this.txtLastname.Tag = null;
            this.txtLastname.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.txtLastname.Leave += new System.EventHandler(this.txtLastname_Leave);
            this.txtLastname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLastname_KeyPress);
            // 
            // lblmust3charlongwithnospa
            // 
            this.lblmust3charlongwithnospa.AutoSize = true;
            this.lblmust3charlongwithnospa.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmust3charlongwithnospa.Location = new System.Drawing.Point(335, 31);
            this.lblmust3charlongwithnospa.Name = "lblmust3charlongwithnospa";
            this.lblmust3charlongwithnospa.Size = new System.Drawing.Size(254, 12);
            this.lblmust3charlongwithnospa.TabIndex = 9;
            this.lblmust3charlongwithnospa.Text = "must be atleast 3 charachter long with no spaces.\r\n";
            // 
            // lblmustbe1charlongwithnospac
            // 
            this.lblmustbe1charlongwithnospac.AutoSize = true;
            this.lblmustbe1charlongwithnospac.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmustbe1charlongwithnospac.Location = new System.Drawing.Point(335, 62);
            this.lblmustbe1charlongwithnospac.Name = "lblmustbe1charlongwithnospac";
            this.lblmustbe1charlongwithnospac.Size = new System.Drawing.Size(254, 12);
            this.lblmustbe1charlongwithnospac.TabIndex = 10;
            this.lblmustbe1charlongwithnospac.Text = "must be atleast 1 charachter long with no spaces.\r\n";
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompany.Location = new System.Drawing.Point(9, 92);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(73, 13);
            this.lblCompany.TabIndex = 11;
            this.lblCompany.Text = "Company *";
            // 
            // lblPhoneNo
            // 
            this.lblPhoneNo.AutoSize = true;
            this.lblPhoneNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhoneNo.Location = new System.Drawing.Point(9, 123);
            this.lblPhoneNo.Name = "lblPhoneNo";
            this.lblPhoneNo.Size = new System.Drawing.Size(76, 13);
            this.lblPhoneNo.TabIndex = 12;
            this.lblPhoneNo.Text = "Phone No. *";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.Location = new System.Drawing.Point(9, 154);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(49, 13);
            this.lblEmail.TabIndex = 13;
            this.lblEmail.Text = "Email *";
            // 
            // lblReTypeEmail
            // 
            this.lblReTypeEmail.AutoSize = true;
            this.lblReTypeEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReTypeEmail.Location = new System.Drawing.Point(9, 185);
            this.lblReTypeEmail.Name = "lblReTypeEmail";
            this.lblReTypeEmail.Size = new System.Drawing.Size(98, 13);
            this.lblReTypeEmail.TabIndex = 14;
            this.lblReTypeEmail.Text = "Re-type Email *";
            // 
            // lblyouractivationkeysenttothismailid
            // 
            this.lblyouractivationkeysenttothismailid.AutoSize = true;
            this.lblyouractivationkeysenttothismailid.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblyouractivationkeysenttothismailid.Location = new System.Drawing.Point(335, 155);
            this.lblyouractivationkeysenttothismailid.Name = "lblyouractivationkeysenttothismailid";
            this.lblyouractivationkeysenttothismailid.Size = new System.Drawing.Size(240, 12);
            this.lblyouractivationkeysenttothismailid.TabIndex = 15;
            this.lblyouractivationkeysenttothismailid.Text = "your activation key will be sent to this email id.\r\n";
            // 
            // txtCompany
            // 
            this.txtCompany.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCompany.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCompany.Location = new System.Drawing.Point(113, 90);
            this.txtCompany.MaxLength = 50;
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(216, 19);
            this.txtCompany.TabIndex = 2;
            this.txtCompany.Tag = null;
            this.txtCompany.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhoneNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhoneNo.Location = new System.Drawing.Point(113, 121);
            this.txtPhoneNo.Name = "txtPhoneNo";
            this.txtPhoneNo.Size = new System.Drawing.Size(216, 19);
            this.txtPhoneNo.TabIndex = 3;
            this.txtPhoneNo.Tag = null;
            this.txtPhoneNo.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            // 
            // txtEmail
            // 
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.Location = new System.Drawing.Point(113, 152);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(216, 19);
            this.txtEmail.TabIndex = 4;
            this.txtEmail.Tag = null;
            this.txtEmail.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.txtEmail.Leave += new System.EventHandler(this.txtEmail_Leave);
            // 
            // txtReEmail
            // 
            this.txtReEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReEmail.Location = new System.Drawing.Point(113, 183);
            this.txtReEmail.Name = "txtReEmail";
            this.txtReEmail.Size = new System.Drawing.Size(216, 19);
            this.txtReEmail.TabIndex = 5;
            this.txtReEmail.Tag = null;
            this.txtReEmail.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.txtReEmail.Leave += new System.EventHandler(this.txtReEmail_Leave);
            this.txtReEmail.TextChanged += new System.EventHandler(this.txtReEmail_TextChanged);
            // 
            // lblFieldmarkmandatory
            // 
            this.lblFieldmarkmandatory.AutoSize = true;
            this.lblFieldmarkmandatory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFieldmarkmandatory.ForeColor = System.Drawing.Color.Red;
            this.lblFieldmarkmandatory.Location = new System.Drawing.Point(10, 276);
            this.lblFieldmarkmandatory.Name = "lblFieldmarkmandatory";
            this.lblFieldmarkmandatory.Size = new System.Drawing.Size(186, 12);
            this.lblFieldmarkmandatory.TabIndex = 20;
            this.lblFieldmarkmandatory.Text = "Fields marked with * are mandatory.\r\n";
            // 
            // lblEmailErr
            // 
            this.lblEmailErr.AutoSize = true;
            this.lblEmailErr.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmailErr.ForeColor = System.Drawing.Color.Red;
            this.lblEmailErr.Location = new System.Drawing.Point(335, 186);
            this.lblEmailErr.Name = "lblEmailErr";
            this.lblEmailErr.Size = new System.Drawing.Size(142, 12);
            this.lblEmailErr.TabIndex = 21;
            this.lblEmailErr.Text = "e-mail address dont match.";
            this.lblEmailErr.Visible = false;
            // 
            // supRegister
            // 
            this.supRegister.Font = new System.Drawing.Font("Tahoma", 8F);
            this.supRegister.IsBalloon = true;
            this.supRegister.Opacity = 1D;
            // 
            // cboBrand
            // 
            this.cboBrand.AddItemSeparator = ';';
            this.cboBrand.Caption = "";
            this.cboBrand.CaptionHeight = 17;
            this.cboBrand.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboBrand.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboBrand.ColumnCaptionHeight = 17;
            this.cboBrand.ColumnFooterHeight = 17;
            this.cboBrand.ColumnHeaders = false;
            this.cboBrand.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboBrand.ContentHeight = 16;
            this.cboBrand.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboBrand.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboBrand.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBrand.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboBrand.EditorHeight = 16;
            this.cboBrand.ExtendRightColumn = true;
            this.cboBrand.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboBrand.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("cboBrand.Images"))));
            this.cboBrand.ItemHeight = 15;
            this.cboBrand.Location = new System.Drawing.Point(113, 212);
            this.cboBrand.MatchEntryTimeout = ((long)(2000));
            this.cboBrand.MaxDropDownItems = ((short)(5));
            this.cboBrand.MaxLength = 32767;
            this.cboBrand.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboBrand.Name = "cboBrand";
            this.cboBrand.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboBrand.Size = new System.Drawing.Size(168, 22);
            this.cboBrand.TabIndex = 6;
            this.cboBrand.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboBrand.PropBag = resources.GetString("cboBrand.PropBag");
            // 
            // lblBrand
            // 
            this.lblBrand.AutoSize = true;
            this.lblBrand.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBrand.Location = new System.Drawing.Point(8, 217);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(99, 13);
            this.lblBrand.TabIndex = 399;
            this.lblBrand.Text = "Product Brand *";
            // 
            // cboUserType
            // 
            this.cboUserType.AddItemSeparator = ';';
            this.cboUserType.Caption = "";
            this.cboUserType.CaptionHeight = 17;
            this.cboUserType.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboUserType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboUserType.ColumnCaptionHeight = 17;
            this.cboUserType.ColumnFooterHeight = 17;
            this.cboUserType.ColumnHeaders = false;
            this.cboUserType.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboUserType.ContentHeight = 16;
            this.cboUserType.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboUserType.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboUserType.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUserType.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboUserType.EditorHeight = 16;
            this.cboUserType.ExtendRightColumn = true;
            this.cboUserType.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboUserType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUserType.Images.Add(((System.Drawing.Image)(resources.GetObject("cboUserType.Images"))));
            this.cboUserType.ItemHeight = 15;
            this.cboUserType.Location = new System.Drawing.Point(113, 242);
            this.cboUserType.MatchEntryTimeout = ((long)(2000));
            this.cboUserType.MaxDropDownItems = ((short)(5));
            this.cboUserType.MaxLength = 32767;
            this.cboUserType.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboUserType.Name = "cboUserType";
            this.cboUserType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboUserType.Size = new System.Drawing.Size(168, 22);
            this.cboUserType.TabIndex = 7;
            this.cboUserType.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboUserType.PropBag = resources.GetString("cboUserType.PropBag");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 247);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 401;
            this.label1.Text = "User type *";
            // 
            // frmRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(632, 306);
            this.Controls.Add(this.cboUserType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboBrand);
            this.Controls.Add(this.lblBrand);
            this.Controls.Add(this.lblEmailErr);
            this.Controls.Add(this.lblFieldmarkmandatory);
            this.Controls.Add(this.txtReEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.txtPhoneNo);
            this.Controls.Add(this.txtCompany);
            this.Controls.Add(this.lblyouractivationkeysenttothismailid);
            this.Controls.Add(this.lblReTypeEmail);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.lblPhoneNo);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.lblmustbe1charlongwithnospac);
            this.Controls.Add(this.lblmust3charlongwithnospa);
            this.Controls.Add(this.txtLastname);
            this.Controls.Add(this.txtFirstname);
            this.Controls.Add(this.lblLastName);
            this.Controls.Add(this.lblFirstName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnRegister);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegistration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registration";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmRegistration_Load);
            this.Shown += new System.EventHandler(this.frmRegistration_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRegistration_FormClosed);
            this.LocationChanged += new System.EventHandler(this.frmRegistration_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUserType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private C1.Win.C1Input.C1Button btnRegister;
        private C1.Win.C1Input.C1Button btnCancel;
        private System.Windows.Forms.Label lblFirstName;
        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.Label lblmust3charlongwithnospa;
        private System.Windows.Forms.Label lblmustbe1charlongwithnospac;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblPhoneNo;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblReTypeEmail;
        private System.Windows.Forms.Label lblyouractivationkeysenttothismailid;
        private System.Windows.Forms.Label lblFieldmarkmandatory;
        private C1.Win.C1SuperTooltip.C1SuperTooltip supRegister;
        private C1.Win.C1Input.C1TextBox txtFirstname;
        private C1.Win.C1Input.C1TextBox txtLastname;
        private C1.Win.C1Input.C1TextBox txtCompany;
        private C1.Win.C1Input.C1TextBox txtPhoneNo;
        private C1.Win.C1Input.C1TextBox txtEmail;
        private C1.Win.C1Input.C1TextBox txtReEmail;
        private System.Windows.Forms.Label lblEmailErr;
        private C1.Win.C1List.C1Combo cboBrand;
        private System.Windows.Forms.Label lblBrand;
        private C1.Win.C1List.C1Combo cboUserType;
        private System.Windows.Forms.Label label1;
    }
}
