/*
 * Turns a requested meter data item, its index array and a communications method into a data
 * mapping, and sets this meter type's feature masks and set-type compatibility. DoGetDataMapping
 * tries three switch tables in turn. The first two apply to both Flag and DSM, the third to Flag
 * only, and any item none of them returns goes to the base class. Nearly every mapping comes from
 * EGMeterType.Factory.NewDataMapping, built from a register identifier string, a byte offset
 * computed from pIndices, a length and a data type, or from overloads that also take access, byte
 * order or two extra integers. InitialiseFeatureMasks runs the base version before setting its own
 * masks. IsCompatible answers fixed set types for two scheme groups and otherwise defers to the
 * base class.
 */
using System.Collections.Generic;

namespace TELLERA.PMU
{
	/// <summary>
	/// Provides base functionality for single AHil based meter type.
	/// </summary>
	internal abstract class ECMTAlphaPPPBase :ECMTAlphaPPAll
	{
		/// <summary>Creates a new instance of the <see cref="ECMTAlphaPPPBase"/> class.</summary>
		/// <param name="pDefinition">Definition for the parent device.</param>
		protected ECMTAlphaPPPBase(IEFLAGDeviceDefinition pDefinition)
			: base(pDefinition)
		{
		}

		#region Base Overrides

		/// <summary>Gets the data mapping associated with the specified data item and protocol.</summary>
		/// <param name="pItemType">Specifies the meter data item to be mapped.</param>
		/// <param name="pIndices">Specifies additional indices associated with the item.</param>
		/// <param name="pMethod">Specifies the communications method for the mapping.</param>
		/// <returns>The corresponding data mapping, or null if no data is available
		/// for that item.</returns>
		protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
		{
			// FCL Mappings...
			if (pMethod == ENCommsMethod.Flag || pMethod == ENCommsMethod.DSM)
			{
				// We only wish to map those items that are for a specific PPP - all else should be handled by the default class...
				switch (pItemType)
				{
					// In register "543", each value of pIndices[0] selects an 863-byte block, and
					// pIndices[1] steps through 8-byte string slots from the start of that block.
					// This case reads pIndices[0] and pIndices[1], so pIndices must hold at least
					// two entries; a shorter array makes the access throw IndexOutOfRangeException
					// before any mapping is built. Only pIndices[0] is range-checked here, and
					// pIndices[1] is used as given.
					case ENPMUItemType.StatusFlagPPP:
						// Worked example: pIndices = {2, 3} gives 2 * 863 + 3 * 8 = 1726 + 24 =
						// 1750, an 8-byte little-endian string. A first index of 36 or more takes
						// the else branch. That branch returns a mapping with an empty register,
						// zero offset and length, and ENMeterDataType.None, so the caller gets a
						// mapping object rather than the base class result.
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 863) + (pIndices[1] * 8), 8, ENMeterDataType.String, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					// MeasCHPPP uses the same 863-byte block, but its 8-byte slots start 80 bytes
					// in. That leaves room for exactly ten 8-byte StatusFlagPPP slots (offsets 0
					// to 79) in front of it.
					case ENPMUItemType.MeasCHPPP:
						// Worked example: pIndices = {0, 1} gives 0 + 8 + 80 = 88. pIndices = {1,
						// 0} gives 863 + 0 + 80 = 943.
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 863) + (pIndices[1] * 8) + 80, 8, ENMeterDataType.String, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					// NominalValuesPPP slots begin at 336. The 256 bytes between offset 80 and
					// offset 336 fit 32 MeasCHPPP slots of 8 bytes each.
					case ENPMUItemType.NominalValuesPPP:
						// Worked example: pIndices = {0, 2} gives 0 + 16 + 336 = 352. From 336,
						// four 8-byte slots reach 368, where the AlarmDataPPP entries start.
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 863) + (pIndices[1] * 8) + 336, 8, ENMeterDataType.String, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					// AlarmDataPPP steps 9 bytes per pIndices[1] but reads only 8. The ninth byte
					// of each entry is the one AlarmThresholdMGPPP maps at 376 + 9 * pIndices[1],
					// because 368 + 8 = 376. The two items therefore interleave in 9-byte entries,
					// and 72 bytes (eight entries) lie between 368 and the next region at 440.
					case ENPMUItemType.AlarmDataPPP:
						// Worked example: pIndices = {1, 2} gives 863 + 18 + 368 = 1249 for the
						// 8-byte string. The matching AlarmThresholdMGPPP byte sits at 863 + 18 +
						// 376 = 1257, directly after it.
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 863) + (pIndices[1] * 9) + 368, 8,ENMeterDataType.String, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.AlarmThresholdMGPPP:
						// This overload takes no byte order argument; with a length of 1 there is
						// only one byte to read.
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 863) + (pIndices[1] * 9) + 376, 1,ENMeterDataType.Byte, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					// AlarmLevelPPP needs a third index, so pIndices must have at least three
					// entries. pIndices[1] steps 36 bytes and pIndices[2] steps 12 bytes, giving
					// three 12-byte entries per group. Each entry holds a 4-byte float at 440, a
					// 1-byte ValidMarkerPPP at 444 and a 7-byte AlarmTimestampPPP string at 445,
					// and 4 + 1 + 7 = 12. Eight groups of 36 fill the 288 bytes up to 728.
					case ENPMUItemType.AlarmLevelPPP:
						// Worked example: pIndices = {0, 1, 2} gives 0 + 36 + 24 + 440 = 500, a
						// 4-byte little-endian float occupying bytes 500 to 503.
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 863) + (pIndices[1] * 36) + (pIndices[2] * 12) + 440,4,ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.ValidMarkerPPP:
						// Using the same three indices, pIndices = {0, 1, 2} gives 36 + 24 + 444 =
						// 504, the byte right after the AlarmLevelPPP float at 500.
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 863) + (pIndices[1] * 36) + (pIndices[2] * 12) + 444, 1,ENMeterDataType.Byte, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.AlarmTimestampPPP:
						// The 7-byte string runs from 445 to 451 relative to the group, so the
						// next 12-byte entry starts at 452, just as pIndices[2] + 1 gives 440 +
						// 12.
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 863) + (pIndices[1] * 36) + (pIndices[2] * 12) + 445,7,ENMeterDataType.String, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					// AlarmLevelA2PPP uses 24 bytes per pIndices[1] and 8 bytes per pIndices[2].
					// Each 8-byte entry is a 1-byte value at 728 followed by the 7-byte
					// AlarmLevelA2TimestampPPP string at 729. Five groups of 24 fill the 120 bytes
					// up to 848.
					case ENPMUItemType.AlarmLevelA2PPP:
						// Worked example: pIndices = {0, 4, 2} gives 0 + 96 + 16 + 728 = 840. Its
						// timestamp covers 841 to 847 and ends exactly where RelayContactPPP
						// begins at 848.
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 863) + (pIndices[1] * 24) + (pIndices[2] * 8) + 728,1,ENMeterDataType.Byte, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.AlarmLevelA2TimestampPPP:
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 863) + (pIndices[1] * 24) + (pIndices[2] * 8) + 729,7,ENMeterDataType.String, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					// The remaining per-block items use only pIndices[0] and fixed offsets: 848 (2
					// bytes), 850 (4), 854 (4), 858 (1) and 859 (4). The last one ends at 863,
					// equal to the block stride, so each block ends where the next block's offset
					// 0 begins.
					case ENPMUItemType.RelayContactPPP:
						// Worked example: pIndices[0] = 1 gives 863 + 848 = 1711, an unsigned
						// 16-bit little-endian value.
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 863) + 848,2,ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					// The name has no PPP suffix, yet this item is indexed by block like the
					// others in this switch. For Flag or DSM it is therefore always answered here
					// and never reaches the base mapping.
					case ENPMUItemType.MainsFrequency:
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 863) + 850, 4, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.DisplayStatusWord:
						// A 4-byte little-endian float at 854, filling the gap between
						// MainsFrequency (850 to 853) and the shared byte at 858.
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 863) + 854, 4,ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					// PPPFailure through ConfigurationError are eight items mapped to the same
					// single byte at offset 858 of the block. They use an overload that takes two
					// integers instead of a data type, and across the eight cases only the fourth
					// argument changes, stepping 0, 1, 2 up to 7 while the fifth stays 1.
					case ENPMUItemType.PPPFailure:
						// Worked example: pIndices[0] = 2 gives 2 * 863 + 858 = 2584. Every item
						// in this group lands on byte 2584 for that block and differs only in its
						// fourth argument.
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 863) + 858,1,0, 1, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.PPPFailureOrClockError:
						// The same byte as PPPFailure, with the fourth argument raised from 0 to
						// 1.
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 863) + 858, 1, 1, 1, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.Fault:
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 863) + 858, 1, 2, 1, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.RAMError:
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 863) + 858, 1, 3, 1, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.MemoryError :
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 863) + 858, 1, 4, 1, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.Battery:
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 863) + 858, 1, 5, 1, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.Clock:
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 863) + 858, 1, 6, 1, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.ConfigurationError:
						// ConfigurationError carries the last value, 7, of the 0 to 7 sequence
						// shared by the eight items that map byte 858.
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 863) + 858, 1, 7, 1, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					// PPPAlarmTimeStamp is read as a 4-byte float at 859 to 862, the last bytes of
					// the 863-byte block.
					case ENPMUItemType.PPPAlarmTimeStamp:
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 863) + 859, 4,ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
				}
			}

			// The condition matches the first block's condition, so a Flag or DSM item that the
			// first switch did not return arrives here. Item types absent from both switches
			// continue to the Flag-only table or, for DSM, straight to the base class.
			if ((pMethod == ENCommsMethod.Flag) || (pMethod == ENCommsMethod.DSM))
			{
				// Per-block items here use register "544" with a 135-byte stride. The
				// procedure-named and fixed entries at the end apply to both methods as well.
				switch (pItemType)
				{
					// Inside each 135-byte block the fields sit end to end: 0 (2 bytes), 2 (2), 4
					// (2), 6 (4), 10 (4), 14 (4), five floats from 18, five floats from 38, five
					// bytes from 58, then 63 (2), five floats from 65, 85 (2), 87 (4), five floats
					// from 91, five floats from 111 and 131 (4). The last field ends at 135,
					// matching the stride.
					case ENPMUItemType.DisplayTimeStart:
						// Worked example: pIndices[0] = 3 gives 3 * 135 = 405, an unsigned 16-bit
						// little-endian value. A value of 36 or more returns the empty None
						// mapping, as in the first switch.
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 135), 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.DisplayCorrectedTime:
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 135) + 2, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.DisplayUncorrectedTimeChange:
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 135) + 4, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.DisplayCorrectedTimeChange1:
						// Four-byte unsigned values start here, at 6, 10 and 14, after the three
						// 2-byte fields at 0, 2 and 4.
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 135) + 6, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.DisplayCorrectedTimeChange2:
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 135) + 10, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.PPPGPS:
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 135) + 14, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					// DisplayOffset also requires pIndices[1] < 5, so five 4-byte floats occupy 18
					// to 37 and end at 38, where DisplayClkQuality starts. If either index is out
					// of range, the else branch returns the empty None mapping rather than the
					// base result.
					case ENPMUItemType.DisplayOffset:
						// Worked example: pIndices = {1, 4} gives 135 + 16 + 18 = 169, the last of
						// the five floats in block 1.
						if (pIndices[0] < 36 && pIndices[1] < 5) return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 135) + (pIndices[1] * 4) + 18,4, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.DisplayClkQuality:
						// Same five-float pattern shifted to 38, so pIndices[1] = 4 gives offset
						// 54 and the float ends at 57, just before the clock flag bytes at 58.
						if (pIndices[0] < 36 && pIndices[1] < 5) return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 135) + (pIndices[1] * 4) + 38, 4, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					// Here pIndices[1] is added without a multiplier because each entry is one
					// byte. The five bytes fill 58 to 62, and DisplayClkFlags takes the next two
					// bytes at 63.
					case ENPMUItemType.PPPClockFlag:
						if (pIndices[0] < 36 && pIndices[1] < 5) return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 135) + pIndices[1] + 58, 1, ENMeterDataType.Byte, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.DisplayClkFlags:
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 135) + 63, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.FrequencyFloat:
						// Five floats at 65 + 4 * pIndices[1] run from 65 to 84. For example,
						// pIndices = {0, 2} gives 73. PhaseShift follows at 85.
						if (pIndices[0] < 36 && pIndices[1] < 5) return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 135) + (pIndices[1] * 4) + 65, 4,ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.PhaseShift:
						// Only pIndices[0] is checked; PhaseShift is a 2-byte value at 85 and
						// PhaseShiftFloat a 4-byte value at 87, which together fill 85 to 90.
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 135) + 85, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.PhaseShiftFloat:
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 135) + 87, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.MaginitudeFloat:
						// Five floats from 91 end at 110, and PhaseFloat's five floats then run
						// from 111 to 130.
						if (pIndices[0] < 36 && pIndices[1] < 5) return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 135) + (pIndices[1] * 4) + 91, 4,ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.PhaseFloat:
						// Worked example: pIndices = {2, 4} gives 270 + 16 + 111 = 397, the last
						// PhaseFloat entry of block 2.
						if (pIndices[0] < 36 && pIndices[1] < 5) return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 135) + (pIndices[1] * 4) + 111, 4,ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.PPPCalibrationOffset:
						// The 4-byte value at 131 ends at 135, closing the block exactly at the
						// stride used for pIndices[0].
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 135) + 131, 4,ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.PPPStatus:
						// PPPStatus maps a read-only 256-byte raw string in register "555" for
						// each pIndices[0]. This case applies no range check, so any index yields
						// a mapping; pIndices[0] = 2 gives offset 512.
						return EGMeterType.Factory.NewDataMapping("555", 256 * pIndices[0], 256, ENMeterDataType.RawString, ENMappingAccess.ReadOnly, pMethod);

					case ENPMUItemType.RateCD_InstPs:
						// These registers are named with a "PROC:" prefix instead of a number. The
						// offsets and lengths pick bytes from what that identifier supplies: here
						// one byte at 0, and for RateCD_NoOfInstPs two little-endian bytes at 1
						// and 2. All mappings under these names are read-only.
						return EGMeterType.Factory.NewDataMapping("PROC:ReadInstProfile", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);

					case ENPMUItemType.RateCD_NoOfInstPs:
						return EGMeterType.Factory.NewDataMapping("PROC:ReadInstProfile", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, ENMappingAccess.ReadOnly, pMethod);

					case ENPMUItemType.RateCD_NoOfFlagSlots:
						// Two single-byte read-only values share this identifier, at offsets 0 and
						// 1.
						return EGMeterType.Factory.NewDataMapping("PROC:ReadA170032RateCDHistoricalRegisters", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);

					case ENPMUItemType.RateCD_HistRegistersSetSelection:
						return EGMeterType.Factory.NewDataMapping("PROC:ReadA170032RateCDHistoricalRegisters", 1, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);

					case ENPMUItemType.PPPNumberOfHistoryEvents:
						// As with the rate-CD pair above, two read-only bytes at offsets 0 and 1
						// share one procedure identifier.
						return EGMeterType.Factory.NewDataMapping("PROC:ReadA1700PPPHistoricalEvents", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);

					case ENPMUItemType.PPPMaxHistoryEventsLimit:
						return EGMeterType.Factory.NewDataMapping("PROC:ReadA1700PPPHistoricalEvents", 1, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
				}
			}

			// Only Flag requests reach this table. DSM requests that matched neither earlier
			// switch skip it and go straight to the base class.
			if (pMethod == ENCommsMethod.Flag)
			{
				// In this switch, cases with a bound of 5 use break when the index is too large.
				// break leaves the switch and reaches the base class call, unlike the earlier
				// tables, which return an empty None mapping. The PulseOutput and Status cases are
				// exceptions and still return the empty mapping.
				switch (pItemType)
				{
					case ENPMUItemType.StatusNetworkA1:
						// The five "107" items all read offset 1 with length 1 and differ in the
						// last two integers: (4, 4), (3, 1), (2, 1), (1, 1) and (0, 1). Taken as
						// start and width, these sit end to end from 0 to 8 and so cover one whole
						// byte.
						return EGMeterType.Factory.NewDataMapping("107", 1, 1, 4, 4, pMethod);

					case ENPMUItemType.StatusNetworkA2:
						return EGMeterType.Factory.NewDataMapping("107", 1, 1, 3, 1, pMethod);

					case ENPMUItemType.StatusPPA1:
						return EGMeterType.Factory.NewDataMapping("107", 1, 1, 2, 1, pMethod);

					case ENPMUItemType.StatusPPA2:
						return EGMeterType.Factory.NewDataMapping("107", 1, 1, 1, 1, pMethod);

					case ENPMUItemType.DisableOn:
						return EGMeterType.Factory.NewDataMapping("107", 1, 1, 0, 1, pMethod);

					case ENPMUItemType.ClockChanges:
						// Registers "400" and "403" are each mapped as a read-only 2-byte unsigned
						// value at offset 0; this overload is given no byte order.
						return EGMeterType.Factory.NewDataMapping("400", 0, 2, ENMeterDataType.UnsignedShort, ENMappingAccess.ReadOnly, pMethod);

					case ENPMUItemType.ClockChangesNoLeapNoDst:
						return EGMeterType.Factory.NewDataMapping("403", 0, 2, ENMeterDataType.UnsignedShort, ENMappingAccess.ReadOnly, pMethod);

					case ENPMUItemType.DisplayTimeStartLE:
						// Register "455" holds a 2-byte value at 0 and a 4-byte value at 2,
						// followed by two five-float arrays starting at 6 and 26. The layout ends
						// at byte 46.
						return EGMeterType.Factory.NewDataMapping("455", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.DisplayCorrectedTimeLE:
						return EGMeterType.Factory.NewDataMapping("455", 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.DisplayUncorrectedTimeChangeLE:
						// Worked example: pIndices[0] = 4 gives 16 + 6 = 22, the last float,
						// occupying 22 to 25; the second array begins at 26. An index of 5 or more
						// breaks to the base class.
						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("455", pIndices[0] * 4 + 6, 4, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.DisplayCorrectedTimeChangeLE:
						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("455", pIndices[0] * 4 + 26, 4, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.MainValuesScaled :
						// Register "511" uses 24 bytes per pIndices[0] and 8 bytes per
						// pIndices[1]. Each 8-byte entry is one byte here followed by the 7-byte
						// PPPID string at +1. Worked example: pIndices = {1, 2} gives 24 + 16 =
						// 40, and PPPID reads 41 to 47. Neither index is bounded.
						return EGMeterType.Factory.NewDataMapping("511", pIndices[0] * 24 + pIndices[1] * 8, 1, ENMeterDataType.Byte, pMethod);

					case ENPMUItemType.PPPID:
						return EGMeterType.Factory.NewDataMapping("511", pIndices[0] * 24 + pIndices[1] * 8 + 1, 7, ENMeterDataType.String, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.PulseOutput:
						// Register "548" uses a 63-byte stride with one byte per pIndices[1]
						// starting 31 bytes in. Both indices are bounded, and a failed check
						// returns the empty None mapping. Worked example: pIndices = {1, 31} gives
						// 63 + 31 + 31 = 125, the last byte of block 1, since 63 + 62 = 125.
						if (pIndices[0] < 36 && pIndices[1] < 32) return EGMeterType.Factory.NewDataMapping("548", pIndices[0] * 63 + pIndices[1] + 31, 1, ENMeterDataType.Byte, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.PPPHistoryEvents:
						// Write-only single byte at offset 0 of "555". For Flag, the read-only
						// PPPStatus mapping of the same register is a different item type and is
						// matched in the earlier switch.
						return EGMeterType.Factory.NewDataMapping("555", 0, 1, ENMeterDataType.Byte, ENMappingAccess.WriteOnly, pMethod);

					case ENPMUItemType.ChanAngleResult:
						// The fifteen ChanAngle items map consecutive single bytes of register
						// "601", offsets 0 through 14, one byte per item type.
						return EGMeterType.Factory.NewDataMapping("601", 0, 1, ENMeterDataType.Byte, pMethod);

					case ENPMUItemType.ChanAngleLT15:
						return EGMeterType.Factory.NewDataMapping("601", 1, 1, ENMeterDataType.Byte, pMethod);

					case ENPMUItemType.ChanAngleLT25:
						return EGMeterType.Factory.NewDataMapping("601", 2, 1, ENMeterDataType.Byte, pMethod);

					case ENPMUItemType.ChanAngleGT65:
						return EGMeterType.Factory.NewDataMapping("601", 3, 1, ENMeterDataType.Byte, pMethod);

					case ENPMUItemType.ChanAngleGT70:
						return EGMeterType.Factory.NewDataMapping("601", 4, 1, ENMeterDataType.Byte, pMethod);

					case ENPMUItemType.ChanAngleLT120:
						return EGMeterType.Factory.NewDataMapping("601", 5, 1, ENMeterDataType.Byte, pMethod);

					case ENPMUItemType.ChanAngleGT66:
						return EGMeterType.Factory.NewDataMapping("601", 6, 1, ENMeterDataType.Byte, pMethod);

					case ENPMUItemType.ChanAngleOverVoltage:
						return EGMeterType.Factory.NewDataMapping("601", 7, 1, ENMeterDataType.Byte, pMethod);

					case ENPMUItemType.ChanAngleHigh:
						// Offset 8 of the fifteen; the order of offsets follows the case order,
						// not any numeric meaning in the item names.
						return EGMeterType.Factory.NewDataMapping("601", 8, 1, ENMeterDataType.Byte, pMethod);

					case ENPMUItemType.ChanAngleLow:
						return EGMeterType.Factory.NewDataMapping("601", 9, 1, ENMeterDataType.Byte, pMethod);

					case ENPMUItemType.ChanAngleMediumHigh:
						return EGMeterType.Factory.NewDataMapping("601", 10, 1, ENMeterDataType.Byte, pMethod);

					case ENPMUItemType.ChanAngleSuperLow:
						return EGMeterType.Factory.NewDataMapping("601", 11, 1, ENMeterDataType.Byte, pMethod);

					case ENPMUItemType.ChanAngleMediumLow:
						return EGMeterType.Factory.NewDataMapping("601", 12, 1, ENMeterDataType.Byte, pMethod);

					case ENPMUItemType.ChanAngleGT66_5:
						return EGMeterType.Factory.NewDataMapping("601", 13, 1, ENMeterDataType.Byte, pMethod);

					case ENPMUItemType.ChanAngleGT66_4:
						return EGMeterType.Factory.NewDataMapping("601", 14, 1, ENMeterDataType.Byte, pMethod);

					case ENPMUItemType.ConfigData:
						// ConfigData, ConfigData2 and ConfigData3 use pIndices[0] directly as a
						// byte offset into registers "657", "658" and "659", with no bound;
						// pIndices[0] = 10 reads byte 10.
						return EGMeterType.Factory.NewDataMapping("657", pIndices[0], 1, ENMeterDataType.Byte, pMethod);

					case ENPMUItemType.ConfigData2:
						return EGMeterType.Factory.NewDataMapping("658", pIndices[0], 1, ENMeterDataType.Byte, pMethod);

					case ENPMUItemType.ConfigData3:
						return EGMeterType.Factory.NewDataMapping("659", pIndices[0], 1, ENMeterDataType.Byte, pMethod);

					case ENPMUItemType.Status:
						// Two bytes per block as a little-endian raw string: pIndices[0] = 35
						// gives offset 70, the last pair for the 36 allowed values. The else
						// branch returns the empty None mapping instead of breaking to the base
						// class.
						if (pIndices[0] < 36) return EGMeterType.Factory.NewDataMapping("663", pIndices[0] * 2, 2, ENMeterDataType.RawString, ENByteOrder.LittleEndian, pMethod);
						else return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

					case ENPMUItemType.AlarmLevel:
						// Five floats in register "680" start at offset 2: pIndices[0] = 0 gives 2
						// and pIndices[0] = 4 gives 18. Bytes 0 and 1 are not mapped by this case.
						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("680", 4 * pIndices[0] + 2, 4, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					// These three items return null, which the method's documentation describes as
					// no data available for the item. Because this returns, the base class is not
					// consulted for them under Flag.
					case ENPMUItemType.AlarmLevel1:
					case ENPMUItemType.AlarmLevel2:
					case ENPMUItemType.AlarmLevel3:
						return null;

					case ENPMUItemType.ContinuousStatus:
						// Register "693" uses the same 63-byte layout as "742" and "755" to "759":
						// three 2-byte values at 0, 2 and 4, three 4-byte values at 6, 10 and 14,
						// five floats from 18, five floats from 38 and five bytes from 58.
						return EGMeterType.Factory.NewDataMapping("693", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.ContinuousStatus1:
						return EGMeterType.Factory.NewDataMapping("693", 2, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.ContinuousStatus2:
						return EGMeterType.Factory.NewDataMapping("693", 4, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.DisplayTime:
						return EGMeterType.Factory.NewDataMapping("693", 6, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.DisplayTime1:
						return EGMeterType.Factory.NewDataMapping("693", 10, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.DisplayTime2:
						return EGMeterType.Factory.NewDataMapping("693", 14, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.OffsetReference:
						// Worked example: pIndices[0] = 3 gives 12 + 18 = 30. ClockQualityDisplay
						// then gives 12 + 38 = 50, and PPPClockFlags gives 3 + 58 = 61.
						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("693", pIndices[0] * 4 + 18, 4,ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.ClockQualityDisplay:
						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("693", pIndices[0] * 4 + 38, 4, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.PPPClockFlags:
						// One byte per index, so the five flags fill 58 to 62 without a
						// multiplier.
						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("693", pIndices[0] + 58, 1, ENMeterDataType.Byte, pMethod);
						else break;

					case ENPMUItemType.ContinuousStatus3:
						// Register "694" uses the shorter layout also used by "455", "701" and
						// "702": a 2-byte value at 0, a 4-byte value at 2, then five floats from 6
						// and five floats from 26, ending at 46.
						return EGMeterType.Factory.NewDataMapping("694", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.DisplayTime3:
						return EGMeterType.Factory.NewDataMapping("694", 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.OffsetReference1:
						// Worked example: pIndices[0] = 2 gives 8 + 6 = 14. The matching
						// ClockQualityDisplay1 offset is 8 + 26 = 34.
						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("694", pIndices[0] * 4 + 6, 4, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.ClockQualityDisplay1:
						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("694", pIndices[0] * 4 + 26, 4,ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.PhaseShiftDisplay:
						// Registers "696", "697" and "723" map only the float array at 2 + 4 *
						// pIndices[0]. "698" and "700" additionally map a 2-byte status at 0,
						// which fills the two bytes before the array.
						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("696", pIndices[0] * 4 + 2, 4, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.PhaseShift1:
						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("697", pIndices[0] * 4 + 2, 4,ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.ContinuousStatus4:
						// The 2-byte status at 0 and the float array from 2 share this register,
						// so the floats for pIndices[0] 0 to 4 occupy 2 to 21.
						return EGMeterType.Factory.NewDataMapping("698", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.PhaseShift2:
						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("698", pIndices[0] * 4 + 2, 4, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.ContinuousStatus5:
						return EGMeterType.Factory.NewDataMapping("700", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.PhaseShift3:
						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("700", pIndices[0] * 4 + 2, 4, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.ContinuousStatus6:
						// Register "701" follows the "694" layout, so offsets match item for item:
						// 0, 2, 6 + 4i and 26 + 4i.
						return EGMeterType.Factory.NewDataMapping("701", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.DisplayTime4:
						return EGMeterType.Factory.NewDataMapping("701", 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.OffsetReference2:
						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("701", pIndices[0] * 4 + 6,4, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.ClockQualityDisplay2:
						//4 byte float
						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("701", pIndices[0] * 4 + 26, 4,ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.ContinuousStatus7:
						// Register "702" repeats the same layout as "694" and "701".
						return EGMeterType.Factory.NewDataMapping("702", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.DisplayTime5:
						return EGMeterType.Factory.NewDataMapping("702", 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.OffsetReference3:
						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("702", pIndices[0] * 4 + 6,4, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.ClockQualityDisplay3:
						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("702", pIndices[0] * 4 + 26,4, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.PhaseShift7:
						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("723", pIndices[0] * 4 + 2, 4, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.ContinuousStatus8:
						//2byte flag status
						return EGMeterType.Factory.NewDataMapping("742", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.ContinuousStatus9:
						// Registers "742" and "693" lay out their fields identically, so the same
						// offsets apply here: 2, 4, 6, 10, 14, 18 + 4i, 38 + 4i and 58 + i.
						return EGMeterType.Factory.NewDataMapping("742", 2, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.ContinuousStatus10:
						return EGMeterType.Factory.NewDataMapping("742", 4, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.DisplayTime6:
						return EGMeterType.Factory.NewDataMapping("742", 6, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.DisplayTime7:
						return EGMeterType.Factory.NewDataMapping("742", 10, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.DisplayTime8:
						return EGMeterType.Factory.NewDataMapping("742", 14, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.OffsetReference4:
						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("742", pIndices[0] * 4 + 18, 4,ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.ClockQualityDisplay4:
						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("742", pIndices[0] * 4 + 38, 4,ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.PPPClockFlags1:
						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("742", pIndices[0] + 58, 1, ENMeterDataType.Byte, pMethod);
						else break;

					case ENPMUItemType.IMagContAlarmNbThresholdsA1:
						// The register identifier is computed as 750 + pIndices[0], turned into
						// its decimal string; for example, pIndices[0] = 2 gives "752". No bound
						// is applied. The three items on byte 0 carry the integer pairs (0, 4),
						// (4, 1) and (5, 3), which, taken as start and width, cover 0 to 8.
						return EGMeterType.Factory.NewDataMapping((750 + pIndices[0]).ToString(), 0, 1, 0, 4, pMethod);

					case ENPMUItemType.IMagContAlarmNbThresholdsA3:
						return EGMeterType.Factory.NewDataMapping((750 + pIndices[0]).ToString(), 0, 1, 4, 1, pMethod);

					case ENPMUItemType.IMagContAlarmNbThresholdsA4:
						return EGMeterType.Factory.NewDataMapping((750 + pIndices[0]).ToString(), 0, 1, 5, 3, pMethod);

					case ENPMUItemType.IMagContAlarmThreshold1:
						// After byte 0, the register holds floats at 1 to 4 and 5 to 8, then
						// single bytes at 9 and 10. These are 11 bytes in total, with the floats
						// starting at odd offsets.
						return EGMeterType.Factory.NewDataMapping((750 + pIndices[0]).ToString(), 1, 4, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.IMagContAlarmThreshold2:
						return EGMeterType.Factory.NewDataMapping((750 + pIndices[0]).ToString(), 5, 4, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.IMagContAlarmA3Data:
						return EGMeterType.Factory.NewDataMapping((750 + pIndices[0]).ToString(), 9, 1, ENMeterDataType.Byte, pMethod);

					case ENPMUItemType.IMagContAlarmA4Data:
						return EGMeterType.Factory.NewDataMapping((750 + pIndices[0]).ToString(), 10, 1, ENMeterDataType.Byte, pMethod);


					case ENPMUItemType.ContinuousStatusLE:

						// Registers "755" to "759" share one 63-byte layout. The item type picks
						// the register, and pIndices[0] picks an array entry where one applies.
						// Offsets 0, 2 and 4 are 2-byte values, 6, 10 and 14 are 4-byte values,
						// and arrays start at 18, 38 and 58.
						return EGMeterType.Factory.NewDataMapping("755", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.DisplayTime1LE:

						return EGMeterType.Factory.NewDataMapping("755", 2, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.MaxMinDateRange1LE:

						return EGMeterType.Factory.NewDataMapping("755", 4, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.DisplayTime1AsFloatLE:

						return EGMeterType.Factory.NewDataMapping("755", 6, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.RefInDisplayTo1LE:

						return EGMeterType.Factory.NewDataMapping("755", 10, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.MaxMinDateRange1onlyLE:

						return EGMeterType.Factory.NewDataMapping("755", 14, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.UncorrectedTimeChangeLE:

						// Worked example: pIndices[0] = 3 gives 12 + 18 = 30.
						// CorrectedTimeChangeLE gives 12 + 38 = 50 and FastLock1LE gives 3 + 58 =
						// 61. An index of 5 or more breaks to the base class.
						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("755", pIndices[0] * 4 + 18, 4,ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.CorrectedTimeChangeLE:

						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("755", pIndices[0] * 4 + 38, 4,ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.FastLock1LE:

						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("755", pIndices[0] + 58, 1,ENMeterDataType.Byte, pMethod);
						else break;

					case ENPMUItemType.ContinuousStatus1LE:

						// Register "756" repeats the "755" offsets exactly, so the same arithmetic
						// and the same bound of 5 apply.
						return EGMeterType.Factory.NewDataMapping("756", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.DisplayTime2LE:

						return EGMeterType.Factory.NewDataMapping("756", 2, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.MaxMinDateRange2LE:

						return EGMeterType.Factory.NewDataMapping("756", 4, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.DisplayTime2AsFloatLE:

						return EGMeterType.Factory.NewDataMapping("756", 6, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.RefInDisplayTo2LE:

						return EGMeterType.Factory.NewDataMapping("756", 10, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.MaxMinDateRange2onlyLE:

						return EGMeterType.Factory.NewDataMapping("756", 14, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.UncorrectedTimeChange1LE:

						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("756", pIndices[0] * 4 + 18, 4,ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.CorrectedTimeChange1LE:

						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("756", pIndices[0] * 4 + 38, 4,ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.FastLock2LE:

						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("756", pIndices[0] + 58, 1,ENMeterDataType.Byte, pMethod);
						else break;

					case ENPMUItemType.ContinuousStatus2LE:

						// Register "757": the same layout again, third in the sequence of five
						// registers.
						return EGMeterType.Factory.NewDataMapping("757", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.DisplayTime3LE:

						return EGMeterType.Factory.NewDataMapping("757", 2, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.MaxMinDateRange3LE:

						return EGMeterType.Factory.NewDataMapping("757", 4, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.DisplayTime3AsFloatLE:

						return EGMeterType.Factory.NewDataMapping("757", 6, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.RefInDisplayTo3LE:

						return EGMeterType.Factory.NewDataMapping("757", 10, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.MaxMinDateRange3onlyLE:

						return EGMeterType.Factory.NewDataMapping("757", 14, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.UncorrectedTimeChange2LE:

						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("757", pIndices[0] * 4 + 18, 4,ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.CorrectedTimeChange2LE:

						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("757", pIndices[0] * 4 + 38, 4,ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.FastLock3LE:

						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("757", pIndices[0] + 58, 1,ENMeterDataType.Byte, pMethod);
						else break;

					case ENPMUItemType.ContinuousStatus3LE:

						// Register "758": same layout, fourth in the sequence.
						return EGMeterType.Factory.NewDataMapping("758", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.DisplayTime4LE:

						return EGMeterType.Factory.NewDataMapping("758", 2, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.MaxMinDateRange4LE:

						return EGMeterType.Factory.NewDataMapping("758", 4, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.DisplayTime4AsFloatLE:

						return EGMeterType.Factory.NewDataMapping("758", 6, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.RefInDisplayTo4LE:

						return EGMeterType.Factory.NewDataMapping("758", 10, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.MaxMinDateRange4onlyLE:

						return EGMeterType.Factory.NewDataMapping("758", 14, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.UncorrectedTimeChange3LE:

						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("758", pIndices[0] * 4 + 18, 4,ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.CorrectedTimeChange3LE:

						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("758", pIndices[0] * 4 + 38, 4,ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.FastLock4LE:

						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("758", pIndices[0] + 58, 1,ENMeterDataType.Byte, pMethod);
						else break;

					case ENPMUItemType.ContinuousStatus4LE:

						// Register "759": same layout, last in the sequence from "755".
						return EGMeterType.Factory.NewDataMapping("759", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.DisplayTime5LE:

						return EGMeterType.Factory.NewDataMapping("759", 2, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.MaxMinDateRange5LE:

						return EGMeterType.Factory.NewDataMapping("759", 4, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.DisplayTime5AsFloatLE:

						return EGMeterType.Factory.NewDataMapping("759", 6, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.RefInDisplayTo5LE:

						return EGMeterType.Factory.NewDataMapping("759", 10, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.MaxMinDateRange5onlyLE:

						return EGMeterType.Factory.NewDataMapping("759", 14, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.UncorrectedTimeChange4LE:

						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("759", pIndices[0] * 4 + 18, 4,ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.CorrectedTimeChange4LE:

						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("759", pIndices[0] * 4 + 38, 4,ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
						else break;

					case ENPMUItemType.FastLock5LE:

						if (pIndices[0] < 5) return EGMeterType.Factory.NewDataMapping("759", pIndices[0] + 58, 1,ENMeterDataType.Byte, pMethod);
						else break;

					case ENPMUItemType.StatusExtHEULE:

						// A read-only 4-byte little-endian unsigned value at offset 0 of "760".
						// The next case maps "761" the same way but without the access argument.
						return EGMeterType.Factory.NewDataMapping("760", 0, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian,ENMappingAccess.ReadOnly, pMethod);

					case ENPMUItemType.StatusExtEDULE:

						return EGMeterType.Factory.NewDataMapping("761", 0, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.StatusRtcBackupDataLE:

						// A single 2-byte little-endian value at offset 0 of register "765".
						return EGMeterType.Factory.NewDataMapping("765", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.ClockChangesNoLeap:
						// Register "770" holds two 2-byte little-endian values, at offsets 0 and
						// 2.
						return EGMeterType.Factory.NewDataMapping("770", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.ClockChangesNoDstNoLeap:
						return EGMeterType.Factory.NewDataMapping("770", 2, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

					case ENPMUItemType.PowerledFrequencyRange:
						// Register "775" gives each pIndices[0] a 2-byte big-endian word:
						// pIndices[0] = 3 gives offset 6. The five items carry the pairs (10, 6),
						// (8, 2), (7, 1), (4, 3) and (0, 4), which, taken as start and width, tile
						// all 16 positions of the word. No bound is applied. These are the
						// method's only big-endian mappings.
						return EGMeterType.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 10, 6, ENByteOrder.BigEndian, pMethod);

					case ENPMUItemType.PonoffPowerledFrequencyRange:
						return EGMeterType.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 8, 2, ENByteOrder.BigEndian, pMethod);

					case ENPMUItemType.PowerfailFrequencyRange:
						return EGMeterType.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 7, 1, ENByteOrder.BigEndian, pMethod);

					case ENPMUItemType.ClockErrorFrequencyRange:
						return EGMeterType.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 4, 3, ENByteOrder.BigEndian, pMethod);

					case ENPMUItemType.ClockHardwareFrequencyRange:
						return EGMeterType.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 0, 4, ENByteOrder.BigEndian, pMethod);

					case ENPMUItemType.BCLHistoricalEvents:
						// In register "776", byte 0 is a 1-byte raw string. Byte 1 is shared by
						// four items with pairs (3, 5), (2, 1), (1, 1) and (0, 1), covering 0 to
						// 8, and a 4-byte little-endian unsigned value sits at 2 to 5.
						return EGMeterType.Factory.NewDataMapping("776", 0, 1, ENMeterDataType.RawString, pMethod);

					case ENPMUItemType.HourlyMaxScTimeStamp:
						return EGMeterType.Factory.NewDataMapping("776", 1, 1, 3, 5, pMethod);

					case ENPMUItemType.FirstRateCdTimeStamp:
						return EGMeterType.Factory.NewDataMapping("776", 1, 1, 2, 1, pMethod);

					case ENPMUItemType.SecondRateCdTimeStamp:
						return EGMeterType.Factory.NewDataMapping("776", 1, 1, 1, 1, pMethod);

					case ENPMUItemType.ThirdRateCdTimeStamp:
						return EGMeterType.Factory.NewDataMapping("776", 1, 1, 0, 1, pMethod);

					case ENPMUItemType.HistoricalDataTimestamp:
						return EGMeterType.Factory.NewDataMapping("776", 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);

				}
			}

			// Any item type that none of the switches returned, and every index case that used
			// break, ends here. The base class supplies the mapping for those, and for every
			// communications method other than Flag and DSM.
			return base.DoGetDataMapping(pItemType, pIndices, pMethod);
		}

		/// <summary>
		/// Initialise Feature Masks
		/// </summary>
		protected override void InitialiseFeatureMasks()
		{
			// The base initialisation runs first, so every SetFeatureMask call below is made after
			// whatever the base sets for the same features.
			base.InitialiseFeatureMasks();

			// Each call builds a list of enum values, passes it to EGMeterType.Manager.BuildMask
			// and stores the result against one ENMaskedFeature through SetFeatureMask. Here
			// eleven relay meter alarm values make up the list.
			SetFeatureMask(ENMaskedFeature.RelayMeterAlarms, EGMeterType.Manager.BuildMask(new List<ENRelayMeterAlarm>()
				                                                                {
					                                                                ENRelayMeterAlarm.OptionBoardError,
					                                                                ENRelayMeterAlarm.BatteryFailure,
					                                                                ENRelayMeterAlarm.BatteryElapsedWarning,
					                                                                ENRelayMeterAlarm.MeterFault,
					                                                                ENRelayMeterAlarm.ReverseRun,
					                                                                ENRelayMeterAlarm.OverCurrent,
					                                                                ENRelayMeterAlarm.PhaseFailure,
					                                                                ENRelayMeterAlarm.PartialDemand,
					                                                                ENRelayMeterAlarm.MeterCommsEvent,
					                                                                ENRelayMeterAlarm.TimeDateChange,
					                                                                ENRelayMeterAlarm.VoltageImbalance,
				                                                                }));

			// Ten relay mode values, including Leave and None, form the list for the relay
			// function feature.
			SetFeatureMask(ENMaskedFeature.RelayFunction, EGMeterType.Manager.BuildMask(new List<ENRelayMode>()
				                                                                        {
					                                                                        ENRelayMode.Leave,
					                                                                        ENRelayMode.None,
					                                                                        ENRelayMode.EndOfBillingPeriod,
					                                                                        ENRelayMode.EndOfIntegrationPeriod,
					                                                                        ENRelayMode.Retransmit,
					                                                                        ENRelayMode.DemandAlarm,
					                                                                        ENRelayMode.RateIndication,
					                                                                        ENRelayMode.MeterAlarm,
					                                                                        ENRelayMode.PowerOn,
					                                                                        ENRelayMode.ModuleInControl,
				                                                                        }));

			// Eleven display error flag values form the list for DisplayErrorFlags; the list
			// includes Reserved1 and the four Inst events.
			SetFeatureMask(ENMaskedFeature.DisplayErrorFlags, EGMeterType.Manager.BuildMask(new List<ENDisplayErrorFlag>()
				                                                                           {
					                                                                           ENDisplayErrorFlag.MeterError,
					                                                                           ENDisplayErrorFlag.BatteryFault,
					                                                                           ENDisplayErrorFlag.ReverseRun,
					                                                                           ENDisplayErrorFlag.PhaseFailure,
					                                                                           ENDisplayErrorFlag.OverCurrent,
					                                                                           ENDisplayErrorFlag.VoltageImbalance,
					                                                                           ENDisplayErrorFlag.Reserved1,
					                                                                           ENDisplayErrorFlag.Inst1Event,
					                                                                           ENDisplayErrorFlag.Inst2Event,
					                                                                           ENDisplayErrorFlag.Inst3Event,
					                                                                           ENDisplayErrorFlag.Inst4Event,
				                                                                           }));

			// Three billing-date values form this feature's list.
			SetFeatureMask(ENMaskedFeature.SupportedBillingDates, EGMeterType.Manager.BuildMask(new List<ENSupportedBillingDates>()
				                                                                                    {
					                                                                                    ENSupportedBillingDates.Dates13,
					                                                                                    ENSupportedBillingDates.Dates24,
					                                                                                    ENSupportedBillingDates.Dates36,
				                                                                                    }));

			// SupportedHistoricalSets is passed to SetFeatureMask here and six more times further
			// down. Each of those calls has its own list, made from Sets18, Sets24 and Sets36
			// values rather than the Sets3, Sets12 and Sets15 values used here.
			SetFeatureMask(ENMaskedFeature.SupportedHistoricalSets, EGMeterType.Manager.BuildMask(new List<ENSupportedHistoricalSets>()
				                                                                                      {
					                                                                                      ENSupportedHistoricalSets.Sets3,
					                                                                                      ENSupportedHistoricalSets.Sets3,
					                                                                                      ENSupportedHistoricalSets.Sets12,
					                                                                                      ENSupportedHistoricalSets.Sets12,
					                                                                                      ENSupportedHistoricalSets.Sets15,
					                                                                                      ENSupportedHistoricalSets.Sets15,
				                                                                                      }));

			// Two supported SD values form this list.
			SetFeatureMask(ENMaskedFeature.SupportedSDs, EGMeterType.Manager.BuildMask(new List<ENSupportedSDs>()
				                                                                           {
					                                                                           ENSupportedSDs.SD1,
					                                                                           ENSupportedSDs.SD2,
				                                                                           }));

			// The time-of-use sources list ends with TotalVA. It differs from the maximum-demand
			// list that follows, which adds CustDef1 and a second TotalVA.
			SetFeatureMask(ENMaskedFeature.A1700TOUSources, EGMeterType.Manager.BuildMask((new List<ENA1700Source>()
				                                                                            {
					                                                                            ENA1700Source.NoSource,
					                                                                            ENA1700Source.NoSource,
					                                                                            ENA1700Source.ImportW,
					                                                                            ENA1700Source.ImportW,
					                                                                            ENA1700Source.ExportW,
					                                                                            ENA1700Source.PowerFactor,
					                                                                            ENA1700Source.ExportW,
					                                                                            ENA1700Source.Q1var,
					                                                                            ENA1700Source.Q1var,
					                                                                            ENA1700Source.Q2var,
					                                                                            ENA1700Source.Q2var,
					                                                                            ENA1700Source.Q3var,
					                                                                            ENA1700Source.Q4var,
					                                                                            ENA1700Source.Q4var,
					                                                                            ENA1700Source.TotalVA
				                                                                            })));

			SetFeatureMask(ENMaskedFeature.A1700MDSources, EGMeterType.Manager.BuildMask((new List<ENA1700Source>()
				                                                                            {
					                                                                            ENA1700Source.NoSource,
					                                                                            ENA1700Source.NoSource,
					                                                                            ENA1700Source.ImportW,
					                                                                            ENA1700Source.ImportW,
					                                                                            ENA1700Source.ExportW,
					                                                                            ENA1700Source.PowerFactor,
					                                                                            ENA1700Source.ExportW,
					                                                                            ENA1700Source.Q1var,
					                                                                            ENA1700Source.Q1var,
					                                                                            ENA1700Source.Q2var,
					                                                                            ENA1700Source.Q2var,
					                                                                            ENA1700Source.TotalVA,
					                                                                            ENA1700Source.CustDef1,
					                                                                            ENA1700Source.Q3var,
					                                                                            ENA1700Source.Q4var,
					                                                                            ENA1700Source.Q4var,
					                                                                            ENA1700Source.TotalVA,
				                                                                            })));

			// This call and the nine after it all pass ENMaskedFeature.A1700CDSources, each with a
			// different list built on the same first eleven sources: NoSource through Q2var. The
			// later lists add combinations of TotalVA, CustDef1 to CustDef3, Input1 to Input4 and
			// sliding demand sources.
			SetFeatureMask(ENMaskedFeature.A1700CDSources, EGMeterType.Manager.BuildMask((new List<ENA1700Source>()
				                                                                            {
					                                                                            ENA1700Source.NoSource,
					                                                                            ENA1700Source.NoSource,
					                                                                            ENA1700Source.ImportW,
					                                                                            ENA1700Source.ImportW,
					                                                                            ENA1700Source.ExportW,
					                                                                            ENA1700Source.PowerFactor,
					                                                                            ENA1700Source.ExportW,
					                                                                            ENA1700Source.Q1var,
					                                                                            ENA1700Source.Q1var,
					                                                                            ENA1700Source.Q2var,
					                                                                            ENA1700Source.Q2var,
					                                                                            ENA1700Source.TotalVA
				                                                                            })));

			// Compared with the list before, this one adds CustDef1 and CustDef2 ahead of TotalVA.
			SetFeatureMask(ENMaskedFeature.A1700CDSources, EGMeterType.Manager.BuildMask((new List<ENA1700Source>()
				                                                                            {
					                                                                            ENA1700Source.NoSource,
					                                                                            ENA1700Source.NoSource,
					                                                                            ENA1700Source.ImportW,
					                                                                            ENA1700Source.ImportW,
					                                                                            ENA1700Source.ExportW,
					                                                                            ENA1700Source.PowerFactor,
					                                                                            ENA1700Source.ExportW,
					                                                                            ENA1700Source.Q1var,
					                                                                            ENA1700Source.Q1var,
					                                                                            ENA1700Source.Q2var,
					                                                                            ENA1700Source.Q2var,
					                                                                            ENA1700Source.CustDef1,
					                                                                            ENA1700Source.CustDef2,
					                                                                            ENA1700Source.TotalVA,
				                                                                            })));

			SetFeatureMask(ENMaskedFeature.A1700CDSources, EGMeterType.Manager.BuildMask((new List<ENA1700Source>()
				                                                                            {
					                                                                            ENA1700Source.NoSource,
					                                                                            ENA1700Source.NoSource,
					                                                                            ENA1700Source.ImportW,
					                                                                            ENA1700Source.ImportW,
					                                                                            ENA1700Source.ExportW,
					                                                                            ENA1700Source.PowerFactor,
					                                                                            ENA1700Source.ExportW,
					                                                                            ENA1700Source.Q1var,
					                                                                            ENA1700Source.Q1var,
					                                                                            ENA1700Source.Q2var,
					                                                                            ENA1700Source.Q2var,
					                                                                            ENA1700Source.TotalVA
				                                                                            })));

			// This list ends with CustDef2 in place of TotalVA.
			SetFeatureMask(ENMaskedFeature.A1700CDSources, EGMeterType.Manager.BuildMask((new List<ENA1700Source>()
				                                                                             {
					                                                                             ENA1700Source.NoSource,
					                                                                             ENA1700Source.NoSource,
					                                                                             ENA1700Source.ImportW,
					                                                                             ENA1700Source.ImportW,
					                                                                             ENA1700Source.ExportW,
					                                                                             ENA1700Source.PowerFactor,
					                                                                             ENA1700Source.ExportW,
					                                                                             ENA1700Source.Q1var,
					                                                                             ENA1700Source.Q1var,
					                                                                             ENA1700Source.Q2var,
					                                                                             ENA1700Source.Q2var,
					                                                                             ENA1700Source.CustDef2
				                                                                             })));

			// This list appends CustDef3, Input1 and CustDef2 after the shared first eleven
			// sources.
			SetFeatureMask(ENMaskedFeature.A1700CDSources, EGMeterType.Manager.BuildMask((new List<ENA1700Source>()
				                                                                             {
					                                                                             ENA1700Source.NoSource,
					                                                                             ENA1700Source.NoSource,
					                                                                             ENA1700Source.ImportW,
					                                                                             ENA1700Source.ImportW,
					                                                                             ENA1700Source.ExportW,
					                                                                             ENA1700Source.PowerFactor,
					                                                                             ENA1700Source.ExportW,
					                                                                             ENA1700Source.Q1var,
					                                                                             ENA1700Source.Q1var,
					                                                                             ENA1700Source.Q2var,
					                                                                             ENA1700Source.Q2var,
					                                                                             ENA1700Source.CustDef3,
					                                                                             ENA1700Source.CustDef3,
					                                                                             ENA1700Source.Input1,
					                                                                             ENA1700Source.CustDef2
				                                                                             })));

			// Input2 and Input3 appear here, followed by CustDef2; the next call appends TotalVA
			// to the same list.
			SetFeatureMask(ENMaskedFeature.A1700CDSources, EGMeterType.Manager.BuildMask((new List<ENA1700Source>()
				                                                                             {
					                                                                             ENA1700Source.NoSource,
					                                                                             ENA1700Source.NoSource,
					                                                                             ENA1700Source.ImportW,
					                                                                             ENA1700Source.ImportW,
					                                                                             ENA1700Source.ExportW,
					                                                                             ENA1700Source.PowerFactor,
					                                                                             ENA1700Source.ExportW,
					                                                                             ENA1700Source.Q1var,
					                                                                             ENA1700Source.Q1var,
					                                                                             ENA1700Source.Q2var,
					                                                                             ENA1700Source.Q2var,
					                                                                             ENA1700Source.Input2,
					                                                                             ENA1700Source.Input2,
					                                                                             ENA1700Source.Input3,
					                                                                             ENA1700Source.CustDef2,
				                                                                             })));

			SetFeatureMask(ENMaskedFeature.A1700CDSources, EGMeterType.Manager.BuildMask((new List<ENA1700Source>()
				                                                                             {
					                                                                             ENA1700Source.NoSource,
					                                                                             ENA1700Source.NoSource,
					                                                                             ENA1700Source.ImportW,
					                                                                             ENA1700Source.ImportW,
					                                                                             ENA1700Source.ExportW,
					                                                                             ENA1700Source.PowerFactor,
					                                                                             ENA1700Source.ExportW,
					                                                                             ENA1700Source.Q1var,
					                                                                             ENA1700Source.Q1var,
					                                                                             ENA1700Source.Q2var,
					                                                                             ENA1700Source.Q2var,
					                                                                             ENA1700Source.Input2,
					                                                                             ENA1700Source.Input2,
					                                                                             ENA1700Source.Input3,
					                                                                             ENA1700Source.CustDef2,
					                                                                             ENA1700Source.TotalVA
				                                                                             })));

			// This list brings together the Input2, Input3, CustDef2, TotalVA, CustDef3 and Input1
			// entries of the earlier lists.
			SetFeatureMask(ENMaskedFeature.A1700CDSources, EGMeterType.Manager.BuildMask((new List<ENA1700Source>()
				                                                                             {
					                                                                             ENA1700Source.NoSource,
					                                                                             ENA1700Source.NoSource,
					                                                                             ENA1700Source.ImportW,
					                                                                             ENA1700Source.ImportW,
					                                                                             ENA1700Source.ExportW,
					                                                                             ENA1700Source.PowerFactor,
					                                                                             ENA1700Source.ExportW,
					                                                                             ENA1700Source.Q1var,
					                                                                             ENA1700Source.Q1var,
					                                                                             ENA1700Source.Q2var,
					                                                                             ENA1700Source.Q2var,
					                                                                             ENA1700Source.Input2,
					                                                                             ENA1700Source.Input2,
					                                                                             ENA1700Source.Input3,
					                                                                             ENA1700Source.Input3,
					                                                                             ENA1700Source.CustDef2,
					                                                                             ENA1700Source.TotalVA,
					                                                                             ENA1700Source.CustDef3,
					                                                                             ENA1700Source.CustDef3,
					                                                                             ENA1700Source.Input1
				                                                                             })));

			// This is the longest list, 25 entries. It extends the one before it with Input4 and
			// the SlidingDemand1 and SlidingDemand2 sources.
			SetFeatureMask(ENMaskedFeature.A1700CDSources, EGMeterType.Manager.BuildMask((new List<ENA1700Source>()
				                                                                               {
					                                                                               ENA1700Source.NoSource,
					                                                                               ENA1700Source.NoSource,
					                                                                               ENA1700Source.ImportW,
					                                                                               ENA1700Source.ImportW,
					                                                                               ENA1700Source.ExportW,
					                                                                               ENA1700Source.PowerFactor,
					                                                                               ENA1700Source.ExportW,
					                                                                               ENA1700Source.Q1var,
					                                                                               ENA1700Source.Q1var,
					                                                                               ENA1700Source.Q2var,
					                                                                               ENA1700Source.Q2var,
					                                                                               ENA1700Source.Input2,
					                                                                               ENA1700Source.Input2,
					                                                                               ENA1700Source.Input3,
					                                                                               ENA1700Source.Input3,
					                                                                               ENA1700Source.CustDef2,
					                                                                               ENA1700Source.TotalVA,
					                                                                               ENA1700Source.CustDef3,
					                                                                               ENA1700Source.CustDef3,
					                                                                               ENA1700Source.Input1,
                                                                                                   ENA1700Source.Input4,
					                                                                               ENA1700Source.Input4,
					                                                                               ENA1700Source.SlidingDemand1,
					                                                                               ENA1700Source.SlidingDemand1,
					                                                                               ENA1700Source.SlidingDemand2
				                                                                               })));

			// This is the last A1700CDSources call; its list is the previous one without the
			// Input4 and sliding demand entries.
			SetFeatureMask(ENMaskedFeature.A1700CDSources, EGMeterType.Manager.BuildMask((new List<ENA1700Source>()
				                                                                               {
					                                                                               ENA1700Source.NoSource,
					                                                                               ENA1700Source.NoSource,
					                                                                               ENA1700Source.ImportW,
					                                                                               ENA1700Source.ImportW,
					                                                                               ENA1700Source.ExportW,
					                                                                               ENA1700Source.PowerFactor,
					                                                                               ENA1700Source.ExportW,
					                                                                               ENA1700Source.Q1var,
					                                                                               ENA1700Source.Q1var,
					                                                                               ENA1700Source.Q2var,
					                                                                               ENA1700Source.Q2var,
					                                                                               ENA1700Source.Input2,
					                                                                               ENA1700Source.Input2,
					                                                                               ENA1700Source.Input3,
					                                                                               ENA1700Source.Input3,
					                                                                               ENA1700Source.CustDef2,
					                                                                               ENA1700Source.TotalVA,
					                                                                               ENA1700Source.CustDef3,
					                                                                               ENA1700Source.CustDef3,
                                                                                                   ENA1700Source.Input1
				                                                                               })));

			// The first of six consecutive SupportedHistoricalSets calls. The first four pass
			// identical Sets18, Sets24 and Sets36 lists.
			SetFeatureMask(ENMaskedFeature.SupportedHistoricalSets, EGMeterType.Manager.BuildMask((new List<ENSupportedHistoricalSets>()
				                                                                                  {
					                                                                                  ENSupportedHistoricalSets.Sets18,
					                                                                                  ENSupportedHistoricalSets.Sets18,
					                                                                                  ENSupportedHistoricalSets.Sets24,
					                                                                                  ENSupportedHistoricalSets.Sets24,
					                                                                                  ENSupportedHistoricalSets.Sets36,
					                                                                                  ENSupportedHistoricalSets.Sets36
				                                                                                  })));

			SetFeatureMask(ENMaskedFeature.SupportedHistoricalSets, EGMeterType.Manager.BuildMask((new List<ENSupportedHistoricalSets>()
				                                                                                  {
					                                                                                  ENSupportedHistoricalSets.Sets18,
					                                                                                  ENSupportedHistoricalSets.Sets18,
					                                                                                  ENSupportedHistoricalSets.Sets24,
					                                                                                  ENSupportedHistoricalSets.Sets24,
					                                                                                  ENSupportedHistoricalSets.Sets36,
					                                                                                  ENSupportedHistoricalSets.Sets36
				                                                                                  })));

			SetFeatureMask(ENMaskedFeature.SupportedHistoricalSets, EGMeterType.Manager.BuildMask((new List<ENSupportedHistoricalSets>()
				                                                                                  {
					                                                                                  ENSupportedHistoricalSets.Sets18,
					                                                                                  ENSupportedHistoricalSets.Sets18,
					                                                                                  ENSupportedHistoricalSets.Sets24,
					                                                                                  ENSupportedHistoricalSets.Sets24,
					                                                                                  ENSupportedHistoricalSets.Sets36,
					                                                                                  ENSupportedHistoricalSets.Sets36
				                                                                                  })));

			SetFeatureMask(ENMaskedFeature.SupportedHistoricalSets, EGMeterType.Manager.BuildMask((new List<ENSupportedHistoricalSets>()
				                                                                                  {
					                                                                                  ENSupportedHistoricalSets.Sets18,
					                                                                                  ENSupportedHistoricalSets.Sets18,
					                                                                                  ENSupportedHistoricalSets.Sets24,
					                                                                                  ENSupportedHistoricalSets.Sets24,
					                                                                                  ENSupportedHistoricalSets.Sets36,
					                                                                                  ENSupportedHistoricalSets.Sets36
				                                                                                  })));

			// The last two calls pass only Sets18 values.
			SetFeatureMask(ENMaskedFeature.SupportedHistoricalSets, EGMeterType.Manager.BuildMask((new List<ENSupportedHistoricalSets>()
				                                                                                  {
					                                                                                  ENSupportedHistoricalSets.Sets18,
					                                                                                  ENSupportedHistoricalSets.Sets18
				                                                                                  })));

			SetFeatureMask(ENMaskedFeature.SupportedHistoricalSets, EGMeterType.Manager.BuildMask((new List<ENSupportedHistoricalSets>()
				                                                                                  {
					                                                                                  ENSupportedHistoricalSets.Sets18,
					                                                                                  ENSupportedHistoricalSets.Sets18
				                                                                                  })));

			// Three maximum sub-interval values, 1, 3 and 15, make up the last mask set here.
			SetFeatureMask(ENMaskedFeature.MaximumSubIntervals, EGMeterType.Manager.BuildMask((new List<ENMaximumSubIntervals>()
				                                                                                  {
					                                                                                  ENMaximumSubIntervals.SubInterval1,
					                                                                                  ENMaximumSubIntervals.SubInterval3,
					                                                                                  ENMaximumSubIntervals.SubInterval15,
				                                                                                  })));
		}

		/// <summary>
		/// Returns a fixed answer for listed set types under the Read, Reading and Configuration
		/// schemes, and defers to the base class for everything else. Within a scheme, a listed
		/// type returns at once. An unlisted type reaches break and then the base call, and any
		/// other scheme type goes to the base call directly.
		/// </summary>
		protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
			{
			switch (pSchemeType)
			{
				// Read and Reading share one case body through stacked labels, so both schemes
				// always get the same answers.
				case ENSchemeType.Read: 
				case ENSchemeType.Reading:
					if (pSetType == ENPMUSetType.DailyBilling) return true;
					// A1700Display returns false outright rather than breaking, so the base class
					// is never asked about it for these schemes.
					if (pSetType == ENPMUSetType.A1700Display) return false;
					if (pSetType == ENPMUSetType.A1700DeferredDisplay) return true;
					if (pSetType == ENPMUSetType.A1700DisplayCRC) return true;
					if (pSetType == ENPMUSetType.A1700DeferredDisplayCRC) return true;
					if (pSetType == ENPMUSetType.TLCHeader) return true;
					if (pSetType == ENPMUSetType.LossConstants) return true;
					if (pSetType == ENPMUSetType.CTVTCompensation) return true;
					if (pSetType == ENPMUSetType.IHDMessage) return true;
					if (pSetType == ENPMUSetType.CurrentValuesA1700CD) return true;
					if (pSetType == ENPMUSetType.HardwareA1700) return true;
					if (pSetType == ENPMUSetType.HardwareA1700PPP) return true;
					if (pSetType == ENPMUSetType.HardwareA1700EVVANIX) return true;
					if (pSetType == ENPMUSetType.SecurityA1700) return true;
					if (pSetType == ENPMUSetType.SecurityA1700PPP) return true;
					if (pSetType == ENPMUSetType.SecurityA1700CoP2) return true;
					if (pSetType == ENPMUSetType.SecurityA1700InpMod) return true;
					if (pSetType == ENPMUSetType.SecurityA1700Vietnam) return true;
					if (pSetType == ENPMUSetType.SecurityA1700VietnamPP) return true;
					if (pSetType == ENPMUSetType.SecurityA1700EVVANIX) return true;
					if (pSetType == ENPMUSetType.SecurityA1700China) return true;
					if (pSetType == ENPMUSetType.HistoricalSecurityA1700) return true;
					if (pSetType == ENPMUSetType.HistoricalSecurityA1700PPP) return true;
					// HistoricalDataA1700 is listed only for Read and Reading; under Configuration
					// it is not matched and falls through to the base class.
					if (pSetType == ENPMUSetType.HistoricalDataA1700) return true;
					break;

				// Configuration adds ModelCode and lists most of the same set types. The
				// SecurityA1700InpMod, Vietnam, VietnamPP and EVVANIX security types are not
				// listed here, so under Configuration the base class answers for them.
				case ENSchemeType.Configuration:
					if (pSetType == ENPMUSetType.ModelCode) return true;
					if (pSetType == ENPMUSetType.DailyBilling) return true;
					if (pSetType == ENPMUSetType.A1700Display) return false;
					if (pSetType == ENPMUSetType.A1700DeferredDisplay) return true;
					if (pSetType == ENPMUSetType.A1700DisplayCRC) return true;
					if (pSetType == ENPMUSetType.A1700DeferredDisplayCRC) return true;
					if (pSetType == ENPMUSetType.TLCHeader) return true;
					if (pSetType == ENPMUSetType.LossConstants) return true;
					if (pSetType == ENPMUSetType.CTVTCompensation) return true;
					if (pSetType == ENPMUSetType.IHDMessage) return true;
					if (pSetType == ENPMUSetType.CurrentValuesA1700CD) return true;
					if (pSetType == ENPMUSetType.HardwareA1700) return true;
					if (pSetType == ENPMUSetType.HardwareA1700PPP) return true;
					if (pSetType == ENPMUSetType.HardwareA1700EVVANIX) return true;
					if (pSetType == ENPMUSetType.SecurityA1700) return true;
					if (pSetType == ENPMUSetType.SecurityA1700PPP) return true;
					if (pSetType == ENPMUSetType.SecurityA1700CoP2) return true;
					if (pSetType == ENPMUSetType.SecurityA1700China) return true;
					if (pSetType == ENPMUSetType.HistoricalSecurityA1700) return true;
					if (pSetType == ENPMUSetType.HistoricalSecurityA1700PPP) return true;
					break;
			}
			// Reached by every unlisted set type in the two handled scheme groups and by every
			// other scheme type, so the base class decides those cases.
			return base.IsCompatible(pSetType, pSchemeType);
		}
		#endregion
	}
}
