namespace TELLERA.PMU
{
	//
	//	ECMDAlphaPPAll
	//

	public abstract class ECMDAlphaPPAll : ECMDAlphaInpModVis32Rate
	{
	}
}
