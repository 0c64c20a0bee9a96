using System.Windows.Forms;
using System.Resources;
using System.Data.SqlClient;
using System.Drawing.Imaging;

using C1.Win.C1TrueDBGrid;

namespace SmartSelect
{
    /// <summary>
    /// Represents the price and sales form functionality.
    /// </summary>
    public partial class frmPricing : System.Windows.Forms.Form
    {

        #region Declaration

        /// <summary>
        /// Numeric codes for end connections, one per type. A stored or compared code must match
        /// these values exactly, so changing a number breaks matching against existing data.
        /// </summary>
        public enum EndConnectionType
        {
            Threaded = 101,
            Flanged = 102
        }
        private enum eCustomPricingGrid
        {
            Modelid = 0,
            ChargeID = 1,
            Adders = 2,
            Rank = 3,
            CNPrice = 4,
            NetPrice = 5,
            ViewNetPrice = 6,
            Delete = 7
        }
        /// <summary>
        /// Column positions in the standard price grid. The order must follow the grid's columns,
        /// so inserting a column means renumbering every later member.
        /// </summary>
        private enum ePricingGrid
        {
            modelid = 0,
            ChargeID = 1,
            Rank = 2,
            ChargeDescription = 3,
            ListPrice = 4,
            CNPrice = 5,
            Discount = 6,
            NetPrice = 7,
            IsConditional = 8,
            Condition = 9,
            ChargeParentID = 10,
            DiscountedPrice = 11,
            ViewNetPrice = 12
        }

        /// <summary>
        /// Field positions in the price table. These run in a different order from both grids, so a
        /// grid index cannot be reused as a table index.
        /// </summary>
        public enum ePricingTable
        {
            LineIndexId = 0,
            LineId = 1,
            Revision = 2,
            ValveModelId = 3,
            ChargeId = 4,
            ListPrice = 5,
            CNPrice = 6,
            Discount = 7,
            NetPrice = 8,
            CustomAdders = 9,
            Rank = 10,
            ViewNetPrice = 11,
            /// <summary>
            /// The HSPRV option marker of a row is its list price field: -1 (CF) or -2 (RNF) marks
            /// a charge whose CN price must be entered by hand.
            /// </summary>
            HSPRVOption = 5
        }
        #endregion
    }
}
