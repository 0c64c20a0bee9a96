namespace MelvoLin
{
    /// <summary>
    /// Valve constants.
    /// </summary>
    public static class clsValve
    {
        /// <summary>
        /// Valve model ids. No caller gives the number for the members valued 9001 and up; they are
        /// kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum cValveModel
        {
            BallForceDrive = 9001
        }

        /// <summary>
        /// Actuator type ids: the pressure controller order code is needed for ActType 23.
        /// </summary>
        public enum cActType
        {
            SpringReturnPistonActuator = 23
        }
    }
}
