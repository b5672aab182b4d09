/*
 * Layers further code tables on ECMDAlphaInpModVis for three meter classes.
 * ECMDAlphaInpModVis32Rate adds Flag and DSM entries, including PROC: procedure names alongside
 * numeric codes, and reports both methods as supported. ECMDAlphaInpModVision adds only its meter
 * type and name. ECMDAlphaInpModVisionRestricted swaps in shorter Flag structures for 543 and 548.
 * In every override a match returns at once, while a miss, or a comms method without its own case,
 * reaches the parent's version, so a code defined here hides the parent's entry for the same
 * method.
 */
using System;
using System.Collections.Generic;


// for AlphaInpMod 32 rate

namespace TELLERA.PMU
{
	//
	//	ECMDAlphaInpModVis32Rate
	//

	public abstract class ECMDAlphaInpModVis32Rate : ECMDAlphaInpModVis
	{
		protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pCustomDefinition=false)
		{
			switch (pMethod)
			{
				case ENCommsMethod.Flag:

					switch (pCode)
					{
						case "508":
							return new int[] { 64,64,64,64 };

						case "543":
							// 144 entries: twelve groups of eleven 64s, each group followed by one
							// 39. The write structure repeats this array.
							return new int[] {64,64,64,64,64,64,64,64,64,64,64, 39,64,64,64,64,64,64,64,64,64,64,64, 39,64,64,64,64,64,64,64,64,64,64,64, 39,64,64,64,64,64,64,64,64,64,64,64, 39,
												64,64,64,64,64,64,64,64,64,64,64, 39,64,64,64,64,64,64,64,64,64,64,64, 39,64,64,64,64,64,64,64,64,64,64,64, 39,64,64,64,64,64,64,64,64,64,64,64, 39,
												64,64,64,64,64,64,64,64,64,64,64, 39,64,64,64,64,64,64,64,64,64,64,64, 39,64,64,64,64,64,64,64,64,64,64,64, 39,64,64,64,64,64,64,64,64,64,64,64, 39};

						case "548":
							// 36 entries, twelve triples of 54, 0, 0. This replaces the 24-entry
							// 548 array of ECMDAlphaInpModVis for Flag reads.
							return new int[]{54,0,0,54,0,0,54,0,0,54,0,0,54,0,0,54,0,0,54,0,0,54,0,0,54,0,0,54,0,0,54,0,0,54,0,0};
					
						case "665":
							return new int[] { 64,64,64,64,64,64,64,64,64,64,64,64 };

						case "667":
							return new int[] { 32 };

						case "675":
							return new int[] { 64,64,64,64,64,64,64,64,64,64,64,64 };

						case "677":
							return new int[] { 32 };

					    case "PROC:ReadA170032RateHistoricalRegisters":
					    	return new int[] { 2 };
					}
					break;

				case ENCommsMethod.DSM:
					switch (pCode)
					{
						case "543":
							// DSM 543 has 36 entries, twelve triples of 256, 256, 231, unlike the
							// 144-entry Flag form of the same code.
							return new int[] {256,256,231,  256,256,231,  256,256,231,  256,256,231,  256,256,231,  256,256,231,  256,256,231,  256,256,231,
											  256,256,231,  256,256,231,  256,256,231,  256,256,231};

						case "544":
							return new int[] {66,66,66,66,66,66,66,66,66,66,66,66};

						case "550":
							// Built in a loop rather than written out: 704 entries, each 256.
							int[] vIntArray = new int[704];
							for (int i = 0; i < 704; i++) vIntArray[i] = 256;
							return vIntArray;

						case "PROC:ReadLoadProfile":
					    	return new int[] { 3 };

					    case "PROC:ReadA170032RateHistoricalRegisters":
					    	return new int[] { 2 };

					    case "PROC:ReadA1700HistoricalEvents":
					    	return new int[] { 2 };
					}
					break;
			}

			return base.DoGetReadBlockStructure(pCode, pMethod);
		}

		protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
		{	
			switch (pMethod)
			{
				case ENCommsMethod.Flag:
				// The PROC code is readable at level 1 over both Flag and DSM, and every other
				// code defers to the parent.
				case ENCommsMethod.DSM:
					switch (pCode)
					{
						case "PROC:ReadA170032RateHistoricalRegisters":
						    return 1; // Low

					}
					break;
			}

			return base.DoGetReadPasswordLevel(pCode, pMethod);
		}

		protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
		{
			switch (pMethod)
			{
				case ENCommsMethod.Flag:

					switch (pCode)
					{
						case "508":
							return new int[] { 64,64,64,64 };

						case "543":
							return new int[] {64,64,64,64,64,64,64,64,64,64,64, 39,64,64,64,64,64,64,64,64,64,64,64, 39,64,64,64,64,64,64,64,64,64,64,64, 39,64,64,64,64,64,64,64,64,64,64,64, 39,
												64,64,64,64,64,64,64,64,64,64,64, 39,64,64,64,64,64,64,64,64,64,64,64, 39,64,64,64,64,64,64,64,64,64,64,64, 39,64,64,64,64,64,64,64,64,64,64,64, 39,
												64,64,64,64,64,64,64,64,64,64,64, 39,64,64,64,64,64,64,64,64,64,64,64, 39,64,64,64,64,64,64,64,64,64,64,64, 39,64,64,64,64,64,64,64,64,64,64,64, 39};

						case "665":
							return new int[] { 64,64,64,64,64,64,64,64,64,64,64,64 };

						case "667":
							return new int[] { 32 };

						case "675":
							return new int[] { 64,64,64,64,64,64,64,64,64,64,64,64 };

						case "677":
							return new int[] { 32 };

						case "PROC:ReadA170032RateHistoricalRegisters":
						    // The write structure for this PROC code is a single 0, and the write
						    // level below is -1 for Flag.
						    return new int[] { 0 };
					}
					break;
			}
			return base.DoGetWriteBlockStructure(pCode, pMethod);
		}
		
		protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
		{
			switch (pMethod)
			{
				case ENCommsMethod.Flag:
					switch (pCode)
					{
						case "PROC:ReadA170032RateHistoricalRegisters":
						    // DSM write levels are not overridden here, so every DSM code takes
						    // the parent's write level.
						    return -1; // Never
					}
					break;
			}
			return base.DoGetWritePasswordLevel(pCode, pMethod);
		}
		
		public override IList<ENCommsMethod> SupportedCommsMethods
		{
			get
			{
				// Builds a new list on every get, so callers do not share one instance.
				return new List<ENCommsMethod>(2) { ENCommsMethod.Flag, ENCommsMethod.DSM };
			}
		}
	}

	//
	//	ECMDAlphaInpModVision
	//
	public class ECMDAlphaInpModVision : ECMDAlphaInpModVis
	{
		public override ENMeterType GetMeterType()
		{
			return ENMeterType.AlphaInpModVision;
		}
		
		public override String Name
		{
			get
			{
				return ERMDAlpha.MeterNameAlphaInpModVision;
			}
		}
		
		/// <summary>
		/// Adds no codes of its own; every lookup is handled by ECMDAlphaInpModVis.
		/// </summary>
		protected override int[] DoGetReadBlockStructure(String pCode, ENCommsMethod pMethod, bool pCustomDefinition=false)
		{
			return base.DoGetReadBlockStructure(pCode, pMethod);
		}
	}

	//
	//	ECMDAlphaInpModVisionRestricted
	//
	public class ECMDAlphaInpModVisionRestricted : ECMDAlphaInpModVis
	{
		protected override int[] DoGetReadBlockStructure(String pCode, ENCommsMethod pMethod, bool pCustomDefinition=false)
		{
			if (pMethod == ENCommsMethod.Flag)
			{
				switch (pCode)
				{
					case "543":
						// 30 entries: three groups of nine 64s, each followed by one 39, a shorter
						// form than the 144-entry 32-rate table.
						return new int[] {64,64,64,64,64,64,64,64,64, 39,64,64,64,64,64,64,64,64,64, 39,64,64,64,64,64,64,64,64,64, 39};

					case "548":
						// Six entries, three 38, 0 pairs, in place of the parent's twelve pairs.
						// Writes of 548 are not overridden here.
						return new int[] {38,0,38,0,38,0};
				}
			}
		
			// Let base handle details
			return base.DoGetReadBlockStructure(pCode, pMethod);
		}
		
		protected override int[] DoGetWriteBlockStructure(String pCode, ENCommsMethod pMethod)
		{
			if (pMethod == ENCommsMethod.Flag)
			{
				switch (pCode)
				{
					case "543":
						return new int[] {64,64,64,64,64,64,64,64,64, 39,64,64,64,64,64,64,64,64,64, 39,64,64,64,64,64,64,64,64,64, 39};
				}
			}
		
			// Let base handle details
			return base.DoGetWriteBlockStructure(pCode, pMethod);
		}
	
		public override ENMeterType GetMeterType()
		{
			return ENMeterType.AlphaInpModVisionRestricted;
		}
		
		public override String Name
		{
			get
			{
				return ERMDAlpha.MeterNameAlphaInpModVisionRestricted;
			}
		}
	}
}
