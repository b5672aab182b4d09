/*
 * Binds the single load-profile event byte of ECGroupLPEvent to the UI and reports. The report
 * turns 0, 1 and 2 into the phase-fail, voltage-imbalance and both labels, and any other value
 * into empty text. The set adds no assert items, and its only data item is the group's event item.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class ECSetLPEvent : ECPMUSet<ECGroupLPEvent>
  {

    public ECSetLPEvent(ECGroupLPEvent pGroup)
      : base(pGroup)
    {
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.LoadProfileEventConfig;
    }

    protected override void InitialiseAssertItems()
    {
    }

    protected override void InitialiseDataItems()
    {
      DataItems.Add(Group.LPEvent);
    }

    public override void PopulateReport(IEReportSection pReport)
    {
      IEReportSection lLPEventSection = EGScheme.Factory.NewReportSection(ELLoadProfileConfig.LPEventSection);
      pReport.AddSubItem(lLPEventSection);
      if (EGPMUSecurity.CanView(ENSecurityItem.LoadProfileEvent))
      {
        IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
        lLPEventSection.AddSubItem(lTable);
        string lLPEvent = "";
        // Any value outside 0 to 2 leaves the string empty, so the row shows its label with a
        // blank value.
        switch (Group.LPEvent.Value)
        {
          case 0:
            lLPEvent = ELLoadProfileConfig.LPEventPhaseFail;
            break;
          case 1:
            lLPEvent = ELLoadProfileConfig.LPEventVoltageImbalance;
            break;
          case 2:
            lLPEvent = ELLoadProfileConfig.LPEventBoth;
            break;
        }
        lTable.AddRow(ELLoadProfileConfig.LPEventSection, lLPEvent);
      }
      else
      {
        lLPEventSection.AddSubItem(EGScheme.Factory.NewReportText(ELLoadProfileConfig.AccessDenied));
      }
    }

    public byte LPEvent
    {
      get { return Group.LPEvent.Value; }
      // Writes straight to the group's item Value, with no change check here.
      set { Group.LPEvent.Value = value; }
    }
  }
}
