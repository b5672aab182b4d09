namespace TELLERA.PMU
{
	#region ENA1120DisplayDefaults

	/// <summary>
	/// Each member's value is the byte code stored in the meter's display list, so renumbering,
	/// reordering or reusing a value changes what an existing configuration means. Bytes in the
	/// gaps (58-65, 95, 97-98, 100-101) still cast to this type but have no name.
	/// </summary>
	public enum ENA1120DisplayDefaults : byte
	{
		/// <summary>
		/// Zero is also what a default or uninitialised field of this type holds, so an unset slot
		/// reads as Undefined.
		/// </summary>
		Undefined = 0,

		SegmentTest = 1,

		/// <summary>
		/// Codes 2-17 follow the same order as ENA1120TOUSources 0-15, offset by 2. For example,
		/// TOU Q1Varh = 2 pairs with CumulativeQ1varh = 4.
		/// </summary>
		CumulativeImportWh = 2,
		CumulativeExportWh = 3,
		CumulativeQ1varh = 4,
		CumulativeQ2varh = 5,
		CumulativeQ3varh = 6,
		CumulativeQ4varh = 7,
		CumulativeVAh1 = 8,
		CumulativeVAh2 = 9,
		CumulativeImportWhPhaseA = 10,
		CumulativeImportWhPhaseB = 11,
		CumulativeImportWhPhaseC = 12,
		CumulativeExportWhPhaseA = 13,
		CumulativeExportWhPhaseB = 14,
		CumulativeExportWhPhaseC = 15,
		CumulativeCD1 = 16,
		CumulativeCD2 = 17,

		/// <summary>
		/// Codes 18-33 follow the same order as ENA1120MDSources 0-15, offset by 18. For example,
		/// MD Q1Var = 2 pairs with RisingDemandQ1var = 20.
		/// </summary>
		RisingDemandImportW = 18,
		RisingDemandExportW = 19,
		RisingDemandQ1var = 20,
		RisingDemandQ2var = 21,
		RisingDemandQ3var = 22,
		RisingDemandQ4var = 23,
		RisingDemandVA1 = 24,
		RisingDemandVA2 = 25,
		RisingDemandImportWPhaseA = 26,
		RisingDemandImportWPhaseB = 27,
		RisingDemandImportWPhaseC = 28,
		RisingDemandExportWPhaseA = 29,
		RisingDemandExportWPhaseB = 30,
		RisingDemandExportWPhaseC = 31,
		RisingDemandCD1 = 32,
		RisingDemandCD2 = 33,

		/// <summary>
		/// Each maximum-demand register has four codes: cumulative, value, time, date. Register n
		/// starts at 34 + 4 * (n - 1), so register 3 starts at 42.
		/// </summary>
		CumulativeMaximumDemand1 = 34,
		MaximumDemand1Value = 35,
		MaximumDemand1Time = 36,
		MaximumDemand1Date = 37,
		CumulativeMaximumDemand2 = 38,
		MaximumDemand2Value = 39,
		MaximumDemand2Time = 40,
		MaximumDemand2Date = 41,
		CumulativeMaximumDemand3 = 42,
		MaximumDemand3Value = 43,
		MaximumDemand3Time = 44,
		MaximumDemand3Date = 45,
		CumulativeMaximumDemand4 = 46,
		MaximumDemand4Value = 47,
		MaximumDemand4Time = 48,
		MaximumDemand4Date = 49,
		/// <summary>
		/// Only eight live TOU codes exist here, while the historical and daily blocks each have
		/// sixteen.
		/// </summary>
		TOU1 = 50,
		TOU2 = 51,
		TOU3 = 52,
		TOU4 = 53,
		TOU5 = 54,
		TOU6 = 55,
		TOU7 = 56,
		TOU8 = 57,

		ReverseRunEventCount = 66,
		ReverseRunTime = 67,
		ReverseRunDate = 68,
		PhaseFailureEventCount = 69,
		PhaseFailureTime = 70,
		PhaseFailureDate = 71,
		PowerFailEventCount = 72,
		PowerFailTime = 73,
		PowerFailDate = 74,
		ProgrammingEventCount = 75,
		ProgrammingTime = 76,
		ProgrammingDate = 77,
		CTRatioProgrammingEventCount = 78,
		CTRatioProgrammingTime = 79,
		CTRatioProgrammingDate = 80,
		MainCoverEventCount = 81,
		MainCoverTime = 82,
		MainCoverDate = 83,
		TerminalCoverEventCount = 84,
		TerminalCoverTime = 85,
		TerminalCoverDate = 86,
		BillingEventCount = 87,
		BillingTime = 88,
		BillingDate = 89,
		InServiceHours = 90,
		EstimatedBatteryLife = 91,
		CurrentTime = 92,
		CurrentDate = 93,
		CTRatio = 94,
		ActiveTariffChecksum = 96,
		DeferredTariffChecksum = 99,
		/// <summary>
		/// The historical cumulative codes are the live codes plus 100. For example,
		/// CumulativeImportWh 2 becomes 102 and CumulativeCD2 17 becomes 117.
		/// </summary>
		HistoricalCumulativeImportWh = 102,
		HistoricalCumulativeExportWh = 103,
		HistoricalCumulativeQ1varh = 104,
		HistoricalCumulativeQ2varh = 105,
		HistoricalCumulativeQ3varh = 106,
		HistoricalCumulativeQ4varh = 107,
		HistoricalCumulativeVAh1 = 108,
		HistoricalCumulativeVAh2 = 109,
		HistoricalCumulativeImportWhPhaseA = 110,
		HistoricalCumulativeImportWhPhaseB = 111,
		HistoricalCumulativeImportWhPhaseC = 112,
		HistoricalCumulativeExportWhPhaseA = 113,
		HistoricalCumulativeExportWhPhaseB = 114,
		HistoricalCumulativeExportWhPhaseC = 115,
		HistoricalCumulativeCD1 = 116,
		HistoricalCumulativeCD2 = 117,
		HistoricalTOU1 = 118,
		HistoricalTOU2 = 119,
		HistoricalTOU3 = 120,
		HistoricalTOU4 = 121,
		HistoricalTOU5 = 122,
		HistoricalTOU6 = 123,
		HistoricalTOU7 = 124,
		HistoricalTOU8 = 125,
		HistoricalTOU9 = 126,
		HistoricalTOU10 = 127,
		HistoricalTOU11 = 128,
		HistoricalTOU12 = 129,
		HistoricalTOU13 = 130,
		HistoricalTOU14 = 131,
		HistoricalTOU15 = 132,
		HistoricalTOU16 = 133,
		HistoricalReverseRunEventCount = 134,
		HistoricalPhaseFailureEventCount = 135,
		HistoricalPowerFailEventCount = 136,
		HistoricalProgrammingEventCount = 137,
		HistoricalCTRatioProgrammingEventCount = 138,
		HistoricalMainCoverEventCount = 139,
		HistoricalTerminalCoverEventCount = 140,
		HistoricalBillingEventCount = 141,
		HistoricalInServiceHours = 142,
		HistoricalEstimatedBatteryLife = 143,
		VRMSPhaseA = 144,
		VRMSPhaseB = 145,
		VRMSPhaseC = 146,
		IRMSPhaseA = 147,
		IRMSPhaseB = 148,
		IRMSPhaseC = 149,
		WattsPhaseA = 150,
		WattsPhaseB = 151,
		WattsPhaseC = 152,
		WattsSystem = 153,
		PhaseAnglePhaseA = 154,
		PhaseAnglePhaseB = 155,
		PhaseAnglePhaseC = 156,
		PhaseRotation = 157,
		PowerFactorPhaseA = 158,
		PowerFactorPhaseB = 159,
		PowerFactorPhaseC = 160,
		PowerFactorSystem = 161,
		Frequency = 162,
		GSMSignalStrength = 163,
		/// <summary>
		/// The historical maximum-demand codes keep the four-codes-per-register layout and start at
		/// 164.
		/// </summary>
		HistoricalCumulativeMaximumDemand1 = 164,
		HistoricalMaximumDemand1Value = 165,
		HistoricalMaximumDemand1Time = 166,
		HistoricalMaximumDemand1Date = 167,
		HistoricalCumulativeMaximumDemand2 = 168,
		HistoricalMaximumDemand2Value = 169,
		HistoricalMaximumDemand2Time = 170,
		HistoricalMaximumDemand2Date = 171,
		HistoricalCumulativeMaximumDemand3 = 172,
		HistoricalMaximumDemand3Value = 173,
		HistoricalMaximumDemand3Time = 174,
		HistoricalMaximumDemand3Date = 175,
		HistoricalCumulativeMaximumDemand4 = 176,
		HistoricalMaximumDemand4Value = 177,
		HistoricalMaximumDemand4Time = 178,
		HistoricalMaximumDemand4Date = 179,
		ExternalRegisterSet1Register1 = 180,
		ExternalRegisterSet1Register2 = 181,
		ExternalRegisterSet1Register3 = 182,
		ExternalRegisterSet1Register4 = 183,
		ExternalRegisterSet2Register1 = 184,
		ExternalRegisterSet2Register2 = 185,
		ExternalRegisterSet2Register3 = 186,
		ExternalRegisterSet2Register4 = 187,
		ExternalRegisterSet3Register1 = 188,
		ExternalRegisterSet3Register2 = 189,
		ExternalRegisterSet3Register3 = 190,
		ExternalRegisterSet3Register4 = 191,
		/// <summary>
		/// Only the first eight daily codes are the live codes plus 190. The daily phase and
		/// customer-defined codes resume at 214, after the signal-strength codes, so that offset
		/// does not carry on past 199.
		/// </summary>
		DailyCumulativeImportWh = 192,
		DailyCumulativeExportWh = 193,
		DailyCumulativeQ1varh = 194,
		DailyCumulativeQ2varh = 195,
		DailyCumulativeQ3varh = 196,
		DailyCumulativeQ4varh = 197,
		DailyCumulativeVAh1 = 198,
		DailyCumulativeVAh2 = 199,
		UserInterfaceMessage1 = 200,
		UserInterfaceMessage2 = 201,
		UserInterfaceMessage3 = 202,
		UserInterfaceMessage4 = 203,
		InternalBatteryLifeExceededWarningEventCount = 204,
		InternalBatteryLifeExceededWarningEventTime = 205,
		InternalBatteryLifeExceededWarningEventDate = 206,
		InvalidPasswordAccessAttemptEventCount = 207,
		InvalidPasswordAccessAttemptEventTime = 208,
		InvalidPasswordAccessAttemptEventDate = 209,
		HistoricalInternalBatteryLifeExceededWarningEventCount = 210,
		HistoricalInvalidPasswordAccessAttemptEventCount = 211,

		WANSignalStrength = 212,
		HANSignalStrength = 213,

		DailyCumulativeImportWhPhaseA = 214,
		DailyCumulativeImportWhPhaseB = 215,
		DailyCumulativeImportWhPhaseC = 216,
		DailyCumulativeExportWhPhaseA = 217,
		DailyCumulativeExportWhPhaseB = 218,
		DailyCumulativeExportWhPhaseC = 219,
		DailyCumulativeCD1 = 220,
		DailyCumulativeCD2 = 221,
		DailyTOU1 = 222,
		DailyTOU2 = 223,
		DailyTOU3 = 224,
		DailyTOU4 = 225,
		DailyTOU5 = 226,
		DailyTOU6 = 227,
		DailyTOU7 = 228,
		DailyTOU8 = 229,
		DailyTOU9 = 230,
		DailyTOU10 = 231,
		DailyTOU11 = 232,
		DailyTOU12 = 233,
		DailyTOU13 = 234,
		DailyTOU14 = 235,
		DailyTOU15 = 236,
		DailyTOU16 = 237,
		/// <summary>
		/// The daily maximum-demand codes keep the four-codes-per-register layout and start at 238.
		/// </summary>
		DailyCumulativeMaximumDemand1 = 238,
		DailyMaximumDemand1Value = 239,
		DailyMaximumDemand1Time = 240,
		DailyMaximumDemand1Date = 241,
		DailyCumulativeMaximumDemand2 = 242,
		DailyMaximumDemand2Value = 243,
		DailyMaximumDemand2Time = 244,
		DailyMaximumDemand2Date = 245,
		DailyCumulativeMaximumDemand3 = 246,
		DailyMaximumDemand3Value = 247,
		DailyMaximumDemand3Time = 248,
		DailyMaximumDemand3Date = 249,
		DailyCumulativeMaximumDemand4 = 250,
		DailyMaximumDemand4Value = 251,
		DailyMaximumDemand4Time = 252,
		DailyMaximumDemand4Date = 253,
		NetConsumption = 254,

		/// <summary>
		/// 255 is the largest byte value and is kept apart from the display items.
		/// </summary>
		DisplayTerminator = 255
	}

	#endregion ENA1120DisplayDefaults

	#region ENA1120DisplayFormats

	// Spec Page 72 - Timed Display Data Format definition
	///	    <summary>
	///     -----------------------+-----------------------------------------------------------------------+
	///     Bits |    Definition                                                        																	   |
	///     -----------------------+-----------------------------------------------------------------------|
	///     7-5		|   Reserved - must be 0																			|
	///     -----------------------+-----------------------------------------------------------------------|
	///     4 - 0	|   Display Formats                                                  							|
	///     0		|   Cumulative - displays cumulative units watts									    |
	///     			|   VARH or displays cumulative units as xxxxxx.x VARh, xxxxx.xx kVARh or			    |
	///     			|   Single Raw Register fact                     				 			            |
	///     1 		|   Demand - displays last completed demand interval                               		    |
	///     2 		|   Rising Demand - displays demand for current interval                          		|
	///     3 		|   Current Time - displays as XX:XX:XX or displays  Single Raw Register format        	|
	///     4 		|   MD Time - displays time of Maximum Demand										    |
	///     5 		|   Time - same  as Demand																|
	///     6 		|   Current Date - displays as XX:XX:XX or displays  Single Raw Register format        	|
	///     7 		|   MD Date - same as previous													        |
	///     8 		|   Date - same as Demand																|
	///     9 		|   Hours - Displays as XXXXXXXXX Hours or Single Raw Register (Converted)              |
	///     10 		|   Service Hours - same									                      	    |
	///     11 		|   Count - Displays as XXXXX or Single Raw Register (Converted) 		   		    |
	///     12 		|   CT Ratio - same as Count                              								|
	///     13 		|   Volts - Displays as XXXXX.XX V or Single Raw Register (Converted)                   |
	///     14 		|   Current - Displays as XXXX.XX A or  Single Raw Register(Converted)                  |
	///     15 		|   Frequency - Display as XX.XXXX Hz or  Single Raw Register (Converted)            	|
	///     16 		|   Watts - Displays as XXXXXXXX.X W or  Single Raw Register (Converted)                |
	///     17 		|   Phase Angle - Display as XXX.X AD or  Single Raw Register (Converted)            	|
	///     18 		|   Phase Rotation- Display as XX.XXXX Hz or  Single Raw Register (Converted)           |
	///     19 		|   Power Factor - Display as X.XXX or  Single Raw Register (Converted)                 |
	///     20 		|   GSM Signal - Display as 2 digit of bars from 0 to 5                                 |
	///     21		|   CRC Display - displays calculated and stored CRC                                    |
	///     22		|	Segment Test - represents a string of 8s, which gets converted to LED segment test  |
	///     23		|   Cumulative kWh Set 1 - displays the list of cumulative registers configured         |
	///     24		|   Cumulative kWh Set 2 - displays the list of cumulative registers configured         |
	///     25		|   Cumulative kWh Set 3 - displays the list of cumulative registers configured         |
	///     26		|	ASCII encoded display - Displays as a string of 8 char from 0 - 9 A-F               |
	///				|															                     		    |
	///     31-27   |	Unused																				    |	
	///	    if greater than 31 gives error													        |	
	///	</summary>

	public enum ENA1120DisplayFormats : byte
	{
		/// <summary>
		/// Zero is both the default value of this type and the Cumulative format.
		/// </summary>
		Cumulative = 0,
		Demand = 1,
		RisingDemand = 2,
		CurrentTime = 3,
		MDTime = 4,
		Time = 5,
		CurrentDate = 6,
		MDDate = 7,
		Date = 8,
		Hours = 9,
		InServiceHours = 10,
		Count = 11,
		CTRatio = 12,
		Volts = 13,
		Current = 14,
		Frequency = 15,
		Watts = 16,
		PhaseAngle = 17,
		PhaseRotation = 18,
		PowerFactor = 19,
		GSMSignalStrength = 20,
		CRC = 21,
		SegmentTest = 22,
		/// <summary>
		/// The three CumulativeSet formats are numbered consecutively, 23 to 25. Codes 27 to 31
		/// have no name.
		/// </summary>
		CumulativeSet1 = 23,
		CumulativeSet2 = 24,
		CumulativeSet3 = 25,
		ASCII = 26,
		/// <summary>
		/// 255 lies outside the 0-31 range the format bits allow.
		/// </summary>
		Error = 255
	}

	#endregion ENA1120DisplayFormats

	#region ENA1120MDSources

	/// <summary>
	/// The byte value selects the quantity feeding a maximum-demand register, and it is written to
	/// the meter as is. Values 0-15 follow the same order as ENA1120TOUSources.
	/// </summary>
	public enum ENA1120MDSources : byte
	{
		ImportW = 0,
		ExportW = 1,
		Q1Var = 2,
		Q2Var = 3,
		Q3Var = 4,
		Q4Var = 5,
		Va1 = 6,
		Va2 = 7,
		ImportWPhaseA = 8,
		ImportWPhaseB = 9,
		ImportWPhaseC = 10,
		ExportWPhaseA = 11,
		ExportWPhaseB = 12,
		ExportWPhaseC = 13,
		CustomerDefined1 = 14,
		CustomerDefined2 = 15,
		/// <summary>
		/// 255 marks a register with no source. It sits outside the 0-15 source range, so it never
		/// collides with a real quantity.
		/// </summary>
		NotUsed = 255,
	}

	#endregion ENA1120MDSources

	#region MiscellaneousDisplay

	/// <summary>
	/// Zero is Error, so a default or unset value of this type reads as Error rather than as a
	/// frequency or watts selection.
	/// </summary>
	public enum ENA1120MiscellaneousDisplay : byte
	{
		Error = 0,
		FrequencyPhaseA = 1,
		FrequencyPhaseB = 2,
		FrequencyPhaseC = 3,
		FrequencyPhaseUnknown = 4,
		ImportSystemWatts = 5,
		ExportSystemWatts = 6,
	}

	#endregion MiscellaneousDisplay

	#region ENA1120TOUSources

	/// <summary>
	/// The byte value selects the energy quantity accumulated by a TOU register. It keeps the same
	/// 0-15 order as ENA1120MDSources, with energy in place of demand.
	/// </summary>
	public enum ENA1120TOUSources : byte
	{
		ImportWh = 0,
		ExportWh = 1,
		Q1Varh = 2,
		Q2Varh = 3,
		Q3Varh = 4,
		Q4Varh = 5,
		Vah1 = 6,
		Vah2 = 7,
		ImportWhPhaseA = 8,
		ImportWhPhaseB = 9,
		ImportWhPhaseC = 10,
		ExportWhPhaseA = 11,
		ExportWhPhaseB = 12,
		ExportWhPhaseC = 13,
		CustomerDefined1 = 14,
		CustomerDefined2 = 15,
		/// <summary>
		/// 255 marks an unused TOU register and stays outside the 0-15 source range.
		/// </summary>
		NotUsed = 255,
	}

	#endregion ENA1120TOUSources
}
