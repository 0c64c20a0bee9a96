namespace SmartSelect
{
    /// <summary>
    /// Status written for a form once it has been opened (1, the valid icon).
    /// </summary>
    public enum FormStatus
    {
        FormStatusSelected = 1
    }
}
