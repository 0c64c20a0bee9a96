using System;
using System.Windows.Forms;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;
namespace SmartSelect
{
	/// <summary>
	/// This Form is dynamic in nature . According to Actuator selected, this form will load with the list of accessories related to actuator.
	/// This form also contain Pneumatic accessories and Solenoid valve Also. When user select any accessory then it should be added in list of accessories,
	/// which will be selected. It also a placeholder for Accessories , which will be selected to add with the valve. Positioner and Solenoid are mandatory accessories
	/// . Other accessories can be select as per user need without Solenoid, we canno't select accessories. If  Positioner is not selected during accessory selection
	/// fo actuator then. Loader is send back to valve accessory page
	/// </summary>
	public partial class frmAccessories: System.Windows.Forms.Form
	{
		#region "Enum "
		private enum e_Accessories
		{
			Positioner=1,LimitSwitch,AirSet, Solenoid ,LockupValve,VolumeBooster,VolumeTank,Tubing
		}
		public enum e_Other
		{
			Other=100 ,None=1 , Three_by_8_SST_Std=5 , One_by_4_FLEX_Std=8
		}
		public enum e_AttributeId
		{
			ActTypeID=63, BrandId=157
		}
		#endregion
	}
}
