namespace SmartSelect
{
    /// <summary>
    /// Module ids. No caller gives the number for the members valued 9001 and up; they are kept out
    /// of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum ModuleID
    {
        Fisher = 9001,
        Masoneilan = 9002,
        Camflex = 9003,
        DominoValves = 9004
    }
}
