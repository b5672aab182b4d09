namespace TELLERA.PMU {
   /// <summary>
   /// The A102C LED control: the same LED mapping flag, offered to the user on this meter only.
   /// </summary>
   internal class ECSetA102CLEDControl : ECSetA10XCLEDControl {
      public ECSetA102CLEDControl(ECGroupA10XCLEDControl pGroup) : base(pGroup) { }

      protected override ENPMUSetType GetParentType() { return ENPMUSetType.A10XCLEDControl; }

      protected override ENPMUSetType GetSetType() { return ENPMUSetType.A102CLEDControl; }
   }
}
