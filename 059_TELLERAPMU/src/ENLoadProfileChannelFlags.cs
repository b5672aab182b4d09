namespace TELLERA.PMU
{
    /// <summary>
    /// Flag identifiers of an A1140 load profile period: status bit numbers, extended status bits
    /// from 8, then the period event flags.
    /// </summary>
    internal enum ENLoadProfileChannelFlags
    {
        TransientReset = 0,
        TimeSynchronisation = 1,
        DataChange = 2,
        InternalBatteryFailure = 3,
        CTRatioChange = 4,
        ReverseRun = 5,
        PhaseFailure = 6,
        TerminalCoverTamper = 8,
        MainCoverTamper = 9,
        PartialPeriodFlag = ECLoadProfilePeriodEvent.PARTIAL_PERIOD_FLAG,
        DLSEventFlag = ECLoadProfilePeriodEvent.DLS_EVENT_FLAG,
        ClockChangeEventFlag = ECLoadProfilePeriodEvent.TIME_CHANGE_EVENT_FLAG,
        ClockChangeInitiatedEventFlag = ECLoadProfilePeriodEvent.TIME_CHANGE_INITIATED_EVENT_FLAG
    }
}
