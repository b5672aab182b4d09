/*
 * Set that exposes the remote-port enable flag of ECGroupRemotePortEnableDisable. Its data items
 * are the group's flag and its optical port options, both shared with the group. The report shows
 * only the flag, as text from EGFwk.ToText, and only to users allowed to view communications
 * settings.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetRemotePortEnableDisable : ECPMUSet<ECGroupRemotePortEnableDisable>
    {
        public ECSetRemotePortEnableDisable (ECGroupRemotePortEnableDisable pGroup) : base(pGroup) {}

        protected override ENPMUSetType GetSetType ()
        {
            return ENPMUSetType.RemotePortEnable;
        }

        /// <summary>
        /// Adds both shared group items, though the report and the property below cover only the
        /// flag.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.RemotePortEnableDisable);
            DataItems.Add(Group.OpticalPortOptions);
        }

        public override void PopulateReport (IEReportSection pReport)
        {
            IEReportSection lRemotePortEnableDisable = EGScheme.Factory.NewReportSection(ELMeterOptions.RemotePortEnableDisableSection);
            pReport.AddSubItem(lRemotePortEnableDisable);

            // Access depends on the communications settings permission; without it the section
            // holds an access-denied text.
            if (EGPMUSecurity.CanView(ENSecurityItem.CommunicationsSettings))
            {
                IEReportSettingsTable lSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lRemotePortEnableDisable.AddSubItem(lSettingsTable);
                lSettingsTable.AddRow(ELMeterOptions.RemotePortEnableDisableLabel, EGFwk.ToText(RemotePortEnableDisable));
            }
            else
            {
                lRemotePortEnableDisable.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
            }
        }

        /// <summary>
        /// Reads and writes the group's item directly, so changes are seen by the group's
        /// DoWriteDataRecord.
        /// </summary>
        public bool RemotePortEnableDisable { get { return Group.RemotePortEnableDisable.Value; } set { Group.RemotePortEnableDisable.Value = value; } }
    }
}
