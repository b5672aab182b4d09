/*
 * Describes one meter type to the PMU framework by overriding the lookup hooks of ECMTA10XCFlag.
 * For the Infoware comms method it does four things: it places each PMU item at a position inside
 * a numbered data code, gives the block size to read or write for each code, and gives the
 * password level each code needs. Separately, it lists which PMU sets each scheme type accepts.
 * Each hook answers only its own cases and passes everything else to the matching base method, so
 * the base supplies defaults that this class overrides. The block sizes line up with the mappings,
 * so an item's offset plus width stays within its code's block.
 */
using System;

namespace TELLERA.PMU
{
	/// <summary>
	/// Meter-type descriptor whose answers differ from its base only for Infoware and for the Data,
	/// DataDisconnect, D01 and D21 scheme types.
	/// </summary>
	internal class ECMTA103CFlag : ECMTA10XCFlag
	{
		protected override IESignOn[] CompatibleSignOns
		{
			get
			{
				// A new one-element array is built on every get, so callers never share one
				// instance.
				return new[] { EGMeterType.Factory.NewSignOn("032", "001", "*") };
			}
		}

		/// <summary>
		/// Returns how one PMU item is laid out for Infoware; other comms methods, and items not
		/// listed here, fall through to the base mapping. pIndices is never read in these cases and
		/// is only passed on to the base call. The factory is called with a code, an offset and a
		/// width, then either a data type (with optional byte order and access) or two more numbers
		/// that split a one-wide slot into sub-fields.
		/// </summary>
		protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
		{
			switch (pMethod)
			{
				case ENCommsMethod.Infoware:
				{
					switch (pItemType)
					{
						case ENPMUItemType.BusVoltageL1Angle_Degrees:
							// Code 510 holds nine entries of width 3 at offsets 0, 3, … 24, so 9 ×
							// 3 = 27, the block size declared for 510 in both block-structure
							// methods.
							return EGScheme.Factory.NewDataMapping("510", 0, 3, ENMeterDataType.Long, pMethod);
						case ENPMUItemType.BusVoltageL2Angle_Degrees:
							return EGScheme.Factory.NewDataMapping("510", 3, 3, ENMeterDataType.Long, pMethod);
						case ENPMUItemType.BusVoltageL3Angle_Degrees:
							return EGScheme.Factory.NewDataMapping("510", 6, 3, ENMeterDataType.Long, pMethod);

						case ENPMUItemType.Line1Current1Angle_Degrees:
							return EGScheme.Factory.NewDataMapping("510", 9, 3, ENMeterDataType.Long, pMethod);
						case ENPMUItemType.Line2Current1Angle_Degrees:
							return EGScheme.Factory.NewDataMapping("510", 12, 3, ENMeterDataType.Long, pMethod);
						case ENPMUItemType.Line3Current1Angle_Degrees:
							return EGScheme.Factory.NewDataMapping("510", 15, 3, ENMeterDataType.Long, pMethod);
						case ENPMUItemType.Line1Current2Angle_Degrees:
							return EGScheme.Factory.NewDataMapping("510", 18, 3, ENMeterDataType.Long, pMethod);
						case ENPMUItemType.Line2Current2Angle_Degrees:
							return EGScheme.Factory.NewDataMapping("510", 21, 3, ENMeterDataType.Long, pMethod);
						case ENPMUItemType.Line3Current2Angle_Degrees:
							return EGScheme.Factory.NewDataMapping("510", 24, 3, ENMeterDataType.Long, pMethod);

						case ENPMUItemType.BusVoltageL1Magnitude_Volts:
							// Code 511 repeats the 510 layout exactly: nine Long entries of width
							// 3 ending at offset 24, inside a block of 27.
							return EGScheme.Factory.NewDataMapping("511", 0, 3, ENMeterDataType.Long, pMethod);
						case ENPMUItemType.BusVoltageL2Magnitude_Volts:
							return EGScheme.Factory.NewDataMapping("511", 3, 3, ENMeterDataType.Long, pMethod);
						case ENPMUItemType.BusVoltageL3Magnitude_Volts:
							return EGScheme.Factory.NewDataMapping("511", 6, 3, ENMeterDataType.Long, pMethod);

						case ENPMUItemType.Line1Current1Magnitude_Volts:
							return EGScheme.Factory.NewDataMapping("511", 9, 3, ENMeterDataType.Long, pMethod);
						case ENPMUItemType.Line2Current1Magnitude_Volts:
							return EGScheme.Factory.NewDataMapping("511", 12, 3, ENMeterDataType.Long, pMethod);
						case ENPMUItemType.Line3Current1Magnitude_Volts:
							return EGScheme.Factory.NewDataMapping("511", 15, 3, ENMeterDataType.Long, pMethod);
						case ENPMUItemType.Line1Current2Magnitude_Volts:
							return EGScheme.Factory.NewDataMapping("511", 18, 3, ENMeterDataType.Long, pMethod);
						case ENPMUItemType.Line2Current2Magnitude_Volts:
							return EGScheme.Factory.NewDataMapping("511", 21, 3, ENMeterDataType.Long, pMethod);
						case ENPMUItemType.Line3Current2Magnitude_Volts:
							return EGScheme.Factory.NewDataMapping("511", 24, 3, ENMeterDataType.Long, pMethod);

						case ENPMUItemType.VariableStatusWord:
							// Code 606 holds two UShort values of width 2 with ENByteOrder.Nat, at
							// offsets 0 and 2, giving the block size of 4.
							return EGScheme.Factory.NewDataMapping("606", 0, 2, ENMeterDataType.UShort, ENByteOrder.Nat, pMethod);
						case ENPMUItemType.FrameCRC:
							return EGScheme.Factory.NewDataMapping("606", 2, 2, ENMeterDataType.UShort, ENByteOrder.Nat, pMethod);
						case ENPMUItemType.FrameCount:
							// Code 655 is a single Byte, matching its block size of 1 for both
							// read and write.
							return EGScheme.Factory.NewDataMapping("655", 0, 1, ENMeterDataType.Byte, pMethod);
						case ENPMUItemType.Voltage:
							// Voltage reads the whole slot at offset 0 of 667 as a Byte. The eight
							// cases after it reuse that same slot with fourth arguments 0 through
							// 7 and a fifth of 1, so nine items overlap one slot.
							return EGScheme.Factory.NewDataMapping("667", 0, 1, ENMeterDataType.Byte, pMethod);
						case ENPMUItemType.FrequencyDeviation:
							return EGScheme.Factory.NewDataMapping("667", 0, 1, 0, 1, pMethod);
						case ENPMUItemType.FrequencyError:
							return EGScheme.Factory.NewDataMapping("667", 0, 1, 1, 1, pMethod);
						case ENPMUItemType.FrequencyStability:
							return EGScheme.Factory.NewDataMapping("667", 0, 1, 2, 1, pMethod);
						case ENPMUItemType.VoltageAngle:
							return EGScheme.Factory.NewDataMapping("667", 0, 1, 3, 1, pMethod);
						case ENPMUItemType.VoltageAngleDeviation:
							return EGScheme.Factory.NewDataMapping("667", 0, 1, 4, 1, pMethod);
						case ENPMUItemType.VoltageAngleError:
							return EGScheme.Factory.NewDataMapping("667", 0, 1, 5, 1, pMethod);
						case ENPMUItemType.VoltageAngleStability:
							return EGScheme.Factory.NewDataMapping("667", 0, 1, 6, 1, pMethod);
						case ENPMUItemType.VoltageMagnitude:
							return EGScheme.Factory.NewDataMapping("667", 0, 1, 7, 1, pMethod);

						case ENPMUItemType.Current:
							// Offset 1 of 667 repeats the offset-0 pattern: one whole-slot Byte
							// plus eight sub-fields numbered 0 to 7. Code 667 has a write block
							// size of 2 here but no read entry, so its read size comes from the
							// base.
							return EGScheme.Factory.NewDataMapping("667", 1, 1, ENMeterDataType.Byte, pMethod);
						case ENPMUItemType.CurrentAngle:
							return EGScheme.Factory.NewDataMapping("667", 1, 1, 0, 1, pMethod);
						case ENPMUItemType.CurrentAngleDeviation:
							return EGScheme.Factory.NewDataMapping("667", 1, 1, 1, 1, pMethod);
						case ENPMUItemType.CurrentAngleError:
							return EGScheme.Factory.NewDataMapping("667", 1, 1, 2, 1, pMethod);
						case ENPMUItemType.CurrentAngleStability:
							return EGScheme.Factory.NewDataMapping("667", 1, 1, 3, 1, pMethod);
						case ENPMUItemType.CurrentDeviation:
							return EGScheme.Factory.NewDataMapping("667", 1, 1, 4, 1, pMethod);
						case ENPMUItemType.CurrentError:
							return EGScheme.Factory.NewDataMapping("667", 1, 1, 5, 1, pMethod);
						case ENPMUItemType.CurrentMagnitude:
							return EGScheme.Factory.NewDataMapping("667", 1, 1, 6, 1, pMethod);
						case ENPMUItemType.CurrentStability:
							return EGScheme.Factory.NewDataMapping("667", 1, 1, 7, 1, pMethod);
						case ENPMUItemType.CorrectedInstantaneousFrequency:
							// Code 699 is one UShort in native byte order at offset 0, filling its
							// two-wide block.
							return EGScheme.Factory.NewDataMapping("699", 0, 2, ENMeterDataType.UShort, ENByteOrder.Nat, pMethod);
						case ENPMUItemType.VariableMask:
							// In code 708 the fourth and fifth arguments split a one-wide slot. At
							// offset 1, BConfigChangeCount takes 2, AConfigChangeCount takes 3
							// with a count of 2, and StatusFlags takes 5.
							return EGScheme.Factory.NewDataMapping("708", 0, 1, 2, 2, pMethod);
						case ENPMUItemType.AConfigChangeCount:
							return EGScheme.Factory.NewDataMapping("708", 1, 1, 3, 2, pMethod);
						case ENPMUItemType.StatusFlags:
							return EGScheme.Factory.NewDataMapping("708", 1, 1, 5, 1, pMethod);
						case ENPMUItemType.GPSStatus:
							// Returning null here ends the lookup for these items without
							// consulting the base mapping, unlike the default branch, which does.
							return null;
						case ENPMUItemType.SOC:
							return null;
						case ENPMUItemType.BConfigChangeCount:
							return EGScheme.Factory.NewDataMapping("708", 1, 1, 2, 1, pMethod);
						case ENPMUItemType.FreqDeviation30SecSamples:
							// Offset 3 of 708 is split into part 0 (width 1) and part 1 (width 7),
							// together covering positions 0 to 7.
							return EGScheme.Factory.NewDataMapping("708", 3, 1, 1, 7, pMethod);
						case ENPMUItemType.FreqDeviationCount:
							return EGScheme.Factory.NewDataMapping("708", 3, 1, 0, 1, pMethod);
						case ENPMUItemType.FreqDeviationLast30SecLimit:
							// Offset 4 of 708 is split into 0–2, 3–5, 6 and 7, using start and
							// count pairs (0,3), (3,3), (6,1) and (7,1).
							return EGScheme.Factory.NewDataMapping("708", 4, 1, 7, 1, pMethod);
						case ENPMUItemType.FreqDeviationLastLimitTimeMostSigBits:
							return EGScheme.Factory.NewDataMapping("708", 4, 1, 6, 1, pMethod);
						case ENPMUItemType.FreqDeviationLastOverFreqInTime:
							return EGScheme.Factory.NewDataMapping("708", 4, 1, 3, 3, pMethod);
						case ENPMUItemType.FreqDeviationLastUnderFreqInTime:
							return EGScheme.Factory.NewDataMapping("708", 4, 1, 0, 3, pMethod);
						case ENPMUItemType.GPSAntennaCables:
							// Offset 5 of 708 is split into 0–1, 2 and 3–7, using the pairs (0,2),
							// (2,1) and (3,5).
							return EGScheme.Factory.NewDataMapping("708", 5, 1, 3, 5, pMethod);
						case ENPMUItemType.GPSTimeBase:
							return EGScheme.Factory.NewDataMapping("708", 5, 1, 2, 1, pMethod);
						case ENPMUItemType.TotalTimeouts:
							return EGScheme.Factory.NewDataMapping("708", 5, 1, 0, 2, pMethod);
						case ENPMUItemType.RTMPatternError:
							// Offset 6 is the last used position in 708. Offsets 0 through 6 make
							// up its block size of 7.
							return EGScheme.Factory.NewDataMapping("708", 6, 1, ENMeterDataType.Bit, pMethod);
						case ENPMUItemType.DataOutputSize:
							// DataOutputSize spans all 35 positions of 709 as a Blob. The UShort
							// items at offsets 22 to 33 and the Bit at 34 therefore lie inside
							// that same blob.
							return EGScheme.Factory.NewDataMapping("709", 0, 35, ENMeterDataType.Blob, pMethod);
						case ENPMUItemType.StaticDelay:
							return EGScheme.Factory.NewDataMapping("709", 22, 2, ENMeterDataType.UShort, ENByteOrder.Nat, pMethod);
						case ENPMUItemType.Forgetting:
							return EGScheme.Factory.NewDataMapping("709", 24, 2, ENMeterDataType.UShort, ENByteOrder.Nat, pMethod);
						case ENPMUItemType.ZCUpperBound:
							return EGScheme.Factory.NewDataMapping("709", 26, 2, ENMeterDataType.UShort, ENByteOrder.Nat, pMethod);
						case ENPMUItemType.ZCLowerBound:
							return EGScheme.Factory.NewDataMapping("709", 28, 2, ENMeterDataType.UShort, ENByteOrder.Nat, pMethod);
						case ENPMUItemType.ClipThreshold:
							return EGScheme.Factory.NewDataMapping("709", 30, 2, ENMeterDataType.UShort, ENByteOrder.Nat, pMethod);
						case ENPMUItemType.PLLKP:
							return EGScheme.Factory.NewDataMapping("709", 32, 2, ENMeterDataType.UShort, ENByteOrder.Nat, pMethod);
						case ENPMUItemType.RunningCRS:
							return EGScheme.Factory.NewDataMapping("709", 34, 1, ENMeterDataType.Bit, pMethod);
						case ENPMUItemType.SatelliteTrackingStatus:
							// Code 724 appears in no block-structure or password switch in this
							// class, so all of those answers for it come from the base.
							return EGScheme.Factory.NewDataMapping("724", 1, 1, 7, 1, pMethod);
						case ENPMUItemType.ActualPeriod:
							return EGScheme.Factory.NewDataMapping("777", 0, 1, ENMeterDataType.Byte, pMethod);
						case ENPMUItemType.SubSecondTimestamp:
							// Code 777 holds a Byte at offset 0 and a four-wide ULong at offset 1,
							// so 1 + 4 = 5 is its read size. This is the only mapping given
							// ENMappingAccess.ReadWrite, while the write block size for 777 is
							// just 1.
							return EGScheme.Factory.NewDataMapping("777", 1, 4, ENMeterDataType.ULong, ENByteOrder.Nat, ENMappingAccess.ReadWrite, pMethod);
						case ENPMUItemType.ClockDeltaCount:
							// Code 878 maps only a three-wide sub-field at offset 0. Its read
							// block size is 3, and its write block size is 1.
							return EGScheme.Factory.NewDataMapping("878", 0, 1, 0, 3, pMethod);
						case ENPMUItemType.StreamingCount:
							// Offset 1 of 980 is split into a four-wide part at 0 and single parts
							// at 4, 5, 6 and 7.
							return EGScheme.Factory.NewDataMapping("980", 1, 1, 0, 4, pMethod);
						case ENPMUItemType.StreamingCountsMSBit:
							return EGScheme.Factory.NewDataMapping("980", 1, 1, 4, 1, pMethod);
						case ENPMUItemType.Streaming30EarlyLateSamples:
							return EGScheme.Factory.NewDataMapping("980", 1, 1, 5, 1, pMethod);
						case ENPMUItemType.StreamingLate:
							return EGScheme.Factory.NewDataMapping("980", 1, 1, 6, 1, pMethod);
						case ENPMUItemType.Streaming30SecLimit:
							return EGScheme.Factory.NewDataMapping("980", 1, 1, 7, 1, pMethod);
						case ENPMUItemType.StreamingTimeBase:
							return EGScheme.Factory.NewDataMapping("980", 2, 1, ENMeterDataType.Byte, pMethod);
						case ENPMUItemType.StreamingMask:
							return EGScheme.Factory.NewDataMapping("980", 3, 1, ENMeterDataType.Byte, pMethod);
						case ENPMUItemType.StreamingUTCTime:
							// Offset 4 of 980 is split into two-wide parts starting at 0, 2 and 4,
							// then single parts at 6 and 7.
							return EGScheme.Factory.NewDataMapping("980", 4, 1, 0, 2, pMethod);
						case ENPMUItemType.StreamingConfigChangeCount:
							return EGScheme.Factory.NewDataMapping("980", 4, 1, 2, 2, pMethod);
						case ENPMUItemType.StreamingTimeQuality:
							return EGScheme.Factory.NewDataMapping("980", 4, 1, 4, 2, pMethod);
						case ENPMUItemType.StreamingLeapSecondDot:
							return EGScheme.Factory.NewDataMapping("980", 4, 1, 6, 1, pMethod);
						case ENPMUItemType.StreamingMsgTimeQuality:
							return EGScheme.Factory.NewDataMapping("980", 4, 1, 7, 1, pMethod);
						case ENPMUItemType.StreamingFracSec0:
							// Offset 5 of 980 holds eight single parts at positions 0 to 7.
							// Streaming30SecLimit2, which falls between them in the switch,
							// returns null instead.
							return EGScheme.Factory.NewDataMapping("980", 5, 1, 0, 1, pMethod);
						case ENPMUItemType.Streaming30SecLimit2:
							return null;
						case ENPMUItemType.StreamingDOT:
							return EGScheme.Factory.NewDataMapping("980", 5, 1, 1, 1, pMethod);
						case ENPMUItemType.Streaming30QPM:
							return EGScheme.Factory.NewDataMapping("980", 5, 1, 2, 1, pMethod);
						case ENPMUItemType.StreamingFracSec:
							return EGScheme.Factory.NewDataMapping("980", 5, 1, 3, 1, pMethod);
						case ENPMUItemType.Streaming30FSPoint:
							return EGScheme.Factory.NewDataMapping("980", 5, 1, 4, 1, pMethod);
						case ENPMUItemType.StreamingUErrorMSBit:
							return EGScheme.Factory.NewDataMapping("980", 5, 1, 5, 1, pMethod);
						case ENPMUItemType.StreamingSyncMod:
							return EGScheme.Factory.NewDataMapping("980", 5, 1, 6, 1, pMethod);
						case ENPMUItemType.StreamingControlMask:
							return EGScheme.Factory.NewDataMapping("980", 5, 1, 7, 1, pMethod);
						case ENPMUItemType.AbstractDataFrame:
							// Offsets 6, 7 and 8 end code 980. Offsets 1 to 8 are mapped and
							// offset 0 is not, within its block size of 9.
							return EGScheme.Factory.NewDataMapping("980", 6, 1, ENMeterDataType.Byte, pMethod);
						case ENPMUItemType.StreamingValueFormats:
							// Offset 7 uses three two-wide parts at 0, 2 and 4. Offset 8 splits
							// into 0–1 and 2–7.
							return EGScheme.Factory.NewDataMapping("980", 7, 1, 0, 2, pMethod);
						case ENPMUItemType.StreamingChannelCount:
							return EGScheme.Factory.NewDataMapping("980", 7, 1, 2, 2, pMethod);
						case ENPMUItemType.StreamingPeriod:
							return EGScheme.Factory.NewDataMapping("980", 7, 1, 4, 2, pMethod);
						case ENPMUItemType.StreamingTriggerAngleTime:
							return EGScheme.Factory.NewDataMapping("980", 8, 1, 0, 2, pMethod);
						case ENPMUItemType.StreamingTriggerFrequency:
							return EGScheme.Factory.NewDataMapping("980", 8, 1, 2, 6, pMethod);
						case ENPMUItemType.Command:
							// Code 981 holds two one-wide String items, matching its read and
							// write block size of 2.
							return EGScheme.Factory.NewDataMapping("981", 0, 1, ENMeterDataType.String, pMethod);
						case ENPMUItemType.ExecutionState:
							return EGScheme.Factory.NewDataMapping("981", 1, 1, ENMeterDataType.String, pMethod);
						case ENPMUItemType.StreamingMongoID:
							return EGScheme.Factory.NewDataMapping("988", 0, 1, 1, 1, pMethod);
						case ENPMUItemType.SerialNumber:
							// SerialNumber is nine wide, the same as the block size of 9 given for
							// code 998.
							return EGScheme.Factory.NewDataMapping("998", 0, 9, ENMeterDataType.String, pMethod);
						default:
							break;
					}
					// Reached by any item missing from the Infoware switch; the base mapping then
					// decides.
					break;
				}
			}
			return base.DoGetDataMapping(pItemType, pIndices, pMethod);
		}

