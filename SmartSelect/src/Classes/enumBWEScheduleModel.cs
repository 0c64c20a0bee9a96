namespace SmartSelect
{
    /// <summary>
    /// BWESchedule ids: 101 Others (the drawing page then shows the custom or inlet pipe schedule).
    /// </summary>
    public enum enumBWEScheduleModel
    {
        Others = 101
    }
}
