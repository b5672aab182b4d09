namespace TELLERA.PMU
{
	/// <summary>
	/// Defines the various alarms available to be used if the Alarm functionality is switched on
	/// Can be used to configure relay operation if the mode is set to Meter Alarm
	/// </summary>
	public enum ENRelayMeterAlarm:byte
	{
		/// <summary>
		/// Byte values run from 0 for OptionBoardError to 12 for PerPhaseReverseRun, in declaration
		/// order.
		/// </summary>
		OptionBoardError,
		BatteryFailure,
		BatteryElapsedWarning,
		MeterFault,
		ReverseRun,
		OverCurrent,
		PhaseFailure,
		PartialDemand,
		MeterCommsEvent,
		TimeDateChange,
		VoltageImbalance,
		WrongPassword,
		PerPhaseReverseRun
	}
}
