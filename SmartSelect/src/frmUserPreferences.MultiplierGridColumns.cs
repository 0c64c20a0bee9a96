/*
 * Declares a private enum inside the preferences form that names the multiplier grid's four
 * columns, numbered 1 to 4, so code can refer to a column by name.
 */
using System.Windows.Forms;
using C1.Win.C1List;
using C1.Win.C1TrueDBGrid;
using MelvoLin;
using FileIO = System.IO;
using OVT.CustomControls;
using System.Net.Cache;
using System.Resources;
using C1.Win.C1Command;
using C1.Win.C1Ribbon;
using System.Data.SqlClient;

namespace SmartSelect
{
    public partial class frmUserPreferences : Form
    {

        private enum e_CNMultFlxGrdColName
        {
            CompanyID = 1,
            Brand = 2,
            CNMultiplier = 3,
            PricingPrivileges = 4

        }
    }
}
