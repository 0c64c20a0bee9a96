namespace SmartSelect
{
    /// <summary>
    /// Brand ids (Brands_Ref), matched with the logo each brand prints, as the noise sheet's twin
    /// (frmSpecSheet.FlowCurveFill.cs) numbers them: 1 Vellatra, 2 Mivazo, 3 PRIVEVIO, 5 Zenmelia, 6 QUAMEVAN.
    /// </summary>
    public enum ProductBrands
    {
        Vellatra = 1,
        Elretro = 3,
        Mivazo = 2,
        Zenmelia = 5,
        Seldatra = 6
    }
}
