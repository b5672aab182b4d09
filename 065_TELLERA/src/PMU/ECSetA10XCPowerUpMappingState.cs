/*
 * Presents the power-up mapping state, which the group stores as a byte, as an Active/Reactive
 * enum and writes it into reports. Only the one group item is registered as data. PopulateReport
 * adds a section in every case, then fills it with a one-row settings table or an access-denied
 * text, depending on the viewer's permission.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU {
   internal class ECSetA10XCPowerUpMappingState : ECPMUSet<ECGroupA10XCPowerUpMappingState> {
      public ECSetA10XCPowerUpMappingState(ECGroupA10XCPowerUpMappingState pGroup) : base(pGroup) { }

      protected override ENPMUSetType GetSetType() { return ENPMUSetType.A10XCPowerUpMappingState; }

      protected override void InitialiseAssertItems() { }

      protected override void InitialiseDataItems() {
         DataItems.Add(Group.PowerUpMappingState);
      }

      protected string PowerUpMappingStateToString(ENPowerUpMappingState pValue) {
         switch (pValue) {
            case ENPowerUpMappingState.Active:
               return ELMeterOptions.PowerUpMappingActiveSelection;
            case ENPowerUpMappingState.Reactive:
               return ELMeterOptions.PowerUpMappingReactiveSelection;
            default:
               return "";
         }
      }

      public override void PopulateReport(IEReportSection pReport) {
         IEReportSection _section = EGScheme.Factory.NewReportSection(ELMeterOptions.A10XCPowerUpMappingStateSection);
         pReport.AddSubItem(_section);
         // The section is added before the permission check, so a denied viewer still sees the
         // section, holding only the access-denied text.
         if (EGPMUSecurity.CanView(ENSecurityItem.PowerUpMappingState)) {
            IEReportSettingsTable _settingsTable = EGScheme.Factory.NewReportSettingsTable("","");
            _section.AddSubItem(_settingsTable);
            _settingsTable.AddRow(ELMeterOptions.PowerUpMappingStateLabel, PowerUpMappingStateToString(PowerUpMappingState));
         } else {
            _section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
         }
      }

      public ENPowerUpMappingState PowerUpMappingState {
         // Any byte other than 1 reads as Active, so both 0 and an unexpected value such as 5
         // report Active.
         get { return Group.PowerUpMappingState.Value == 1 ? ENPowerUpMappingState.Reactive : ENPowerUpMappingState.Active; }
         set {
            // A write happens only when the value changes. For example, with 5 stored the property
            // reads Active, so setting Active leaves the 5 in place.
            if (PowerUpMappingState != value) {
               if (value == ENPowerUpMappingState.Active) {
                  Group.PowerUpMappingState.Value = 0;
               } else if (value == ENPowerUpMappingState.Reactive) {
                  Group.PowerUpMappingState.Value = 1;
               }
            }
         }
      }

      /// <summary>
      /// A new list holding both enum values is built on each access, with labels from
      /// PowerUpMappingStateToString.
      /// </summary>
      public List<IESelection<ENPowerUpMappingState>> PowerUpMappingStateSelections {
         get {
            return new List<IESelection<ENPowerUpMappingState>>{
               EGFwk.Factory.NewSelection<ENPowerUpMappingState>(PowerUpMappingStateToString(ENPowerUpMappingState.Active), ENPowerUpMappingState.Active),
               EGFwk.Factory.NewSelection<ENPowerUpMappingState>(PowerUpMappingStateToString(ENPowerUpMappingState.Reactive), ENPowerUpMappingState.Reactive),
            };
         }
      }
   }
}
