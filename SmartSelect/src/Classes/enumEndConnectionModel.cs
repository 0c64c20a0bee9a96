namespace SmartSelect
{
    /// <summary>
    /// EndConnection ids: 135 the butt-weld end, as the drawing page compares EndConnection.
    /// </summary>
    public enum enumEndConnectionModel
    {
        BEE = 135
    }
}
