namespace TELLERA.PMU
{
	/// <summary>
	/// Byte-backed list of twenty-five families numbered zero to twenty-four in declared order.
	/// </summary>
	public enum ENMeterFamily : byte
	{
		PPM,
		Alpha,
		SinglePhase,
		A112040,
		A10XCFlag,
		A10XCIrDA,
		/// <summary>
		/// Undefined has value six, so it is neither the default nor the last.
		/// </summary>
		Undefined,
		AMI,
		AS300Spain,
		AM530,
		AM100,
		AS300PSSWG,
		AS300PIC,
		Ralmevel,
		AM110RHub,
		AM110RGasMirror,
		AM500IDIS,
		AS3X0Russia,
		A1160,
		AM110,
		AM130AM300,
		AS302P,
		AM540,
		Renveza,
		AM660,
	}
}
