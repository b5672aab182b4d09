using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// The set containing the controls to maintain the configuration number.
    /// </summary>
    public class ECSetConfigurationNumber : ECPMUSet<ECGroupConfigurationNumber>
    {
        #region Construction

        /// <summary>
        /// Создает экземпляр класса ECSetConfigurationNumber.
        /// </summary>
        /// <param name="pGroup">Группа уставок.</param>
        public ECSetConfigurationNumber(ECGroupConfigurationNumber pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region ECPMUSet<ECGroupConfigurationNumber> Members

        /// <summary>
        /// Gets the type of the set.
        /// </summary>
        /// <returns>
        /// The type of the set.
        /// </returns>
        protected override ENPMUSetType GetSetType()
        {
            // Each set reports its own type value, so each of these three sets returns a different
            // member of the enumeration.
            return ENPMUSetType.ConfigurationNumber;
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
          DataItems.Add(Group.ConfigurationNumber);
        }

        /// <summary>
        /// Populates the report section with the settings from the actively edited values.
        /// </summary>
        /// <param name="pReport">The report section to be populated.</param>
        public override void PopulateReport(IEReportSection pReport)
        {
          // Create a section for the configuration number
          IEReportSection aIDSetSection = EGScheme.Factory.NewReportSection(ELMeterIdentifiers.ConfigNumberSection);
          // The section is attached before the security check, so its heading always appears in
          // the report, and an unauthorised user sees it with the access-denied text instead of
          // the value.
          pReport.AddSubItem(aIDSetSection);

          // Check for security to view the configuration number
          if (EGPMUSecurity.CanView(ENSecurityItem.ConfigurationNumber))
          {
            // Create a settings table for the values
            IEReportSettingsTable aSettingsTable = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
            // The table is created and attached only in the permitted branch, so a denied report
            // never holds an empty settings table.
            aIDSetSection.AddSubItem(aSettingsTable);

            // Add row for the configuration number
            aSettingsTable.AddRow(ELMeterIdentifiers.ConfigNumberLabel, ConfigurationNumber.ToString());
          }
          else
          {
            // No - Add a message stating that the user does not have permission to view the configuration number
            aIDSetSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterIdentifiers.AccessDenied));
          }
        }

        #endregion

        #region Public methods and properties

        /// <summary>
        /// Gets or sets the configuration number.
        /// </summary>
        /// <value>
        /// The configuration number.
        /// </value>
        public UInt16 ConfigurationNumber
        {
          // The value is read from the group on every call rather than cached here, so the report
          // and the setter always see the group's current edited value.
          get
          {
            // UInt16 limits the number to 0 to 65535; the report prints it with ToString, so 1234
            // appears as "1234" with no separators.
            return Group.ConfigurationNumber.Value;
          }
          // An assignment of the value already held returns without touching the group, so only a
          // real change is written to it.
          set
          {
            // Make sure the new value is not the same as the old value
            if (ConfigurationNumber != value)
            {
              // Set the value
              Group.ConfigurationNumber.Value = value;
            }
          }
        }
        #endregion
  }
}
