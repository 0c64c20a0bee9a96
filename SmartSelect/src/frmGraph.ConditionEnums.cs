/*
 * Adds two private nested enums to the partial frmGraph form, each listing the same five members
 * in the same order.
 */
using C1.Win.C1Chart;
using C1.Win.C1Command;
using System.Windows.Forms;

namespace SmartSelect
{
    public partial class frmGraph : C1.Win.C1Ribbon.C1RibbonForm
    {
        private enum e_RatedCv
        {
            Max,
            Norm,
            Min,
            cond4,
            cond5
        }

        /// <summary>
        /// The members mirror e_RatedCv, so the implicit underlying values 0 to 4 line up between
        /// the two enums.
        /// </summary>
        private enum e_TotalPer
        {
            Max,
            Norm,
            Min,
            cond4,
            cond5
        }
    }
}
