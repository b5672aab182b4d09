namespace TELLERA.PMU
{
    /// <summary>
    /// Flag identifiers of an AMI load profile period: status bit numbers, then the period event
    /// flags.
    /// </summary>
    internal enum ENAMIFlag
    {
        TransientReset = 0,
        TimeSynchronisation = 1,
        DataChange = 2,
        InternalBatteryFailure = 3,
        ReverseRun = 5,
        PartialPeriod = ECLoadProfilePeriodEvent.PARTIAL_PERIOD_FLAG,
        DLSEventFlag = ECLoadProfilePeriodEvent.DLS_EVENT_FLAG,
        ClockChangeEventFlag = ECLoadProfilePeriodEvent.TIME_CHANGE_EVENT_FLAG
    }
}
