namespace QuaroDor
{
    /// <summary>
    /// Sizing enumerations.
    /// </summary>
    public static class Sizing_Enumeration
    {
        /// <summary>
        /// Fluid type ids of the liquids: 1 liquid, 5 water.
        /// </summary>
        public enum FluidCodes
        {
            PhLiquid = 1,
            NonPhLiquid = 5
        }
    }
}
