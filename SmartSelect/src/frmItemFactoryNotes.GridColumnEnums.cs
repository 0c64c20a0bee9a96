using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
namespace SmartSelect
{
    public partial class frmItemFactoryNotes : System.Windows.Forms.Form
    {
        /// <summary>
        /// Column indexes of the factory notes grid; each value must match the position of its
        /// column, so adding, removing or reordering a grid column means renumbering every entry
        /// after it.
        /// </summary>
        private enum e_FactoryNotes
        {
            LineID = 0,
            FNoteID = 1,
            Category = 2,
            FNoteTitle = 3,
            FNoteDesc = 4,
            Remarks = 5,
            DeleteIt = 6,
            Is_From_Library = 7,
            Is_Default = 8,
            GroupId = 9,
            Is_Factory_Review = 10,
            /// <summary>
            /// The per-brand review flags occupy consecutive columns 11 through 15.
            /// </summary>
            Is_Factory_Review_For_Mallard = 11,
            Is_Factory_Review_For_PRIVEVIO = 12,
            Is_Factory_Review_For_Mivazo = 13,
            IS_FACTORY_REVIEW_FOR_GARVEREX = 14,
            Is_Factory_Review_For_QUAMEVAN = 15,
            /// <summary>
            /// Flag columns of older note tables, looked up by name only; their values stay apart
            /// from 11 to 15 so that each name still prints as itself.
            /// </summary>
            Is_Factory_Review_For_RTK = 16,
            Is_Factory_Review_For_Hydroseal = 17,
        }

        /// <summary>
        /// Column indexes of the note groups grid, kept in step with its column order.
        /// </summary>
        private enum e_Groups
        {
            IsSelected = 0,
            GroupID = 1,
            GroupDesc = 2,
        }
    }
}
