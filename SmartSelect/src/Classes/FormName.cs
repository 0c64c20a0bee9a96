namespace SmartSelect
{
    /// <summary>
    /// Form numbers kept in G_iCurrentActiveForm (4 accessories, 5 item information, 8 project
    /// information, 9 drawing) and the menu action codes passed to CheckLineItemSaved.
    /// </summary>
    public enum FormName
    {
        // Action code, as ContextMenuTag.Specsheet.
        SpecSheet = 4,
        // Action code, as ContextMenuTag.FlowCurve.
        FlowCurve = 5,
        // Action code, as ContextMenuTag.OpenProject.
        OpenProject = 18,
        Accessories = 4,
        ItemInformation = 5,
        ProjectInformation = 8,
        Drawing = 9
    }
}
