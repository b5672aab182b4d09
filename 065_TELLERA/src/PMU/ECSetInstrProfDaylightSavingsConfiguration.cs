using TELLERA.AppFwk;
using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
  internal class ECSetInstrProfDaylightSavingsConfiguration : ECPMUSet<ECGroupInstrProfDaylightSavingsConfiguration>
  {
    /// <summary>
    /// The stored boolean means the reference clock: false means relative to GMT and true means
    /// relative to local time.
    /// </summary>
    private const Boolean DLS_RELATIVE_TO_GMT = false;
    private const Boolean DLS_RELATIVE_TO_LOCAL = true;
    #region Constructors
    /// <summary>
    /// Initialising constructor.
    /// </summary>
    /// <param name="pGroup">The PMU group for the PMU Set.</param>
    public ECSetInstrProfDaylightSavingsConfiguration( ECGroupInstrProfDaylightSavingsConfiguration pGroup )
      : base( pGroup )
    {
    }//ECSetInstrProfDaylightSavingsConfiguration
    #endregion

    #region Methods
    /// <summary>
    /// Returns a textual representation of the device's daylight savings configuration.
    /// </summary>
    /// <param name="pValue">
    /// The device's daylight savings configuration value.
    /// </param>
    /// <returns>
    /// A string containing a textual representation of the device's daylight savings configuration.
    /// </returns>
    private String DaylightSavingsConfigurationToString(Boolean pValue)
    {
      Boolean wLocal = DLS_RELATIVE_TO_LOCAL;
      // With only two boolean values, the Unknown result can never be returned. It remains as the
      // fallback should the constants change.
      if (pValue == DLS_RELATIVE_TO_GMT)
        return ELMeterOptions.DaylightSavingsConfigurationRelToGMT;
      else if (pValue == wLocal)
        return ELMeterOptions.DaylightSavingsConfigurationRelToLocal;
      return ELMeterOptions.Unknown;
    }//DaylightSavingsConfigurationToString

    /// <summary>
    /// Returns the type of the current set (instrumentation profile daylight savings configuration section) with respect to the PMU firmware.
    /// </summary>
    /// <returns>The type of the PMU set.</returns>
    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.InstrProfDaylightSavingsConfiguration;
    }//GetSetType

    /// <summary>
    /// Populates the list of data items for the PMU set.
    /// </summary>
    protected override void InitialiseDataItems()
    {
      DataItems.Add(Group.InstrProfDaylightSavingsConfiguration);
    }//InitialiseDataItems

    /// <summary>
    /// Populates the report for the instrumentation profile daylight savings configuration section.
    /// </summary>
    /// <param name="pReport">The section to be populated.</param>
    public override void PopulateReport(IEReportSection pReport)
    {
      IEReportSection wSection = EGScheme.Factory.NewReportSection(ELMeterOptions.InstrProfDaylightSavingsConfigurationSection);
      pReport.AddSubItem(wSection);

      // The heading is always shown. The value row appears only with view permission, otherwise
      // access-denied text is shown.
      if (EGPMUSecurity.CanView(ENSecurityItem.LoadProfileClock))
      {
        IEReportSettingsTable wSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
        wSection.AddSubItem(wSettingsTable);
        wSettingsTable.AddRow(ELMeterOptions.DaylightSavingsConfigurationLabel, DaylightSavingsConfigurationToString(InstrProfDaylightSavingsConfiguration));
      }
      else
        wSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
    }//PopulateReport
    #endregion
    #region Properties
    public Boolean InstrProfDaylightSavingsConfiguration
    {
      get
      {
        return Group.InstrProfDaylightSavingsConfiguration.Value;
      }
      set
      {
        Group.InstrProfDaylightSavingsConfiguration.Value = value;
      }
    }//InstrProfDaylightSavingsConfiguration
    /// <summary>
    /// Provides the list of possible selections for the daylight savings configuration.
    /// </summary>
    public List<IESelection<Boolean>> InstrProfDaylightSavingsConfigurationSelections
    {
      get
      {
        // A new list is built on every read, with GMT first and local second. The labels come from
        // the same text function that the report uses, so the two always match.
        return new List<IESelection<bool>>()
        {
          EGFwk.Factory.NewSelection<bool>(DaylightSavingsConfigurationToString(DLS_RELATIVE_TO_GMT), DLS_RELATIVE_TO_GMT),
          EGFwk.Factory.NewSelection<bool>(DaylightSavingsConfigurationToString(DLS_RELATIVE_TO_LOCAL), DLS_RELATIVE_TO_LOCAL)
        };
      }
    }//InstrProfDaylightSavingsConfigurationSelections
    #endregion
  }//ECSetInstrProfDaylightSavingsConfiguration
}//TELLERA.PMU
