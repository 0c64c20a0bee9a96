namespace SmartSelect
{
    /// <summary>
    /// Fluid type ids (FLUID_TYPE: 2 gas, 3 steam, 4 two-phase, shown as a total flow, 5 water). No
    /// caller gives the number for the members valued 9001 and up; they are kept out of the id
    /// ranges the code uses, so they match no stored row.
    /// </summary>
    public enum FluidCategoryType
    {
        Gas = 2,
        Steam = 3,
        Water = 5,
        SubCooledWater = 9001,
        SaturSteam = 4
    }
}
