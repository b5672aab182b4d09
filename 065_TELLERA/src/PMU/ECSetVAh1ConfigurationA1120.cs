namespace TELLERA.PMU {
    /// <summary>
    /// Quadrant bit layout for the first VAh register on the A1120; the same as its second one.
    /// </summary>
    internal class ECSetVAh1ConfigurationA1120 : ECSetVAhConfigurationBase {
        public ECSetVAh1ConfigurationA1120(ECGroupVAh1Configuration pGroup) : base(pGroup) { }

        protected override ENPMUSetType GetSetType() { return ENPMUSetType.VAh1ConfigurationA1120; }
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
