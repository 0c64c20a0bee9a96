namespace SmartSelect
{
    /// <summary>
    /// Actuator type ids (ActType_Ref). No caller gives the number for the members valued 9001 and
    /// up; they are kept out of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum NCORActType
    {
        C4ACH5 = 9001,
        L2A6 = 9002
    }
}
