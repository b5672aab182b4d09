/*
 * Declares a concrete meter model that only sets its meter type and name, inheriting all other
 * behaviour from ECMDAlphaPPPBase.
 */
using System;


namespace TELLERA.PMU
{
    //
	//	ECMDAlphaPPP
	//

	public class ECMDAlphaPPP : ECMDAlphaPPPBase
	{
		public override ENMeterType GetMeterType()
		{
			return ENMeterType.AlphaPlusPlusPlus;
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
