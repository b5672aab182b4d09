/*
 * Produces a series of colour strings by filling a pattern with an intensity, both chosen from a
 * counter that advances on each call.
 */
namespace TELLERA.PMU
{
	internal class ECColourGenerator
	{
		private readonly ECIntensityGenerator FIntensityGenerator = new ECIntensityGenerator();
		private int FIndex;

		public string NextColour()
		{
			string lColours   = string.Format(ECPatternGenerator.NextPattern(FIndex), FIntensityGenerator.NextIntensity(FIndex));

			FIndex++;

			return lColours;
		}

    }
}
