namespace MelvoLin
{
    /// <summary>
    /// Form numbers of G_iCurrentActiveForm that no form of this program sets.
    /// </summary>
    public enum FormEnum
    {
        ActuatorSelection = 101,
        ActuatorSelectionPlug = 102
    }
}
