namespace TELLERA.PMU
{
	/// <summary>
	/// Flag identifiers of an AMI profile period: the status bit numbers, then the period flags.
	/// </summary>
	internal enum ENFlag
	{
		TransientReset = 0,
		TimeSynchronisation = 1,
		DataChange = 2,
		InternalBatteryFailure = 3,
		ReverseRun = 5,
		PartialPeriod = ECInstrumentationProfilePeriodEvent.PARTIAL_PERIOD_FLAG,
		DLSEvent = ECInstrumentationProfilePeriodEvent.DLS_EVENT_FLAG,
		TimeChange = ECInstrumentationProfilePeriodEvent.TIME_CHANGE_EVENT_FLAG
	}
}
