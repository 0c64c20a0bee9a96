using System;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;

namespace SmartSelect.Classes
{
    /// <summary>
    /// Lays out the columns of a bound true DB grid from three comma-separated lists that are
    /// matched to the grid columns by position.
    /// </summary>
    public class clsTDB
    {
        /// <summary>
        /// Sets the caption, width and data width of each grid column. sCaptions holds the column
        /// captions; sWidths holds relative widths, so the columns share the grid's visible width
        /// in those proportions, and a width of 0 hides the column; sDataWidths holds the maximum
        /// number of characters each column accepts. Entries beyond the grid's column count are
        /// ignored, and columns beyond a list's length keep their current value. A column the
        /// caller has already hidden stays hidden.
        /// </summary>
        public void setXArrayTdb(C1TrueDBGrid grdTDB, string sCaptions, string sWidths, string sDataWidths)
        {
            if (grdTDB == null || grdTDB.Columns.Count == 0)
            {
                return;
            }
            string[] arrCaptions = SplitList(sCaptions);
            string[] arrWidths = SplitList(sWidths);
            string[] arrDataWidths = SplitList(sDataWidths);
            int iColumns = grdTDB.Columns.Count;
            int i;

            for (i = 0; i < iColumns && i < arrCaptions.Length; i++)
            {
                grdTDB.Columns[i].Caption = arrCaptions[i].Trim();
            }

            for (i = 0; i < iColumns && i < arrDataWidths.Length; i++)
            {
                int iDataWidth;
                if (int.TryParse(arrDataWidths[i].Trim(), out iDataWidth) && iDataWidth > 0)
                {
                    grdTDB.Columns[i].DataWidth = iDataWidth;
                }
            }

            // Widths of 0 hide their column; the rest share the visible width of the grid.
            double dTotal = 0;
            double[] dWidths = new double[Math.Min(iColumns, arrWidths.Length)];
            for (i = 0; i < dWidths.Length; i++)
            {
                double dWidth;
                if (!double.TryParse(arrWidths[i].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out dWidth) || dWidth < 0)
                {
                    dWidth = -1;
                }
                dWidths[i] = dWidth;
                if (dWidth == 0)
                {
                    grdTDB.Splits[0].DisplayColumns[i].Visible = false;
                }
                else if (dWidth > 0 && grdTDB.Splits[0].DisplayColumns[i].Visible)
                {
                    dTotal += dWidth;
                }
            }
            if (dTotal <= 0)
            {
                return;
            }

            int iAvailable = grdTDB.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 2;
            if (grdTDB.RecordSelectors)
            {
                iAvailable -= grdTDB.RowHeadersWidth;
            }
            for (i = 0; i < dWidths.Length; i++)
            {
                if (dWidths[i] > 0 && grdTDB.Splits[0].DisplayColumns[i].Visible)
                {
                    grdTDB.Splits[0].DisplayColumns[i].Width = Math.Max(1, (int)(iAvailable * dWidths[i] / dTotal));
                }
            }
        }

        private static string[] SplitList(string sList)
        {
            return string.IsNullOrEmpty(sList) ? new string[0] : sList.Split(',');
        }
    }
}
