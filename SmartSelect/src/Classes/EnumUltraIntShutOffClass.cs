namespace SmartSelect
{
    /// <summary>
    /// Shut-off class ids. No caller gives the number for the members valued 9001 and up; they are
    /// kept out of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum EnumUltraIntShutOffClass
    {
        General = 9001
    }
}
