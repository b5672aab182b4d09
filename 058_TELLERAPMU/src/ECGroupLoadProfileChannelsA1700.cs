/*
 * Builds the fourteen on/off channel items of a load-profile channel group, plus two reserved
 * flags. It rejects validation when the group is included but no channel is on. InitFields creates
 * the channel list and registers it as sub-data, so DoSubGet can refill it for the current page.
 * InitialiseDataItems then clears the list and adds one channel per index, each with its own item
 * type, and puts each channel's configuration item into DataItems. ECSetLoadProfileChannelsA1700
 * reads the same list by index.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  public class ECGroupLoadProfileChannelsA1700 : ECPMUGroup
  {

    /// <summary>
    /// ECSetLoadProfileChannelsA1700 indexes this list from 0 up to its own MAX_INDEX of 14, so the
    /// two counts must agree or its loops run past the list.
    /// </summary>
    private const int MAX_CHANNELS = 14;
    private const bool DEF_RESERVED = false;

    private IELoadProfileChannelList FLoadProfileChannels;
    private IEPMUItem<bool> FReserved1;
    private IEPMUItem<bool> FReserved2;

    public ECGroupLoadProfileChannelsA1700(IEDBConnection pDB, IEPage pPage)
      : base(pDB, "LoadProfileChannelsA1700", pPage)
    {
      Sets.Add(new ECSetLoadProfileChannelsA1700(this));
    }

    protected override void DoSubGet()
    {
      FLoadProfileChannels.GetForPage(Page.ID);
    }

    protected override void DoValidate()
    {
      if (BestSet is ECSetLoadProfileChannelsA1700)
      {
        ECSetLoadProfileChannelsA1700 LSet = (BestSet as ECSetLoadProfileChannelsA1700);
        // An excluded group passes even with every channel off; only an included group needs at
        // least one.
        if (IsIncluded && LSet.SelectedChannelsCount == 0)
        {
          throw EGFwk.Factory.NewValidationException(ELLoadProfileConfig.NoChannelSelectedValidation, "ECGroupLoadProfileChannels_NoChannelSelectedValidation", null);
        }
      }
    }

    protected override void InitFields()
    {
      // InitialiseDataItems calls Clear on this list, so it depends on the list being created here
      // first.
      base.InitFields();
      FLoadProfileChannels = new ECLoadProfileChannelList(DB);
      RegisterSubData(FLoadProfileChannels);
    }

    protected override void InitialiseDataItems()
    {
      // Clearing first keeps a repeated call from leaving a second run of fourteen channels in the
      // list.
      FLoadProfileChannels.Clear();
      for (int i = 0; i < MAX_CHANNELS; i++)
      {
        // Index 0 keeps the base item type; indexes 1 to 13 map to the numbered types 2 to 14, one
        // above the index, so i = 4 gives Configuration5.
        ENPMUItemType LDataType = ENPMUItemType.idLoadProfileChannelConfiguration;
        switch (i)
        {
          case 1:
            LDataType = ENPMUItemType.idLoadProfile8ChannelConfiguration2;
            break;
          case 2:
            LDataType = ENPMUItemType.idLoadProfile8ChannelConfiguration3;
            break;
          case 3:
            LDataType = ENPMUItemType.idLoadProfile8ChannelConfiguration4;
            break;
          case 4:
            LDataType = ENPMUItemType.idLoadProfile8ChannelConfiguration5;
            break;
          case 5:
            LDataType = ENPMUItemType.idLoadProfile8ChannelConfiguration6;
            break;
          case 6:
            LDataType = ENPMUItemType.idLoadProfile8ChannelConfiguration7;
            break;
          case 7:
            LDataType = ENPMUItemType.idLoadProfile8ChannelConfiguration8;
            break;
          case 8:
            LDataType = ENPMUItemType.idLoadProfile8ChannelConfiguration9;
            break;
          case 9:
            LDataType = ENPMUItemType.idLoadProfile8ChannelConfiguration10;
            break;
          case 10:
            LDataType = ENPMUItemType.idLoadProfile8ChannelConfiguration11;
            break;
          case 11:
            LDataType = ENPMUItemType.idLoadProfile8ChannelConfiguration12;
            break;
          case 12:
            LDataType = ENPMUItemType.idLoadProfile8ChannelConfiguration13;
            break;
          case 13:
            LDataType = ENPMUItemType.idLoadProfile8ChannelConfiguration14;
            break;
        }
        // Each channel is told its group and index, which ties it to the same position the set
        // uses in GetChannelConfiguration.
        IELoadProfileChannel lLoadProfileChannel = new ECLoadProfileChannel(DB, this, i, LDataType);
        FLoadProfileChannels.Add(lLoadProfileChannel);
        DataItems.Add(lLoadProfileChannel.LoadProfileChannelConfigurationItem);
      }
      // The reserved flags come after the fourteen channels, the same order in which the set adds
      // its DataItems.
      FReserved1 = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.idLoadProfile8ChannelConfigurationReserved1, DEF_RESERVED);
      DataItems.Add(FReserved1);
      FReserved2 = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.idLoadProfile8ChannelConfigurationReserved2, DEF_RESERVED);
      DataItems.Add(FReserved2);
    }

    public IELoadProfileChannelList LoadProfileChannels
    {
      get { return FLoadProfileChannels; }
    }

    public IEPMUItem<bool> Reserved1
    {
      get { return FReserved1; }
    }

    public IEPMUItem<bool> Reserved2
    {
      get { return FReserved2; }
    }
  }
}
