namespace SmartSelect
{
    public partial class frmAccessories
    {
        /// <summary>
        /// Value of the positioner model entry that stands for "Other": 100, as the other
        /// accessories' model lists compare it.
        /// </summary>
        private const int AccPleaseSelect = 100;

        /// <summary>
        /// Brand ids (Brands_Ref, the ProductBrand column: 2 Mallard).
        /// </summary>
        private enum eProductBrand
        {
            Mallard = 2
        }
    }
}
