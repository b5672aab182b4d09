using System;

using CommsCommon;

namespace TELLERA.RENVAVEX
{
    //
	//	ECMDAlphaPPP
	//

	public class ECMDAlphaPPP : ECMDAlphaPPPBase
	{
		public override ENMeterType GetMeterType()
		{
			return ENMeterType.ALPHAPLUSPLUSPLUS;
		}
		
		public override String Name
		{
			get
			{
				return ERMDAlpha.MeterNameAlphaPlusPlusPlus;
			}
		}
	}
}
