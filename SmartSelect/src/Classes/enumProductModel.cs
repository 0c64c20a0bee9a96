namespace SmartSelect
{
    /// <summary>
    /// Brand ids compared with ProductBrand, matched with the logo each prints: 1 Vellatra, 3 RTK,
    /// 2 and 4 Mivazo, 5 Zenmelia, 6 QUAMEVAN.
    /// </summary>
    public enum enumProductModel
    {
        GMKP = 1,
        NEWRTK = 3,
        NMIVAZO = 2,
        NEWMIVAZO = 4,
        NPIBIVALVULE = 5,
        NEWCIRCOR = 6
    }
}
