/*
 * Reduces the group's reverse-run detection time byte to an on/off logging flag and reports that
 * flag. Only the time item is registered as data. The report shows the flag when the
 * OtherErrorSettings item is viewable, otherwise an access-denied text.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU {
   internal class ECSetReverseRunDetectionTime : ECPMUSet<ECGroupReverseRunDetectionTime> {
      /// <summary>
      /// Writing false stores this value, and reading treats only zero as off.
      /// </summary>
      const byte NO_LOG_DETECTION_TIME = 0;
      const byte LOG_DETECTION_TIME = 7;

      public ECSetReverseRunDetectionTime(ECGroupReverseRunDetectionTime pGroup) : base(pGroup) { }
      protected override ENPMUSetType GetSetType() { return ENPMUSetType.ReverseRunDetectionTime; }

      protected override void InitialiseDataItems() {
         DataItems.Add(Group.ReverseRunDetectionTime);
      }

      public override void PopulateReport(IEReportSection pReport) {
         IEReportSection _section = EGScheme.Factory.NewReportSection(ELMeterOptions.ReverseRunDetectionTimeSection);
         pReport.AddSubItem(_section);
         if (EGPMUSecurity.CanView(ENSecurityItem.OtherErrorSettings)) {
            IEReportSettingsTable _settingsTable = EGScheme.Factory.NewReportSettingsTable("","");
            _section.AddSubItem(_settingsTable);
            _settingsTable.AddRow(ELMeterOptions.ReverseRunDetectionTimeLabel, EGFwk.ToText(LogReverseRunEvents));
         } else {
            _section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
         }
      }

      public bool LogReverseRunEvents {
         // Any nonzero byte reads as true, so a stored 3 reports logging on. The setter doesn't
         // compare first, so setting true then writes 7 and setting false writes 0.
         get { return Group.ReverseRunDetectionTime.Value > 0; }
         set { Group.ReverseRunDetectionTime.Value = value ? LOG_DETECTION_TIME : NO_LOG_DETECTION_TIME; }
      }
   }
}
