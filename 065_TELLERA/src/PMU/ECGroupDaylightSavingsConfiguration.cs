/*
 * Keeps one true/false daylight-savings setting for a page, loads and saves it through a database
 * record, and shows it for editing and in reports through one set. The group creates the data item
 * and reads and writes the "DaylightSavingsConfiguration" column. The set adds that same item
 * object to its own DataItems and reads and writes through the group. It turns the value into a
 * labelled report row only when the viewer may view LoadProfileClock. False is shown as relative
 * to GMT and true as relative to local time, both in the report and in the selection list.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Holds no value of its own; all of its state lives in the group passed to the constructor.
    /// </summary>
    internal class ECSetDaylightSavingsConfiguration : ECPMUSet<ECGroupDaylightSavingsConfiguration>
    {
        //*** CONSTANTS ***//
        //
        private const bool DLS_RELATIVE_TO_GMT = false;
        /// <summary>
        /// Together with DLS_RELATIVE_TO_GMT this fixes what the stored flag means: false for GMT,
        /// true for local time. Swapping the two would change how every stored value is labelled.
        /// </summary>
        private const bool DLS_RELATIVE_TO_LOCAL = true;

        //*** METHODS ***//
        //
        public ECSetDaylightSavingsConfiguration(ECGroupDaylightSavingsConfiguration pGroup)
            : base(pGroup)
        { }

        /// <summary>
        /// The report row and the selection labels both get their text from this mapping, so the
        /// two cannot show different wording.
        /// </summary>
        private string DaylightSavingsConfigurationToString(bool pValue)
        {
            bool lSettingsDLSRelToLocal = DLS_RELATIVE_TO_LOCAL;

            if (pValue == DLS_RELATIVE_TO_GMT)
            {
                return ELMeterOptions.DaylightSavingsConfigurationRelToGMT;
            }
            else if (pValue == lSettingsDLSRelToLocal)
            {
                return ELMeterOptions.DaylightSavingsConfigurationRelToLocal;
            }

            return ELMeterOptions.Unknown;
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.LoadProfileDLS;
        }

        protected override void InitialiseDataItems()
        {
            // Adds the group's own item reference, so edits made through the set and loads or
            // saves made by the group act on one value. The group's item must already exist when
            // this runs, or a null entry is added.
            DataItems.Add(Group.DaylightSavingsConfiguration);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            // Create a report section
            IEReportSection lSection = EGScheme.Factory.NewReportSection(ELMeterOptions.DaylightSavingsConfigurationSection);
            pReport.AddSubItem(lSection);

            // Without view access the section header is still added, but it holds only an
            // access-denied text instead of the value.
            if (EGPMUSecurity.CanView(ENSecurityItem.LoadProfileClock))
            {
                // Create the settings table
                IEReportSettingsTable lRST = EGScheme.Factory.NewReportSettingsTable("", "");
                lSection.AddSubItem(lRST);

                // Populate the table with our settings
                lRST.AddRow(ELMeterOptions.DaylightSavingsConfigurationLabel, DaylightSavingsConfigurationToString(DaylightSavingsConfiguration));
            }
            else
            {
                // no view access
                lSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
            }
        }

        //*** ACCESSORS ***//
        //
        public bool DaylightSavingsConfiguration
        {
            get
            {
                // Reads and writes go straight to the group's item, so there is no cached copy to
                // keep in step.
                return Group.DaylightSavingsConfiguration.Value;
            }
            set
            {
                Group.DaylightSavingsConfiguration.Value = value;
            }
        }

        public List<IESelection<bool>> DaylightSavingsConfigurationSelections
        {
            get
            {
                // A new list is built on every read. GMT (false) comes first and local (true)
                // second, each labelled by the same mapping the report uses.
                return new List<IESelection<bool>>()
                {
                    EGFwk.Factory.NewSelection<bool>(DaylightSavingsConfigurationToString(DLS_RELATIVE_TO_GMT), DLS_RELATIVE_TO_GMT),
                    EGFwk.Factory.NewSelection<bool>(DaylightSavingsConfigurationToString(DLS_RELATIVE_TO_LOCAL), DLS_RELATIVE_TO_LOCAL),
                };
            }
        }
    }

    public class ECGroupDaylightSavingsConfiguration : ECPMUGroup
    {
        private IEPMUItem<bool> FDaylightSavingsConfiguration;

        //*** CONSTANTS ***//
        //
        private const bool DEF_DLS = false;

        //*** METHODS ***//
        //
        public ECGroupDaylightSavingsConfiguration(IEDBConnection pDB, IEPage pPage)
            : base(pDB, "DaylightSavingsConfiguration", pPage)
        {
            // The group owns exactly one set and passes itself in, so the set can reach the data
            // item.
            Sets.Add(new ECSetDaylightSavingsConfiguration(this));
        }


        protected override void InitialiseDataItems()
        {
            // The item starts at DEF_DLS (false, relative to GMT) until a record is read.
            FDaylightSavingsConfiguration = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.P_DAYLIGHT_SAVINGS_CONFIGURATION, DEF_DLS);
            DataItems.Add(FDaylightSavingsConfiguration);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Reads the "DaylightSavingsConfiguration" column with DEF_DLS as the default for the
            // lookup. The column name must match the one written in DoWriteDataRecord.
            FDaylightSavingsConfiguration.Load(Mapping.GetValue<bool>(pRecord, "DaylightSavingsConfiguration", DEF_DLS));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "DaylightSavingsConfiguration", FDaylightSavingsConfiguration.Value);
        }



        //*** ACCESSORS ***//
        //
        public IEPMUItem<bool> DaylightSavingsConfiguration { get { return FDaylightSavingsConfiguration; } }
    }
}
