/*
 * Defines, inside the actuator form, fixed text keys for actuator attributes and a four-member
 * enum numbered 0 to 3. Both are nested types of the form, so code outside it reaches them through
 * the form's name.
 */
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SmartSelect.Properties;
using QuaroDor;
using DataTable = System.Data.DataTable;

namespace SmartSelect
{
    public partial class frmGarverexActuator : Form
    {
        #region Enums

        /// <summary>
        /// Each member is a const string, so its text is copied into every caller when that caller
        /// is compiled. Many identifiers differ from their values: ActTypeID holds "ActType" and
        /// Manufacturer holds "ActManufacturer". Use the value, not the identifier, when matching
        /// stored text.
        /// </summary>
        public class AttributeColumnName
        {
            public const string ActTypeID = "ActType";

            public const string ActFailPositionID = "ActFailPosition";
            public const string ActModelSize = "ActModelSize";
            public const string ActSpringNoID = "SpringNo";
            public const string ValveSize = "ValveSize";
            public const string ActOnIncrInputSignal = "ActOnIncrInputSignal";
            public const string ActActionID = "ActAction";
            public const string TrimControlID = "Control";
            public const string ActSpringRangeID = "SpringRange";
            public const string ValveModel = "ValveModel";
            public const string PressureUOM = "PressureUOM";
            public const string ActMechanism = "ActMechanism";
            public const string Manufacturer = "ActManufacturer";
            public const string ShutOff = "ShutOff";
            public const string HydraulicPressure = "HydraulicPressure";
            public const string ElectricPower = "ElectricPower";
            public const string CustomActElectricPower = "CustomElectricPower";
            public const string HydraulicFlowRate = "HydraulicFlowRate";
            public const string ActMake = "ActMake";
            public const string ActManualOveride = "ManualOverRide";
            public const string ActNotes = "ActNotes";
            public const string ActValveStemAntiBlowOut = "ValveStemAntiBlowOut";
            public const string ActEmergencySeatSealInjection = "EmergencySeatSealInjection";
            public const string ActEmergencyStemSealInjection = "EmergencyStemSealInjection";
            public const string ActAntiStatic = "AntiStatic";
            public const string ActExtendedStem = "ExtendedStem";
            public const string ActLengthOfExtendedStem = "LengthOfExtendedStem";
            public const string ActLengthOfPups = "LengthOfPups";
            public const string UOM = "UOM";
            /// <summary>
            /// The Act prefix here is in the value, while CustomActElectricPower keeps it only in
            /// the identifier. Match custom keys by their exact text.
            /// </summary>
            public const string CustomManufacturer = "CustomActManufacturer";
            public const string Torque = "Torque";
        }

        /// <summary>
        /// The explicit values 0 to 3 are consecutive, so a member cast to int gives a zero-based
        /// position. Reordering or renumbering members changes every such cast.
        /// </summary>
        public enum e_SaveColName
        {
            AttributeColName = 0,
            AttributeValueid = 1,
            IsCustom = 2,
            CustomValue = 3
        }

        #endregion
    }
}
