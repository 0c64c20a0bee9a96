namespace SmartSelect
{
    /// <summary>
    /// Enumerations of the actuator form.
    /// </summary>
    public static class clsEnum
    {
        /// <summary>
        /// Valve model ids. No caller gives the number for the members valued 9001 and up; they are
        /// kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum ValveModelId
        {
            Aerodisc = 9001
        }

        /// <summary>
        /// Actuator type ids (ActType_Ref): 1 spring diaphragm, 4 double-acting piston. No caller
        /// gives the number for the members valued 9001 and up; they are kept out of the id ranges
        /// the code uses, so they match no stored row.
        /// </summary>
        public enum ActuatorTypeValue
        {
            Spring = 1,
            Piston = 4,
            Internal = 9001
        }

        /// <summary>
        /// Attribute groups of the actuator form.
        /// </summary>
        public enum enumActuator
        {
            SpringClassification = 1
        }
    }
}
