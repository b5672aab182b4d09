/*
 * Supplies the meter-specific parts of a load profile set to ECSetLoadProfileBase: text for period
 * flag identifiers, long and short names and units for channel source numbers, the parser to
 * create, the set type and an item limit. Each lookup casts the integer to an enum and switches on
 * it, so a number matches a case only when it equals that member's numeric value, and any
 * unmatched number falls to a default label. The class keeps no state of its own beyond what the
 * base constructor receives.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU {
  internal class ECSetLoadProfile : ECSetLoadProfileBase {
    #region Constants
    /// <summary>
    /// Returned by MaxLPDataItems as the fixed item limit.
    /// </summary>
    private const int MAX_ITEMS = 507;
    #endregion Constants

    #region Constructors
    public ECSetLoadProfile(ECGroupLoadProfile pGroup)
      : base(pGroup) {
    }
    #endregion

    #region Overridden ECSetLoadProfileBase X-PROS methods
    /// <summary>
    /// Joins one label per identifier in list order, separated by ", "; a null or empty list gives
    /// an empty string, and an identifier with no case adds UnknownFlagLabel rather than being
    /// skipped.
    /// </summary>
    protected override string GetFlagsDescription(List<int> pFlagIdentifiers) {
      string lFlagDescription = "";
      if (pFlagIdentifiers != null) {
        foreach (int lFlagIdentifier in pFlagIdentifiers) {
          if (lFlagDescription != "") {
            lFlagDescription += ", ";
          }
          // Identifiers from status bits, extended status bits and derived flags all pass through
          // this one switch.
          switch ((ENLoadProfileChannelFlags)lFlagIdentifier) {
            case ENLoadProfileChannelFlags.TransientReset:
              lFlagDescription += ELLoadProfile.TransientResetLabel;
              break;
            case ENLoadProfileChannelFlags.TimeSynchronisation:
              lFlagDescription += ELLoadProfile.TimeSynchronisationLabel;
              break;
            case ENLoadProfileChannelFlags.DataChange:
              lFlagDescription += ELLoadProfile.DataChangeLabel;
              break;
            case ENLoadProfileChannelFlags.InternalBatteryFailure:
              lFlagDescription += ELLoadProfile.InternalBatteryFailureLabel;
              break;
            case ENLoadProfileChannelFlags.CTRatioChange:
              lFlagDescription += ELLoadProfile.CTRatioChangeLabel;
              break;
            case ENLoadProfileChannelFlags.ReverseRun:
              lFlagDescription += ELLoadProfile.ReverseRunLabel;
              break;
            case ENLoadProfileChannelFlags.PhaseFailure:
              lFlagDescription += ELLoadProfile.PhaseFailureLabel;
              break;
            case ENLoadProfileChannelFlags.TerminalCoverTamper:
              lFlagDescription += ELLoadProfile.TerminalCoverTamperLabel;
              break;
            case ENLoadProfileChannelFlags.MainCoverTamper:
              lFlagDescription += ELLoadProfile.MainCoverTamperLabel;
              break;
            case ENLoadProfileChannelFlags.PartialPeriodFlag:
              lFlagDescription += ELLoadProfile.PartialPeriodLabel;
              break;
            case ENLoadProfileChannelFlags.ClockChangeEventFlag:
              lFlagDescription += ELLoadProfile.ClockChangeEventFlagLabel;
              break;
            case ENLoadProfileChannelFlags.ClockChangeInitiatedEventFlag:
              lFlagDescription += ELLoadProfile.ClockChangeInitiatedEventFlagLabel;
              break;
            case ENLoadProfileChannelFlags.DLSEventFlag:
              lFlagDescription += ELLoadProfile.DLSEventFlagLabel;
              break;
            default:
              lFlagDescription += ELLoadProfile.UnknownFlagLabel;
              break;
          }
        }
      }

      return lFlagDescription;
    }

    /// <summary>
    /// Maps a channel source number to its long label; a number without a matching ENChannelsA1140
    /// member returns InvalidChannel.
    /// </summary>
    protected override string ChannelSourceToString(int pSource) {
      switch ((ENChannelsA1140)pSource) {
        case ENChannelsA1140.ImportW:
          return ELLoadProfile.ImportW;
        case ENChannelsA1140.ExportW:
          return ELLoadProfile.ExportW;
        case ENChannelsA1140.Q1:
          return ELLoadProfile.Q1;
        case ENChannelsA1140.Q2:
          return ELLoadProfile.Q2;
        case ENChannelsA1140.Q3:
          return ELLoadProfile.Q3;
        case ENChannelsA1140.Q4:
          return ELLoadProfile.Q4;
        case ENChannelsA1140.VA1:
          return ELLoadProfile.VA1;
        case ENChannelsA1140.VA2:
          return ELLoadProfile.VA2;
        case ENChannelsA1140.ImportWPhaseA:
          return ELLoadProfile.ImportWPhaseA;
        case ENChannelsA1140.ImportWPhaseB:
          return ELLoadProfile.ImportWPhaseB;
        case ENChannelsA1140.ImportWPhaseC:
          return ELLoadProfile.ImportWPhaseC;
        case ENChannelsA1140.ExportWPhaseA:
          return ELLoadProfile.ExportWPhaseA;
        case ENChannelsA1140.ExportWPhaseB:
          return ELLoadProfile.ExportWPhaseB;
        case ENChannelsA1140.ExportWPhaseC:
          return ELLoadProfile.ExportWPhaseC;
        case ENChannelsA1140.CD1:
          return ELLoadProfile.CD1;
        case ENChannelsA1140.CD2:
          return ELLoadProfile.CD2;
        default:
          return ELLoadProfile.InvalidChannel;
      }
    }

    /// <summary>
    /// Same mapping as ChannelSourceToString but with short labels for Q1 to Q4, the per-phase
    /// channels and CD1/CD2; ImportW, ExportW, VA1 and VA2 reuse their long labels.
    /// </summary>
    protected override string ChannelSourceToShortString(int pSource) {
      switch ((ENChannelsA1140)pSource) {
        case ENChannelsA1140.ImportW:
          return ELLoadProfile.ImportW;
        case ENChannelsA1140.ExportW:
          return ELLoadProfile.ExportW;
        case ENChannelsA1140.Q1:
          return ELLoadProfile.Q1Short;
        case ENChannelsA1140.Q2:
          return ELLoadProfile.Q2Short;
        case ENChannelsA1140.Q3:
          return ELLoadProfile.Q3Short;
        case ENChannelsA1140.Q4:
          return ELLoadProfile.Q4Short;
        case ENChannelsA1140.VA1:
          return ELLoadProfile.VA1;
        case ENChannelsA1140.VA2:
          return ELLoadProfile.VA2;
        case ENChannelsA1140.ImportWPhaseA:
          return ELLoadProfile.ImportWPhaseAShort;
        case ENChannelsA1140.ImportWPhaseB:
          return ELLoadProfile.ImportWPhaseBShort;
        case ENChannelsA1140.ImportWPhaseC:
          return ELLoadProfile.ImportWPhaseCShort;
        case ENChannelsA1140.ExportWPhaseA:
          return ELLoadProfile.ExportWPhaseAShort;
        case ENChannelsA1140.ExportWPhaseB:
          return ELLoadProfile.ExportWPhaseBShort;
        case ENChannelsA1140.ExportWPhaseC:
          return ELLoadProfile.ExportWPhaseCShort;
        case ENChannelsA1140.CD1:
          return ELLoadProfile.CD1Short;
        case ENChannelsA1140.CD2:
          return ELLoadProfile.CD2Short;
        default:
          return ELLoadProfile.InvalidChannel;
      }
    }

    /// <summary>
    /// Groups sources by unit: the ImportW/ExportW family gives "W", Q1 to Q4 give "VAR", VA1 and
    /// VA2 give "VA", CD1 and CD2 give "UNIT"; an unknown source returns the InvalidChannel label
    /// instead of a unit.
    /// </summary>
    protected override string ChannelSourceToUnit(int pSource) {
      switch ((ENChannelsA1140)pSource) {
        case ENChannelsA1140.ImportW:
        case ENChannelsA1140.ExportW:
        case ENChannelsA1140.ImportWPhaseA:
        case ENChannelsA1140.ImportWPhaseB:
        case ENChannelsA1140.ImportWPhaseC:
        case ENChannelsA1140.ExportWPhaseA:
        case ENChannelsA1140.ExportWPhaseB:
        case ENChannelsA1140.ExportWPhaseC:
          return "W";
        case ENChannelsA1140.Q1:
        case ENChannelsA1140.Q2:
        case ENChannelsA1140.Q3:
        case ENChannelsA1140.Q4:
          return "VAR";
        case ENChannelsA1140.VA1:
        case ENChannelsA1140.VA2:
          return "VA";
        case ENChannelsA1140.CD1:
        case ENChannelsA1140.CD2:
          return "UNIT";
        default:
          return ELLoadProfile.InvalidChannel;
      }
    }

    /// <summary>
    /// A new ECLoadProfileParserA1140 is created on every call.
    /// </summary>
    protected override ECLoadProfileParser GetLoadProfileParser() {
      return new ECLoadProfileParserA1140();
    }

    protected override ENPMUSetType GetSetType() {
      return ENPMUSetType.LoadProfile;
    }

    protected override int MaxLPDataItems {
      get { return MAX_ITEMS; }
    }
    #endregion Overridden ECSetLoadProfileBase X-PROS methods
  }
}
