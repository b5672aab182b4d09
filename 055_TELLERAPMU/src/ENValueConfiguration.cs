/*
 * Lists the measured quantities a profile channel can record, with secondary and primary variants
 * of current, voltage and power, plus Off and Invalid codes.
 */
namespace TELLERA.PMU
{
	/// <summary>
	/// Measured value of a profile channel
	/// </summary>
	public enum ENValueConfiguration : int
	{
		Off = 0,
		RMSCurrentSecondary = 1,
		RMSVoltsSecondary = 2,
		PowerFactor = 3,
		ActivePowerSecondary = 4,
		ReactivePowerSecondary = 5,
		ApparentPowerSecondary = 6,
		PhaseRotation = 7,
		Frequency = 8,
		PhaseAngleVtoI = 9,
		/// <summary>
		/// Primary-side counterparts start at 10, after codes 7 to 9, which have no primary
		/// variant.
		/// </summary>
		RMSCurrentPrimary = 10,
		RMSVoltsPrimary = 11,
		ActivePowerPrimary = 12,
		ReactivePowerPrimary = 13,
		ApparentPowerPrimary = 14,
		Invalid = 15,
	}
}
