namespace SmartSelect
{
    /// <summary>
    /// Brand ids (Brands_Ref), matched with the logo each brand prints: 1 Vellatra, 3 PRIVEVIO, 4
    /// Mivazo, 5 Zenmelia, 6 QUAMEVAN.
    /// </summary>
    public enum ProductBrands
    {
        Vellatra = 1,
        Elretro = 3,
        Mivazo = 4,
        Zenmelia = 5,
        Seldatra = 6
    }
}
