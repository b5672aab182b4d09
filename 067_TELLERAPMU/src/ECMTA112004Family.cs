/*
 * Maps the data items of this meter family to byte positions in meter tables and procedures, and
 * gives each table's block sizes and password levels for the CompactH01 and C12H11 methods. Each
 * override checks the method and then the item or table code, and returns only for the
 * combinations it knows; every other case goes to the ECMTA112003Family base. The data mappings
 * and the block structures must agree: table 545 is laid out as 14 records of 457 bytes, and both
 * methods read it in blocks that add up to 457 per record. IsCompatible decides which set types
 * the family accepts under each scheme type.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    abstract class ECMTA112004Family : ECMTA112003Family
    {
        /// <summary>
        /// Builds a mapping from the item type, its indices and the method. pIndices is read
        /// without length checks, so each case needs as many indices as it uses: one for tables 177
        /// and 178, one to three for table 545, and none for table 730 or the procedure. A shorter
        /// array throws IndexOutOfRangeException.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            // The table 730 items are served for CompactH01 only. For that method any other item
            // leaves this switch and goes on to the shared switch below, while C12H11 requests for
            // these two items reach the base.
            switch (pMethod)
            {
                case ENCommsMethod.CompactH01:
                    switch (pItemType)
                    {
                        // Table 730 holds two single bytes, the minutes item at offset 0 and the
                        // seconds item at offset 1, which fill the 2-byte block that
                        // DoGetReadBlockStructure gives the table.
                        case ENPMUItemType.A112OnOffTimeMinsH01:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "730",
                                    0,
                                    1,
                                    ENMeterDataType.UInt8,
                                    pMethod);
                        case ENPMUItemType.A112OnOffTimeSecsH01:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "730",
                                    1,
                                    1,
                                    ENMeterDataType.UInt8,
                                    pMethod);
                    }
                    break;
            }

            switch (pMethod)
            {
                case ENCommsMethod.CompactH01:
                case ENCommsMethod.C12H11:
                    switch (pItemType)
                    {
                        // Each index selects one 16-byte entry, so index 3 starts at 3 * 16 = 48.
                        // Tables 177 and 178 are 416 bytes under both methods (6 * 64 + 32, or 256
                        // + 160), which holds 26 such entries.
                        case ENPMUItemType.DSRMonth1LowByteOnTimeDateH01:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "177",
                                    pIndices[0] * 16,
                                    16,
                                    ENMeterDataType.HexRaw,
                                    pMethod);
                        case ENPMUItemType.DSRMonth1OffTimeDateH01:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "178",
                                    pIndices[0] * 16,
                                    16,
                                    ENMeterDataType.HexRaw,
                                    pMethod);
                        // Table 545 is addressed as 457-byte records chosen by pIndices[0], with
                        // fields at fixed offsets inside each record. pIndices[1] picks an 8-byte
                        // ASCII slot, so indices {1, 2} give 457 + 16 = 473. Offsets 0 to 127 hold
                        // sixteen such slots.
                        case ENPMUItemType.DSROnTimeDateH01:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "545",
                                    pIndices[0] * 457 + pIndices[1] * 8,
                                    8,
                                    ENMeterDataType.ASCII,
                                    ENByteOrder.LSBFirst,
                                    ENMappingAccess.Read,
                                    pMethod);
                        // The off-time slots sit 128 bytes after the on-time slots, in offsets 128
                        // to 255, so indices {1, 2} give 473 + 128 = 601.
                        case ENPMUItemType.DSROffTimeDateH01:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "545",
                                    pIndices[0] * 457 + pIndices[1] * 8 + 128,
                                    8,
                                    ENMeterDataType.ASCII,
                                    ENByteOrder.LSBFirst,
                                    ENMappingAccess.Read,
                                    pMethod);
                        // There is one byte per pIndices[1] from offset 256, and the 9-byte
                        // entries start at 272, which leaves room for sixteen counts.
                        case ENPMUItemType.DSRDemandResetCount:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "545",
                                    pIndices[0] * 457 + pIndices[1] + 256,
                                    1,
                                    ENMeterDataType.UInt8,
                                    ENMappingAccess.Read,
                                    pMethod);
                        // These entries use a 9-byte stride: 8 ASCII bytes followed by the
                        // one-byte count that the next case reads at +280. pIndices[1] = 2 gives
                        // 272 + 18 = 290 in record 0, with its count at 298. Four entries end at
                        // 308, where the register values begin.
                        case ENPMUItemType.DSROnTimeDate:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "545",
                                    pIndices[0] * 457 + pIndices[1] * 9 + 272,
                                    8,
                                    ENMeterDataType.ASCII,
                                    ENByteOrder.LSBFirst,
                                    ENMappingAccess.Read,
                                    pMethod);
                        case ENPMUItemType.DSROnTimeDateCount:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "545",
                                    pIndices[0] * 457 + pIndices[1] * 9 + 280,
                                    1,
                                    ENMeterDataType.UInt8,
                                    ENMappingAccess.Read,
                                    pMethod);
                        // Each register entry is 12 bytes: a 4-byte value at +308, a select byte
                        // at +312 and a 7-byte descriptor at +313. Three entries make a 36-byte
                        // set, so indices {0, 1, 2} give 36 + 24 + 308 = 368. Four sets end at 308
                        // + 144 = 452, where the enabled byte starts.
                        case ENPMUItemType.DSRRegisterValue:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "545",
                                    pIndices[0] * 457 + pIndices[1] * 36 + pIndices[2] * 12 + 308,
                                    4,
                                    ENMeterDataType.SInt32,
                                    ENByteOrder.LSBFirst,
                                    ENMappingAccess.Read,
                                    pMethod);
                        case ENPMUItemType.DSRRegisterSelect:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "545",
                                    pIndices[0] * 457 + pIndices[1] * 36 + pIndices[2] * 12 + 312,
                                    1,
                                    ENMeterDataType.UInt8,
                                    ENMappingAccess.Read,
                                    pMethod);
                        case ENPMUItemType.DSRDescriptor:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "545",
                                    pIndices[0] * 457 + pIndices[1] * 36 + pIndices[2] * 12 + 313,
                                    7,
                                    ENMeterDataType.ASCII,
                                    ENByteOrder.LSBFirst,
                                    ENMappingAccess.Read,
                                    pMethod);
                        // Reads the whole byte at offset 452 of the selected record. The
                        // DSREnabled7 to DSREnabled0 cases below map that same byte with size 1,
                        // then pass the number from the item name (7 down to 0) followed by 1
                        // where this case passes a data type.
                        case ENPMUItemType.DSREnabled:
                            return EGScheme.Factory
                               .NewDataMapping(
                                   "545",
                                   pIndices[0] * 457 + 452,
                                   1,
                                   ENMeterDataType.UInt8,
                                   ENMappingAccess.Read,
                                   pMethod);
                        case ENPMUItemType.DSREnabled7:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "545",
                                    pIndices[0] * 457 + 452,
                                    1,
                                    7,
                                    1,
                                    ENMappingAccess.Read,
                                    pMethod);
                        case ENPMUItemType.DSREnabled6:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "545",
                                    pIndices[0] * 457 + 452,
                                    1,
                                    6,
                                    1,
                                    ENMappingAccess.Read,
                                    pMethod);
                        case ENPMUItemType.DSREnabled5:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "545",
                                    pIndices[0] * 457 + 452,
                                    1,
                                    5,
                                    1,
                                    ENMappingAccess.Read,
                                    pMethod);
                        case ENPMUItemType.DSREnabled4:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "545",
                                    pIndices[0] * 457 + 452,
                                    1,
                                    4,
                                    1,
                                    ENMappingAccess.Read,
                                    pMethod);
                        case ENPMUItemType.DSREnabled3:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "545",
                                    pIndices[0] * 457 + 452,
                                    1,
                                    3,
                                    1,
                                    ENMappingAccess.Read,
                                    pMethod);
                        case ENPMUItemType.DSREnabled2:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "545",
                                    pIndices[0] * 457 + 452,
                                    1,
                                    2,
                                    1,
                                    ENMappingAccess.Read,
                                    pMethod);
                        case ENPMUItemType.DSREnabled1:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "545",
                                    pIndices[0] * 457 + 452,
                                    1,
                                    1,
                                    1,
                                    ENMappingAccess.Read,
                                    pMethod);
                        case ENPMUItemType.DSREnabled0:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "545",
                                    pIndices[0] * 457 + 452,
                                    1,
                                    0,
                                    1,
                                    ENMappingAccess.Read,
                                    pMethod);
                        // Four bytes at offsets 453 to 456 close the record, so the next record
                        // begins at 457, the stride used by every offset above.
                        case ENPMUItemType.DSRRecordNumber:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "545",
                                    pIndices[0] * 457 + 453,
                                    4,
                                    ENMeterDataType.SInt32,
                                    ENByteOrder.LSBFirst,
                                    ENMappingAccess.Read,
                                    pMethod);
                        // Both daily billing items come from a procedure rather than a table:
                        // DailyBills at offset 0 and DailyExcessBills at offset 1, one byte each,
                        // inside the 2-byte block that the read structure gives the procedure.
                        // They pass ENMappingAccess.None where the table 545 items pass Read.
                        case ENPMUItemType.DailyBills:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "PROC:ReadA1120DailyBillings",
                                    0,
                                    1,
                                    ENMeterDataType.UInt8,
                                    ENMappingAccess.None,
                                    pMethod);
                        case ENPMUItemType.DailyExcessBills:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "PROC:ReadA1120DailyBillings",
                                    1,
                                    1,
                                    ENMeterDataType.UInt8,
                                    ENMappingAccess.None,
                                    pMethod);
                    }
                    break;
            }

            // Anything not matched above, including C12H11 requests for the table 730 items, is
            // resolved by the parent family.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// Returns the block sizes used to read a table. The sizes for one table add up to its
        /// length in bytes, so they must stay in step with the offsets in DoGetDataMapping.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.CompactH01:
                    switch (pCode)
                    {
                        case "177":
                            return new int[] { 64, 64, 64, 64, 64, 64, 32 };
                        case "178":
                            return new int[] { 64, 64, 64, 64, 64, 64, 32 };
                        case "545":
                            // Fourteen rows of seven 64-byte blocks plus 9 bytes, each row adding
                            // up to 457 bytes for one record, or 14 * 457 = 6398 bytes in all.
                            return new int[] { 64, 64, 64, 64, 64, 64, 64, 9,
                                               64, 64, 64, 64, 64, 64, 64, 9,
                                               64, 64, 64, 64, 64, 64, 64, 9,
                                               64, 64, 64, 64, 64, 64, 64, 9,
                                               64, 64, 64, 64, 64, 64, 64, 9,
                                               64, 64, 64, 64, 64, 64, 64, 9,
                                               64, 64, 64, 64, 64, 64, 64, 9,
                                               64, 64, 64, 64, 64, 64, 64, 9,
                                               64, 64, 64, 64, 64, 64, 64, 9,
                                               64, 64, 64, 64, 64, 64, 64, 9,
                                               64, 64, 64, 64, 64, 64, 64, 9,
                                               64, 64, 64, 64, 64, 64, 64, 9,
                                               64, 64, 64, 64, 64, 64, 64, 9,
                                               64, 64, 64, 64, 64, 64, 64, 9 };
                        case "730":
                            return new int[] { 2 };
                        case "PROC:ReadA1120DailyBillings":
                            return new int[] { 2 };
                    }
                    break;
                // C12H11 reads in larger blocks but reaches the same totals: 256 + 160 = 416 for
                // tables 177 and 178, and 256 + 201 = 457 per record of table 545. Table 730 has
                // no entry here, so it goes to the base.
                case ENCommsMethod.C12H11:
                    switch (pCode)
                    {
                        case "177":
                            return new int[] { 256, 128 + 32 };
                        case "178":
                            return new int[] { 256, 128 + 32 };
                        case "545":
                            return new int[] { 256, 128 + 64 + 9,
                                               256, 128 + 64 + 9,
                                               256, 128 + 64 + 9,
                                               256, 128 + 64 + 9,
                                               256, 128 + 64 + 9,
                                               256, 128 + 64 + 9,
                                               256, 128 + 64 + 9,
                                               256, 128 + 64 + 9,
                                               256, 128 + 64 + 9,
                                               256, 128 + 64 + 9,
                                               256, 128 + 64 + 9,
                                               256, 128 + 64 + 9,
                                               256, 128 + 64 + 9,
                                               256, 128 + 64 + 9 };
                        case "PROC:ReadA1120DailyBillings":
                            return new int[] { 2 };
                    }
                    break;
            }

            return base.DoGetReadBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Under both methods table 730 is read at level 0, and table 545 and the daily billing
        /// procedure at level 1. All other codes use the parent's levels.
        /// </summary>
        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.CompactH01:
                case ENCommsMethod.C12H11:
                    switch (pCode)
                    {
                        case "730":
                            return 0;
                        case "545":
                        case "PROC:ReadA1120DailyBillings":
                            return 1;
                    }
                    break;
            }

            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Only CompactH01 has write structures here, so C12H11 always goes to the parent. Table
        /// 545 and the procedure get a single block of size zero, while tables 177, 178 and 730
        /// keep the same blocks as for reading.
        /// </summary>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.CompactH01:
                    switch (pCode)
                    {
                        case "177":
                            return new int[] { 64, 64, 64, 64, 64, 64, 32 };
                        case "178":
                            return new int[] { 64, 64, 64, 64, 64, 64, 32 };
                        case "545":
                            return new int[] { 0 };
                        case "730":
                            return new int[] { 2 };
                        case "PROC:ReadA1120DailyBillings":
                            return new int[] { 0 };
                    }
                    break;
            }

            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// For CompactH01, table 545 and the procedure return -1, and table 655, which has no
        /// mapping in this class, returns 2. All other cases come from the parent.
        /// </summary>
        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.CompactH01:
                    switch (pCode)
                    {
                        case "730":
                            return 0;
                        case "655":
                            return 2;
                        case "545":
                        case "PROC:ReadA1120DailyBillings":
                            return -1;
                    }
                    break;
            }

            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Blank is rejected outright instead of being left to the parent. KWhLowHigh and
        /// KWhHighHigh are accepted only under All and DataBlocksOnly. Under MeterFormatOnly they
        /// fall to the base, as do unlisted set types and other schemes.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.All:
                case ENSchemeType.DataBlocksOnly:
                    switch (pSetType)
                    {
                        case ENPMUSetType.Blank:
                            return false;
                        case ENPMUSetType.RegistersOnly:
                        case ENPMUSetType.DailyBilling:
                        case ENPMUSetType.KWhLowLow:
                        case ENPMUSetType.KWhHighLow:
                        case ENPMUSetType.KWhLowHigh:
                        case ENPMUSetType.KWhHighHigh:
                            return true;
                    } break;
                case ENSchemeType.MeterFormatOnly:
                    switch (pSetType)
                    {
                        case ENPMUSetType.Blank:
                            return false;
                        case ENPMUSetType.RegistersOnly:
                        case ENPMUSetType.DailyBilling:
                        case ENPMUSetType.KWhLowLow:
                        case ENPMUSetType.KWhHighLow:
                            return true;
                    } break;
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }
    }
}
