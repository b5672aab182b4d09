/*
 * Abstract subclass adding nothing to its inherited 32-rate mappings.
 */
using System; using System.Collections.Generic;

namespace TELLERA.PMU
{
	internal abstract class ECMTAlphaPPAll : ECMTAlphaInpModVis32Rate
	{
	}
}
