namespace TELLERA.PMU
{
    /// <summary>
    /// Byte codes for miscellaneous displays, contiguous from Error at 0 to ExportSystemWatts at 6.
    /// </summary>
    public enum ENA1120MiscellaneousDisplay : byte
    {
        Error = 0,
        FrequencyPhaseA = 1,
        FrequencyPhaseB = 2,
        FrequencyPhaseC = 3,
        FrequencyPhaseUnknown = 4,
        ImportSystemWatts = 5,
        ExportSystemWatts = 6
    }
}