		/// <summary>
		/// Returns the block size to request when reading a code over Infoware, as a one-element
		/// array. Codes not listed here, such as 667 and 724, and every other comms method, go to
		/// the base.
		/// </summary>
		protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod)
		{
			switch (pMethod)
			{
				case ENCommsMethod.Infoware:
				{
					switch (pCode)
					{
						case "510":
							return new[] { 27 };
						case "511":
							return new[] { 27 };
						case "606":
							return new[] { 4 };
						case "655":
							return new[] { 1 };
						case "699":
							return new[] { 2 };
						case "708":
							return new[] { 7 };
						case "709":
							return new[] { 35 };
						case "777":
							return new[] { 5 };
						case "878":
							return new[] { 3 };
						case "980":
							return new[] { 9 };
						case "981":
							return new[] { 2 };
						case "988":
							return new[] { 1 };
						case "998":
							return new[] { 9 };
						default:
							break;
					}
					break;
				}
			}
			return base.DoGetReadBlockStructure(pCode, pMethod);
		}

		/// <summary>
		/// Every code listed here returns read level 1. Codes 655, 667, 708, 709, 724 and 980 are
		/// not listed, so their read level comes from the base.
		/// </summary>
		protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
		{
			switch (pMethod)
			{
				case ENCommsMethod.Infoware:
				{
					switch (pCode)
					{
						case "510":
						case "511":
						case "606":
						case "699":
						case "777":
						case "878":
						case "981":
						case "988":
						case "998":
							return 1;
						default:
							break;
					}
					break;
				}
			}
			return base.DoGetReadPasswordLevel(pCode, pMethod);
		}

