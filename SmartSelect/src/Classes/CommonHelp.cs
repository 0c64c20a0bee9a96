namespace SmartSelect
{
    /// <summary>
    /// Help topic ids.
    /// </summary>
    public enum CommonHelp
    {
        SearchTag = 1
    }
}
