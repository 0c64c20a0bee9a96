/*
 * Hosts a single checked list of twelve attribute names in a drop-down form; toggling any item
 * sets a shared static flag that other code can read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SmartSelect
{
    public class SelectCompAttributes : C1.Win.C1Input.DropDownForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Static, so each new form instance replaces the list that all code sees.
        /// </summary>
        public static CheckedListBox lstServiceAttributes;
        public static bool bIsAttributeChanged;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public SelectCompAttributes()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            #region Attribute

            lstServiceAttributes = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();

            lstServiceAttributes.BorderStyle = BorderStyle.FixedSingle;
            lstServiceAttributes.CheckOnClick = true;
            lstServiceAttributes.FormattingEnabled = true;
            lstServiceAttributes.HorizontalExtent = 3;
            lstServiceAttributes.HorizontalScrollbar = true;
            lstServiceAttributes.Items.AddRange(new object[]{"Required Cv", "Rated Cv", "Travel (%)",
                                                      "Pred. SPL, IEC (dBA)",  
                                                      "FL",  
                                                      "Velocity",  
                                                      "Flow Condition", 
                                                      "Flow Characteristic",
                                                      "Body Material",
                                                      "Trim",
                                                      "Actuator Type", "Total Net Price"});
            lstServiceAttributes.Location = new System.Drawing.Point(0, 0);
            lstServiceAttributes.MultiColumn = false;
            lstServiceAttributes.Name = "lstServiceAttributes";
            lstServiceAttributes.Size = new System.Drawing.Size(270, 195);
            lstServiceAttributes.BorderStyle = BorderStyle.None;
            lstServiceAttributes.TabIndex = 123;
            lstServiceAttributes.Visible = true;
            lstServiceAttributes.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular,GraphicsUnit.Point, ((byte)(0)));
            lstServiceAttributes.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(lstServiceAttributes_ItemCheck);
            #endregion

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(270, 200);
            this.BackColor = Color.White;
            this.Controls.Add(lstServiceAttributes);
            this.Name = "SelectCompAttributes";
            this.Text = "SelectCompAttributes";            
            this.ResumeLayout(false);
        }        

        public void lstServiceAttributes_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the new check state is applied; nothing in this class clears
            // the flag.
            bIsAttributeChanged = true;
        }

        public static void GroupRows(System.Windows.Forms.DataGridView p_GridView, int[] p_ColumnsIndex)
        {
           
        }
    }
}
