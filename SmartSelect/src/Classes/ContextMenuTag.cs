namespace SmartSelect
{
    /// <summary>
    /// Action codes that the menu handlers of frmSmartSelectMain pass to CheckConfigurationChange
    /// and CheckLineItemSaved (for example 6 from the copy menus, 17 from New Project, 19 from Save
    /// As). Constants.EnumMenu, FormName and clsEnumDefinition.enumSmartSelectForm use the same
    /// numbers.
    /// </summary>
    public enum ContextMenuTag
    {
        AddNewChildCV = 0,
        Export = 1,
        Import = 2,
        Find = 3,
        Specsheet = 4,
        FlowCurve = 5,
        Copy = 6,
        CompareAltSoln = 11,
        LockLine = 12,
        Swap = 13,
        FactoryNotes = 16,
        NewProject = 17,
        OpenProject = 18,
        SaveAs = 19,
        CancelEditedChanges = 23,
        CancelChanges = 24,
        UserPreferences = 27,
        Exit = 28,
        CopyAlternate = 29,
        AddNewChildDeS = 30,
        NonConfig = 31,
        ImportProjectInfo = 32,
        AddNewChildHSRV = 33,
        AddNewChildSCV = 34,
        AddNewChildBallValve = 35,
        ShowMarginAnalysis = 36
    }
}
