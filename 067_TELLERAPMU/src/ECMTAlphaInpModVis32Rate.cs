/*
 * Maps meter item types and index tuples to byte ranges inside coded data blocks, and gives the
 * chunk sizes in which those blocks are read and written, for the two CSV comms methods.
 * DoGetDataMapping turns an item plus indices into a mapping made of a block code, byte offset,
 * length and data type. The block-structure overrides return chunk lists whose per-period sums
 * equal the strides used in those offsets (743 for "543", 66 for "544", 54 for "548"), so a layout
 * change must touch both. Every override answers only the codes or items it lists and passes
 * anything else to the base class.
 */
namespace TELLERA.PMU
{
	/// <summary>
	/// Abstract layer over ECMTAlphaInpModVis; each override checks its own cases first and defers
	/// everything else to the base implementation.
	/// </summary>
	internal abstract class ECMTAlphaInpModVis32Rate : ECMTAlphaInpModVis
	{
		/// <summary>
		/// Runs two switches in sequence: the first covers items shared by both CSV methods, and
		/// the second covers items only for eCSVCommsMethod. An item matched by neither reaches the
		/// base class. For bounded items, an out-of-range index returns an empty mapping (code "",
		/// length 0, CHAR) instead of throwing.
		/// </summary>
		protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
		{
			switch (pMethod)
			{
				case ENCommsMethod.eCSVCommsMethod:
				case ENCommsMethod.eCSVCommsMethod2:
					{
						switch (pItemType)
						{
							// Block "543" holds 12 historical periods of 743 bytes each, selected
							// by pIndices[0]; only that index is range-checked here, so
							// pIndices[1] must already be valid. Example: {2, 3} gives 2 * 743 + 3
							// * 8 = 1510, an 8-byte float read in LOHI order.
							case ENPMUItemType.eEnergyIntervalTypeHistorical:
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + pIndices[1] * 8, 8, ENMeterDataType.FLOAT8_REGISTER, ENByteOrder.LOHI, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);

							case ENPMUItemType.eEnergyIntervalTimeDateHistorical:
								// Time-dates follow the interval types at offset 80 within the
								// period, using the same 8-byte stride.
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 80 + pIndices[1] * 8, 8, ENMeterDataType.FLOAT8_REGISTER, ENByteOrder.LOHI, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);

							case ENPMUItemType.eEnergyTotalHistorical:
								// Totals use a 9-byte stride from offset 368: an 8-byte float,
								// then the 1-byte BCD read below at +8. Example: {0, 1} puts the
								// float at 377 and the BCD byte at 385.
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + pIndices[1] * 9 + 368, 8, ENMeterDataType.FLOAT8_REGISTER, ENByteOrder.LOHI, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);

							case ENPMUItemType.eEnergyTotalTimeDateHistorical:
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + pIndices[1] * 9 + 368 + 8, 1, ENMeterDataType.BCD_1_REGISTER, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);

							case ENPMUItemType.eEventHistoricalType:
								// Events start at offset 440 (320 + 120) in the period, with 36
								// bytes per pIndices[1] and 12 per pIndices[2]. Each 12-byte entry
								// holds a 4-byte type at +0, a 1-byte status at +4 and 7 bytes at
								// +5. Example: {1, 2, 1} gives 743 + 72 + 12 + 440 = 1267.
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + pIndices[1] * 36 + pIndices[2] * 12 + 320 + 120, 4, ENMeterDataType.UI4_BYTES, ENByteOrder.LOHI, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);

