/*
 * Nested constants and enumerations for the main form: two text labels for parent tree nodes,
 * three numbered sets of context-menu choices and one ordered set of factory-note fields. They
 * hold no state and are fixed values for comparison.
 */
#region Using Directives

using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.OleDb;
using System.Drawing.Imaging;

#endregion


namespace SmartSelect
{
    public partial class frmSmartSelectMain : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region Parent TreeNode Description

        /// <summary>
        /// These are const, so their text is copied into callers when compiled, and changing one
        /// needs those callers rebuilt.
        /// </summary>
        public class ParentTreeNode
        {
            public const string Project = "TreeNode: Project";
            public const string Template_Library = "TreeNode: Template Library";
        }

        /// <summary>
        /// Values run from Save at 0 to Unlock at 8 in declaration order.
        /// </summary>
        public enum e_CntxLineItem
        {
            Save,
            Copy,
            CoptToLibray,
            Delete,
            ItemInfo,
            AddAltSoultion,
            CompareSolution,
            Lock,
            Unlock,
        }

        /// <summary>
        /// An unnumbered member takes the previous value plus one, so Import is 8 after Export at
        /// 7. The set is 0, 2, 4, 6, 7, 8, 10 and 11, with no duplicates.
        /// </summary>
        private enum e_CntxProject
        {
            AddNewCV,
            Export = 7,
            Import,
            SearchTag = 10,
            Unlock = 11,
            AddNewDSH = 2,
            AddNewNC = 4,
            AddNewSRV = 6
        }


        /// <summary>
        /// Names shared with e_CntxLineItem have different numbers here, e.g. Save is 5 here but 0
        /// there, so convert between the two by name, not by casting.
        /// </summary>
        public enum e_ContextMenu
        {
            AddNewCV,
            Export,
            Import,
            SearchTag,
            Unlock,
            Save,
            Copy,
            CoptToLibray,
            Delete,
            ItemInfo,
            AddAltSoultion,
            CompareSolution,
            Lock,
            SetActive,
            DeleteAllChild,
            SpecSheet,
            FactoryNotes,
            NewProject,
            OpenProject,
            SaveProject,
            CopyToLibrary,
            CopyTemplate,
            CopyToProjectTemplate,
            AddChild,
            SaveConfirmationFunction,
            DisplaySaveConfirmationFunction,
            ValidatingProjectInfoFunction,
            UserDefaults,
            ExitApplication,
            CopyForAlternateSolution,
            AddNewDSH,
            AddNewNC,
            ImportPrjInfo,
            AddNewHSRV,
            AddNewBallValve,
            AddNewSCV,
            MarginAnalysis,
            EngineeringDetails,
            CustomFlowCurve
        }

        #endregion

        #region constant variables

        /// <summary>
        /// Values count from LineID at 0 to Is_Factory_Review_For_RTK at 12, and inserting a member
        /// shifts every later value.
        /// </summary>
        private enum e_FactoryNotes
        {
            LineID,
            FNoteID,
            Category,
            FNoteTitle,
            FNoteDesc,
            Remarks,
            DeleteIt,
            Is_From_Library,
            Is_Default,
            GroupId,
            Is_Factory_Review,
            Is_Factory_Review_For_Mallard,
            Is_Factory_Review_For_RTK,
        }
        #endregion
    }
}
