namespace MelvoLin
{
    /// <summary>
    /// Shared enumerations.
    /// </summary>
    public static class SGlobalEnums
    {
        /// <summary>
        /// Product type ids; each name reads the tag table of that product. No caller gives the
        /// number for the members valued 9001 and up; they are kept out of the id ranges the code
        /// uses, so they match no stored row.
        /// </summary>
        public enum en_Product_Type
        {
            Control_Valve = 101,
            Non_Certified_Product_Part = 106,
            HeatSaver = 107,
            Ball_Valves = 108,
            Butterfly_Valves = 9001
        }

        /// <summary>
        /// Action_Required is the status position of the item information page (6); the others are
        /// status values (0 invalid, 1 valid).
        /// </summary>
        public enum en_Status_Enter
        {
            None = 0,
            Mandatory = 0,
            Optional = 1,
            Action_Required = 6
        }
    }
}
