using System.Collections.Generic;

using TELLERA.Common;

using TELLERA.PMU;
using TELLERA.PMU.PlugIn.Common;
using TELLERA.PMU.PlugIn.Mapping;

namespace TELLERA.PMU
{
    /// <summary>
    /// Shared layout for the 116005 variants. It adds paging and handheld mappings, a reset mask
    /// and data set rules on top of the 114004 family.
    /// </summary>
    internal abstract class ECMTA116005Family : ECMTA114004Family
    {
        #region Construction

        protected ECMTA116005Family(IEFLAGDeviceDefinition pDefinition) : base(pDefinition) { }

        #endregion Construction

        #region Overrides

        /// <summary>
        /// Mappings are searched in three stages: paging only, then handheld or paging, then the
        /// base family. The first match wins.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            // This block is reached only for SMS paging. Other methods skip straight to the shared
            // block below.
            if (pMethod == ENCommsMethod.SMSPaging)
            {
                switch (pItemType)
                {
                    // These two items deliberately match nothing here. They fall through to the
                    // later blocks and the base class, so they are not answered by this family's
                    // paging table.
                    case ENPMUItemType.TariffUpdateDateTime:
                    case ENPMUItemType.ReservedFieldAssignments1:
                        {
                            break;
                        }

                    case ENPMUItemType.CutDateTime:
                        {
                            // Eight bytes from offset 0 are read as one 64-bit value.
                            return EGMeterType.Factory.NewDataMapping("506", 0, 8, ENMeterDataType.Value_Bit64, pMethod);
                        }

                    case ENPMUItemType.SignOnMessage:
                        {
                            // pIndices must hold at least one element, or this throws
                            // IndexOutOfRangeException. Each index selects a 2-byte group, so
                            // index 3 starts at offset 6.
                            return EGMeterType.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 10, 6, pMethod);
                        }

                    case ENPMUItemType.SiteConfiguration:
                        {
                            // This shares the same 2-byte group as the item above, at a different
                            // bit position and width.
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

                    // This shares one byte with the item below, at a different bit position.
                    case ENPMUItemType.ZigbeeRadioChannel:
                        {
                            return EGMeterType.Factory.NewDataMapping("776", 0, 1, 1, 7, pMethod);
                        }

                    case ENPMUItemType.ZigbeePanId:
                        {
                            return EGMeterType.Factory.NewDataMapping("776", 0, 1, 0, 1, pMethod);
                        }

                    case ENPMUItemType.TariffStructureVersion:
                        {
                            return EGMeterType.Factory.NewDataMapping("879", 0, 1, ENMeterDataType.UnsignedInt8, pMethod);
                        }

                    case ENPMUItemType.SiteConnectId:
                        {
                            // Seventeen bytes are read as a string from offset 0.
                            return EGMeterType.Factory.NewDataMapping("980", 0, 17, ENMeterDataType.Value_String, pMethod);
                        }

                    default:
                        {
                            break;
                        }

                }
            }

            // This block covers both handheld and paging, so paging requests that found nothing
            // above are tried again here.
            if ((pMethod == ENCommsMethod.HHU) || (pMethod == ENCommsMethod.SMSPaging))
            {
                switch (pItemType)
                {
                    case ENPMUItemType.HARInterpretationPeriod:
                        {
                            // Each index selects a 16-byte block read as an Int16 array, so index
                            // 2 starts at offset 32. pIndices must be non-empty.
                            return EGMeterType.Factory.NewDataMapping("177", pIndices[0] * 16, 16, ENMeterDataType.Value_Int16Array, pMethod);
                        }

                    default:
                        {
                            break;
                        }
                }
            }

            // Any item not handled here, for any comms method, is resolved by the base family.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// The base masks are set first, and then the Reset mask is set here. Reversing the two
        /// calls would let the base value win.
        /// </summary>
        protected override void InitialiseFeatureMasks()
        {
            base.InitialiseFeatureMasks();
            // Reset covers historical log sets 1 to 4 plus the HAR and fraud pattern set.
            base.SetFeatureMask(ENMaskedFeature.Reset, EGMeterType.Manager.BuildMask(new List<ENSupportedHistoricalSets> { ENSupportedHistoricalSets.HistoricalLogSet1, ENSupportedHistoricalSets.HistoricalLogSet2, ENSupportedHistoricalSets.HistoricalLogSet3, ENSupportedHistoricalSets.HistoricalLogSet4, ENSupportedHistoricalSets.HAR_and_Fraud_Pattern_Detect }));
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
                // The polyphase and 4-wire schemes share a list that includes HistoricalLog4 and
                // BillingHistory.
                case ENSchemeType.Polyphase:
                case ENSchemeType.SinglePhase4Wire:
                    {
                        switch (pSetType)
                        {
                            case ENPMUSetType.EventAlarms:
                                // This returns false explicitly, so a base family that accepts
                                // EventAlarms is overridden. Variants that defer to this method
                                // inherit the rejection.
                                return false;

                            case ENPMUSetType.HistoricalAlarms:
                            case ENPMUSetType.HistoricalLog1:
                            case ENPMUSetType.HistoricalLog3:
                            case ENPMUSetType.HistoricalLog4:
                            case ENPMUSetType.HistoricalTariffUsage:
                            case ENPMUSetType.FirmwareImageInfo:
                            case ENPMUSetType.BillingHistory:
                                return true;

                            default:
                                break;
                        }
                        break;
                    }

                // The 2-wire list accepts HistoricalLog2 in place of HistoricalLog4 and
                // BillingHistory.
                case ENSchemeType.SinglePhase2Wire:
                    {
                        switch (pSetType)
                        {
                            case ENPMUSetType.EventAlarms:
                                return false;

                            case ENPMUSetType.HistoricalAlarms:
                            case ENPMUSetType.HistoricalLog1:
                            case ENPMUSetType.HistoricalLog2:
                            case ENPMUSetType.HistoricalLog3:
                            case ENPMUSetType.HistoricalTariffUsage:
                            case ENPMUSetType.FirmwareImageInfo:
                                return true;

                            default:
                                break;
                        }
                        break;
                    }

                default:
                    break;
            }

            // Schemes and sets not listed above keep whatever the base family decides.
            return base.IsCompatible(pSetType, pSchemeType);
        }

        #endregion Overrides

    } // ECMTA116005Family Class

} // TELLERA.PMU Namespace
