namespace SmartSelect
{
    /// <summary>
    /// Trim options.
    /// </summary>
    public static class clsTrimOpt
    {
        /// <summary>
        /// TrimType ids. No caller gives the number for the members valued 9001 and up; they are
        /// kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum SpritBodyTrimType
        {
            PH = 9001,
            PH_SR = 9002
        }

        /// <summary>
        /// Packing ids, as the spring-range query (frmActuator.SpanSpringList.cs) numbers them.
        /// </summary>
        public enum clsMoreOptPacking
        {
            cPTFE = 116
        }
    }
}
