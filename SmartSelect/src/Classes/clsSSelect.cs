namespace SSelect
{
    /// <summary>
    /// Product picks of the spec sheet and item tables; each value is a product type id
    /// (ProductType_Ref, as in enumProductType).
    /// </summary>
    public class clsSSelect
    {
        /// <summary>
        /// 101 and 108 read the ITEM_* tables, 102 the DSH* tables, 106 the NC* tables and 107 the
        /// HSRV* tables.
        /// </summary>
        public enum sSelectProducts
        {
            eControl_SSV = 101,
            eShutoff_DSH = 102,
            eNeck_Cooling_Controllers = 106,
            eHeater_Steam_Desuperheater = 107,
            eControl_HDT = 108
        }
    }
}
