/*
 * Describes the alpha +++ 02004 variant and maps its data items onto meter storage for the optical
 * and local methods. DoGetDataMapping turns an item type and its indices into a byte range inside
 * the "843" code, which is laid out as 36 records of 863 bytes. It can also map an item onto one
 * of two bytes from a historical-registers procedure. The read and write block-structure overrides
 * split "843" into blocks that add up to those same 36 records, and the password-level overrides
 * set the levels for both codes. Any item, code or method not handled here is passed on to
 * ECMTAlphaPPPBase.
 */
using System;
using System.Windows.Forms;

using TELLERA;
using TELLERA.Services;
using TELLERA.DataList;
using TELLERA.EGDataTypes;
using TELLERA.PMU;
using TELLERA.PMUCommon;
using TELLERA.PMU.EGUserControls;
using TELLERA.PMU.ELMeterTypes;
using TELLERA.PMU.ELValueTypes;
using TELLERA.PMU.ELIO;
using TELLERA.PMU.EPMUSchemePluginCommon;
using TELLERA.PMU.ESchemePlugins;
using TELLERA.ConnectionManager;


namespace TELLERA.PMU
{
	/// <summary>
	/// this class describes the behaviour of the alpha +++ .
	/// </summary>
	[ECMTAttribute(170, true)]
    class ECMTAlphaPPP02004 : ECMTAlphaPPPBase
	{
        /// <summary>
        /// pIndices[0] selects one of 36 records of 0x35f (863) bytes, and later indices select a
        /// slot inside that record. Each offset is therefore record × 863 plus a fixed base plus
        /// the slot strides. Only the first index is range-checked, and the second and third
        /// indices are used as given. Item types that read those indices need pIndices to have that
        /// many elements.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            // The mappings below hold only for Optical and Local. Any other method goes straight
            // to the base call at the end.
            if (pMethod == ENCommsMethod.Optical || pMethod == ENCommsMethod.Local)
            {
                switch (pItemType)
                {
                    // Item types without their own case keep the base mapping.
                    default:
                        return base.DoGetDataMapping(pItemType, pIndices, pMethod);

                    // These three time items are listed on their own but get the same base mapping
                    // as the default case.
                    case ENPMUItemType.TimerDat:
                    case ENPMUItemType.TimeMD2:
                    case ENPMUItemType.TimeYMD:
                        return base.DoGetDataMapping(pItemType, pIndices, pMethod);
                    // The offset is record × 863 + slot × 8, read as an 8-byte DateTime in normal
                    // byte order. For example, indices 2 and 3 give 1726 + 24 = 1750. A record
                    // index of 36 or more yields a mapping with an empty code, zero length and
                    // Undefined type, instead of an offset past the last record.
                    case ENPMUItemType.DateHMS:
                        // The bound is written as 36 here and as 0x24 in the cases below. Both are
                        // the same limit.
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("843", pIndices[0] * 863 + pIndices[1] * 8, 8, ENMeterDataType.DateTime, ENByteOrder.Normal, pMethod);
                        else
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Undefined, pMethod);

                    // Uses the same 8-byte slots as DateHMS but starts 80 bytes into the record.
                    // Slot 0 of record 1 therefore sits at 863 + 80 = 943.
                    case ENPMUItemType.DateMD1:
                        if (pIndices[0] < 0x24)
                            return EGScheme.Factory.NewDataMapping("843", (pIndices[0] * 0x35f) + (pIndices[1] * 8) + 80, 8, ENMeterDataType.DateTime, ENByteOrder.Normal, pMethod);
                        else
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Undefined, pMethod);

