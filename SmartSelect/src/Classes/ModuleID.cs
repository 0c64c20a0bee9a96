namespace SmartSelect
{
    /// <summary>
    /// Module ids, the company id of ValveModel_Ref: the sizing form passes each one for the brand
    /// combo value of the same number (1, 2, 3, 5).
    /// </summary>
    public enum ModuleID
    {
        Fisher = 1,
        Masoneilan = 2,
        Camflex = 3,
        DominoValves = 5
    }
}
