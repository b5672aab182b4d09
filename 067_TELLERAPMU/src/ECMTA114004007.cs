/*
 * Extends ECMTA114003Family so that extra meter tables can be read: item types map to a table
 * code, byte offset and length. For those codes, block layouts give the chunk sizes, and password
 * levels are set per code. Each method answers only for the Other and Read comms methods and the
 * codes it lists; it hands every other case to the base class, so inherited behaviour stays in
 * force. ECMTA114004007 then adds its meter type, sign-on, registers and extra set-type
 * compatibility.
 */
using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// Abstract layer shared by A114004 models; it states no meter type or sign-on itself, leaving
    /// those to subclasses such as ECMTA114004007.
    /// </summary>
    internal abstract class ECMTA114004Family : ECMTA114003Family
    {

        /// <summary>
        /// Items are matched in two passes: the "730" items first, for Other only, then the items
        /// shared by Other and Read. Anything neither pass matches, or any other comms method,
        /// falls through to the base mapping. Offsets read pIndices without length checks, so
        /// callers must pass as many entries as the item's formula uses: one, two or three.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {

            // The "730" energy and status items are single bytes at offsets 0 and 1. Asked for
            // with Read, they match nothing here and go to the base class.
            if (pMethod == ENCommsMethod.Other)
                switch (pItemType)
                {
                    case ENPMUItemType.OtherB1B6_OI_PSR_ACT_kWh_Total_B1B6_Energy:
                        return EGScheme.Factory.NewDataMapping("730", 0, 1, ENMeterDataType.UInt8, pMethod);
                    case ENPMUItemType.OtherB1B6_OI_PSR_ACT_kWh_Total_B1B6_Status:
                        return EGScheme.Factory.NewDataMapping("730", 1, 1, ENMeterDataType.UInt8, pMethod);
                }
            if ((pMethod == ENCommsMethod.Other || pMethod == ENCommsMethod.Read))
                switch (pItemType)
                {
                    // Tables "177" and "178" hold 16-byte Int16 array slots chosen by pIndices[0];
                    // index 3 gives offset 48. With the 416-byte layouts below, this covers slots
                    // 0 to 25.
                    case ENPMUItemType.OtherB1B6_P: return EGScheme.Factory.NewDataMapping("177", pIndices[0]*16, 16, ENMeterDataType.Int16Array, pMethod);
                    case ENPMUItemType.OtherB1B6_V: return EGScheme.Factory.NewDataMapping("178", pIndices[0] * 16, 16, ENMeterDataType.Int16Array, pMethod);
                    // Table "545" is a series of 457-byte records chosen by pIndices[0]. Within a
                    // record, pIndices[1] picks an 8-byte CF entry from offset 0, so {1, 2} gives
                    // 457 + 16 = 473.
                    case ENPMUItemType.OtherP_PSR_ACTIVE_ENERGY_TOT_CF: return EGScheme.Factory.NewDataMapping("545", pIndices[0] * 457 + pIndices[1] * 8, 8, ENMeterDataType.Int16, ENByteOrder.LittleEndian, ENMappingAccess.ReadStatusTableOnly, pMethod);
                    // Quadrant entries use the same 8-byte step, shifted 128 bytes past the CF
                    // entries.
                    case ENPMUItemType.OtherP_PSR_ACTIVE_ENERGY_TOT_QUADRANT: return EGScheme.Factory.NewDataMapping("545", pIndices[0] * 457 + pIndices[1] * 8 + 128, 8, ENMeterDataType.Int16, ENByteOrder.LittleEndian, ENMappingAccess.ReadStatusTableOnly, pMethod);
                    // Status entries are one byte each from 256, so pIndices[1] is not scaled
                    // here.
                    case ENPMUItemType.OtherP_PSR_ACTIVE_ENERGY_TOT_STATUS: return EGScheme.Factory.NewDataMapping("545", pIndices[0] * 457 + pIndices[1] + 256, 1, ENMeterDataType.UInt8, ENMappingAccess.ReadStatusTableOnly, pMethod);
                    // Residual entries are 9 bytes each from 272: 8 CF bytes, then the status byte
                    // at 280. For pIndices[1] = 2, CF starts at 290 and status sits at 298 within
                    // the record.
                    case ENPMUItemType.OtherP_PSR_ACTIVE_ENERGY_RES_CF: return EGScheme.Factory.NewDataMapping("545", pIndices[0] * 457 + pIndices[1] * 9 + 272, 8, ENMeterDataType.Int16, ENByteOrder.LittleEndian, ENMappingAccess.ReadStatusTableOnly, pMethod);
                    case ENPMUItemType.OtherP_PSR_ACTIVE_ENERGY_RES_STATUS: return EGScheme.Factory.NewDataMapping("545", pIndices[0] * 457 + pIndices[1] * 9 + 280, 1, ENMeterDataType.UInt8, ENMappingAccess.ReadStatusTableOnly, pMethod);
                    // Maximum-demand entries start at 308, with 36 bytes per pIndices[1] step and
                    // 12 per pIndices[2]. Each has a 4-byte SInt32 kW value, a status byte at +4
                    // and 7 CF bytes at +5. Example: {2, 1, 2} gives 914 + 36 + 24 + 308 = 1282.
                    case ENPMUItemType.OtherP_PSR_ACTIVE_ENERGY_CUR_MDI_kW: return EGScheme.Factory.NewDataMapping("545", pIndices[0] * 457 + pIndices[1] * 36 + pIndices[2] * 12 + 308, 4, ENMeterDataType.SInt32, ENByteOrder.LittleEndian, ENMappingAccess.ReadStatusTableOnly, pMethod);
                    case ENPMUItemType.OtherP_PSR_ACTIVE_ENERGY_CUR_MDI_STATUS: return EGScheme.Factory.NewDataMapping("545", pIndices[0] * 457 + pIndices[1] * 36 + pIndices[2] * 12 + 312, 1, ENMeterDataType.UInt8, ENMappingAccess.ReadStatusTableOnly, pMethod);
                    case ENPMUItemType.OtherP_PSR_ACTIVE_ENERGY_CUR_MDI_CF: return EGScheme.Factory.NewDataMapping("545", pIndices[0] * 457 + pIndices[1] * 36 + pIndices[2] * 12 + 313, 7, ENMeterDataType.Int16, ENByteOrder.LittleEndian, ENMappingAccess.ReadStatusTableOnly, pMethod);
                    // The tariff status byte sits at 452 and the 4-byte time at 453, ending
                    // exactly at 457, the record stride.
                    case ENPMUItemType.OtherP_TOT_TARIFF_STATUS_BITS_CLOCK_TARIFF: return EGScheme.Factory.NewDataMapping("545", pIndices[0] * 457 + 452, 1, ENMeterDataType.UInt8, ENMappingAccess.ReadStatusTableOnly, pMethod);
                    // These eight items all map the byte at 452, each with the fourth argument set
                    // to the bit number in the item's name, from 7 down to 0.
                    case ENPMUItemType.OtherP_TOT_TARIFF_STATUS_BITS_CLOCK_TARIFF_7: return EGScheme.Factory.NewDataMapping("545", pIndices[0] * 457 + 452, 1, 7, 1, ENMappingAccess.ReadStatusTableOnly, pMethod);
                    case ENPMUItemType.OtherP_TOT_TARIFF_STATUS_BITS_CLOCK_TARIFF_6: return EGScheme.Factory.NewDataMapping("545", pIndices[0] * 457 + 452, 1, 6, 1, ENMappingAccess.ReadStatusTableOnly, pMethod);
                    case ENPMUItemType.OtherP_TOT_TARIFF_STATUS_BITS_CLOCK_TARIFF_5: return EGScheme.Factory.NewDataMapping("545", pIndices[0] * 457 + 452, 1, 5, 1, ENMappingAccess.ReadStatusTableOnly, pMethod);
                    case ENPMUItemType.OtherP_TOT_TARIFF_STATUS_BITS_CLOCK_TARIFF_4: return EGScheme.Factory.NewDataMapping("545", pIndices[0] * 457 + 452, 1, 4, 1, ENMappingAccess.ReadStatusTableOnly, pMethod);
                    case ENPMUItemType.OtherP_TOT_TARIFF_STATUS_BITS_CLOCK_TARIFF_3: return EGScheme.Factory.NewDataMapping("545", pIndices[0] * 457 + 452, 1, 3, 1, ENMappingAccess.ReadStatusTableOnly, pMethod);
                    case ENPMUItemType.OtherP_TOT_TARIFF_STATUS_BITS_CLOCK_TARIFF_2: return EGScheme.Factory.NewDataMapping("545", pIndices[0] * 457 + 452, 1, 2, 1, ENMappingAccess.ReadStatusTableOnly, pMethod);
                    case ENPMUItemType.OtherP_TOT_TARIFF_STATUS_BITS_CLOCK_TARIFF_1: return EGScheme.Factory.NewDataMapping("545", pIndices[0] * 457 + 452, 1, 1, 1, ENMappingAccess.ReadStatusTableOnly, pMethod);
                    case ENPMUItemType.OtherP_TOT_TARIFF_STATUS_BITS_CLOCK_TARIFF_0: return EGScheme.Factory.NewDataMapping("545", pIndices[0] * 457 + 452, 1, 0, 1, ENMappingAccess.ReadStatusTableOnly, pMethod);
                    case ENPMUItemType.OtherP_TOT_TARIFF_PSR_TIME: return EGScheme.Factory.NewDataMapping("545", pIndices[0] * 457 + 453, 4, ENMeterDataType.SInt32, ENByteOrder.LittleEndian, ENMappingAccess.ReadStatusTableOnly, pMethod);
                    // These items use the "PROC:ReadA1120DailyBillings" code instead of a table
                    // number, with Read access rather than ReadStatusTableOnly; energy is byte 0
                    // and status byte 1.
                    case ENPMUItemType.OtherB1B6_OI_PSR_ACT_kWh_Total_B1B6_Energy_1: return EGScheme.Factory.NewDataMapping("PROC:ReadA1120DailyBillings", 0, 1, ENMeterDataType.UInt8, ENMappingAccess.Read, pMethod);
                    case ENPMUItemType.OtherB1B6_OI_PSR_ACT_kWh_Total_B1B6_Status_1: return EGScheme.Factory.NewDataMapping("PROC:ReadA1120DailyBillings", 1, 1, ENMeterDataType.UInt8, ENMappingAccess.Read, pMethod);
                }
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// Gives the chunk sizes in which a code is read. For "177" and "178", both methods total
        /// 416 bytes: 6 × 64 + 32 under Other, and 0x100 + 0xA0 under Read.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Other :
                    switch(pCode)
                    {
                        case "177" : return new int[] { 64, 64, 64, 64, 64, 64, 32 };
                        case "178" : return new int[] { 64, 64, 64, 64, 64, 64, 32 };
                        // Each group of seven 64-byte chunks and one 9-byte chunk covers 448 + 9 =
                        // 457 bytes. That is one "545" record, so chunk boundaries line up with
                        // the records addressed in DoGetDataMapping.
                        case "545" : return new int[] { 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9 };
                        // "730" has a layout here only under Other; a Read request for it goes to
                        // the base class.
                        case "730": return new int[] { 2 };
                        case ("PROC:ReadA1120DailyBillings"): return new int[] { 2 };
                    }
                    break;
                case ENCommsMethod.Read:
                    switch (pCode)
                    {
                        case "177": return new int[] { 0x100, 0xA0 };
                        case "178": return new int[] { 0x100, 0xA0 };
                        // Under Read, each 0x100 + 0xC9 pair is 256 + 201 = 457 bytes, again one
                        // record per pair.
                        case "545": return new int[]{ 0x100, 0xC9, 0x100, 0xC9, 0x100, 0xC9, 0x100, 0xC9, 0x100, 0xC9, 0x100, 0xC9, 0x100, 0xC9, 0x100, 0xC9, 0x100, 0xC9, 0x100, 0xC9, 0x100, 0xC9, 0x100, 0xC9, 0x100, 0xC9, 0x100, 0xC9 };
                        case ("PROC:ReadA1120DailyBillings"): return new int[] { 2 };
                    }
                    break;
            }
            return base.DoGetReadBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Sets level 0 for "730" and level 1 for "545" and the daily-billings procedure, under
        /// both Other and Read. "177", "178" and all other codes keep the base class's level.
        /// </summary>
        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Other:
                case ENCommsMethod.Read:
                    switch (pCode)
                    {
                        case "730": return 0;
                        case "545":
                        case ("PROC:ReadA1120DailyBillings"): return 1;
                    }
                    break;
            }

            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Write layouts are given only for Other. "177", "178" and "730" repeat their Other read
        /// layouts, while "545" and the procedure get a single block of size 0.
        /// </summary>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Other)
                switch (pCode)
                {
                    case "177": return new int[] { 64, 64, 64, 64, 64, 64, 32 };
                    case "178": return new int[] { 64, 64, 64, 64, 64, 64, 32 };
                    case "545": return new int[] { 0 };
                    case "730": return new int[] { 2 };
                    case ("PROC:ReadA1120DailyBillings"): return new int[] { 0 };
                }

            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Only Other has write levels here: "730" gets 0, "655" gets 2, and "545" and the
        /// daily-billings procedure get -1. Read and all other codes use the base class.
        /// </summary>
        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Other)
                switch (pCode)
                {
                    case "730": return 0;
                    case "655": return 2;
                    case "545":
                    case ("PROC:ReadA1120DailyBillings"): return -1;
                }

            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Under Pattern_1 and Transitional_MePMeT, the legacy FTU set is refused outright and the
        /// T-phase, ePMUMuniFTU and four HA810002 types are accepted. Under Pattern_2, the two
        /// HA810002 advanced types are not listed, so they go to ECMTA114003Family like any unnamed
        /// scheme or set type.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {

            switch (pSchemeType)
            {
                case ENSchemeType.Pattern_1:
                case ENSchemeType.Transitional_MePMeT:
                    switch (pSetType)
                    {
                        case ENPMUSetType.ePMULegacyFTU_Type: return false;
                        case ENPMUSetType.ePMUTPhaseFTU_Type:
                        case ENPMUSetType.ePMUMuniFTU_Type:
                        case ENPMUSetType.HA810002_TPhaseFTU_Resi_EN_Type:
                        case ENPMUSetType.HA810002_MuniFTU_Resi_EN_Type:
                        case ENPMUSetType.HA810002_AdvancedFTU_1PH_Type:
                        case ENPMUSetType.HA810002_AdvancedFTU_3PH_Type: return true;
                    }
                    break;
                case ENSchemeType.Pattern_2:
                    switch (pSetType)
                    {
                        case ENPMUSetType.ePMULegacyFTU_Type: return false;
                        case ENPMUSetType.ePMUTPhaseFTU_Type:
                        case ENPMUSetType.ePMUMuniFTU_Type:
                        case ENPMUSetType.HA810002_TPhaseFTU_Resi_EN_Type:
                        case ENPMUSetType.HA810002_MuniFTU_Resi_EN_Type: return true;
                    }
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }
    }
    /// <summary>
    /// Concrete A114004 model; it inherits the family's table handling and adds identity, registers
    /// and compatibility.
    /// </summary>
    internal class ECMTA114004007 : ECMTA114004Family
    {

        /// <summary>
        /// Accepts the advanced FTU 1PH and 3PH types under all three schemes before the family
        /// check runs. Every other pair still follows ECMTA114004Family, including its outright
        /// refusal of the legacy FTU set.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {

            switch (pSchemeType)
            {
                case ENSchemeType.Pattern_1:
                case ENSchemeType.Transitional_MePMeT:
                    switch (pSetType)
                    {
                        case ENPMUSetType.ePMUAdvancedFTU_1PH_Type:
                        case ENPMUSetType.ePMUAdvancedFTU_3PH_Type:
                            return true;
                    }
                    break;
                case ENSchemeType.Pattern_2:
                    switch (pSetType)
                    {
                        case ENPMUSetType.ePMUAdvancedFTU_1PH_Type:
                        case ENPMUSetType.ePMUAdvancedFTU_3PH_Type:
                            return true;
                    }
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);


        }

        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A114004007;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "007", "04") }; }
        }

        public override UInt64 EnabledRegisters
        {
            // Same ten register bits as ECMTA114003007: the plain, LD, LD_1PH and LD_2PH
            // import/export pairs, plus P and Q actual import.
            get { return ((UInt64)1 << (int)ENRegisterType.B1_kWh_Import) | ((UInt64)1 << (int)ENRegisterType.B4_kWh_Export) | ((UInt64)1 << (int)ENRegisterType.B1_kWh_Import_LD) | ((UInt64)1 << (int)ENRegisterType.B4_kWh_Export_LD) | ((UInt64)1 << (int)ENRegisterType.B1_kWh_Import_LD_1PH) | ((UInt64)1 << (int)ENRegisterType.B4_kWh_Export_LD_1PH) | ((UInt64)1 << (int)ENRegisterType.B1_kWh_Import_LD_2PH) | ((UInt64)1 << (int)ENRegisterType.B4_kWh_Export_LD_2PH) | ((UInt64)1 << (int)ENRegisterType.P_kWh_Actual_Import) | ((UInt64)1 << (int)ENRegisterType.Q_kWh_Actual_Import); }

        }

        public override string Name
        {
            get { return ELMeterTypeCommon.MeterNameA114004007; }
        }
    }
}
