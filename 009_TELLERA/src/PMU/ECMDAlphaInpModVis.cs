/*
 * Supplies per-code read and write structures and password levels for the Flag comms method,
 * shared by the meter classes derived from it. Each of the four overrides switches on the code
 * string only when the method is Flag. Any other method, or a code not listed, falls through to
 * the ECMDAlpha implementation. Derived classes follow the same pattern: they check their own
 * codes first and then call into this class.
 */
namespace TELLERA.PMU
{
	//
	//	ECMDAlphaInpModVis
	//

	public abstract class ECMDAlphaInpModVis : ECMDAlpha
	{
		/// <summary>
		/// Returns a new int array on each call, so a caller that changes it does not affect later
		/// results. Codes come in runs of four that share one structure; for example, 120 to 123
		/// all give {2}.
		/// </summary>
		protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pCustomDefinition=false)
		{
			if (pMethod == ENCommsMethod.Flag)
			{
				switch (pCode)
				{
					case "120":
					case "121":
					case "122":
					case "123":
						return new int[] { 2 };

					case "128":
					case "129":
					case "130":
					case "131":
						return new int[] { 2 };

					case "136":
					case "137":
					case "138":
					case "139":
						return new int[] { 12 };

					case "530":
					case "531":
					case "532":
					case "533":
						return new int[] { 8 };

					case "548":
						// 24 entries: twelve repeats of the pair 38, 0. Only the read side defines
						// 548, so a write request for it goes to the base.
						return new int[] {38,0,38,0,38,0,38,0,38,0,38,0,38,0,38,0,38,0,38,0,38,0,38,0};

					case "670":
					case "671":
					case "672":
					case "673":
						return new int[] { 4 };

					case "681":
					case "682":
					case "683":
					case "684":
						return new int[] { 1 };

					case "686":
						return new int[] { 1 };

					case "689":
						return new int[] { 2 };

				}
			}

			return base.DoGetReadBlockStructure(pCode, pMethod);
		}
	
		/// <summary>
		/// Covers the same Flag codes as the read structure except 548, whose read level comes from
		/// the base. The write method below puts the same set at level 3.
		/// </summary>
		protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
		{	
			if (pMethod == ENCommsMethod.Flag)
			{
				switch (pCode)
				{
					case "120":
					case "121":
					case "122":
					case "123":
					case "128":
					case "129":
					case "130":
					case "131":
					case "136":
					case "137":
					case "138":
					case "139":
					case "530":
					case "531":
					case "532":
					case "533":
					case "670":
					case "671":
					case "672":
					case "673":
					case "681":
					case "682":
					case "683":
					case "684":
					case "686":
					case "689":
						return 1; // Low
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
					case "120":
					case "121":
					case "122":
					case "123":
						return new int[] { 2 };

					case "128":
					case "129":
					case "130":
					case "131":
						return new int[] { 2 };

					case "136":
					case "137":
					case "138":
					case "139":
						return new int[] { 12 };

					case "530":
					case "531":
					case "532":
					case "533":
						return new int[] { 8 };

					case "670":
					case "671":
					case "672":
					case "673":
						return new int[] { 4 };

					case "681":
					case "682":
					case "683":
					case "684":
						return new int[] { 1};

					case "686":
						return new int[] { 1 };

					case "689":
						// Writes of 689 use a single entry, where the read structure above gives
						// two.
						return new int[] { 1 };
				}
			}

			return base.DoGetWriteBlockStructure(pCode, pMethod);
		}
	
		protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
		{	
			if (pMethod == ENCommsMethod.Flag)
			{
				switch (pCode)
				{
					case "120":
					case "121":
					case "122":
					case "123":
					case "128":
					case "129":
					case "130":
					case "131":
					case "136":
					case "137":
					case "138":
					case "139":
					case "530":
					case "531":
					case "532":
					case "533":
					case "670":
					case "671":
					case "672":
					case "673":
					case "681":
					case "682":
					case "683":
					case "684":
					case "686":
					case "689":
						return 3; // High
				}
			}

			return base.DoGetWritePasswordLevel(pCode, pMethod);
		}
	}
}
