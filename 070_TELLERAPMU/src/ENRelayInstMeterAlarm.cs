namespace TELLERA.PMU
{
	/// <summary>
	/// Defines the various threshold based events that can occur when the instrumentation
	/// functionality is switched on.  Can be used to configure the relay operation if the
	/// mode is set to Inst Alarm
	/// </summary>
	public enum ENRelayInstMeterAlarm:byte
	{
		/// <summary>
		/// The value follows the pattern (event number - 1) * 6 + phase * 2, with A, B and C as
		/// phases 0 to 2, plus 1 for Lower. For example, Event2BLower = 6 + 2 + 1 = 9, and the last
		/// member is 29.
		/// </summary>
		Event1AUpper,
		Event1ALower,
		Event1BUpper,
		Event1BLower,
		Event1CUpper,
		Event1CLower,
		Event2AUpper,
		Event2ALower,
		Event2BUpper,
		Event2BLower,
		Event2CUpper,
		Event2CLower,
		Event3AUpper,
		Event3ALower,
		Event3BUpper,
		Event3BLower,
		Event3CUpper,
		Event3CLower,
		Event4AUpper,
		Event4ALower,
		Event4BUpper,
		Event4BLower,
		Event4CUpper,
		Event4CLower,
		Event5AUpper,
		Event5ALower,
		Event5BUpper,
		Event5BLower,
		Event5CUpper,
		Event5CLower
	}
}