                    // Uses 8-byte slots starting at offset 0x150 (336) in the record.
                    case ENPMUItemType.DateMinEvent:
                        if (pIndices[0] < 0x24)
                            return EGScheme.Factory.NewDataMapping("843", (pIndices[0] * 0x35f) + (pIndices[1] * 8) + 0x150, 8, ENMeterDataType.DateTime, ENByteOrder.Normal, pMethod);
                        else
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Undefined, pMethod);
                    // Slots here step by 9 bytes from 0x170 (368), and each DateTime spans the
                    // first 8 bytes of its slot. The ninth byte of each slot, starting at 376, is
                    // where NumADat reads.
                    case ENPMUItemType.DateADat:
                        if (pIndices[0] < 0x24)
                            return EGScheme.Factory.NewDataMapping("843", (pIndices[0] * 0x35f) + (pIndices[1] * 9) + 0x170, 8, ENMeterDataType.DateTime, ENByteOrder.Normal, pMethod);
                        else
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Undefined, pMethod);
                    // Reads one unsigned byte at 0x178 (376) + slot × 9, which is the byte right
                    // after each DateADat value. The two items therefore interleave as 8 + 1
                    // bytes.
                    case ENPMUItemType.NumADat:
                        if (pIndices[0] < 0x24)
                            return EGScheme.Factory.NewDataMapping("843", (pIndices[0] * 0x35f) + (pIndices[1] * 9) + 0x178, 1, ENMeterDataType.UniInt, pMethod);
                        else
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Undefined, pMethod);
                    // Uses a two-level slot: from base 440, pIndices[1] steps 36 bytes and
                    // pIndices[2] steps 12 bytes. For example, indices 0, 1, 2 give 440 + 36 + 24
                    // = 500. The 4-byte BigInt takes the first four bytes of each 12-byte entry.
                    case ENPMUItemType.EnergyQxW:
                        if (pIndices[0] < 0x24)
                            return EGScheme.Factory.NewDataMapping("843", ((pIndices[0] * 0x35f) + ((pIndices[1] * 0x24) + (pIndices[2] * 12))) + 440, 4, ENMeterDataType.BigInt, ENByteOrder.Normal, pMethod);
                        else
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Undefined, pMethod);
                    // Reads the byte right after the EnergyQxW value in the same 12-byte entry,
                    // since 0x1bc is 444 = 440 + 4.
                    case ENPMUItemType.EnergyMiscE:
                        if (pIndices[0] < 0x24)
                            return EGScheme.Factory.NewDataMapping("843", ((pIndices[0] * 0x35f) + ((pIndices[1] * 0x24) + (pIndices[2] * 12))) + 0x1bc, 1, ENMeterDataType.UniInt, pMethod);
                        else
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Undefined, pMethod);
                    // Reads seven DateTime bytes from 0x1bd (445), filling the rest of the 12-byte
                    // entry: 4 + 1 + 7 = 12.
                    case ENPMUItemType.NumXEnergy:
                        if (pIndices[0] < 0x24)
                            return EGScheme.Factory.NewDataMapping("843", ((pIndices[0] * 0x35f) + ((pIndices[1] * 0x24) + (pIndices[2] * 12))) + 0x1bd, 7, ENMeterDataType.DateTime, ENByteOrder.Normal, pMethod);
                        else
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Undefined, pMethod);
                    // Starts a second two-level block at 0x2d8 (728), where pIndices[1] steps 24
                    // bytes and pIndices[2] steps 8. This item is the first byte of each 8-byte
                    // entry.
                    case ENPMUItemType.EnergyLifeT:
                        if (pIndices[0] < 0x24)
                            return EGScheme.Factory.NewDataMapping("843", ((pIndices[0] * 0x35f) + ((pIndices[1] * 0x18) + (pIndices[2] * 8))) + 0x2d8, 1, ENMeterDataType.UniInt, pMethod);
                        else
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Undefined, pMethod);
                    // Reads seven DateTime bytes at 0x2d9 (729), completing the 8-byte entry after
                    // the EnergyLifeT byte.
                    case ENPMUItemType.EnergyDayAge:
                        if (pIndices[0] < 0x24)
                            return EGScheme.Factory.NewDataMapping("843", ((pIndices[0] * 0x35f) + ((pIndices[1] * 0x18) + (pIndices[2] * 8))) + 0x2d9, 7, ENMeterDataType.DateTime, ENByteOrder.Normal, pMethod);
                        else
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Undefined, pMethod);
                    // The fixed fields near the end of each record use only the first index. This
                    // 2-byte Int sits at 0x350 (848).
                    case ENPMUItemType.NumEMisY:
                        if (pIndices[0] < 0x24)
                            return EGScheme.Factory.NewDataMapping("843", (pIndices[0] * 0x35f) + 0x350, 2, ENMeterDataType.Int, ENByteOrder.Normal, pMethod);
                        else
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Undefined, pMethod);
                    // This field is at 850 decimal, right after the 2-byte NumEMisY field.
                    case ENPMUItemType.EnergyEExit:
                        if (pIndices[0] < 0x24)
                            return EGScheme.Factory.NewDataMapping("843", (pIndices[0] * 0x35f) + 850, 4, ENMeterDataType.BigInt, ENByteOrder.Normal, pMethod);
                        else
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Undefined, pMethod);
                    // This field is at 0x356, which is 854 = 850 + 4, right after EnergyEExit.
                    case ENPMUItemType.EnergyEEntr:
                        if (pIndices[0] < 0x24)
                            return EGScheme.Factory.NewDataMapping("843", (pIndices[0] * 0x35f) + 0x356, 4, ENMeterDataType.BigInt, ENByteOrder.Normal, pMethod);
                        else
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Undefined, pMethod);
                    // All eight Flag cases read byte 0x35a (858) of the record. They differ only
                    // in the fourth argument, which runs 0 through 7 from FlagSatus to FlagMis,
                    // while the fifth argument is 1 each time.
                    case ENPMUItemType.FlagSatus:
                        if (pIndices[0] < 0x24)
                            return EGScheme.Factory.NewDataMapping("843", (pIndices[0] * 0x35f) + 0x35a, 1, 0, 1, pMethod);
                        else
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Undefined, pMethod);
                    case ENPMUItemType.FlagCntrl:
                        if (pIndices[0] < 0x24)
                            return EGScheme.Factory.NewDataMapping("843", (pIndices[0] * 0x35f) + 0x35a, 1, 1, 1, pMethod);
                        else
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Undefined, pMethod);
                    case ENPMUItemType.FlagUkey:
                        if (pIndices[0] < 0x24)
                            return EGScheme.Factory.NewDataMapping("843", (pIndices[0] * 0x35f) + 0x35a, 1, 2, 1, pMethod);
                        else
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Undefined, pMethod);
                    case ENPMUItemType.FlagSftre:
                        if (pIndices[0] < 0x24)
                            return EGScheme.Factory.NewDataMapping("843", (pIndices[0] * 0x35f) + 0x35a, 1, 3, 1, pMethod);
                        else
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Undefined, pMethod);
                    case ENPMUItemType.FlagLogIC:
                        if (pIndices[0] < 0x24)
                            return EGScheme.Factory.NewDataMapping("843", (pIndices[0] * 0x35f) + 0x35a, 1, 4, 1, pMethod);
                        else
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Undefined, pMethod);
                    case ENPMUItemType.FlagLPrfl:
                        if (pIndices[0] < 0x24)
                            return EGScheme.Factory.NewDataMapping("843", (pIndices[0] * 0x35f) + 0x35a, 1, 5, 1, pMethod);
                        else
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Undefined, pMethod);
                    case ENPMUItemType.FlagComms:
                        if (pIndices[0] < 0x24)
                            return EGScheme.Factory.NewDataMapping("843", (pIndices[0] * 0x35f) + 0x35a, 1, 6, 1, pMethod);
                        else
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Undefined, pMethod);
                    // This is the last of the eight flags on byte 858, with fourth argument 7.
                    case ENPMUItemType.FlagMis:
                        if (pIndices[0] < 0x24)
                            return EGScheme.Factory.NewDataMapping("843", (pIndices[0] * 0x35f) + 0x35a, 1, 7, 1, pMethod);
                        else
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Undefined, pMethod);
                    // This is the last field of the record: 4 bytes at 0x35b (859), ending at 863,
                    // which is exactly the record stride. Record n + 1 therefore begins right
                    // after it.
                    case ENPMUItemType.ListSt:
                        if (pIndices[0] < 0x24)
                            return EGScheme.Factory.NewDataMapping("843", (pIndices[0] * 0x35f) + 0x35b, 4, ENMeterDataType.BigInt, ENByteOrder.Normal, pMethod);
                        else
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Undefined, pMethod);

                    // This mapping is not a byte range in "843"; the code names a procedure
                    // instead. This item reads byte 0 of the procedure's result as one unsigned
                    // byte, read-only, and ignores pIndices.
                    case ENPMUItemType.HistoricalData:
                        return EGScheme.Factory.NewDataMapping("PROC:ReadA170002004HistoricalRegisters", 0, 1, ENMeterDataType.UniInt, ENMappingAccess.RO, pMethod); 

                    // This item reads byte 1 of the same procedure result. Together with
                    // HistoricalData, these two bytes match the single 2-byte read block declared
                    // for this code.
                    case ENPMUItemType.Interval:
                        return EGScheme.Factory.NewDataMapping("PROC:ReadA170002004HistoricalRegisters", 1, 1, ENMeterDataType.UniInt, ENMappingAccess.RO, pMethod); 
                }
            }
            // Reached only for methods other than Optical and Local, because every case inside the
            // switch returns.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// Returns the sizes of the consecutive blocks used to read a code. For "843" the sizes sum
        /// to 36 × 863 = 31068 bytes, matching the record layout that DoGetDataMapping indexes
        /// into.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Optical:
                    switch (pCode)
                    {
                        default:
                            return base.DoGetReadBlockStructure(pCode, pMethod);

                        // Optical reads come in groups of thirteen 64-byte blocks followed by one
                        // 31-byte block, and 13 × 64 + 31 = 863. There is one group per record, 36
                        // groups in all, so block boundaries line up with record boundaries.
                        case "843":
                            return
                                new int[]
								{
									64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 
									64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 
									64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 
									64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 
									64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 
									64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 
									64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
									64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 
									64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 
									64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 
									64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 
									64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 
									64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 
									64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
									64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 
									64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 
									64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 
									64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 
									64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 
									64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 
									64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
									64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 
									64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 
									64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 
									64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 
									64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 
									64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 
                                    64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31
                                };

                        // A single block of two bytes, matching the HistoricalData and Interval
                        // mappings at offsets 0 and 1.
                        case "PROC:ReadA170002004HistoricalRegisters":
                            return new int[] { 2 };
                    }

                // Every case of the Optical inner switch returns, so control never falls from
                // Optical into Local.
                case ENCommsMethod.Local:
                    switch (pCode)
                    {
                        default:
                            return base.DoGetReadBlockStructure(pCode, pMethod);

                        // Local reads use larger blocks: three of 256 bytes and one of 95 per
                        // record, and 3 × 256 + 95 = 863. There are again 36 groups.
                        case "843":
                            return
                                new int[]
								{
									256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 
									256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 
									256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 
									256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 
									256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 
									256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 
									256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 
									256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 
									256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 
									256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 
									256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 
									256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95
                                };

                        // Returns the same single 2-byte block as the optical case.
                        case "PROC:ReadA170002004HistoricalRegisters":
                            return new int[] { 2 };
                    }
            }
            // Reached for methods other than Optical and Local.
            return base.DoGetReadBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Both codes get read level 1 on Optical and Local. Other codes and methods defer to the
        /// base.
        /// </summary>
        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Optical:
                case ENCommsMethod.Local:
                    switch (pCode)
                    {
                        default:
                            return base.DoGetReadPasswordLevel(pCode, pMethod);

                        case "843":
                        case "PROC:ReadA170002004HistoricalRegisters":
                            return 1;
                    }
            }
            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Only Optical has its own write layout. Local and any other method fall through to the
        /// base for every code, including "843".
        /// </summary>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Optical:
                    switch (pCode)
                    {
                        default:
                            return base.DoGetWriteBlockStructure(pCode, pMethod);

                        // Uses the same 13 × 64 + 31 = 863 grouping as the optical read layout, 36
                        // groups written one group per row.
                        case "843":
                            return
                                new int[]
                                {
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                                    64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31
                                };

                        // Returns a single block of size 0 for the procedure code, unlike its
                        // 2-byte read layout.
                        case "PROC:ReadA170002004HistoricalRegisters":
                            return new int[] { 0 };
                    }
            }
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Write levels are set only for Optical, so Local writes take the base level.
        /// </summary>
        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Optical:
                    switch (pCode)
                    {
                        default:
                            return base.DoGetWritePasswordLevel(pCode, pMethod);

                        // "843" is given level 99 for optical writes, compared with the read level
                        // of 1 set for it above.
                        case "843":
                            return 99;

                        // The procedure code returns -1, alongside its zero-size write block and
                        // the RO access on its mappings.
                        case "PROC:ReadA170002004HistoricalRegisters":
                            return -1;
                    }
            }
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        /// <summary>
	    /// indicates whether this meters types compatible with the given set and scheme types.
	    /// </summary>
	    /// <param name="pSetType">set type</param>
	    /// <param name="pSchemeType">scheme  type</param>
	    /// <returns>true if this meters types compatible with the given set and scheme types</returns>
	    protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
		{
            // Configure and Reconfigure accept the PPP_2004 set, and Monitor accepts
            // Monitor_PPPlus. A non-matching set breaks out rather than returning false.
            switch (pSchemeType)
            {
                case ENSchemeType.Reconfigure:
                case ENSchemeType.Configure:
                    switch (pSetType)
                    {
                        case ENPMUSetType.PPP_2004:
                            return true;
                    }
                    break;

                case ENSchemeType.Monitor:
                    switch (pSetType)
                    {
                        case ENPMUSetType.Monitor_PPPlus:
                            return true;
                    }
                    break;
            }
            // Every pair not matched above, for example Configure with the Monitor_PPPlus set, is
            // decided by ECMTAlphaPPPBase.
            return base.IsCompatible(pSetType, pSchemeType);
		}

        /// <summary>
		/// gets meter type.
		/// </summary>
		/// <returns>meter type.</returns>
		public override ENMeterType GetMeterType()
		{
            return ENMeterType.AlphaPlusPlusPlus02004;
		}

	    protected override IESignOn[] CompatibleSignOns
		{
			get 
			{ 
				// A single sign-on triple is returned in a new array on each get.
				return new IESignOn[]
				{
                    EGMeterType.Factory.NewSignOn("010", "020", "04")
				};
			}
		}

		public override string Name
		{
			get 
			{
                return ELMeterTypeCommon.MeterNameAlphaPlusPlusPlus02004;
			}
		}

	}
}
