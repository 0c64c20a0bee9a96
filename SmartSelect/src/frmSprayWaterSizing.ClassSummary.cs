using System.Windows.Forms;
using System.Net.Mail;

using Microsoft.Reporting.WinForms;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using JRO;

namespace SmartSelect 
{
	/// <summary>
	/// Summary description for frmSprayWaterSizing.
	/// </summary>
	public partial class frmSprayWaterSizing : System.Windows.Forms.Form 
	{
		
	}
}
