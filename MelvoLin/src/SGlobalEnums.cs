namespace MelvoLin
{
    /// <summary>
    /// Shared enumerations.
    /// </summary>
    public static class SGlobalEnums
    {
        /// <summary>
        /// Product type ids as the item information page tests them (the same ids as its table
        /// choice): the two valve types on the main tag grid (101, 108), the desuperheater whose
        /// control valve also uses that grid (102), non-configured items (106) and HSPRV (107).
        /// </summary>
        public enum en_Product_Type
        {
            Butterfly_Valves = 101,
            Control_Valve = 102,
            Non_Certified_Product_Part = 106,
            HeatSaver = 107,
            Ball_Valves = 108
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
