namespace TELLERA.PMU
{
	#region Display Data Format

	/// <summary>
	/// Stored as a byte; members are numbered in order from 0, so add new formats before fmtEND.
	/// </summary>
	public enum ENAMIDisplayFormats : byte
	{
		fmtCUMULATIVE = 0,  // cumulative register
		fmtDEMAND,          // max. demand register
		fmtRISING_DEMAND,   // rising demand register
		fmtCURRENT_TIME,    // current time
		fmtMD_TIME,         // max. demand time
		fmtLOG_TIME,        // log time
		fmtBILLING_TIME,    // billing time
		fmtEXT_REG_TIME,    // external register time
		fmtCURRENT_DATE,    // current date
		fmtMD_DATE,         // max. demand date
		fmtLOG_DATE,        // log date
		fmtBILLING_DATE,    // billing date
		fmtEXT_REG_DATE,    // external register date
		fmtHOURS,           // hours
		fmtIN_SERVICE_HOURS,    // in service hours
		fmtCOUNT,           // counts
		fmtVOLTS,           // volts
		fmtCURRENT,         // current
		fmtFREQUENCY,       // frequency
		fmtPOWERS,          // active/reactive/apparent power
		fmtPHASE_ANGLE,     // phase angle
		fmtPOWER_FACTOR,    // power factor
		fmtBATTERY_VOLTAGE, // battery voltage
		fmtSYSTEM_TEMPERATURE,      // system temperature
		fmtSIGNAL_STRENGTH, // RF signal strength
		fmtCHECKSUM,        // checksum
		fmtFW_VERSION,      // firmware version
		fmtASCII,           // ascii data
		fmtSEGMENT_TEST,    // check for Segment Test
		fmtSTATUS,			// status alphanumberic

		/// <summary>
		/// fmtEND comes after the last valid format and gives the count of formats (30).
		/// </summary>
		fmtEND,

		/// <summary>
		/// fmtERROR stands outside the range and marks a format that is not allowed.
		/// </summary>
		fmtERROR = 0xff         // illegal format
	}

	#endregion
}
