using System;

namespace TELLERA.PMU
{
  /// <summary>
  /// The set containing the controls to maintain the meter scheme ID.
  /// </summary>
  public class ECSetMeterSchemeID : ECPMUSet<ECGroupMeterSchemeID>
  {
    #region Construction

    /// <summary>
    /// Создает экземпляр класса ECSetMeterSchemeID.
    /// </summary>
    /// <param name="pGroup">Группа уставок.</param>
    public ECSetMeterSchemeID(ECGroupMeterSchemeID pGroup) : base(pGroup)
    {
    }

    #endregion

    #region ECPMUSet<ECGroupMeterSchemeID> Members

    /// <summary>
    /// Gets the type of the set.
    /// </summary>
    /// <returns>
    /// The type of the set.
    /// </returns>
    protected override ENPMUSetType GetSetType()
    {
      // This set reports itself as the meter ID type, while the report section and the security
      // item it checks use the scheme identifier names.
      return ENPMUSetType.MeterSchemeID;
    }

    /// <summary>
    /// Initialises the assert items.
    /// </summary>
    protected override void InitialiseAssertItems()
    {
    }

    /// <summary>
    /// Initialises the data items.
    /// </summary>
    protected override void InitialiseDataItems()
    {
      // Add the data item
      DataItems.Add(Group.MeterSchemeID);
    }

    /// <summary>
    /// Populates the report section with the settings from the actively edited values.
    /// </summary>
    /// <param name="pReport">The report section to be populated.</param>
    public override void PopulateReport(IEReportSection pReport)
    {
      // Create a section for the meter scheme identifier
      IEReportSection aIDSetSection = EGScheme.Factory.NewReportSection(ELMeterIdentifiers.MeterSchemeIDSection);
      // Attaching the section first keeps the scheme ID heading in the report whether or not the
      // user may view the value.
      pReport.AddSubItem(aIDSetSection);

      // Check for security to view the meter ID
      if (EGPMUSecurity.CanView(ENSecurityItem.SchemeIdentifier))
      {
        // Create a settings table for the values
        IEReportSettingsTable aSettingsTable = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
        // The settings table exists only when viewing is allowed, and it holds the single scheme
        // ID row.
        aIDSetSection.AddSubItem(aSettingsTable);

        // Add row for the meter scheme identifier
        aSettingsTable.AddRow(ELMeterIdentifiers.MeterSchemeIDLabel, MeterSchemeID);
      }
      else
      {
        // No - Add a message stating that the user does not have permission to view the meter ID
        aIDSetSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterIdentifiers.AccessDenied));
      }
    }

    #endregion

    #region Public methods and properties

    /// <summary>
    /// Gets or sets the meter scheme identifier.
    /// </summary>
    /// <value>
    /// The meter scheme identifier.
    /// </value>
    public String MeterSchemeID
    {
      // Each read goes to the group's data item, so this set keeps no copy of its own.
      get
      {
        // The string goes into the report row as it is held, with no trimming or null check.
        return Group.MeterSchemeID.Value;
      }
      // C# string inequality compares contents, so assigning an equal string, even a different
      // instance, never writes to the group.
      set
      {
        // Make sure the new value is not the same as the old value
        if (MeterSchemeID != value)
        {
          // Set the value
          Group.MeterSchemeID.Value = value;
        }
      }
    }
    #endregion
  }
}
