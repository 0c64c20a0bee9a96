namespace MelvoLin
{
    /// <summary>
    /// Sizing constants.
    /// </summary>
    public static class clsGlobalSizing
    {
        /// <summary>
        /// Brand ids: 3 the brand whose actuator type goes to the sizing page's CmbActType and
        /// txtOtherActType (frmActuator.5.cs, frmActuator.9.cs).
        /// </summary>
        public enum Brand
        {
            CIRCONTROL = 3
        }
    }
}