							case ENPMUItemType.eEventHistoricalStatus:
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + pIndices[1] * 36 + pIndices[2] * 12 + 320 + 120 + 4, 1, ENMeterDataType.BCD_1_REGISTER, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);

							case ENPMUItemType.eEventHistoricalTimeDate:
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + pIndices[1] * 36 + pIndices[2] * 12 + 320 + 120 + 5, 7, ENMeterDataType.FLOAT8_REGISTER, ENByteOrder.LOHI, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);

							// All eight rate items share the single byte at offset 738 and differ
							// only in the value 0 to 7 passed after the length. As with the SED
							// source/units split below, that value selects a sub-field of the
							// byte.
							case ENPMUItemType.eSuperScriptFRatesHistorical:
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 320 + 418, 1, 0, 1, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);
							case ENPMUItemType.eSuperScriptYRatesHistorical:
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 320 + 418, 1, 1, 1, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);
							case ENPMUItemType.eSuperScriptSRatesHistorical:
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 320 + 418, 1, 2, 1, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);
							case ENPMUItemType.eSuperScriptPRatesHistorical:
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 320 + 418, 1, 3, 1, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);
							case ENPMUItemType.eSuperScriptDRatesHistorical:
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 320 + 418, 1, 4, 1, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);
							case ENPMUItemType.eSuperScriptWRatesHistorical:
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 320 + 418, 1, 5, 1, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);
							case ENPMUItemType.eSuperScriptRRatesHistorical:
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 320 + 418, 1, 6, 1, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);
							case ENPMUItemType.eSuperScriptNRatesHistorical:
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 320 + 418, 1, 7, 1, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);
							case ENPMUItemType.eMaxDemandKConfigDateTimeHistorical:
								// Bytes 739 to 742 are the last four of the 743-byte period.
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 320 + 419, 4, ENMeterDataType.UI4_BYTES, ENByteOrder.LOHI, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);

							case ENPMUItemType.eCumulativeMaxDemandHistorical:
								// Cumulative max demands are 8-byte floats at 336 + pIndices[1] *
								// 8 within the period.
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 336 + pIndices[1] * 8, 8, ENMeterDataType.FLOAT8_REGISTER, ENByteOrder.LOHI, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);

							case ENPMUItemType.eBillingResetCountHistorical:
								// The period tail is contiguous: count at 728 (2 bytes), billing
								// time-date at 730 and previous at 734 (4 each), then the rates
								// byte at 738.
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 320 + 408, 2, ENMeterDataType.UI2_BYTES, ENByteOrder.LOHI, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);

							case ENPMUItemType.eBillingTimeDateHistorical:
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 320 + 410, 4, ENMeterDataType.UI4_BYTES, ENByteOrder.LOHI, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);

							case ENPMUItemType.ePreviousBillingTimeDateHistorical:
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 320 + 414, 4, ENMeterDataType.UI4_BYTES, ENByteOrder.LOHI, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);

							// Block "544" holds 12 periods of 66 bytes. Within a period the fields
							// run in order: type 0-1, three time-dates 2-13, three TOU bytes
							// 14-16, flags 17-18, max-demand times 19-30, min config 31-32, min
							// times 33-44, sliding config 45-46, sliding times 47-58, sliding TOU
							// 59-61, end time-date 62-65.
							case ENPMUItemType.eDemandIntervalTypeHistorical:
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 66, 2, ENMeterDataType.UI2_BYTES, ENByteOrder.LOHI, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);

							case ENPMUItemType.eDemandIntervalTimeDateHistorical:
								// pIndices[1] is limited to 0-2 because only three 4-byte slots
								// fit between offsets 2 and 13.
								if (pIndices[0] < 12 && pIndices[1] < 3) return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 66 + pIndices[1] * 4 + 2, 4, ENMeterDataType.UI4_BYTES, ENByteOrder.LOHI, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);

							case ENPMUItemType.eDemandTOUStatusHistorical:
								// One byte per slot, so the three values occupy offsets 14 to 16.
								if (pIndices[0] < 12 && pIndices[1] < 3) return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 66 + pIndices[1] + 14, 1, ENMeterDataType.BCD_1_REGISTER, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);

							case ENPMUItemType.eConfigFlagsHistorical:
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 66 + 17, 2, ENMeterDataType.UI2_BYTES, ENByteOrder.LOHI, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);

							case ENPMUItemType.eMaxDemandKTimeDateHistorical:
								// Three 4-byte entries at 19, 23 and 27 end at byte 30, just
								// before the min-demand config at 31.
								if (pIndices[0] < 12 && pIndices[1] < 3) return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 66 + pIndices[1] * 4 + 19, 4, ENMeterDataType.UI4_BYTES, ENByteOrder.LOHI, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);

							case ENPMUItemType.eMinDemandKConfigDateTimeHistorical:
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 66 + 31, 2, ENMeterDataType.UI2_BYTES, ENByteOrder.LOHI, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);

							case ENPMUItemType.eMinDemandKTimeDateHistorical:
								// Entries at 33, 37 and 41 end at 44; the sliding config follows
								// at 45.
								if (pIndices[0] < 12 && pIndices[1] < 3) return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 66 + pIndices[1] * 4 + 33, 4, ENMeterDataType.UI4_BYTES, ENByteOrder.LOHI, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);

							case ENPMUItemType.eSlidingDemandConfigHistorical:
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 66 + 45, 2, ENMeterDataType.UI2_BYTES, ENByteOrder.LOHI, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);

							case ENPMUItemType.eSlidingDemandTimeDateHistorical:
								if (pIndices[0] < 12 && pIndices[1] < 3) return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 66 + pIndices[1] * 4 + 47, 4, ENMeterDataType.UI4_BYTES, ENByteOrder.LOHI, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);

							case ENPMUItemType.eSlidingDemandTOUStatusHistorical:
								// Bytes 59 to 61, one per slot, precede the 4-byte end time-date
								// at 62.
								if (pIndices[0] < 12 && pIndices[1] < 3) return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 66 + pIndices[1] + 59, 1, ENMeterDataType.BCD_1_REGISTER, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);

							case ENPMUItemType.eDemandIntervalEndTimeDateHistorical:
								// 62 + 4 = 66, which closes the 66-byte period exactly.
								if (pIndices[0] < 12) return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 66 + 62, 4, ENMeterDataType.TIMEDATE_4_BYTES, ENByteOrder.LOHI, pMethod);
								else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);

							case ENPMUItemType.ePowerOutageInfo:
								// Each pIndices[0] selects a 256-byte record in "550" with no
								// bound check; eCSVCommsMethod2 reads that block as 704 chunks of
								// 256.
								return EGScheme.Factory.NewDataMapping("550", 256 * pIndices[0], 256, ENMeterDataType.CHAR_ARRAY, ENMappingAccess.eReadOnlyAccess, pMethod);

							// "PROC:" codes name procedures rather than stored blocks. The offset
							// (0 or 1) chooses which value the procedure supplies, and these
							// mappings are read-only.
							case ENPMUItemType.eALLECT_HISTORICAL_EVENTS:
								return EGScheme.Factory.NewDataMapping("PROC:ReadA1700HistoricalEvents", 0, 1, ENMeterDataType.BCD_1_REGISTER, ENMappingAccess.eReadOnlyAccess, pMethod);
							case ENPMUItemType.eALLECT_HISTORICAL_EVENTS_DATE_TIME:
								return EGScheme.Factory.NewDataMapping("PROC:ReadA1700HistoricalEvents", 1, 1, ENMeterDataType.BCD_1_REGISTER, ENMappingAccess.eReadOnlyAccess, pMethod);
							case ENPMUItemType.eALLECT_LOAD_PROFILE:
								return EGScheme.Factory.NewDataMapping("PROC:ReadLoadProfile", 0, 1, ENMeterDataType.BCD_1_REGISTER, ENMappingAccess.eReadOnlyAccess, pMethod);
							case ENPMUItemType.eALLECT_LOAD_PROFILE_DATE_TIME:
								// Unlike the other procedure items, the date-time value is 2 bytes
								// in LOHI order.
								return EGScheme.Factory.NewDataMapping("PROC:ReadLoadProfile", 1, 2, ENMeterDataType.UI2_BYTES, ENByteOrder.LOHI, ENMappingAccess.eReadOnlyAccess, pMethod);
							//Intevals Historical
							case ENPMUItemType.eALLECT_HISTORICAL_INTERVALS_TOTAL_KW_2:
								// Reading this procedure needs password level 1, as set in
								// DoGetReadPasswordLevel.
								return EGScheme.Factory.NewDataMapping("PROC:ReadA170032RateHistoricalRegisters", 0, 1, ENMeterDataType.BCD_1_REGISTER, ENMappingAccess.eReadOnlyAccess, pMethod);
							case ENPMUItemType.eALLECT_HISTORICAL_INTERVALS_TIME_KW_2:
								return EGScheme.Factory.NewDataMapping("PROC:ReadA170032RateHistoricalRegisters", 1, 1, ENMeterDataType.BCD_1_REGISTER, ENMappingAccess.eReadOnlyAccess, pMethod);

						}
					}
					// Reached when the first switch has no case for the item, so control moves on
					// to the CSV-only switch.
					break;
			}

			// Items listed here exist only for eCSVCommsMethod; under eCSVCommsMethod2 they fall
			// through to the base class.
			switch (pMethod)
			{
				case ENCommsMethod.eCSVCommsMethod:
					switch (pItemType)
					{
						case ENPMUItemType.eRegistersOfTOUHistorical:
							// Block "548" uses a 54-byte stride per period, with one register byte
							// per TOU at 22 + pIndices[1]. The limit of 32 matches NumberOfTOUS.
							if (pIndices[0] < 12 && pIndices[1] < 32) return EGScheme.Factory.NewDataMapping("548", pIndices[0] * 54 + pIndices[1] + 22, 1, ENMeterDataType.BCD_1_REGISTER, pMethod);
							else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);
						case ENPMUItemType.eSEDSource:
							// Block "665" is a table of 8-byte records. Source and units share the
							// first 2 bytes, split by the trailing values into 0/12 and 12/4,
							// which together cover 16 bits.
							return EGScheme.Factory.NewDataMapping("665", 8 * pIndices[0], 2, 0, 12, ENByteOrder.LOHI, pMethod);
						case ENPMUItemType.eSEDUnits:
							return EGScheme.Factory.NewDataMapping("665", 8 * pIndices[0], 2, 12, 4, ENByteOrder.LOHI, pMethod);
						case ENPMUItemType.eSEDValue:
							// This item has no byte range and always gets the empty mapping.
							return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);
						case ENPMUItemType.eSEDTimeDate:
							// The rest of the record: a 4-byte time-date at +2, rates at +6 and
							// flags at +7, filling all 8 bytes.
							return EGScheme.Factory.NewDataMapping("665", 8 * pIndices[0] + 2, 4, ENMeterDataType.TIMEDATE_4_BYTES, ENByteOrder.LOHI, pMethod);
						case ENPMUItemType.eSEDRates:
							return EGScheme.Factory.NewDataMapping("665", 8 * pIndices[0] + 6, 1, ENMeterDataType.BCD_1_REGISTER, pMethod);
						case ENPMUItemType.eSEDFlags:
							return EGScheme.Factory.NewDataMapping("665", 8 * pIndices[0] + 7, 1, ENMeterDataType.BCD_1_REGISTER, pMethod);
						case ENPMUItemType.eSEDSelected:
							// Block "667" holds one byte per index, so the bound of 32 equals its
							// single 32-byte chunk.
							if (pIndices[0] < 32) return EGScheme.Factory.NewDataMapping("667", pIndices[0], 1, ENMeterDataType.BCD_1_REGISTER, pMethod);
							else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);
						case ENPMUItemType.eSED1Source:
							// Blocks "675" and "677" repeat the "665"/"667" layout for the second
							// SED set.
							return EGScheme.Factory.NewDataMapping("675", 8 * pIndices[0], 2, 0, 12, ENByteOrder.LOHI, pMethod);
						case ENPMUItemType.eSED1Units:
							return EGScheme.Factory.NewDataMapping("675", 8 * pIndices[0], 2, 12, 4, ENByteOrder.LOHI, pMethod);
						case ENPMUItemType.eSED1Value:
							// Returns null, not the empty mapping used for eSEDValue, so callers
							// receive no mapping object for this item.
							return null;
						case ENPMUItemType.eSED1TimeDate:
							return EGScheme.Factory.NewDataMapping("675", 8 * pIndices[0] + 2, 4, ENMeterDataType.TIMEDATE_4_BYTES, ENByteOrder.LOHI, pMethod);
						case ENPMUItemType.eSED1Rates:
							return EGScheme.Factory.NewDataMapping("675", 8 * pIndices[0] + 6, 1, ENMeterDataType.BCD_1_REGISTER, pMethod);
						case ENPMUItemType.eSED1Flags:
							return EGScheme.Factory.NewDataMapping("675", 8 * pIndices[0] + 7, 1, ENMeterDataType.BCD_1_REGISTER, pMethod);
						case ENPMUItemType.eSED1Selected:
							if (pIndices[0] < 32) return EGScheme.Factory.NewDataMapping("677", pIndices[0], 1, ENMeterDataType.BCD_1_REGISTER, pMethod);
							else return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.CHAR, pMethod);
					}
					break;
			}

			return base.DoGetDataMapping(pItemType, pIndices, pMethod);
		}

		/// <summary>
		/// Returns the chunk sizes in which a block is read; for fixed blocks their sum is the
		/// block length. Codes it does not list, including "544" under eCSVCommsMethod, come from
		/// the base class.
		/// </summary>
		protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod)
		{
			switch (pMethod)
			{
				case ENCommsMethod.eCSVCommsMethod:
					switch (pCode)
					{
						case "508":
							return new[] { 64, 64, 64, 64 };
						case "548":
							// Twelve repeats of 54, 0, 0, so each 54-byte period matches the
							// stride used for "548" in DoGetDataMapping.
							return new[] { 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0,
								54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0 };
						case "543": // Historical registers
							// Each row is 11 * 64 + 39 = 743 bytes, one period; 12 rows give 8916
							// bytes.
							return new[]{  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39,
												 64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39,
												 64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39,
												 64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39,
												 64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39,
												 64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39,
												 64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39,
												 64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39,
												 64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39,
												 64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39,
												 64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39,
												 64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39 };
						case "665":
							// 12 * 64 = 768 bytes, room for 96 eight-byte records.
							return new[]{64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64};
						case "667":
							return new[]{32};
						case "675":
							return new[]{64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64};
						case "677":
							return new[]{32};
						case "PROC:ReadA170032RateHistoricalRegisters":
							return new[] { 2 };
					}
					break;
				case ENCommsMethod.eCSVCommsMethod2:
					switch (pCode)
					{
						case "550":
							{
								// 704 chunks of 256 bytes, 180224 bytes in all, one chunk per
								// outage record index.
								int[] ret = new int[704];
								for (int i = 0; i < 704; i++)
									ret[i] = 256;
								return ret;
							}
						case "543":
							// Each period's 743 bytes are read as 256 + 256 + 231, repeated for 12
							// periods.
							return new[]
							{
								// Historical Registers 12 one block
								256,  256,  231,  256,  256,  231,  256,  256,  231,
								256,  256,  231,  256,  256,  231,  256,  256,  231,
								256,  256,  231,  256,  256,  231,  256,  256,  231,
								256,  256,  231,  256,  256,  231,  256,  256,  231
							};
						case "544":
							return new[]
							{
								// Historical demands 12 one block
								 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66
							};
						case "PROC:ReadLoadProfile":
							// The load-profile procedure uses 3 while the other procedures use 2.
							return new[] { 3 };
						case "PROC:ReadA170032RateHistoricalRegisters":
							return new[] { 2 };
						case "PROC:ReadA1700HistoricalEvents":
							return new[]{2}; // PROC:ReadA1700HistoricalEvents
					}
					break;

			}

			return base.DoGetReadBlockStructure(pCode, pMethod);
		}

		/// <summary>
		/// Sets read password level 1 for the 32-rate procedure under both CSV methods; every other
		/// code keeps the base level.
		/// </summary>
		protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
		{
			switch (pMethod)
			{
				case ENCommsMethod.eCSVCommsMethod:
				case ENCommsMethod.eCSVCommsMethod2:
					switch (pCode)
					{
						case "PROC:ReadA170032RateHistoricalRegisters":
							return 1;
					}
					break;
			}
			return base.DoGetReadPasswordLevel(pCode, pMethod);
		}

		/// <summary>
		/// Mirrors the eCSVCommsMethod read layout, except that "548" is absent and so goes to the
		/// base. The procedure gets a single 0 entry. All eCSVCommsMethod2 codes use the base
		/// structure.
		/// </summary>
		protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
		{
			switch (pMethod)
			{
				case ENCommsMethod.eCSVCommsMethod:
					switch (pCode)
					{
						case "508":
							return new[] { 64, 64, 64, 64 };
						case "543":
							return new[]{  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39,
											64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39,
											64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39,
											64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39,
											64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39,
											64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39,
											64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39,
											64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39,
											64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39,
											64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39,
											64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39,
											64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  64,  39 };
						case "665":
							return new[]{64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64};
						case "667":
							return new[]{32};
						case "675":
							return new[]{64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64};
						case "677":
							return new[]{32};
						case "PROC:ReadA170032RateHistoricalRegisters":
							return new[]{0};
					}
					break;
			}

			return base.DoGetWriteBlockStructure(pCode, pMethod);
		}

		protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
		{
			switch (pMethod)
			{
				case ENCommsMethod.eCSVCommsMethod:
					switch (pCode)
					{
						case "PROC:ReadA170032RateHistoricalRegisters":
							// Write level -1 is returned for the procedure under eCSVCommsMethod
							// only; eCSVCommsMethod2 uses the base value.
							return -1;
					}
					break;
			}

			return base.DoGetWritePasswordLevel(pCode, pMethod);
		}

		/// <summary>
		/// Accepts nine set types for the advanced-metering, live-data and front-panel schemes,
		/// with the same list in both arms. Any other pair is decided by the base class.
		/// </summary>
		protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
		{

			switch (pSchemeType)
			{
				case ENSchemeType.eAdvancedMetering:
				case ENSchemeType.eLiveData:
					switch (pSetType)
					{
						case ENPMUSetType.EllipsePowerPlus2S:
						case ENPMUSetType.EllipsePowerPlus:
						case ENPMUSetType.A1700GETSets:
						case ENPMUSetType.A1700Interval32RateSets:
						case ENPMUSetType.A1700LoadProfileSets:
						case ENPMUSetType.A1700SEDSets:
						case ENPMUSetType.A1700FramSets:
						case ENPMUSetType.A1700PowerOutageSets:
						case ENPMUSetType.AllPPITypes:
							return true;
					}
					break;
				case ENSchemeType.eLiveVisFrontPanel:
					switch (pSetType)
					{
						case ENPMUSetType.EllipsePowerPlus2S:
						case ENPMUSetType.EllipsePowerPlus:
						case ENPMUSetType.A1700GETSets:
						case ENPMUSetType.A1700Interval32RateSets:
						case ENPMUSetType.A1700LoadProfileSets:
						case ENPMUSetType.A1700SEDSets:
						case ENPMUSetType.A1700FramSets:
						case ENPMUSetType.A1700PowerOutageSets:
						case ENPMUSetType.AllPPITypes:
							return true;
					}
					break;
			}
			return base.IsCompatible(pSetType, pSchemeType);
		}

		protected override int NumberOfTOUS
		{
			// Matches the pIndices[1] < 32 bound on "548" TOU registers.
			get { return 32; }
		}

		#region IComms Members

		public override ENCommsMethod[] SupportedCommsMethods
		{
			// Builds a new array on each call, naming the two methods that the switches above
			// handle.
			get { return new[] { ENCommsMethod.eCSVCommsMethod, ENCommsMethod.eCSVCommsMethod2 }; }
		}
		#endregion
	}
}
