/*
 * Supplies the A1700-specific pieces of an instrumentation profile set: readable channel source
 * text, flag descriptions, the parser to use and the set type. Channel sources are described from
 * their storage, phase and value configuration codes. A value configuration of 0 means the channel
 * is off, and only the off label is shown.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class ECSetInstrumentationProfileA1700 : ECSetInstrumentationProfileBase
  {
    public ECSetInstrumentationProfileA1700(ECGroupInstrumentationProfile pGroup)
      : base(pGroup)
    { }

    #region ECBase
    protected override string ChannelSourceToString(ECInstrumentationProfileChannelConfig pSource)
    {
      // The long form is storage, phase, value. The short form below reorders this to storage,
      // value, and phase in brackets.
      return (pSource.ValueConfiguration == 0)
        ? ELInstrumentationProfile.Off
        : StorageToString(pSource.StorageConfiguration) + " "
          + PhaseToString(pSource.PhaseConfiguration) + " "
          + ValueToString(pSource.ValueConfiguration);
    }

    protected override string ChannelSourceToShortString(ECInstrumentationProfileChannelConfig pSource)
    {
      return (pSource.ValueConfiguration == 0)
        ? ELInstrumentationProfile.Off
        : StorageToShortString(pSource.StorageConfiguration) + " "
          + ValueToShortString(pSource.ValueConfiguration) + " ("
          + PhaseToShortString(pSource.PhaseConfiguration) + ")";
    }

    /// <summary>
    /// these are bit identifiers
    /// </summary>
    protected override string GetFlagsDescription(List<int> pFlagIdentifiers)
    {
      string vDescription = "";
      // A null list gives an empty string. Otherwise labels are joined with ", " in input order,
      // so [1, 256] gives the time synchronisation label and then the partial period label.
      if (pFlagIdentifiers != null)
        foreach (int vFlagIdentifier in pFlagIdentifiers)
        {
          if (vDescription != "")
            vDescription += ", ";
          switch (vFlagIdentifier)
          {
            // Identifiers 0 to 6, apart from 4, are low status bits, while 256, 512 and 1024 mark
            // partial period, DLS event and time change. Any other number, including 4, adds the
            // unknown flag label, and a repeated identifier repeats its label.
            case 0:
              vDescription += ELInstrumentationProfile.TransientResetLabel;
              break;
            case 1:
              vDescription += ELInstrumentationProfile.TimeSynchronisationLabel;
              break;
            case 2:
              vDescription += ELInstrumentationProfile.DataChangeLabel;
              break;
            case 3:
              vDescription += ELInstrumentationProfile.BatteryMonitoringLabel;
              break;
            case 5:
              vDescription += ELInstrumentationProfile.ReverseRunLabel;
              break;
            case 6:
              vDescription += ELInstrumentationProfile.PhaseFailureLabel;
              break;
            case 256:
              vDescription += ELInstrumentationProfile.PartialPeriodLabel;
              break;
            case 1024:
              vDescription += ELInstrumentationProfile.TimeChangeLabel;
              break;
            case 512:
              vDescription += ELInstrumentationProfile.DLSEventLabel;
              break;
            default:
              vDescription += ELInstrumentationProfile.UnknownFlagLabel;
              break;
          }
        }
      return vDescription;
    }

    protected override ECInstrumentationProfileParser GetInstrumentationProfileParser()
    {
      return new ECInstrumentationProfileParserA1700();
    }
    #endregion

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.InstProfileA1700;
    }

  }
}
