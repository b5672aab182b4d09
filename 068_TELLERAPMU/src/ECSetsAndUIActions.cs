/*
 * Binds meter display options, LED mapping, meter error and reverse-run settings to their PMU data
 * groups, and stores per-page UI actions in a database table. Each settings set wraps one group,
 * registers that group's items as data or assert items, reports its set type and adds a titled
 * report section; the section's content is shown only when the user may view OtherMeterUIOptions,
 * and an access-denied text is shown otherwise. ECUIAction owns one action's display items, reads
 * and writes them through the UIAction table that EDUIAction declares, and converts between stored
 * digit characters plus a decimal-point bitmask and readable text using the group's field widths.
 * ECUIActionList loads a page's actions into existing items matched by index, and ECUIActionHelper
 * exposes an action's enable flag and texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU {
  #region Private Client Methods

  /// <summary>
  /// Settings set for the A10XC general display and security display options, backed by one
  /// ECGroupA10XCDisplayOptions whose items the properties below read and write.
  /// </summary>
  internal class ECSetA10XCDisplayOptions : ECPMUSet<ECGroupA10XCDisplayOptions> {
    #region Constructors
    public ECSetA10XCDisplayOptions(ECGroupA10XCDisplayOptions pGroup) : base(pGroup) { }
    #endregion

    #region Protected Methods
    /// <summary>
    /// Builds two subsections under pReport, general display options and security data, each
    /// holding one settings table. The derived-class hooks run after the standard rows, so any rows
    /// they add come last in their table. It is reached only through PopulateReport, after the view
    /// permission check.
    /// </summary>
    protected void DoPopulateReport(IEReportSection pReport) {
      IEReportSection o1Section = EGScheme.Factory.NewReportSection(ELMeterUIOptions.GeneralDisplayOptionsSection);
      pReport.AddSubItem(o1Section);
      IEReportSettingsTable o1Table = EGScheme.Factory.NewReportSettingsTable("", "");
      o1Section.AddSubItem(o1Table);
      o1Table.AddRow(ELMeterUIOptions.ScrollTimeLabel, ScrollTimeToString(ScrollTime));
      // The row is labelled as the segment test but shows the negated disable flag, so a stored
      // SegmentTestDisable of true is reported as false.
      o1Table.AddRow(ELMeterUIOptions.SegmentTestLabel, (!SegmentTestDisable).ToText());
      o1Table.AddRow(ELMeterUIOptions.ErrorDisplayLabel, ErrorDisplayEnable.ToText());
      o1Table.AddRow(ELMeterUIOptions.PFQuadrantDisplayLabel, PFQuadrantDisplayEnable.ToText());
      DoGeneralDisplayOptionsReport(o1Table);
      IEReportSection o2Section = EGScheme.Factory.NewReportSection(ELMeterUIOptions.SecurityDataSection);
      pReport.AddSubItem(o2Section);
      IEReportSettingsTable o2Table = EGScheme.Factory.NewReportSettingsTable("", "");
      o2Section.AddSubItem(o2Table);
      o2Table.AddRow(ELMeterUIOptions.TotalTimeLabel, SecurityTotalTime.ToText());
      o2Table.AddRow(ELMeterUIOptions.Rate1TimeLabel, SecurityRate1Time.ToText());
      o2Table.AddRow(ELMeterUIOptions.Rate2TimeLabel, SecurityRate2Time.ToText());
      o2Table.AddRow(ELMeterUIOptions.AntiCreepTimeLabel, SecurityAntiCreepTime.ToText());
      o2Table.AddRow(ELMeterUIOptions.PowerFailCountLabel, SecurityPowerFailCount.ToText());
      o2Table.AddRow(ELMeterUIOptions.ReverseRunCountLabel, SecurityReverseRunCount.ToText());
      DoSecurityReport(o2Table);
    }

    /// <summary>
    /// Empty hook that lets a derived set append rows to the general display options table.
    /// </summary>
    protected virtual void DoGeneralDisplayOptionsReport(IEReportSettingsTable pTable) {
    }

    /// <summary>
    /// Empty hook that lets a derived set append rows to the security data table.
    /// </summary>
    protected virtual void DoSecurityReport(IEReportSettingsTable pTable) {
    }
    protected override ENPMUSetType GetSetType() {
      return ENPMUSetType.A10XCDisplayOptions;
    }

    /// <summary>
    /// This set registers no assert items.
    /// </summary>
    protected override void InitialiseAssertItems() {
    }

    /// <summary>
    /// The two reserved items are registered as data items even though no property or report row
    /// exposes them.
    /// </summary>
    protected override void InitialiseDataItems() {
      DataItems.Add(Group.SegmentTestDisable);
      DataItems.Add(Group.ErrorDisplayEnable);
      DataItems.Add(Group.ScrollTime);
      DataItems.Add(Group.PFQuadrantDisplayEnable);
      DataItems.Add(Group.SecurityReverseRunCount);
      DataItems.Add(Group.SecurityReserved1);
      DataItems.Add(Group.SecurityPowerFailCount);
      DataItems.Add(Group.SecurityReserved2);
      DataItems.Add(Group.SecurityAntiCreepTime);
      DataItems.Add(Group.SecurityRate2Time);
      DataItems.Add(Group.SecurityRate1Time);
      DataItems.Add(Group.SecurityTotalTime);
    }

    /// <summary>
    /// Turns a scroll time into display text. Sec1 has its own string; the other listed values fill
    /// the number into the multi-second template, so Sec10 gives the template formatted with 10.
    /// Any enum value not listed here returns an empty string.
    /// </summary>
    protected string ScrollTimeToString(ENScrollTime pValue) {
      switch (pValue) {
        case ENScrollTime.Sec1:
          return ELMeterUIOptions.ScrollTime1SecondSelection;
        case ENScrollTime.Sec2:
          return string.Format(ELMeterUIOptions.ScrollTimeMultipleSecondsSelection, 2);
        case ENScrollTime.Sec6:
          return string.Format(ELMeterUIOptions.ScrollTimeMultipleSecondsSelection, 6);
        case ENScrollTime.Sec8:
          return string.Format(ELMeterUIOptions.ScrollTimeMultipleSecondsSelection, 8);
        case ENScrollTime.Sec10:
          return string.Format(ELMeterUIOptions.ScrollTimeMultipleSecondsSelection, 10);
        case ENScrollTime.Sec12:
          return string.Format(ELMeterUIOptions.ScrollTimeMultipleSecondsSelection, 12);
        case ENScrollTime.Sec15:
          return string.Format(ELMeterUIOptions.ScrollTimeMultipleSecondsSelection, 15);
        default:
          return "";
      }
    }


    /// <summary>
    /// Adds the titled display options section, then either the two subsections or the
    /// access-denied text, depending on the OtherMeterUIOptions view right.
    /// </summary>
    public override void PopulateReport(IEReportSection pReport) {
      IEReportSection o1Section = EGScheme.Factory.NewReportSection(ELMeterUIOptions.DisplayOptionsGroupTitle);
      pReport.AddSubItem(o1Section);
      if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions)) {
        DoPopulateReport(o1Section);
      } else {
        o1Section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
      }
    }
    #endregion

    #region Public Methods & Properties
    /// <summary>
    /// Like the other boolean options in this set, the setter writes to the group item only when
    /// the new value differs from the current one.
    /// </summary>
    public bool SegmentTestDisable {
      get { return Group.SegmentTestDisable.Value; }
      set {
        if (SegmentTestDisable != value) {
          Group.SegmentTestDisable.Value = value;
        }
      }
    }

    public bool ErrorDisplayEnable {
      get { return Group.ErrorDisplayEnable.Value; }
      set {
        if (ErrorDisplayEnable != value) {
          Group.ErrorDisplayEnable.Value = value;
        }
      }
    }

    /// <summary>
    /// Decodes the raw group value. Only 2, 6, 8, 10, 12 and 15 map to their own enum values; every
    /// other raw value, including 1, 0 or 7, reads as Sec1.
    /// </summary>
    public ENScrollTime ScrollTime {
      get {
        switch (Group.ScrollTime.Value) {
          case 2:
            return ENScrollTime.Sec2;
          case 6:
            return ENScrollTime.Sec6;
          case 8:
            return ENScrollTime.Sec8;
          case 10:
            return ENScrollTime.Sec10;
          case 12:
            return ENScrollTime.Sec12;
          case 15:
            return ENScrollTime.Sec15;
          default:
            return ENScrollTime.Sec1;
        }
      }
      // The change check compares decoded values, so with a raw value of 7 (read as Sec1)
      // assigning Sec1 does nothing and 7 stays stored. When a write happens, Sec1 and any
      // unlisted enum value store 1, and the item is then marked dirty explicitly.
      set {
        if (this.ScrollTime != value) {
          switch (value) {
            case ENScrollTime.Sec2:
              this.Group.ScrollTime.Value = 2;
              break;
            case ENScrollTime.Sec6:
              this.Group.ScrollTime.Value = 6;
              break;
            case ENScrollTime.Sec8:
              this.Group.ScrollTime.Value = 8;
              break;
            case ENScrollTime.Sec10:
              this.Group.ScrollTime.Value = 10;
              break;
            case ENScrollTime.Sec12:
              this.Group.ScrollTime.Value = 12;
              break;
            case ENScrollTime.Sec15:
              this.Group.ScrollTime.Value = 15;
              break;
            default:
              this.Group.ScrollTime.Value = 1;
              break;
          }
          Group.ScrollTime.SetDirty();
        }
      }
    }

    /// <summary>
    /// Builds a new list on every read. It offers the six multi-second choices only; Sec1 is not
    /// among them, although the getter can return it.
    /// </summary>
    public List<IESelection<ENScrollTime>> ScrollTimeSelections {
      get {
        return new List<IESelection<ENScrollTime>>() {
          EGFwk.Factory.NewSelection(ScrollTimeToString(ENScrollTime.Sec2), ENScrollTime.Sec2),
          EGFwk.Factory.NewSelection(ScrollTimeToString(ENScrollTime.Sec6), ENScrollTime.Sec6),
          EGFwk.Factory.NewSelection(ScrollTimeToString(ENScrollTime.Sec8), ENScrollTime.Sec8),
          EGFwk.Factory.NewSelection(ScrollTimeToString(ENScrollTime.Sec10), ENScrollTime.Sec10),
          EGFwk.Factory.NewSelection(ScrollTimeToString(ENScrollTime.Sec12), ENScrollTime.Sec12),
          EGFwk.Factory.NewSelection(ScrollTimeToString(ENScrollTime.Sec15), ENScrollTime.Sec15)};
      }
    }

    public bool PFQuadrantDisplayEnable {
      get { return Group.PFQuadrantDisplayEnable.Value; }
      set {
        if (PFQuadrantDisplayEnable != value) {
          Group.PFQuadrantDisplayEnable.Value = value;
        }
      }
    }

    /// <summary>
    /// The security options below each map one boolean group item, using the same
    /// write-only-on-change setter.
    /// </summary>
    public bool SecurityReverseRunCount {
      get { return Group.SecurityReverseRunCount.Value; }
      set {
        if (SecurityReverseRunCount != value) {
          Group.SecurityReverseRunCount.Value = value;
        }
      }
    }

    public bool SecurityPowerFailCount {
      get { return Group.SecurityPowerFailCount.Value; }
      set {
        if (SecurityPowerFailCount != value) {
          Group.SecurityPowerFailCount.Value = value;
        }
      }
    }

    public bool SecurityAntiCreepTime {
      get { return Group.SecurityAntiCreepTime.Value; }
      set {
        if (SecurityAntiCreepTime != value) {
          Group.SecurityAntiCreepTime.Value = value;
        }
      }
    }

    public bool SecurityRate2Time {
      get { return Group.SecurityRate2Time.Value; }
      set {
        if (SecurityRate2Time != value) {
          Group.SecurityRate2Time.Value = value;
        }
      }
    }

    public bool SecurityRate1Time {
      get { return Group.SecurityRate1Time.Value; }
      set {
        if (SecurityRate1Time != value) {
          Group.SecurityRate1Time.Value = value;
        }
      }
    }

    public bool SecurityTotalTime {
      get { return Group.SecurityTotalTime.Value; }
      set {
        if (SecurityTotalTime != value) {
          Group.SecurityTotalTime.Value = value;
        }
      }
    }
    #endregion
  }

  /// <summary>
  /// Settings set for the A10XC LED mapping in force, reporting a single flag.
  /// </summary>
  internal class ECSetLEDMappingInForce : ECPMUSet<ECGroupLEDMappingInForce> {
    #region Constructors
    public ECSetLEDMappingInForce(ECGroupLEDMappingInForce pGroup) : base(pGroup) { }
    #endregion

    #region Protected Methods

    protected override ENPMUSetType GetSetType() {
	    return ENPMUSetType.A10XCLEDMappingInForce;
    }

    /// <summary>
    /// Unlike the other sets in this file, this one places an item in AssertItems, here
    /// LEDMappingEnabled; the in-force flag and a reserved item are the data items.
    /// </summary>
    protected override void InitialiseAssertItems() {
      AssertItems.Add(Group.LEDMappingEnabled);
    }

    protected override void InitialiseDataItems() {
      DataItems.Add(Group.LEDMappingInForce);
      DataItems.Add(Group.LEDModeConfigReserved);
    }

    /// <summary>
    /// Adds the LED mapping section with one row for the in-force flag, or the access-denied text
    /// without the view right.
    /// </summary>
    public override void PopulateReport(IEReportSection pReport) {
      IEReportSection o1Section = EGScheme.Factory.NewReportSection(ELMeterUIOptions.LEDMappingInForceTitle);
      pReport.AddSubItem(o1Section);
      if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions)) {
        IEReportSettingsTable o1Table = EGScheme.Factory.NewReportSettingsTable("", "");
        o1Section.AddSubItem(o1Table);
        o1Table.AddRow(ELMeterUIOptions.LEDMappingInForceLabel, LEDMappingInForce.ToText());
      } else {
        o1Section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
      }
    }
    #endregion

    #region Public Methods & Properties
    /// <summary>
    /// The setter writes unconditionally, without the change check the A10XC display properties
    /// use.
    /// </summary>
    public bool LEDMappingInForce {
      get { return Group.LEDMappingInForce.Value; }
      set { Group.LEDMappingInForce.Value = value; }
    }
    #endregion
  }


  #endregion

  #region Internal Client Methods

  /// <summary>
  /// Settings set that carries the meter error display override as its only data item, under the
  /// DisplayOverride set type.
  /// </summary>
  internal class ECSetMeterError : ECPMUSet<ECGroupDisplayOverrides> {
    #region Constructors
    public ECSetMeterError(ECGroupDisplayOverrides pGroup) : base(pGroup) { }
    #endregion

    #region Protected Methods
    protected override ENPMUSetType GetSetType() {
      return ENPMUSetType.DisplayOverride;
    }

    protected override void InitialiseDataItems() {
      DataItems.Add(Group.MeterError);
    }

    /// <summary>
    /// Adds the display overrides section with a single meter error row, or the access-denied text
    /// without the view right.
    /// </summary>
    public override void PopulateReport(IEReportSection pReport) {
      IEReportSection o1Section = EGScheme.Factory.NewReportSection(ELMeterUIOptions.DisplayOverridesTitle);
      pReport.AddSubItem(o1Section);
      if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions)) {
        IEReportSettingsTable o1Table = EGScheme.Factory.NewReportSettingsTable("", "");
        o1Section.AddSubItem(o1Table);
        o1Table.AddRow(ELMeterUIOptions.MeterErrorLabel, MeterError.ToText());
      } else {
        o1Section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
      }
    }
    #endregion

    #region Public Methods & Properties
    /// <summary>
    /// Reads and writes the group's meter error item directly.
    /// </summary>
    public bool MeterError {
      get { return Group.MeterError.Value; }
      set { Group.MeterError.Value = value; }
    }
    #endregion
  }

  /// <summary>
  /// Shared base for the reverse-run indication sets. It registers the common items and builds the
  /// report, and each derived set supplies its own set type and may add items and rows.
  /// </summary>
  internal abstract class ECSetReverseRunIndicationBase : ECPMUSet<ECGroupReverseRunIndication> {
    #region Constructors
    protected ECSetReverseRunIndicationBase(ECGroupReverseRunIndication pGroup) : base(pGroup) { }
    #endregion

    #region Protected Methods
    /// <summary>
    /// Empty hook called after the system indicator row, so a derived set's extra rows follow it.
    /// </summary>
    protected virtual void DoPopulateReport(IEReportSettingsTable pTable) {
    }

    /// <summary>
    /// ReverseRunSource is registered as a data item, but no property or report row in these sets
    /// exposes it.
    /// </summary>
    protected override void InitialiseDataItems() {
      DataItems.Add(Group.SystemReverseRunIndicator);
      DataItems.Add(Group.ReverseRunSource);
    }

    /// <summary>
    /// Adds the reverse-run indication section with the system indicator row followed by any
    /// derived rows, or the access-denied text without the view right.
    /// </summary>
    public override void PopulateReport(IEReportSection pReport) {
      IEReportSection o1Section = EGScheme.Factory.NewReportSection(ELMeterUIOptions.ReverseRunIndicationSection);
      pReport.AddSubItem(o1Section);
      if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions)) {
        IEReportSettingsTable o1Table = EGScheme.Factory.NewReportSettingsTable("", "");
        o1Section.AddSubItem(o1Table);
        o1Table.AddRow(ELMeterUIOptions.SystemReverseRunIndicatorLabel, SystemReverseRunIndicator.ToText());
        DoPopulateReport(o1Table);
      } else {
        o1Section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
      }
    }
    #endregion

    #region Public Methods & Properties
    public bool SystemReverseRunIndicator {
      get { return Group.SystemReverseRunIndicator.Value; }
      set { Group.SystemReverseRunIndicator.Value = value; }
    }
    #endregion
  }

  /// <summary>
  /// Reverse-run indication set that adds the per-phase indicator to the shared items and report.
  /// </summary>
  internal class ECSetReverseRunIndicationA1140 : ECSetReverseRunIndicationBase {
    #region Constructors
    public ECSetReverseRunIndicationA1140(ECGroupReverseRunIndication pGroup) : base(pGroup) { }
    #endregion

    #region Protected Methods
    /// <summary>
    /// Appends the per-phase indicator row after the shared system indicator row.
    /// </summary>
    protected override void DoPopulateReport(IEReportSettingsTable pTable) {
      pTable.AddRow(ELMeterUIOptions.PerPhaseReverseRunIndicatorLabel, PerPhaseReverseRunIndicator.ToText());
    }

    /// <summary>
    /// Calls the base first, so the shared items come before the per-phase indicator in DataItems.
    /// </summary>
    protected override void InitialiseDataItems() {
      base.InitialiseDataItems();
      DataItems.Add(Group.PerPhaseReverseRunIndicator);
    }

    protected override ENPMUSetType GetSetType() {
      return ENPMUSetType.ReverseRunIndicationA1140;
    }
    #endregion

    #region Public Methods & Properties
    public bool PerPhaseReverseRunIndicator {
      get { return Group.PerPhaseReverseRunIndicator.Value; }
      set { Group.PerPhaseReverseRunIndicator.Value = value; }
    }
    #endregion
  }

  /// <summary>
  /// Reverse-run indication set that uses only the shared items and report, differing from the base
  /// only in its set type.
  /// </summary>
  internal class ECSetReverseRunIndicationAMI : ECSetReverseRunIndicationBase {
    #region Constructors
    public ECSetReverseRunIndicationAMI(ECGroupReverseRunIndication pGroup) : base(pGroup) { }
    #endregion

    #region Protected Methods

    protected override ENPMUSetType GetSetType() {
      return ENPMUSetType.ReverseRunIndicationAMI;
    }
    #endregion
  }

  /// <summary>
  /// Settings set for resetting the reverse-run latch, with one byte data item.
  /// </summary>
  internal class ECSetReverseRunLatchReset : ECPMUSet<ECGroupReverseRunLatchReset> {
    #region Constructors
    public ECSetReverseRunLatchReset(ECGroupReverseRunLatchReset pGroup) : base(pGroup) { }
    #endregion

    #region Protected Methods
    protected override ENPMUSetType GetSetType() {
      return ENPMUSetType.ReverseRunLatchReset;
    }

    protected override void InitialiseAssertItems() {
    }

    protected override void InitialiseDataItems() {
      DataItems.Add(Group.ReverseRunLatchReset);
    }

    /// <summary>
    /// The report row shows whether the group is included, not the byte written through
    /// ReverseRunLatchReset.
    /// </summary>
    public override void PopulateReport(IEReportSection pReport) {
      IEReportSection o1Section = EGScheme.Factory.NewReportSection(ELMeterUIOptions.ReverseRunLatchResetSection);
      pReport.AddSubItem(o1Section);
      if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions)) {
        IEReportSettingsTable o1Table = EGScheme.Factory.NewReportSettingsTable("", "");
        o1Section.AddSubItem(o1Table);
        o1Table.AddRow(ELMeterUIOptions.LatchResetLabel, Group.IsIncluded.ToText());
      } else {
        o1Section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
      }
    }
    #endregion

    #region Public Methods & Properties
    /// <summary>
    /// Write-only: the byte is stored in the group item and cannot be read back through this set.
    /// </summary>
    public byte ReverseRunLatchReset {
      set { Group.ReverseRunLatchReset.Value = value; }
    }
    #endregion
  }

  #endregion

  #region Action Structure Classes

  /// <summary>
  /// One display action stored as a UIAction row, holding its index and the control, character and
  /// decimal-point items that belong to that index.
  /// </summary>
  internal class ECUIAction : ECPersisted, IEUIAction {
    #region Private Fields
    /// <summary>
    /// The owning group supplies the page ID when saving and the field widths for the text
    /// conversions.
    /// </summary>
    private readonly ECGroupUIActions FGroup;
    /// <summary>
    /// Not readonly because ReadDataRecord replaces the index given to the constructor with the
    /// stored one.
    /// </summary>
    private Int32 FIndex;
    private readonly IEPMUItem<byte> FMessageControl;
    private readonly IEPMUItem<byte> FReserved1;
    private readonly IEPMUItem<byte> FReserved2;
    private readonly IEPMUItem<string> FIndexDigitCharacters;
    private readonly IEPMUItem<byte> FReserved3;
    private readonly IEPMUItem<string> FMainDigitCharacters;
    private readonly IEPMUItem<byte> FIndexDigitPoints;
    private readonly IEPMUItem<byte> FMainDigitPoints;
    private const byte DEF_CONTROL = 0;
    private const byte DEF_RESERVED = 0;
    private const string DEF_INDEX_CHARS = "";
    private const string DEF_MAIN_CHARS = "";
    private const byte DEF_INDEX_POINTS = 0;
    private const byte DEF_MAIN_POINTS = 0;
    #endregion

    #region Constructors
    /// <summary>
    /// Creates every item for this action's index with its default, zero for bytes and an empty
    /// string for characters, before any record is read.
    /// </summary>
    public ECUIAction(IEDBConnection pDB, ECGroupUIActions pGroup, Int32 pIndex) : base(pDB, EDUIAction.TABLE_NAME) {
      FGroup = pGroup;
      FIndex = pIndex;
      FMessageControl = EGScheme.Factory.NewDataItem(ENPMUItemType.UIActionControl, pIndex, DEF_CONTROL);
      FReserved1 = EGScheme.Factory.NewDataItem(ENPMUItemType.UIActionReserved1, pIndex, DEF_RESERVED);
      FReserved2 = EGScheme.Factory.NewDataItem(ENPMUItemType.UIActionReserved2, pIndex, DEF_RESERVED);
      FIndexDigitCharacters = EGScheme.Factory.NewDataItem(ENPMUItemType.UIActionIndexDigits, pIndex, DEF_INDEX_CHARS);
      FReserved3 = EGScheme.Factory.NewDataItem(ENPMUItemType.UIActionReserved3, pIndex, DEF_RESERVED);
      FMainDigitCharacters = EGScheme.Factory.NewDataItem(ENPMUItemType.UIActionMainDigits, pIndex, DEF_MAIN_CHARS);
      FIndexDigitPoints = EGScheme.Factory.NewDataItem(ENPMUItemType.UIActionIndexPoints, pIndex, DEF_INDEX_POINTS);
      FMainDigitPoints = EGScheme.Factory.NewDataItem(ENPMUItemType.UIActionMainPoints, pIndex, DEF_MAIN_POINTS);
    }
    #endregion

    #region Protected Methods
    /// <summary>
    /// Counts as changed when the base or any of the five stored items is dirty; the three reserved
    /// items are not checked, and no column stores them.
    /// </summary>
    protected override Boolean GetIsDirty() {
      return base.GetIsDirty() ||
        FMessageControl.IsDirty ||
        FIndexDigitCharacters.IsDirty ||
        FMainDigitCharacters.IsDirty ||
        FIndexDigitPoints.IsDirty ||
        FMainDigitPoints.IsDirty;
    }

    /// <summary>
    /// Missing ID or index columns load as -1. The reserved items are not loaded and keep their
    /// defaults.
    /// </summary>
    protected override void ReadDataRecord(IEDBResult pRecord) {
      ID = Mapping.GetValue(pRecord, EDUIAction.ACTION_ID, -1);
      FIndex = Mapping.GetValue(pRecord, EDUIAction.INDEX_NUMBER, -1);
      FMessageControl.Load(Mapping.GetValue(pRecord, EDUIAction.MESSAGE_CONTROL, DEF_CONTROL));
      FIndexDigitCharacters.Load(Mapping.GetValue(pRecord, EDUIAction.INDEX_DIGIT_CHARACTERS, DEF_INDEX_CHARS));
      FMainDigitCharacters.Load(Mapping.GetValue(pRecord, EDUIAction.MAIN_DIGIT_CHARACTERS, DEF_MAIN_CHARS));
      FIndexDigitPoints.Load(Mapping.GetValue(pRecord, EDUIAction.INDEX_DIGIT_POINTS, DEF_INDEX_POINTS));
      FMainDigitPoints.Load(Mapping.GetValue(pRecord, EDUIAction.MAIN_DIGIT_POINTS, DEF_MAIN_POINTS));
    }

    /// <summary>
    /// Writes every column, taking the page ID from the owning group's page, so that page must be
    /// set before saving.
    /// </summary>
    protected override void WriteDataRecord(IEDBResult pRecord) {
      Mapping.SetValue(pRecord, EDUIAction.ACTION_ID, ID);
      Mapping.SetValue(pRecord, EDUIAction.PAGE_ID, FGroup.Page.ID);
      Mapping.SetValue(pRecord, EDUIAction.INDEX_NUMBER, FIndex);
      Mapping.SetValue(pRecord, EDUIAction.MESSAGE_CONTROL, FMessageControl.Value);
      Mapping.SetValue(pRecord, EDUIAction.INDEX_DIGIT_CHARACTERS, FIndexDigitCharacters.Value);
      Mapping.SetValue(pRecord, EDUIAction.MAIN_DIGIT_CHARACTERS, FMainDigitCharacters.Value);
      Mapping.SetValue(pRecord, EDUIAction.INDEX_DIGIT_POINTS, FIndexDigitPoints.Value);
      Mapping.SetValue(pRecord, EDUIAction.MAIN_DIGIT_POINTS, FMainDigitPoints.Value);
    }
    #endregion

    #region IEUIAction Members
    /// <summary>
    /// Holds the constructor index until a record is read, then the stored index.
    /// </summary>
    public Int32 Index {
      get { return FIndex; }
    }

    /// <summary>
    /// Rebuilds readable text from the stored characters and point mask. After each character it
    /// sums field widths; when the width total of fields 0 to d equals the count of characters
    /// written so far and bit d of the mask is set, a '.' follows. The last field is skipped, so no
    /// point comes after it. With widths {2,3,1}, characters "ABCDEF" and mask 1: after "AB" the
    /// total is 2 and bit 0 is set, giving "AB.CDEF".
    /// </summary>
    public string IndexText {
      get {
        string vResult = "";
        string vChars = FIndexDigitCharacters.Value;
        byte vPoints = FIndexDigitPoints.Value;
        for (int i = 0; i < vChars.Length; i++) {
          vResult += vChars[i];
          int vPos = 0;
          for (int d = 0; d < FGroup.IndexFieldDefinition.Length - 1; d++) {
            vPos += FGroup.IndexFieldDefinition[d];
            if ((vPos == (i + 1)) && ((vPoints & (1 << (d))) > 0)) {
              vResult += ".";
            }
          }
        }
        return vResult;
      }
      // The characters and the point mask both come from the same input text and field definition,
      // so the two stored items are set together.
      set {
        FIndexDigitCharacters.Value = EGScheme.Manager.GetDisplayCharacters(value, "-", "", FGroup.IndexFieldDefinition);
        FIndexDigitPoints.Value = EGScheme.Manager.GetDisplayPoints(value, FGroup.IndexFieldDefinition);
      }
    }

    /// <summary>
    /// Same conversion as IndexText, using the main field widths and the main character and point
    /// items.
    /// </summary>
    public string MainText {
      get {
        string vResult = "";
        string vChars = FMainDigitCharacters.Value;
        byte vPoints = FMainDigitPoints.Value;
        for (int i = 0; i < vChars.Length; i++) {
          vResult += vChars[i];
          int vPos = 0;
          for (int d = 0; d < FGroup.MainFieldDefinition.Length - 1; d++) {
            vPos += FGroup.MainFieldDefinition[d];
            if ((vPos == (i + 1)) && ((vPoints & (1 << (d))) > 0)) {
              vResult += ".";
            }
          }
        }
        return vResult;
      }
      // Sets the main characters and point mask from one text, as IndexText does for the index
      // digits.
      set {
        FMainDigitCharacters.Value = EGScheme.Manager.GetDisplayCharacters(value, "-", "", FGroup.MainFieldDefinition);
        FMainDigitPoints.Value = EGScheme.Manager.GetDisplayPoints(value, FGroup.MainFieldDefinition);
      }
    }

    /// <summary>
    /// Raw item accessors; writing through them bypasses the text conversion, so characters and
    /// points can be changed separately.
    /// </summary>
    public IEPMUItem<byte> MessageControlItem {
      get { return FMessageControl; }
    }

    public IEPMUItem<byte> Reserved1Item {
      get { return FReserved1; }
    }

    public IEPMUItem<byte> Reserved2Item {
      get { return FReserved2; }
    }

    public IEPMUItem<string> IndexDigitCharactersItem {
      get { return FIndexDigitCharacters; }
    }

    public IEPMUItem<byte> Reserved3Item {
      get { return FReserved3; }
    }

    public IEPMUItem<string> MainDigitCharactersItem {
      get { return FMainDigitCharacters; }
    }

    public IEPMUItem<byte> IndexDigitPointsItem {
      get { return FIndexDigitPoints; }
    }

    public IEPMUItem<byte> MainDigitPointsItem {
      get { return FMainDigitPoints; }
    }
    #endregion
  }

  /// <summary>
  /// List of the UI actions stored in the UIAction table.
  /// </summary>
  internal class ECUIActionList : ECPersistedList<IEUIAction>, IEUIActionList {
    #region Constructors
    public ECUIActionList(IEDBConnection pDB) : base(pDB, EDUIAction.TABLE_NAME) { }
    #endregion

    #region Protected Methods
    /// <summary>
    /// Picks the existing action whose Index equals the row's index number, read as -1 when the
    /// column is missing; the default result comes back when none matches.
    /// </summary>
    protected override IEUIAction GetItemToLoad(IEDBResult pDataRow) {
      return this.FirstOrDefault(pItem => pItem.Index == Mapping.GetValue(pDataRow, EDUIAction.INDEX_NUMBER, -1));
    }
    #endregion

    #region IEUIActionList Members

    /// <summary>
    /// Loads only the rows whose PageID equals pPageID.
    /// </summary>
    public void GetForPage(Int32 pPageID) {
      LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDUIAction.PAGE_ID }, new object[] { pPageID }), false);
    }
    #endregion
  }

  /// <summary>
  /// Declares the UIAction table: integer ID, page, index, control and point columns, and two
  /// varchar columns of length 12 for the digit characters.
  /// </summary>
  internal class EDUIAction : ECDBTable {
    #region Constructors
    public EDUIAction() : base(TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[] {
      EGFwk.Factory.NewDBColumn(TABLE_NAME, ACTION_ID, ENDBDataType.Integer, true, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INDEX_NUMBER, ENDBDataType.Integer, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, MESSAGE_CONTROL, ENDBDataType.Integer, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INDEX_DIGIT_CHARACTERS, ENDBDataType.Varchar, 12, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, MAIN_DIGIT_CHARACTERS, ENDBDataType.Varchar, 12, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INDEX_DIGIT_POINTS, ENDBDataType.Integer, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, MAIN_DIGIT_POINTS, ENDBDataType.Integer, false, false)}) { }
    #endregion

    #region Internal Constants
    internal const string TABLE_NAME = "UIAction";
    internal const string ACTION_ID = "UIActionID";
    internal const string PAGE_ID = "PageID";
    internal const string INDEX_NUMBER = "IndexNumber";
    internal const string MESSAGE_CONTROL = "MessageControl";
    internal const string INDEX_DIGIT_CHARACTERS = "IndexDigitCharacters";
    internal const string MAIN_DIGIT_CHARACTERS = "MainDigitCharacters";
    internal const string INDEX_DIGIT_POINTS = "IndexDigitPoints";
    internal const string MAIN_DIGIT_POINTS = "MainDigitPoints";
    #endregion

    #region Protected Methods
    /// <summary>
    /// Indexes PageID, the column GetForPage filters on.
    /// </summary>
    protected override void CreateIndices(IEDBConnection pDB) {
      pDB.CreateIndex(TABLE_NAME, PAGE_ID);
    }
    #endregion
  }
  #endregion

}

namespace TELLERA.PMU {
  /// <summary>
  /// ECUIActionHelper class provides helper properties for a UI action.
  /// It inherits from ECBase so it is candidate for the general debugging routine.
  /// </summary>
  public class ECUIActionHelper : ECBase {
    /// <summary>
    /// The wrapped action that every property below reads and writes.
    /// </summary>
    private readonly IEUIAction FItem;

    #region Constructors
    public ECUIActionHelper(IEUIAction pUIAction) {
      FItem = pUIAction;
    }
    #endregion
    #region ECBase Members

    /// <summary>
    /// Adds the wrapped action to the debug node under the name "Action".
    /// </summary>
    protected override void AddDebugData(System.Xml.XmlNode pNode) {
      AddDebugData(pNode, "Action", FItem);
    }
    #endregion

    public int Index {
      get { return FItem.Index; }
    }

    /// <summary>
    /// Any nonzero control byte reads as enabled. Writing stores exactly 1 or 0, so a stored
    /// control of 5 becomes 1 when set to true.
    /// </summary>
    public bool Enabled {
      get { return FItem.MessageControlItem.Value != 0; }
      set { FItem.MessageControlItem.Value = value ? (byte)1 : (byte)0; }
    }

    /// <summary>
    /// Passes through to the action, so setting it updates both the index characters and their
    /// point mask.
    /// </summary>
    public string IndexText {
      get { return FItem.IndexText; }
      set { FItem.IndexText = value; }
    }

    /// <summary>
    /// Passes through to the action, so setting it updates both the main characters and their point
    /// mask.
    /// </summary>
    public string MainText {
      get { return FItem.MainText; }
      set { FItem.MainText = value; }
    }
  }

}
