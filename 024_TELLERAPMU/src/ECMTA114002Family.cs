/*
 * Adds Flag-method register mappings and set-type rules shared by the ECMTA114002xxx classes and
 * by ECMTA114003Family. DoGetDataMapping turns an item type and an index array into a register
 * string, byte offset, length and format. Only Flag requests are resolved here; any other method,
 * or any unlisted item type, goes to ECMTA1140Family. IsCompatible enables the model, page,
 * serial-number, configuration-number and demand-period sets before deferring to the same base.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal abstract class ECMTA114002Family : ECMTA1140Family
    {
        protected ECMTA114002Family(IEFLAGDeviceDefinition pDefinition)
            : base(pDefinition)
        {
        }

        /// <summary>
        /// Registers are passed to the factory as decimal text. The two channel cases read
        /// pIndices[0] and pIndices[1], so a shorter array throws IndexOutOfRangeException; the
        /// remaining cases ignore the indices.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            // The int reg is only assigned and used inside this Flag branch; every other method
            // skips straight to the base.
            if (pMethod == ENCommsMethod.Flag)
            {
                int reg;
                switch (pItemType)
                {
                    case ENPMUItemType.ChannelGlobalConsumption:
                        // The first index is weighted by four and the second added directly. For
                        // indices [1, 2]: 1 * 4 + 2 + 0x208 (520) gives 526, so register "526" is
                        // used. Consumption reads 8 big-endian float bytes from offset 0, and
                        // power reads 4 unsigned bytes from offset 8 of the same register.
                        reg = pIndices[0] * 4 + pIndices[1] + 0x208;
                        return EGMeterType.Factory.NewDataMapping(reg.ToString(), 0, 8, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ChannelGlobalPower:
                        reg = pIndices[0] * 4 + pIndices[1] + 0x208;
                        return EGMeterType.Factory.NewDataMapping(reg.ToString(), 8, 4, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.PowerFrequency:
                        // Five items share the same 4 bytes at offset 8 of register 724.
                        // PowerFrequency reads them whole as unsigned. The four Q items instead
                        // pass the pairs 3/1, 2/1, 1/1 and 0/1 to the factory in place of a data
                        // type.
                        return EGMeterType.Factory.NewDataMapping("724", 8, 4, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.PowerFrequencyQ31:
                        return EGMeterType.Factory.NewDataMapping("724", 8, 4, 3, 1, pMethod);
                    case ENPMUItemType.PowerFrequencyQ30:
                        return EGMeterType.Factory.NewDataMapping("724", 8, 4, 2, 1, pMethod);
                    case ENPMUItemType.PowerFrequencyQ29:
                        return EGMeterType.Factory.NewDataMapping("724", 8, 4, 1, 1, pMethod);
                    case ENPMUItemType.PowerFrequencyQ28:
                        return EGMeterType.Factory.NewDataMapping("724", 8, 4, 0, 1, pMethod);
                    // The three display items all read byte 0 of register 864, each with its own
                    // pair: 0/1, 1/1 and 2/1.
                    case ENPMUItemType.DisplayScroll:
                        return EGMeterType.Factory.NewDataMapping("864", 0, 1, 0, 1, pMethod);
                    case ENPMUItemType.DisplayReading:
                        return EGMeterType.Factory.NewDataMapping("864", 0, 1, 1, 1, pMethod);
                    case ENPMUItemType.DisplayScreen:
                        return EGMeterType.Factory.NewDataMapping("864", 0, 1, 2, 1, pMethod);
                    // Register 980 holds three 2-byte fields, at offsets 11, 13 and 15. Each field
                    // is shared by seven items whose pairs run 12/4, 8/4, 4/4, 3/1, 2/1, 1/1, 0/1.
                    // Moving one field's offset therefore moves a whole group of items.
                    case ENPMUItemType.FourQEnergyExport:
                        return EGMeterType.Factory.NewDataMapping("980", 11, 2, 12, 4, pMethod);
                    case ENPMUItemType.FourQEnergyExportQ28:
                        return EGMeterType.Factory.NewDataMapping("980", 11, 2, 8, 4, pMethod);
                    case ENPMUItemType.FourQEnergyExportQ29:
                        return EGMeterType.Factory.NewDataMapping("980", 11, 2, 4, 4, pMethod);
                    case ENPMUItemType.FourQEnergyExportQ30:
                        return EGMeterType.Factory.NewDataMapping("980", 11, 2, 3, 1, pMethod);
                    case ENPMUItemType.FourQEnergyExportQ31:
                        return EGMeterType.Factory.NewDataMapping("980", 11, 2, 2, 1, pMethod);
                    case ENPMUItemType.FourQEnergyExportQ32:
                        return EGMeterType.Factory.NewDataMapping("980", 11, 2, 1, 1, pMethod);
                    case ENPMUItemType.FourQEnergyExportQ33:
                        return EGMeterType.Factory.NewDataMapping("980", 11, 2, 0, 1, pMethod);
                    // This is the second group of seven, at offset 13, with the same pair sequence
                    // as the group at offset 11.
                    case ENPMUItemType.FourQEnergyExportQ0:
                        return EGMeterType.Factory.NewDataMapping("980", 13, 2, 12, 4, pMethod);
                    case ENPMUItemType.FourQEnergyExportQ1:
                        return EGMeterType.Factory.NewDataMapping("980", 13, 2, 8, 4, pMethod);
                    case ENPMUItemType.FourQEnergyExportQ24:
                        return EGMeterType.Factory.NewDataMapping("980", 13, 2, 4, 4, pMethod);
                    case ENPMUItemType.FourQEnergyExportQ25:
                        return EGMeterType.Factory.NewDataMapping("980", 13, 2, 3, 1, pMethod);
                    case ENPMUItemType.FourQEnergyExportQ26:
                        return EGMeterType.Factory.NewDataMapping("980", 13, 2, 2, 1, pMethod);
                    case ENPMUItemType.FourQEnergyExportQ27:
                        return EGMeterType.Factory.NewDataMapping("980", 13, 2, 1, 1, pMethod);
                    case ENPMUItemType.FourQEnergyExportQ28in29:
                        return EGMeterType.Factory.NewDataMapping("980", 13, 2, 0, 1, pMethod);
                    // The third group, at offset 15, mixes delivery and receipt consumption items
                    // under the same pair sequence.
                    case ENPMUItemType.TOUEnergyDeliveryConsumption:
                        return EGMeterType.Factory.NewDataMapping("980", 15, 2, 12, 4, pMethod);
                    case ENPMUItemType.TOUEnergyDeliveryReactiveInductiveConsumption:
                        return EGMeterType.Factory.NewDataMapping("980", 15, 2, 8, 4, pMethod);
                    case ENPMUItemType.TOUEnergyReceiptConsumption:
                        return EGMeterType.Factory.NewDataMapping("980", 15, 2, 4, 4, pMethod);
                    case ENPMUItemType.TOUEnergyReceiptReactiveInductiveConsumption:
                        return EGMeterType.Factory.NewDataMapping("980", 15, 2, 3, 1, pMethod);
                    case ENPMUItemType.TOUEnergyReceiptReactiveCapacitiveConsumption:
                        return EGMeterType.Factory.NewDataMapping("980", 15, 2, 2, 1, pMethod);
                    case ENPMUItemType.TOUEnergyDeliveryReactiveCapacitiveConsumption:
                        return EGMeterType.Factory.NewDataMapping("980", 15, 2, 1, 1, pMethod);
                    case ENPMUItemType.TOUEnergyReceiptReactiveConsumption:
                        return EGMeterType.Factory.NewDataMapping("980", 15, 2, 0, 1, pMethod);
                }
            }
            // Reached for every non-Flag method and for any Flag item type not listed above, so
            // the base's mappings still apply to these meters.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// ModelCode and DemandPeriodA1140 are enabled for Read and Reading only; the other four
        /// listed sets are enabled under Configuration too. A true here returns before
        /// ECMTA1140Family is consulted, so that base cannot turn these pairings off.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType) { switch (pSchemeType) {case ENSchemeType.Read:case ENSchemeType.Reading:
                        switch (pSetType) {case ENPMUSetType.ModelCode:case ENPMUSetType.PagesToRead:case ENPMUSetType.NamePlateSerialNumber:
                            case ENPMUSetType.ManufacturingSerialNumber:case ENPMUSetType.ConfigurationNumber:case ENPMUSetType.DemandPeriodA1140: return true;}
                        break;
                    case ENSchemeType.Configuration:
                        switch (pSetType) {case ENPMUSetType.PagesToRead:case ENPMUSetType.NamePlateSerialNumber:
                            case ENPMUSetType.ManufacturingSerialNumber:case ENPMUSetType.ConfigurationNumber: return true;}
                        break;}
            return base.IsCompatible(pSetType, pSchemeType); }
    }
}
