namespace TELLERA.PMU
{
	/// <summary>
	/// Defines an Alarms basic behaviour
	/// </summary>
	public enum ENRelayAlarmMode : byte
	{
		/// <summary>
		/// Pulsed is 0 and is the default when no mode is set.
		/// </summary>
		Pulsed,
		WhileActive,
		Latched
	}
}
