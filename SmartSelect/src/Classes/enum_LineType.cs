namespace SmartSelect
{
    /// <summary>
    /// Product type id of the steam conditioning valve.
    /// </summary>
    public enum enum_LineType
    {
        SteamConditioning = 109
    }
}
