namespace TELLERA.PMU
{
    // This class represents an A1120V relay setup
    internal class ECSetRelayA1120V : ECSetRelayA1120
    {
        // Constructor
        public ECSetRelayA1120V(ECGroupRelayA1120AMI pGroup)
            : base(pGroup)
        { }

        // Get the type of this PMU set
        protected override ENPMUSetType GetSetType()
        {
            // As in the base class, only relay index 0 gives a set.
            if (Group.RelayIndex == 0) 
                return ENPMUSetType.RelayConfigurationA1120V;

            return ENPMUSetType.Undefined;
        }

        // Gets the pulse value list
        protected override int[] PulseValues
        {
            // All values are multiples of 10, so storing them in tens loses nothing; 2500 stores
            // as 250 and fits a byte.
            get { return new []{ 10, 20, 40, 50, 100, 200, 400, 500, 1000, 2000, 2500 }; }
        }

        // Gets or sets the pulse value
        public override int PulseValue
        {
            // Data5 holds the pulse value in tens; for example a stored 50 reads back as 500.
            get { return Group.Data5.Value * 10; }
            set { Group.Data5.Value = (byte) (value / 10); }
        }
    }
}
