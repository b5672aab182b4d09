/*
 * Adapts the instrumentation profile set to the A1140 by overriding the base class hooks that turn
 * channel configurations and period flag identifiers into display text, and by supplying its own
 * parser and set type. Both channel formatters return the Off label when the value configuration
 * is Off. Flag text is a comma-separated list of labels.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    class ECSetInstrumentationProfileA1140 : ECSetInstrumentationProfileBase
    {
        public ECSetInstrumentationProfileA1140(ECGroupInstrumentationProfile pGroup)
            : base(pGroup)
        {
        }

        protected override String ChannelSourceToString(ECInstrumentationProfileChannelConfig pSource)
        {
            // A switched-off channel shows only the Off label, so its storage and phase settings
            // are not shown.
            if (pSource.ValueConfiguration == ENValueConfiguration.Off)
            {
                return ELInstrumentationProfile.Off;
            }

            // The long form orders storage, phase, then value, each separated by a single space.
            return StorageToString(pSource.StorageConfiguration) + " " + PhaseToString(pSource.PhaseConfiguration) + " " + ValueToString(pSource.ValueConfiguration);
        }

        protected override String ChannelSourceToShortString(ECInstrumentationProfileChannelConfig pSource)
        {
            if (pSource.ValueConfiguration == ENValueConfiguration.Off)
            {
                return ELInstrumentationProfile.Off;
            }

            // The short form orders storage, then value, and puts the phase last in parentheses.
            return StorageToShortString(pSource.StorageConfiguration) + " " + ValueToShortString(pSource.ValueConfiguration) + " (" + PhaseToShortString(pSource.PhaseConfiguration) + ")";
        }

        protected override String GetFlagsDescription(List<Int32> pFlagIdentifiers)
        {
            // A null or empty list gives an empty string.
            String lRetVal = "";

            if (pFlagIdentifiers != null)
            {
                foreach (Int32 lPair in pFlagIdentifiers)
                {
                    // The separator goes before every label but the first, and identifiers keep
                    // list order, duplicates included.
                    if (lRetVal != "")
                    {
                        lRetVal += ", ";
                    }

                    switch (lPair)
                    {
                        // Each identifier is matched as a whole value and not as a bit mask, so
                        // codes 0 to 6 and the period flag constants are all separate cases.
                        case 0x0000:
                            lRetVal += ELInstrumentationProfile.TransientResetLabel;
                            break;

                        case 0x0001:
                            lRetVal += ELInstrumentationProfile.TimeSynchronisationLabel;
                            break;

                        case 0x0002:
                            lRetVal += ELInstrumentationProfile.DataChangeLabel;
                            break;

                        case 0x0003:
                            lRetVal += ELInstrumentationProfile.InternalBatteryFailureLabel;
                            break;

                        case 0x0004:
                            lRetVal += ELInstrumentationProfile.CTRatioChangeLabel;
                            break;

                        case 0x0005:
                            lRetVal += ELInstrumentationProfile.ReverseRunLabel;
                            break;

                        case 0x0006:
                            lRetVal += ELInstrumentationProfile.PhaseFailureLabel;
                            break;

                        case ECInstrumentationProfilePeriodEvent.PARTIAL_PERIOD_FLAG:
                            lRetVal += ELInstrumentationProfile.PartialPeriodLabel;
                            break;

                        case ECInstrumentationProfilePeriodEvent.TIME_CHANGE_EVENT_FLAG:
                            lRetVal += ELInstrumentationProfile.TimeChangeLabel;
                            break;

                        case ECInstrumentationProfilePeriodEvent.DLS_EVENT_FLAG:
                            lRetVal += ELInstrumentationProfile.DLSEventLabel;
                            break;

                        // Any other value, such as 0x0300 with both the partial period and DLS
                        // bits set, gets the unknown flag label.
                        default:
                            lRetVal += ELInstrumentationProfile.UnknownFlagLabel;
                            break;
                    }
                }
            }

            return lRetVal;
        }

        protected override ECInstrumentationProfileParser GetInstrumentationProfileParser()
        {
            // A new parser instance is created on each call.
            return new ECInstrumentationProfileParserA1140AMI();
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.InstProfileA1140;
        }
    }
}
