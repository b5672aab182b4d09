/*
 * Supplies the A1120 VAh2 set type and the bit position of each quadrant flag to
 * ECSetVAhConfigurationBase.
 */
namespace TELLERA.PMU {
    internal class ECSetVAh2ConfigurationA1120 : ECSetVAhConfigurationBase {
        //constructors
        public ECSetVAh2ConfigurationA1120(ECGroupVAh2Configuration pGroup) : base(pGroup) { }

        //base overrides
        protected override ENPMUSetType GetSetType() { return ENPMUSetType.VAh2ConfigurationA1120; }
        /// <summary>
        /// The active and reactive flags of each quadrant sit side by side. Quadrant n uses bits
        /// 2(n−1) and 2(n−1)+1, so reactive Q3 is bit 5, unlike the A1700 layout.
        /// </summary>
        protected override byte ActiveQ1Bit { get { return 0; } }
        protected override byte ReactiveQ1Bit { get { return 1; } }
        protected override byte ActiveQ2Bit { get { return 2; } }
        protected override byte ReactiveQ2Bit { get { return 3; } }
        protected override byte ActiveQ3Bit { get { return 4; } }
        protected override byte ReactiveQ3Bit { get { return 5; } }
        protected override byte ActiveQ4Bit { get { return 6; } }
        protected override byte ReactiveQ4Bit { get { return 7; } }
    }
}
