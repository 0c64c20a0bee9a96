namespace SmartSelect
{
    /// <summary>
    /// Actuator type ids (ActType_Ref) 2 and 3, as the twin spec sheet checks of types 2, 3 and 4
    /// give them.
    /// </summary>
    public enum enumActType
    {
        Stock_INCH = 2,
        Stock_MET = 3
    }
}
