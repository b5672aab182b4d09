/*
 * Extends the polyphase meter type with load profile procedures, a demand reset history log in
 * table 550 and time-of-use data in table 777. DoGetDataMapping turns an item and its indices into
 * a table or procedure position. The block structure and password overrides describe how those
 * same tables are read and written for CompactH01 and C12H11, so offsets and block sizes must stay
 * in step. Anything not handled falls back to ECMTPolyPhase. IsCompatible and
 * LoadProfilingSelections give the set types and selections this family offers.
 */
using System;
using System.Windows.Forms;

using TELLERA.Base;

namespace TELLERA.PMU
{
    abstract class ECMTA1140Family : ECMTPolyPhase
    {
        /// <summary>
        /// Items shared by both methods are checked first, and the CompactH01-only items follow in
        /// a second switch. Anything matched by neither goes to the base.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.CompactH01:
                case ENCommsMethod.C12H11:
                    switch (pItemType)
                    {
                        // ReadLoadProfile results hold the one-byte flags item at offset 0 and a
                        // two-byte value at offset 1, which fill the 3-byte block set in
                        // DoGetReadBlockStructure.
                        case ENPMUItemType.LoadProfileFlags:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "PROC:ReadLoadProfile",
                                    0,
                                    1,
                                    ENMeterDataType.UInt8,
                                    ENMappingAccess.None,
                                    pMethod);
                        case ENPMUItemType.LoadProfileData:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "PROC:ReadLoadProfile",
                                    1,
                                    2,
                                    ENMeterDataType.UInt16,
                                    ENByteOrder.LSBFirst,
                                    ENMappingAccess.None,
                                    pMethod);
                        // ReadLoadProfileByDate packs a one-byte flags item and two 4-byte signed
                        // values at offsets 1 and 5, 9 bytes in all, which matches its {9} block.
                        case ENPMUItemType.LoadProfileByDateFlags:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "PROC:ReadLoadProfileByDate",
                                    0,
                                    1,
                                    ENMeterDataType.UInt8,
                                    ENMappingAccess.None,
                                    pMethod);
                        case ENPMUItemType.LoadProfileByDateInterval:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "PROC:ReadLoadProfileByDate",
                                    1,
                                    4,
                                    ENMeterDataType.SInt32,
                                    ENByteOrder.LSBFirst,
                                    ENMappingAccess.None,
                                    pMethod);
                        case ENPMUItemType.LoadProfileByDateStopTime:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "PROC:ReadLoadProfileByDate",
                                    5,
                                    4,
                                    ENMeterDataType.SInt32,
                                    ENByteOrder.LSBFirst,
                                    ENMappingAccess.None,
                                    pMethod);
                        // Each index picks one 256-byte entry, so index 2 starts at 512. Table 550
                        // is 129792 bytes under both methods (2028 * 64 or 507 * 256), so indices
                        // 0 to 506 fit.
                        case ENPMUItemType.DemandResetHistoryLog:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "550",
                                    256 * pIndices[0],
                                    256,
                                    ENMeterDataType.ByteArray,
                                    ENMappingAccess.None,
                                    pMethod);
                    }
                    break;
            }

            switch (pMethod)
            {
                case ENCommsMethod.CompactH01:
                    switch (pItemType)
                    {
                        case ENPMUItemType.ToUTime1TariffIndex:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "777",
                                    0,
                                    2,
                                    ENMeterDataType.UInt16,
                                    pMethod);
                        // The index must lie in 0 to 15, matching the 16 bits of the 2-byte field
                        // at offset 0, and is passed as the fourth argument. With no index, or one
                        // out of range, null is returned instead of asking the base.
                        case ENPMUItemType.ToUTime1SchedEndPoint:
                            if (pIndices.Length > 0
                                && pIndices[0] >= 0
                                && pIndices[0] < 16)
                            { return EGScheme.Factory
                                .NewDataMapping(
                                    "777",
                                    0,
                                    2,
                                    pIndices[0],
                                    1,
                                    pMethod); }
                            else
                            { return null; }
                        // Reads the first byte of table 550, the same byte that begins entry 0 of
                        // DemandResetHistoryLog, and marks it ReadOnly.
                        case ENPMUItemType.OBISGeneralPurposeRegistersCount:
                            return EGScheme.Factory
                                .NewDataMapping(
                                    "550",
                                    0,
                                    1,
                                    ENMeterDataType.UInt8,
                                    ENMappingAccess.ReadOnly,
                                    pMethod);
                    }
                    break;
            }

            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.CompactH01:
                    switch (pCode)
                    {
                        case "550":
                            // A new array is built on each call. C12H11 below covers the same
                            // 129792 bytes with 507 blocks of 256.
                            int[] lCompactBlocks = new int[2028];
                            for (int i = 0; i < 2028; i++)
                            {
                                lCompactBlocks[i] = 64;
                            }
                            return lCompactBlocks;
                        case "777":
                            return new int[] { 2 };
                        case "PROC:ReadLoadProfile":
                            return new int[] { 3 };
                        case "PROC:ReadLoadProfileByDate":
                            return new int[] { 9 };
                    }
                    break;
                case ENCommsMethod.C12H11:
                    switch (pCode)
                    {
                        case "550":
                            int[] lC12Blocks = new int[507];
                            for (int i = 0; i < 507; i++)
                            {
                                lC12Blocks[i] = 256;
                            }
                            return lC12Blocks;
                        case "PROC:ReadLoadProfile":
                            return new int[] { 3 };
                        case "PROC:ReadLoadProfileByDate":
                            return new int[] { 9 };
                    }
                    break;
            }

            return base.DoGetReadBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Tables 550, 551, 552, 554, 777 and 778 and both load profile procedures need level 1 to
        /// read under either method.
        /// </summary>
        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.CompactH01:
                case ENCommsMethod.C12H11:
                    switch (pCode)
                    {
                        case "550":
                        case "551":
                        case "552":
                        case "554":
                        case "777":
                        case "778":
                        case "PROC:ReadLoadProfile":
                        case "PROC:ReadLoadProfileByDate":
                            return 1;
                    }
                    break;
            }

            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Writes are defined only for CompactH01: table 550 as one 1-byte block, table 777 as its
        /// 2 bytes, and each procedure as a block of size zero.
        /// </summary>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.CompactH01:
                    switch (pCode)
                    {
                        case "550":
                            return new int[] { 1 };
                        case "777":
                            return new int[] { 2 };
                        case "PROC:ReadLoadProfile":
                            return new int[] { 0 };
                        case "PROC:ReadLoadProfileByDate":
                            return new int[] { 0 };
                    }
                    break;
            }

            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// CompactH01 write levels are 1 for tables 551 and 554, 3 for tables 550, 777 and 778, and
        /// -1 for table 552. Other codes and methods use the parent's levels.
        /// </summary>
        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.CompactH01:
                    switch (pCode)
                    {
                        case "551":
                        case "554":
                            return 1;
                        case "550":
                        case "777":
                        case "778":
                            return 3;
                        case "552":
                            return -1;
                    }
                    break;
            }

            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// The accepted set types differ by scheme. DefaultSection and LoadProfileConfig are
        /// accepted only under All and DataBlocksOnly, HistoricLoadProfiling only under
        /// MeterFormatOnly, and LoadProfiling under both. The rest go to the base.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.All:
                case ENSchemeType.DataBlocksOnly:
                    switch (pSetType)
                    {
                        case ENPMUSetType.LoadProfiling:
                        case ENPMUSetType.DefaultSection:
                        case ENPMUSetType.LoadProfileConfig:
                            return true;
                    } break;
                case ENSchemeType.MeterFormatOnly:
                    switch (pSetType)
                    {
                        case ENPMUSetType.LoadProfiling:
                        case ENPMUSetType.HistoricLoadProfiling:
                            return true;
                    } break;
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }

        /// <summary>
        /// Builds a new list on each get, holding one selection whose description comes from
        /// ECLib.BoolToDesc(true) and whose value is true.
        /// </summary>
        public override IESelectionList LoadProfilingSelections
        {
            get
            {
                IESelectionList lSelectionList = EGGlobal.Factory
                    .NewSelectionList();
                lSelectionList.Add(EGGlobal.Factory.NewSelection(
                    ECLib.BoolToDesc(true),
                        true));
                return lSelectionList;
            }
        }
    }
}
