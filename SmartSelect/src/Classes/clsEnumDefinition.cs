namespace SmartSelect
{
    /// <summary>
    /// Enumerations shared by the main form.
    /// </summary>
    public static class clsEnumDefinition
    {
        /// <summary>
        /// Form numbers kept in G_iCurrentActiveForm, and the action codes of the add-item menus.
        /// </summary>
        public enum enumSmartSelectForm
        {
            SizingSelection = 1,
            ItemFactoryNotes = 10,
            Pricing = 11,
            // Action code, as ContextMenuTag.AddNewChildSCV.
            SteamConditioning = 34,
            // Action code, as ContextMenuTag.AddNewChildBallValve.
            SMSizingSelection = 35
        }
    }
}
