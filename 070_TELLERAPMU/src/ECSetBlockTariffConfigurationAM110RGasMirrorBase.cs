using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU {
  /// <summary>
  ///   Implements UI for AM110R explicit contract AS300P/S303 tariff.
  /// </summary>
  public abstract class ECSetBlockTariffConfigurationAM110RGasMirrorBase:ECPMUSet<ECGroupBlockTariffConfigurationAM110RGasMirrorBase> {

    #region Construction

    /// <summary>
    ///   Initialise an instance of this class.
    /// </summary>
    /// <param name="pGroup">The host group.</param>
    protected ECSetBlockTariffConfigurationAM110RGasMirrorBase(ECGroupBlockTariffConfigurationAM110RGasMirrorBase pGroup)
      : base(pGroup) {
    }

    #endregion

    #region ECPMUSet Implementation

    /// <summary>
    ///   Initialises the items for this group.
    /// </summary>
    protected override void InitialiseDataItems() {
      DataItems.Add(Group.StartTimeItem);
      DataItems.Add(Group.PeriodItem);
      DataItems.Add(Group.PeriodScalarItem);
      DataItems.Add(Group.PeriodUnitItem);
      DataItems.Add(Group.ResolvingPeriod);
    }

    /// <summary>
    ///   Populates the report with block tariff configuration.
    /// </summary>
    /// <param name="pReport"></param>
    public override void PopulateReport(IEReportSection pReport) {
      IEReportSection lSection = EGScheme.Factory.NewReportSection(ELTariff.BlockConfigurationSection);
      pReport.AddSubItem(lSection);

      if (EGPMUSecurity.CanView(ENSecurityItem.Tariff)) {
        IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
        lSection.AddSubItem(lTable);

        // Start time is shown in local time as converted by StartTime.
        lTable.AddRow(ELTariff.BlockStartTimeLabel, StartTime.ToString());
        lTable.AddRow(ELTariff.BlockPeriodLabel, PeriodDescription);

      } else {
        lSection.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
      }

    }

    #endregion

    #region Protected Members

    /// <summary>
    ///   Returns the description of the block period.
    /// </summary>
    protected string PeriodDescription {
      get {
        switch (PeriodUnit) {
          // Unit codes outside months, weeks and days give an empty description.
          case UNIT_MONTHS:
            return string.Format(ELTariff.BlockPeriodInMonths, Period);
          case UNIT_WEEKS:
            return string.Format(ELTariff.BlockPeriodInWeeks, Period);
          case UNIT_DAYS:
            return string.Format(ELTariff.BlockPeriodInDays, Period);
          default:
            return "";
        }
      }
    }

    #endregion

    #region Public Members

    /// <summary>
    ///   Gets or Sets the start time.
    /// </summary>
    public DateTime StartTime {
      get { return Group.StartTimeItem.Value.ToLocalDateTime(); }
      // Stored as UTC and read back as local time, so the round trip keeps the same instant.
      set { Group.StartTimeItem.Value.DLMSData = EGCommsCommon.ToReferenceDLMSDateTime(value.ToUniversalTime()).DLMSData; }
    }

    /// <summary>
    ///   Gets or Sets the period.
    /// </summary>
    public uint Period {
      get { return Group.PeriodItem.Value; }
      set { Group.PeriodItem.Value = value; }
    }

    /// <summary>
    ///   Gets or Sets the period unit.
    /// </summary>
    public byte PeriodUnit {
      get { return Group.PeriodUnitItem.Value; }
      set { Group.PeriodUnitItem.Value = value; }
    }

    /// <summary>
    ///   Gets or Sets the resolving period.
    /// </summary>
    public ushort ResolvingPeriod {
      get { return Group.ResolvingPeriod.Value; }
      set { Group.ResolvingPeriod.Value = value; }
    }

    public List<IESelection<byte>> BlockPeriodSelection {
      // A new list is built on each read, ordered days, weeks, months.
      get { return new List<IESelection<byte>>() { EGFwk.Factory.NewSelection(ELTariff.DaysText, UNIT_DAYS), EGFwk.Factory.NewSelection(ELTariff.WeeksText, UNIT_WEEKS), EGFwk.Factory.NewSelection(ELTariff.MonthsText, UNIT_MONTHS) }; }
    }

    #endregion

    #region Constants

    /// <summary>
    /// Unit codes shared by PeriodDescription and BlockPeriodSelection; changing one changes both.
    /// </summary>
    private const byte UNIT_MONTHS = 2;
    private const byte UNIT_WEEKS = 3;
    private const byte UNIT_DAYS = 4;

    #endregion
  }

}
