namespace SmartSelect.Classes
{
    /// <summary>
    /// Constants of the main form.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Menu action codes read by CheckLineItemSaved; the numbers are those of ContextMenuTag.
        /// </summary>
        public enum EnumMenu
        {
            mc_AddCVCalcSolution = 0,
            mc_Export = 1,
            mc_Import = 2,
            mc_SearchTag = 3,
            mc_SpecSheetView = 4,
            mc_ShowCurve = 5,
            mc_copyLineItem = 6,
            mc_CompareAltSolutions = 11,
            mc_LockLineItem = 12,
            mc_Swap = 13,
            mc_FactoryNoteToolStrip = 16,
            mc_NewProject = 17,
            mc_OpenProject = 18,
            mc_SaveAs = 19,
            mc_ViewChildBranch = 23,
            mc_PPSelect = 24,
            mc_UserPreference = 27,
            mc_close = 28,
            mc_copyAsAlternate = 29,
            mc_AddDSHalcSolution = 30,
            mc_AddNonConfigurator = 31,
            mc_ImportPrjInfo = 32,
            mc_AddHISOVCalcSolution = 33,
            mc_AddSteamCalcSolution = 34,
            mc_AddBallValveCalcSolution = 35,
            mc_marginAnalysis = 36
        }

        /// <summary>
        /// Valve model ids that SaveActThrust branches on, as frmSizingSelection and frmActuator
        /// branch on the same ids. No caller gives the number for the members valued 9001 and up;
        /// they are kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum Products
        {
            // Model 1: thrust from CallToCalThrust.
            PU1_PowerSelect = 1,
            // Model 2: torque from ActTorque_L.
            GRPP10_PowerSelect = 2,
            // Model 9: thrust from CalculateThrustForCGSV.
            PEN760_PowerSelect = 9,
            // Model 13: thrust from CalculateThrustFor300.
            TEMP1352_PowerSelect = 13,
            // Models 14, 16, 18 and 26: thrust from CalStemThrustForRTK.
            Temp10001500_PowerSelect = 14,
            Temp10002000_PowerSelect = 16,
            Temp13232000_PowerSelect = 18,
            Temp15002500_PowerSelect = 26,
            Temp1311_PowerSelect = 9001,
            Temp1321_PowerSelect = 9002,
            Temp1331_PowerSelect = 9003,
            Temp1342_PowerSelect = 9004
        }

        // Actuator types 5, 6 and 7, the ones that keep a 104/105 trim with flow direction 102
        // valid.
        public const int Actuator2010FourSpringActSize5 = 5;
        public const int Actuator2010FourSpringActSize6 = 6;
        public const int Actuator2010FourSpringActSize7 = 7;

        /// <summary>
        /// G_iClickedNodeType values: a line item under the project node is type 3, alternates
        /// included.
        /// </summary>
        public enum enumNodeType
        {
            ParentLineItem = 3,
            ChildLineItem = 3
        }

        /// <summary>
        /// G_iCurrentActiveForm value of the sizing form.
        /// </summary>
        public enum enumFormName
        {
            Std = 1
        }
    }
}
