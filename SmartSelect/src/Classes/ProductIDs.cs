namespace SmartSelect
{
    /// <summary>
    /// Valve model ids (ValveModel_Ref). No caller gives the number for the members valued 9001 and
    /// up; they are kept out of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum ProductIDs
    {
        V200 = 9001
    }
}
