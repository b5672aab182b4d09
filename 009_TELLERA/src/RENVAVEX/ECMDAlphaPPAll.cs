using CommsCommon;

namespace TELLERA.RENVAVEX
{
	//
	//	ECMDAlphaPPAll
	//

	public abstract class ECMDAlphaPPAll : ECMDAlphaInpModVis32Rate
	{
	}
}
