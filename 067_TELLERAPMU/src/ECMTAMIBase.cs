/*
 * Maps logical meter data items to their place in the meter for the AMI comms method. For each
 * item it gives a code string, a byte offset, a byte length and either a decoding type or a bit
 * range, all built through EGScheme.Factory. DoGetDataMapping resolves an item type plus an index
 * array to one mapping. DoGetReadBlockStructure and DoGetWriteBlockStructure give the block sizes
 * for each code, and the two password-level methods give the level needed to read or write it.
 * Each of these first switches on the comms method and sends anything not handled under AMI to the
 * ECMeterType base. The remaining members set selection lists, feature masks, compatible set and
 * scheme types, and one default.
 */
#region Using

using System;
using System.Collections.Generic;
using TELLERA.PMU.UI;
using ConnectionManager;
using TELLERA.Base;

#endregion Using

namespace TELLERA.PMU
{
    /// <summary>
    /// AMI MIDAFEN meter type base class
    /// </summary>
    internal abstract class ECMTAMIBase : ECMeterType
    {
        #region Private routines

        /// <summary>
        /// Builds a new lookup from each ENRelaySource value to a one-byte code on every call, so
        /// each caller gets its own dictionary and can change it without affecting later callers.
        /// The entries are not added in numeric order: Contactor with 5 comes before
        /// ProgrammableInput with 3. That does not matter for lookup by key. Dictionary.Add throws
        /// ArgumentException on a repeated key, so adding a source twice would fail on the first
        /// call instead of overwriting.
        /// </summary>
        private Dictionary<ENRelaySource, byte> GetRelaySourceValues()
        {
            Dictionary<ENRelaySource, byte> vList = new Dictionary<ENRelaySource, byte>();
            vList.Add(ENRelaySource.Firmware, 0);
            vList.Add(ENRelaySource.ECAMCmd, 1);
            vList.Add(ENRelaySource.Contactor, 5);
            vList.Add(ENRelaySource.ProgrammableInput, 3);
            vList.Add(ENRelaySource.DisconnectSwitch, 2);
            vList.Add(ENRelaySource.ConnectSwitch, 4);
            vList.Add(ENRelaySource.MAD, 6);
            vList.Add(ENRelaySource.Interface, 14);
            vList.Add(ENRelaySource.UnknownMode, 15);
            // The codes run from 0 to 6, then jump to 14 and 15. NonReroutine takes 255, the
            // largest value a byte can hold, so every code here fits the byte value type.
            vList.Add(ENRelaySource.NonReroutine, 255);
            return vList;
        }
        #endregion Private routines

