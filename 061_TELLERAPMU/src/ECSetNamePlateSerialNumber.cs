using System;

namespace TELLERA.PMU
{
  /// <summary>
  /// The set containing the controls to maintain the name plate serial number.
  /// </summary>
  public class ECSetNamePlateSerialNumber : ECPMUSet<ECGroupNamePlateSerialNumber>
  {
    #region Construction

    /// <summary>
    /// Создает экземпляр класса ECSetNamePlateSerialNumber.
    /// </summary>
    /// <param name="pGroup">Группа уставок.</param>
    public ECSetNamePlateSerialNumber(ECGroupNamePlateSerialNumber pGroup) : base(pGroup)
    {
    }

    #endregion

    #region ECPMUSet<ECGroupNamePlateSerialNumber> Members

    /// <summary>
    /// Gets the type of the set.
    /// </summary>
    /// <returns>
    /// The type of the set.
    /// </returns>
    protected override ENPMUSetType GetSetType()
    {
      // This set reports itself as the serial number type, matching the serial number security
      // item checked in the report.
      return ENPMUSetType.NamePlateSerialNumber;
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
      DataItems.Add(Group.NamePlateSerialNumber);
    }

    /// <summary>
    /// Populates the report section with the settings from the actively edited values.
    /// </summary>
    /// <param name="pReport">The report section to be populated.</param>
    public override void PopulateReport(IEReportSection pReport)
    {
      // Create a section for the name plate serial number
      IEReportSection aIDSetSection = EGScheme.Factory.NewReportSection(ELMeterIdentifiers.NamePlateSerialNumberSection);
      // Attaching the section before the check keeps the serial number heading in the report, with
      // the access-denied text beneath it when viewing is not allowed.
      pReport.AddSubItem(aIDSetSection);

      // Check for security to view the serial number
      if (EGPMUSecurity.CanView(ENSecurityItem.SerialNumber))
      {
        // Create a settings table for the values
        IEReportSettingsTable aSettingsTable = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
        // The table is attached only for a permitted user, so the serial number never appears in a
        // denied report.
        aIDSetSection.AddSubItem(aSettingsTable);

        // Add row for the name plate serial number
        aSettingsTable.AddRow(ELMeterIdentifiers.NamePlateSerialNumberLabel, NamePlateSerialNumber);
      }
      else
      {
        // No - Add a message stating that the user does not have permission to view the serial number
        aIDSetSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterIdentifiers.AccessDenied));
      }
    }

    #endregion

    #region Public methods and properties

    /// <summary>
    /// Gets or sets the name plate serial number.
    /// </summary>
    /// <value>
    /// The name plate serial number.
    /// </value>
    public String NamePlateSerialNumber
    {
      // Every read comes from the group's data item, so the value reported is always the one
      // currently being edited.
      get
      {
        // The string is passed to the report row unchanged.
        return Group.NamePlateSerialNumber.Value;
      }
      // Writes reach the group only when the text differs by content, so repeating the current
      // serial number leaves the group untouched.
      set
      {
        // Make sure the new value is not the same as the old value
        if (NamePlateSerialNumber != value)
        {
          // Set the value
          Group.NamePlateSerialNumber.Value = value;
        }
      }
    }
    #endregion
  }
}
