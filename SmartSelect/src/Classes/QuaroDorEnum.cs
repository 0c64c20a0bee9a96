namespace SmartSelect
{
    /// <summary>
    /// Names and limits used by the actuator size query.
    /// </summary>
    public static class QuaroDorEnum
    {
        /// <summary>
        /// Column names of the selection table.
        /// </summary>
        public static class VM
        {
            public const string STROKE = "Stroke";
        }

        /// <summary>
        /// Column names of the actuator table.
        /// </summary>
        public static class ACT
        {
            public const string ACTSIZE = "ActSize";
        }

        /// <summary>
        /// Stroke ids (Stroke_Ref): 138 the custom stroke (the CustomStroke column).
        /// </summary>
        public enum StrokeStandard
        {
            CUSTOM = 138
        }

        /// <summary>
        /// Thrust limits (lbf).
        /// </summary>
        public enum Thrust
        {
            LT_10000 = 10000,
            GT_56000 = 56000
        }

        /// <summary>
        /// Valve size condition ids, as the actuator query numbers them.
        /// </summary>
        public enum Condition
        {
            LTE_100 = 4,
            LT_150 = 5,
            GTE_40 = 6,
            LTE_40 = 7,
            EQ_25 = 8,
            EQ_65 = 9,
            EQ_80 = 10,
            EQ_40_50 = 11
        }
    }
}
