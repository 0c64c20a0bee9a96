namespace MelvoLin
{
    /// <summary>
    /// Line item status positions and values used when factory notes change the price.
    /// </summary>
    public static class clsSLISTMAPFROMPRICING
    {
        // Status position of the pricing page.
        public const int PACKEDBONNETEXT = 9;
        // Status value: 2 other.
        public const int PRICINGCHANGED = 2;
    }
}
