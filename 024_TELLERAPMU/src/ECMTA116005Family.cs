/*
 * Extends ECMTA114004Family with data mappings for the ECMTA116005 variants, a historical-sets
 * feature mask and its own set compatibility. DoGetDataMapping checks DSM-only items first, then
 * one item shared by Flag and DSM, and hands everything else to the base. InitialiseFeatureMasks
 * runs the base setup before applying its own mask. IsCompatible both adds sets and, for
 * ModelCode, refuses one outright.
 */
using System.Collections.Generic;


using TELLERA.PMU;

namespace TELLERA.PMU
{
    internal abstract class ECMTA116005Family : ECMTA114004Family
    {
        #region Construction

        protected ECMTA116005Family(IEFLAGDeviceDefinition pDefinition) : base(pDefinition) { }

        #endregion Construction

        #region Overrides

        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.DSM)
            {
                switch (pItemType)
                {
                    // These two cases only break, so under DSM they reach the Flag/DSM check below
                    // and then the base mapping, exactly as an unlisted item would.
                    case ENPMUItemType.TariffUpdateDateTime:
                    case ENPMUItemType.ReservedFieldAssignments1:
                        {
                            break;
                        }

                    case ENPMUItemType.CutDateTime:
                        {
                            // Record "506": the first 8 bytes read as an unsigned value.
                            return EGMeterType.Factory.NewDataMapping("506", 0, 8, ENMeterDataType.Unsigned, pMethod);
                        }

                    case ENPMUItemType.SignOnMessage:
                        {
                            // Record "775" holds one 2-byte entry per pIndices[0], at offset
                            // pIndices[0] * 2 (index 3 gives offset 6). The five items split it by
                            // (10,6), (8,2), (7,1), (4,3) and (0,4), which tile positions 0 to 15,
                            // and pIndices must be non-empty.
                            return EGMeterType.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 10, 6, pMethod);
                        }

                    case ENPMUItemType.SiteConfiguration:
                        {
                            return EGMeterType.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 8, 2, pMethod);
                        }

                    case ENPMUItemType.ModemControlFlags:
                        {
                            return EGMeterType.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 7, 1, pMethod);
                        }

                    case ENPMUItemType.ExtendedSiteConfiguration:
                        {
                            return EGMeterType.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 4, 3, pMethod);
                        }

                    case ENPMUItemType.CustomerMDIIntegrationPeriod:
                        {
                            return EGMeterType.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 0, 4, pMethod);
                        }

                    case ENPMUItemType.ZigbeeRadioChannel:
                        {
                            // In the first byte of record "776", (1,7) and (0,1) together cover
                            // positions 0 to 7.
                            return EGMeterType.Factory.NewDataMapping("776", 0, 1, 1, 7, pMethod);
                        }

                    case ENPMUItemType.ZigbeePanId:
                        {
                            return EGMeterType.Factory.NewDataMapping("776", 0, 1, 0, 1, pMethod);
                        }

                    case ENPMUItemType.TariffStructureVersion:
                        {
                            return EGMeterType.Factory.NewDataMapping("879", 0, 1, ENMeterDataType.Byte, pMethod);
                        }

                    case ENPMUItemType.SiteConnectId:
                        {
                            return EGMeterType.Factory.NewDataMapping("980", 0, 17, ENMeterDataType.String, pMethod);
                        }

                    default:
                        {
                            break;
                        }

                }
            }

            // This check runs for Flag as well as DSM, and any DSM item left unanswered above also
            // arrives here.
            if ((pMethod == ENCommsMethod.Flag) || (pMethod == ENCommsMethod.DSM))
            {
                switch (pItemType)
                {
                    case ENPMUItemType.HARInterpretationPeriod:
                        {
                            // Each first index owns a 16-byte block of record "177": index 2 reads
                            // from offset 32 up to 47.
                            return EGMeterType.Factory.NewDataMapping("177", pIndices[0] * 16, 16, ENMeterDataType.UnsignedShort, pMethod);
                        }

                    default:
                        {
                            break;
                        }
                }
            }

            // Other methods and items go to ECMTA114004Family.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        protected override void InitialiseFeatureMasks()
        {
            // The base masks are set up first, and this family's historical-sets mask is applied
            // after them.
            base.InitialiseFeatureMasks();
            // The manager combines five ENSupportedHistoricalSets values into one mask, so adding
            // or removing a supported size means editing this list.
            base.SetFeatureMask(ENMaskedFeature.SupportedHistoricalSets, EGMeterType.Manager.BuildMask(new List<ENSupportedHistoricalSets> { ENSupportedHistoricalSets.Sets3, ENSupportedHistoricalSets.Sets12, ENSupportedHistoricalSets.Sets15, ENSupportedHistoricalSets.Sets18, ENSupportedHistoricalSets.Sets24 }));
        }

        /// <summary>
        /// Returns a boolean value indicating whether or not the scheme type is compatible with the specified set type.
        /// </summary>
        /// <param name="pSetType">The set type to be tested for compatibility.</param>
        /// <param name="pSchemeType">The scheme type to be tested for compatibility.</param>
        /// <returns>True if the scheme type is compatable with the specified set type, otherwise False.</returns>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    {
                        switch (pSetType)
                        {
                            // This is the only path on which this override returns false:
                            // ModelCode is refused for reading and configuration, whatever the
                            // base would say.
                            case ENPMUSetType.ModelCode:
                                return false;

                            // Read and Reading accept these sets; HistoricalSecurityA114003 and
                            // DailyBillingsA1120 appear only here, not in the Configuration list.
                            case ENPMUSetType.PagesToRead:
                            case ENPMUSetType.NamePlateSerialNumber:
                            case ENPMUSetType.HistoricalSecurityA1140:
                            case ENPMUSetType.HistoricalSecurityA114003:
                            case ENPMUSetType.A112003TariffAndDisplay:
                            case ENPMUSetType.A112003DeferredTariffAndDisplay:
                            case ENPMUSetType.DailyBillingsA1120:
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
                            case ENPMUSetType.ModelCode:
                                return false;

                            // Configuration adds A1140HistoricalData, the three lower password
                            // levels and the relay sets.
                            case ENPMUSetType.PagesToRead:
                            case ENPMUSetType.NamePlateSerialNumber:
                            case ENPMUSetType.A1140HistoricalData:
                            case ENPMUSetType.HistoricalSecurityA1140:
                            case ENPMUSetType.A112003TariffAndDisplay:
                            case ENPMUSetType.A112003DeferredTariffAndDisplay:
                            case ENPMUSetType.Level1Password:
                            case ENPMUSetType.Level2Password:
                            case ENPMUSetType.Level3Password:
                            case ENPMUSetType.RelayHeader:
                            case ENPMUSetType.RelayConfigurationA1120:
                            case ENPMUSetType.ResetLatchedRelays:
                                return true;

                            default:
                                break;
                        }
                        break;
                    }

                default:
                    break;
            }

            // Other schemes and unlisted sets defer to ECMTA114004Family.
            return base.IsCompatible(pSetType, pSchemeType);
        }

        #endregion Overrides

    } // ECMTA116005Family Class

} // TELLERA.PMU Namespace
