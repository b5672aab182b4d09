/*
 * Defines the set of external-battery-install items for an ECGroupExternalBatteryInstall,
 * identified as ENPMUSetType.ExternalBatteryInstallA1700. It lists four of the group's items as
 * its own and exposes the install time as a DateTime that passes straight through to the group's
 * item. Its report section holds only a label, or an access-denied text when the
 * OtherErrorSettings security item may not be viewed.
 */
#region

using System;
using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    #region ECSetExternalBatteryInstallA1700

    internal class ECSetExternalBatteryInstallA1700 : ECPMUSet<ECGroupExternalBatteryInstall>
    {
        #region Public Constructors

        public ECSetExternalBatteryInstallA1700(ECGroupExternalBatteryInstall pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region Protected Methods

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.ExternalBatteryInstallA1700;
        }

        /// <summary>
        /// Takes the items from the group's properties instead of creating them, so the group must
        /// have assigned those items before this runs.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.ExternalBatteryInstallTime);
            DataItems.Add(Group.ExternalBatteryExpectedSupportLife);
            DataItems.Add(Group.ExternalBatteryExpectedShelfLife);
            DataItems.Add(Group.HistoricSystemStatus);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Shows only the ExternalBatteryInstallLabel text, not any of the four item values.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            var section = EGScheme.Factory.NewReportSection(ELMeterOptions.ExternalBatteryInstallSection);
            pReport.AddSubItem(section);

            if (EGPMUSecurity.CanView(ENSecurityItem.OtherErrorSettings))
            {
                IEReportText value = EGScheme.Factory.NewReportText();
                section.AddSubItem(value);
                value.Value = ELMeterOptions.ExternalBatteryInstallLabel;
            }
            else
            {
                section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
            }
        }

        #endregion

        #region Public Properties

        public DateTime ExternalBatteryInstallTime
        {
            get { return Group.ExternalBatteryInstallTime.Value; }
            set { Group.ExternalBatteryInstallTime.Value = value; }
        }

        #endregion
    }

    #endregion
}
