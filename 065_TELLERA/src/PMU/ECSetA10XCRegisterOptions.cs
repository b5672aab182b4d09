/*
 * Wraps the group's register-clearing-via-password flag as a bool and reports it. The flag and
 * Checksum708 are registered as data items. The report section is added in every case and holds
 * either a row with the flag rendered by EGFwk.ToText or an access-denied message, when the
 * A10XCRegisterOptions security item can't be viewed.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU {
   internal class ECSetA10XCRegisterOptions : ECPMUSet<ECGroupA10XCRegisterOptions> {
      public ECSetA10XCRegisterOptions(ECGroupA10XCRegisterOptions pGroup) : base(pGroup) { }

      protected override ENPMUSetType GetSetType() { return ENPMUSetType.A10XCRegisterOptions; }

      protected override void InitialiseAssertItems() { }

      protected override void InitialiseDataItems() {
         DataItems.Add(Group.AllowRegisterClearingViaPassword);
         DataItems.Add(Group.Checksum708);
      }

      public override void PopulateReport(IEReportSection pReport) {
         IEReportSection _section = EGScheme.Factory.NewReportSection(ELMeterOptions.A10XCRegisterOptionsSection);
         pReport.AddSubItem(_section);
         if (EGPMUSecurity.CanView(ENSecurityItem.A10XCRegisterOptions)) {
            IEReportSettingsTable _settingsTable = EGScheme.Factory.NewReportSettingsTable("","");
            _section.AddSubItem(_settingsTable);
            _settingsTable.AddRow(ELMeterOptions.AllowRegisterClearingViaPasswordLabel, EGFwk.ToText(AllowRegisterClearingViaPassword));
         } else {
            _section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
         }
      }
      /// <summary>
      /// Reads and writes the group item directly, with no comparison against the current value.
      /// </summary>
      public bool AllowRegisterClearingViaPassword {
         get { return Group.AllowRegisterClearingViaPassword.Value; }
         set { Group.AllowRegisterClearingViaPassword.Value = value; }
      }
   }
}
