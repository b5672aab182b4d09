/*
 * Presents the fourteen channel flags of ECGroupLoadProfileChannelsA1700 as indexed get and set, a
 * count of selected channels, and one report row per channel. Every access goes through the
 * group's channel list by index after a bounds check against MaximumChannels. An index out of
 * range throws an exception that names the index and the limit. The group's DoValidate uses
 * SelectedChannelsCount to reject an included group with no channel on.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class ECSetLoadProfileChannelsA1700 : ECPMUSet<ECGroupLoadProfileChannelsA1700>
  {

    /// <summary>
    /// Drives every loop and bounds check here, and must not exceed the group's MAX_CHANNELS of 14.
    /// </summary>
    protected const int MAX_INDEX = 14;
    /// <summary>
    /// Equal to MAX_INDEX, so every channel can be selected; it is used only to format the report
    /// section title.
    /// </summary>
    protected const int MAX_CHANNEL_SELECTIONS = 14;

    public ECSetLoadProfileChannelsA1700(ECGroupLoadProfileChannelsA1700 pGroup)
      : base(pGroup)
    {
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.LoadProfileChannelA1700;
    }

    protected override void InitialiseAssertItems()
    {
      // Empty function
    }

    protected override void InitialiseDataItems()
    {
      for (int i = 0; i < MAX_INDEX; i++)
      {
        // Adds the items in the same index order as the group's InitialiseDataItems, followed by
        // the two reserved flags.
        DataItems.Add(Group.LoadProfileChannels[i].LoadProfileChannelConfigurationItem);
      }

      DataItems.Add(Group.Reserved1);
      DataItems.Add(Group.Reserved2);
    }

    public bool GetChannelConfiguration(int pIndex)
    {
      // Valid indexes are 0 to 13, so pIndex 14 or -1 throws rather than reaching the list.
      if (pIndex < 0 || pIndex >= MaximumChannels)
      {
        throw EGFwk.Factory.NewException(string.Format(ELLoadProfileConfig.InvalidChannelIndex, pIndex, MaximumChannels));
      }
      else
      {
        return Group.LoadProfileChannels[pIndex].LoadProfileChannelConfiguration;
      }
    }

    public void SetChannelConfiguration(int pIndex, bool pValue)
    {
      if (pIndex < 0 || pIndex >= MaximumChannels)
      {
        throw EGFwk.Factory.NewException(string.Format(ELLoadProfileConfig.InvalidChannelIndex, pIndex, MaximumChannels));
      }
      else
      {
        Group.LoadProfileChannels[pIndex].LoadProfileChannelConfiguration = pValue;
      }
    }

    public override void PopulateReport(IEReportSection pReport)
    {
      // The title is formatted with MaximumChannelSelections, which is 14 here.
      IEReportSection lLoadProfileChannelSection = EGScheme.Factory.NewReportSection(string.Format(ELLoadProfileConfig.LoadProfileChannelSection, MaximumChannelSelections));
      pReport.AddSubItem(lLoadProfileChannelSection);

      if (EGPMUSecurity.CanView(ENSecurityItem.LoadProfileChannels))
      {
        IEReportSettingsTable LTable = EGScheme.Factory.NewReportSettingsTable("", "");
        lLoadProfileChannelSection.AddSubItem(LTable);
        for (int i = 0; i < MaximumChannels; i++)
        {
          // Each row pairs the name at index i with that channel's flag, so ChannelNames must
          // supply at least MaximumChannels entries.
          LTable.AddRow(ChannelNames[i], EGFwk.ToText(GetChannelConfiguration(i)));
        }
      }
      else
      {
        lLoadProfileChannelSection.AddSubItem(EGScheme.Factory.NewReportText(ELLoadProfileConfig.AccessDenied));
      }
    }

    public string[] ChannelNames
    {
      get
      {
        // Fourteen names, one per channel index, from ImportW at index 0 to Input4 at index 13.
        string[] GChannelNames = new string[]
        {
          ELLoadProfileConfig.ImportW,
          ELLoadProfileConfig.ExportW,
          ELLoadProfileConfig.Q1,
          ELLoadProfileConfig.Q2,
          ELLoadProfileConfig.Q3,
          ELLoadProfileConfig.Q4,
          ELLoadProfileConfig.TotalVA,
          ELLoadProfileConfig.CD1,
          ELLoadProfileConfig.CD2,
          ELLoadProfileConfig.CD3,
          ELLoadProfileConfig.Input1,
          ELLoadProfileConfig.Input2,
          ELLoadProfileConfig.Input3,
          ELLoadProfileConfig.Input4
        };

        List<string> LNames = new List<string>();
        for (int i = 0; i < MAX_INDEX; i++)
        {
          // Pads with the Reserved label only when MAX_INDEX exceeds the name array; with both at
          // 14 no padding happens.
          LNames.Add(i < GChannelNames.Length ? GChannelNames[i] : ELLoadProfileConfig.Reserved);
        }
        return LNames.ToArray();
      }
    }

    public int MaximumChannels
    {
      get { return MAX_INDEX; }
    }

    public int MaximumChannelSelections
    {
      get { return MAX_CHANNEL_SELECTIONS; }
    }

    public int SelectedChannelsCount
    {
      get
      {
        int LCount = 0;
        for (int i = 0; i < MaximumChannels; i++)
        {
          // Each step goes through the bounds check, so the result runs from 0 to 14.
          if (GetChannelConfiguration(i))
          {
            LCount++;
          }
        }
        return LCount;
      }
    }
  }
}
