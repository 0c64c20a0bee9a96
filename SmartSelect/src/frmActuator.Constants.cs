/*
 * Holds the form's fixed values as members nested in the partial frmActuator class: attribute key
 * strings for actuator and valve fields, two tree-node label strings, shut-off class strings and
 * two enums numbered from zero. It holds only constants and enum types, so it keeps no state and
 * needs no call order.
 */
using System.Windows.Forms;

namespace SmartSelect
{
    public partial class frmActuator : Form
    {
        #region "Constants"
        /// <summary>
        /// Several member names end in ID while their values do not, and TrimControlID,
        /// FlowDirectionID and UOM hold text unlike their names (Control, FlowDirect, PressureUOM),
        /// so match on the value, not the member name.
        /// </summary>
        public class DLOAtriIDColName
        {
            public const string TrimSize = "TrimSize";
            public const string ActTypeID = "ActType";
            public const string ActFailPositionID = "ActFailPosition";
            public const string ActServiceID = "ActService";
            public const string ActSizeID = "ActSize";
            public const string ActModelID = "ActModel";
            public const string ActSpringNoID = "ActSpringNo";
            public const string ActHODReqID = "ActHODReq";
            public const string ValveSize = "ValveSize";
            public const string ActOnIncrInputSignal = "ActOnIncrInputSignal";
            public const string ActActionID = "ActAction";
            public const string TrimControlID = "Control";
            public const string ActSpringRangeID = "ActSpringRange";
            public const string ShutOff = "ShutOff";
            public const string FlowDirectionID = "FlowDirect";
            public const string ValveModel = "ValveModel";
            public const string Stroke = "Stroke";
            public const string ActOrient = "ActOrient";
            public const string UOM = "PressureUOM";
            public const string ActModelDesc = "ActModelDesc";
            public const string CustomOtherActSize = "CustomOtherActSize";
            public const string CustomOtherHOD = "CustomOtherHOD";
            public const string CustomOtherModel = "CustomOtherModel";
            public const string CustomOtherOrien = "CustomOtherOrien";
            public const string CustomOtherSpan = "CustomOtherSpan";
            public const string CustomOtherSpring = "CustomOtherSpring";
            public const string CustomOtherECU = "CustomOtherECU";
            public const string ActMake = "ActMake";
        }

        /// <summary>
        /// Inside frmActuator this nested TreeNode hides System.Windows.Forms.TreeNode, so code in
        /// the form that needs the control type must qualify it with its namespace.
        /// </summary>
        public class TreeNode
        {
            public const string Project = "TreeNode: Project";
            public const string Template_Library = "TreeNode: Template Library";
        }

        /// <summary>
        /// The values are compared as exact text. "Vellatra Zero" and "Vellatra ZERO (Metal Seat)"
        /// differ in case as well as suffix, so keep their spelling, spacing and case exactly.
        /// </summary>
        public class ShutOffClassVal
        {
            public const string IV = "IV";
            public const string V = "V";
            public const string VI = "VI";
            public const string III = "III";
            public const string Vellatra_Zero = "Vellatra Zero";
            public const string III_Metal_Seat = "III (Metal Seat)";
            public const string IV_Metal_Seat = "IV (Metal Seat)";
            public const string VI_Soft_Seat = "VI (Soft Seat)";
            public const string V_Metal_Seat = "V (Metal Seat)";
            public const string Vellatra_ZERO_Metal_Seat = "Vellatra ZERO (Metal Seat)";
        }
        #endregion

        #region "Enum"
        /// <summary>
        /// Members are numbered consecutively from Sequence = 0, so OrderCodePosition is 6;
        /// inserting or reordering a member changes every later number.
        /// </summary>
        public enum e_Attributes
        {
            Sequence = 0,
            AttributeId,
            AttributeColName,
            AttributeIDColName,
            AttributeDesc,
            AttributeTableName,
            OrderCodePosition
        }

        public enum e_SaveColName
        {
            /// <summary>
            /// Implicit numbering gives AttributeValueid 1, IsCustom 2 and CustomValue 3.
            /// </summary>
            AttributeColName = 0,
            AttributeValueid,
            IsCustom,
            CustomValue
        }
        #endregion
    }
}
