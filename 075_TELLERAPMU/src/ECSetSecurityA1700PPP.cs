/*
 * Extends the A1700 security set with PPP data items, typed getters over the shared group's
 * values, and extra report output. InitialiseDataItems registers the base A1700 items first, then
 * the PPP counts, times, log entries and the two instrumentation status words; the getters here
 * read those same group items. The flag getters decode single bits of the system status and
 * instrumentation status words, and the current and historical words are decoded with matching
 * masks. DoPopulateLogs and AddCurrentExtendedSystemStatus override report steps to add the
 * password change and optical board battery logs and three phase reverse-run rows.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Security set of A1700 PPP meters: the A1700 logs and status plus the PPP logs (start and end
  /// times), per-phase reverse run, time/date and password changes, and the instrumentation status
  /// of the five instrumentation events. On these meters bits 0x800 to 0x2000 of the system status
  /// words flag per-phase reverse run.
  /// </summary>
  internal class ECSetSecurityA1700PPP : ECSetSecurityA1700
  {
    public ECSetSecurityA1700PPP(ECGroupSecurityA1700 pGroup)
      : base(pGroup)
    {
    }

    /// <summary>
    /// The CoP2, InpMod and VietnamPP sets override only this method, so they share this set's data
    /// items, report output and parent type.
    /// </summary>
    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.SecurityA1700PPP;
    }

    /// <summary>
    /// Subclasses do not override this, so their parent is SecurityA1700 as well, not
    /// SecurityA1700PPP.
    /// </summary>
    protected override ENPMUSetType GetParentType()
    {
      return ENPMUSetType.SecurityA1700;
    }

    /// <summary>
    /// Each getter reads the group item's Value on every call. The set caches nothing, so a result
    /// always reflects what the group item holds at that moment.
    /// </summary>
    public ushort PasswordChangeEventCount
    { get { return Group.PasswordChangeEventCount.Value; } }
    public ushort TimeDateChangeEventCount
    { get { return Group.TimeDateChangeEventCount.Value; } }
    public ushort VoltImbEventCount
    { get { return Group.VoltImbEventCount.Value; } }
    public ushort OptBoardBattFailEventCount
    { get { return Group.OptBoardBattFailEventCount.Value; } }
    /// <summary>
    /// Times are exposed as uint and counts as ushort, passed through unchanged from the group
    /// items.
    /// </summary>
    public uint PowerFailTime
    { get { return Group.PowerFailTime.Value; } }
    public uint ReverseRunTime
    { get { return Group.ReverseRunTime.Value; } }
    public uint TimeDateChangeTime
    { get { return Group.TimeDateChangeTime.Value; } }
    public uint VoltImbTime
    { get { return Group.VoltImbTime.Value; } }
    /// <summary>
    /// Worked example: a CurrentSystemStatus of 0x00001800 has bits 11 and 12 set. Phase A and
    /// phase B therefore read true, and phase C (0x2000, bit 13) reads false.
    /// </summary>
    public bool CurrentSystemStatusPhaseAReverseRun
    { get { return (Group.CurrentSystemStatus.Value & 0x00000800) != 0; } }
    public bool CurrentSystemStatusPhaseBReverseRun
    { get { return (Group.CurrentSystemStatus.Value & 0x00001000) != 0; } }
    public bool CurrentSystemStatusPhaseCReverseRun
    { get { return (Group.CurrentSystemStatus.Value & 0x00002000) != 0; } }
    /// <summary>
    /// Bits 15 to 17 hold the input module flags. Bit 14 (0x4000), which lies between these and the
    /// reverse-run bits, is not read by any getter in this set.
    /// </summary>
    public bool CurrentSystemStatusInputModuleBatteryExpired
    { get { return (Group.CurrentSystemStatus.Value & 0x00008000) != 0; } }
    public bool CurrentSystemStatusInputModuleExternalEndOfIntegrationInputMissed
    { get { return (Group.CurrentSystemStatus.Value & 0x00010000) != 0; } }
    public bool CurrentSystemStatusInputModuleExternalEndOfIntegrationInputOutsideWindow
    { get { return (Group.CurrentSystemStatus.Value & 0x00020000) != 0; } }
    /// <summary>
    /// The historical word is decoded with the current word's masks plus two masks of its own: 0x8
    /// (bit 3) for password changed and 0x20 (bit 5) for voltage imbalance. Neither of these two
    /// has a current-status getter here.
    /// </summary>
    public bool HistoricalSystemStatusPasswordChanged
    { get { return (Group.HistoricalSystemStatus.Value & 0x00000008) != 0; } }
    public bool HistoricalSystemStatusVoltageImbalance
    { get { return (Group.HistoricalSystemStatus.Value & 0x00000020) != 0; } }
    public bool HistoricalSystemStatusPhaseAReverseRun
    { get { return (Group.HistoricalSystemStatus.Value & 0x00000800) != 0; } }
    public bool HistoricalSystemStatusPhaseBReverseRun
    { get { return (Group.HistoricalSystemStatus.Value & 0x00001000) != 0; } }
    public bool HistoricalSystemStatusPhaseCReverseRun
    { get { return (Group.HistoricalSystemStatus.Value & 0x00002000) != 0; } }
    public bool HistoricalSystemStatusInputModuleBatteryExpired
    { get { return (Group.HistoricalSystemStatus.Value & 0x00008000) != 0; } }
    public bool HistoricalSystemStatusInputModuleExternalEndOfIntegrationInputMissed
    { get { return (Group.HistoricalSystemStatus.Value & 0x00010000) != 0; } }
    public bool HistoricalSystemStatusInputModuleExternalEndOfIntegrationInputOutsideWindow
    { get { return (Group.HistoricalSystemStatus.Value & 0x00020000) != 0; } }
    /// <summary>
    /// The instrumentation status words hold six flags per instrumentation event, event 1 in the
    /// lowest bits: phase A (system) upper and lower limit, then phase B, then phase C.
    /// </summary>
    public bool CurrentInstrumentationStatusEvent1PhaseASystemUpperLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00000001) != 0; } }
    public bool CurrentInstrumentationStatusEvent1PhaseASystemLowerLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00000002) != 0; } }
    public bool CurrentInstrumentationStatusEvent1PhaseBUpperLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00000004) != 0; } }
    public bool CurrentInstrumentationStatusEvent1PhaseBLowerLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00000008) != 0; } }
    public bool CurrentInstrumentationStatusEvent1PhaseCUpperLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00000010) != 0; } }
    public bool CurrentInstrumentationStatusEvent1PhaseCLowerLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00000020) != 0; } }
    /// <summary>
    /// Event 2 starts at bit 6, so its six masks run from 0x40 to 0x800.
    /// </summary>
    public bool CurrentInstrumentationStatusEvent2PhaseASystemUpperLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00000040) != 0; } }
    public bool CurrentInstrumentationStatusEvent2PhaseASystemLowerLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00000080) != 0; } }
    public bool CurrentInstrumentationStatusEvent2PhaseBUpperLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00000100) != 0; } }
    public bool CurrentInstrumentationStatusEvent2PhaseBLowerLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00000200) != 0; } }
    public bool CurrentInstrumentationStatusEvent2PhaseCUpperLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00000400) != 0; } }
    public bool CurrentInstrumentationStatusEvent2PhaseCLowerLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00000800) != 0; } }
    /// <summary>
    /// Event n starts at bit 6 × (n − 1). Event 3 therefore starts at bit 12, and its masks run
    /// from 0x1000 to 0x20000.
    /// </summary>
    public bool CurrentInstrumentationStatusEvent3PhaseASystemUpperLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00001000) != 0; } }
    public bool CurrentInstrumentationStatusEvent3PhaseASystemLowerLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00002000) != 0; } }
    public bool CurrentInstrumentationStatusEvent3PhaseBUpperLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00004000) != 0; } }
    public bool CurrentInstrumentationStatusEvent3PhaseBLowerLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00008000) != 0; } }
    public bool CurrentInstrumentationStatusEvent3PhaseCUpperLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00010000) != 0; } }
    public bool CurrentInstrumentationStatusEvent3PhaseCLowerLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00020000) != 0; } }
    public bool CurrentInstrumentationStatusEvent4PhaseASystemUpperLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00040000) != 0; } }
    public bool CurrentInstrumentationStatusEvent4PhaseASystemLowerLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00080000) != 0; } }
    public bool CurrentInstrumentationStatusEvent4PhaseBUpperLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00100000) != 0; } }
    public bool CurrentInstrumentationStatusEvent4PhaseBLowerLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00200000) != 0; } }
    public bool CurrentInstrumentationStatusEvent4PhaseCUpperLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00400000) != 0; } }
    public bool CurrentInstrumentationStatusEvent4PhaseCLowerLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x00800000) != 0; } }
    /// <summary>
    /// Event 5 takes bits 24 to 29 (0x1000000 to 0x20000000); bits 30 and 31 are not read.
    /// </summary>
    public bool CurrentInstrumentationStatusEvent5PhaseASystemUpperLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x01000000) != 0; } }
    public bool CurrentInstrumentationStatusEvent5PhaseASystemLowerLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x02000000) != 0; } }
    public bool CurrentInstrumentationStatusEvent5PhaseBUpperLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x04000000) != 0; } }
    public bool CurrentInstrumentationStatusEvent5PhaseBLowerLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x08000000) != 0; } }
    public bool CurrentInstrumentationStatusEvent5PhaseCUpperLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x10000000) != 0; } }
    public bool CurrentInstrumentationStatusEvent5PhaseCLowerLimitBroken
    { get { return (Group.CurrentInstrumentationStatus.Value & 0x20000000) != 0; } }
    /// <summary>
    /// The historical getters repeat the current masks bit for bit against
    /// HistoricalInstrumentationStatus, so any change to the bit layout has to be made in both
    /// blocks.
    /// </summary>
    public bool HistoricalInstrumentationStatusEvent1PhaseASystemUpperLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00000001) != 0; } }
    public bool HistoricalInstrumentationStatusEvent1PhaseASystemLowerLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00000002) != 0; } }
    public bool HistoricalInstrumentationStatusEvent1PhaseBUpperLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00000004) != 0; } }
    public bool HistoricalInstrumentationStatusEvent1PhaseBLowerLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00000008) != 0; } }
    public bool HistoricalInstrumentationStatusEvent1PhaseCUpperLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00000010) != 0; } }
    public bool HistoricalInstrumentationStatusEvent1PhaseCLowerLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00000020) != 0; } }
    public bool HistoricalInstrumentationStatusEvent2PhaseASystemUpperLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00000040) != 0; } }
    public bool HistoricalInstrumentationStatusEvent2PhaseASystemLowerLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00000080) != 0; } }
    public bool HistoricalInstrumentationStatusEvent2PhaseBUpperLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00000100) != 0; } }
    public bool HistoricalInstrumentationStatusEvent2PhaseBLowerLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00000200) != 0; } }
    public bool HistoricalInstrumentationStatusEvent2PhaseCUpperLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00000400) != 0; } }
    public bool HistoricalInstrumentationStatusEvent2PhaseCLowerLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00000800) != 0; } }
    public bool HistoricalInstrumentationStatusEvent3PhaseASystemUpperLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00001000) != 0; } }
    public bool HistoricalInstrumentationStatusEvent3PhaseASystemLowerLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00002000) != 0; } }
    public bool HistoricalInstrumentationStatusEvent3PhaseBUpperLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00004000) != 0; } }
    public bool HistoricalInstrumentationStatusEvent3PhaseBLowerLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00008000) != 0; } }
    public bool HistoricalInstrumentationStatusEvent3PhaseCUpperLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00010000) != 0; } }
    public bool HistoricalInstrumentationStatusEvent3PhaseCLowerLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00020000) != 0; } }
    public bool HistoricalInstrumentationStatusEvent4PhaseASystemUpperLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00040000) != 0; } }
    public bool HistoricalInstrumentationStatusEvent4PhaseASystemLowerLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00080000) != 0; } }
    public bool HistoricalInstrumentationStatusEvent4PhaseBUpperLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00100000) != 0; } }
    public bool HistoricalInstrumentationStatusEvent4PhaseBLowerLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00200000) != 0; } }
    public bool HistoricalInstrumentationStatusEvent4PhaseCUpperLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00400000) != 0; } }
    public bool HistoricalInstrumentationStatusEvent4PhaseCLowerLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x00800000) != 0; } }
    public bool HistoricalInstrumentationStatusEvent5PhaseASystemUpperLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x01000000) != 0; } }
    public bool HistoricalInstrumentationStatusEvent5PhaseASystemLowerLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x02000000) != 0; } }
    public bool HistoricalInstrumentationStatusEvent5PhaseBUpperLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x04000000) != 0; } }
    public bool HistoricalInstrumentationStatusEvent5PhaseBLowerLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x08000000) != 0; } }
    public bool HistoricalInstrumentationStatusEvent5PhaseCUpperLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x10000000) != 0; } }
    public bool HistoricalInstrumentationStatusEvent5PhaseCLowerLimitBroken
    { get { return (Group.HistoricalInstrumentationStatus.Value & 0x20000000) != 0; } }

    /// <summary>
    /// The base call comes first, so the A1700 items precede the items added here. Each loop
    /// indexes entries 0 to max − 1, so each group event array must hold at least that many
    /// entries. Because the counters are byte, each maximum must stay at or below 255.
    /// </summary>
    protected override void InitialiseDataItems()
    {
      base.InitialiseDataItems();
      // Each phase failure PPP entry contributes three items: start, end and source. A maximum of
      // 10 would therefore add 30 items.
      for (byte i = 0; i < Group.GetMaxPhaseFailurePPPEvents; i++)
      {
        DataItems.Add(Group.PhaseFailurePPPEvents[i].TimestampItem);
        DataItems.Add(Group.PhaseFailurePPPEvents[i].TimestampEndItem);
        DataItems.Add(Group.PhaseFailurePPPEvents[i].SourceItem);
      }
      // The power fail time is registered ahead of its PPP entries, which add two items each
      // (start and end); reverse run below follows the same pattern.
      DataItems.Add(Group.PowerFailTime);
      for (byte i = 0; i < Group.GetMaxPowerFailPPPEvents; i++)
      {
        DataItems.Add(Group.PowerFailPPPEvents[i].TimestampItem);
        DataItems.Add(Group.PowerFailPPPEvents[i].TimestampEndItem);
      }
      DataItems.Add(Group.ReverseRunTime);
      for (byte i = 0; i < Group.GetMaxReverseRunPPPEvents; i++)
      {
        DataItems.Add(Group.ReverseRunPPPEvents[i].TimestampItem);
        DataItems.Add(Group.ReverseRunPPPEvents[i].TimestampEndItem);
      }
      // Each per-phase reverse run entry adds a source item too, giving three items per entry,
      // like phase failure PPP.
      for (byte i = 0; i < Group.GetMaxPerPhaseReverseRunEvents; i++)
      {
        DataItems.Add(Group.PerPhaseReverseRunEvents[i].TimestampItem);
        DataItems.Add(Group.PerPhaseReverseRunEvents[i].TimestampEndItem);
        DataItems.Add(Group.PerPhaseReverseRunEvents[i].SourceItem);
      }
      // Time/date change registers both a count and a time item before its two-item entries.
      DataItems.Add(Group.TimeDateChangeEventCount);
      DataItems.Add(Group.TimeDateChangeTime);
      for (byte i = 0; i < Group.GetMaxTimeDateChangeEvents; i++)
      {
        DataItems.Add(Group.TimeDateChangeEvents[i].TimestampItem);
        DataItems.Add(Group.TimeDateChangeEvents[i].TimestampEndItem);
      }
      // Password change entries, and the optical board battery entries further down, contribute
      // only a timestamp item each.
      DataItems.Add(Group.PasswordChangeEventCount);
      for (byte i = 0; i < Group.GetMaxPasswordChangeEvents; i++)
        DataItems.Add(Group.PasswordChangeEvents[i].TimestampItem);
      DataItems.Add(Group.VoltImbEventCount);
      DataItems.Add(Group.VoltImbTime);
      for (byte i = 0; i < Group.GetMaxVoltImbPPPEvents; i++)
      {
        DataItems.Add(Group.VoltImbPPPEvents[i].TimestampItem);
        DataItems.Add(Group.VoltImbPPPEvents[i].TimestampEndItem);
      }
      DataItems.Add(Group.OptBoardBattFailEventCount);
      for (byte i = 0; i < Group.GetMaxOptBoardBattFailEvents; i++)
        DataItems.Add(Group.OptBoardBattFailEvents[i].TimestampItem);
      // These two words back every instrumentation flag getter above.
      DataItems.Add(Group.CurrentInstrumentationStatus);
      DataItems.Add(Group.HistoricalInstrumentationStatus);
    }

    /// <summary>
    /// Passes each event list together with its report section and the count taken from the
    /// matching getter; password change is written first, then optical board battery failure.
    /// </summary>
    protected override void DoPopulateLogs(IEReportSection pReport)
    {
      PopulateLogEvents(pReport, Group.PasswordChangeEvents, ELSecurity.PasswordChangeSection, PasswordChangeEventCount);
      PopulateLogEvents(pReport, Group.OptBoardBattFailEvents, ELSecurity.OptBoardBattFailSection, OptBoardBattFailEventCount);
    }

    /// <summary>
    /// Adds one row per phase in A, B, C order, each showing the current-status flag as text
    /// through EGFwk.ToText. Only the current word's reverse-run bits are reported here.
    /// </summary>
    protected override void AddCurrentExtendedSystemStatus(IEReportSettingsTable pTable)
    {
      pTable.AddRow(ELSecurity.PhaseAReverseRunLabel, EGFwk.ToText(CurrentSystemStatusPhaseAReverseRun));
      pTable.AddRow(ELSecurity.PhaseBReverseRunLabel, EGFwk.ToText(CurrentSystemStatusPhaseBReverseRun));
      pTable.AddRow(ELSecurity.PhaseCReverseRunLabel, EGFwk.ToText(CurrentSystemStatusPhaseCReverseRun));
    }
  }
}
