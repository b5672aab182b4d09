namespace TELLERA.PMU
{
    /// <summary>
    /// Which stored sets a utility historical read asks the meter for.
    /// </summary>
    public enum ENHistoricalReadOption : byte
    {
        Daily = 1
    }
}
