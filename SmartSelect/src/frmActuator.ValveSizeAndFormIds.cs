namespace SmartSelect
{
    public partial class frmActuator
    {
        /// <summary>
        /// Valve size id of the line item (SELECTION.ValveSize), read before the size checks.
        /// </summary>
        private int Valvesize = 0;

        /// <summary>
        /// Minimum required air pressure rounded to 2 places, kept for the actuator order code.
        /// </summary>
        private double MinReqAirPressOrderCode = 0;

        /// <summary>
        /// Active form numbers of the sizing pages, as frmSmartSelectMain sets
        /// G_iCurrentActiveForm (1 sizing/selection, 13 desuperheater sizing).
        /// </summary>
        private enum sizingForm
        {
            SIZINGSELECTION = 1,
            SIZING = 13
        }

        /// <summary>
        /// Valve model ids (ValveModel_Ref: 1 Aeroflow).
        /// </summary>
        private enum enuValveModels
        {
            AERO = 1
        }
    }
}
