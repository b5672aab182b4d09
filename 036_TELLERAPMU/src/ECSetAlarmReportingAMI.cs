/*
 * Pairs each alarm reporting mask of the group with its caption and serves that list to the
 * editor, the data items and the report. Masks builds a new list of 32 pairs on every read, so its
 * order is the order the editor shows and the report prints, and adding or removing pairs in a
 * returned list does not affect the set. InitialiseDataItems registers the same mask items as the
 * set's data items. PopulateReport prints only the masks that are set, after checking view rights.
 */
using System.Collections.Generic;
using System.Linq;

namespace TELLERA.PMU
{
    /// <summary>
    /// The AMI alarm reporting mask: each of the group's masks, with the caption it is shown under.
    /// </summary>
    internal class ECSetAlarmReportingAMI : ECPMUSet<ECGroupAlarmReporting>
    {
        public ECSetAlarmReportingAMI(ECGroupAlarmReporting pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// Identifies this set to the framework as the AMI alarm reporting set.
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.AlarmReportingAMI;
        }

        protected override void InitialiseDataItems()
        {
            // Going through Masks adds the 32 mask items as data items in the same order as the
            // editor list.
            foreach (KeyValuePair<string, IEPMUItem<bool>> lMask in Masks)
            {
                DataItems.Add(lMask.Value);
            }
        }

        /// <summary>
        /// Lists every alarm with whether it is reported; with none reported the report says so.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            // Without view rights the report gets one access-denied line and no mask detail; the
            // editor panel is hidden under the same permission.
            if (!EGPMUSecurity.CanView(ENSecurityItem.AlarmReportingMask))
            {
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELAlarmReporting.AccessDenied));
                return;
            }
            // Any stops at the first set mask; if all 32 are clear, a single "none selected" text
            // stands in place of the table.
            if (!Masks.Any(pMask => pMask.Value.Value))
            {
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELAlarmReporting.NoneSelected));
                return;
            }
            // Two columns: the alarm caption and an included column.
            IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable(ELAlarmReporting.ItemHeaderText, ELAlarmReporting.IncludedHeaderLabel);
            pReport.AddSubItem(lTable);
            // Only set masks get a row, each with the included label as its value. For example,
            // with just the power fail and battery voltage low masks set, the table has two rows,
            // power fail first as in Masks, and clear masks do not appear.
            foreach (KeyValuePair<string, IEPMUItem<bool>> lMask in Masks.Where(pMask => pMask.Value.Value))
            {
                lTable.AddRow(lMask.Key, ELAlarmReporting.IncludedHeaderLabel);
            }
        }

        /// <summary>
        /// The masks in the order the editor lists them.
        /// </summary>
        public List<KeyValuePair<string, IEPMUItem<bool>>> Masks
        {
            // Each pair holds a caption from ELAlarmReporting and the group's mask item. Moving an
            // entry here reorders the editor list, the report rows and the data items alike.
            get
            {
                return new List<KeyValuePair<string, IEPMUItem<bool>>>
                {
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskSystemReverseRunLabel, Group.MaskSystemReverseRun),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskTransientResetLabel, Group.MaskTransientReset),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskContactorArmLabel, Group.MaskContactorArm),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskContactorPositionLabel, Group.MaskContactorPosition),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskRequestContactorOpenLabel, Group.MaskRequestContactorOpen),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskContactorDisconnectActiveLabel, Group.MaskContactorDisconnectActive),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskRequestContactorCloseLabel, Group.MaskRequestContactorClose),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskLongPowerFailEventLabel, Group.MaskLongPowerFailEvent),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskPowerFailEventLabel, Group.MaskPowerFailEvent),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskContactorDisconnectAutoArmLabel, Group.MaskContactorDisconnectAutoArm),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskLoadMonitorLowAutoArmLabel, Group.MaskLoadMonitorLowAutoArm),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskLoadMonitorHighAutoArmLabel, Group.MaskLoadMonitorHighAutoArm),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskBatteryVoltageLowEventLabel, Group.MaskBatteryVoltageLowEvent),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskMainCoverTamperInProgressLabel, Group.MaskMainCoverTamperInProgress),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskTerminalCoverTamperInProgressLabel, Group.MaskTerminalCoverTamperInProgress),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskMagneticTamperInProgressLabel, Group.MaskMagneticTamperInProgress),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskOvervoltageDetectedLabel, Group.MaskOvervoltageDetected),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskOvervoltageConfirmedLabel, Group.MaskOvervoltageConfirmed),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskUndervoltageDetectedLabel, Group.MaskUndervoltageDetected),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskUndervoltageConfirmedLabel, Group.MaskUndervoltageConfirmed),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskContactorOpenOpticalLabel, Group.MaskContactorOpenOptical),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskContactorOpenModuleLabel, Group.MaskContactorOpenModule),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskContactorOpenLoadMonitorLowLabel, Group.MaskContactorOpenLoadMonitorLow),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskContactorOpenLoadMonitorHighLabel, Group.MaskContactorOpenLoadMonitorHigh),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskContactorOpenDisconnectLabel, Group.MaskContactorOpenDisconnect),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskContactorArmOpticalLabel, Group.MaskContactorArmOptical),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskContactorArmModuleLabel, Group.MaskContactorArmModule),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskContactorArmLoadMonitorLabel, Group.MaskContactorArmLoadMonitor),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskContactorArmDisconnectLabel, Group.MaskContactorArmDisconnect),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskContactorCloseOpticalLabel, Group.MaskContactorCloseOptical),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskContactorCloseModuleLabel, Group.MaskContactorCloseModule),
                    new KeyValuePair<string, IEPMUItem<bool>>(ELAlarmReporting.MaskContactorCloseButtonLabel, Group.MaskContactorCloseButton)
                };
            }
        }
    }
}
