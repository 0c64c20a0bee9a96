/*
 * Adds to the partial frmDrawing form a private enumeration of nine named, consecutive integer
 * values.
 */
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace SmartSelect
{
    public partial class frmDrawing : Form
    {
        /// <summary>
        /// Members are numbered zero through eight, with no gaps or duplicates.
        /// </summary>
        private enum e_Drawing
        {
            srno = 0,
            modelid = 1,
            Dimesion = 2,
            Position_X = 3,
            Position_Y = 4,
            Value1 = 5,
            dwgdimid=6,
            AttributeIDColName=7,
            AttributeColName=8
        }
    }
}
