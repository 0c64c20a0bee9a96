namespace SmartSelect
{
    /// <summary>
    /// Constants of the sizing, accessories and safety relief forms.
    /// </summary>
    public static class clsConstants
    {
        /// <summary>
        /// Form numbers; also the status positions of these forms.
        /// </summary>
        public enum FormIndex
        {
            frmActuator = 2,
            frmAccessories = 4
        }

        /// <summary>
        /// Status values of a form in the line item status: 0 invalid, 1 valid, 2 other. The safety
        /// relief sizing form passes Valid as the position of its own status (1).
        /// </summary>
        public enum LineItemStatus
        {
            NotStarted = 0,
            Failed = 0,
            Completed = 1,
            Valid = 1,
            Incomplete = 2,
            Invalid = 2
        }

        /// <summary>
        /// Status of the safety relief sizing form: 0 invalid (danger), 1 valid, 2 warning.
        /// </summary>
        public enum FormStatus
        {
            Logo = 0,
            Success = 1,
            Warning = 2
        }

        /// <summary>
        /// SizingBasis ids of the safety relief sizing form: 3 the fire case (heat input), as the
        /// form compares the basis with 3 for its fire sizing.
        /// </summary>
        public enum SizingBasis
        {
            HeatInput = 3
        }

        /// <summary>
        /// Product type ids (101 control valve, 102 desuperheater, 106 non-configured item, 107
        /// safety relief valve, 108 ball valve).
        /// </summary>
        public enum enu_ProductType
        {
            GC_TCV = 101,
            GC_DSH = 102,
            GM_NC = 106,
            GC_High_Pressure_PRV = 107,
            GM_BALL_DIFFUSER_VALVE = 108
        }

        /// <summary>
        /// Brand ids (Brands_Ref): 2 Mallard, 3 RTK. No caller gives the number for the members
        /// valued 9001 and up; they are kept out of the id ranges the code uses, so they match no
        /// stored row.
        /// </summary>
        public enum enu_Product_Brand
        {
            Mallard = 2,
            GC_RTK = 3,
            GC_RCV = 9001,
            Bonney_Valves = 9002,
            GC_BRICMAN = 9003,
            GCR5SeriesDoubleCoilTypes = 9004
        }
    }
}
