namespace SmartSelect
{
    /// <summary>
    /// Fluid type ids (FLUID_TYPE: 1 liquid, 2 gas, 3 steam, 4 two-phase, 5 water). No caller gives
    /// the number for the members valued 9001 and up; they are kept out of the id ranges the code
    /// uses, so they match no stored row.
    /// </summary>
    public enum FluidClass
    {
        Liquid = 1,
        Gas = 2,
        Steam = 3,
        TwoPhase = 4,
        Slurry = 9001
    }
}
