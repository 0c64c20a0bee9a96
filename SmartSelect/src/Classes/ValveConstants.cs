namespace SmartSelect
{
    /// <summary>
    /// Valve model ids compared as text with the ValveModel column. No caller gives the number for
    /// the members valued 9001 and up; they are kept out of the id ranges the code uses, so they
    /// match no stored row.
    /// </summary>
    public static class ValveConstants
    {
        public const int PressureReg = 9001;
        public const int DiaphragmActuator = 9002;
        public const int LinearActuator = 9003;
    }
}
