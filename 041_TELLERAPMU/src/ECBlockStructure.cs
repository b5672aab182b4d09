/*
 * Holds a communications method and an array of block sizes, both fixed at construction; the array
 * reference is stored and returned as given.
 */
namespace TELLERA.PMU
{
	internal class ECBlockStructure : IEBlockStructure
	{
		private readonly int[] FBlockSizes;
		private readonly ENCommsMethod FMethod;

		public ECBlockStructure(ENCommsMethod pMethod, int[] pBlockSizes)
		{
			FMethod = pMethod;
			FBlockSizes = pBlockSizes;
		}
		public int[] BlockSizes
		{
			get { return FBlockSizes; }
		}
		public ENCommsMethod Method
		{
			get { return FMethod; }
		}
	}
}