		/// <summary>
		/// Mirrors the read table except in three places: 667 gets a write size of 2, while 777
		/// drops from 5 to 1 and 878 drops from 3 to 1. Any size change to a mapping has to be made
		/// in both tables.
		/// </summary>
		protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
		{
			switch (pMethod)
			{
				case ENCommsMethod.Infoware:
				{
					switch (pCode)
					{
						case "510":
							return new[] { 27 };
						case "511":
							return new[] { 27 };
						case "606":
							return new[] { 4 };
						case "655":
							return new[] { 1 };
						case "667":
							return new[] { 2 };
						case "699":
							return new[] { 2 };
						case "708":
							return new[] { 7 };
						case "709":
							return new[] { 35 };
						case "777":
							return new[] { 1 };
						case "878":
							return new[] { 1 };
						case "980":
							return new[] { 9 };
						case "981":
							return new[] { 2 };
						case "988":
							return new[] { 1 };
						case "998":
							return new[] { 9 };
						default:
							break;
					}
					break;
				}
			}
			return base.DoGetWriteBlockStructure(pCode, pMethod);
		}

		/// <summary>
		/// Write levels differ by code: 655 gets 2, a group of five codes gets 3, and 510 and 511
		/// get 99. Codes 606, 667, 708, 709, 724, 980 and 998 are not listed, so their levels come
		/// from the base.
		/// </summary>
		protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
		{
			switch (pMethod)
			{
				case ENCommsMethod.Infoware:
				{
					switch (pCode)
					{
						case "655":
							return 2;
						case "699":
						case "777":
						case "878":
						case "981":
						case "988":
							return 3;
						case "510":
						case "511":
							return 99;
						default:
							break;
					}
					break;
				}
			}
			return base.DoGetWritePasswordLevel(pCode, pMethod);
		}

