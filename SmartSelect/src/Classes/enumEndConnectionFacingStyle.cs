namespace SmartSelect
{
    /// <summary>
    /// EndConnectionFacingStyle ids of the relief-valve drawing: 101 threaded (NPT), 102 RF, 103 RTJ,
    /// 104 NPT at the outlet, 105 RTJ at both ends.
    /// </summary>
    public enum enumEndConnectionFacingStyle
    {
        NPT = 101,
        RF = 102,
        RTJ = 103,
        FNPT = 104,
        RTJ_RTJ = 105
    }
}
