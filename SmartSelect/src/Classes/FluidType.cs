namespace SmartSelect
{
    /// <summary>
    /// Fluid type ids (FLUID_TYPE: 1 liquid, 2 gas, 3 steam, 4 two-phase, 5 water). No caller gives
    /// the number for the members valued 9001 and up; they are kept out of the id ranges the code
    /// uses, so they match no stored row.
    /// </summary>
    public enum FluidType
    {
        LIQUID = 1,
        GENRLQUID = 1,
        GAS = 2,
        STEAM = 3,
        TS_OC = 4,
        INJWATER = 5,
        FLASHING = 9001
    }
}
