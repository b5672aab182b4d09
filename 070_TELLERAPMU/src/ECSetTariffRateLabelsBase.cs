/*
 * Shares report and data-item handling among objects that hold a list of tariff rate labels plus a
 * unit and a scalar, all owned by the group given to the constructor. Each label's item is
 * registered as a data item. When the security item chosen by the subclass allows viewing,
 * PopulateReport builds a titled section with one row per label. Subclasses supply that security
 * item and the energy-type text added to the title.
 */
using System;
using TELLERA.AppFwk;
using TELLERA.PMU.Properties;

namespace TELLERA.PMU
{
    /// <summary>
    /// Base class for TOU Targeted block (Set etc) objects for EC3X and EC4X PMU
    /// </summary>
    public abstract class ECSetTariffRateLabelsBase : ECPMUSet<ECGroupTariffRateLabelsBase>
    {
        #region Abstract Functions

        /// <summary>
        /// Checked in PopulateReport to choose between the label table and an access-denied line.
        /// </summary>
        protected abstract ENSecurityItem SecurityItem
        {
            get;
        }

        /// <summary>
        /// Added to the end of the fixed rate-labels text in the section title, after a " - "
        /// separator.
        /// </summary>
        protected abstract string EnergyTypeDescription
        {
            get;
        }

        #endregion

        #region Constructors

        protected ECSetTariffRateLabelsBase(ECGroupTariffRateLabelsBase pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region Private and Protected Methods

        protected override void InitialiseDataItems()
        {
            foreach (IERateLabel lLabel in Group.RateLabels)
            {
                DataItems.Add(lLabel.RateLabelItem);
            }
        }

        #endregion

        #region IEReportable Members

        public override void PopulateReport(IEReportSection pReport)
        {
            String lTitle = ELTariff.TariffRateLabelsText + " - " + EnergyTypeDescription;
            ENSecurityItem lSecurityItem = SecurityItem;
            IEReportSection lSection = EGScheme.Factory.NewReportSection(lTitle);
            pReport.AddSubItem(lSection);
            if (EGPMUSecurity.CanView(lSecurityItem))
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable(ELTariff.RateLabel, ELTariff.LabelText);
                lSection.AddSubItem(lTable);
                foreach (IERateLabel lLabel in Group.RateLabels)
                {
                    // Label indexes start at zero but are shown from one: the label with Index 2
                    // appears as the RateLabel text followed by 3.
                    lTable.AddRow(String.Format("{0} {1}", ELTariff.RateLabel, lLabel.Index + 1), lLabel.RateLabel);
                }
            }
            else
            {
                lSection.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Unit and Scalar pass straight through to the group's items and keep no value of their
        /// own.
        /// </summary>
        public byte Unit
        {
            get
            {
                return Group.UnitItem.Value;
            }
            set
            {
                Group.UnitItem.Value = value;
            }
        }

        public sbyte Scalar
        {
            get
            {
                return Group.ScalarItem.Value;
            }
            set
            {
                Group.ScalarItem.Value = value;
            }
        }

        #endregion
    }
}
