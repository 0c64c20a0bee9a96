/*
 * Locates the password-protected Access database next to the executable and names the sizing
 * methods and tank shapes the fire sizing form works with.
 */
using FarPoint.Win.Spread;
using System.Data.OleDb;
using System.Web.UI;
using System.Windows.Forms;
using C1.Win.C1Chart;
using C1.Win.C1FlexGrid;
using C1.Win.C1SuperTooltip;
using C1.Win.C1TrueDBGrid;
using SPLPDFMerger;
namespace SmartSelect { 
	public partial class frmFireSizing : Form {
		public static string sPathofLDB = System.Windows.Forms.Application.StartupPath.ToString() + @"\L_DB.mdb";
		/// <summary>
		/// Declared after sPathofLDB so that static initialization, which runs in textual order,
		/// fills in the path before this string is built.
		/// </summary>
		public static string sConStringSidh = "Provider=Microsoft.Jet.OLEDB.4.0 ; " + "Data Source = " + sPathofLDB + " ; " + "JET OLEDB:Database Password = <DB_PASSWORD>;";
		private enum e_SizingMethos {
			Wetted,
			UnWetted
		}
		public enum e_TankShape {
			Spherical,
			Cylindrical
		}
	}
}
