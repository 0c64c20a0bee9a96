namespace SmartSelect
{
    /// <summary>
    /// Fluid type ids (FLUID_TYPE: 1 liquid, 2 gas, 3 steam, 4 two-phase, 5 water). Slurry is the
    /// other fluid type sized as a liquid: water (5).
    /// </summary>
    public enum FluidClass
    {
        Liquid = 1,
        Gas = 2,
        Steam = 3,
        TwoPhase = 4,
        Slurry = 5
    }
}
