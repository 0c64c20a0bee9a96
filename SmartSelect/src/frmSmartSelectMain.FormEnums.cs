namespace SmartSelect
{
    public partial class frmSmartSelectMain
    {
        /// <summary>
        /// Form numbers: the active form id (G_iCurrentActiveForm) and the status digit of the form
        /// in the line item status (4 accessories).
        /// </summary>
        public enum EnumFormName
        {
            Accessories = 4
        }

        /// <summary>
        /// Form numbers of G_iCurrentActiveForm for the forms this window opens: 1 the sizing form
        /// (the HSRV sizing form takes its place for product 107), 5 item information.
        /// </summary>
        public enum ActiveForm
        {
            frmSizeSelectHSRV = 1,
            frmItemInfo = 5
        }
    }
}
