
/*
 * Extends ECMTA1120Family for the ECMTA112002 variants, each of which supplies only a definition,
 * a sign-on and a register mask. When the comms method is DSM, DoGetDataMapping answers a fixed
 * table of items itself and passes every other item or method to the base. IsCompatible adds Read,
 * Reading and Configuration sets on top of the base. Variants that override it add their own sets
 * and then defer here, so the checks run from variant to family to ECMTA1120Family.
 */
using TELLERA.PMU;

namespace TELLERA.PMU
{
    /// <summary>
    /// Abstract: only the concrete variants are instantiated, and each passes its own device
    /// definition through the constructor.
    /// </summary>
    internal abstract class ECMTA112002Family : ECMTA1120Family
    {
        #region Construction

        protected ECMTA112002Family(IEFLAGDeviceDefinition pDefinition) : base(pDefinition) { }

        #endregion Construction

        #region Overrides

        /// <summary>
        /// For DSM, the first argument names a record as a decimal string, and the next two are a
        /// byte offset and a length, as the date-time case's own comment shows.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            // Flag and any other method skip the table and take the base mapping at the end.
            if (pMethod == ENCommsMethod.DSM)
            {
                // Shared by the two max-demand cases, which derive the record number the same way.
                int calcIndex;
                switch (pItemType)
                {
                    case ENPMUItemType.CumulativeTariff_n_MDIMaxDemand:
                        {
                            // Each first index covers four records: pIndices[0] * 4 + pIndices[1]
                            // + 520, so {2, 3} gives 531 and the name "531". pIndices needs at
                            // least two entries or the access throws, and pIndices[1] must stay
                            // within 0 to 3, since {0, 4} and {1, 0} both give 524.
                            calcIndex = ((pIndices[0] * 4) + pIndices[1] + 520);
                            // Reads the first 8 bytes as unsigned; this is the only mapping in
                            // this table that names a byte order.
                            return EGMeterType.Factory.NewDataMapping(calcIndex.ToString(), 0, 8, ENMeterDataType.Unsigned, ENByteOrder.BigEndian, pMethod);
                        }

                    case ENPMUItemType.CumulativeTariff_n_MDIMaxDemandDateTime:
                        {
                            // Uses the same formula as above, so a maximum demand and its
                            // date-time for the same indices come from one record.
                            calcIndex = ((pIndices[0] * 4) + pIndices[1] + 520);
                            // The date time follows the 8-byte value, in 4 bytes starting at
                            // offset 8.
                            return EGMeterType.Factory.NewDataMapping(calcIndex.ToString(), 8, 4, ENMeterDataType.TimeStamp, pMethod);
                        }

                    case ENPMUItemType.TariffStructure:
                        {
                            // The same 4 bytes at offset 8 of record "724" are read whole as a
                            // float here and as single-position fields by the next four cases.
                            return EGMeterType.Factory.NewDataMapping("724", 8, 4, ENMeterDataType.Float, pMethod);
                        }

                    case ENPMUItemType.PriceOperator:
                        {
                            // Positions 3, 2, 1 and 0, each one wide, go to this item and the
                            // three that follow, all inside the float's 4 bytes.
                            return EGMeterType.Factory.NewDataMapping("724", 8, 4, 3, 1, pMethod);
                        }

                    case ENPMUItemType.Oil_DutyFlag:
                        {
                            return EGMeterType.Factory.NewDataMapping("724", 8, 4, 2, 1, pMethod);
                        }

                    case ENPMUItemType.AdministrationStandingCharge:
                        {
                            return EGMeterType.Factory.NewDataMapping("724", 8, 4, 1, 1, pMethod);
                        }

                    case ENPMUItemType.AdministrationStandingChargeActiveFQIndex:
                        {
                            return EGMeterType.Factory.NewDataMapping("724", 8, 4, 0, 1, pMethod);
                        }

                    case ENPMUItemType.ExitFlow:
                        {
                            // Record "864", first byte: positions 0, 1 and 2 go to ExitFlow,
                            // PowerFail and ReverseFlow.
                            return EGMeterType.Factory.NewDataMapping("864", 0, 1, 0, 1, pMethod);
                        }

                    case ENPMUItemType.PowerFail:
                        {
                            return EGMeterType.Factory.NewDataMapping("864", 0, 1, 1, 1, pMethod);
                        }

                    case ENPMUItemType.ReverseFlow:
                        {
                            return EGMeterType.Factory.NewDataMapping("864", 0, 1, 2, 1, pMethod);
                        }

                    case ENPMUItemType.MaintainCreditContinuouslyWhenW_ExceedsOp:
                        {
                            // Record "980" holds three 2-byte groups at offsets 11, 13 and 15, all
                            // with one layout. The fourth and fifth arguments (12,4), (8,4),
                            // (4,4), (3,1), (2,1), (1,1), (0,1) tile positions 0 to 15 without
                            // overlap, matching a group's 16 bits.
                            return EGMeterType.Factory.NewDataMapping("980", 11, 2, 12, 4, pMethod);
                        }

                    case ENPMUItemType.AccruedCreditContinuouslyWhenW_ExceedsOil:
                        {
                            return EGMeterType.Factory.NewDataMapping("980", 11, 2, 8, 4, pMethod);
                        }

                    case ENPMUItemType.MaintainAccruedCreditContinuouslyWhenW_ExceedsOil:
                        {
                            return EGMeterType.Factory.NewDataMapping("980", 11, 2, 4, 4, pMethod);
                        }

                    case ENPMUItemType.ReverseFlow1:
                        {
                            return EGMeterType.Factory.NewDataMapping("980", 11, 2, 3, 1, pMethod);
                        }

                    case ENPMUItemType.DefaultPPMMode:
                        {
                            return EGMeterType.Factory.NewDataMapping("980", 11, 2, 2, 1, pMethod);
                        }

                    case ENPMUItemType.PowerFail1:
                        {
                            return EGMeterType.Factory.NewDataMapping("980", 11, 2, 1, 1, pMethod);
                        }

                    case ENPMUItemType.ExitFlow1:
                        {
                            return EGMeterType.Factory.NewDataMapping("980", 11, 2, 0, 1, pMethod);
                        }

                    case ENPMUItemType.MaintainCreditContinuouslyWhenW_ExceedsOp1:
                        {
                            // Group at offset 13, laid out like the one at 11.
                            return EGMeterType.Factory.NewDataMapping("980", 13, 2, 12, 4, pMethod);
                        }

                    case ENPMUItemType.AccruedCreditContinuouslyWhenW_ExceedsOil2:
                        {
                            return EGMeterType.Factory.NewDataMapping("980", 13, 2, 8, 4, pMethod);
                        }

                    case ENPMUItemType.MaintainAccruedCreditContinuouslyWhenW_ExceedsOil1:
                        {
                            return EGMeterType.Factory.NewDataMapping("980", 13, 2, 4, 4, pMethod);
                        }
                        
                    case ENPMUItemType.ReverseFlow2:
                        {
                            return EGMeterType.Factory.NewDataMapping("980", 13, 2, 3, 1, pMethod);
                        }

                    case ENPMUItemType.DefaultPPMMode1:
                        {
                            return EGMeterType.Factory.NewDataMapping("980", 13, 2, 2, 1, pMethod);
                        }

                    case ENPMUItemType.PowerFail2:
                        {
                            return EGMeterType.Factory.NewDataMapping("980", 13, 2, 1, 1, pMethod);
                        }

                    case ENPMUItemType.ExitFlow2:
                        {
                            return EGMeterType.Factory.NewDataMapping("980", 13, 2, 0, 1, pMethod);
                        }

                    case ENPMUItemType.MaintainCreditContinuouslyWhenW_ExceedsOp2:
                        {
                            // Group at offset 15, the last of the three.
                            return EGMeterType.Factory.NewDataMapping("980", 15, 2, 12, 4, pMethod);
                        }

                    case ENPMUItemType.AccruedCreditContinuouslyWhenW_ExceedsOil3:
                        {
                            return EGMeterType.Factory.NewDataMapping("980", 15, 2, 8, 4, pMethod);
                        }

                    case ENPMUItemType.MaintainAccruedCreditContinuouslyWhenW_Exceeds_Oil2:
                        {
                            return EGMeterType.Factory.NewDataMapping("980", 15, 2, 4, 4, pMethod);
                        }

                    case ENPMUItemType.ReverseFlow3:
                        {
                            return EGMeterType.Factory.NewDataMapping("980", 15, 2, 3, 1, pMethod);
                        }

                    case ENPMUItemType.DefaultPPMMode2:
                        {
                            return EGMeterType.Factory.NewDataMapping("980", 15, 2, 2, 1, pMethod);
                        }

                    case ENPMUItemType.PowerFail3:
                        {
                            return EGMeterType.Factory.NewDataMapping("980", 15, 2, 1, 1, pMethod);
                        }

                    case ENPMUItemType.ExitFlow3:
                        {
                            return EGMeterType.Factory.NewDataMapping("980", 15, 2, 0, 1, pMethod);
                        }

                    default:
                        {
                            break;
                        }
                }
            }

