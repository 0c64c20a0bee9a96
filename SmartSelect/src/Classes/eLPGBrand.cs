namespace SmartSelect
{
    /// <summary>
    /// Brand ids (Brands_Ref, the ProductBrand column), as ProductBrands: 1 Vellatra, 3 PRIVEVIO,
    /// 4 Mivazo, 5 Zenmelia, 6 QUAMEVAN.
    /// </summary>
    public enum eLPGBrand
    {
        Vellatra = 1,
        PRIVEVIO = 3,
        Mivazo = 4,
        Zenmelia = 5,
        QUAMEVAN = 6
    }
}
