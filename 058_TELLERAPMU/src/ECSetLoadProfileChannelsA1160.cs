/*
 * Reuses the A1140 channel set for the same group type, reporting set type LoadProfileChannels and
 * a maximum of eight channel selections.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class ECSetLoadProfileChannelsA1160 : ECSetLoadProfileChannelsA1140
  {

    private const int MAX_CHANNEL_SELECTIONS = 8;

    public ECSetLoadProfileChannelsA1160(ECGroupLoadProfileChannels pGroup)
      : base(pGroup)
    {
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.LoadProfileChannels;
    }

    public override int MaximumChannelSelections
    {
      get
      {
        return MAX_CHANNEL_SELECTIONS;
      }
    }
  }
}
