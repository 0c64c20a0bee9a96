/*
 * Handles the preferences form's check box changes, its Save click and its theme choice. Each
 * check box handler here only calls GetButtonStatus, and the Save click only calls SaveProfile.
 * SetStyleGlobals writes the chosen theme into the shared objclsGlobalVariables instance, so forms
 * that later read cvs, inpvs, vs, gridvs and cbovs pick it up.
 */
using System;
using System.Windows.Forms;

namespace SmartSelect
{
    public partial class frmUserPreferences : Form
    {
        /// <summary>
        /// All six CheckedChanged handlers share this one-line body, so toggling any preference
        /// check box sends the form through the same GetButtonStatus call.
        /// </summary>
        private void chkDeleteConfirmation_CheckedChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void chkAllowSingularDropDownEntries_CheckedChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void chkAllowFirstOfMultipleSelection_CheckedChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }


        private void chkActualVelocityNo_CheckedChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void chkActualCavitationNo_CheckedChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }


        private void chkAdvisories_CheckedChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        /// <summary>
        /// The click handler adds no checks of its own and leaves all saving to SaveProfile.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveProfile();
        }

        /// <summary>
        /// Compares sStyle with each localized theme name and sets all five C1 visual-style globals
        /// to the matching Office2007 theme. String == is exact and case-sensitive, so a name
        /// matching none of Silver, Black or Blue leaves every global unchanged.
        /// </summary>
        private void SetStyleGlobals(string sStyle)
        {
            // Each branch rebuilds the expected name by formatting the resource text with
            // myCultureInfo and sCultureSymbol as its argument, so sStyle must have been built the
            // same way to match.
            if (sStyle == String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resSilver, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol))
            {
                // Command, input, ribbon, grid and list controls each use their own VisualStyle
                // enum, so one theme choice is written five times.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.cvs = C1.Win.C1Command.VisualStyle.Office2007Silver;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.inpvs = C1.Win.C1Input.VisualStyle.Office2007Silver;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.vs = C1.Win.C1Ribbon.VisualStyle.Office2007Silver;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.gridvs = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Silver;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.cbovs = C1.Win.C1List.VisualStyle.Office2007Silver;
            }
            else if (sStyle == String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resBlack, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol))
            {
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.cvs = C1.Win.C1Command.VisualStyle.Office2007Black;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.inpvs = C1.Win.C1Input.VisualStyle.Office2007Black;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.vs = C1.Win.C1Ribbon.VisualStyle.Office2007Black;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.gridvs = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Black;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.cbovs = C1.Win.C1List.VisualStyle.Office2007Black;
            }
            else if (sStyle == String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resBlue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol))
            {
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.cvs = C1.Win.C1Command.VisualStyle.Office2007Blue;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.inpvs = C1.Win.C1Input.VisualStyle.Office2007Blue;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.vs = C1.Win.C1Ribbon.VisualStyle.Office2007Blue;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.gridvs = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Blue;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.cbovs = C1.Win.C1List.VisualStyle.Office2007Blue;
            }
        }
    }
}
