/*
 * Reports and edits a block tariff's start time and period. The properties read and write the
 * group's DLMS data items directly, and PopulateReport shows them when the user may view tariffs.
 * The unit constants tie the values offered by BlockPeriodSelection to the cases handled by
 * PeriodDescription.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECSetBlockTariffConfigurationSSWGBase : ECPMUSet<ECGroupBlockTariffConfigurationSSWGBase>
    {
        /// <summary>
        /// Unit codes stored in PeriodUnitItem. They must match the values offered in
        /// BlockPeriodSelection.
        /// </summary>
        private const byte UNIT_MONTHS = 2;
        private const byte UNIT_WEEKS = 3;
        private const byte UNIT_DAYS = 4;
        protected ECSetBlockTariffConfigurationSSWGBase(ECGroupBlockTariffConfigurationSSWGBase pGroup)
            : base(pGroup)
        {
        }
        /// <summary>
        /// Registers the start time, period, scalar and unit items so they are read before the
        /// properties below are used. PeriodScalarItem is registered here but is not used in this
        /// class.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            this.DataItems.Add(Group.StartTimeItem);
            this.DataItems.Add(Group.PeriodItem);
            this.DataItems.Add(Group.PeriodScalarItem);
            this.DataItems.Add(Group.PeriodUnitItem);
        }
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection ConfigSec = EGScheme.Factory.NewReportSection(ELTariff.BlockConfigurationSection);
            pReport.AddSubItem(ConfigSec);

            // Without tariff view rights, only an access-denied text is added under the section.
            if (EGPMUSecurity.CanView(ENSecurityItem.Tariff))

            {
                IEReportSettingsTable configTable = EGScheme.Factory.NewReportSettingsTable("", "");
                ConfigSec.AddSubItem(configTable);

                configTable.AddRow(ELTariff.BlockStartTimeLabel, StartTime.ToString());
                configTable.AddRow(ELTariff.BlockPeriodLabel, PeriodDescription);
            }
            else
            {
                ConfigSec.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
            }

        }

        /// <summary>
        /// Formats Period according to PeriodUnit. For example, unit 3 with period 2 gives the
        /// weeks text with 2. An unknown unit gives an empty string.
        /// </summary>
        protected string PeriodDescription
        {
            get
            {
                switch (PeriodUnit)
                {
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


        public DateTime StartTime
        {
            get { return Group.StartTimeItem.Value.ToDateTime(); }
            // The new DateTime is turned into a reference DLMS date-time, and only its raw
            // DLMSData is copied into the existing item value.
            set { Group.StartTimeItem.Value.DLMSData = EGCommsCommon.ToReferenceDLMSDateTime(value).DLMSData; }
        }

        public uint Period
        {
            get { return Group.PeriodItem.Value; }
            set { Group.PeriodItem.Value = value; }
        }
        public byte PeriodUnit
        {
            get { return Group.PeriodUnitItem.Value; }
            set { Group.PeriodUnitItem.Value = value; }
        }

        /// <summary>
        /// Builds a new list on each get, in the order days, weeks, months.
        /// </summary>
        public List<IESelection<byte>> BlockPeriodSelection
        {
            get
            {
                return new List<IESelection<byte>>
                {
                    EGFwk.Factory.NewSelection(ELTariff.DaysText, UNIT_DAYS),
                    EGFwk.Factory.NewSelection(ELTariff.WeeksText, UNIT_WEEKS),
                    EGFwk.Factory.NewSelection(ELTariff.MonthsText, UNIT_MONTHS),
                };
            }
        }




    }
}
