/*
 * Exposes the group's LED-mapping flag as a bool property and registers it, together with
 * Checksum708, as data items.
 */
namespace TELLERA.PMU {
   internal class ECSetA10XCLEDControl : ECPMUSet<ECGroupA10XCLEDControl> {
      public ECSetA10XCLEDControl(ECGroupA10XCLEDControl pGroup) : base(pGroup) { }
      protected override ENPMUSetType GetSetType() { return ENPMUSetType.A10XCLEDControl; }

      protected override void InitialiseAssertItems() { }

      protected override void InitialiseDataItems() {
         DataItems.Add(Group.EnableLEDMapping);
         DataItems.Add(Group.Checksum708);
      }

      /// <summary>
      /// The body is empty, so this set adds no section to a generated report.
      /// </summary>
      public override void PopulateReport(IEReportSection pReport) { }

      public bool EnableLEDMapping {
         get { return Group.EnableLEDMapping.Value; }
         set { Group.EnableLEDMapping.Value = value; }
      }
   }
}
