namespace SmartSelect
{
    public partial class frmSizingSelection
    {
        /// <summary>
        /// Company ids PopValveModel takes for the brand combo values (Brands_Ref ids 1, 2, 3, 5,
        /// 6); G_iBrandID is compared with them too.
        /// </summary>
        private enum eVendorID
        {
            IMI_CCI = 1,
            IMI_Herose = 2,
            IMI_Clarton = 3,
            Samson = 5,
            IMI_CCI_Brazil = 6
        }

        /// <summary>
        /// Fluid type ids (FluidType_Ref: 1 liquid). No caller gives the number for the members
        /// valued 9001 and up; they are kept out of the id ranges the code uses, so they match no
        /// stored row.
        /// </summary>
        private enum eFluidType
        {
            Liquid = 1,
            CP = 9001,
            CP_FT = 9002
        }
    }
}