            // Reached by every non-DSM call and by any DSM item not in the table.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// Returns a boolean value indicating whether or not the scheme type is compatible with the specified set type.
        /// </summary>
        /// <param name="pSetType">The set type to be tested for compatibility.</param>
        /// <param name="pSchemeType">The scheme type to be tested for compatibility.</param>
        /// <returns>True if the scheme type is compatable with the specified set type, otherwise False.</returns>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            // Read and Reading share one list and Configuration has its own; any other scheme goes
            // straight to the base.
            switch (pSchemeType)
            {
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    {
                        switch (pSetType)
                        {
                            // ConfigurationNumber and DeferredSetup are accepted here but are
                            // absent from the Configuration list, so the base decides them for
                            // configuration.
                            case ENPMUSetType.ConfigurationNumber:
                            case ENPMUSetType.A1120TariffAndDisplay:
                            case ENPMUSetType.Level4Password:
                            case ENPMUSetType.OutstationNumber:
                            case ENPMUSetType.DeferredSetup:
                            case ENPMUSetType.TimeAdjustment:
                                return true;

                            default:
                                break;
                        }
                        break;
                    }

                case ENSchemeType.Configuration:
                    {
                        switch (pSetType)
                        {
                            // All four are also accepted for reading above.
                            case ENPMUSetType.A1120TariffAndDisplay:
                            case ENPMUSetType.Level4Password:
                            case ENPMUSetType.OutstationNumber:
                            case ENPMUSetType.TimeAdjustment:
                                return true;

                            default:
                                break;
                        }
                        break;
                    }

                default:
                    break;
            }

            // Unmatched pairs get the base's answer, so this override can widen but never narrow
            // what ECMTA1120Family allows.
            return base.IsCompatible(pSetType, pSchemeType);
        }

        #endregion Overrides

    } // ECMTA112002Family Class

} // TELLERA.PMU Namespace
