namespace SmartSelect
{
    /// <summary>
    /// Tree node kinds.
    /// </summary>
    public static class clsTreeNode
    {
        /// <summary>
        /// G_iParentNodeType of a line item found by its tag (a line item node, 3).
        /// </summary>
        public enum NodeType
        {
            NT_ITEM_TAG = 3
        }
    }
}
