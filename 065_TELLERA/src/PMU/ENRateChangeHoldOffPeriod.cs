namespace TELLERA.PMU
{
    /// <summary>
    /// Hold-off period after a rate change.
    /// </summary>
    public enum ENRateChangeHoldOffPeriod
    {
        /// <summary>
        /// ForFirstMinute is 0 and ForFirstHour is 1; keep this order to preserve saved values.
        /// </summary>
        ForFirstMinute, ForFirstHour
    };
}
