/*
 * Exposes an A1700 security group as a report set. Event counts and status flags are read straight
 * from the group's data items, InitialiseDataItems registers those items in a fixed order, and
 * PopulateReport turns them into report sections. Reporting runs only when SecurityData may be
 * viewed; otherwise one access-denied text is added. The three PopulateLogEvents overloads share
 * one layout of section, count table and optional event table, and differ only in their columns.
 * DoPopulateLogs and AddCurrentExtendedSystemStatus are empty virtual hooks where subclasses can
 * add sections or current-status rows.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class ECSetSecurityA1700 : ECPMUSet<ECGroupSecurityA1700>
  {
    public ECSetSecurityA1700(ECGroupSecurityA1700 pGroup)
      : base(pGroup)
    {
    }

    /// <summary>
    /// Each count reads the group item's Value on every access; the set stores no copy, so it
    /// reports whatever the group item holds at that moment.
    /// </summary>
    public ushort ProgrammingEventCount
    { get { return Group.ProgrammingEventCount.Value; } }
    public ushort PhaseFailureEventCount
    { get { return Group.PhaseFailureEventCount.Value; } }
    public ushort PowerFailEventCount
    { get { return Group.PowerFailEventCount.Value; } }
    public ushort PowerDownIncompleteEventCount
    { get { return Group.PowerDownIncompleteEventCount.Value; } }
    public ushort ReverseRunEventCount
    { get { return Group.ReverseRunEventCount.Value; } }
    public ushort OverCurrentEventCount
    { get { return Group.OverCurrentEventCount.Value; } }
    public ushort TransientResetEventCount
    { get { return Group.TransientResetEventCount.Value; } }
    public ushort ASICEventCount
    { get { return Group.ASICEventCount.Value; } }
    /// <summary>
    /// Each current-status flag tests one bit of CurrentSystemStatus. For example, a value of
    /// 0x00000120 sets bits 0x20 and 0x100, so VoltageImbalance and PhaseAFail are true and every
    /// other current flag here is false.
    /// </summary>
    public bool CurrentSystemStatusVoltageImbalance
    { get { return (Group.CurrentSystemStatus.Value & 0x00000020) != 0; } }
    public bool CurrentSystemStatusPhaseAFail
    { get { return (Group.CurrentSystemStatus.Value & 0x00000100) != 0; } }
    public bool CurrentSystemStatusPhaseBFail
    { get { return (Group.CurrentSystemStatus.Value & 0x00000200) != 0; } }
    public bool CurrentSystemStatusPhaseCFail
    { get { return (Group.CurrentSystemStatus.Value & 0x00000400) != 0; } }
    public bool CurrentSystemStatusPhaseAOvercurrent
    { get { return (Group.CurrentSystemStatus.Value & 0x00000800) != 0; } }
    public bool CurrentSystemStatusPhaseBOvercurrent
    { get { return (Group.CurrentSystemStatus.Value & 0x00001000) != 0; } }
    public bool CurrentSystemStatusPhaseCOvercurrent
    { get { return (Group.CurrentSystemStatus.Value & 0x00002000) != 0; } }
    public bool CurrentSystemStatusReverseRun
    { get { return (Group.CurrentSystemStatus.Value & 0x00004000) != 0; } }
    public bool CurrentSystemStatusRealTimeClockDeviceFail
    { get { return (Group.CurrentSystemStatus.Value & 0x00040000) != 0; } }
    public bool CurrentSystemStatusRealTimeClockFailedToIncrement
    { get { return (Group.CurrentSystemStatus.Value & 0x00080000) != 0; } }
    public bool CurrentSystemStatusASICDeviceFail
    { get { return (Group.CurrentSystemStatus.Value & 0x00100000) != 0; } }
    public bool CurrentSystemStatusBatteryElapsed
    { get { return (Group.CurrentSystemStatus.Value & 0x00400000) != 0; } }
    public bool CurrentSystemStatusOptionBoardDeviceFail
    { get { return (Group.CurrentSystemStatus.Value & 0x08000000) != 0; } }
    public bool CurrentSystemStatusOptionBoardTransientReset
    { get { return (Group.CurrentSystemStatus.Value & 0x10000000) != 0; } }
    public bool CurrentSystemStatusOptionBoardBatteryFail
    { get { return (Group.CurrentSystemStatus.Value & 0x20000000) != 0; } }
    /// <summary>
    /// Historical flags use the same masks as the current flags wherever both test a bit (phase,
    /// reverse-run, clock, ASIC, battery-elapsed and option-board bits). They also test bits the
    /// current flags do not, such as 0x1, 0x2, 0x4, the hot-swap bits 0x10000 and 0x20000, and bits
    /// up to 0x80000000.
    /// </summary>
    public bool HistoricalSystemStatusMeterTransientReset
    { get { return (Group.HistoricalSystemStatus.Value & 0x00000001) != 0; } }
    public bool HistoricalSystemStatusTimeAdjustmentEvent
    { get { return (Group.HistoricalSystemStatus.Value & 0x00000002) != 0; } }
    public bool HistoricalSystemStatusMeterCommunicationEvent
    { get { return (Group.HistoricalSystemStatus.Value & 0x00000004) != 0; } }
    public bool HistoricalSystemStatusPhaseAFail
    { get { return (Group.HistoricalSystemStatus.Value & 0x00000100) != 0; } }
    public bool HistoricalSystemStatusPhaseBFail
    { get { return (Group.HistoricalSystemStatus.Value & 0x00000200) != 0; } }
    public bool HistoricalSystemStatusPhaseCFail
    { get { return (Group.HistoricalSystemStatus.Value & 0x00000400) != 0; } }
    public bool HistoricalSystemStatusPhaseAOvercurrent
    { get { return (Group.HistoricalSystemStatus.Value & 0x00000800) != 0; } }
    public bool HistoricalSystemStatusPhaseBOvercurrent
    { get { return (Group.HistoricalSystemStatus.Value & 0x00001000) != 0; } }
    public bool HistoricalSystemStatusPhaseCOvercurrent
    { get { return (Group.HistoricalSystemStatus.Value & 0x00002000) != 0; } }
    public bool HistoricalSystemStatusReverseRun
    { get { return (Group.HistoricalSystemStatus.Value & 0x00004000) != 0; } }
    public bool HistoricalSystemStatusModuleAHotSwapDetected
    { get { return (Group.HistoricalSystemStatus.Value & 0x00010000) != 0; } }
    public bool HistoricalSystemStatusModuleBHotSwapDetected
    { get { return (Group.HistoricalSystemStatus.Value & 0x00020000) != 0; } }
    public bool HistoricalSystemStatusRealTimeClockDeviceFail
    { get { return (Group.HistoricalSystemStatus.Value & 0x00040000) != 0; } }
    public bool HistoricalSystemStatusRealTimeClockFailedToIncrement
    { get { return (Group.HistoricalSystemStatus.Value & 0x00080000) != 0; } }
    public bool HistoricalSystemStatusASICDeviceFail
    { get { return (Group.HistoricalSystemStatus.Value & 0x00100000) != 0; } }
    public bool HistoricalSystemStatusASICIntBEvent
    { get { return (Group.HistoricalSystemStatus.Value & 0x00200000) != 0; } }
    public bool HistoricalSystemStatusBatteryElapsed
    { get { return (Group.HistoricalSystemStatus.Value & 0x00400000) != 0; } }
    public bool HistoricalSystemStatusPowerUpBatteryFail
    { get { return (Group.HistoricalSystemStatus.Value & 0x00800000) != 0; } }
    public bool HistoricalSystemStatusBillingReset
    { get { return (Group.HistoricalSystemStatus.Value & 0x01000000) != 0; } }
    public bool HistoricalSystemStatusLastPowerdownIncomplete
    { get { return (Group.HistoricalSystemStatus.Value & 0x02000000) != 0; } }
    public bool HistoricalSystemStatusPowerDownDetected
    { get { return (Group.HistoricalSystemStatus.Value & 0x04000000) != 0; } }
    public bool HistoricalSystemStatusOptionBoardDeviceFail
    { get { return (Group.HistoricalSystemStatus.Value & 0x08000000) != 0; } }
    public bool HistoricalSystemStatusOptionBoardTransientReset
    { get { return (Group.HistoricalSystemStatus.Value & 0x10000000) != 0; } }
    public bool HistoricalSystemStatusOptionBoardBatteryFail
    { get { return (Group.HistoricalSystemStatus.Value & 0x20000000) != 0; } }
    public bool HistoricalSystemStatusRegisterBackUpUsed
    { get { return (Group.HistoricalSystemStatus.Value & 0x40000000) != 0; } }
    /// <summary>
    /// 0x80000000 is the top bit of a 32-bit word, so this flag is true exactly when the historical
    /// value has its highest bit set.
    /// </summary>
    public bool HistoricalSystemStatusRegisterBackUpSetCorrupt
    { get { return (Group.HistoricalSystemStatus.Value & 0x80000000) != 0; } }

    /// <summary>
    /// A constant identifying this set to the ECPMUSet base; it does not depend on the group's
    /// contents.
    /// </summary>
    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.SecurityA1700;
    }

    /// <summary>
    /// Registers items in a fixed sequence. Each log adds its count item, then one timestamp item
    /// per slot up to the group's maximum rather than the current count. Phase-failure and
    /// over-current slots also add their source item right after each timestamp. The two status
    /// words sit between the over-current and transient-reset logs. For example, with a maximum of
    /// 2 phase-failure events, that block adds count, ts0, src0, ts1, src1: five items.
    /// </summary>
    protected override void InitialiseDataItems()
    {
      DataItems.Add(Group.ProgrammingEventCount);
      for (byte index = 0; index < Group.GetMaxProgrammingA1700Events; ++index)
        DataItems.Add(Group.ProgrammingA1700Events[index].TimestampItem);
      DataItems.Add(Group.PhaseFailureEventCount);
      for (byte index = 0; index < Group.GetMaxPhaseFailureEvents; ++index)
      {
        DataItems.Add(Group.PhaseFailureEvents[index].TimestampItem);
        DataItems.Add(Group.PhaseFailureEvents[index].SourceItem);
      }
      DataItems.Add(Group.PowerFailEventCount);
      for (byte index = 0; index < Group.GetMaxPowerFailEvents; ++index)
        DataItems.Add(Group.PowerFailEvents[index].TimestampItem);
      DataItems.Add(Group.PowerDownIncompleteEventCount);
      for (byte index = 0; index < Group.GetMaxPowerDownIncompleteEvents; ++index)
        DataItems.Add(Group.PowerDownIncompleteEvents[index].TimestampItem);
      DataItems.Add(Group.ReverseRunEventCount);
      for (byte index = 0; index < Group.GetMaxReverseRunEvents; ++index)
        DataItems.Add(Group.ReverseRunEvents[index].TimestampItem);
      DataItems.Add(Group.OverCurrentEventCount);
      for (byte index = 0; index < Group.GetMaxOverCurrentEvents; ++index)
      {
        DataItems.Add(Group.OverCurrentEvents[index].TimestampItem);
        DataItems.Add(Group.OverCurrentEvents[index].SourceItem);
      }
      // Each status word is registered once as a whole, since the flag properties read it as a
      // single bitmask.
      DataItems.Add(Group.CurrentSystemStatus);
      DataItems.Add(Group.HistoricalSystemStatus);
      DataItems.Add(Group.TransientResetEventCount);
      for (byte index = 0; index < Group.GetMaxTransientResetEvents; ++index)
        DataItems.Add(Group.TransientResetEvents[index].TimestampItem);
      DataItems.Add(Group.ASICEventCount);
      for (byte index = 0; index < Group.GetMaxASICEvents; ++index)
        DataItems.Add(Group.ASICEvents[index].TimestampItem);
    }

    /// <summary>
    /// Appends one log to pReport as its own section: a count table showing pEventCount, then, only
    /// if the list reports HasTimestamp, a one-column table of timestamps. The count shown is the
    /// value passed in, so it can differ from the number of rows, because events without their own
    /// timestamp are skipped below.
    /// </summary>
    protected void PopulateLogEvents(IEReportSection pReport, IELogEventListBase<IELogEventBase> pEvents, string pSectionHeader, ushort pEventCount)
    {
      IEReportSection lSection = EGScheme.Factory.NewReportSection(pSectionHeader);
      pReport.AddSubItem(lSection);
      IEReportSettingsTable lCountTable = EGScheme.Factory.NewReportSettingsTable("", "");
      lSection.AddSubItem(lCountTable);
      lCountTable.AddRow(ELSecurity.EventCountLabel, pEventCount.ToString());
      // Without timestamps the section ends after the count row, so no empty table or column
      // header is added.
      if (!pEvents.HasTimestamp)
        return;
      IEReportTable lEventTable = EGScheme.Factory.NewReportTable(false, false);
      lSection.AddSubItem(lEventTable);
      lEventTable.AddColumn(ELSecurity.TimestampColumnHeader);
      // Sorting happens on the caller's list before enumeration, so rows come out in the order
      // Sort leaves it in.
      pEvents.Sort();
      // The explicit cast exposes the list as IEnumerable of the element interface, so the loop
      // variable carries the typed members used below.
      foreach (IELogEventBase pEvent in (IEnumerable<IELogEventBase>) pEvents)
      {
        if (pEvent.HasTimestamp)
          lEventTable.AddRow()[0].Value = pEvent.TimestampAsString;
      }
    }

    /// <summary>
    /// Same layout as the timestamp-only overload, with an added source column. C# picks this
    /// overload when the list's declared element type is IELogEventSource.
    /// </summary>
    protected void PopulateLogEvents(IEReportSection pReport, IELogEventListBase<IELogEventSource> pEvents, string pSectionHeader, ushort pEventCount)
    {
      IEReportSection lSection = EGScheme.Factory.NewReportSection(pSectionHeader);
      pReport.AddSubItem(lSection);
      IEReportSettingsTable lCountTable = EGScheme.Factory.NewReportSettingsTable("", "");
      lSection.AddSubItem(lCountTable);
      lCountTable.AddRow(ELSecurity.EventCountLabel, pEventCount.ToString());
      if (!pEvents.HasTimestamp)
        return;
      IEReportTable lEventTable = EGScheme.Factory.NewReportTable(false, false);
      lSection.AddSubItem(lEventTable);
      lEventTable.AddColumn(ELSecurity.TimestampColumnHeader);
      lEventTable.AddColumn(ELSecurity.SourceColumnHeader);
      pEvents.Sort();
      foreach (IELogEventSource pEvent in (IEnumerable<IELogEventSource>) pEvents)
      {
        if (pEvent.HasTimestamp)
        {
          // Cells are filled by index, so row[0] and row[1] must stay in step with the order of
          // the AddColumn calls above.
          IEReportRow row = lEventTable.AddRow();
          row[0].Value = pEvent.TimestampAsString;
          row[1].Value = pEvent.SourceAsString;
        }
      }
    }

    /// <summary>
    /// Variant for events that carry a user as well as a source. Its columns are timestamp, user,
    /// source, and the cell indices 0, 1 and 2 below follow that order.
    /// </summary>
    protected void PopulateLogEvents(IEReportSection pReport, IELogEventListBase<IELogEventSourceUser> pEvents, string pSectionHeader, ushort pEventCount)
    {
      IEReportSection lSection = EGScheme.Factory.NewReportSection(pSectionHeader);
      pReport.AddSubItem(lSection);
      IEReportSettingsTable lCountTable = EGScheme.Factory.NewReportSettingsTable("", "");
      lSection.AddSubItem(lCountTable);
      lCountTable.AddRow(ELSecurity.EventCountLabel, pEventCount.ToString());
      if (!pEvents.HasTimestamp)
        return;
      IEReportTable lEventTable = EGScheme.Factory.NewReportTable(false, false);
      lSection.AddSubItem(lEventTable);
      lEventTable.AddColumn(ELSecurity.TimestampColumnHeader);
      lEventTable.AddColumn(ELSecurity.UserColumnHeader);
      lEventTable.AddColumn(ELSecurity.SourceColumnHeader);
      pEvents.Sort();
      foreach (IELogEventSourceUser pEvent in (IEnumerable<IELogEventSourceUser>) pEvents)
      {
        if (pEvent.HasTimestamp)
        {
          IEReportRow row = lEventTable.AddRow();
          row[0].Value = pEvent.TimestampAsString;
          row[1].Value = pEvent.User;
          row[2].Value = pEvent.SourceAsString;
        }
      }
    }

    /// <summary>
    /// Hook called by PopulateReport after the eight standard log sections and before the status
    /// sections; the default adds nothing, so sections from an override appear in that position.
    /// </summary>
    protected virtual void DoPopulateLogs(IEReportSection pReport)
    {
    }

    /// <summary>
    /// Builds the security report under pReport when EGPMUSecurity.CanView allows SecurityData.
    /// Sections are appended in call order: eight event logs, the DoPopulateLogs hook, current
    /// status, then historical status. Without that permission no group values are read and only an
    /// access-denied text is added.
    /// </summary>
    public override void PopulateReport(IEReportSection pReport)
    {
      if (EGPMUSecurity.CanView(ENSecurityItem.SecurityData))
      {
        // Each call binds at compile time to the PopulateLogEvents overload that matches the
        // declared element type of the group list, which decides whether source and user columns
        // appear.
        PopulateLogEvents(pReport, Group.ProgrammingA1700Events, ELSecurity.ProgrammingSection, ProgrammingEventCount);
        PopulateLogEvents(pReport, Group.PhaseFailureEvents, ELSecurity.PhaseFailureHeader, PhaseFailureEventCount);
        PopulateLogEvents(pReport, Group.PowerFailEvents, ELSecurity.PowerFailureSection, PowerFailEventCount);
        PopulateLogEvents(pReport, Group.PowerDownIncompleteEvents, ELSecurity.PowerDownIncompleteSection, PowerDownIncompleteEventCount);
        PopulateLogEvents(pReport, Group.ReverseRunEvents, ELSecurity.ReverseRunSection, ReverseRunEventCount);
        PopulateLogEvents(pReport, Group.OverCurrentEvents, ELSecurity.OverCurrentSection, OverCurrentEventCount);
        PopulateLogEvents(pReport, Group.TransientResetEvents, ELSecurity.TransientResetSection, TransientResetEventCount);
        PopulateLogEvents(pReport, Group.ASICEvents, ELSecurity.ASICEventSection, ASICEventCount);
        DoPopulateLogs(pReport);
        // Each row below pairs a label with EGFwk.ToText of one bit flag, evaluated when the
        // report is built from the group's current status value.
        IEReportSection lCurrentSection = EGScheme.Factory.NewReportSection(ELSecurity.CurrentSystemStatusSection);
        pReport.AddSubItem(lCurrentSection);
        IEReportSettingsTable lCurrentTable = EGScheme.Factory.NewReportSettingsTable("", "");
        lCurrentSection.AddSubItem(lCurrentTable);
        lCurrentTable.AddRow(ELSecurity.VoltageImbalanceLabel, EGFwk.ToText(CurrentSystemStatusVoltageImbalance));
        lCurrentTable.AddRow(ELSecurity.PhaseAFailLabel, EGFwk.ToText(CurrentSystemStatusPhaseAFail));
        lCurrentTable.AddRow(ELSecurity.PhaseBFailLabel, EGFwk.ToText(CurrentSystemStatusPhaseBFail));
        lCurrentTable.AddRow(ELSecurity.PhaseCFailLabel, EGFwk.ToText(CurrentSystemStatusPhaseCFail));
        lCurrentTable.AddRow(ELSecurity.PhaseAOvercurrentLabel, EGFwk.ToText(CurrentSystemStatusPhaseAOvercurrent));
        lCurrentTable.AddRow(ELSecurity.PhaseBOvercurrentLabel, EGFwk.ToText(CurrentSystemStatusPhaseBOvercurrent));
        lCurrentTable.AddRow(ELSecurity.PhaseCOvercurrentLabel, EGFwk.ToText(CurrentSystemStatusPhaseCOvercurrent));
        lCurrentTable.AddRow(ELSecurity.ReverseRunEventLabel, EGFwk.ToText(CurrentSystemStatusReverseRun));
        lCurrentTable.AddRow(ELSecurity.RealTimeClockDeviceFailLabel, EGFwk.ToText(CurrentSystemStatusRealTimeClockDeviceFail));
        lCurrentTable.AddRow(ELSecurity.RealTimeClockFailedToIncrementLabel, EGFwk.ToText(CurrentSystemStatusRealTimeClockFailedToIncrement));
        lCurrentTable.AddRow(ELSecurity.ASICDeviceFailLabel, EGFwk.ToText(CurrentSystemStatusASICDeviceFail));
        lCurrentTable.AddRow(ELSecurity.BatteryElapsedLabel, EGFwk.ToText(CurrentSystemStatusBatteryElapsed));
        lCurrentTable.AddRow(ELSecurity.OptionBoardDeviceFailLabel, EGFwk.ToText(CurrentSystemStatusOptionBoardDeviceFail));
        lCurrentTable.AddRow(ELSecurity.OptionBoardTransientResetLabel, EGFwk.ToText(CurrentSystemStatusOptionBoardTransientReset));
        lCurrentTable.AddRow(ELSecurity.OptionBoardBatteryFailLabel, EGFwk.ToText(CurrentSystemStatusOptionBoardBatteryFail));
        // Rows from AddCurrentExtendedSystemStatus go at the end of the current table, after the
        // fifteen standard flags.
        AddCurrentExtendedSystemStatus(lCurrentTable);
        // Historical status gets its own section with twenty-six rows. Several labels repeat those
        // of the current table, but every value here comes from HistoricalSystemStatus bits.
        IEReportSection lHistoricalSection = EGScheme.Factory.NewReportSection(ELSecurity.HistoricalSystemStatusSection);
        pReport.AddSubItem(lHistoricalSection);
        IEReportSettingsTable lHistoricalTable = EGScheme.Factory.NewReportSettingsTable("", "");
        lHistoricalSection.AddSubItem(lHistoricalTable);
        lHistoricalTable.AddRow(ELSecurity.MeterTransientResetLabel, EGFwk.ToText(HistoricalSystemStatusMeterTransientReset));
        lHistoricalTable.AddRow(ELSecurity.TimeAdjustmentEventLabel, EGFwk.ToText(HistoricalSystemStatusTimeAdjustmentEvent));
        lHistoricalTable.AddRow(ELSecurity.MeterCommunicationEventLabel, EGFwk.ToText(HistoricalSystemStatusMeterCommunicationEvent));
        lHistoricalTable.AddRow(ELSecurity.PhaseAFailLabel, EGFwk.ToText(HistoricalSystemStatusPhaseAFail));
        lHistoricalTable.AddRow(ELSecurity.PhaseBFailLabel, EGFwk.ToText(HistoricalSystemStatusPhaseBFail));
        lHistoricalTable.AddRow(ELSecurity.PhaseCFailLabel, EGFwk.ToText(HistoricalSystemStatusPhaseCFail));
        lHistoricalTable.AddRow(ELSecurity.PhaseAOvercurrentLabel, EGFwk.ToText(HistoricalSystemStatusPhaseAOvercurrent));
        lHistoricalTable.AddRow(ELSecurity.PhaseBOvercurrentLabel, EGFwk.ToText(HistoricalSystemStatusPhaseBOvercurrent));
        lHistoricalTable.AddRow(ELSecurity.PhaseCOvercurrentLabel, EGFwk.ToText(HistoricalSystemStatusPhaseCOvercurrent));
        lHistoricalTable.AddRow(ELSecurity.ReverseRunEventLabel, EGFwk.ToText(HistoricalSystemStatusReverseRun));
        lHistoricalTable.AddRow(ELSecurity.ModuleAHotSwapDetectedLabel, EGFwk.ToText(HistoricalSystemStatusModuleAHotSwapDetected));
        lHistoricalTable.AddRow(ELSecurity.ModuleBHotSwapDetectedLabel, EGFwk.ToText(HistoricalSystemStatusModuleBHotSwapDetected));
        lHistoricalTable.AddRow(ELSecurity.RealTimeClockDeviceFailLabel, EGFwk.ToText(HistoricalSystemStatusRealTimeClockDeviceFail));
        lHistoricalTable.AddRow(ELSecurity.RealTimeClockFailedToIncrementLabel, EGFwk.ToText(HistoricalSystemStatusRealTimeClockFailedToIncrement));
        lHistoricalTable.AddRow(ELSecurity.ASICDeviceFailLabel, EGFwk.ToText(HistoricalSystemStatusASICDeviceFail));
        lHistoricalTable.AddRow(ELSecurity.ASICINTBEventLabel, EGFwk.ToText(HistoricalSystemStatusASICIntBEvent));
        lHistoricalTable.AddRow(ELSecurity.BatteryElapsedLabel, EGFwk.ToText(HistoricalSystemStatusBatteryElapsed));
        lHistoricalTable.AddRow(ELSecurity.PowerUpBatteryFailLabel, EGFwk.ToText(HistoricalSystemStatusPowerUpBatteryFail));
        lHistoricalTable.AddRow(ELSecurity.BillingResetLabel, EGFwk.ToText(HistoricalSystemStatusBillingReset));
        lHistoricalTable.AddRow(ELSecurity.LastPowerdownIncompleteLabel, EGFwk.ToText(HistoricalSystemStatusLastPowerdownIncomplete));
        lHistoricalTable.AddRow(ELSecurity.PowerDownDetectedLabel, EGFwk.ToText(HistoricalSystemStatusPowerDownDetected));
        lHistoricalTable.AddRow(ELSecurity.OptionBoardDeviceFailLabel, EGFwk.ToText(HistoricalSystemStatusOptionBoardDeviceFail));
        lHistoricalTable.AddRow(ELSecurity.OptionBoardTransientResetLabel, EGFwk.ToText(HistoricalSystemStatusOptionBoardTransientReset));
        lHistoricalTable.AddRow(ELSecurity.OptionBoardBatteryFailLabel, EGFwk.ToText(HistoricalSystemStatusOptionBoardBatteryFail));
        lHistoricalTable.AddRow(ELSecurity.RegisterBackUpUsedLabel, EGFwk.ToText(HistoricalSystemStatusRegisterBackUpUsed));
        lHistoricalTable.AddRow(ELSecurity.RegisterBackUpSetCorruptLabel, EGFwk.ToText(HistoricalSystemStatusRegisterBackUpSetCorrupt));
      }
      else
        pReport.AddSubItem(EGScheme.Factory.NewReportText(ELSecurity.AccessDenied));
    }

    /// <summary>
    /// Hook for extra current-status rows. Overrides receive the current table after its standard
    /// rows and before the historical section is created.
    /// </summary>
    protected virtual void AddCurrentExtendedSystemStatus(IEReportSettingsTable pTable)
    {
    }
  }
}
