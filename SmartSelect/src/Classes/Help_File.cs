namespace SmartSelect
{
    /// <summary>
    /// Help topic ids.
    /// </summary>
    public enum Help_File
    {
        frmImportID = 1
    }
}
