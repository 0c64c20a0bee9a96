namespace SmartSelect
{
    /// <summary>
    /// Product series compared with G_iProductType. No caller gives the number for the members
    /// valued 9001 and up; they are kept out of the id ranges the code uses, so they match no
    /// stored row.
    /// </summary>
    public enum SeriesClass
    {
        Pneumatic = 9001
    }
}
