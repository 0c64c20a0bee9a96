namespace SmartSelect
{
    /// <summary>
    /// G_iClickedNodeType of the project node (1).
    /// </summary>
    public enum NodeItemType
    {
        ProjectInfo = 1
    }
}
