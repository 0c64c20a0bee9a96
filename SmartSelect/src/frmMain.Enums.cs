namespace SmartSelect
{
    public partial class frmMain
    {
        /// <summary>
        /// Status digits a form writes into the line item status (0 invalid, 1 valid, 2 valid with
        /// warning), as SetLineItemStatusForForm stores them.
        /// </summary>
        public enum LineItemStatus
        {
            isError = 0,
            isComplete = 1,
            isDataChanged = 2
        }

        /// <summary>
        /// Form numbers SetDocTabStatus takes for the document tabs of a module (10 the
        /// desuperheater sizing node).
        /// </summary>
        public enum SModuleDocTabIndices
        {
            Sizing_Info = 10
        }
    }
}
