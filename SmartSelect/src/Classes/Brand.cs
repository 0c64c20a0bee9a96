namespace SmartSelect
{
    /// <summary>
    /// Brand ids (Brands_Ref, the ProductBrand column): 1 the "Leslie Controls" brand (its logo is
    /// logo 1), 2 "Mallard Control", 3 RTK, 4 Hydroseal, 6 the brand whose spec sheet reports
    /// incomplete trim forms (as the QUAMEVAN spec sheet does). No caller gives the number for the
    /// members valued 9001 and up; they are kept out of the id ranges the code uses, so they match
    /// no stored row.
    /// </summary>
    public enum Brand
    {
        LC = 1,
        leslie = 1,
        LM = 2,
        RTK = 3,
        Hydroseal = 4,
        proAxxim = 9001,
        proSonix = 9002,
        BettisTrim = 6
    }
}
