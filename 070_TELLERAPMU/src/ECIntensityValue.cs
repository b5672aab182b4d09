namespace TELLERA.PMU
{
	/// <summary>
	/// A node of the binary halving of the 0-255 intensity range walked by ECIntensityValueWalker:
	/// the root is 128, and each level splits the step in two below (ChildA) and above (ChildB).
	/// </summary>
	internal class ECIntensityValue
	{
		private readonly int FLevel;
		private ECIntensityValue FChildA;
		private ECIntensityValue FChildB;

		public ECIntensityValue(ECIntensityValue pParent, int pValue, int pLevel)
		{
			Parent = pParent;
			Value = pValue;
			FLevel = pLevel;
		}

		public ECIntensityValue Parent { get; private set; }

		public int Value { get; private set; }

		private int Step
		{
			get { return 128 >> FLevel; }
		}

		public ECIntensityValue ChildA
		{
			get { return FChildA ?? (FChildA = new ECIntensityValue(this, Value - Step, FLevel + 1)); }
		}

		public ECIntensityValue ChildB
		{
			get { return FChildB ?? (FChildB = new ECIntensityValue(this, Value + Step, FLevel + 1)); }
		}
	}
}
