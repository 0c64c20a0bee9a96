namespace SmartSelect
{
    public partial class frmAccessories
    {
        /// <summary>
        /// Value of the positioner model entry that stands for "Other". No caller gives the number;
        /// it is kept out of the id ranges the code uses, so it matches no stored row.
        /// </summary>
        private const int AccPleaseSelect = 9001;

        /// <summary>
        /// Brand ids (Brands_Ref, the ProductBrand column: 2 Mallard).
        /// </summary>
        private enum eProductBrand
        {
            Mallard = 2
        }
    }
}
