namespace MelvoLin
{
    /// <summary>
    /// Product ids as clsCommon.ChangeSizeFormate tests G_iProductType: CV control valve (101),
    /// BT desuperheater (102), TSO ball valve (108), which shares the control valve's tables.
    /// </summary>
    public enum PRODUCT_TYPE
    {
        CV = 101,
        BT = 102,
        TSO = 108
    }
}
