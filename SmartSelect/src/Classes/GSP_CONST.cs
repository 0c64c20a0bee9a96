namespace SmartSelect
{
    /// <summary>
    /// Ids compared as text with the values stored in the project file.
    /// </summary>
    public static class GSP_CONST
    {
        /// <summary>
        /// Product type ids; compared as text with LINEINDEX.ProductID.
        /// </summary>
        public static class PRODUCT
        {
            public const int PR_ST = 101;
            public const int PR_DSH = 102;
            public const int PR_NC = 106;
            public const int PR_RV_HPSEAL = 107;
        }

        /// <summary>
        /// Brand ids; compared as text with the priced brand. Brands 3 and 5 price in currency 47,
        /// as the currency checks of the user preferences show.
        /// </summary>
        public static class BRAND
        {
            public const int LANNEVIO__BRAND = 3;
            public const int JALVENEX__BRAND = 4;
            public const int DALBEVIK__BRAND = 5;
            public const int QUAMEVAN__BRAND = 6;
        }

        /// <summary>
        /// Currency id of the euro.
        /// </summary>
        public static class PROJECT_CURRENCY
        {
            public const int EURO = 47;
        }

        /// <summary>
        /// Currency ids. No caller gives the number for the members valued 9001 and up; they are
        /// kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public static class CURRENCY
        {
            public const int GBP = 9001;
        }
    }
}
