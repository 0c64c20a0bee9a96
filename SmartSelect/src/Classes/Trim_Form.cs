namespace SmartSelect
{
    /// <summary>
    /// TrimForm ids (TrimForm_Ref): the spec sheet's DBOY trim reads 101 full port, 102 reduced
    /// (ported), 104 its Les-Cav cage and 103 its Les-Sonic cage.
    /// </summary>
    public enum Trim_Form
    {
        Full = 101,
        Ported = 102,
        LES = 104,
        Hush = 103
    }
}
