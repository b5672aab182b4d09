/*
 * Supplies the A1700-specific pieces that the shared load-profile set needs. It maps flag
 * identifiers to a comma-separated label list and ENChannelsA1700 sources to long names, short
 * names and units. It also supplies the parser, the set type and the data-item limit. The base
 * class calls these overrides while parsing, querying and building its report, so new channels or
 * flags are added here.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetLoadProfileA1700 : ECSetLoadProfileBase
    {
        /// <summary>
        /// Works out to 704 data items, which the base class reads from the group on
        /// initialisation.
        /// </summary>
        private const int MAX_ITEMS = 11 * (8 * 4) * 2;

        public ECSetLoadProfileA1700(ECGroupLoadProfile pGroup) : base(pGroup)
        {
        }

        /// <summary>
        /// Null or empty input gives "". Identifier 4 and any value not listed get the unknown-flag
        /// label. For example, [1, 256] gives the time-sync and partial-period labels joined by ",
        /// ".
        /// </summary>
        protected override string GetFlagsDescription(List<int> pFlagIdentifiers)
        {
            string lResult = "";

            if (pFlagIdentifiers != null)
            {
                foreach (int lFlagID in pFlagIdentifiers)
                {
                    if (lResult != "")
                    {
                        lResult += ", ";
                    }
                    switch (lFlagID)
                    {
                        case 0: lResult += ELLoadProfile.TransientResetLabel; break;
                        case 1: lResult += ELLoadProfile.TimeSynchronisationLabel; break;
                        case 2: lResult += ELLoadProfile.DataChangeLabel; break;
                        case 3: lResult += ELLoadProfile.BatteryMonitorLabel; break;
                        case 5: lResult += ELLoadProfile.ReverseRunLabel; break;
                        case 6: lResult += ELLoadProfile.PhaseFailureLabel; break;
                        case 256: lResult += ELLoadProfile.PartialPeriodLabel; break;
                        case 1024: lResult += ELLoadProfile.ClockChangeEventFlagLabel; break;
                        case 512: lResult += ELLoadProfile.DLSEventFlagLabel; break;
                        default: lResult += ELLoadProfile.UnknownFlagLabel; break;
                    }
                }
            }

            return lResult;
        }

        /// <summary>
        /// Full channel names, used for ChannelSources; an unlisted source gets the invalid-channel
        /// label.
        /// </summary>
        protected override string ChannelSourceToString(int pSource)
        {
            switch ((ENChannelsA1700) pSource)
            {
                case ENChannelsA1700.ImportW: return ELLoadProfile.ImportW;
                case ENChannelsA1700.ExportW: return ELLoadProfile.ExportW;
                case ENChannelsA1700.Q1: return ELLoadProfile.Q1;
                case ENChannelsA1700.Q2: return ELLoadProfile.Q2;
                case ENChannelsA1700.Q3: return ELLoadProfile.Q3;
                case ENChannelsA1700.Q4: return ELLoadProfile.Q4;
                case ENChannelsA1700.TotalVA: return ELLoadProfile.TotalVA;
                case ENChannelsA1700.CD1: return ELLoadProfile.CD1;
                case ENChannelsA1700.CD2: return ELLoadProfile.CD2;
                case ENChannelsA1700.CD3: return ELLoadProfile.CD3;
                case ENChannelsA1700.Input1: return ELLoadProfile.Input1;
                case ENChannelsA1700.Input2: return ELLoadProfile.Input2;
                case ENChannelsA1700.Input3: return ELLoadProfile.Input3;
                case ENChannelsA1700.Input4: return ELLoadProfile.Input4;
            }
            return ELLoadProfile.InvalidChannel;
        }

        /// <summary>
        /// Same as ChannelSourceToString except the Q and CD channels use their short labels, which
        /// serve as report column headers.
        /// </summary>
        protected override string ChannelSourceToShortString(int pSource)
        {
            switch ((ENChannelsA1700) pSource)
            {
                case ENChannelsA1700.ImportW: return ELLoadProfile.ImportW;
                case ENChannelsA1700.ExportW: return ELLoadProfile.ExportW;
                case ENChannelsA1700.Q1: return ELLoadProfile.Q1Short;
                case ENChannelsA1700.Q2: return ELLoadProfile.Q2Short;
                case ENChannelsA1700.Q3: return ELLoadProfile.Q3Short;
                case ENChannelsA1700.Q4: return ELLoadProfile.Q4Short;
                case ENChannelsA1700.TotalVA: return ELLoadProfile.TotalVA;
                case ENChannelsA1700.CD1: return ELLoadProfile.CD1Short;
                case ENChannelsA1700.CD2: return ELLoadProfile.CD2Short;
                case ENChannelsA1700.CD3: return ELLoadProfile.CD3Short;
                case ENChannelsA1700.Input1: return ELLoadProfile.Input1;
                case ENChannelsA1700.Input2: return ELLoadProfile.Input2;
                case ENChannelsA1700.Input3: return ELLoadProfile.Input3;
                case ENChannelsA1700.Input4: return ELLoadProfile.Input4;
            }
            return ELLoadProfile.InvalidChannel;
        }

        /// <summary>
        /// The report prefixes "k", so ImportW shows as "(kW)". An unlisted source returns the
        /// invalid-channel label in place of a unit.
        /// </summary>
        protected override string ChannelSourceToUnit(int pSource)
        {
            switch ((ENChannelsA1700) pSource)
            {
                case ENChannelsA1700.ImportW:
                case ENChannelsA1700.ExportW:
                    return "W";
                case ENChannelsA1700.Q1:
                case ENChannelsA1700.Q2:
                case ENChannelsA1700.Q3:
                case ENChannelsA1700.Q4:
                    return "VAR";
                case ENChannelsA1700.TotalVA:
                    return "VA";
                case ENChannelsA1700.CD1:
                case ENChannelsA1700.CD2:
                case ENChannelsA1700.CD3:
                case ENChannelsA1700.Input1:
                case ENChannelsA1700.Input2:
                case ENChannelsA1700.Input3:
                case ENChannelsA1700.Input4:
                    return "UNIT";
            }
            return ELLoadProfile.InvalidChannel;
        }

        protected override ECLoadProfileParser GetLoadProfileParser()
        {
            // A new parser is created on every call.
            return new ECLoadProfileParserA1700();
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.LoadProfileA1700;
        }

        protected override int MaxLPDataItems
        {
            get
            {
                return MAX_ITEMS;
            }
        }
    }
}
