namespace MelvoLin
{
    /// <summary>
    /// Unit and list enumerations.
    /// </summary>
    public static class clsEnumUnitInfo
    {
        /// <summary>
        /// ActHODReq ids (as clsActuator.e_Hod: 1 no, 2 yes; 3 the value frmActuator.DloClassChange.cs's twin
        /// HOD test leaves out for model 1).
        /// </summary>
        public enum emHOD
        {
            Yes = 2,
            Actuator_IAmperage = 3
        }

        /// <summary>
        /// Actuator type ids. No caller gives the number for the members valued 9001 and up; they
        /// are kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum emActuatorTypeBitTree
        {
            Pneumatic_Opening_Range = 9001,
            Torque_Tube_Removable_Rack = 9002
        }
    }
}
