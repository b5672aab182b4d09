/*
 * Adds the Flag codes 450, 453, 454, 455, 993, 994, 995 and 998 on top of the 32-rate tables
 * inherited through ECMDAlphaPPAll, and reports its own meter type and name. Structures for these
 * codes apply to Flag only, while their read levels also answer for DSM. Other codes and methods
 * fall back to the parent.
 */
using System;


namespace TELLERA.PMU
{
	//
	//	ECMDAlphaPPCoP2
	//

	public class ECMDAlphaPPCoP2 : ECMDAlphaPPAll
	{
		protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pCustomDefinition=false)
		{
			if (pMethod == ENCommsMethod.Flag)
			{
				switch (pCode)
				{
					case "450":
						return new int[] { 17 };

					case "453":
						return new int[] { 1 };

					case "454":
						// Seven entries: six 64s, then 40.
						return new Int32[] {64,64,64,64,64,64,40};

					case "455":
						return new int[] { 14 };

					case "993":
						return new int[] { 1 };

					case "994":
						return new int[] { 1 };

					case "995":
						return new int[] { 1 };

					case "998":
						// Two entries for reads of 998. The write structure below keeps the 1 but
						// has 0 in the second place.
						return new int[] {1, 3};
				}
			}

			return base.DoGetReadBlockStructure(pCode, pMethod);
		}
	
		protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
		{	
			// Unlike the structure methods, this also gives DSM requests for these codes a level:
			// 1 for 450, 455 and 993 to 995, and 3 for 453, 454 and 998.
			if (pMethod == ENCommsMethod.Flag || pMethod == ENCommsMethod.DSM)
			{
				switch (pCode)
				{
					case "450":
					case "455":
					case "993":
					case "994":
					case "995":
						return 1; // Low

					case "453":
					case "454":
					case "998":
						return 3; // High

				}
			}

			return base.DoGetReadPasswordLevel(pCode, pMethod);
		}

		protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
		{
			if (pMethod == ENCommsMethod.Flag)
			{
				switch (pCode)
				{
					case "450":
						return new int[] { 17 };

					case "453":
						return new int[] { 1 };

					case "454":
						return new Int32[] {64,64,64,64,64,64,40};

					case "455":
						return new int[] { 14 };

					case "993":
						return new int[] { 1 };

					case "994":
						return new int[] { 1 };

					case "995":
						return new int[] { 1 };

					case "998":
						return new int[] {1, 0};
				}
			}

			return base.DoGetWriteBlockStructure(pCode, pMethod);
		}
	
		protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
		{	
			// Every code added here writes at level 3 over Flag only, and DSM writes go to the
			// parent.
			if (pMethod == ENCommsMethod.Flag)
			{
				switch (pCode)
				{
					case "450":
					case "453":
					case "454":
					case "455":

					case "993":
					case "994":
					case "995":

					case "998":
						return 3; // High

				}
			}

			return base.DoGetWritePasswordLevel(pCode, pMethod);
		}

		public override ENMeterType GetMeterType()
		{
			return ENMeterType.AlphaPlusPlusCoP2;
		}
		
		public override String Name
		{
			get
			{
				return ERMDAlpha.MeterNameAlphaPlusPlusCoP2;
			}
		}
	}
}
