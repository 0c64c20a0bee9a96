namespace QuaroDor
{
    /// <summary>
    /// Fluid lists.
    /// </summary>
    public static class enumFluidList
    {
        /// <summary>
        /// Fluid names; the name is compared with the fluid name text.
        /// </summary>
        public enum FluidName
        {
            Steam = 1
        }
    }
}
