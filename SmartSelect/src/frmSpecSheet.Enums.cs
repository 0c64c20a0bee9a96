/*
 * Declares the enumerations nested in the frmSpecSheet partial form class, each tying named
 * options to fixed integer codes; e_LogoBrand is public, e_Language internal and the rest private.
 */
using C1.Win.C1Ribbon;
namespace SmartSelect
{
	public partial class frmSpecSheet : C1RibbonForm
	{
		/// <summary>
		/// Codes jump from 9 to 22, so they cannot be treated as a dense range or array index; None
		/// is 0, the default of an unset field.
		/// </summary>
		private enum e_ActType
		{
			None = 0,
			SpringDiaphragm = 1,
			DASR = 2,
			SASR = 3,
			DA = 4,
			Manual = 5,
			Electric = 6,
			Other = 7,
			Multi_Spring_Diaphragm = 8,
			Piston_Cylinders_DA = 9,
			OtherPneumatic = 22,
			OtherElectric = 23
		}
		/// <summary>
		/// Values are sparse between 1 and 84; casting an int that matches no member still compiles
		/// and yields an unnamed value.
		/// </summary>
		private enum e_AttrSequence
		{
			FluidName = 1,
			PipeIn = 13,
			PipeOut = 14,
			PressureClass = 18,
			BodyBonnetMatl = 22,
			EndConnection = 23,
			Packing = 28,
			CageType = 30,
			TrimChar = 31,
			RatedCv = 33,
			PlugMatl = 34,
			SeatRingMatl = 35,
			CageMatl = 36,
			StemMatl = 37,
			VolBooster = 38,
			VolTank = 39,
			AreaClassification = 50,
			ActType = 52,
			SpringNo = 57,
			MaxAllowPress = 58,
			MinReqPress = 59,
			LockupValve = 64,
			PosMfrModel = 68,
			PosInputSignal = 69,
			AirSetMfrModel = 75,
			AirSetRange = 76,
			SolMfrModel = 79,
			SolVoltage = 81,
			LimitSwitchMfrModel = 82,
			LimitSwitchContactRating = 83,
			LimitSwitchType = 84
		}
		/// <summary>
		/// Invalid is 0, so a default e_ConfigStatus reads as Invalid.
		/// </summary>
		private enum e_ConfigStatus
		{
			Invalid = 0,
			Valid = 1,
			Other = 2
		}
		/// <summary>
		/// Codes start at 101, as in e_EndConnection, e_TrimChar and e_TrimForm.
		/// </summary>
		private enum e_Control
		{
			CageControl = 101,
			PlugControl = 102
		}
		private enum e_EndConnection
		{
			RFFlange = 101,
			FlangedPN25 = 114
		}
		private enum e_FluidType
		{
			Liquid = 1,
			Gas = 2,
			Steam = 3,
			TwoPhase = 4,
			Water = 5
		}
		private enum e_GasPropertyType
		{
			MolecularWeight = 1,
			SpecificGravity = 2,
			Density = 3
		}
		/// <summary>
		/// Declaration order differs from value order: Spanish is 4 and Portugese is 6.
		/// </summary>
		internal enum e_Language
		{
			English = 1,
			Portugese = 6,
			Spanish = 4
		}
		private enum e_LineItem
		{
			Lineid = 0,
			ValveModel = 1,
			Selection = 2,
			ConfigStatus = 3,
			ConfigStatusImage = 4,
			PricingStatusImage = 5,
			Desc = 6,
			ParentLineid = 7,
			StatusChar = 8,
			LineIndexId = 9,
			ProductId = 10,
			LineItemCounter = 11
		}
		/// <summary>
		/// Other is 100, set apart from the numbered members 1 to 5.
		/// </summary>
		public enum e_LogoBrand
		{
			Vellatra = 1,
			Mallard = 2,
			PRIVEVIO = 3,
			Mivazo = 4,
			garverex = 5,
			Other = 100
		}
		/// <summary>
		/// e_RatedCv and e_TotalPer share identical names and values 0 to 4, so a cast between them
		/// keeps the same-named member.
		/// </summary>
		private enum e_RatedCv
		{
			Max = 0,
			Norm = 1,
			Min = 2,
			cond4 = 3,
			cond5 = 4
		}
		private enum e_Report
		{
			PriceSummarySheet = 1,
			PriceSheet = 2,
			SpecSheet = 3,
			AnalysisSheet = 4,
			Orifice = 5,
			FlowCurve = 6,
			Drawing = 7,
			FactoryNotes = 8
		}
		private enum e_TotalPer
		{
			Max = 0,
			Norm = 1,
			Min = 2,
			cond4 = 3,
			cond5 = 4
		}
		private enum e_TrimChar
		{
			Linear = 101,
			EQ = 102,
			MicroTaper = 103,
			ModifiedLinear = 104,
			C3 = 105,
			QO = 106,
			NoiseAbatement = 107,
			ModifiedPercent = 108,
			AntiCavitation = 109
		}
		private enum e_TrimForm
		{
			FullPort = 101,
			Reduced = 102,
			LesSonic = 103,
			LesCav = 104
		}
		private enum e_TrimType
		{
			UBP = 104,
			MT = 105,
			MP = 106,
			PB = 107,
			BL = 108,
			BH = 109,
			UBC = 110
		}
		/// <summary>
		/// Draft is 0, so a default e_Watermark is Draft.
		/// </summary>
		private enum e_Watermark
		{
			Draft = 0,
			Final = 1
		}
	}
}