        /// <summary>
        /// Turns a logical item type, plus any entry indices, into one mapping that names the code
        /// string, byte offset, byte length and how the bytes are decoded. For indexed items the
        /// offset is the index times a fixed entry stride plus the field's position inside the
        /// entry. Those strides agree with the block sizes that DoGetReadBlockStructure returns for
        /// the same code, so a changed stride here also needs a changed block list. pIndices must
        /// hold as many elements as a case reads, because reading past the end throws
        /// IndexOutOfRangeException.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            // Only the AMI comms method has cases here. Any other method, and any AMI item type
            // not listed, leaves the switch and is answered by the base class at the end of the
            // method.
            switch (pMethod)
            {
                case ENCommsMethod.AMI:
                    switch (pItemType)
                    {
                        #region X.10
                        // Code 410 holds two unsigned shorts at bytes 0-1 and 2-3 and a one-byte
                        // value at byte 4, five bytes in all. That is the single block of 5 that
                        // both block-structure methods return for 410. Its read level is 1 and its
                        // write level is 3.
                        case ENPMUItemType.CumulativeBillingDemand1:
                            return EGScheme.Factory.NewDataMapping("410", 0, 2, ENMeterDataType.UShort, pMethod);
                        case ENPMUItemType.CumulativeBillingDemandDate1:
                            return EGScheme.Factory.NewDataMapping("410", 2, 2, ENMeterDataType.UShort, pMethod);
                        case ENPMUItemType.CumulativeBillingDemandTime1:
                            return EGScheme.Factory.NewDataMapping("410", 4, 1, ENMeterDataType.UInt, pMethod);

                        #endregion X.10

                        #region Configuration
                        // Code 413 fills bytes 0 to 12 with no gaps. One-byte fields sit at 0, 5,
                        // 6, 11 and 12, and two-byte multipliers at 1, 3, 7 and 9. Adding these up
                        // gives the 13 bytes of its single read and write block.
                        case ENPMUItemType.Config_RelayStatus:
                            return EGScheme.Factory.NewDataMapping("413", 0, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.Config_Channel1Multiplier:
                            return EGScheme.Factory.NewDataMapping("413", 1, 2, ENMeterDataType.UShort, pMethod);
                        case ENPMUItemType.Config_Channel2Multiplier:
                            return EGScheme.Factory.NewDataMapping("413", 3, 2, ENMeterDataType.UShort, pMethod);
                        case ENPMUItemType.Config_Status:
                            return EGScheme.Factory.NewDataMapping("413", 5, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.Config_ConnectionType:
                            return EGScheme.Factory.NewDataMapping("413", 6, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.Config_Channel3Multiplier:
                            return EGScheme.Factory.NewDataMapping("413", 7, 2, ENMeterDataType.UShort, pMethod);
                        case ENPMUItemType.Config_Channel4Multiplier:
                            return EGScheme.Factory.NewDataMapping("413", 9, 2, ENMeterDataType.UShort, pMethod);
                        case ENPMUItemType.Config_Operational:
                            return EGScheme.Factory.NewDataMapping("413", 11, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.Config_DisconnectCause:
                            return EGScheme.Factory.NewDataMapping("413", 12, 1, ENMeterDataType.UInt, pMethod);
                        #endregion Configuration

                        #region ResetHistory
                        // The reset-history tables share a header layout: bytes 1-2 hold a
                        // little-endian unsigned short, and the indexed entries start at byte 3.
                        // No case here maps byte 0. Code 420 uses four-byte entries, so with its
                        // 43-byte block ten entries fit: 3 + 4 * 10 = 43.
                        case ENPMUItemType.ResetHistory_SeasonalMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("420", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.ResetHistory_SeasonalMaximumDemandDate:
                            // pIndices[0] picks the entry. Index 0 gives bytes 3-6, and index 9
                            // gives 39-42, the last four bytes of the 43-byte block. Index 10
                            // would start at byte 43, one past the block, so the usable range is 0
                            // to 9.
                            return EGScheme.Factory.NewDataMapping("420", (pIndices[0] * 4) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        #endregion ResetHistory

                        #region NetResetHistory
                        // Code 421 has the same header and four-byte stride as 420 and the same
                        // 43-byte block, so the same ten-entry limit applies. Both have read level
                        // 1 and write level -1.
                        case ENPMUItemType.NetResetHistory_SeasonalMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("421", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.NetResetHistory_SeasonalMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("421", (pIndices[0] * 4) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        #endregion NetResetHistory

                        #region X1ResetHistory
                        // From code 425 onward, the reset and interval histories use a five-byte
                        // stride. Each entry has a four-byte MeterSecond value at index*5+3 and a
                        // one-byte field at index*5+7. With the 53-byte block, 3 + 5 * 10 = 53, so
                        // ten entries fit, indices 0 to 9.
                        case ENPMUItemType.X1ResetHistory_SeasonalMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("425", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.X1ResetHistory_SeasonalMaximumDemandDate:
                            // Example: index 2 gives offset 2 * 5 + 3 = 13, which covers bytes
                            // 13-16. Its one-byte companion in the next case sits at 2 * 5 + 7 =
                            // 17, directly after it.
                            return EGScheme.Factory.NewDataMapping("425", (pIndices[0] * 5) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.X1ResetHistory_SeasonalMaximumDemandDMY:
                            // The +7 offset is the byte right after the four-byte value at +3.
                            // Together the two fields for one index fill the five bytes from
                            // index*5+3 to index*5+7, so the next entry begins at (index+1)*5+3.
                            return EGScheme.Factory.NewDataMapping("425", (pIndices[0] * 5) + 7, 1, ENMeterDataType.UInt, pMethod);
                        #endregion X1ResetHistory

                        #region X2ResetHistory
                        // Code 424 repeats the 425 layout exactly; only the code string differs.
                        // Both block-structure methods give it {53}, and its read level is 1 and
                        // write level -1.
                        case ENPMUItemType.X2ResetHistory_SeasonalMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("424", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.X2ResetHistory_SeasonalMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("424", (pIndices[0] * 5) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.X2ResetHistory_SeasonalMaximumDemandDMY:
                            return EGScheme.Factory.NewDataMapping("424", (pIndices[0] * 5) + 7, 1, ENMeterDataType.UInt, pMethod);
                        #endregion X2ResetHistory

                        #region X3ResetHistory
                        // Code 429 uses the same five-byte entry layout. For the last valid index,
                        // 9, the DMY byte lands at 9 * 5 + 7 = 52, which is the final byte of the
                        // 53-byte block.
                        case ENPMUItemType.X3ResetHistory_SeasonalMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("429", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.X3ResetHistory_SeasonalMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("429", (pIndices[0] * 5) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.X3ResetHistory_SeasonalMaximumDemandDMY:
                            return EGScheme.Factory.NewDataMapping("429", (pIndices[0] * 5) + 7, 1, ENMeterDataType.UInt, pMethod);
                        #endregion X3ResetHistory

                        #region X4ResetHistory
                        // Code 427 also uses the five-byte entry layout. Changing its stride would
                        // also need the {53} entries for 427 changed in both
                        // DoGetReadBlockStructure and DoGetWriteBlockStructure, because the block
                        // size is stride times entries plus the three-byte header.
                        case ENPMUItemType.X4ResetHistory_SeasonalMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("427", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.X4ResetHistory_SeasonalMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("427", (pIndices[0] * 5) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.X4ResetHistory_SeasonalMaximumDemandDMY:
                            return EGScheme.Factory.NewDataMapping("427", (pIndices[0] * 5) + 7, 1, ENMeterDataType.UInt, pMethod);
                        #endregion X4ResetHistory

                        #region YResetHistory
                        // Code 422 is another five-byte-entry table. The item-type names in this
                        // group do not follow code order (422 here, 425 for X1, 424 for X2), so
                        // find a table by its item type, not by expecting the codes to run in
                        // sequence.
                        case ENPMUItemType.YResetHistory_SeasonalMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("422", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.YResetHistory_SeasonalMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("422", (pIndices[0] * 5) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.YResetHistory_SeasonalMaximumDemandDMY:
                            return EGScheme.Factory.NewDataMapping("422", (pIndices[0] * 5) + 7, 1, ENMeterDataType.UInt, pMethod);
                        #endregion YResetHistory

                        #region X1NetResetHistory
                        // The net variants have their own codes, 431 in this case, with the same
                        // five-byte entry starting at byte 3 and the same little-endian header
                        // short at bytes 1-2.
                        case ENPMUItemType.X1NetResetHistory_SeasonalMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("431", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.X1NetResetHistory_SeasonalMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("431", (pIndices[0] * 5) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.X1NetResetHistory_SeasonalMaximumDemandDMY:
                            return EGScheme.Factory.NewDataMapping("431", (pIndices[0] * 5) + 7, 1, ENMeterDataType.UInt, pMethod);
                        #endregion X1NetResetHistory

                        #region X2NetResetHistory
                        // Code 428 uses the same layout. Index 5, for example, maps its date at
                        // 28-31 and its one-byte field at 32.
                        case ENPMUItemType.X2NetResetHistory_SeasonalMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("428", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.X2NetResetHistory_SeasonalMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("428", (pIndices[0] * 5) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.X2NetResetHistory_SeasonalMaximumDemandDMY:
                            return EGScheme.Factory.NewDataMapping("428", (pIndices[0] * 5) + 7, 1, ENMeterDataType.UInt, pMethod);
                        #endregion X2NetResetHistory

                        #region X3NetResetHistory
                        // Code 423 uses the same five-byte layout and the same 53-byte block, and
                        // like the rest of this group it is readable at level 1 and has write
                        // level -1.
                        case ENPMUItemType.X3NetResetHistory_SeasonalMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("423", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.X3NetResetHistory_SeasonalMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("423", (pIndices[0] * 5) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.X3NetResetHistory_SeasonalMaximumDemandDMY:
                            return EGScheme.Factory.NewDataMapping("423", (pIndices[0] * 5) + 7, 1, ENMeterDataType.UInt, pMethod);
                        #endregion X3NetResetHistory

                        #region X4NetResetHistory
                        // Code 432 uses the same five-byte entries, so ten indices, 0 to 9, fit
                        // its block.
                        case ENPMUItemType.X4NetResetHistory_SeasonalMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("432", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.X4NetResetHistory_SeasonalMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("432", (pIndices[0] * 5) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.X4NetResetHistory_SeasonalMaximumDemandDMY:
                            return EGScheme.Factory.NewDataMapping("432", (pIndices[0] * 5) + 7, 1, ENMeterDataType.UInt, pMethod);
                        #endregion X4NetResetHistory

                        #region YNetResetHistory
                        // Code 430 completes the net reset-history group, again with five-byte
                        // entries in a 53-byte block.
                        case ENPMUItemType.YNetResetHistory_SeasonalMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("430", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.YNetResetHistory_SeasonalMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("430", (pIndices[0] * 5) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.YNetResetHistory_SeasonalMaximumDemandDMY:
                            return EGScheme.Factory.NewDataMapping("430", (pIndices[0] * 5) + 7, 1, ENMeterDataType.UInt, pMethod);
                        #endregion YNetResetHistory

                        #region X1IntervalHistory
                        // Interval history for X1 is code 426. It uses the same five-byte entries
                        // as the reset histories, so PeriodMaximumDemandDate for index 4 sits at 4
                        // * 5 + 3 = 23, covering 23-26, with its DMY byte at 27.
                        case ENPMUItemType.X1IntervalHistory_PeriodMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("426", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.X1IntervalHistory_PeriodMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("426", (pIndices[0] * 5) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.X1IntervalHistory_PeriodMaximumDemandDMY:
                            return EGScheme.Factory.NewDataMapping("426", (pIndices[0] * 5) + 7, 1, ENMeterDataType.UInt, pMethod);
                        #endregion X1IntervalHistory

                        #region X2IntervalHistory
                        // Code 433 mirrors 426 exactly, with a {53} block and five-byte entries.
                        case ENPMUItemType.X2IntervalHistory_PeriodMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("433", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.X2IntervalHistory_PeriodMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("433", (pIndices[0] * 5) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.X2IntervalHistory_PeriodMaximumDemandDMY:
                            return EGScheme.Factory.NewDataMapping("433", (pIndices[0] * 5) + 7, 1, ENMeterDataType.UInt, pMethod);
                        #endregion X2IntervalHistory

                        #region ConfigurableDisplayList
                        // Display list entries are eight bytes each, decoded as Clock in
                        // big-endian order. Code 507 has read blocks {64, 64}, which is 128 bytes,
                        // so it holds 16 entries: index 15 starts at 120 and ends at 127.
                        case ENPMUItemType.ConfigurableDisplayList_Entries:
                            return EGScheme.Factory.NewDataMapping("507", (pIndices[0] * 8), 8, ENMeterDataType.Clock, ENByteOrder.BigEndian, pMethod);
                        #endregion ConfigurableDisplayList

                        #region DisplayList
                        // Code 508 has the same layout and block sizes as 507, so it also holds 16
                        // entries. Both codes have read level 1 and write level 99.
                        case ENPMUItemType.DisplayList_Entries:
                            return EGScheme.Factory.NewDataMapping("508", (pIndices[0] * 8), 8, ENMeterDataType.Clock, ENByteOrder.BigEndian, pMethod);
                        #endregion DisplayList

                        #region X123BillingResetCount
                        // Each 509 entry is nine bytes: an eight-byte big-endian Clock value
                        // followed by a one-byte count at +8. The single 18-byte block holds two
                        // entries. Index 1 covers bytes 9-16, and its count is byte 17.
                        case ENPMUItemType.X123BillingResetCount_EntryReset:
                            return EGScheme.Factory.NewDataMapping("509", (pIndices[0] * 9), 8, ENMeterDataType.Clock, ENByteOrder.BigEndian, pMethod);
                        case ENPMUItemType.X123BillingResetCount_EntryResetCount:
                            return EGScheme.Factory.NewDataMapping("509", (pIndices[0] * 9) + 8, 1, ENMeterDataType.UInt, pMethod);
                        #endregion X123BillingResetCount

                        #region MeterScalingFactors
                        // Both indices are multiplied by 12 and then added, so only their sum
                        // selects the 12-byte entry; (0,1) and (1,0) give the same offset, 12.
                        // Each entry splits into four bytes at +0, one byte at +4 and seven bytes
                        // at +5. The 24-byte block for 510 holds two entries, so the sum must be 0
                        // or 1.
                        case ENPMUItemType.MeterScalingFactors_NumDigits:
                            return EGScheme.Factory.NewDataMapping("510", (pIndices[0] * 12 + pIndices[1] * 12), 4, ENMeterDataType.MeterSecond, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.MeterScalingFactors_DecimalPoints:
                            return EGScheme.Factory.NewDataMapping("510", (pIndices[0] * 12 + pIndices[1] * 12) + 4, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.MeterScalingFactors_Multipliers:
                            return EGScheme.Factory.NewDataMapping("510", (pIndices[0] * 12 + pIndices[1] * 12) + 5, 7, ENMeterDataType.Clock, ENByteOrder.BigEndian, pMethod);

                        #endregion MeterScalingFactors

                        #region PartialIntervalHistory1
                        // Code 521 is twelve 16-byte channels placed back to back, with channel n
                        // at (n - 1) * 16. This matches the twelve 16-byte blocks listed for 521.
                        // Channel 12 starts at 176 and ends at 191.
                        case ENPMUItemType.PartialIntervalHistory1_Channel1IntervalData:
                            return EGScheme.Factory.NewDataMapping("521", 0, 16, ENMeterDataType.Char8, pMethod);
                        case ENPMUItemType.PartialIntervalHistory1_Channel2IntervalData:
                            return EGScheme.Factory.NewDataMapping("521", 16, 16, ENMeterDataType.Char8, pMethod);
                        case ENPMUItemType.PartialIntervalHistory1_Channel3IntervalData:
                            return EGScheme.Factory.NewDataMapping("521", 32, 16, ENMeterDataType.Char8, pMethod);
                        case ENPMUItemType.PartialIntervalHistory1_Channel4IntervalData:
                            return EGScheme.Factory.NewDataMapping("521", 48, 16, ENMeterDataType.Char8, pMethod);
                        case ENPMUItemType.PartialIntervalHistory1_Channel5IntervalData:
                            return EGScheme.Factory.NewDataMapping("521", 64, 16, ENMeterDataType.Char8, pMethod);
                        case ENPMUItemType.PartialIntervalHistory1_Channel6IntervalData:
                            return EGScheme.Factory.NewDataMapping("521", 80, 16, ENMeterDataType.Char8, pMethod);
                        case ENPMUItemType.PartialIntervalHistory1_Channel7IntervalData:
                            return EGScheme.Factory.NewDataMapping("521", 96, 16, ENMeterDataType.Char8, pMethod);
                        case ENPMUItemType.PartialIntervalHistory1_Channel8IntervalData:
                            return EGScheme.Factory.NewDataMapping("521", 112, 16, ENMeterDataType.Char8, pMethod);
                        case ENPMUItemType.PartialIntervalHistory1_Channel9IntervalData:
                            return EGScheme.Factory.NewDataMapping("521", 128, 16, ENMeterDataType.Char8, pMethod);
                        case ENPMUItemType.PartialIntervalHistory1_Channel10IntervalData:
                            return EGScheme.Factory.NewDataMapping("521", 144, 16, ENMeterDataType.Char8, pMethod);
                        case ENPMUItemType.PartialIntervalHistory1_Channel11IntervalData:
                            return EGScheme.Factory.NewDataMapping("521", 160, 16, ENMeterDataType.Char8, pMethod);
                        case ENPMUItemType.PartialIntervalHistory1_Channel12IntervalData:
                            return EGScheme.Factory.NewDataMapping("521", 176, 16, ENMeterDataType.Char8, pMethod);
                        // This mapping reads 128 bytes from offset 64, which is bytes 64-191:
                        // channels 5 through 12 taken together. Channels 1 to 4, in bytes 0-63,
                        // are not part of it.
                        case ENPMUItemType.PartialIntervalHistory1_AllIntervalData:
                            return EGScheme.Factory.NewDataMapping("521", 64, 128, ENMeterDataType.Char8, pMethod);
                        #endregion PartialIntervalHistory1

                        #region IntervalHistory1
                        // Code 543 is a run of 302-byte records, chosen by pIndices[0]. Within a
                        // record, sixteen 8-byte interval blocks fill 0-127 and sixteen 8-byte
                        // end-status blocks fill 128-255. Twelve-byte max-demand entries start at
                        // 256, nine-byte interval-status entries start at 280, and a four-byte
                        // value fills 298-301. Every 543 case is read-only, and the write block
                        // structure for 543 is {0}.
                        case ENPMUItemType.IntervalHistory1_IntervalBlock:
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 302 + pIndices[1] * 8), 8, ENMeterDataType.Clock, ENByteOrder.BigEndian, ENMappingAccess.Read, pMethod);
                        case ENPMUItemType.IntervalHistory1_EndStatusBlock:
                            // The +128 offset skips the sixteen eight-byte interval blocks, so
                            // pIndices[1] from 0 to 15 stays within bytes 128-255 of the record.
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 302 + pIndices[1] * 8 + 128), 8, ENMeterDataType.Clock, ENByteOrder.BigEndian, ENMappingAccess.Read, pMethod);
                        case ENPMUItemType.IntervalHistory1_MaxDemandStatusBlock:
                            // pIndices[1] and pIndices[2] are each multiplied by 12 and added, so
                            // only their sum selects the entry. A sum of 0 gives bytes 256-267
                            // (four at 256, one at 260, seven at 261). A sum of 1 gives 268-279. A
                            // sum of 2 would reach 280, where the interval-status entries begin.
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 302 + pIndices[1] * 12 + pIndices[2] * 12 + 256), 4, ENMeterDataType.MeterSecond, ENMappingAccess.Read, pMethod);
                        case ENPMUItemType.IntervalHistory1_MaxDemandStatusDMY:
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 302 + pIndices[1] * 12 + pIndices[2] * 12 + 260), 1, ENMeterDataType.UInt, ENMappingAccess.Read, pMethod);
                        case ENPMUItemType.IntervalHistory1_MaxDemandStatusBlock_5:
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 302 + pIndices[1] * 12 + pIndices[2] * 12 + 261), 7, ENMeterDataType.Clock, ENByteOrder.BigEndian, ENMappingAccess.Read, pMethod);
                        // Interval-status entries are nine bytes: eight at +280 and one at +288.
                        // Index 0 spans 280-288 and index 1 spans 289-297, which ends just before
                        // the four-byte field at 298.
                        case ENPMUItemType.IntervalHistory1_IntervalStatusBlock:
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 302 + pIndices[1] * 9 + 280), 8, ENMeterDataType.Clock, ENByteOrder.BigEndian, ENMappingAccess.Read, pMethod);
                        case ENPMUItemType.IntervalHistory1_IntervalStatusDMY:
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 302 + pIndices[1] * 9 + 288), 1, ENMeterDataType.UInt, ENMappingAccess.Read, pMethod);
                        case ENPMUItemType.IntervalHistory1_IntervalMaxDemandStatusBlock:
                            // This field ends at byte 301, the last byte of each 302-byte record.
                            // For record 1 it is 302 + 298 = 600 to 603.
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 302 + 298), 4, ENMeterDataType.MeterSecond, ENMappingAccess.Read, pMethod);
                        #endregion IntervalHistory1

                        #region IntervalHistory2
                        // Code 545 uses the same 302-byte record layout as 543. Its read block
                        // list is longer, 70 sizes against 60 for 543, so it holds 14 records
                        // instead of 12.
                        case ENPMUItemType.IntervalHistory2_IntervalBlock:
                            return EGScheme.Factory.NewDataMapping("545", (pIndices[0] * 302 + pIndices[1] * 8), 8, ENMeterDataType.Clock, ENByteOrder.BigEndian, ENMappingAccess.Read, pMethod);
                        case ENPMUItemType.IntervalHistory2_EndStatusBlock:
                            return EGScheme.Factory.NewDataMapping("545", (pIndices[0] * 302 + pIndices[1] * 8 + 128), 8, ENMeterDataType.Clock, ENByteOrder.BigEndian, ENMappingAccess.Read, pMethod);
                        case ENPMUItemType.IntervalHistory2_MaxDemandStatusBlock:
                            return EGScheme.Factory.NewDataMapping("545", (pIndices[0] * 302 + pIndices[1] * 12 + pIndices[2] * 12 + 256), 4, ENMeterDataType.MeterSecond, ENMappingAccess.Read, pMethod);
                        case ENPMUItemType.IntervalHistory2_MaxDemandStatusDMY:
                            return EGScheme.Factory.NewDataMapping("545", (pIndices[0] * 302 + pIndices[1] * 12 + pIndices[2] * 12 + 260), 1, ENMeterDataType.UInt, ENMappingAccess.Read, pMethod);
                        case ENPMUItemType.IntervalHistory2_MaxDemandStatusBlock_5:
                            return EGScheme.Factory.NewDataMapping("545", (pIndices[0] * 302 + pIndices[1] * 12 + pIndices[2] * 12 + 261), 7, ENMeterDataType.Clock, ENByteOrder.BigEndian, ENMappingAccess.Read, pMethod);
                        case ENPMUItemType.IntervalHistory2_IntervalStatusBlock:
                            return EGScheme.Factory.NewDataMapping("545", (pIndices[0] * 302 + pIndices[1] * 9 + 280), 8, ENMeterDataType.Clock, ENByteOrder.BigEndian, ENMappingAccess.Read, pMethod);
                        case ENPMUItemType.IntervalHistory2_IntervalStatusDMY:
                            return EGScheme.Factory.NewDataMapping("545", (pIndices[0] * 302 + pIndices[1] * 9 + 288), 1, ENMeterDataType.UInt, ENMappingAccess.Read, pMethod);
                        case ENPMUItemType.IntervalHistory2_IntervalMaxDemandStatusBlock:
                            return EGScheme.Factory.NewDataMapping("545", (pIndices[0] * 302 + 298), 4, ENMeterDataType.MeterSecond, ENMappingAccess.Read, pMethod);
                        #endregion IntervalHistory2

                        #region MetrologyConfig
                        // The factory-mode byte at 550 offset 0 is mapped write-only. The write
                        // block structure for 550 is a single one-byte block, while reads use the
                        // much larger list built in a loop.
                        case ENPMUItemType.MetrologyConfig_FactoryMode:
                            return EGScheme.Factory.NewDataMapping("550", 0, 1, ENMeterDataType.UInt, ENMappingAccess.Write, pMethod);
                        #endregion MetrologyConfig

                        #region Metrology
                        // Function flags are 256-byte slices, chosen by pIndices[0] and mapped
                        // read-write. The read blocks for 550 total 2028 * 64 = 129792 bytes, so
                        // indices 0 to 506 fit: 507 * 256 = 129792.
                        case ENPMUItemType.Metrology_FunctionFlags:
                            return EGScheme.Factory.NewDataMapping("550", 256 * pIndices[0], 256, ENMeterDataType.Shortx6, ENMappingAccess.ReadWrite, pMethod);
                        #endregion Metrology

                        #region MetrologyConfig2
                        // Code 555 repeats the 550 layout: a write-only byte at offset 0, and a
                        // one-byte write block in DoGetWriteBlockStructure.
                        case ENPMUItemType.MetrologyConfig2_FactoryMode:
                            return EGScheme.Factory.NewDataMapping("555", 0, 1, ENMeterDataType.UInt, ENMappingAccess.Write, pMethod);
                        #endregion MetrologyConfig2

                        #region Metrology2
                        // The same 256-byte stride as for 550 applies, backed by the same 2028
                        // sixty-four-byte read blocks that are built for 555.
                        case ENPMUItemType.Metrology2_FunctionFlags:
                            return EGScheme.Factory.NewDataMapping("555", 256 * pIndices[0], 256, ENMeterDataType.Shortx6, ENMappingAccess.ReadWrite, pMethod);
                        #endregion Metrology2

                        #region Manufacturer
                        // Codes 571, 572 and 573 each map one eight-byte Char8 field at offset 0,
                        // which is the whole of their single eight-byte block. Their read level is
                        // 99 and their write level is 3.
                        case ENPMUItemType.Manufacturer_ModelNumber:
                            return EGScheme.Factory.NewDataMapping("571", 0, 8, ENMeterDataType.Char8, pMethod);
                        #endregion Manufacturer

                        #region ManufacturerExtnd
                        case ENPMUItemType.ManufacturerExtnd_Description:
                            return EGScheme.Factory.NewDataMapping("572", 0, 8, ENMeterDataType.Char8, pMethod);
                        #endregion ManufacturerExtnd

                        #region ManufacturerExtnd3
                        case ENPMUItemType.ManufacturerExtnd3_PartNumber:
                            return EGScheme.Factory.NewDataMapping("573", 0, 8, ENMeterDataType.Char8, pMethod);
                        #endregion ManufacturerExtnd3

                        #region PowerQualityQuantities
                        // Code 576 holds one 12-byte field, mapped write-only. Its read and write
                        // blocks are both {12}, and its read and write levels are both 1.
                        case ENPMUItemType.PowerQualityQuantities_SagThreshold:
                            return EGScheme.Factory.NewDataMapping("576", 0, 12, ENMeterDataType.Char8, ENMappingAccess.Write, pMethod);
                        #endregion PowerQualityQuantities

                        #region Identification
                        // Code 606 holds four-byte Char values at 0, 4 and 8, unsigned shorts at
                        // 12, 14 and 20, a four-byte ULong at 22 and a byte-swapped short at
                        // 26-27. No case maps bytes 16-19. The read blocks {64, 27} cover 91
                        // bytes. The write block is {0} and the write level is -1.
                        case ENPMUItemType.Identification_Header:
                            return EGScheme.Factory.NewDataMapping("606", 0, 4, ENMeterDataType.Char, pMethod);
                        case ENPMUItemType.Identification_SchemaRevision:
                            return EGScheme.Factory.NewDataMapping("606", 4, 4, ENMeterDataType.Char, pMethod);
                        case ENPMUItemType.Identification_MeterRevision:
                            return EGScheme.Factory.NewDataMapping("606", 8, 4, ENMeterDataType.Char, pMethod);
                        case ENPMUItemType.Identification_FirmwareMajorVersion:
                            return EGScheme.Factory.NewDataMapping("606", 12, 2, ENMeterDataType.UShort, pMethod);
                        case ENPMUItemType.Identification_FirmwareMinorVersion:
                            return EGScheme.Factory.NewDataMapping("606", 14, 2, ENMeterDataType.UShort, pMethod);
                        case ENPMUItemType.Identification_HardwareVersion:
                            return EGScheme.Factory.NewDataMapping("606", 20, 2, ENMeterDataType.UShort, pMethod);
                        case ENPMUItemType.Identification_MeterPhysPrefix:
                            return EGScheme.Factory.NewDataMapping("606", 22, 4, ENMeterDataType.ULong, pMethod);
                        case ENPMUItemType.Identification_MeterPhysSuffix:
                            // The suffix uses UShortSwapped instead of UShort, so the two bytes at
                            // 26-27 are decoded with their order reversed compared with the other
                            // shorts in this table.
                            return EGScheme.Factory.NewDataMapping("606", 26, 2, ENMeterDataType.UShortSwapped, pMethod);
                        #endregion Identification

                        #region Pulse
                        // Code 625 is one byte, matching its one-byte read and write blocks. Read
                        // level is 1 and write level is 3.
                        case ENPMUItemType.Pulse_Weight:
                            return EGScheme.Factory.NewDataMapping("625", 0, 1, ENMeterDataType.UInt, pMethod);
                        #endregion Pulse

                        #region Data Logger
                        // The overload that takes two integers after the length selects a bit
                        // range inside the byte field. Read as start bit and bit count, the three
                        // 649 channels take bits 0, 1 and 2-7, covering all eight bits of byte 0
                        // exactly once.
                        case ENPMUItemType.DataLogger_Channel1Func:
                            return EGScheme.Factory.NewDataMapping("649", 0, 1, 0, 1, pMethod);
                        case ENPMUItemType.DataLogger_Channel2Func:
                            return EGScheme.Factory.NewDataMapping("649", 0, 1, 1, 1, pMethod);
                        case ENPMUItemType.DataLogger_Channel3Func:
                            return EGScheme.Factory.NewDataMapping("649", 0, 1, 2, 6, pMethod);
                        #endregion Data Logger

                        #region Data Logger Ext
                        // Code 650 is two one-byte fields at offsets 0 and 1, which is its whole
                        // two-byte block.
                        case ENPMUItemType.DataLoggerExt_Interval:
                            return EGScheme.Factory.NewDataMapping("650", 0, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.DataLoggerExt_NumOfChannels:
                            return EGScheme.Factory.NewDataMapping("650", 1, 1, ENMeterDataType.UInt, pMethod);
                        #endregion Data Logger Ext

                        #region Demand Control State
                        // Code 655 is write-only in every shown respect. This mapping is Write,
                        // its read block is {0} and its read level is -1. Its write block is {1}
                        // and its write level is 3.
                        case ENPMUItemType.DemandControlState_DemandControlState:
                            return EGScheme.Factory.NewDataMapping("655", 0, 1, ENMeterDataType.UInt, ENMappingAccess.Write, pMethod);
                        #endregion Demand Control State

                        #region Override List
                        // Entries 1 to 3 live in separate codes, 660, 661 and 662. Each is one
                        // four-byte Hex field that fills its single four-byte block.
                        case ENPMUItemType.OverrideList_Entry1:
                            return EGScheme.Factory.NewDataMapping("660", 0, 4, ENMeterDataType.Hex, pMethod);
                        case ENPMUItemType.OverrideList_Entry2:
                            return EGScheme.Factory.NewDataMapping("661", 0, 4, ENMeterDataType.Hex, pMethod);
                        case ENPMUItemType.OverrideList_Entry3:
                            return EGScheme.Factory.NewDataMapping("662", 0, 4, ENMeterDataType.Hex, pMethod);
                        case ENPMUItemType.OverrideList_Entry4:
                            // Entry 4 is a list of two-byte slots in code 663, whose block is 48
                            // bytes, so it has 24 slots. Index 23, at offset 46, is the last that
                            // fits. Index 24 and above go to the else branch.
                            if (pIndices[0] < 24)
                            {
                                return EGScheme.Factory.NewDataMapping("663", (pIndices[0] * 2), 2, ENMeterDataType.Ushort2, pMethod);
                            }
                            else
                            {
                                // For index 24 and above, this returns a mapping with no code
                                // string, zero offset, zero length and type FirstEntry, instead of
                                // an offset beyond the 48-byte table.
                                return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.FirstEntry, pMethod);
                            }
                        #endregion Override List

                        #region Demand Table
                        // Code 664 uses three-byte entries: a two-byte value, then one byte split
                        // into bit 0, bits 1-3 and bits 4-7. The blocks {64, 8} total 72 bytes, so
                        // there are 24 entries; index 23 spans bytes 69-71.
                        case ENPMUItemType.DemandList_Entry1:
                            return EGScheme.Factory.NewDataMapping("664", (3 * pIndices[0]), 2, ENMeterDataType.Ushort2, pMethod);
                        case ENPMUItemType.DemandList_Entry1Function:
                            return EGScheme.Factory.NewDataMapping("664", (3 * pIndices[0]) + 2, 1, 0, 1, pMethod);
                        case ENPMUItemType.DemandList_Entry1Input:
                            return EGScheme.Factory.NewDataMapping("664", (3 * pIndices[0]) + 2, 1, 1, 3, pMethod);
                        case ENPMUItemType.DemandList_Entry1Force:
                            return EGScheme.Factory.NewDataMapping("664", (3 * pIndices[0]) + 2, 1, 4, 4, pMethod);
                        #endregion Demand Table

                        #region Time of Use Calendar
                        // Code 665 entries are six bytes. The first two bytes are split into bits
                        // 0-11 and 12-15, followed by one byte at +2, two bytes at +3 and one byte
                        // at +5. Nine 64-byte blocks give 576 bytes, room for 96 entries, index 0
                        // to 95.
                        case ENPMUItemType.TouCalendar_Entry1:
                            return EGScheme.Factory.NewDataMapping("665", (6 * pIndices[0]), 2, 0, 12, pMethod);
                        case ENPMUItemType.TouCalendar_Entry1Minutes:
                            return EGScheme.Factory.NewDataMapping("665", (6 * pIndices[0]), 2, 12, 4, pMethod);
                        case ENPMUItemType.TouCalendar_Entry1Hours:
                            return EGScheme.Factory.NewDataMapping("665", (6 * pIndices[0]) + 2, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.TouCalendar_Entry1Rate1:
                            return EGScheme.Factory.NewDataMapping("665", (6 * pIndices[0]) + 3, 2, ENMeterDataType.UShort, pMethod);
                        case ENPMUItemType.TouCalendar_Entry1DayGroup1:
                            return EGScheme.Factory.NewDataMapping("665", (6 * pIndices[0]) + 5, 1, ENMeterDataType.UInt, pMethod);
                        #endregion Time of Use Calendar

                        #region Day Group Exceptions
                        // Code 666 entries are three bytes: a two-byte value and a byte whose bits
                        // 0-3 and bits 4-7 are separate fields. The blocks {64, 32} total 96
                        // bytes, so there are 32 entries.
                        case ENPMUItemType.DayGroupExceptions_Exception1:
                            return EGScheme.Factory.NewDataMapping("666", (3 * pIndices[0]), 2, ENMeterDataType.Ushort2, pMethod);
                        case ENPMUItemType.DayGroupExceptions_Exception1Day:
                            return EGScheme.Factory.NewDataMapping("666", (3 * pIndices[0]) + 2, 1, 0, 4, pMethod);
                        case ENPMUItemType.DayGroupExceptions_Exception1Month:
                            return EGScheme.Factory.NewDataMapping("666", (3 * pIndices[0]) + 2, 1, 4, 4, pMethod);
                        #endregion Day Group Exceptions

                        #region Day Types
                        // There is one byte per index, so pIndices[0] is used directly as the byte
                        // offset. With a 16-byte block for 667, indices 0 to 15 fit.
                        case ENPMUItemType.DayTypes_Type1to8:
                            return EGScheme.Factory.NewDataMapping("667", pIndices[0], 1, ENMeterDataType.UInt, pMethod);
                        #endregion Day Types

                        #region Season Types
                        // Code 668 is two bytes, so only indices 0 and 1 fall inside its block.
                        case ENPMUItemType.SeasonTypes_Type1to2:
                            return EGScheme.Factory.NewDataMapping("668", pIndices[0], 1, ENMeterDataType.UInt, pMethod);
                        #endregion Season Types

                        #region Current Status
                        // Code 669 is four three-byte groups at 0, 3, 6 and 9. Each group is a
                        // two-byte number followed by a one-byte decimal-point count, for 12 bytes
                        // in all, its single block size.
                        case ENPMUItemType.CurrentStatus_Line1Num1:
                            return EGScheme.Factory.NewDataMapping("669", 0, 2, ENMeterDataType.UShort, pMethod);
                        case ENPMUItemType.CurrentStatus_Line1DecPoints1:
                            return EGScheme.Factory.NewDataMapping("669", 2, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.CurrentStatus_Line2Num2:
                            return EGScheme.Factory.NewDataMapping("669", 3, 2, ENMeterDataType.UShort, pMethod);
                        case ENPMUItemType.CurrentStatus_Line2DecPoints2:
                            return EGScheme.Factory.NewDataMapping("669", 5, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.CurrentStatus_Line3Num3:
                            return EGScheme.Factory.NewDataMapping("669", 6, 2, ENMeterDataType.UShort, pMethod);
                        case ENPMUItemType.CurrentStatus_Line3DecPoints3:
                            return EGScheme.Factory.NewDataMapping("669", 8, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.CurrentStatus_Line4Num4:
                            return EGScheme.Factory.NewDataMapping("669", 9, 2, ENMeterDataType.UShort, pMethod);
                        case ENPMUItemType.CurrentStatus_Line4DecPoints4:
                            return EGScheme.Factory.NewDataMapping("669", 11, 1, ENMeterDataType.UInt, pMethod);
                        #endregion Current Status

                        #region Presettable Registers List
                        // Code 674 uses the same three-byte entry split and the same {64, 8}
                        // blocks as 664, so it also has 24 entries.
                        case ENPMUItemType.PresettableRegisterList_Entry1:
                            return EGScheme.Factory.NewDataMapping("674", (3 * pIndices[0]), 2, ENMeterDataType.Ushort2, pMethod);
                        case ENPMUItemType.PresettableRegisterList_Entry1Function:
                            return EGScheme.Factory.NewDataMapping("674", (3 * pIndices[0]) + 2, 1, 0, 1, pMethod);
                        case ENPMUItemType.PresettableRegisterList_Entry1Input:
                            return EGScheme.Factory.NewDataMapping("674", (3 * pIndices[0]) + 2, 1, 1, 3, pMethod);
                        case ENPMUItemType.PresettableRegisterList_Entry1Force:
                            return EGScheme.Factory.NewDataMapping("674", (3 * pIndices[0]) + 2, 1, 4, 4, pMethod);
                        #endregion Presettable Registers List

                        #region Time of Use Calendar 2
                        // Code 675 copies the six-byte entry layout of 665 and its nine 64-byte
                        // blocks.
                        case ENPMUItemType.TouCalendar2_Entry1:
                            return EGScheme.Factory.NewDataMapping("675", (6 * pIndices[0]), 2, 0, 12, pMethod);
                        case ENPMUItemType.TouCalendar2_Entry1Minutes:
                            return EGScheme.Factory.NewDataMapping("675", (6 * pIndices[0]), 2, 12, 4, pMethod);
                        case ENPMUItemType.TouCalendar2_Entry1Hours:
                            return EGScheme.Factory.NewDataMapping("675", (6 * pIndices[0]) + 2, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.TouCalendar2_Entry1Rate1:
                            return EGScheme.Factory.NewDataMapping("675", (6 * pIndices[0]) + 3, 2, ENMeterDataType.UShort, pMethod);
                        case ENPMUItemType.TouCalendar2_Entry1DayGroup1:
                            return EGScheme.Factory.NewDataMapping("675", (6 * pIndices[0]) + 5, 1, ENMeterDataType.UInt, pMethod);
                        #endregion Time of Use Calendar 2

                        #region Day Group Exceptions 2
                        // Code 676 copies the layout of 666 and its {64, 32} blocks.
                        case ENPMUItemType.DayGroupExceptions2_Exception1:
                            return EGScheme.Factory.NewDataMapping("676", (3 * pIndices[0]), 2, ENMeterDataType.Ushort2, pMethod);
                        case ENPMUItemType.DayGroupExceptions2_Exception1Day:
                            return EGScheme.Factory.NewDataMapping("676", (3 * pIndices[0]) + 2, 1, 0, 4, pMethod);
                        case ENPMUItemType.DayGroupExceptions2_Exception1Month:
                            return EGScheme.Factory.NewDataMapping("676", (3 * pIndices[0]) + 2, 1, 4, 4, pMethod);
                        #endregion Day Group Exceptions 2

                        #region Day Types
                        // Code 677 mirrors 667: one byte per index within a 16-byte block.
                        case ENPMUItemType.DayTypes2_Type1to8:
                            return EGScheme.Factory.NewDataMapping("677", pIndices[0], 1, ENMeterDataType.UInt, pMethod);
                        #endregion Day Types

                        #region X1IntervalHistory2
                        // From 678 on, these histories use an eight-byte stride with two four-byte
                        // MeterSecond values at +3 and +7. The read blocks {64, 19} total 83
                        // bytes, and 3 + 8 * 10 = 83, so there are ten entries; index 9 spans
                        // 75-82.
                        case ENPMUItemType.X1IntervalHistory2_PeriodMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("678", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.X1IntervalHistory2_PeriodMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("678", (pIndices[0] * 8) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.X1IntervalHistory2_PeriodMaximumDemandDMY:
                            // Unlike the five-byte tables, the +7 field here is four bytes of
                            // MeterSecond, which fills bytes +7 to +10 of each entry.
                            return EGScheme.Factory.NewDataMapping("678", (pIndices[0] * 8) + 7, 4, ENMeterDataType.MeterSecond, pMethod);
                        #endregion X1IntervalHistory2

                        #region X2IntervalHistory2
                        // Code 679 has the same eight-byte entries and {64, 19} blocks as 678.
                        case ENPMUItemType.X2IntervalHistory22_PeriodMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("679", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.X2IntervalHistory22_PeriodMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("679", (pIndices[0] * 8) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.X2IntervalHistory22_PeriodMaximumDemandDMY:
                            return EGScheme.Factory.NewDataMapping("679", (pIndices[0] * 8) + 7, 4, ENMeterDataType.MeterSecond, pMethod);
                        #endregion X2IntervalHistory2

                        #region MontelFederalHistory
                        // Code 680 uses seventeen-byte entries after the three-byte header: four
                        // bytes at +3, one at +7 and twelve at +8. The blocks {64, 64, 45} total
                        // 173 bytes, which is 3 + 17 * 10, so there are ten entries.
                        case ENPMUItemType.MontelFederalHistory_FederalBlockBasePower:
                            return EGScheme.Factory.NewDataMapping("680", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.MontelFederalHistory_FederalBlockGuaranteedTimeY4:
                            return EGScheme.Factory.NewDataMapping("680", (pIndices[0] * 17) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.MontelFederalHistory_FederalBlockGuaranteedTimeDMY:
                            return EGScheme.Factory.NewDataMapping("680", (pIndices[0] * 17) + 7, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.MontelFederalHistory_FederalBlockGuaranteedTimePow:
                            return EGScheme.Factory.NewDataMapping("680", (pIndices[0] * 17) + 8, 12, ENMeterDataType.Char8, pMethod);
                        #endregion MontelFederalHistory

                        #region EndSamplingPeriod
                        // Code 684 is one unsigned short that fills its two-byte block.
                        case ENPMUItemType.DemandSamplingPeriod_EndSamplingPeriod:
                            return EGScheme.Factory.NewDataMapping("684", 0, 2, ENMeterDataType.UShort, pMethod);
                        #endregion EndSamplingPeriod

                        #region DemandSamplingPeriod
                        // Code 687 maps only byte 0 of its three-byte block.
                        case ENPMUItemType.DemandSamplingPeriod_Value:
                            return EGScheme.Factory.NewDataMapping("687", 0, 1, ENMeterDataType.UInt, pMethod);
                        #endregion DemandSamplingPeriod

                        #region X3IntervalHistory2
                        // Code 685 follows the eight-byte layout of 678, with the same {64, 19}
                        // blocks.
                        case ENPMUItemType.X3IntervalHistory_PeriodMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("685", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.X3IntervalHistory_PeriodMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("685", (pIndices[0] * 8) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.X3IntervalHistory_PeriodMaximumDemandDMY:
                            return EGScheme.Factory.NewDataMapping("685", (pIndices[0] * 8) + 7, 4, ENMeterDataType.MeterSecond, pMethod);
                        #endregion X3IntervalHistory2

                        #region XResetHistory
                        // Code 691 has eight-byte entries and {64, 19} blocks, read level 1 and
                        // write level -1.
                        case ENPMUItemType.XResetHistory_SeasonalMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("691", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.XResetHistory_SeasonalMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("691", (pIndices[0] * 8) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.XResetHistory_SeasonalMaximumDemandDMY:
                            return EGScheme.Factory.NewDataMapping("691", (pIndices[0] * 8) + 7, 4, ENMeterDataType.MeterSecond, pMethod);
                        #endregion XResetHistory

                        #region YResetHistory
                        // Code 692 uses the same eight-byte layout.
                        case ENPMUItemType.YResetHistory3_SeasonalMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("692", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.YResetHistory3_SeasonalMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("692", (pIndices[0] * 8) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.YResetHistory3_SeasonalMaximumDemandDMY:
                            return EGScheme.Factory.NewDataMapping("692", (pIndices[0] * 8) + 7, 4, ENMeterDataType.MeterSecond, pMethod);
                        #endregion YResetHistory

                        #region X3ResetHistory
                        // Code 693 uses the same eight-byte layout and block sizes.
                        case ENPMUItemType.X3ResetHistory2_SeasonalMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("693", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.X3ResetHistory2_SeasonalMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("693", (pIndices[0] * 8) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.X3ResetHistory2_SeasonalMaximumDemandDMY:
                            return EGScheme.Factory.NewDataMapping("693", (pIndices[0] * 8) + 7, 4, ENMeterDataType.MeterSecond, pMethod);
                        #endregion X3ResetHistory

                        #region XIntervalHistory
                        // Code 694 goes back to four-byte entries with a 43-byte block, as 420
                        // does, and maps no DMY field.
                        case ENPMUItemType.XIntervalHistory_PeriodMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("694", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.XIntervalHistory_PeriodMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("694", (pIndices[0] * 4) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        #endregion XIntervalHistory

                        #region YIntervalHistory
                        // Code 695 uses the eight-byte layout with {64, 19} blocks.
                        case ENPMUItemType.YIntervalHistory_PeriodMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("695", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.YIntervalHistory_PeriodMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("695", (pIndices[0] * 8) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.YIntervalHistory_PeriodMaximumDemandDMY:
                            return EGScheme.Factory.NewDataMapping("695", (pIndices[0] * 8) + 7, 4, ENMeterDataType.MeterSecond, pMethod);
                        #endregion YIntervalHistory

                        #region X3IntervalHistory
                        // Code 696 uses four-byte entries and a 43-byte block, like 694.
                        case ENPMUItemType.X3IntervalHistory2_PeriodMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("696", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.X3IntervalHistory2_PeriodMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("696", (pIndices[0] * 4) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        #endregion X3IntervalHistory

                        #region X4NetResetHistory2
                        // Code 699 uses five-byte entries and a 53-byte block. Besides the whole
                        // DMY byte at +7, each of its eight bits is also mapped on its own below.
                        case ENPMUItemType.X4NetResetHistory2_SeasonalMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("699", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.X4NetResetHistory2_SeasonalMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("699", (pIndices[0] * 5) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.X4NetResetHistory2_SeasonalMaximumDemandDMY:
                            return EGScheme.Factory.NewDataMapping("699", (pIndices[0] * 5) + 7, 1, ENMeterDataType.UInt, pMethod);
                        // Each DMYBitN case reads one bit, bit N, of the same byte at index*5+7,
                        // so these mappings overlap the whole-byte mapping in the case above.
                        case ENPMUItemType.X4NetResetHistory2_DMYBit7:
                            return EGScheme.Factory.NewDataMapping("699", (pIndices[0] * 5) + 7, 1, 7, 1, pMethod);
                        case ENPMUItemType.X4NetResetHistory2_DMYBit6:
                            return EGScheme.Factory.NewDataMapping("699", (pIndices[0] * 5) + 7, 1, 6, 1, pMethod);
                        case ENPMUItemType.X4NetResetHistory2_DMYBit5:
                            return EGScheme.Factory.NewDataMapping("699", (pIndices[0] * 5) + 7, 1, 5, 1, pMethod);
                        case ENPMUItemType.X4NetResetHistory2_DMYBit4:
                            return EGScheme.Factory.NewDataMapping("699", (pIndices[0] * 5) + 7, 1, 4, 1, pMethod);
                        case ENPMUItemType.X4NetResetHistory2_DMYBit3:
                            return EGScheme.Factory.NewDataMapping("699", (pIndices[0] * 5) + 7, 1, 3, 1, pMethod);
                        case ENPMUItemType.X4NetResetHistory2_DMYBit2:
                            return EGScheme.Factory.NewDataMapping("699", (pIndices[0] * 5) + 7, 1, 2, 1, pMethod);
                        case ENPMUItemType.X4NetResetHistory2_DMYBit1:
                            return EGScheme.Factory.NewDataMapping("699", (pIndices[0] * 5) + 7, 1, 1, 1, pMethod);
                        case ENPMUItemType.X4NetResetHistory2_DMYBit0:
                            return EGScheme.Factory.NewDataMapping("699", (pIndices[0] * 5) + 7, 1, 0, 1, pMethod);
                        #endregion X4NetResetHistory2

                        #region X4CurrentHistory
                        // Code 700 has the five-byte entry layout with a 53-byte block.
                        case ENPMUItemType.X4CurrentHistory_CurrentUnitNum:
                            return EGScheme.Factory.NewDataMapping("700", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.X4CurrentHistory_CurrentUnitNumTOUs1:
                            return EGScheme.Factory.NewDataMapping("700", (pIndices[0] * 5) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.X4CurrentHistory_CurrentUnitNumTOUs2:
                            return EGScheme.Factory.NewDataMapping("700", (pIndices[0] * 5) + 7, 1, ENMeterDataType.UInt, pMethod);
                        #endregion X4CurrentHistory

                        #region X4NetCurrentHistory
                        // Code 701 uses the same layout as 700.
                        case ENPMUItemType.X4NetCurrentHistory_CurrentUnitNum:
                            return EGScheme.Factory.NewDataMapping("701", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.X4NetCurrentHistory_CurrentUnitNumTOUs1:
                            return EGScheme.Factory.NewDataMapping("701", (pIndices[0] * 5) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.X4NetCurrentHistory_CurrentUnitNumTOUs2:
                            return EGScheme.Factory.NewDataMapping("701", (pIndices[0] * 5) + 7, 1, ENMeterDataType.UInt, pMethod);
                        #endregion X4NetCurrentHistory

                        #region X4ResetHistory2
                        // Code 705 holds four-byte entries in a 43-byte block.
                        case ENPMUItemType.X4ResetHistory2_PeriodMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("705", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.X4ResetHistory2_PeriodMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("705", (pIndices[0] * 4) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        #endregion X4ResetHistory2

                        #region ResetHistory
                        // Code 706 holds eight-byte entries in {64, 19} blocks.
                        case ENPMUItemType.ResetHistory_SeasonalMaximumDemand_2:
                            return EGScheme.Factory.NewDataMapping("706", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.ResetHistory_SeasonalMaximumDemandDate_2:
                            return EGScheme.Factory.NewDataMapping("706", (pIndices[0] * 8) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.ResetHistory_SeasonalMaximumDemandDMY_2:
                            return EGScheme.Factory.NewDataMapping("706", (pIndices[0] * 8) + 7, 4, ENMeterDataType.MeterSecond, pMethod);
                        #endregion ResetHistory

                        #region NetResetHistory2
                        // Code 707 is the same as 706.
                        case ENPMUItemType.NetResetHistory2_SeasonalMaximumDemand:
                            return EGScheme.Factory.NewDataMapping("707", 1, 2, ENMeterDataType.UShort, ENByteOrder.LittleEndian, pMethod);
                        case ENPMUItemType.NetResetHistory2_SeasonalMaximumDemandDate:
                            return EGScheme.Factory.NewDataMapping("707", (pIndices[0] * 8) + 3, 4, ENMeterDataType.MeterSecond, pMethod);
                        case ENPMUItemType.NetResetHistory2_SeasonalMaximumDemandDMY:
                            return EGScheme.Factory.NewDataMapping("707", (pIndices[0] * 8) + 7, 4, ENMeterDataType.MeterSecond, pMethod);
                        #endregion NetResetHistory2

                        #region Utility Information
                        // Code 710 is one 16-byte Char8 field, with read level 3 and write level
                        // 99.
                        case ENPMUItemType.UtilityInformation_Description:
                            return EGScheme.Factory.NewDataMapping("710", 0, 16, ENMeterDataType.Char8, pMethod);
                        #endregion Utility Information

                        #region Metrology Status
                        // Code 719 is four consecutive four-byte ULong status words at 0, 4, 8 and
                        // 12, one item type each, filling its 16-byte block.
                        case ENPMUItemType.MetrologyStatus_MetrologyStatus:
                            return EGScheme.Factory.NewDataMapping("719", 0, 4, ENMeterDataType.ULong, pMethod);
                        #endregion Metrology Status

                        #region Metrology Status 2
                        case ENPMUItemType.MetrologyStatus2_MetrologyStatus:
                            return EGScheme.Factory.NewDataMapping("719", 4, 4, ENMeterDataType.ULong, pMethod);
                        #endregion Metrology Status 2

                        #region Metrology Status 3
                        case ENPMUItemType.MetrologyStatus3_MetrologyStatus:
                            return EGScheme.Factory.NewDataMapping("719", 8, 4, ENMeterDataType.ULong, pMethod);
                        #endregion Metrology Status 3

                        #region Metrology Status 4
                        case ENPMUItemType.MetrologyStatus4_MetrologyStatus:
                            return EGScheme.Factory.NewDataMapping("719", 12, 4, ENMeterDataType.ULong, pMethod);
                        #endregion Metrology Status 4

                        #region New Utility Status 1
                        // Code 724 is read as one 21-byte block. This case maps 16 bytes from
                        // offset 0. The cases below map single bytes 0 to 20 and chosen bits of
                        // them, so the same bytes can be reached in several ways.
                        case ENPMUItemType.NewUtilityStatus1_UtilityStatus:
                            return EGScheme.Factory.NewDataMapping("724", 0, 16, ENMeterDataType.ULong, pMethod);
                        // Whole-byte and single-bit mappings of the same byte exist side by side.
                        // The bit cases pass start bit N with a count of 1.
                        case ENPMUItemType.NewUtilityStatus1_Byte0:
                            return EGScheme.Factory.NewDataMapping("724", 0, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte0Bit0:
                            return EGScheme.Factory.NewDataMapping("724", 0, 1, 0, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte0Bit1:
                            return EGScheme.Factory.NewDataMapping("724", 0, 1, 1, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte0Bit2:
                            return EGScheme.Factory.NewDataMapping("724", 0, 1, 2, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte0Bit3:
                            return EGScheme.Factory.NewDataMapping("724", 0, 1, 3, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte0Bit4:
                            return EGScheme.Factory.NewDataMapping("724", 0, 1, 4, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte0Bit5:
                            return EGScheme.Factory.NewDataMapping("724", 0, 1, 5, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte1:
                            return EGScheme.Factory.NewDataMapping("724", 1, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte2:
                            return EGScheme.Factory.NewDataMapping("724", 2, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte2Bit3:
                            return EGScheme.Factory.NewDataMapping("724", 2, 1, 3, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte2Bit5:
                            return EGScheme.Factory.NewDataMapping("724", 2, 1, 5, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte2Bit6:
                            return EGScheme.Factory.NewDataMapping("724", 2, 1, 6, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte2Bit7:
                            return EGScheme.Factory.NewDataMapping("724", 2, 1, 7, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte3:
                            return EGScheme.Factory.NewDataMapping("724", 3, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte3Bit1:
                            return EGScheme.Factory.NewDataMapping("724", 3, 1, 1, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte3Bit2:
                            return EGScheme.Factory.NewDataMapping("724", 3, 1, 2, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte3Bit4:
                            return EGScheme.Factory.NewDataMapping("724", 3, 1, 4, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte3Bit5:
                            return EGScheme.Factory.NewDataMapping("724", 3, 1, 5, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte3Bit6:
                            return EGScheme.Factory.NewDataMapping("724", 3, 1, 6, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte3Bit7:
                            return EGScheme.Factory.NewDataMapping("724", 3, 1, 7, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte4:
                            return EGScheme.Factory.NewDataMapping("724", 4, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte4Bit0:
                            return EGScheme.Factory.NewDataMapping("724", 4, 1, 0, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte4Bit1:
                            return EGScheme.Factory.NewDataMapping("724", 4, 1, 1, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte4Bit3:
                            return EGScheme.Factory.NewDataMapping("724", 4, 1, 3, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte4Bit4:
                            return EGScheme.Factory.NewDataMapping("724", 4, 1, 4, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte4Bit5:
                            return EGScheme.Factory.NewDataMapping("724", 4, 1, 5, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte4Bit6:
                            return EGScheme.Factory.NewDataMapping("724", 4, 1, 6, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte4Bit7:
                            return EGScheme.Factory.NewDataMapping("724", 4, 1, 7, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte5:
                            return EGScheme.Factory.NewDataMapping("724", 5, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte5Bit0:
                            return EGScheme.Factory.NewDataMapping("724", 5, 1, 0, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte5Bit1:
                            return EGScheme.Factory.NewDataMapping("724", 5, 1, 1, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte5Bit2:
                            return EGScheme.Factory.NewDataMapping("724", 5, 1, 2, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte5Bit3:
                            return EGScheme.Factory.NewDataMapping("724", 5, 1, 3, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte5Bit4:
                            return EGScheme.Factory.NewDataMapping("724", 5, 1, 4, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte6:
                            return EGScheme.Factory.NewDataMapping("724", 6, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte6Bit0:
                            return EGScheme.Factory.NewDataMapping("724", 6, 1, 0, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte6Bit1:
                            return EGScheme.Factory.NewDataMapping("724", 6, 1, 1, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte6Bit2:
                            return EGScheme.Factory.NewDataMapping("724", 6, 1, 2, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte6Bit3:
                            return EGScheme.Factory.NewDataMapping("724", 6, 1, 3, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte6Bit4:
                            return EGScheme.Factory.NewDataMapping("724", 6, 1, 4, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte6Bit5:
                            return EGScheme.Factory.NewDataMapping("724", 6, 1, 5, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte6Bit6:
                            return EGScheme.Factory.NewDataMapping("724", 6, 1, 6, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte6Bit7:
                            return EGScheme.Factory.NewDataMapping("724", 6, 1, 7, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte7:
                            return EGScheme.Factory.NewDataMapping("724", 7, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte7Bit7:
                            return EGScheme.Factory.NewDataMapping("724", 7, 1, 7, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte7Bit6:
                            return EGScheme.Factory.NewDataMapping("724", 7, 1, 6, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte7Bit5:
                            return EGScheme.Factory.NewDataMapping("724", 7, 1, 5, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte7Bit4:
                            return EGScheme.Factory.NewDataMapping("724", 7, 1, 4, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte7Bit3:
                            return EGScheme.Factory.NewDataMapping("724", 7, 1, 3, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte7Bit2:
                            return EGScheme.Factory.NewDataMapping("724", 7, 1, 2, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte7Bit1:
                            return EGScheme.Factory.NewDataMapping("724", 7, 1, 1, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte7Bit0:
                            return EGScheme.Factory.NewDataMapping("724", 7, 1, 0, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte8:
                            return EGScheme.Factory.NewDataMapping("724", 8, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte8Bit7:
                            return EGScheme.Factory.NewDataMapping("724", 8, 1, 7, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte8Bit6:
                            return EGScheme.Factory.NewDataMapping("724", 8, 1, 6, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte8Bit5:
                            return EGScheme.Factory.NewDataMapping("724", 8, 1, 5, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte8Bit3:
                            return EGScheme.Factory.NewDataMapping("724", 8, 1, 3, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte8Bit2:
                            return EGScheme.Factory.NewDataMapping("724", 8, 1, 2, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte8Bit1:
                            return EGScheme.Factory.NewDataMapping("724", 8, 1, 1, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte8Bit0:
                            return EGScheme.Factory.NewDataMapping("724", 8, 1, 0, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte9:
                            return EGScheme.Factory.NewDataMapping("724", 9, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte9Bit6:
                            return EGScheme.Factory.NewDataMapping("724", 9, 1, 6, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte9Bit5:
                            return EGScheme.Factory.NewDataMapping("724", 9, 1, 5, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte9Bit3:
                            return EGScheme.Factory.NewDataMapping("724", 9, 1, 3, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte9Bit2:
                            return EGScheme.Factory.NewDataMapping("724", 9, 1, 2, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte9Bit1:
                            return EGScheme.Factory.NewDataMapping("724", 9, 1, 1, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte9Bit0:
                            return EGScheme.Factory.NewDataMapping("724", 9, 1, 0, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte10:
                            return EGScheme.Factory.NewDataMapping("724", 10, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte10Bit7:
                            return EGScheme.Factory.NewDataMapping("724", 10, 1, 7, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte10Bit6:
                            return EGScheme.Factory.NewDataMapping("724", 10, 1, 6, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte10Bit5:
                            return EGScheme.Factory.NewDataMapping("724", 10, 1, 5, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte10Bit4:
                            return EGScheme.Factory.NewDataMapping("724", 10, 1, 4, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte10Bit3:
                            return EGScheme.Factory.NewDataMapping("724", 10, 1, 3, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte10Bit2:
                            return EGScheme.Factory.NewDataMapping("724", 10, 1, 2, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte10Bit1:
                            return EGScheme.Factory.NewDataMapping("724", 10, 1, 1, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte10Bit0:
                            return EGScheme.Factory.NewDataMapping("724", 10, 1, 0, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte11:
                            return EGScheme.Factory.NewDataMapping("724", 11, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte11Bit3:
                            return EGScheme.Factory.NewDataMapping("724", 11, 1, 3, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte11Bit2:
                            return EGScheme.Factory.NewDataMapping("724", 11, 1, 2, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte11Bit1:
                            return EGScheme.Factory.NewDataMapping("724", 11, 1, 1, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte11Bit0:
                            return EGScheme.Factory.NewDataMapping("724", 11, 1, 0, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte12:
                            return EGScheme.Factory.NewDataMapping("724", 12, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte13:
                            return EGScheme.Factory.NewDataMapping("724", 13, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte14:
                            return EGScheme.Factory.NewDataMapping("724", 14, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte15:
                            return EGScheme.Factory.NewDataMapping("724", 15, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte16:
                            return EGScheme.Factory.NewDataMapping("724", 16, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte16Bit0:
                            return EGScheme.Factory.NewDataMapping("724", 16, 1, 0, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte16Bit1:
                            return EGScheme.Factory.NewDataMapping("724", 16, 1, 1, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte16Bit2:
                            return EGScheme.Factory.NewDataMapping("724", 16, 1, 2, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte16Bit3:
                            return EGScheme.Factory.NewDataMapping("724", 16, 1, 3, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte16Bit4:
                            return EGScheme.Factory.NewDataMapping("724", 16, 1, 4, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte16Bit5:
                            return EGScheme.Factory.NewDataMapping("724", 16, 1, 5, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte16Bit6:
                            return EGScheme.Factory.NewDataMapping("724", 16, 1, 6, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte16Bit7:
                            return EGScheme.Factory.NewDataMapping("724", 16, 1, 7, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte17:
                            return EGScheme.Factory.NewDataMapping("724", 17, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte17Bit6:
                            return EGScheme.Factory.NewDataMapping("724", 17, 1, 6, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte17Bit5:
                            return EGScheme.Factory.NewDataMapping("724", 17, 1, 5, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte17Bit4:
                            return EGScheme.Factory.NewDataMapping("724", 17, 1, 4, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte17Bit3:
                            return EGScheme.Factory.NewDataMapping("724", 17, 1, 3, 1, pMethod);
                        // This two-bit field covers bits 1 and 2 of byte 17, so it overlaps the
                        // Byte17Bit1 case below it.
                        case ENPMUItemType.NewUtilityStatus1_Byte17Bits1To2:
                            return EGScheme.Factory.NewDataMapping("724", 17, 1, 1, 2, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte17Bit1:
                            return EGScheme.Factory.NewDataMapping("724", 17, 1, 1, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte17Bit0:
                            return EGScheme.Factory.NewDataMapping("724", 17, 1, 0, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte18:
                            return EGScheme.Factory.NewDataMapping("724", 18, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte18Bit3:
                            return EGScheme.Factory.NewDataMapping("724", 18, 1, 3, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte18Bit2:
                            return EGScheme.Factory.NewDataMapping("724", 18, 1, 2, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte18Bit1:
                            return EGScheme.Factory.NewDataMapping("724", 18, 1, 1, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte18Bit0:
                            return EGScheme.Factory.NewDataMapping("724", 18, 1, 0, 1, pMethod);
                        case ENPMUItemType.NewUtilityStatus1_Byte19:
                            return EGScheme.Factory.NewDataMapping("724", 19, 1, ENMeterDataType.UInt, pMethod);
                        // Byte 20 is the last byte of the 21-byte block for 724.
                        case ENPMUItemType.NewUtilityStatus1_Byte20:
                            return EGScheme.Factory.NewDataMapping("724", 20, 1, ENMeterDataType.UInt, pMethod);
                        #endregion New Utility Status 1

                        #region Status
                        // Code 728 exposes only single bits, at byte offsets from 0 to 18 within a
                        // 20-byte block. Bytes 1, 12 to 15 and 19 get no case here.
                        case ENPMUItemType.Status_Byte0Bit5:
                            return EGScheme.Factory.NewDataMapping("728", 0, 1, 5, 1, pMethod);
                        case ENPMUItemType.Status_Byte0Bit4:
                            return EGScheme.Factory.NewDataMapping("728", 0, 1, 4, 1, pMethod);
                        case ENPMUItemType.Status_Byte0Bit3:
                            return EGScheme.Factory.NewDataMapping("728", 0, 1, 3, 1, pMethod);
                        case ENPMUItemType.Status_Byte0Bit2:
                            return EGScheme.Factory.NewDataMapping("728", 0, 1, 2, 1, pMethod);
                        case ENPMUItemType.Status_Byte0Bit1:
                            return EGScheme.Factory.NewDataMapping("728", 0, 1, 1, 1, pMethod);
                        case ENPMUItemType.Status_Byte0Bit0:
                            return EGScheme.Factory.NewDataMapping("728", 0, 1, 0, 1, pMethod);
                        case ENPMUItemType.Status_Byte2Bit7:
                            return EGScheme.Factory.NewDataMapping("728", 2, 1, 7, 1, pMethod);
                        case ENPMUItemType.Status_Byte2Bit6:
                            return EGScheme.Factory.NewDataMapping("728", 2, 1, 6, 1, pMethod);
                        case ENPMUItemType.Status_Byte2Bit5:
                            return EGScheme.Factory.NewDataMapping("728", 2, 1, 5, 1, pMethod);
                        case ENPMUItemType.Status_Byte2Bit3:
                            return EGScheme.Factory.NewDataMapping("728", 2, 1, 3, 1, pMethod);
                        case ENPMUItemType.Status_Byte3Bit7:
                            return EGScheme.Factory.NewDataMapping("728", 3, 1, 7, 1, pMethod);
                        case ENPMUItemType.Status_Byte3Bit6:
                            return EGScheme.Factory.NewDataMapping("728", 3, 1, 6, 1, pMethod);
                        case ENPMUItemType.Status_Byte3Bit5:
                            return EGScheme.Factory.NewDataMapping("728", 3, 1, 5, 1, pMethod);
                        case ENPMUItemType.Status_Byte3Bit4:
                            return EGScheme.Factory.NewDataMapping("728", 3, 1, 4, 1, pMethod);
                        case ENPMUItemType.Status_Byte3Bit2:
                            return EGScheme.Factory.NewDataMapping("728", 3, 1, 2, 1, pMethod);
                        case ENPMUItemType.Status_Byte3Bit1:
                            return EGScheme.Factory.NewDataMapping("728", 3, 1, 1, 1, pMethod);
                        case ENPMUItemType.Status_Byte4Bit7:
                            return EGScheme.Factory.NewDataMapping("728", 4, 1, 7, 1, pMethod);
                        case ENPMUItemType.Status_Byte4Bit6:
                            return EGScheme.Factory.NewDataMapping("728", 4, 1, 6, 1, pMethod);
                        case ENPMUItemType.Status_Byte4Bit5:
                            return EGScheme.Factory.NewDataMapping("728", 4, 1, 5, 1, pMethod);
                        case ENPMUItemType.Status_Byte4Bit4:
                            return EGScheme.Factory.NewDataMapping("728", 4, 1, 4, 1, pMethod);
                        case ENPMUItemType.Status_Byte4Bit3:
                            return EGScheme.Factory.NewDataMapping("728", 4, 1, 3, 1, pMethod);
                        case ENPMUItemType.Status_Byte4Bit1:
                            return EGScheme.Factory.NewDataMapping("728", 4, 1, 1, 1, pMethod);
                        case ENPMUItemType.Status_Byte4Bit0:
                            return EGScheme.Factory.NewDataMapping("728", 4, 1, 0, 1, pMethod);
                        case ENPMUItemType.Status_Byte5Bit4:
                            return EGScheme.Factory.NewDataMapping("728", 5, 1, 4, 1, pMethod);
                        case ENPMUItemType.Status_Byte5Bit3:
                            return EGScheme.Factory.NewDataMapping("728", 5, 1, 3, 1, pMethod);
                        case ENPMUItemType.Status_Byte5Bit2:
                            return EGScheme.Factory.NewDataMapping("728", 5, 1, 2, 1, pMethod);
                        case ENPMUItemType.Status_Byte5Bit1:
                            return EGScheme.Factory.NewDataMapping("728", 5, 1, 1, 1, pMethod);
                        case ENPMUItemType.Status_Byte5Bit0:
                            return EGScheme.Factory.NewDataMapping("728", 5, 1, 0, 1, pMethod);
                        case ENPMUItemType.Status_Byte6Bit7:
                            return EGScheme.Factory.NewDataMapping("728", 6, 1, 7, 1, pMethod);
                        case ENPMUItemType.Status_Byte6Bit6:
                            return EGScheme.Factory.NewDataMapping("728", 6, 1, 6, 1, pMethod);
                        case ENPMUItemType.Status_Byte6Bit5:
                            return EGScheme.Factory.NewDataMapping("728", 6, 1, 5, 1, pMethod);
                        case ENPMUItemType.Status_Byte6Bit4:
                            return EGScheme.Factory.NewDataMapping("728", 6, 1, 4, 1, pMethod);
                        case ENPMUItemType.Status_Byte6Bit3:
                            return EGScheme.Factory.NewDataMapping("728", 6, 1, 3, 1, pMethod);
                        case ENPMUItemType.Status_Byte6Bit2:
                            return EGScheme.Factory.NewDataMapping("728", 6, 1, 2, 1, pMethod);
                        case ENPMUItemType.Status_Byte6Bit1:
                            return EGScheme.Factory.NewDataMapping("728", 6, 1, 1, 1, pMethod);
                        case ENPMUItemType.Status_Byte6Bit0:
                            return EGScheme.Factory.NewDataMapping("728", 6, 1, 0, 1, pMethod);
                        case ENPMUItemType.Status_Byte7Bit7:
                            return EGScheme.Factory.NewDataMapping("728", 7, 1, 7, 1, pMethod);
                        case ENPMUItemType.Status_Byte7Bit6:
                            return EGScheme.Factory.NewDataMapping("728", 7, 1, 6, 1, pMethod);
                        case ENPMUItemType.Status_Byte7Bit5:
                            return EGScheme.Factory.NewDataMapping("728", 7, 1, 5, 1, pMethod);
                        case ENPMUItemType.Status_Byte7Bit4:
                            return EGScheme.Factory.NewDataMapping("728", 7, 1, 4, 1, pMethod);
                        case ENPMUItemType.Status_Byte7Bit3:
                            return EGScheme.Factory.NewDataMapping("728", 7, 1, 3, 1, pMethod);
                        case ENPMUItemType.Status_Byte7Bit2:
                            return EGScheme.Factory.NewDataMapping("728", 7, 1, 2, 1, pMethod);
                        case ENPMUItemType.Status_Byte7Bit1:
                            return EGScheme.Factory.NewDataMapping("728", 7, 1, 1, 1, pMethod);
                        case ENPMUItemType.Status_Byte7Bit0:
                            return EGScheme.Factory.NewDataMapping("728", 7, 1, 0, 1, pMethod);
                        case ENPMUItemType.Status_Byte8Bit7:
                            return EGScheme.Factory.NewDataMapping("728", 8, 1, 7, 1, pMethod);
                        case ENPMUItemType.Status_Byte8Bit6:
                            return EGScheme.Factory.NewDataMapping("728", 8, 1, 6, 1, pMethod);
                        case ENPMUItemType.Status_Byte8Bit5:
                            return EGScheme.Factory.NewDataMapping("728", 8, 1, 5, 1, pMethod);
                        case ENPMUItemType.Status_Byte8Bit3:
                            return EGScheme.Factory.NewDataMapping("728", 8, 1, 3, 1, pMethod);
                        case ENPMUItemType.Status_Byte8Bit2:
                            return EGScheme.Factory.NewDataMapping("728", 8, 1, 2, 1, pMethod);
                        case ENPMUItemType.Status_Byte8Bit1:
                            return EGScheme.Factory.NewDataMapping("728", 8, 1, 1, 1, pMethod);
                        case ENPMUItemType.Status_Byte8Bit0:
                            return EGScheme.Factory.NewDataMapping("728", 8, 1, 0, 1, pMethod);
                        case ENPMUItemType.Status_Byte9Bit6:
                            return EGScheme.Factory.NewDataMapping("728", 9, 1, 6, 1, pMethod);
                        case ENPMUItemType.Status_Byte9Bit5:
                            return EGScheme.Factory.NewDataMapping("728", 9, 1, 5, 1, pMethod);
                        case ENPMUItemType.Status_Byte9Bit3:
                            return EGScheme.Factory.NewDataMapping("728", 9, 1, 3, 1, pMethod);
                        case ENPMUItemType.Status_Byte9Bit2:
                            return EGScheme.Factory.NewDataMapping("728", 9, 1, 2, 1, pMethod);
                        case ENPMUItemType.Status_Byte9Bit1:
                            return EGScheme.Factory.NewDataMapping("728", 9, 1, 1, 1, pMethod);
                        case ENPMUItemType.Status_Byte9Bit0:
                            return EGScheme.Factory.NewDataMapping("728", 9, 1, 0, 1, pMethod);
                        case ENPMUItemType.Status_Byte10Bit7:
                            return EGScheme.Factory.NewDataMapping("728", 10, 1, 7, 1, pMethod);
                        case ENPMUItemType.Status_Byte10Bit6:
                            return EGScheme.Factory.NewDataMapping("728", 10, 1, 6, 1, pMethod);
                        case ENPMUItemType.Status_Byte10Bit5:
                            return EGScheme.Factory.NewDataMapping("728", 10, 1, 5, 1, pMethod);
                        case ENPMUItemType.Status_Byte10Bit4:
                            return EGScheme.Factory.NewDataMapping("728", 10, 1, 4, 1, pMethod);
                        case ENPMUItemType.Status_Byte10Bit3:
                            return EGScheme.Factory.NewDataMapping("728", 10, 1, 3, 1, pMethod);
                        case ENPMUItemType.Status_Byte10Bit2:
                            return EGScheme.Factory.NewDataMapping("728", 10, 1, 2, 1, pMethod);
                        case ENPMUItemType.Status_Byte10Bit1:
                            return EGScheme.Factory.NewDataMapping("728", 10, 1, 1, 1, pMethod);
                        case ENPMUItemType.Status_Byte10Bit0:
                            return EGScheme.Factory.NewDataMapping("728", 10, 1, 0, 1, pMethod);
                        case ENPMUItemType.Status_Byte11Bit3:
                            return EGScheme.Factory.NewDataMapping("728", 11, 1, 3, 1, pMethod);
                        case ENPMUItemType.Status_Byte11Bit2:
                            return EGScheme.Factory.NewDataMapping("728", 11, 1, 2, 1, pMethod);
                        case ENPMUItemType.Status_Byte11Bit1:
                            return EGScheme.Factory.NewDataMapping("728", 11, 1, 1, 1, pMethod);
                        case ENPMUItemType.Status_Byte11Bit0:
                            return EGScheme.Factory.NewDataMapping("728", 11, 1, 0, 1, pMethod);
                        case ENPMUItemType.Status_Byte16Bit7:
                            return EGScheme.Factory.NewDataMapping("728", 16, 1, 7, 1, pMethod);
                        case ENPMUItemType.Status_Byte16Bit6:
                            return EGScheme.Factory.NewDataMapping("728", 16, 1, 6, 1, pMethod);
                        case ENPMUItemType.Status_Byte16Bit5:
                            return EGScheme.Factory.NewDataMapping("728", 16, 1, 5, 1, pMethod);
                        case ENPMUItemType.Status_Byte16Bit4:
                            return EGScheme.Factory.NewDataMapping("728", 16, 1, 4, 1, pMethod);
                        case ENPMUItemType.Status_Byte16Bit3:
                            return EGScheme.Factory.NewDataMapping("728", 16, 1, 3, 1, pMethod);
                        case ENPMUItemType.Status_Byte16Bit2:
                            return EGScheme.Factory.NewDataMapping("728", 16, 1, 2, 1, pMethod);
                        case ENPMUItemType.Status_Byte16Bit1:
                            return EGScheme.Factory.NewDataMapping("728", 16, 1, 1, 1, pMethod);
                        case ENPMUItemType.Status_Byte16Bit0:
                            return EGScheme.Factory.NewDataMapping("728", 16, 1, 0, 1, pMethod);
                        case ENPMUItemType.Status_Byte17Bit6:
                            return EGScheme.Factory.NewDataMapping("728", 17, 1, 6, 1, pMethod);
                        case ENPMUItemType.Status_Byte17Bit5:
                            return EGScheme.Factory.NewDataMapping("728", 17, 1, 5, 1, pMethod);
                        case ENPMUItemType.Status_Byte17Bit4:
                            return EGScheme.Factory.NewDataMapping("728", 17, 1, 4, 1, pMethod);
                        case ENPMUItemType.Status_Byte17Bit3:
                            return EGScheme.Factory.NewDataMapping("728", 17, 1, 3, 1, pMethod);
                        case ENPMUItemType.Status_Byte17Bit2:
                            return EGScheme.Factory.NewDataMapping("728", 17, 1, 2, 1, pMethod);
                        case ENPMUItemType.Status_Byte17Bit1:
                            return EGScheme.Factory.NewDataMapping("728", 17, 1, 1, 1, pMethod);
                        case ENPMUItemType.Status_Byte17Bit0:
                            return EGScheme.Factory.NewDataMapping("728", 17, 1, 0, 1, pMethod);
                        case ENPMUItemType.Status_Byte18Bit3:
                            return EGScheme.Factory.NewDataMapping("728", 18, 1, 3, 1, pMethod);
                        case ENPMUItemType.Status_Byte18Bit2:
                            return EGScheme.Factory.NewDataMapping("728", 18, 1, 2, 1, pMethod);
                        case ENPMUItemType.Status_Byte18Bit1:
                            return EGScheme.Factory.NewDataMapping("728", 18, 1, 1, 1, pMethod);
                        case ENPMUItemType.Status_Byte18Bit0:
                            return EGScheme.Factory.NewDataMapping("728", 18, 1, 0, 1, pMethod);
                        #endregion Status

                        #region DemandResetCount
                        // Code 730 is two one-byte values. It has read level 0 and write level 0.
                        case ENPMUItemType.DemandResetCount_Value:
                            return EGScheme.Factory.NewDataMapping("730", 0, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.DemandResetCount_Value2:
                            return EGScheme.Factory.NewDataMapping("730", 1, 1, ENMeterDataType.UInt, pMethod);

                        #endregion DemandResetCount

                        #region WattOnlyMetrologyStatus
                        // The 770 fields are 4, 4, 2, 4, 4, 2 and 1 bytes long at offsets 0, 4, 8,
                        // 10, 14, 18 and 20. Their sizes add up to the 21-byte block.
                        case ENPMUItemType.WattOnlyMetrologyStatus_MetrologyStatus:
                            return EGScheme.Factory.NewDataMapping("770", 0, 4, ENMeterDataType.ULong, pMethod);
                        case ENPMUItemType.WattOnlyMetrologyStatus_Field2:
                            return EGScheme.Factory.NewDataMapping("770", 4, 4, ENMeterDataType.ULong, pMethod);
                        case ENPMUItemType.WattOnlyMetrologyStatus_Field3:
                            return EGScheme.Factory.NewDataMapping("770", 8, 2, ENMeterDataType.UShort, pMethod);
                        case ENPMUItemType.WattOnlyMetrologyStatus_Field4:
                            return EGScheme.Factory.NewDataMapping("770", 10, 4, ENMeterDataType.ULong, pMethod);
                        case ENPMUItemType.WattOnlyMetrologyStatus_Field5:
                            return EGScheme.Factory.NewDataMapping("770", 14, 4, ENMeterDataType.ULong, pMethod);
                        case ENPMUItemType.WattOnlyMetrologyStatus_Field6:
                            return EGScheme.Factory.NewDataMapping("770", 18, 2, ENMeterDataType.UShort, pMethod);
                        case ENPMUItemType.WattOnlyMetrologyStatus_Field7:
                            return EGScheme.Factory.NewDataMapping("770", 20, 1, ENMeterDataType.Bitmap, pMethod);
                        #endregion WattOnlyMetrologyStatus

                        #region X123AdjustableClock5IntervalHistory2
                        // Each 775 entry is two bytes split into bit ranges: 10-15, 8-9, bit 7,
                        // 4-6 and 0-3. Together these cover all 16 bits exactly once. The 16-byte
                        // block holds eight entries, so indices 0 to 7 are usable.
                        case ENPMUItemType.X12345AdjustableClock5IntervalHistory_EventId:
                            return EGScheme.Factory.NewDataMapping("775", (pIndices[0] * 2), 2, 10, 6, pMethod);
                        case ENPMUItemType.X12345AdjustableClock5IntervalHistory_MaximumDemandsYear:
                            return EGScheme.Factory.NewDataMapping("775", (pIndices[0] * 2), 2, 8, 2, pMethod);
                        case ENPMUItemType.X12345AdjustableClock5IntervalHistory_MaximumDemandsMonth:
                            return EGScheme.Factory.NewDataMapping("775", (pIndices[0] * 2), 2, 7, 1, pMethod);
                        case ENPMUItemType.X12345AdjustableClock5IntervalHistory_MaximumDemandsDay:
                            return EGScheme.Factory.NewDataMapping("775", (pIndices[0] * 2), 2, 4, 3, pMethod);
                        case ENPMUItemType.X12345AdjustableClock5IntervalHistory_MaximumDemandsHour:
                            return EGScheme.Factory.NewDataMapping("775", (pIndices[0] * 2), 2, 0, 4, pMethod);
                        #endregion X123AdjustableClock5IntervalHistory2

                        #region X123ResetCount
                        // Code 776 is one byte, with bit 0 and bits 1-7 as separate fields.
                        case ENPMUItemType.X123ResetCount_EntryResets:
                            return EGScheme.Factory.NewDataMapping("776", 0, 1, 1, 7, pMethod);
                        case ENPMUItemType.X123ResetCount_EntryResetCounts:
                            return EGScheme.Factory.NewDataMapping("776", 0, 1, 0, 1, pMethod);
                        #endregion X123ResetCount

                        #region MaxDisplayValue
                        // Code 777 is one two-byte value. The CH1 case below reads single bits of
                        // the same two bytes.
                        case ENPMUItemType.MaxDisplayValues_kWh:
                            return EGScheme.Factory.NewDataMapping("777", 0, 2, ENMeterDataType.UShort, pMethod);
                        case ENPMUItemType.MaxDisplayValues_CH1:
                            // The index selects one of the 16 bits of the two-byte field, so only
                            // 0 to 15 pass. pIndices must not be null, because Length is read
                            // before anything else.
                            if (pIndices.Length > 0 && pIndices[0] >= 0 && pIndices[0] < 16)
                                return EGScheme.Factory.NewDataMapping("777", 0, 2, pIndices[0], 1, pMethod);
                            // An empty index array, or one out of range, returns null here instead
                            // of falling through to the base mapping, so callers must handle a
                            // null result.
                            return null;
                        #endregion MaxDisplayValue

                        #region RestorationRequirements
                        // Code 778 is one byte mapped three ways: the whole byte, bits 1-7, and
                        // bit 0.
                        case ENPMUItemType.RestorationRequirements_ResConnectTime:
                            return EGScheme.Factory.NewDataMapping("778", 0, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.RestorationRequirements_ResConnectLoadCheck:
                            return EGScheme.Factory.NewDataMapping("778", 0, 1, 1, 7, pMethod);
                        case ENPMUItemType.RestorationRequirements_ResConnectLoadSetting:
                            return EGScheme.Factory.NewDataMapping("778", 0, 1, 0, 1, pMethod);
                        #endregion RestorationRequirements

                        #region RelaySwSeriesCounts
                        // Code 781 is eight one-byte counters at offsets 0 to 7, its eight-byte
                        // block.
                        case ENPMUItemType.RelaySwSeriesCounts_ConnectAttempts:
                            return EGScheme.Factory.NewDataMapping("781", 0, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.RelaySwSeriesCounts_DisconnectAttempts:
                            return EGScheme.Factory.NewDataMapping("781", 1, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.RelaySwSeriesCounts_ConnectSuccesses:
                            return EGScheme.Factory.NewDataMapping("781", 2, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.RelaySwSeriesCounts_DisconnectSuccesses:
                            return EGScheme.Factory.NewDataMapping("781", 3, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.RelaySwSeriesCounts_ConnectFailures:
                            return EGScheme.Factory.NewDataMapping("781", 4, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.RelaySwSeriesCounts_DisconnectFailures:
                            return EGScheme.Factory.NewDataMapping("781", 5, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.RelaySwSeriesCounts_SwCountsInvalid:
                            return EGScheme.Factory.NewDataMapping("781", 6, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.RelaySwSeriesCounts_SwCountsReset:
                            return EGScheme.Factory.NewDataMapping("781", 7, 1, ENMeterDataType.UInt, pMethod);

                        #endregion RelaySwSeriesCounts

                        #region Manufacturer
                        // Code 795 is one eight-byte Char8 field, with read level 0 and write
                        // level 3.
                        case ENPMUItemType.Manufacturer_SerialNumber:
                            return EGScheme.Factory.NewDataMapping("795", 0, 8, ENMeterDataType.Char8, pMethod);
                        #endregion Manufacturer

                        #region FactoryMetrologyStatus
                        // Code 797 is one 32-byte Char8 field that fills its 32-byte block.
                        case ENPMUItemType.FactoryMetrologyStatus_FactoryMetrologyStatus:
                            return EGScheme.Factory.NewDataMapping("797", 0, 32, ENMeterDataType.Char8, pMethod);
                        #endregion FactoryMetrologyStatus

                        #region ManufacturerBatch
                        // Codes 798 and 799 are each one 16-byte Char8 field. 798 has read level 0
                        // and write level 3; 799 has read level 3 and write level 99.
                        case ENPMUItemType.ManufacturerBatch_Description:
                            return EGScheme.Factory.NewDataMapping("798", 0, 16, ENMeterDataType.Char8, pMethod);
                        #endregion ManufacturerBatch

                        #region ManufacturerBatch2
                        case ENPMUItemType.ManufacturerBatch2_Description:
                            return EGScheme.Factory.NewDataMapping("799", 0, 16, ENMeterDataType.Char8, pMethod);
                        #endregion ManufacturerBatch2

                        #region MetrologyRegistersMasked
                        // Code 861 is seven bytes. TouRegister bytes sit at 0, 1, 2 and 6, a
                        // two-byte field at 3-4 is split into bit ranges, and a one-byte value is
                        // at 5.
                        case ENPMUItemType.MetrologyRegistersMasked_TotalActiveEnergyDelv:
                            return EGScheme.Factory.NewDataMapping("861", 0, 1, ENMeterDataType.TouRegister, pMethod);
                        case ENPMUItemType.MetrologyRegistersMasked_TotalActiveEnergyRec:
                            return EGScheme.Factory.NewDataMapping("861", 1, 1, ENMeterDataType.TouRegister, pMethod);
                        case ENPMUItemType.MetrologyRegistersMasked_TotalReactiveQHEnergy:
                            return EGScheme.Factory.NewDataMapping("861", 2, 1, ENMeterDataType.TouRegister, pMethod);
                        case ENPMUItemType.MetrologyRegistersMasked_TotalReactiveQLEnergy:
                            // The four bit ranges on bytes 3-4 (14-15, 8-13, 5-7 and 0-4) cover
                            // all 16 bits exactly once.
                            return EGScheme.Factory.NewDataMapping("861", 3, 2, 14, 2, pMethod);
                        case ENPMUItemType.MetrologyRegistersMasked_AVQHEnergy:
                            return EGScheme.Factory.NewDataMapping("861", 3, 2, 8, 6, pMethod);
                        case ENPMUItemType.MetrologyRegistersMasked_AVQLEnergy:
                            return EGScheme.Factory.NewDataMapping("861", 3, 2, 5, 3, pMethod);
                        case ENPMUItemType.MetrologyRegistersMasked_DLQLEnergy:
                            return EGScheme.Factory.NewDataMapping("861", 3, 2, 0, 5, pMethod);
                        case ENPMUItemType.MetrologyRegistersMasked_TotalApprntQHEnergy:
                            return EGScheme.Factory.NewDataMapping("861", 5, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.MetrologyRegistersMasked_TotalApprntQLEnergy:
                            return EGScheme.Factory.NewDataMapping("861", 6, 1, ENMeterDataType.TouRegister, pMethod);
                        #endregion MetrologyRegistersMasked

                        #region X1ResetHistory3
                        // Codes 865, 873, 878 and 879 each hold one byte at offset 0. 873 has read
                        // level 3 where the other three have 1.
                        case ENPMUItemType.X1ResetHistory3_MaximumDemand:
                            return EGScheme.Factory.NewDataMapping("865", 0, 1, ENMeterDataType.UInt, pMethod);
                        #endregion X1ResetHistory3

                        #region X4IntervalHistory3
                        case ENPMUItemType.X4IntervalHistory3_MaximumDemand:
                            return EGScheme.Factory.NewDataMapping("873", 0, 1, ENMeterDataType.UInt, pMethod);
                        #endregion X4IntervalHistory3

                        #region X3IntervalHistory3
                        case ENPMUItemType.X3IntervalHistory3_MaximumDemand:
                            return EGScheme.Factory.NewDataMapping("878", 0, 1, ENMeterDataType.UInt, pMethod);
                        #endregion X3IntervalHistory3

                        #region YIntervalHistory3
                        case ENPMUItemType.YIntervalHistory3_MaximumDemand:
                            return EGScheme.Factory.NewDataMapping("879", 0, 1, ENMeterDataType.UInt, pMethod);
                        #endregion YIntervalHistory3

                        #region IntervalHistory
                        // Code 880 is four unsigned shorts at 0, 2, 4 and 6, its eight-byte block.
                        case ENPMUItemType.IntervalHistory_ChannelOne:
                            return EGScheme.Factory.NewDataMapping("880", 0, 2, ENMeterDataType.UShort, pMethod);
                        case ENPMUItemType.IntervalHistory_ChannelTwo:
                            return EGScheme.Factory.NewDataMapping("880", 2, 2, ENMeterDataType.UShort, pMethod);
                        case ENPMUItemType.IntervalHistory_ChannelThree:
                            return EGScheme.Factory.NewDataMapping("880", 4, 2, ENMeterDataType.UShort, pMethod);
                        case ENPMUItemType.IntervalHistory_ChannelFour:
                            return EGScheme.Factory.NewDataMapping("880", 6, 2, ENMeterDataType.UShort, pMethod);
                        #endregion IntervalHistory

                        #region PowerFailChannels
                        // Code 980 is eight bytes. Byte 0 is a whole value, bytes 2-3 are a short,
                        // and bytes 4-5 are read as single bits. Bytes 6 and 7 are each mapped
                        // whole and as two four-bit halves. Byte 1 has no case.
                        case ENPMUItemType.PowerFailChannels_Status:
                            return EGScheme.Factory.NewDataMapping("980", 0, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.PowerFailChannels_Count:
                            return EGScheme.Factory.NewDataMapping("980", 2, 2, ENMeterDataType.UShort, pMethod);
                        case ENPMUItemType.PowerFailChannels_TotalOutDur:
                            // The bytes 4-5 field is two bytes long, so bit numbers above 7 here
                            // (8, 9, 12 and 13) still fall inside it.
                            return EGScheme.Factory.NewDataMapping("980", 4, 2, 4, 1, pMethod);
                        case ENPMUItemType.PowerFailChannels_TotalDurOutOfTol:
                            return EGScheme.Factory.NewDataMapping("980", 4, 2, 3, 1, pMethod);
                        case ENPMUItemType.PowerFailChannels_ReversePowerFailCount:
                            return EGScheme.Factory.NewDataMapping("980", 4, 2, 8, 1, pMethod);
                        case ENPMUItemType.PowerFailChannels_NumberPowerThreshOut:
                            return EGScheme.Factory.NewDataMapping("980", 4, 2, 9, 1, pMethod);
                        case ENPMUItemType.PowerFailChannels_Status3PhaseEvents:
                            return EGScheme.Factory.NewDataMapping("980", 4, 2, 12, 1, pMethod);
                        case ENPMUItemType.PowerFailChannels_VoltThreeBelowLevelDur:
                            return EGScheme.Factory.NewDataMapping("980", 4, 2, 13, 1, pMethod);
                        case ENPMUItemType.PowerFailChannels_CountInStatus:
                            return EGScheme.Factory.NewDataMapping("980", 4, 2, 1, 1, pMethod);
                        case ENPMUItemType.PowerFailChannels_CountOutsideTol:
                            return EGScheme.Factory.NewDataMapping("980", 4, 2, 0, 1, pMethod);
                        // Bits 4-7 and 0-3 of byte 6 are mapped apart from the whole-byte
                        // Oscillation case. Byte 7 uses the same three-way split.
                        case ENPMUItemType.PowerFailChannels_Oscillation:
                            return EGScheme.Factory.NewDataMapping("980", 6, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.PowerFailChannels_OscillationCount:
                            return EGScheme.Factory.NewDataMapping("980", 6, 1, 4, 4, pMethod);
                        case ENPMUItemType.PowerFailChannels_OscillationThreshold:
                            return EGScheme.Factory.NewDataMapping("980", 6, 1, 0, 4, pMethod);
                        case ENPMUItemType.PowerFailChannels_VAOscillation:
                            return EGScheme.Factory.NewDataMapping("980", 7, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.PowerFailChannels_VAOscillationCount:
                            return EGScheme.Factory.NewDataMapping("980", 7, 1, 4, 4, pMethod);
                        case ENPMUItemType.PowerFailChannels_VAOscillationThreshold:
                            return EGScheme.Factory.NewDataMapping("980", 7, 1, 0, 4, pMethod);
                        #endregion PowerFailChannels

                        #region ConfigurationIntervalHistory5
                        // Code 981 entries are 16 bytes. Its 64 blocks of 64 bytes total 4096, so
                        // indices 0 to 255 are usable.
                        case ENPMUItemType.ConfigurationIntervalHistory5_Entries:
                            return EGScheme.Factory.NewDataMapping("981", (pIndices[0] * 16), 16, ENMeterDataType.Ushort3, pMethod);
                        #endregion ConfigurationIntervalHistory5

                        #region ExternalStatus
                        // Byte 0 of 984 splits into bits 0, 1, 2 and 3-7. Bytes 1 and 2 are whole
                        // one-byte Char8 fields. Bytes 3 and 4 each split into bits 0-3 and 4-7.
                        case ENPMUItemType.ExternalStatus_ExtInput1:
                            return EGScheme.Factory.NewDataMapping("984", 0, 1, 0, 1, pMethod);
                        case ENPMUItemType.ExternalStatus_ExtInput2:
                            return EGScheme.Factory.NewDataMapping("984", 0, 1, 1, 1, pMethod);
                        case ENPMUItemType.ExternalStatus_ExtInput3:
                            return EGScheme.Factory.NewDataMapping("984", 0, 1, 2, 1, pMethod);
                        case ENPMUItemType.ExternalStatus_ComModuleStatus:
                            return EGScheme.Factory.NewDataMapping("984", 0, 1, 3, 5, pMethod);
                        case ENPMUItemType.ExternalStatus_ComModuleType:
                            return EGScheme.Factory.NewDataMapping("984", 1, 1, ENMeterDataType.Char8, pMethod);
                        case ENPMUItemType.ExternalStatus_ComModuleVersion:
                            return EGScheme.Factory.NewDataMapping("984", 2, 1, ENMeterDataType.Char8, pMethod);
                        case ENPMUItemType.ExternalStatus_ComMMessagesFailed:
                            return EGScheme.Factory.NewDataMapping("984", 3, 1, 0, 4, pMethod);
                        case ENPMUItemType.ExternalStatus_ComModuleMessagesSent:
                            return EGScheme.Factory.NewDataMapping("984", 3, 1, 4, 4, pMethod);
                        case ENPMUItemType.ExternalStatus_ComModuleMessagesRegd:
                            return EGScheme.Factory.NewDataMapping("984", 4, 1, 0, 4, pMethod);
                        case ENPMUItemType.ExternalStatus_ComModuleMessagesFailedCRC:
                            return EGScheme.Factory.NewDataMapping("984", 4, 1, 4, 4, pMethod);
                        #endregion ExternalStatus

                        #region ExternalConfig
                        // Code 985 entries are 32 bytes. They hold fields of 3, 3, 11, 2, 1 and 5
                        // bytes, two bit-split bytes, one whole byte and a four-byte value, which
                        // sum to 32. The 32 blocks of 64 bytes total 2048, so there are 64
                        // entries.
                        case ENPMUItemType.ExternalConfig_Entries:
                            return EGScheme.Factory.NewDataMapping("985", (pIndices[0] * 32), 3, ENMeterDataType.Char8, pMethod);
                        case ENPMUItemType.ExternalConfig_Output2:
                            return EGScheme.Factory.NewDataMapping("985", (pIndices[0] * 32) + 3, 3, ENMeterDataType.Char8, pMethod);
                        case ENPMUItemType.ExternalConfig_Output3:
                            return EGScheme.Factory.NewDataMapping("985", (pIndices[0] * 32) + 6, 11, ENMeterDataType.Char8, pMethod);
                        case ENPMUItemType.ExternalConfig_OutputBlinkrate:
                            return EGScheme.Factory.NewDataMapping("985", (pIndices[0] * 32) + 17, 2, ENMeterDataType.UShort, pMethod);
                        case ENPMUItemType.ExternalConfig_Power:
                            return EGScheme.Factory.NewDataMapping("985", (pIndices[0] * 32) + 19, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.ExternalConfig_ConnectStatus:
                            return EGScheme.Factory.NewDataMapping("985", (pIndices[0] * 32) + 20, 5, ENMeterDataType.Char8, pMethod);
                        // Bytes +25 and +26 of each entry split the same way: bit 0, bit 1 and
                        // bits 2-7.
                        case ENPMUItemType.ExternalConfig_DLC1Config:
                            return EGScheme.Factory.NewDataMapping("985", (pIndices[0] * 32) + 25, 1, 0, 1, pMethod);
                        case ENPMUItemType.ExternalConfig_DLC1Override:
                            return EGScheme.Factory.NewDataMapping("985", (pIndices[0] * 32) + 25, 1, 1, 1, pMethod);
                        case ENPMUItemType.ExternalConfig_DLC1SUP:
                            return EGScheme.Factory.NewDataMapping("985", (pIndices[0] * 32) + 25, 1, 2, 6, pMethod);
                        case ENPMUItemType.ExternalConfig_DLC2Config:
                            return EGScheme.Factory.NewDataMapping("985", (pIndices[0] * 32) + 26, 1, 0, 1, pMethod);
                        case ENPMUItemType.ExternalConfig_DLC2Override:
                            return EGScheme.Factory.NewDataMapping("985", (pIndices[0] * 32) + 26, 1, 1, 1, pMethod);
                        case ENPMUItemType.ExternalConfig_DLC2SUP:
                            return EGScheme.Factory.NewDataMapping("985", (pIndices[0] * 32) + 26, 1, 2, 6, pMethod);
                        case ENPMUItemType.ExternalConfig_OutputDetails:
                            return EGScheme.Factory.NewDataMapping("985", (pIndices[0] * 32) + 27, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.ExternalConfig_Bitmapped:
                            return EGScheme.Factory.NewDataMapping("985", (pIndices[0] * 32) + 28, 4, ENMeterDataType.ULong, pMethod);
                        #endregion ExternalConfig

                        #region MetrologyHWConfig
                        // Code 989 is a single byte, with read level 1 and write level 3.
                        case ENPMUItemType.MetrologyHWConfig_CTAmpRating:
                            return EGScheme.Factory.NewDataMapping("989", 0, 1, ENMeterDataType.UInt, pMethod);
                        #endregion MetrologyHWConfig

                        #region TOUSchedule
                        // Code 990 entries are 18 bytes: single bytes at +0, +1 and +2, five bytes
                        // at +3, one at +8, seven at +9, and single bytes at +16 and +17. The
                        // block list has four 18-byte blocks, one per entry, so indices run from 0
                        // to 3.
                        case ENPMUItemType.TOUSchedule_Batch1Schedule1:
                            return EGScheme.Factory.NewDataMapping("990", (pIndices[0] * 18), 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.TOUSchedule_Batch1Schedule2:
                            return EGScheme.Factory.NewDataMapping("990", (pIndices[0] * 18) + 1, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.TOUSchedule_Batch1Day:
                            return EGScheme.Factory.NewDataMapping("990", (pIndices[0] * 18) + 2, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.TOUSchedule_Batch1Month:
                            return EGScheme.Factory.NewDataMapping("990", (pIndices[0] * 18) + 3, 5, ENMeterDataType.Char8, pMethod);
                        case ENPMUItemType.TOUSchedule_Batch1LOC:
                            return EGScheme.Factory.NewDataMapping("990", (pIndices[0] * 18) + 8, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.TOUSchedule_Batch1Year:
                            return EGScheme.Factory.NewDataMapping("990", (pIndices[0] * 18) + 9, 7, ENMeterDataType.Char8, pMethod);
                        case ENPMUItemType.TOUSchedule_Batch1Criteria:
                            return EGScheme.Factory.NewDataMapping("990", (pIndices[0] * 18) + 16, 1, ENMeterDataType.UInt, pMethod);
                        case ENPMUItemType.TOUSchedule_Batch1DOW:
                            return EGScheme.Factory.NewDataMapping("990", (pIndices[0] * 18) + 17, 1, ENMeterDataType.UInt, pMethod);
                        #endregion TOUSchedule

                        #region EmergencyLoadControl
                        // Code 998 is two 12-byte read-write fields at 0 and 12, matching the two
                        // 12-byte read blocks. Its write block sizes are both 0 and its write
                        // level is -1.
                        case ENPMUItemType.EmergencyLoadControl_ExpirationDate:
                            return EGScheme.Factory.NewDataMapping("998", 0, 12, ENMeterDataType.Char8, ENMappingAccess.ReadWrite, pMethod);
                        case ENPMUItemType.EmergencyLoadControl_ExpirationTime:
                            return EGScheme.Factory.NewDataMapping("998", 12, 12, ENMeterDataType.Char8, ENMappingAccess.ReadWrite, pMethod);
                        #endregion EmergencyLoadControl

                        #region CLK
                        // CLK uses the same seven-byte layout as 861: bytes 0, 1, 2 and 6 as
                        // TouRegister, bit ranges over bytes 3-4, and byte 5 whole. Every CLK case
                        // is read-only, and its write block is {0}.
                        case ENPMUItemType.CLK_GeneralPurposeError:
                            return EGScheme.Factory.NewDataMapping("CLK", 0, 1, ENMeterDataType.TouRegister, ENMappingAccess.Read, pMethod);
                        case ENPMUItemType.CLK_DeviceConfigurationError:
                            return EGScheme.Factory.NewDataMapping("CLK", 1, 1, ENMeterDataType.TouRegister, ENMappingAccess.Read, pMethod);
                        case ENPMUItemType.CLK_CI_Error:
                            return EGScheme.Factory.NewDataMapping("CLK", 2, 1, ENMeterDataType.TouRegister, ENMappingAccess.Read, pMethod);
                        case ENPMUItemType.CLK_FunctionError_0:
                            // This bit-range overload also takes the access argument just before
                            // pMethod.
                            return EGScheme.Factory.NewDataMapping("CLK", 3, 2, 14, 2, ENMappingAccess.Read, pMethod);
                        case ENPMUItemType.CLK_FunctionError_1:
                            return EGScheme.Factory.NewDataMapping("CLK", 3, 2, 8, 6, ENMappingAccess.Read, pMethod);
                        case ENPMUItemType.CLK_FunctionError_2:
                            return EGScheme.Factory.NewDataMapping("CLK", 3, 2, 5, 3, ENMappingAccess.Read, pMethod);
                        case ENPMUItemType.CLK_FunctionError_3:
                            return EGScheme.Factory.NewDataMapping("CLK", 3, 2, 0, 5, ENMappingAccess.Read, pMethod);
                        case ENPMUItemType.CLK_DisconnectError:
                            return EGScheme.Factory.NewDataMapping("CLK", 5, 1, ENMeterDataType.UInt, ENMappingAccess.Read, pMethod);
                        case ENPMUItemType.CLK_TamperError:
                            return EGScheme.Factory.NewDataMapping("CLK", 6, 1, ENMeterDataType.TouRegister, ENMappingAccess.Read, pMethod);
                        #endregion CLK

                        #region SGN
                        // SGN maps five bytes from offset 0 as read-only, which is the whole {5}
                        // read block. Its read level is 0.
                        case ENPMUItemType.SGN_MandatoryBytes:
                            return EGScheme.Factory.NewDataMapping("SGN", 0, 5, ENMeterDataType.Shortx6, ENMappingAccess.Read, pMethod);
                        #endregion SGN

                        #region Process Table
                        // PROC: codes carry a procedure name in place of a numeric code.
                        // AdjustTime and SetTime are write-only one-byte mappings, with read block
                        // {0}, write block {1} and write level 2.
                        case ENPMUItemType.ECM_TIME_ADJUST:
                            return EGScheme.Factory.NewDataMapping("PROC:AdjustTime", 0, 1, ENMeterDataType.UInt, ENMappingAccess.Write, pMethod);
                        case ENPMUItemType.ECM_SET_TIME:
                            return EGScheme.Factory.NewDataMapping("PROC:SetTime", 0, 1, ENMeterDataType.UInt, ENMappingAccess.Write, pMethod);
                        // The load-profile procedure maps a one-byte value at 0 and a big-endian
                        // channel count at 1-2, three bytes in all, which is its read block size.
                        case ENPMUItemType.ECM_LP_READ:
                            return EGScheme.Factory.NewDataMapping("PROC:ReadLoadProfile", 0, 1, ENMeterDataType.UInt, ENMappingAccess.ReadWrite, pMethod);
                        case ENPMUItemType.ECM_LP_READ_CHAN_COUNT:
                            return EGScheme.Factory.NewDataMapping("PROC:ReadLoadProfile", 1, 2, ENMeterDataType.UShort, ENByteOrder.BigEndian, ENMappingAccess.ReadWrite, pMethod);
                        // The by-date form adds two four-byte big-endian MeterSecond values at 1-4
                        // and 5-8, nine bytes in all.
                        case ENPMUItemType.ECM_LP_READ_ADV:
                            return EGScheme.Factory.NewDataMapping("PROC:ReadLoadProfileByDate", 0, 1, ENMeterDataType.UInt, ENMappingAccess.ReadWrite, pMethod);
                        case ENPMUItemType.ECM_LP_READ_ADV_START_DATE:
                            return EGScheme.Factory.NewDataMapping("PROC:ReadLoadProfileByDate", 1, 4, ENMeterDataType.MeterSecond, ENByteOrder.BigEndian, ENMappingAccess.ReadWrite, pMethod);
                        case ENPMUItemType.ECM_LP_READ_ADV_END_DATE:
                            return EGScheme.Factory.NewDataMapping("PROC:ReadLoadProfileByDate", 5, 4, ENMeterDataType.MeterSecond, ENByteOrder.BigEndian, ENMappingAccess.ReadWrite, pMethod);
                        case ENPMUItemType.ECMCPUTime:
                            return EGScheme.Factory.NewDataMapping("PROC:GetCPUTime", 0, 1, ENMeterDataType.UInt, ENMappingAccess.ReadWrite, pMethod);
                        // The historical-register and daily-billing procedures are two bytes each:
                        // a byte at 0 and a channel byte at 1. Their write level is -1 and their
                        // write block is {0}.
                        case ENPMUItemType.AMI_IH_READ:
                            return EGScheme.Factory.NewDataMapping("PROC:ReadAMIHistoricalRegisters", 0, 1, ENMeterDataType.UInt, ENMappingAccess.ReadWrite, pMethod);
                        case ENPMUItemType.AMI_IH_READ_CHAN:
                            return EGScheme.Factory.NewDataMapping("PROC:ReadAMIHistoricalRegisters", 1, 1, ENMeterDataType.UInt, ENMappingAccess.ReadWrite, pMethod);
                        case ENPMUItemType.AMI_DB_READ:
                            return EGScheme.Factory.NewDataMapping("PROC:ReadAMIDailyBillings", 0, 1, ENMeterDataType.UInt, ENMappingAccess.ReadWrite, pMethod);
                        case ENPMUItemType.AMI_DB_READ_CHAN:
                            return EGScheme.Factory.NewDataMapping("PROC:ReadAMIDailyBillings", 1, 1, ENMeterDataType.UInt, ENMappingAccess.ReadWrite, pMethod);
                        // The instantaneous-profile procedures mirror the load-profile ones: 3
                        // bytes, or 9 with the by-date start and end.
                        case ENPMUItemType.AMI_READ_IP:
                            return EGScheme.Factory.NewDataMapping("PROC:ReadInstProfile", 0, 1, ENMeterDataType.UInt, ENMappingAccess.ReadWrite, pMethod);
                        case ENPMUItemType.AMI_READ_IP_CHAN_COUNT:
                            return EGScheme.Factory.NewDataMapping("PROC:ReadInstProfile", 1, 2, ENMeterDataType.UShort, ENByteOrder.BigEndian, ENMappingAccess.ReadWrite, pMethod);
                        case ENPMUItemType.AMI_READ_IP_ADV:
                            return EGScheme.Factory.NewDataMapping("PROC:ReadInstProfileByDate", 0, 1, ENMeterDataType.UInt, ENMappingAccess.ReadWrite, pMethod);
                        case ENPMUItemType.AMI_READ_IP_ADV_START_DATE:
                            return EGScheme.Factory.NewDataMapping("PROC:ReadInstProfileByDate", 1, 4, ENMeterDataType.MeterSecond, ENByteOrder.BigEndian, ENMappingAccess.ReadWrite, pMethod);
                        case ENPMUItemType.AMI_READ_IP_ADV_END_DATE:
                            return EGScheme.Factory.NewDataMapping("PROC:ReadInstProfileByDate", 5, 4, ENMeterDataType.MeterSecond, ENByteOrder.BigEndian, ENMappingAccess.ReadWrite, pMethod);
                        #endregion Process Table
                    }
                    // An AMI item type with no case lands here and is passed to the base below.
                    break;
            }

            // Non-AMI methods and unmatched AMI item types get whatever mapping the base class
            // gives.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// Returns the list of block sizes, in bytes, for a code read over AMI. For fixed-layout
        /// codes this is one number equal to the table length. For indexed tables the sizes add up
        /// to stride times entry count, plus any header; for example 507 gives 64 + 64 = 128 for
        /// sixteen 8-byte entries. Each case here allocates a new array, and codes not listed go to
        /// the base.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            // Used only by the 550 and 555 cases, which fill their arrays in a loop instead of
            // listing 2028 literals.
            int[] blockStructure;
            switch (pMethod)
            {
                case ENCommsMethod.AMI:
                    switch (pCode)
                    {
                        // The 410 fields span bytes 0-4, so it has one block of 5.
                        case "410":
                            return new int[]
                                {
                                    5
                                };
                        case "413":
                            return new int[]
                                 {
                                     13
                                 };
                        // For 420 and 421, a three-byte header plus ten four-byte entries gives
                        // 43.
                        case "420":
                            return new int[]
                                  {
                                      43
                                  };
                        case "421":
                            return new int[]
                                  {
                                      43
                                  };
                        // For codes 422 to 433, a three-byte header plus ten five-byte entries
                        // gives 53.
                        case "422":
                            return new int[]
                                  {
                                      53
                                  };
                        case "423":
                            return new int[]
                                  {
                                      53
                                  };
                        case "424":
                            return new int[]
                                  {
                                      53
                                  };
                        case "425":
                            return new int[]
                                  {
                                      53
                                  };
                        case "426":
                            return new int[]
                                  {
                                      53
                                  };
                        case "427":
                            return new int[]
                                  {
                                      53
                                  };
                        case "428":
                            return new int[]
                                  {
                                      53
                                  };
                        case "429":
                            return new int[]
                                  {
                                      53
                                  };
                        case "430":
                            return new int[]
                                  {
                                      53
                                  };
                        case "431":
                            return new int[]
                                  {
                                      53
                                  };
                        case "432":
                            return new int[]
                                  {
                                      53
                                  };
                        case "433":
                            return new int[]
                                  {
                                      53
                                  };
                        // Two 64-byte blocks hold sixteen 8-byte display entries.
                        case "507":
                            return new int[]
                                  {
                                      64, 64
                                  };
                        case "508":
                            return new int[]
                                  {
                                      64, 64
                                  };
                        // For 509, two nine-byte entries make 18.
                        case "509":
                            return new int[]
                                  {
                                      18
                                  };
                        // For 510, two 12-byte entries make 24.
                        case "510":
                            return new int[]
                                  {
                                      24
                                  };
                        // One 16-byte block per channel, for twelve channels.
                        case "521":
                            return new int[]
                                  {
                                      16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16
                                  };
                        // Each 302-byte record is four 64-byte blocks and one 46-byte block (4 *
                        // 64 + 46 = 302). Sixty sizes give twelve records, 3624 bytes.
                        case "543":
                            return new int[]
                                  {
                                      64, 64, 64, 64, 46, 64, 64, 64, 64, 46, 64, 64, 64, 64, 46, 64, 64, 64, 64, 46, 64, 64, 64, 64, 46, 64, 64, 64, 64, 46,
                                      64, 64, 64, 64, 46, 64, 64, 64, 64, 46, 64, 64, 64, 64, 46, 64, 64, 64, 64, 46, 64, 64, 64, 64, 46, 64, 64, 64, 64, 46
                                  };
                        // Seventy sizes give fourteen 302-byte records, 4228 bytes.
                        case "545":
                            return new int[]
                                  {
                                      64, 64, 64, 64, 46, 64, 64, 64, 64, 46, 64, 64, 64, 64, 46, 64, 64, 64, 64, 46, 64, 64, 64, 64, 46, 64, 64, 64, 64, 46,
                                      64, 64, 64, 64, 46, 64, 64, 64, 64, 46, 64, 64, 64, 64, 46, 64, 64, 64, 64, 46, 64, 64, 64, 64, 46, 64, 64, 64, 64, 46,
                                      64, 64, 64, 64, 46, 64, 64, 64, 64, 46
                                  };
                        // 2028 blocks of 64 bytes make 129792 bytes, room for 507 function-flag
                        // slices of 256 bytes.
                        case "550":
                            blockStructure = new int[2028];

                            for (int i = 0; i < 2028; i++)
                            {
                                blockStructure[i] = 64;
                            }

                            return blockStructure;
                        // 555 builds the same 2028 * 64 structure as 550.
                        case "555":
                            blockStructure = new int[2028];

                            for (int i = 0; i < 2028; i++)
                            {
                                blockStructure[i] = 64;
                            }
                            return blockStructure;
                        case "571":
                            return new int[]
                                  {
                                      8
                                  };
                        case "572":
                            return new int[]
                                  {
                                      8
                                  };
                        case "573":
                            return new int[]
                                  {
                                      8
                                  };
                        case "576":
                            return new int[]
                                  {
                                      12
                                  };
                        // Two blocks, 64 + 27 = 91 bytes, which covers every 606 field mapped
                        // above.
                        case "606":
                            return new int[]
                                  {
                                      64, 27
                                  };
                        case "625":
                            return new int[]
                                  {
                                      1
                                  };
                        case "649":
                            return new int[]
                                  {
                                      1
                                  };
                        case "650":
                            return new int[]
                                  {
                                      2
                                  };
                        // A single zero-size block, agreeing with the read level of -1 given for
                        // 655.
                        case "655":
                            return new int[]
                                  {
                                      0
                                  };
                        case "660":
                            return new int[]
                                  {
                                      4
                                  };
                        case "661":
                            return new int[]
                                  {
                                      4
                                  };
                        case "662":
                            return new int[]
                                  {
                                      4
                                  };
                        // 48 bytes hold the 24 two-byte Override List slots, the limit checked in
                        // the mapping.
                        case "663":
                            return new int[]
                                  {
                                      48
                                  };
                        // For 664, 64 + 8 = 72 bytes, which is twenty-four three-byte entries.
                        case "664":
                            return new int[]
                                  {
                                      64, 8
                                  };
                        // Nine 64-byte blocks make 576 bytes, ninety-six six-byte entries.
                        case "665":
                            return new int[]
                                  {
                                      64, 64, 64, 64, 64, 64, 64, 64, 64
                                  };
                        // For 666, 64 + 32 = 96 bytes, which is thirty-two three-byte entries.
                        case "666":
                            return new int[]
                                  {
                                      64, 32
                                  };
                        case "667":
                            return new int[]
                                  {
                                      16
                                  };
                        case "668":
                            return new int[]
                                  {
                                      2
                                  };
                        case "669":
                            return new int[]
                                  {
                                      12
                                  };
                        case "674":
                            return new int[]
                                  {
                                      64, 8
                                  };
                        case "675":
                            return new int[]
                                  {
                                      64, 64, 64, 64, 64, 64, 64, 64, 64
                                  };
                        case "676":
                            return new int[]
                                  {
                                      64, 32
                                  };
                        case "677":
                            return new int[]
                                  {
                                      16
                                  };
                        // For 678, 64 + 19 = 83 bytes: the header plus ten eight-byte entries.
                        case "678":
                            return new int[]
                                  {
                                      64, 19
                                  };
                        case "679":
                            return new int[]
                                  {
                                      64, 19
                                  };
                        // 64 + 64 + 45 = 173, which is 3 + 17 * 10.
                        case "680":
                            return new int[]
                                  {
                                      64, 64, 45
                                  };
                        case "684":
                            return new int[]
                                  {
                                      2
                                  };
                        case "685":
                            return new int[]
                                  {
                                      64, 19
                                  };
                        case "687":
                            return new int[]
                                  {
                                      3
                                  };
                        case "691":
                            return new int[]
                                  {
                                      64, 19
                                  };
                        case "692":
                            return new int[]
                                  {
                                      64, 19
                                  };
                        case "693":
                            return new int[]
                                  {
                                      64, 19
                                  };
                        // 694 is 43 bytes, the same size as 420, with four-byte entries.
                        case "694":
                            return new int[]
                                  {
                                      43
                                  };
                        case "695":
                            return new int[]
                                  {
                                      64, 19
                                  };
                        case "696":
                            return new int[]
                                  {
                                      43
                                  };
                        // 699 is 53 bytes: five-byte entries with their bit-level DMY views.
                        case "699":
                            return new int[]
                                  {
                                      53
                                  };
                        case "700":
                            return new int[]
                                  {
                                      53
                                  };
                        case "701":
                            return new int[]
                                  {
                                      53
                                  };
                        case "705":
                            return new int[]
                                  {
                                      43
                                  };
                        case "706":
                            return new int[]
                                  {
                                      64, 19
                                  };
                        case "707":
                            return new int[]
                                  {
                                      64, 19
                                  };
                        case "710":
                            return new int[]
                                  {
                                      16
                                  };
                        case "719":
                            return new int[]
                                  {
                                      16
                                  };
                        // 724 is 21 bytes, covering bytes 0 to 20.
                        case "724":
                            return new int[]
                                  {
                                      21
                                  };
                        // 728 is 20 bytes.
                        case "728":
                            return new int[]
                                  {
                                      20
                                  };
                        case "730":
                            return new int[]
                                  {
                                      2
                                  };
                        // 770 is 21 bytes, the sum of its seven fields.
                        case "770":
                            return new int[]
                                  {
                                      21
                                  };
                        // 775 holds eight two-byte entries.
                        case "775":
                            return new int[]
                                  {
                                      16
                                  };
                        case "776":
                            return new int[]
                                  {
                                      1
                                  };
                        case "777":
                            return new int[]
                                  {
                                      2
                                  };
                        case "778":
                            return new int[]
                                  {
                                      1
                                  };
                        case "781":
                            return new int[]
                                  {
                                      8
                                  };
                        case "795":
                            return new int[]
                                  {
                                      8
                                  };
                        case "797":
                            return new int[]
                                  {
                                      32
                                  };
                        case "798":
                            return new int[]
                                  {
                                      16
                                  };
                        case "799":
                            return new int[]
                                  {
                                      16
                                  };
                        // 861 is seven bytes.
                        case "861":
                            return new int[]
                                  {
                                      7
                                  };
                        case "865":
                            return new int[]
                                  {
                                      1
                                  };
                        case "873":
                            return new int[]
                                  {
                                      1
                                  };
                        case "878":
                            return new int[]
                                  {
                                      1
                                  };
                        case "879":
                            return new int[]
                                  {
                                      1
                                  };
                        case "880":
                            return new int[]
                                  {
                                      8
                                  };
                        case "980":
                            return new int[]
                                  {
                                      8
                                  };
                        // Sixty-four 64-byte blocks make 4096 bytes, 256 sixteen-byte entries.
                        case "981":
                            return new int[]
                                  {
                                      64, 64, 64, 64, 64, 64, 64, 64, 64, 64,
                                      64, 64, 64, 64, 64, 64, 64, 64, 64, 64,
                                      64, 64, 64, 64, 64, 64, 64, 64, 64, 64,
                                      64, 64, 64, 64, 64, 64, 64, 64, 64, 64,
                                      64, 64, 64, 64, 64, 64, 64, 64, 64, 64,
                                      64, 64, 64, 64, 64, 64, 64, 64, 64, 64,
                                      64, 64, 64, 64
                                  };
                        case "984":
                            return new int[]
                                  {
                                      5
                                  };
                        // Thirty-two 64-byte blocks make 2048 bytes, 64 entries of 32 bytes.
                        case "985":
                            return new int[]
                                  {
                                      64, 64, 64, 64, 64, 64, 64, 64, 64, 64,
                                      64, 64, 64, 64, 64, 64, 64, 64, 64, 64,
                                      64, 64, 64, 64, 64, 64, 64, 64, 64, 64,
                                      64, 64
                                  };
                        case "989":
                            return new int[]
                                  {
                                      1
                                  };
                        // One 18-byte block per TOU schedule entry, four entries.
                        case "990":
                            return new int[]
                                  {
                                      18, 18, 18, 18
                                  };
                        // Two 12-byte blocks, one for each 998 field.
                        case "998":
                            return new int[]
                                  {
                                      12,12
                                  };
                        // CLK is seven bytes, like 861.
                        case "CLK":
                            return new int[]
                                  {
                                      7
                                  };
                        case "SGN":
                            return new int[]
                                  {
                                      5
                                  };
                        // Zero-size read block for the two write-only time procedures.
                        case "PROC:AdjustTime":
                            return new int[]
                                  {
                                      0
                                  };
                        case "PROC:SetTime":
                            return new int[]
                                  {
                                      0
                                  };
                        // ReadLoadProfile is a byte plus a two-byte count.
                        case "PROC:ReadLoadProfile":
                            return new int[]
                                  {
                                      3
                                  };
                        // The by-date form is a byte plus two four-byte dates.
                        case "PROC:ReadLoadProfileByDate":
                            return new int[]
                                  {
                                      9
                                  };
                        case "PROC:GetCPUTime":
                            return new int[]
                                  {
                                      1
                                  };
                        case "PROC:ReadAMIHistoricalRegisters":
                            return new int[]
                                  {
                                      2
                                  };
                        case "PROC:ReadAMIDailyBillings":
                            return new int[]
                                  {
                                      2
                                  };
                        case "PROC:ReadInstProfile":
                            return new int[]
                                  {
                                      3
                                  };
                        case "PROC:ReadInstProfileByDate":
                            return new int[]
                                  {
                                      9
                                  };
                    }
                    // An unmatched AMI code falls through to the base.
                    break;
            }
            // Non-AMI methods and unlisted codes use the base structure.
            return base.DoGetReadBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Gives the password level needed to read a code over AMI. The value is returned unchanged
        /// for the caller to interpret. The levels used are 0, 1, 3, 99 and -1. Codes with no case
        /// here, such as 555, PROC:AdjustTime and PROC:SetTime, fall through to the base.
        /// </summary>
        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.AMI:
                    switch (pCode)
                    {
                        // Level 0 for these five codes.
                        case "730":
                        case "795":
                        case "798":
                        case "998":
                        case "SGN":
                            return 0;
                        // Level 1 covers most tables and each read procedure listed.
                        case "410":
                        case "413":
                        case "420":
                        case "421":
                        case "422":
                        case "423":
                        case "424":
                        case "425":
                        case "426":
                        case "427":
                        case "428":
                        case "429":
                        case "430":
                        case "431":
                        case "432":
                        case "433":
                        case "507":
                        case "508":
                        case "509":
                        case "510":
                        case "521":
                        case "543":
                        case "545":
                        case "550":
                        case "576":
                        case "606":
                        case "625":
                        case "649":
                        case "650":
                        case "660":
                        case "661":
                        case "662":
                        case "663":
                        case "664":
                        case "665":
                        case "666":
                        case "667":
                        case "668":
                        case "669":
                        case "674":
                        case "675":
                        case "676":
                        case "677":
                        case "678":
                        case "679":
                        case "687":
                        case "680":
                        case "684":
                        case "685":
                        case "691":
                        case "692":
                        case "693":
                        case "694":
                        case "695":
                        case "696":
                        case "699":
                        case "700":
                        case "701":
                        case "705":
                        case "706":
                        case "707":
                        case "719":
                        case "724":
                        case "728":
                        case "775":
                        case "776":
                        case "777":
                        case "778":
                        case "781":
                        case "797":
                        case "861":
                        case "865":
                        case "878":
                        case "879":
                        case "880":
                        case "980":
                        case "981":
                        case "984":
                        case "985":
                        case "989":
                        case "990":
                        case "CLK":
                        case "PROC:ReadLoadProfile":
                        case "PROC:ReadLoadProfileByDate":
                        case "PROC:GetCPUTime":
                        case "PROC:ReadAMIHistoricalRegisters":
                        case "PROC:ReadAMIDailyBillings":
                        case "PROC:ReadInstProfile":
                        case "PROC:ReadInstProfileByDate":
                            return 1;
                        // Level 3 for these four codes.
                        case "710":
                        case "770":
                        case "799":
                        case "873":
                            return 3;
                        // Level 99 for the three codes 571-573, whose write level is 3.
                        case "571":
                        case "572":
                        case "573":
                            return 99;                        
                        // Agrees with the Write-only mapping for 655 and its zero-size read block.
                        case "655":
                            return -1;   //No access via the comms path.
                    }
                    break;
            }
            // Non-AMI methods and unlisted codes use the base level.
            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Gives the block sizes used when writing a code. Most codes repeat their read structure;
        /// they differ where a code is read-only or write-only. 543, 545, 606, CLK, SGN and the
        /// read procedures give {0}, and 998 gives {0, 0}. 550 and 555 give one one-byte block for
        /// the factory-mode byte, and 655, AdjustTime and SetTime give {1}.
        /// </summary>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.AMI:
                    switch (pCode)
                    {
                        case "410":
                            return new int[]
                                  {
                                      5
                                  };
                        case "413":
                            return new int[]
                                  {
                                      13
                                  };
                        case "420":
                            return new int[]
                                  {
                                      43
                                  };
                        case "421":
                            return new int[]
                                  {
                                      43
                                  };
                        case "422":
                            return new int[]
                                  {
                                      53
                                  };
                        case "423":
                            return new int[]
                                  {
                                      53
                                  };
                        case "424":
                            return new int[]
                                  {
                                      53
                                  };
                        case "425":
                            return new int[]
                                  {
                                      53
                                  };
                        case "426":
                            return new int[]
                                  {
                                      53
                                  };
                        case "427":
                            return new int[]
                                  {
                                      53
                                  };
                        case "428":
                            return new int[]
                                  {
                                      53
                                  };
                        case "429":
                            return new int[]
                                  {
                                      53
                                  };
                        case "430":
                            return new int[]
                                  {
                                      53
                                  };
                        case "431":
                            return new int[]
                                  {
                                      53
                                  };
                        case "432":
                            return new int[]
                                  {
                                      53
                                  };
                        case "433":
                            return new int[]
                                  {
                                      53
                                  };
                        case "507":
                            return new int[]
                                  {
                                      64, 64
                                  };
                        case "508":
                            return new int[]
                                  {
                                      64, 64
                                  };
                        case "509":
                            return new int[]
                                  {
                                      18
                                  };
                        case "510":
                            return new int[]
                                  {
                                      24
                                  };
                        case "521":
                            return new int[]
                                  {
                                      16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16
                                  };
                        // Zero size: every 543 mapping is Read, and its write level is -1.
                        case "543":
                            return new int[]
                                  {
                                      0
                                  };
                        case "545":
                            return new int[]
                                  {
                                      0
                                  };
                        // One byte, for the write-only factory-mode field at offset 0, instead of
                        // the 2028 read blocks.
                        case "550":
                            return new int[]
                                  {
                                      1
                                  };
                        case "555":
                            return new int[]
                                  {
                                      1
                                  };
                        case "571":
                            return new int[]
                                  {
                                      8
                                  };
                        case "572":
                            return new int[]
                                  {
                                      8
                                  };
                        case "573":
                            return new int[]
                                  {
                                      8
                                  };
                        case "576":
                            return new int[]
                                  {
                                      12
                                  };
                        // 606 gets a zero-size write block, and its write level is -1.
                        case "606":
                            return new int[]
                                  {
                                      0
                                  };
                        case "625":
                            return new int[]
                                  {
                                      1
                                  };
                        case "649":
                            return new int[]
                                  {
                                      1
                                  };
                        case "650":
                            return new int[]
                                  {
                                      2
                                  };
                        // One byte for the write-only 655 value.
                        case "655":
                            return new int[]
                                  {
                                      1
                                  };
                        case "660":
                            return new int[]
                                  {
                                      4
                                  };
                        case "661":
                            return new int[]
                                  {
                                      4
                                  };
                        case "662":
                            return new int[]
                                  {
                                      4
                                  };
                        case "663":
                            return new int[]
                                  {
                                      48
                                  };
                        case "664":
                            return new int[]
                                  {
                                      64, 8
                                  };
                        case "665":
                            return new int[]
                                  {
                                      64, 64, 64, 64, 64, 64, 64, 64, 64
                                  };
                        case "666":
                            return new int[]
                                  {
                                      64, 32
                                  };
                        case "667":
                            return new int[]
                                  {
                                      16
                                  };
                        case "668":
                            return new int[]
                                  {
                                      2
                                  };
                        case "669":
                            return new int[]
                                  {
                                      12
                                  };
                        case "674":
                            return new int[]
                                  {
                                      64, 8
                                  };
                        case "675":
                            return new int[]
                                  {
                                      64, 64, 64, 64, 64, 64, 64, 64, 64
                                  };
                        case "676":
                            return new int[]
                                  {
                                      64, 32
                                  };
                        case "677":
                            return new int[]
                                  {
                                      16
                                  };
                        case "678":
                            return new int[]
                                  {
                                      64, 19
                                  };
                        case "679":
                            return new int[]
                                  {
                                      64, 19
                                  };
                        case "680":
                            return new int[]
                                  {
                                      64, 64, 45
                                  };
                        case "684":
                            return new int[]
                                  {
                                      2
                                  };
                        case "685":
                            return new int[]
                                  {
                                      64, 19
                                  };
                        case "687":
                            return new int[]
                                  {
                                      3
                                  };
                        case "691":
                            return new int[]
                                  {
                                      64, 19
                                  };
                        case "692":
                            return new int[]
                                  {
                                      64, 19
                                  };
                        case "693":
                            return new int[]
                                  {
                                      64, 19
                                  };
                        case "694":
                            return new int[]
                                  {
                                      43
                                  };
                        case "695":
                            return new int[]
                                  {
                                      64, 19
                                  };
                        case "696":
                            return new int[]
                                  {
                                      43
                                  };
                        case "699":
                            return new int[]
                                  {
                                      53
                                  };
                        case "700":
                            return new int[]
                                  {
                                      53
                                  };
                        case "701":
                            return new int[]
                                  {
                                      53
                                  };
                        case "705":
                            return new int[]
                                  {
                                      43
                                  };
                        case "706":
                            return new int[]
                                  {
                                      64, 19
                                  };
                        case "707":
                            return new int[]
                                  {
                                      64, 19
                                  };
                        case "710":
                            return new int[]
                                  {
                                      16
                                  };
                        case "719":
                            return new int[]
                                  {
                                      16
                                  };
                        case "724":
                            return new int[]
                                  {
                                      21
                                  };
                        case "728":
                            return new int[]
                                  {
                                      20
                                  };
                        case "730":
                            return new int[]
                                  {
                                      2
                                  };
                        case "770":
                            return new int[]
                                  {
                                      21
                                  };
                        case "775":
                            return new int[]
                                  {
                                      16
                                  };
                        case "776":
                            return new int[]
                                  {
                                      1
                                  };
                        case "777":
                            return new int[]
                                  {
                                      2
                                  };
                        case "778":
                            return new int[]
                                  {
                                      1
                                  };
                        case "781":
                            return new int[]
                                  {
                                      8
                                  };
                        case "795":
                            return new int[]
                                  {
                                      8
                                  };
                        case "797":
                            return new int[]
                                  {
                                      32
                                  };
                        case "798":
                            return new int[]
                                  {
                                      16
                                  };
                        case "799":
                            return new int[]
                                  {
                                      16
                                  };
                        case "861":
                            return new int[]
                                  {
                                      7
                                  };
                        case "865":
                            return new int[]
                                  {
                                      1
                                  };
                        case "873":
                            return new int[]
                                  {
                                      1
                                  };
                        case "878":
                            return new int[]
                                  {
                                      1
                                  };
                        case "879":
                            return new int[]
                                  {
                                      1
                                  };
                        case "880":
                            return new int[]
                                  {
                                      8
                                  };
                        case "980":
                            return new int[]
                                  {
                                      8
                                  };
                        case "981":
                            return new int[]
                                  {
                                      64, 64, 64, 64, 64, 64, 64, 64, 64, 64,
                                      64, 64, 64, 64, 64, 64, 64, 64, 64, 64,
                                      64, 64, 64, 64, 64, 64, 64, 64, 64, 64,
                                      64, 64, 64, 64, 64, 64, 64, 64, 64, 64,
                                      64, 64, 64, 64, 64, 64, 64, 64, 64, 64,
                                      64, 64, 64, 64, 64, 64, 64, 64, 64, 64,
                                      64, 64, 64, 64
                                  };
                        case "984":
                            return new int[]
                                  {
                                      5
                                  };
                        case "985":
                            return new int[]
                                  {
                                      64, 64, 64, 64, 64, 64, 64, 64, 64, 64,
                                      64, 64, 64, 64, 64, 64, 64, 64, 64, 64,
                                      64, 64, 64, 64, 64, 64, 64, 64, 64, 64,
                                      64, 64
                                  };
                        case "989":
                            return new int[]
                                  {
                                      1
                                  };
                        case "990":
                            return new int[]
                                  {
                                      18, 18, 18, 18
                                  };
                        // Both 998 blocks are zero-size for writing even though the mappings are
                        // ReadWrite; its write level is -1.
                        case "998":
                            return new int[]
                                  {
                                      0, 0
                                  };
                        // Every CLK and SGN mapping is read-only.
                        case "CLK":
                            return new int[]
                                  {
                                      0
                                  };
                        case "SGN":
                            return new int[]
                                  {
                                      0
                                  };
                        // AdjustTime and SetTime each write one byte, the UInt at offset 0.
                        case "PROC:AdjustTime":
                            return new int[]
                                  {
                                      1
                                  };
                        case "PROC:SetTime":
                            return new int[]
                                  {
                                      1
                                  };
                        // The read procedures get zero-size write blocks.
                        case "PROC:ReadLoadProfile":
                            return new int[]
                                  {
                                      0
                                  };
                        case "PROC:ReadLoadProfileByDate":
                            return new int[]
                                  {
                                      0
                                  };
                        case "PROC:GetCPUTime":
                            return new int[]
                                  {
                                      0
                                  };
                        case "PROC:ReadAMIHistoricalRegisters":
                            return new int[]
                                  {
                                      0
                                  };
                        case "PROC:ReadAMIDailyBillings":
                            return new int[]
                                  {
                                      0
                                  };
                        case "PROC:ReadInstProfile":
                            return new int[]
                                  {
                                      0
                                  };
                        case "PROC:ReadInstProfileByDate":
                            return new int[]
                                  {
                                      0
                                  };
                    }
                    // An unmatched AMI code falls through to the base.
                    break;
            }
            // Non-AMI methods and unlisted codes use the base structure.
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Gives the password level needed to write a code over AMI. The levels used are 99, 0, 1,
        /// 2, 3 and -1. Several codes with read level 1 have write level -1, so reading and writing
        /// are checked separately.
        /// </summary>
        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.AMI:
                    switch (pCode)
                    {
                        // Level 99 for 507, 508, 509 and 510, which read at level 1, and for 710,
                        // 770 and 799, which read at level 3.
                        case "507":
                        case "508":
                        case "509":
                        case "510":
                        case "710":
                        case "770":
                        case "799":
                        case "PROC:WarmStart":
                            return 99;
                        // 730 is level 0 for both read and write.
                        case "730":
                            return 0;
                        // 576 is level 1 for both read and write.
                        case "576":
                            return 1;
                        // Level 2 for 861 and the two time-setting procedures.
                        case "861":
                        case "PROC:AdjustTime":
                        case "PROC:SetTime":
                            return 2;
                        // Level 3 for the configurable tables, including 655, whose read level is
                        // -1.
                        case "410":
                        case "413":
                        case "521":
                        case "550":
                        case "555":
                        case "571":
                        case "572":
                        case "573":
                        case "625":
                        case "649":
                        case "650":
                        case "655":
                        case "660":
                        case "661":
                        case "662":
                        case "663":
                        case "664":
                        case "665":
                        case "666":
                        case "667":
                        case "668":
                        case "669":
                        case "674":
                        case "675":
                        case "676":
                        case "677":
                        case "684":
                        case "687":
                        case "719":
                        case "728":
                        case "775":
                        case "776":
                        case "777":
                        case "778":
                        case "781":
                        case "795":
                        case "797":
                        case "798":
                        case "865":
                        case "873":
                        case "878":
                        case "879":
                        case "880":
                        case "980":
                        case "981":
                        case "984":
                        case "985":
                        case "989":
                        case "990":
                            return 3;
                        // Level -1 for the histories, interval records, 606, 724, 998, CLK, SGN
                        // and three read procedures. This is the same value the read side gives
                        // 655.
                        case "420":
                        case "421":
                        case "422":
                        case "423":
                        case "424":
                        case "425":
                        case "426":
                        case "427":
                        case "428":
                        case "429":
                        case "430":
                        case "431":
                        case "432":
                        case "433":
                        case "543":
                        case "545":
                        case "606":
                        case "678":
                        case "679":
                        case "680":
                        case "685":
                        case "691":
                        case "692":
                        case "693":
                        case "694":
                        case "695":
                        case "696":
                        case "699":
                        case "700":
                        case "701":
                        case "705":
                        case "706":
                        case "707":
                        case "724":
                        case "998":
                        case "CLK":
                        case "SGN":
                        case "PROC:GetCPUTime":
                        case "PROC:ReadAMIHistoricalRegisters":
                        case "PROC:ReadAMIDailyBillings":
                            return -1;
                    }
                    break;
            }
            // Non-AMI methods and unlisted codes use the base level.
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Runs the base initialisation first and then sets the SupportedBillingDates mask, so this
        /// call comes after whatever the base sets up.
        /// </summary>
        protected override void InitialiseFeatureMasks()
        {
            base.InitialiseFeatureMasks();

            // The mask is built from a list that holds only ENSupportedBillingDates.Resets,
            // through EGMeterType.Manager.
            SetFeatureMask(ENMaskedFeature.SupportedBillingDates, EGMeterType.Manager.BuildSupportedBillingDatesMask(new List<ENSupportedBillingDates>(new ENSupportedBillingDates[] { ENSupportedBillingDates.Resets })));
        }

        /// <summary>
        /// Returns true for the set types listed under each scheme. A set type that is not listed,
        /// or any other scheme, is not rejected here; it is passed to the base, and the base's
        /// answer is returned.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                // Scheme1 and Scheme3 share one list of 50 set types.
                case ENSchemeType.Scheme1:
                case ENSchemeType.Scheme3:
                    switch (pSetType)
                    {
                        case ENPMUSetType.SetType7:
                        case ENPMUSetType.SetType10:
                        case ENPMUSetType.SetType42:
                        case ENPMUSetType.SetType101:
                        case ENPMUSetType.SetType102:
                        case ENPMUSetType.SetType107:
                        case ENPMUSetType.SetType114:
                        case ENPMUSetType.SetType116:
                        case ENPMUSetType.SetType117:
                        case ENPMUSetType.SetType119:
                        case ENPMUSetType.SetType120:
                        case ENPMUSetType.SetType121:
                        case ENPMUSetType.SetType125:
                        case ENPMUSetType.SetType126:
                        case ENPMUSetType.SetType127:
                        case ENPMUSetType.SetType128:
                        case ENPMUSetType.SetType134:
                        case ENPMUSetType.SetType136:
                        case ENPMUSetType.SetType143:
                        case ENPMUSetType.SetType144:
                        case ENPMUSetType.SetType145:
                        case ENPMUSetType.SetType147:
                        case ENPMUSetType.SetType150:
                        case ENPMUSetType.SetType153:
                        case ENPMUSetType.SetType156:
                        case ENPMUSetType.SetType157:
                        case ENPMUSetType.SetType158:
                        case ENPMUSetType.SetType164:
                        case ENPMUSetType.SetType165:
                        case ENPMUSetType.SetType167:
                        case ENPMUSetType.SetType168:
                        case ENPMUSetType.SetType170:
                        case ENPMUSetType.SetType171:
                        case ENPMUSetType.SetType172:
                        case ENPMUSetType.SetType173:
                        case ENPMUSetType.SetType174:
                        case ENPMUSetType.SetType186:
                        case ENPMUSetType.SetType187:
                        case ENPMUSetType.SetType188:
                        case ENPMUSetType.SetType189:
                        case ENPMUSetType.SetType191:
                        case ENPMUSetType.SetType193:
                        case ENPMUSetType.SetType201:
                        case ENPMUSetType.SetType1005:
                        case ENPMUSetType.SetType1006:
                        case ENPMUSetType.SetType1007:
                        case ENPMUSetType.SetType1008:
                        case ENPMUSetType.SetType1010:
                        case ENPMUSetType.SetType1047:
                        case ENPMUSetType.SetType1075:
                            return true;
                    }
                    break;
                // Scheme2 has its own list of 47. It includes 11, 12, 13, 45, 103, 108, 113 and
                // 190, which are not in the Scheme1/Scheme3 list. It omits 7, 42, 136, 147, 153,
                // 156, 164, 165, 174, 193 and 1047, which that list has.
                case ENSchemeType.Scheme2:
                    switch (pSetType)
                    {
                        case ENPMUSetType.SetType10:
                        case ENPMUSetType.SetType11:
                        case ENPMUSetType.SetType12:
                        case ENPMUSetType.SetType13:
                        case ENPMUSetType.SetType45:
                        case ENPMUSetType.SetType101:
                        case ENPMUSetType.SetType102:
                        case ENPMUSetType.SetType103:
                        case ENPMUSetType.SetType107:
                        case ENPMUSetType.SetType108:
                        case ENPMUSetType.SetType113:
                        case ENPMUSetType.SetType114:
                        case ENPMUSetType.SetType116:
                        case ENPMUSetType.SetType117:
                        case ENPMUSetType.SetType119:
                        case ENPMUSetType.SetType120:
                        case ENPMUSetType.SetType121:
                        case ENPMUSetType.SetType125:
                        case ENPMUSetType.SetType126:
                        case ENPMUSetType.SetType127:
                        case ENPMUSetType.SetType128:
                        case ENPMUSetType.SetType134:
                        case ENPMUSetType.SetType143:
                        case ENPMUSetType.SetType144:
                        case ENPMUSetType.SetType145:
                        case ENPMUSetType.SetType150:
                        case ENPMUSetType.SetType157:
                        case ENPMUSetType.SetType158:
                        case ENPMUSetType.SetType167:
                        case ENPMUSetType.SetType168:
                        case ENPMUSetType.SetType170:
                        case ENPMUSetType.SetType171:
                        case ENPMUSetType.SetType172:
                        case ENPMUSetType.SetType173:
                        case ENPMUSetType.SetType186:
                        case ENPMUSetType.SetType187:
                        case ENPMUSetType.SetType188:
                        case ENPMUSetType.SetType189:
                        case ENPMUSetType.SetType190:
                        case ENPMUSetType.SetType191:
                        case ENPMUSetType.SetType201:
                        case ENPMUSetType.SetType1005:
                        case ENPMUSetType.SetType1006:
                        case ENPMUSetType.SetType1007:
                        case ENPMUSetType.SetType1008:
                        case ENPMUSetType.SetType1010:
                        case ENPMUSetType.SetType1075:
                            return true;
                    }
                    break;
                // Scheme5 accepts only SetType148 here; other set types fall to the base.
                case ENSchemeType.Scheme5:
                    if (pSetType == ENPMUSetType.SetType148)
                    {
                        return true;
                    }
                    break;
            }
            // Unlisted combinations get the base result.
            return base.IsCompatible(pSetType, pSchemeType);
        }

        /// <summary>
        /// The default for 663 is 0. Any other code gets the base default.
        /// </summary>
        public override short GetDefault(string pCode)
        {
            switch (pCode)
            {
                case "663":
                    //Override List
                    return (short)0;
            }
            return base.GetDefault(pCode);
        }

        /// <summary>
        /// Builds a new one-entry list on each access: Single, with its text from
        /// ConnectionTypeToString and its enum value cast to short.
        /// </summary>
        public override IESelectionList ConnectionTypeSelections
        {
            get
            {
                IESelectionList vList = EGGlobal.Factory.NewSelectionList();
                vList.Add(EGGlobal.Factory.NewSelection(ConnectionTypeToString(ENMeterConnectionType.Single), String.Empty, (short)ENMeterConnectionType.Single));
                return vList;
            }
        }

        /// <summary>
        /// One entry: the description for true from ECLib.BoolToDesc, with the value true.
        /// </summary>
        public override IESelectionList LoadProfilingSelections
        {
            get
            {
                IESelectionList vList = EGGlobal.Factory.NewSelectionList();
                vList.Add(EGGlobal.Factory.NewSelection(ECLib.BoolToDesc(true), true));
                return vList;
            }
        }

        /// <summary>
        /// Two entries, labelled "0" and "1", with values 0 and 1.
        /// </summary>
        public override IESelectionList RelaySelections
        {
            get
            {
                IESelectionList vList = EGGlobal.Factory.NewSelectionList();
                vList.Add(EGGlobal.Factory.NewSelection("0", String.Empty, 0));
                vList.Add(EGGlobal.Factory.NewSelection("1", String.Empty, 1));
                return vList;
            }
        }

        /// <summary>
        /// Only AMI, which is the one method handled by every override in this class. A new array
        /// is returned on each access.
        /// </summary>
        public override ENCommsMethod[] SupportedCommsMethods
        {
            get
            {
                return new ENCommsMethod[] { ENCommsMethod.AMI };
            }
        }

        #region Constructor

        /// <summary>
        /// Protected and empty. The class is abstract, so only derived meter types construct it,
        /// and any setup comes from the base constructor.
        /// </summary>
        protected ECMTAMIBase()
        {
        }

        #endregion Constructor

    }
}
