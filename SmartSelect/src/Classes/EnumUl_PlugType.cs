namespace SmartSelect
{
    /// <summary>
    /// PlugType ids. No caller gives the number for the members valued 9001 and up; they are kept
    /// out of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum EnumUl_PlugType
    {
        PERFORTATED_PLUG = 9001
    }
}