		/// <summary>
		/// Reports whether a PMU set belongs to a scheme type. A listed pair returns true outright,
		/// and anything else asks the base. So this override can only add sets to what the base
		/// accepts and never removes any.
		/// </summary>
		protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
		{
			switch (pSchemeType)
			{
				// Data and DataDisconnect share one list, so a change to it affects both scheme
				// types.
				case ENSchemeType.Data:
				case ENSchemeType.DataDisconnect:
				{
					switch (pSetType)
					{
						case ENPMUSetType.FrameHeader:
						case ENPMUSetType.BusAngleSet:
						case ENPMUSetType.Line1CurrentAngleSet:
						case ENPMUSetType.Line2CurrentAngleSet:
						case ENPMUSetType.Line3CurrentAngleSet:
						case ENPMUSetType.BusMagnitudeSet:
						case ENPMUSetType.Line1CurrentMagnitudeSet:
						case ENPMUSetType.Line2CurrentMagnitudeSet:
						case ENPMUSetType.Line3CurrentMagnitudeSet:
						case ENPMUSetType.FastIFrequency:
						case ENPMUSetType.TransferDeviceStatus:
						case ENPMUSetType.InstantFreqAngles:
						case ENPMUSetType.FrameCRC:
						case ENPMUSetType.DataOutputSize:
						case ENPMUSetType.SerialNumber:
							return true;
						default:
							break;
					}
					break;
				}
				// D01 accepts some sets from the Data list, such as FrameHeader and
				// FastIFrequency, and adds composite, UTC-message and frequency-count sets.
				case ENSchemeType.D01:
				{
					switch (pSetType)
					{
						case  ENPMUSetType.CompositeVector:
						case  ENPMUSetType.FrameHeader:
						case  ENPMUSetType.UTCTimeMsgEach30Sec:
						case  ENPMUSetType.UTCTimeMsgEach01Sec:
						case  ENPMUSetType.FastIFrequency:
						case  ENPMUSetType.InstantFreqAngles:
						case  ENPMUSetType.FrequencyCounts:
						case  ENPMUSetType.CompositeScalar:
						case  ENPMUSetType.TransferDeviceStatus:
						case  ENPMUSetType.DataOutputSize:
						case  ENPMUSetType.SerialNumber:
							return true;
						default:
							break;
					}
					break;
				}
				// D21 accepts mostly configuration, time and streaming sets, and none of the angle
				// or magnitude sets.
				case ENSchemeType.D21:
				{
					switch (pSetType)
					{
						case ENPMUSetType.FrameHeader:
						case ENPMUSetType.UTCTimeMsgEach30Sec:
						case ENPMUSetType.UTCTimeMsgEach01Sec:
						case ENPMUSetType.UTCTime:
						case ENPMUSetType.BConfigChangeCount:
						case ENPMUSetType.StreamingUTCTime:
						case ENPMUSetType.StreamingDOTFSPoints:
						case ENPMUSetType.StreamingMsgTimeQuality:
						case ENPMUSetType.StreamingUErrorMSBit:
						case ENPMUSetType.TransferDeviceStatus:
						case ENPMUSetType.StreamingControlMask:
						case ENPMUSetType.DataOutputSize:
						case ENPMUSetType.StreamingMongoID:
							return true;
						default:
							break;
					}
					break;
				}
			}
			return base.IsCompatible(pSetType, pSchemeType);
		}

		/// <summary>
		/// Fixed identity of this descriptor, independent of any arguments or state.
		/// </summary>
		public override ENMeterType GetMeterType()
		{
			return ENMeterType.ITA103C;
		}

		/// <summary>
		/// The display name comes from the shared constant rather than a literal here.
		/// </summary>
		public override string Name
		{
			get { return ELMeterTypeCommon.MeterNameA103C; }
		}
	}
}
