/*
 * Provides the shared behaviour for objects that hold a tariff operating mode byte and a logical
 * name, both kept in the group passed to the constructor. The mode is read and written through the
 * group's item, and both group items are registered as this set's data items. PopulateReport turns
 * the mode code into one labelled row of a settings table, but only when the TariffOperatingMode
 * view right is granted. The two selection methods list the mode codes offered for reading and for
 * writing. Subclasses supply only the title of the report section.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;
using TELLERA.PMU.Properties;

namespace TELLERA.PMU
{
    /// <summary>
    /// Base class for TOU Targeted block (Set etc) objects for EC3X and EC4X PMU
    /// </summary>
    public abstract class ECSetTariffOperatingModeBase : ECPMUSet<ECGroupTariffOperatingModeBase>
    {
        #region Abstract functions

        /// <summary>
        /// Title of the section that PopulateReport adds to the parent report.
        /// </summary>
        protected abstract string SectionName
        {
            get;
        }

        #endregion

        #region Constructors

        protected ECSetTariffOperatingModeBase(ECGroupTariffOperatingModeBase pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region Private and Protected Methods

        protected override void InitialiseDataItems()
        {
            // The items belong to the group, so registering them here makes them this set's data
            // items without keeping any copy of the values.
            DataItems.Add(Group.TariffOperatingMode);
            DataItems.Add(Group.LogicalName);
        }

        #endregion

        #region IEReportable Members

        public override void PopulateReport(IEReportSection pReport)
        {
            // The section is added before the rights check, so a user without view rights still
            // sees the titled section, holding an access-denied line in place of the table.
            IEReportSection lSection = EGScheme.Factory.NewReportSection(SectionName);
            pReport.AddSubItem(lSection);
            if (EGPMUSecurity.CanView(ENSecurityItem.TariffOperatingMode))
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lSection.AddSubItem(lTable);
                // Codes map to labels as 0 to TOU only, 1 to TOU block and 2 to block only; any
                // other value adds no row, so the table stays empty.
                switch (TariffOperatingMode)
                {
                    case 0:
                        lTable.AddRow(ELTariff.TariffOperatingModeLabel, ELTariff.TOUOnlyMode);
                        break;

                    case 1:
                        lTable.AddRow(ELTariff.TariffOperatingModeLabel, ELTariff.TOUBlockMode);
                        break;

                    case 2:
                        lTable.AddRow(ELTariff.TariffOperatingModeLabel, ELTariff.BlockOnlyMode);
                        break;
                }
            }
            else
            {
                lSection.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
            }
        }

        #endregion

        #region IETariffBlockSet Members

        /// <see cref="IETariffBlockSet.GetOperatingModeReadSelection">
        public virtual List<IESelection<byte>> GetOperatingModeReadSelection()
        {
            // A new list is built on each call and holds only codes 0 and 1, so code 2 is not
            // among the choices here; subclasses can override this method to change the choices.
            return new List<IESelection<byte>>(new IESelection<byte>[]{
                EGFwk.Factory.NewSelection<byte>(ELTariff.TOUOnlyMode, 0),
                EGFwk.Factory.NewSelection<byte>(ELTariff.TOUBlockMode, 1),
            });
        }

        /// <see cref="IETariffBlockSet.GetOperatingModeWriteSelection">
        public virtual List<IESelection<byte>> GetOperatingModeWriteSelection()
        {
            return new List<IESelection<byte>>(new IESelection<byte>[]{
                EGFwk.Factory.NewSelection<byte>(ELTariff.TOUOnlyMode, 0),
                EGFwk.Factory.NewSelection<byte>(ELTariff.TOUBlockMode, 1),
            });
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Reads and writes go straight to the group's item, and no value is cached in this object.
        /// </summary>
        public byte TariffOperatingMode
        {
            get
            {
                return Group.TariffOperatingMode.Value;
            }
            set
            {
                Group.TariffOperatingMode.Value = value;
            }
        }

        #endregion
    }
}
