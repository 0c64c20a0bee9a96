namespace SmartSelect
{
    /// <summary>
    /// Items of the calculation type combo (index 2 is kept out of the saturation cap, as in the
    /// other temperature checks).
    /// </summary>
    public enum Calculation
    {
        SSpecific = 2
    }
}
