/*
 * Identifies the Alpha Plus Plus meter type and name, and narrows the inherited Flag and DSM list
 * of supported methods to Flag alone.
 */
using System;
using System.Collections.Generic;


namespace TELLERA.PMU
{
	//
	//	ECMDAlphaPP
	//

	public class ECMDAlphaPP : ECMDAlphaPPAll
	{
		public override ENMeterType GetMeterType()
		{
			return ENMeterType.AlphaPlusPlus;
		}
		
		public override String Name
		{
			get
			{
				return ERMDAlpha.MeterNameAlphaPlusPlus;
			}
		}
		
		public override IList<ENCommsMethod> SupportedCommsMethods
		{
			get
			{
				return new List<ENCommsMethod>(2) { ENCommsMethod.Flag };
			}
		}
	}
}
