/*
 * Marks a form as having unsaved edits. The constructor walks the form's control tree once and
 * hooks the TextChanged event of every TextBox and C1Combo to one handler. When hooked text
 * changes, the handler turns the btnDSHCalculate button red with recalculate text and raises the
 * flag that callers read through IsDirty. Controls added after construction are not hooked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Input;
using MelvoLin;

namespace SmartSelect.Classes
{
    public class FormDirtyTracker
    {
        private Form _frm;
        private C1Button btn;
        private Boolean _isDirty;

        public Boolean IsDirty
        {
            get { return _isDirty; }
            set { _isDirty = value; }
        }

        public void SetAsDirty()
        {
            _isDirty = true;
        }

        /// <summary>
        /// Clears only the flag; the button keeps its red style and text.
        /// </summary>
        public void SetAsClean()
        {
            _isDirty = false;
        }

        public FormDirtyTracker(Form frm)
        {
            _frm = frm;

            AssignHandlersForControlCollection(frm.Controls);
        }

        /// <summary>
        /// Recurses into child collections, so controls inside panels, group boxes and tabs are
        /// hooked as well as the form's direct children.
        /// </summary>
        private void AssignHandlersForControlCollection(Control.ControlCollection ctrlCollection)
        {
            foreach (Control control in ctrlCollection)
            {
                if (control is TextBox)
                {
                    ((TextBox)control).TextChanged += new EventHandler(FormDirtyTracker_TextChanged);
                }
                if (control is C1.Win.C1List.C1Combo)
                {
                    ((C1.Win.C1List.C1Combo)control).TextChanged += new EventHandler(FormDirtyTracker_TextChanged);
                }

                if (control.HasChildren)
                {
                    AssignHandlersForControlCollection(control.Controls);
                }
            }
        }

        /// <summary>
        /// To Set Dirty Flag
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void FormDirtyTracker_TextChanged(object sender, EventArgs e)
        {
            // Nothing happens unless the de-superheater form's tracker exists. Edits to the listed
            // descriptive fields, or any edit while bisForNotDirtyInDSH is set, never mark the
            // form dirty.
            if (clsObjectClass.objfrmDeSuperHeater._dirtyTracker != null)
            {
                Control ctrl = (Control)sender;
                if (ctrl.Name != "txtDSHDescription" && ctrl.Name != "txtDSHTag" && ctrl.Name != "cboDSHApplication" && ctrl.Name != "txtDSHPipeInOD" && ctrl.Name != "txtDSHRatedCv" && !ctrl.Name.Contains("txtDSHRatedCv") && ctrl.Name != "txtLineid" && !clsObjectClass.objfrmSizingSelection.bisForNotDirtyInDSH)
                {
                    // Searches all descendants of the form; indexing [0] throws if no control has
                    // this name.
                    btn = (C1Button)_frm.Controls.Find("btnDSHCalculate", true)[0];
                    // A red button means the form was already marked, so later edits return at
                    // once without restyling.
                    if (btn.BackColor == System.Drawing.Color.Red)
                    {
                        return;
                    }
                    btn.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resReCalc, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    btn.VisualStyle = VisualStyle.System;
                    btn.UseVisualStyleBackColor = false;
                    btn.BackColor = System.Drawing.Color.Red;
                    btn.UseVisualStyleBackColor = false;
                    btn.BackColor = System.Drawing.Color.Red;
                    if (!_isDirty)
                    {
                        SetAsDirty();
                    }
                }
            }
        }
    }
}
