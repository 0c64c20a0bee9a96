namespace MelvoLin
{
    /// <summary>
    /// Sizing constants.
    /// </summary>
    public static class clsGlobalSizing
    {
        /// <summary>
        /// Brand ids: 3 the brand whose actuator type goes to the sizing page's CmbActType and
        /// txtOtherActType (frmActuator.ValveCombosAndSavedChoices.cs, frmActuator.DatabaseValueLoad.cs).
        /// </summary>
        public enum Brand
        {
            CIRCONTROL = 3
        }
    }
}
