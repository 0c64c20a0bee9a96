namespace SmartSelect {
  
  ///<summary>
  ///Form frmProjectInfo.
  ///</summary>
  public partial class frmProjectInfo : System.Windows.Forms.Form {
    
    ///<summary>
    ///InitializeComponent.
    ///</summary>
    private void InitializeComponentPart6() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProjectInfo));
        // 
        // c1Combo4
        // 
        this.c1Combo4.EditorHeight = 16;
        this.c1Combo4.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo4.Images"))));
        this.c1Combo4.ItemHeight = 15;
        this.c1Combo4.Location = new System.Drawing.Point(137, 190);
        this.c1Combo4.MatchEntryTimeout = ((long)(2000));
        this.c1Combo4.MaxDropDownItems = ((short)(5));
        this.c1Combo4.MaxLength = 32767;
        this.c1Combo4.MouseCursor = System.Windows.Forms.Cursors.Default;
        this.c1Combo4.Name = "c1Combo4";
        this.c1Combo4.RowSubDividerColor = System.Drawing.Color.DarkGray;
        this.c1Combo4.Size = new System.Drawing.Size(186, 20);
        this.c1Combo4.TabIndex = 417;
        this.c1Combo4.Text = "Select location...";
        this.c1Combo4.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
        this.c1Combo4.PropBag = resources.GetString("c1Combo4.PropBag");
        // 
        // textBox17
        // 
        this.textBox17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.textBox17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBox17.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox17.ForeColor = System.Drawing.SystemColors.ControlText;
        this.textBox17.Location = new System.Drawing.Point(137, 192);
        this.textBox17.MaxLength = 50;
        this.textBox17.Name = "textBox17";
        this.textBox17.Size = new System.Drawing.Size(171, 18);
        this.textBox17.TabIndex = 416;
        // 
        // textBox18
        // 
        this.textBox18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.textBox18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBox18.Font = new System.Drawing.Font("Verdana", 8.25F);
        this.textBox18.ForeColor = System.Drawing.SystemColors.ControlText;
        this.textBox18.Location = new System.Drawing.Point(137, 80);
        this.textBox18.MaxLength = 50;
        this.textBox18.Name = "textBox18";
        this.textBox18.Size = new System.Drawing.Size(186, 21);
        this.textBox18.TabIndex = 23;
        // 
        // label23
        // 
        this.label23.AutoSize = true;
        this.label23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label23.ForeColor = System.Drawing.SystemColors.ControlText;
        this.label23.Location = new System.Drawing.Point(11, 84);
        this.label23.Name = "label23";
        this.label23.Size = new System.Drawing.Size(91, 13);
        this.label23.TabIndex = 123;
        this.label23.Text = "Phone Number";
        // 
        // c1PictureBox1
        // 
        this.c1PictureBox1.Image = global::SmartSelect.Properties.Resources.Msg_warning;
        this.c1PictureBox1.InitialImage = global::SmartSelect.Properties.Resources.Msg_warning;
        this.c1PictureBox1.Location = new System.Drawing.Point(328, 55);
        this.c1PictureBox1.Name = "c1PictureBox1";
        this.c1PictureBox1.Size = new System.Drawing.Size(17, 19);
        this.c1PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.c1PictureBox1.TabIndex = 5;
        this.c1PictureBox1.TabStop = false;
        this.c1PictureBox1.Visible = false;
        // 
        // textBox19
        // 
        this.textBox19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.textBox19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBox19.Font = new System.Drawing.Font("Verdana", 8.25F);
        this.textBox19.ForeColor = System.Drawing.SystemColors.ControlText;
        this.textBox19.Location = new System.Drawing.Point(137, 134);
        this.textBox19.MaxLength = 100;
        this.textBox19.Multiline = true;
        this.textBox19.Name = "textBox19";
        this.textBox19.Size = new System.Drawing.Size(186, 51);
        this.textBox19.TabIndex = 406;
        // 
        // label24
        // 
        this.label24.AutoSize = true;
        this.label24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label24.ForeColor = System.Drawing.SystemColors.ControlText;
        this.label24.Location = new System.Drawing.Point(11, 136);
        this.label24.Name = "label24";
        this.label24.Size = new System.Drawing.Size(53, 13);
        this.label24.TabIndex = 407;
        this.label24.Text = "Address";
        // 
        // textBox20
        // 
        this.textBox20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.textBox20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBox20.Font = new System.Drawing.Font("Verdana", 8.25F);
        this.textBox20.ForeColor = System.Drawing.SystemColors.ControlText;
        this.textBox20.Location = new System.Drawing.Point(137, 31);
        this.textBox20.MaxLength = 50;
        this.textBox20.Name = "textBox20";
        this.textBox20.Size = new System.Drawing.Size(186, 21);
        this.textBox20.TabIndex = 147;
        // 
        // label25
        // 
        this.label25.AutoSize = true;
        this.label25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label25.ForeColor = System.Drawing.SystemColors.ControlText;
        this.label25.Location = new System.Drawing.Point(11, 33);
        this.label25.Name = "label25";
        this.label25.Size = new System.Drawing.Size(88, 13);
        this.label25.TabIndex = 152;
        this.label25.Text = "Contact Name";
        // 
        // textBox21
        // 
        this.textBox21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.textBox21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBox21.Font = new System.Drawing.Font("Verdana", 8.25F);
        this.textBox21.ForeColor = System.Drawing.SystemColors.ControlText;
        this.textBox21.Location = new System.Drawing.Point(137, 7);
        this.textBox21.MaxLength = 100;
        this.textBox21.Name = "textBox21";
        this.textBox21.Size = new System.Drawing.Size(186, 21);
        this.textBox21.TabIndex = 6;
        // 
        // label26
        // 
        this.label26.AutoSize = true;
        this.label26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label26.ForeColor = System.Drawing.SystemColors.ControlText;
        this.label26.Location = new System.Drawing.Point(11, 10);
        this.label26.Name = "label26";
        this.label26.Size = new System.Drawing.Size(95, 13);
        this.label26.TabIndex = 2;
        this.label26.Text = "End User Name";
        // 
        // textBox22
        // 
        this.textBox22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.textBox22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBox22.Font = new System.Drawing.Font("Verdana", 8.25F);
        this.textBox22.ForeColor = System.Drawing.SystemColors.ControlText;
        this.textBox22.Location = new System.Drawing.Point(137, 55);
        this.textBox22.MaxLength = 50;
        this.textBox22.Name = "textBox22";
        this.textBox22.Size = new System.Drawing.Size(186, 21);
        this.textBox22.TabIndex = 24;
        // 
        // label27
        // 
        this.label27.AutoSize = true;
        this.label27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label27.ForeColor = System.Drawing.SystemColors.ControlText;
        this.label27.Location = new System.Drawing.Point(11, 59);
        this.label27.Name = "label27";
        this.label27.Size = new System.Drawing.Size(68, 13);
        this.label27.TabIndex = 125;
        this.label27.Text = "User Email";
        // 
        // label28
        // 
        this.label28.AutoSize = true;
        this.label28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label28.ForeColor = System.Drawing.SystemColors.ControlText;
        this.label28.Location = new System.Drawing.Point(11, 195);
        this.label28.Name = "label28";
        this.label28.Size = new System.Drawing.Size(54, 13);
        this.label28.TabIndex = 4;
        this.label28.Text = "Location";
        // 
        // c1DockingTabPage7
        // 
        this.c1DockingTabPage7.Controls.Add(this.c1PictureBox2);
        this.c1DockingTabPage7.Controls.Add(this.label29);
        this.c1DockingTabPage7.Controls.Add(this.c1PictureBox3);
        this.c1DockingTabPage7.Controls.Add(this.textBox23);
        this.c1DockingTabPage7.Controls.Add(this.label30);
        this.c1DockingTabPage7.Controls.Add(this.label31);
        this.c1DockingTabPage7.Controls.Add(this.label32);
        this.c1DockingTabPage7.Controls.Add(this.textBox29);
        this.c1DockingTabPage7.Controls.Add(this.textBox30);
        this.c1DockingTabPage7.Controls.Add(this.textBox31);
        this.c1DockingTabPage7.Controls.Add(this.textBox32);
        this.c1DockingTabPage7.Controls.Add(this.label33);
        this.c1DockingTabPage7.Controls.Add(this.label34);
        this.c1DockingTabPage7.Controls.Add(this.textBox33);
        this.c1DockingTabPage7.Controls.Add(this.c1Combo5);
        this.c1DockingTabPage7.Location = new System.Drawing.Point(1, 23);
        this.c1DockingTabPage7.Name = "c1DockingTabPage7";
        this.c1DockingTabPage7.Size = new System.Drawing.Size(350, 259);
        this.c1DockingTabPage7.TabIndex = 1;
        this.c1DockingTabPage7.Text = "Rep.";
        // 
        // c1Combo5
        // 
        this.c1Combo5.AddItemSeparator = ';';
        this.c1Combo5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.c1Combo5.Caption = LanguageResources.Resource.resDiscountChanged;
        this.c1Combo5.CaptionHeight = 17;
        this.c1Combo5.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
        this.c1Combo5.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        this.c1Combo5.ColumnCaptionHeight = 17;
        this.c1Combo5.ColumnFooterHeight = 17;
        this.c1Combo5.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
        this.c1Combo5.ContentHeight = 16;
        this.c1Combo5.DeadAreaBackColor = System.Drawing.Color.Empty;
        this.c1Combo5.EditorBackColor = System.Drawing.SystemColors.Window;
        this.c1Combo5.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.c1Combo5.EditorForeColor = System.Drawing.SystemColors.WindowText;
        this.c1Combo5.EditorHeight = 16;
        this.c1Combo5.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
        this.c1Combo5.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo5.Images"))));
        this.c1Combo5.ItemHeight = 15;
        this.c1Combo5.Location = new System.Drawing.Point(136, 161);
        this.c1Combo5.MatchEntryTimeout = ((long)(2000));
        this.c1Combo5.MaxDropDownItems = ((short)(5));
        this.c1Combo5.MaxLength = 32767;
        this.c1Combo5.MouseCursor = System.Windows.Forms.Cursors.Default;
        this.c1Combo5.Name = "c1Combo5";
        this.c1Combo5.RowSubDividerColor = System.Drawing.Color.DarkGray;
        this.c1Combo5.Size = new System.Drawing.Size(180, 20);
        this.c1Combo5.TabIndex = 22;
        this.c1Combo5.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
        this.c1Combo5.PropBag = resources.GetString("c1Combo5.PropBag");
        // 
        // textBox29
        // 
        this.textBox29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.textBox29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBox29.Font = new System.Drawing.Font("Verdana", 8.25F);
        this.textBox29.ForeColor = System.Drawing.SystemColors.ControlText;
        this.textBox29.Location = new System.Drawing.Point(137, 82);
        this.textBox29.MaxLength = 50;
        this.textBox29.Name = "textBox29";
        this.textBox29.Size = new System.Drawing.Size(179, 21);
        this.textBox29.TabIndex = 154;
        // 
        // c1PictureBox2
        // 
        this.c1PictureBox2.Image = global::SmartSelect.Properties.Resources.Msg_warning;
        this.c1PictureBox2.InitialImage = global::SmartSelect.Properties.Resources.Msg_warning;
        this.c1PictureBox2.Location = new System.Drawing.Point(322, 161);
        this.c1PictureBox2.Name = "c1PictureBox2";
        this.c1PictureBox2.Size = new System.Drawing.Size(19, 19);
        this.c1PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.c1PictureBox2.TabIndex = 405;
        this.c1PictureBox2.TabStop = false;
        this.c1PictureBox2.Visible = false;
        // 
        // label29
        // 
        this.label29.AutoSize = true;
        this.label29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label29.ForeColor = System.Drawing.SystemColors.ControlText;
        this.label29.Location = new System.Drawing.Point(8, 167);
        this.label29.Name = "label29";
        this.label29.Size = new System.Drawing.Size(54, 13);
        this.label29.TabIndex = 413;
        this.label29.Text = "Location";
        // 
        // c1PictureBox3
        // 
        this.c1PictureBox3.ErrorImage = global::SmartSelect.Properties.Resources.Msg_warning;
        this.c1PictureBox3.Image = global::SmartSelect.Properties.Resources.Msg_warning;
        this.c1PictureBox3.Location = new System.Drawing.Point(320, 161);
        this.c1PictureBox3.Name = "c1PictureBox3";
        this.c1PictureBox3.Size = new System.Drawing.Size(22, 19);
        this.c1PictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.c1PictureBox3.TabIndex = 130;
        this.c1PictureBox3.TabStop = false;
        this.c1PictureBox3.Visible = false;
        // 
        // textBox23
        // 
        this.textBox23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.textBox23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBox23.Font = new System.Drawing.Font("Verdana", 8.25F);
        this.textBox23.ForeColor = System.Drawing.SystemColors.ControlText;
        this.textBox23.Location = new System.Drawing.Point(137, 107);
        this.textBox23.MaxLength = 100;
        this.textBox23.Multiline = true;
        this.textBox23.Name = "textBox23";
        this.textBox23.Size = new System.Drawing.Size(179, 51);
        this.textBox23.TabIndex = 410;
        // 
        // label30
        // 
        this.label30.AutoSize = true;
        this.label30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label30.ForeColor = System.Drawing.SystemColors.ControlText;
        this.label30.Location = new System.Drawing.Point(8, 110);
        this.label30.Name = "label30";
        this.label30.Size = new System.Drawing.Size(53, 13);
        this.label30.TabIndex = 411;
        this.label30.Text = "Address";
        // 
        // label31
        // 
        this.label31.AutoSize = true;
        this.label31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label31.ForeColor = System.Drawing.SystemColors.ControlText;
        this.label31.Location = new System.Drawing.Point(8, 10);
        this.label31.Name = "label31";
        this.label31.Size = new System.Drawing.Size(70, 13);
        this.label31.TabIndex = 151;
        this.label31.Text = "Rep. Name";
        // 
        // label32
        // 
        this.label32.AutoSize = true;
        this.label32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label32.ForeColor = System.Drawing.SystemColors.ControlText;
        this.label32.Location = new System.Drawing.Point(9, 59);
        this.label32.Name = "label32";
        this.label32.Size = new System.Drawing.Size(38, 13);
        this.label32.TabIndex = 150;
        this.label32.Text = "Email";
        // 
        // textBox30
        // 
        this.textBox30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.textBox30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBox30.Font = new System.Drawing.Font("Verdana", 8.25F);
        this.textBox30.ForeColor = System.Drawing.SystemColors.ControlText;
        this.textBox30.Location = new System.Drawing.Point(137, 32);
        this.textBox30.MaxLength = 50;
        this.textBox30.Name = "textBox30";
        this.textBox30.Size = new System.Drawing.Size(179, 21);
        this.textBox30.TabIndex = 147;
        // 
        // textBox31
        // 
        this.textBox31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.textBox31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBox31.Font = new System.Drawing.Font("Verdana", 8.25F);
        this.textBox31.ForeColor = System.Drawing.SystemColors.ControlText;
        this.textBox31.Location = new System.Drawing.Point(137, 57);
        this.textBox31.MaxLength = 50;
        this.textBox31.Name = "textBox31";
        this.textBox31.Size = new System.Drawing.Size(179, 21);
        this.textBox31.TabIndex = 149;
        // 
        // textBox32
        // 
        this.textBox32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.textBox32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBox32.Font = new System.Drawing.Font("Verdana", 8.25F);
        this.textBox32.ForeColor = System.Drawing.SystemColors.Desktop;
        this.textBox32.Location = new System.Drawing.Point(137, 7);
        this.textBox32.MaxLength = 50;
        this.textBox32.Name = "textBox32";
        this.textBox32.Size = new System.Drawing.Size(179, 21);
        this.textBox32.TabIndex = 148;
        // 
        // label33
        // 
        this.label33.AutoSize = true;
        this.label33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label33.ForeColor = System.Drawing.SystemColors.ControlText;
        this.label33.Location = new System.Drawing.Point(8, 34);
        this.label33.Name = "label33";
        this.label33.Size = new System.Drawing.Size(88, 13);
        this.label33.TabIndex = 152;
        this.label33.Text = "Contact Name";
        // 
        // label34
        // 
        this.label34.AutoSize = true;
        this.label34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label34.ForeColor = System.Drawing.SystemColors.ControlText;
        this.label34.Location = new System.Drawing.Point(9, 83);
        this.label34.Name = "label34";
        this.label34.Size = new System.Drawing.Size(116, 13);
        this.label34.TabIndex = 153;
        this.label34.Text = "Phone/Fax Number";
        // 
        // textBox33
        // 
        this.textBox33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.textBox33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBox33.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox33.ForeColor = System.Drawing.SystemColors.ControlText;
        this.textBox33.Location = new System.Drawing.Point(137, 162);
        this.textBox33.MaxLength = 50;
        this.textBox33.Name = "textBox33";
        this.textBox33.Size = new System.Drawing.Size(164, 18);
        this.textBox33.TabIndex = 129;
        // 
        // c1DockingTabPage8
        // 
        this.c1DockingTabPage8.Controls.Add(this.textBox34);
        this.c1DockingTabPage8.Controls.Add(this.label35);
        this.c1DockingTabPage8.Controls.Add(this.c1Combo6);
        this.c1DockingTabPage8.Controls.Add(this.textBox35);
        this.c1DockingTabPage8.Controls.Add(this.label36);
        this.c1DockingTabPage8.Controls.Add(this.textBox37);
        this.c1DockingTabPage8.Controls.Add(this.label37);
        this.c1DockingTabPage8.Controls.Add(this.label38);
        this.c1DockingTabPage8.Controls.Add(this.textBox38);
        this.c1DockingTabPage8.Controls.Add(this.textBox39);
        this.c1DockingTabPage8.Controls.Add(this.textBox40);
        this.c1DockingTabPage8.Controls.Add(this.label39);
        this.c1DockingTabPage8.Controls.Add(this.label40);
        this.c1DockingTabPage8.Controls.Add(this.textBox41);
        this.c1DockingTabPage8.Controls.Add(this.label41);
        this.c1DockingTabPage8.Location = new System.Drawing.Point(1, 23);
        this.c1DockingTabPage8.Name = "c1DockingTabPage8";
        this.c1DockingTabPage8.Size = new System.Drawing.Size(350, 259);
        this.c1DockingTabPage8.TabIndex = 2;
        this.c1DockingTabPage8.Text = "Engg. Contractor";
        // 
        // textBox34
        // 
        this.textBox34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.textBox34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBox34.Font = new System.Drawing.Font("Verdana", 8.25F);
        this.textBox34.ForeColor = System.Drawing.SystemColors.ControlText;
        this.textBox34.Location = new System.Drawing.Point(138, 109);
        this.textBox34.MaxLength = 50;
        this.textBox34.Name = "textBox34";
        this.textBox34.Size = new System.Drawing.Size(181, 21);
        this.textBox34.TabIndex = 419;
        // 
        // label35
        // 
        this.label35.AutoSize = true;
        this.label35.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label35.ForeColor = System.Drawing.SystemColors.ControlText;
        this.label35.Location = new System.Drawing.Point(10, 110);
        this.label35.Name = "label35";
        this.label35.Size = new System.Drawing.Size(76, 13);
        this.label35.TabIndex = 418;
        this.label35.Text = "Fax Number";
        // 
        // c1Combo6
        // 
        this.c1Combo6.AddItemSeparator = ';';
        this.c1Combo6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.c1Combo6.Caption = LanguageResources.Resource.resDiscountChanged;
        this.c1Combo6.CaptionHeight = 17;
        this.c1Combo6.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
        this.c1Combo6.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        this.c1Combo6.ColumnCaptionHeight = 17;
        this.c1Combo6.ColumnFooterHeight = 17;
        this.c1Combo6.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
        this.c1Combo6.ContentHeight = 16;
        this.c1Combo6.DeadAreaBackColor = System.Drawing.Color.Empty;
        this.c1Combo6.EditorBackColor = System.Drawing.SystemColors.Window;
        this.c1Combo6.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.c1Combo6.EditorForeColor = System.Drawing.SystemColors.WindowText;
        this.c1Combo6.EditorHeight = 16;
        this.c1Combo6.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo6.Images"))));
        this.c1Combo6.ItemHeight = 15;
        this.c1Combo6.Location = new System.Drawing.Point(137, 191);
        this.c1Combo6.MatchEntryTimeout = ((long)(2000));
        this.c1Combo6.MaxDropDownItems = ((short)(5));
        this.c1Combo6.MaxLength = 32767;
        this.c1Combo6.MouseCursor = System.Windows.Forms.Cursors.Default;
        this.c1Combo6.Name = "c1Combo6";
        this.c1Combo6.RowSubDividerColor = System.Drawing.Color.DarkGray;
        this.c1Combo6.Size = new System.Drawing.Size(181, 20);
        this.c1Combo6.TabIndex = 417;
        this.c1Combo6.Text = "Select location...";
        this.c1Combo6.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
        this.c1Combo6.PropBag = resources.GetString("c1Combo6.PropBag");
        // 
        // textBox35
        // 
        this.textBox35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.textBox35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBox35.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox35.ForeColor = System.Drawing.SystemColors.ControlText;
        this.textBox35.Location = new System.Drawing.Point(138, 188);
        this.textBox35.MaxLength = 50;
        this.textBox35.Name = "textBox35";
        this.textBox35.Size = new System.Drawing.Size(164, 18);
        this.textBox35.TabIndex = 416;
        // 
        // label36
        // 
        this.label36.AutoSize = true;
        this.label36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label36.ForeColor = System.Drawing.SystemColors.ControlText;
        this.label36.Location = new System.Drawing.Point(15, 196);
        this.label36.Name = "label36";
        this.label36.Size = new System.Drawing.Size(54, 13);
        this.label36.TabIndex = 413;
        this.label36.Text = "Location";
        // 
        // textBox37
        // 
        this.textBox37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.textBox37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBox37.Font = new System.Drawing.Font("Verdana", 8.25F);
        this.textBox37.ForeColor = System.Drawing.SystemColors.ControlText;
        this.textBox37.Location = new System.Drawing.Point(137, 136);
        this.textBox37.MaxLength = 100;
        this.textBox37.Multiline = true;
        this.textBox37.Name = "textBox37";
        this.textBox37.Size = new System.Drawing.Size(181, 51);
        this.textBox37.TabIndex = 410;
        // 
        // label37
        // 
        this.label37.AutoSize = true;
        this.label37.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label37.ForeColor = System.Drawing.SystemColors.ControlText;
        this.label37.Location = new System.Drawing.Point(8, 139);
        this.label37.Name = "label37";
        this.label37.Size = new System.Drawing.Size(53, 13);
        this.label37.TabIndex = 411;
        this.label37.Text = "Address";
        // 
        // label38
        // 
        this.label38.AutoSize = true;
        this.label38.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label38.ForeColor = System.Drawing.SystemColors.ControlText;
        this.label38.Location = new System.Drawing.Point(9, 59);
        this.label38.Name = "label38";
        this.label38.Size = new System.Drawing.Size(38, 13);
        this.label38.TabIndex = 150;
        this.label38.Text = "Email";
        // 
        // textBox38
        // 
        this.textBox38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.textBox38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBox38.Font = new System.Drawing.Font("Verdana", 8.25F);
        this.textBox38.ForeColor = System.Drawing.SystemColors.ControlText;
        this.textBox38.Location = new System.Drawing.Point(137, 82);
        this.textBox38.MaxLength = 50;
        this.textBox38.Name = "textBox38";
        this.textBox38.Size = new System.Drawing.Size(181, 21);
        this.textBox38.TabIndex = 154;
        // 
        // textBox39
        // 
        this.textBox39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.textBox39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBox39.Font = new System.Drawing.Font("Verdana", 8.25F);
        this.textBox39.ForeColor = System.Drawing.SystemColors.ControlText;
        this.textBox39.Location = new System.Drawing.Point(137, 32);
        this.textBox39.MaxLength = 50;
        this.textBox39.Name = "textBox39";
        this.textBox39.Size = new System.Drawing.Size(181, 21);
        this.textBox39.TabIndex = 147;
        // 
        // textBox40
        // 
        this.textBox40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.textBox40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBox40.Font = new System.Drawing.Font("Verdana", 8.25F);
        this.textBox40.ForeColor = System.Drawing.SystemColors.ControlText;
        this.textBox40.Location = new System.Drawing.Point(137, 57);
        this.textBox40.MaxLength = 50;
        this.textBox40.Name = "textBox40";
        this.textBox40.Size = new System.Drawing.Size(181, 21);
        this.textBox40.TabIndex = 149;
        // 
        // label39
        // 
        this.label39.AutoSize = true;
        this.label39.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label39.ForeColor = System.Drawing.SystemColors.ControlText;
        this.label39.Location = new System.Drawing.Point(8, 34);
        this.label39.Name = "label39";
        this.label39.Size = new System.Drawing.Size(88, 13);
        this.label39.TabIndex = 152;
        this.label39.Text = "Contact Name";
        // 
        // label40
        // 
        this.label40.AutoSize = true;
        this.label40.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label40.ForeColor = System.Drawing.SystemColors.ControlText;
        this.label40.Location = new System.Drawing.Point(9, 83);
        this.label40.Name = "label40";
        this.label40.Size = new System.Drawing.Size(95, 13);
        this.label40.TabIndex = 153;
        this.label40.Text = "Phone  Number";
        // 
        // textBox41
        // 
        this.textBox41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.textBox41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBox41.Font = new System.Drawing.Font("Verdana", 8.25F);
        this.textBox41.ForeColor = System.Drawing.SystemColors.ControlText;
        this.textBox41.Location = new System.Drawing.Point(138, 8);
        this.textBox41.MaxLength = 100;
        this.textBox41.Name = "textBox41";
        this.textBox41.Size = new System.Drawing.Size(180, 21);
        this.textBox41.TabIndex = 7;
        // 
        // label41
        // 
        this.label41.AutoSize = true;
        this.label41.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label41.ForeColor = System.Drawing.SystemColors.ControlText;
        this.label41.Location = new System.Drawing.Point(9, 11);
        this.label41.Name = "label41";
        this.label41.Size = new System.Drawing.Size(102, 13);
        this.label41.TabIndex = 109;
        this.label41.Text = "Engr. Contractor";
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.c1TrueDBGrid1);
        this.groupBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.groupBox1.ForeColor = System.Drawing.SystemColors.Desktop;
        this.groupBox1.Location = new System.Drawing.Point(11, 219);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(733, 148);
        this.groupBox1.TabIndex = 6;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Alternate Solutions";
        // 
        // c1TrueDBGrid1
        // 
        this.c1TrueDBGrid1.AllowFilter = false;
        this.c1TrueDBGrid1.AllowUpdate = false;
        this.c1TrueDBGrid1.AllowUpdateOnBlur = false;
        this.c1TrueDBGrid1.CaptionHeight = 17;
        this.c1TrueDBGrid1.ExtendRightColumn = true;
        this.c1TrueDBGrid1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.c1TrueDBGrid1.GroupByCaption = "Drag a column header here to group by that column";
        this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
        this.c1TrueDBGrid1.Location = new System.Drawing.Point(10, 18);
        this.c1TrueDBGrid1.Name = "c1TrueDBGrid1";
        this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
        this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
        this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75D;
        this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
        this.c1TrueDBGrid1.RowHeight = 15;
        this.c1TrueDBGrid1.Size = new System.Drawing.Size(709, 118);
        this.c1TrueDBGrid1.TabIndex = 0;
        this.c1TrueDBGrid1.Text = "c1TrueDBGrid1";
        this.c1TrueDBGrid1.Visible = false;
        this.c1TrueDBGrid1.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Blue;
        this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
        // 
        // textBox1
        // 
        this.textBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBox1.Font = new System.Drawing.Font("Verdana", 8.25F);
        this.textBox1.Location = new System.Drawing.Point(669, 6);
        this.textBox1.Name = "textBox1";
        this.textBox1.Size = new System.Drawing.Size(75, 21);
        this.textBox1.TabIndex = 100;
        this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
        this.label1.Location = new System.Drawing.Point(519, 12);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(144, 13);
        this.label1.TabIndex = 8;
        this.label1.Text = "Total Project Cost(USD)";
        // 
        // groupBox4
        // 
        this.groupBox4.Controls.Add(this.c1TrueDBGrid2);
        this.groupBox4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.groupBox4.ForeColor = System.Drawing.SystemColors.Desktop;
        this.groupBox4.Location = new System.Drawing.Point(11, 24);
        this.groupBox4.Name = "groupBox4";
        this.groupBox4.Size = new System.Drawing.Size(733, 180);
        this.groupBox4.TabIndex = 5;
        this.groupBox4.TabStop = false;
        this.groupBox4.Text = "Items";
        // 
        // c1TrueDBGrid2
        // 
        this.c1TrueDBGrid2.AllowFilter = false;
        this.c1TrueDBGrid2.AllowUpdate = false;
        this.c1TrueDBGrid2.AllowUpdateOnBlur = false;
        this.c1TrueDBGrid2.CaptionHeight = 17;
        this.c1TrueDBGrid2.ExtendRightColumn = true;
        this.c1TrueDBGrid2.FetchRowStyles = true;
        this.c1TrueDBGrid2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.c1TrueDBGrid2.GroupByCaption = "Drag a column header here to group by that column";
        this.c1TrueDBGrid2.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid2.Images"))));
        this.c1TrueDBGrid2.Location = new System.Drawing.Point(12, 21);
        this.c1TrueDBGrid2.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightRow;
        this.c1TrueDBGrid2.Name = "c1TrueDBGrid2";
        this.c1TrueDBGrid2.PreviewInfo.Location = new System.Drawing.Point(0, 0);
        this.c1TrueDBGrid2.PreviewInfo.Size = new System.Drawing.Size(0, 0);
        this.c1TrueDBGrid2.PreviewInfo.ZoomFactor = 75D;
        this.c1TrueDBGrid2.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid2.PrintInfo.PageSettings")));
        this.c1TrueDBGrid2.RowHeight = 15;
        this.c1TrueDBGrid2.Size = new System.Drawing.Size(707, 145);
        this.c1TrueDBGrid2.TabIndex = 0;
        this.c1TrueDBGrid2.Text = "c1TrueDBGrid1";
        this.c1TrueDBGrid2.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Blue;
        this.c1TrueDBGrid2.PropBag = resources.GetString("c1TrueDBGrid2.PropBag");
        // 
        // btnDiscard
        // 
        this.btnDiscard.Font = new System.Drawing.Font("Verdana", 8.25F);
        this.btnDiscard.Location = new System.Drawing.Point(896, 685);
        this.btnDiscard.Name = "btnDiscard";
        this.btnDiscard.Size = new System.Drawing.Size(92, 24);
        this.btnDiscard.TabIndex = 118;
        this.btnDiscard.Text = "Cancel";
        this.btnDiscard.UseVisualStyleBackColor = false;
        this.btnDiscard.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
        this.btnDiscard.Click += new System.EventHandler(this.btnDiscard_Click);
        // 
        // btnSaveNow
        // 
        this.btnSaveNow.Font = new System.Drawing.Font("Verdana", 8.25F);
        this.btnSaveNow.Location = new System.Drawing.Point(798, 685);
        this.btnSaveNow.Name = "btnSaveNow";
        this.btnSaveNow.Size = new System.Drawing.Size(92, 24);
        this.btnSaveNow.TabIndex = 117;
        this.btnSaveNow.Text = "Save";
        this.btnSaveNow.UseVisualStyleBackColor = false;
        this.btnSaveNow.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
        this.btnSaveNow.Click += new System.EventHandler(this.btnSaveNow_Click);
        // 
        // frmProjectInfo
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
        this.ClientSize = new System.Drawing.Size(1028, 764);
        this.ControlBox = false;
        this.Controls.Add(this.btnDiscard);
        this.Controls.Add(this.btnSaveNow);
        this.Controls.Add(this.docTabProjectInfo);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.txtPlantDesc);
        this.Controls.Add(this.lblPlantDesc);
        this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ForeColor = System.Drawing.SystemColors.Desktop;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(800, 550);
        this.Name = "frmProjectInfo";
        this.ShowInTaskbar = false;
        this.Activated += new System.EventHandler(this.frmProjectInfo_Activated);
        this.Load += new System.EventHandler(this.frmProjectInfo_Load);
        ((System.ComponentModel.ISupportInitialize)(this.cmbRepName)).EndInit();
        this.grbItems.ResumeLayout(false);
        this.grbItems.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grdLineItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.docTabProjectInfo)).EndInit();
        this.docTabProjectInfo.ResumeLayout(false);
        this.docTabPageProjectInfo.ResumeLayout(false);
        this.docTabPageProjectInfo.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.docTabInformation)).EndInit();
        this.docTabInformation.ResumeLayout(false);
        this.tabCustomer.ResumeLayout(false);
        this.tabCustomer.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbxCustCountryDash)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxCustomerCountry)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxCustEmail)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCustCountry)).EndInit();
        this.tabEndUser.ResumeLayout(false);
        this.tabEndUser.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbxEndUserCountryDash)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxEndUserCountry)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxEndUserEmail)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboUserCountry)).EndInit();
        this.tabRep.ResumeLayout(false);
        this.tabRep.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbxRepCountryDash)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxRepCountry)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxRepEmail)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboRepRegion)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboRepCountry)).EndInit();
        this.tabEngCompany.ResumeLayout(false);
        this.tabEngCompany.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbxEngCompCountryDash)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxEngCountry)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxEngCmpy)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboEngrCountry)).EndInit();
        this.grbUser.ResumeLayout(false);
        this.grbUser.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbxUserLocEmpty)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxUserLocation)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxUserEmail)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbRepLoacation)).EndInit();
        this.grbCustomer.ResumeLayout(false);
        this.grbCustomer.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbxBidClosing)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxAwardDate)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxRFQNo)).EndInit();
        this.grbProject.ResumeLayout(false);
        this.grbProject.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbxMarketSeg)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxPlantSite)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxIndustryEmpty)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxPlantSiteEmpty)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboPlantSite)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbIndustry)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboMarketSeg)).EndInit();
        this.docTabPageLineItem.ResumeLayout(false);
        this.docTabPageLineItem.PerformLayout();
        this.grpAlterSol.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.grdChildLineItem)).EndInit();
        this.groupBox2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.grdLineItem2)).EndInit();
        this.docTabPageProjectDtls.ResumeLayout(false);
        this.docTabPageProjectDtls.PerformLayout();
        this.grbPricingDetail1.ResumeLayout(false);
        this.grbPricingDetail1.PerformLayout();
        this.groupBox5.ResumeLayout(false);
        this.groupBox5.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cboUserCurrency)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.flxExchangeRate)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.flxPricingGrid)).EndInit();
        this.grbCompetitorInfo.ResumeLayout(false);
        this.grbCompetitorInfo.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbxCompetitorLoc3nt8)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxCompetitorLoc2nt8)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxCompetitorLoc1nt8)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxCompetitorLoc3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxCompetitorLoc2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxCompetitorLoc1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCompetitorLocation2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCompetitorLocation1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCompetitorLocation3)).EndInit();
        this.groupBox3.ResumeLayout(false);
        this.groupBox3.PerformLayout();
        this.grpConveringLetter.ResumeLayout(false);
        this.grpConveringLetter.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.c1Combo21)).EndInit();
        this.grbOther.ResumeLayout(false);
        this.grbOther.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbxScheduleDate)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxCategory)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxtxtInqRev)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCategory)).EndInit();
        this.grpTerms.ResumeLayout(false);
        this.grpTerms.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboLogo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboPaymentTerms)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboPacking)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboFOB)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbovalidityDays)).EndInit();
        this.grbQuotationDetail.ResumeLayout(false);
        this.grbQuotationDetail.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbxQuoteDate)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxProbOfWin)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxRevisionDate)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxQuoteRev)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboProblWin)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboQuoteStatus)).EndInit();
        this.c1DockingTabPage2.ResumeLayout(false);
        this.c1DockingTabPage2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.c1Combo3)).EndInit();
        this.c1DockingTabPage6.ResumeLayout(false);
        this.c1DockingTabPage6.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.c1Combo4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.c1PictureBox1)).EndInit();
        this.c1DockingTabPage7.ResumeLayout(false);
        this.c1DockingTabPage7.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.c1PictureBox2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.c1PictureBox3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.c1Combo5)).EndInit();
        this.c1DockingTabPage8.ResumeLayout(false);
        this.c1DockingTabPage8.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.c1Combo6)).EndInit();
        this.groupBox1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
        this.groupBox4.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid2)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
  }
}
