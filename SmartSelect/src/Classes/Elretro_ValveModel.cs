namespace SmartSelect
{
    /// <summary>
    /// Valve model ids (ValveModel_Ref) of the Elretro brand: 9 the model the spec sheets name
    /// "2-Way (Heavy Duty)" for brand 3.
    /// </summary>
    public enum Elretro_ValveModel
    {
        TwoWay = 9
    }
}
