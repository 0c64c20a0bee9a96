namespace MelvoLin
{
    public partial class clsCommon
    {
        /// <summary>
        /// Configuration status of a line item (StatusChars position 0 and ConfigStatus): 3
        /// incomplete.
        /// </summary>
        public enum ConfigurationStatus
        {
            InCompleteSelection = 3
        }

        /// <summary>
        /// Pricing status characters of a line item: 0 not priced, 3 incomplete.
        /// </summary>
        public enum PricingStatus
        {
            UnPriced = 0,
            InCompleteSelection = 3
        }

        /// <summary>
        /// Lists of codes.
        /// </summary>
        public static class clsCommonLists
        {
            /// <summary>
            /// Failure codes kept in FailureStatus.
            /// </summary>
            public enum Failed
            {
                LineItemDeleteFailed = 1
            }
        }
    }
}
