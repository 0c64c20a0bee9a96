/*
 * Shows the item factory notes child form inside this main form. It creates the shared form held
 * by clsObjectClass on first use, reloads its notes, docks it to fill, and enables or disables its
 * line item and CV group boxes from the global line item lock. The left dock panel is re-docked
 * only on the first successful call, which IsItemFNLoaded tracks.
 */
using System;
using System.Windows.Forms;

using System.Windows;
using MelvoLin;


using SmartSelect.Classes;
using System.Data.SqlClient;

using w = System.Windows;

namespace SmartSelect
{
    public partial class frmSmartSelectMain : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region Show ItemFactoryNotes
        private void ShowItemFactoryNotes()
        {
            try
            {
                // The active form is recorded in global state before the form is shown.
                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)enums.enumActiveForm.frmItemFactoryNotes;
                // The form is created once and reused by every later call.
                if (clsObjectClass.objfrmItemFactoryNotes == null)
                {
                    clsObjectClass.frmItemFactoryNotes_Instance();
                }
                clsObjectClass.objfrmItemFactoryNotes.MdiParent = this;

                // Notes are reloaded on every call, before Show.
                clsObjectClass.objfrmItemFactoryNotes.LoadItemNotes();
                clsObjectClass.objfrmItemFactoryNotes.BringToFront();
                clsObjectClass.objfrmItemFactoryNotes.Dock = DockStyle.Fill;
                clsObjectClass.objfrmItemFactoryNotes.Show();
            

                clsObjectClass.objfrmItemFactoryNotes.BringToFront();
                clsObjectClass.objfrmItemFactoryNotes.Dock = DockStyle.Fill;
                // Setting Dock to None and then back to Left docks cmdProjectDock again from
                // scratch, but only until the first call succeeds.
                if (IsItemFNLoaded == false)
                {
                    cmdProjectDock.Dock = DockStyle.None;
                    cmdProjectDock.Dock = DockStyle.Left;
                }
                clsObjectClass.objfrmItemFactoryNotes.Dock = DockStyle.Fill;
                // When the line item is locked, both group boxes are disabled, and their controls
                // cannot be edited.
                if (!clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    clsObjectClass.objfrmItemFactoryNotes.groupBoxLineItem.Enabled = true;
                    clsObjectClass.objfrmItemFactoryNotes.groupBoxWithCV.Enabled = true;                             
                }
                else
                {
                    clsObjectClass.objfrmItemFactoryNotes.groupBoxLineItem.Enabled = false;
                    clsObjectClass.objfrmItemFactoryNotes.groupBoxWithCV.Enabled = false;
                }
                // This flag is set only after every step above succeeds, so an exception leaves it
                // false and the next call re-docks the panel.
                IsItemFNLoaded = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
