namespace SmartSelect
{
    /// <summary>
    /// Enumerations of the actuator form.
    /// </summary>
    public static class clsEnum
    {
        /// <summary>
        /// Valve model ids: 1 the Aerodisc (LoadData's "N/A" air pressure rule).
        /// </summary>
        public enum ValveModelId
        {
            Aerodisc = 1
        }

        /// <summary>
        /// Actuator type ids (ActType_Ref): 1 spring diaphragm, 4 double-acting piston, 9 internal
        /// (LoadData's "N/A" bench set rule for model 13).
        /// </summary>
        public enum ActuatorTypeValue
        {
            Spring = 1,
            Piston = 4,
            Internal = 9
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
