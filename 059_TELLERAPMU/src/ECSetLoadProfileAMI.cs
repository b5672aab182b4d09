/*
 * Supplies the AMI-specific pieces that the load profile set base needs: readable names for flag
 * and channel codes, unit strings, the parser, the set type and the chunk limit. Each translator
 * casts an integer code to an AMI enum and switches on it. An unknown code falls to a fixed
 * fallback label, or an empty unit, so it never throws. The short-name translator differs from the
 * long one only for the four quadrant channels, which use their short labels.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Load Profile Data (AMI meter)
    /// </summary>
    internal class ECSetLoadProfileAMI : ECSetLoadProfileBase
    {
        #region local constants
        /// <summary>
        /// Chunk limit reported to the base through MaxLPDataItems; it is lower than the 704 chunks
        /// the group creates.
        /// </summary>
        private const int MAX_ITEMS = 507;
        #endregion

        #region Constructor
        public ECSetLoadProfileAMI(ECGroupLoadProfile pGroup)
            : base(pGroup)
        {
        }
        #endregion

        #region abstract method implementation
        /// <summary>
        /// Get a comma seperated description of all the flags
        /// </summary>
        protected override string GetFlagsDescription(List<int> pFlagIdentifiers)
        {
            // A null or empty flag list returns this empty string.
            string lResultString = "";

            if (pFlagIdentifiers != null)
            {
                foreach (int lFlagIdentifier in pFlagIdentifiers)
                {
                    // The separator goes before every label except the first. For example, the
                    // flags TransientReset and an unknown code give the transient reset label,
                    // then ", ", then the unknown-flag label. A duplicate flag is listed twice.
                    if (lResultString != "")
                        lResultString += ", ";

                    switch (lFlagIdentifier)
                    {
                        case (int)ENAMIFlag.TransientReset:
                            lResultString += ELLoadProfile.TransientResetLabel;
                            break;
                        case (int)ENAMIFlag.TimeSynchronisation:
                            lResultString += ELLoadProfile.TimeSynchronisationLabel;
                            break;
                        case (int)ENAMIFlag.DataChange:
                            lResultString += ELLoadProfile.DataChangeLabel;
                            break;
                        case (int)ENAMIFlag.InternalBatteryFailure:
                            lResultString += ELLoadProfile.InternalBatteryFailureLabel;
                            break;
                        case (int)ENAMIFlag.ReverseRun:
                            lResultString += ELLoadProfile.ReverseRunLabel;
                            break;
                        case (int)ENAMIFlag.PartialPeriod:
                            lResultString += ELLoadProfile.PartialPeriodLabel;
                            break;
                        case (int)ENAMIFlag.ClockChangeEventFlag:
                            lResultString += ELLoadProfile.ClockChangeEventFlagLabel;
                            break;
                        case (int)ENAMIFlag.DLSEventFlag:
                            lResultString += ELLoadProfile.DLSEventFlagLabel;
                            break;
                        // An unknown flag still adds a label, so the text holds one entry for each
                        // identifier passed in.
                        default:
                            lResultString += ELLoadProfile.UnknownFlagLabel;
                            break;
                    }
                }
            }
            return lResultString;
        }

        /// <summary>
        /// Translate a channel source constant to a string
        /// </summary>
        protected override string ChannelSourceToString(int pSource)
        {
            // The integer is cast to the enum without validation; any value that is not a listed
            // member falls to the default case.
            switch ((ENChannelsAMI)pSource)
            {
                case ENChannelsAMI.ImportW:
                    return ELLoadProfile.ImportW;
                case ENChannelsAMI.ExportW:
                    return ELLoadProfile.ExportW;
                case ENChannelsAMI.Q1:
                    return ELLoadProfile.Q1;
                case ENChannelsAMI.Q2:
                    return ELLoadProfile.Q2;
                case ENChannelsAMI.Q3:
                    return ELLoadProfile.Q3;
                case ENChannelsAMI.Q4:
                    return ELLoadProfile.Q4;
                case ENChannelsAMI.VA1:
                    return ELLoadProfile.VA1;
                // The var-hour channels map to the var labels.
                case ENChannelsAMI.Importvarh:
                    return ELLoadProfile.Importvar;
                case ENChannelsAMI.Exportvarh:
                    return ELLoadProfile.Exportvar;
                default:
                    return ELLoadProfile.InvalidChannel;
            }
        }

        protected override string ChannelSourceToShortString(int pSource)
        {
            // Same mapping as ChannelSourceToString, except that Q1–Q4 return their short labels.
            switch ((ENChannelsAMI)pSource)
            {
                case ENChannelsAMI.ImportW:
                    return ELLoadProfile.ImportW;
                case ENChannelsAMI.ExportW:
                    return ELLoadProfile.ExportW;
                case ENChannelsAMI.Q1:
                    return ELLoadProfile.Q1Short;
                case ENChannelsAMI.Q2:
                    return ELLoadProfile.Q2Short;
                case ENChannelsAMI.Q3:
                    return ELLoadProfile.Q3Short;
                case ENChannelsAMI.Q4:
                    return ELLoadProfile.Q4Short;
                case ENChannelsAMI.VA1:
                    return ELLoadProfile.VA1;
                case ENChannelsAMI.Importvarh:
                    return ELLoadProfile.Importvar;
                case ENChannelsAMI.Exportvarh:
                    return ELLoadProfile.Exportvar;
                default:
                    return ELLoadProfile.InvalidChannel;
            }
        }
        /// <summary>
        /// Translate a channel source constant to a unit string
        /// </summary>
        protected override string ChannelSourceToUnit(int pSource)
        {
            // W for import and export power, VAR for the quadrants and the var-hour channels, VA
            // for VA1, and an empty unit for unknown codes.
            switch ((ENChannelsAMI)pSource)
            {
                case ENChannelsAMI.ImportW:
                case ENChannelsAMI.ExportW:
                    return "W";
                case ENChannelsAMI.Q1:
                case ENChannelsAMI.Q2:
                case ENChannelsAMI.Q3:
                case ENChannelsAMI.Q4:
                case ENChannelsAMI.Importvarh:
                case ENChannelsAMI.Exportvarh:
                    return "VAR";
                case ENChannelsAMI.VA1:
                    return "VA";
                default:
                    return "";
            }
        }

        protected override ECLoadProfileParser GetLoadProfileParser()
        {
            // Returns a new parser on each call, so no parser state carries over between parses.
            return new ECLoadProfileParserAMI();
        }
        /// <summary>
        /// Return the set type
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
            // Identifies this set as the AMI load profile set.
            return ENPMUSetType.LoadProfileAMI;
        }
        protected override int MaxLPDataItems
        {
            get { return MAX_ITEMS; }
        }
        #endregion


    }
}
