/*
 * Maps each data code, when used over the Flag comms method, to the block layout and the password
 * level needed to read it or write it. Any other code or method falls back to the inherited
 * definition. Four switch tables sit side by side: read block structure, read password level,
 * write block structure and write password level. All four are keyed by the same strings, some
 * plain numbers and some prefixed with PROC:. The tables keep no state and each call builds a
 * fresh array, so the four methods can be called in any order.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
	/// <summary>
	/// Abstract base for definitions that talk only over Flag. Subclasses such as
	/// ECMDAMISinglePhase add a meter type and name and inherit all four tables unchanged.
	/// </summary>
	public abstract class ECMDAMIBase : ECFLAGDeviceDefinition
	{
		/*
		 * key is code
		 * value is array of sizes of blocks
		 */
		protected override Int32[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pIs543andLivelink = false)
		{
		    // Only Flag has entries here; every other method skips the switch and reaches the base
		    // call at the end.
		    if (pMethod == ENCommsMethod.Flag)
		    {
				switch (pCode)
				{
					case "314":
						return new Int32[1] { 10 };
					case "400":
						return new Int32[1] { 2 };
					case "403":
						return new Int32[1] { 2 };
					case "410":
						return new Int32[1] { 5 };
					case "413":
						return new Int32[1] { 13 };
					// Codes that share a case fall through to one layout: 420 and 421 both give
					// one block of 43, and 422 to 433 give one block of 53.
					case "420":
					case "421":
						return new Int32[1] { 43 };
					case "422":
					case "423":
					case "424":
					case "425":
					case "426":
					case "427":
					case "428":
					case "429":
					case "430":
					case "431":
					case "432":
					case "433":
						return new Int32[1] { 53 };
                    // Two full blocks of 64, 128 in all.
                    case "507":
                    case "508":
						return new Int32[2] { 64, 64 };
					case "509":
						return new Int32[1] { 18 };
					case "510":
						return new Int32[1] { 24 };
					// Twelve blocks of 12, 144 in all; the array length is taken from the
					// initialiser.
					case "520":
						return new Int32[] {12, 12,
											12, 12, 12, 12, 
											12, 12, 12, 12,
											12, 12};
					// Twelve blocks of 16, 192 in all.
					case "521":
						return new Int32[] {16, 16,
											16, 16, 16, 16, 
											16, 16, 16, 16, 
											16, 16};
					// The layout repeats a five-block group of 64, 64, 64, 64, 46, which is 302
					// per group. With pIs543andLivelink set, two groups are returned: 10 blocks
					// totalling 604. Otherwise twelve groups are returned: 60 blocks totalling
					// 3624.
					case "543":
						if (pIs543andLivelink)
						{
							return new Int32[10]
							{ 64, 64, 64, 64, 46,
							  64, 64, 64, 64, 46
							};
						}
						else
						{
							return new Int32[60] 
							{ 64, 64, 64, 64, 46,
							  64, 64, 64, 64, 46,
							  64, 64, 64, 64, 46,
							  64, 64, 64, 64, 46,
							  64, 64, 64, 64, 46,
							  64, 64, 64, 64, 46,
							  64, 64, 64, 64, 46,
							  64, 64, 64, 64, 46,
							  64, 64, 64, 64, 46,
							  64, 64, 64, 64, 46,
							  64, 64, 64, 64, 46,
							  64, 64, 64, 64, 46
							};
						}
					// Fourteen of the same five-block groups, 70 blocks totalling 4228; unlike
					// 543, this layout does not depend on pIs543andLivelink.
					case "545":
						return new Int32[70] 
						{ 64, 64, 64, 64, 46,
						  64, 64, 64, 64, 46,
						  64, 64, 64, 64, 46,
						  64, 64, 64, 64, 46,
						  64, 64, 64, 64, 46,
						  64, 64, 64, 64, 46,
						  64, 64, 64, 64, 46,
						  64, 64, 64, 64, 46,
						  64, 64, 64, 64, 46,
						  64, 64, 64, 64, 46,
						  64, 64, 64, 64, 46,
						  64, 64, 64, 64, 46,
						  64, 64, 64, 64, 46,
						  64, 64, 64, 64, 46
						};
					// Built with a loop rather than a literal: 2028 blocks of 64 each, 129792 in
					// all. Case 555 below repeats the same layout.
					case "550":
						Int32[] out550 = new Int32[2028];
						// The loop bound must match the array size. A smaller bound leaves
						// trailing blocks of size 0, and a larger one throws
						// IndexOutOfRangeException.
						for (Int32 i = 0; i < 2028; i++)
						{
							out550[i] = 64;
						}
						return out550;
					case "555":
						Int32[] out555 = new Int32[2028];
						for (Int32 i = 0; i < 2028; i++)
						{
							out555[i] = 64;
						}
						return out555;
					case "571":
						return new Int32[1] { 8 };
					case "572":
						return new Int32[1] { 8 };
					case "573":
						return new Int32[1] { 8 };
					case "576":
						return new Int32[1] { 12 };
					// A 64 block followed by a 27 block, 91 in all; the 64, 19 pairs further down
					// total 83.
					case "606":
						return new Int32[2] { 64, 27 };
					case "625":
						return new Int32[1] { 1 };
					case "649":
						return new Int32[1] { 1 };
					case "650":
						return new Int32[1] { 2 };
					case "655":
						return new Int32[1] { 1 };
					case "660":
						return new Int32[1] { 4 };
					case "661":
						return new Int32[1] { 4 };
					case "662":
						return new Int32[1] { 4 };
					case "663":
						return new Int32[1] { 48 };
					case "664":
						return new Int32[2] { 64, 8 };
					case "665":
						// Nine full blocks of 64, 576 in all; 675 has the same layout.
						return new Int32[9] { 64, 64, 64, 64, 64, 64, 64, 64, 64 };
					case "666":
						return new Int32[2] { 64, 32 };
					case "667":
						return new Int32[1] { 8 };
					case "668":
						return new Int32[1] { 2 };
					case "669":
						return new Int32[1] { 12 };
					case "674":
						return new Int32[2] { 64, 8 };
					case "675":
						return new Int32[9] { 64, 64, 64, 64, 64, 64, 64, 64, 64 };
					case "676":
						return new Int32[2] { 64, 32 };
					case "677":
						return new Int32[1] { 16 };
					case "678":
						return new Int32[2] { 64, 19 };
					case "679":
						return new Int32[2] { 64, 19 };
					case "680":
						return new Int32[3] { 64, 64, 45 };
					// 685 is listed before 684; the order of case labels does not affect matching
					// in a C# switch.
					case "685":
						return new Int32[2] { 64, 19 };
					case "684":
						return new Int32[1] { 2 };
					case "687":
						return new Int32[1] { 1 };
					case "691":
						return new Int32[2] { 64, 19 };
					case "692":
						return new Int32[2] { 64, 19 };
					case "693":
						return new Int32[2] { 64, 19 };
					case "694":
						return new Int32[1] { 43 };
					case "695":
						return new Int32[2] { 64, 19 };
					case "696":
						return new Int32[1] { 43 };
					case "699":
						return new Int32[1] { 53 };
					case "700":
						return new Int32[1] { 53 };
					case "701":
						return new Int32[1] { 53 };
					case "705":
						return new Int32[1] { 43 };
					case "706":
						return new Int32[2] { 64, 19 };
					case "707":
						return new Int32[2] { 64, 19 };
					case "710":
						return new Int32[1] { 16 };
					case "719":
						return new Int32[1] { 16 };
					case "724":
						return new Int32[1] { 21 };
					case "728":
						return new Int32[1] { 20 };
					case "730":
						return new Int32[1] { 2 };
					case "770":
						return new Int32[1] { 21 };
					case "775":
						return new Int32[1] { 16 };
					case "776":
						return new Int32[1] { 1 };
					case "777":
						return new Int32[1] { 2 };
					case "778":
						return new Int32[1] { 1 };
					case "781":
						return new Int32[1] { 8 };
					case "795":
						return new Int32[1] { 8 };
					case "797":
						return new Int32[1] { 32 };
					case "798":
						return new Int32[1] { 16 };
					case "799":
						return new Int32[1] { 16 };
					case "861":
						return new Int32[1] { 7 };
					case "865":
						return new Int32[1] { 1 };
					case "873":
						return new Int32[1] { 1 };
					case "878":
						return new Int32[1] { 1 };
					case "879":
						return new Int32[1] { 1 };
					case "880":
						return new Int32[1] { 8 };
					case "980":
						return new Int32[1] { 8 };
					// 64 blocks of 64, 4096 in all. The declared length [64] must equal the number
					// of initialiser items, or the code does not compile.
					case "981":
						return new Int32[64] 
						{ 64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64
						};
					case "984":
						return new Int32[1] { 5 };
					case "985":
						// 32 blocks of 64, 2048 in all.
						return new Int32[32] 
						{ 64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64
						};
					case "989":
						return new Int32[1] { 1 };
					case "990":
						// Four equal blocks of 18, 72 in all.
						return new Int32[4] { 18, 18, 18, 18 };
					case "998":
						return new Int32[2] { 12, 12 };
                        //CLK: Time and Date
                    case "CLK":
                        return new Int32[1] { 7 };
                        //SGN: Serial Number
                    case "SGN":
                        return new Int32[1] { 5 };
                    // PROC: entries are matched as whole strings, like the numeric codes.
                    // AdjustTime and SetTime read a single block of size 0, while their write
                    // entries further down hold 1.
                    case "PROC:AdjustTime":
						return new Int32[1] { 0 };
					case "PROC:SetTime":
						return new Int32[1] { 0 };
					case "PROC:ReadLoadProfile":
						//Returns a count of load profiles
						return new Int32[1] { 3 };
					case "PROC:ReadLoadProfileByDate":
						//Returns a count of load profiles and then the subsequent bytes
						return new Int32[1] { 9 };
					case "PROC:GetCPUTime":
						return new Int32[1] { 1 };
					case "PROC:ReadAMIHistoricalRegisters":
						return new Int32[1] { 2 };
					case "PROC:ReadAMIDailyBillings":
						return new Int32[1] { 2 };
					case "PROC:ReadInstProfile":
						return new Int32[1] { 3 };
					case "PROC:ReadInstProfileByDate":
						return new Int32[1] { 9 };
				}
			}
			// Reached for non-Flag methods and for any unmatched Flag code; only pCode and pMethod
			// are passed on.
			return base.DoGetReadBlockStructure(pCode, pMethod);
		}

		/// <summary>
		/// Returns the read level for pCode under Flag and defers to the base otherwise. The values
		/// returned here are -1, 0, 1, 3 and 99, passed back as they are with no check.
		/// </summary>
		protected override Int32 DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
		{
			if (pMethod == ENCommsMethod.Flag)
			{
				switch (pCode)
				{
					case "314":
						return 3;
					case "400":
						return 0;
					case "403":
						return 0;
					case "410":
						return 1;
					case "413":
						return 1;
					// All of 420 to 433 share level 1, whereas the block tables split them into
					// two layouts.
					case "420":
                    case "421":
                    case "422":
                    case "423":
                    case "424":
                    case "425":
                    case "426":
                    case "427":
                    case "428":
                    case "429":
                    case "430":
                    case "431":
                    case "432":
					case "433":
						return 1;
					case "507":
                    case "508":
					case "509":
					case "510":
						return 1;
					case "520":
						return 0;
					case "521":
						return 0;
					case "543":
						return 1;
					case "545":
						return 1;
					// 550 has a read level but 555 has none here, so a read-level lookup for 555
					// goes to the base even though the read block table lists it.
					case "550":
						return 1;
					// 571 to 573 read at level 99 but write at level 3.
					case "571":
						return 99;
					case "572":
						return 99;
					case "573":
						return 99;
					case "576":
						return 1;
					case "606":
						return 1;
					case "625":
						return 1;
					case "649":
						return 1;
					case "650":
						return 1;
					// 655 is the only entry in this table that returns -1.
					case "655":
						return -1;
					case "660":
						return 1;
					case "661":
						return 1;
					case "662":
						return 1;
					case "663":
						return 1;
					case "664":
						return 1;
					case "665":
						return 1;
					case "666":
						return 1;
					case "667":
						return 1;
					case "668":
						return 1;
					case "669":
						return 1;
					case "674":
						return 1;
					case "675":
						return 1;
					case "676":
						return 1;
					case "677":
						return 1;
					case "678":
						return 1;
					case "679":
						return 1;
					case "687":
						return 1;
					case "680":
						return 1;
					case "684":
						return 1;
					case "685":
						return 1;
					case "691":
						return 1;
					case "692":
						return 1;
					case "693":
						return 1;
					case "694":
						return 1;
					case "695":
						return 1;
					case "696":
						return 1;
					case "699":
						return 1;
					case "700":
						return 1;
					case "701":
						return 1;
					case "705":
						return 1;
					case "706":
						return 1;
					case "707":
						return 1;
					case "710":
						return 3;
					case "719":
						return 1;
					case "724":
						return 1;
					case "728":
						return 1;
					case "730":
						return 0;
					case "770":
						return 3;
					case "775":
						return 1;
					case "776":
						return 1;
					case "777":
						return 1;
					case "778":
						return 1;
					case "781":
						return 1;
					case "795":
						return 0;
					case "797":
						return 1;
					case "798":
						return 0;
					case "799":
						return 3;
					case "861":
						return 1;
					case "865":
						return 1;
					case "873":
						return 3;
					case "878":
						return 1;
					case "879":
						return 1;
					case "880":
						return 1;
					case "980":
						return 1;
					case "981":
						return 1;
					case "984":
						return 1;
					case "985":
						return 1;
					case "989":
						return 1;
					case "990":
						return 1;
					case "998":
						return 0;
                    //CLK: Time and Date
                    case "CLK":
                        return 1;
                    //SGN: Serial Number
                    case "SGN":
                        return 0;
					// Seven PROC: codes have read levels here; PROC:AdjustTime and PROC:SetTime
					// fall through to the base.
					case "PROC:ReadLoadProfile":
						return 1;
					case "PROC:ReadLoadProfileByDate":
						return 1;
					case "PROC:GetCPUTime":
						return 1;
					case "PROC:ReadAMIHistoricalRegisters":
						return 1; 
					case "PROC:ReadAMIDailyBillings":
						return 1;
					case "PROC:ReadInstProfile":
						return 1;
					case "PROC:ReadInstProfileByDate":
						return 1;
				}
			}
			// Non-Flag methods and unmatched codes are answered by the base definition.
			return base.DoGetReadPasswordLevel(pCode, pMethod);
		}

		/// <summary>
		/// Gives the block sizes used when writing pCode under Flag. Many entries mirror the read
		/// table, but some differ. For example, 543 reads 60 or 10 blocks yet writes one block of
		/// size 0, and 550 reads 2028 blocks yet writes one block of 1.
		/// </summary>
		protected override Int32[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
		{
			if (pMethod == ENCommsMethod.Flag)
			{
				switch (pCode)
				{
					case "314":
						return new Int32[1] { 10 };
					case "400":
						// A single 0 entry where the read table has one block of 2. The same
						// single-zero shape is returned for 543, 545, 606, CLK, SGN and seven
						// PROC: codes.
						return new Int32[1] { 0 };
					case "403":
						return new Int32[1] { 0 };
					case "410":
						return new Int32[1] { 5 };
					case "413":
						return new Int32[1] { 13 };
					case "420":
                    case "421":
						return new Int32[1] { 43 };
                    case "422":
					case "423":
					case "424":
					case "425":
					case "426":
					case "427":
					case "428":
					case "429":
					case "430":
					case "431":
					case "432":
					case "433":
						return new Int32[1] { 53 };
                    case "507":
                    case "508":
						return new Int32[2] { 64, 64 };
					case "509":
						return new Int32[1] { 18 };
					case "510":
						return new Int32[1] { 24 };
					case "520":
						return new Int32[] {12, 12,
											12, 12, 12, 12, 
											12, 12, 12, 12,
											12, 12};
					case "521":
						return new Int32[] {16, 16,
											16, 16, 16, 16, 
											16, 16, 16, 16, 
											16, 16};
					case "543":
						return new Int32[1] { 0 };
					case "545":
						return new Int32[1] { 0 };
					case "550":
						// One block of 1 against the 2028-block read layout; 555 matches it.
						return new Int32[1] { 1 };
					case "555":
						return new Int32[1] { 1 };
					case "571":
						return new Int32[1] { 8 };
					case "572":
						return new Int32[1] { 8 };
					case "573":
						return new Int32[1] { 8 };
					case "576":
						return new Int32[1] { 12 };
					case "606":
						// 606 writes one block of size 0 where it reads blocks of 64 and 27.
						return new Int32[1] { 0 };
					case "625":
						return new Int32[1] { 1 };
					case "649":
						return new Int32[1] { 1 };
					case "650":
						return new Int32[1] { 2 };
					case "655":
						return new Int32[1] { 1 };
					case "660":
						return new Int32[1] { 4 };
					case "661":
						return new Int32[1] { 4 };
					case "662":
						return new Int32[1] { 4 };
					case "663":
						return new Int32[1] { 48 };
					case "664":
						return new Int32[2] { 64, 8 };
					case "665":
						return new Int32[9] { 64, 64, 64, 64, 64, 64, 64, 64, 64 };
					case "666":
						return new Int32[2] { 64, 32 };
					case "667":
						return new Int32[1] { 8 };
					case "668":
						return new Int32[1] { 2 };
					case "669":
						return new Int32[1] { 12 };
					case "674":
						return new Int32[2] { 64, 8 };
					case "675":
						return new Int32[9] { 64, 64, 64, 64, 64, 64, 64, 64, 64 };
					case "676":
						return new Int32[2] { 64, 32 };
					case "677":
						return new Int32[1] { 16 };
					case "678":
						return new Int32[2] { 64, 19 };
					case "679":
						return new Int32[2] { 64, 19 };
					case "680":
						return new Int32[3] { 64, 64, 45 };
					case "684":
						return new Int32[1] { 2 };
					case "685":
						return new Int32[2] { 64, 19 };
					case "687":
						return new Int32[1] { 1 };
					case "691":
						return new Int32[2] { 64, 19 };
					case "692":
						return new Int32[2] { 64, 19 };
					case "693":
						return new Int32[2] { 64, 19 };
					case "694":
						return new Int32[1] { 43 };
					case "695":
						return new Int32[2] { 64, 19 };
					case "696":
						return new Int32[1] { 43 };
					case "699":
						return new Int32[1] { 53 };
					case "700":
						return new Int32[1] { 53 };
					case "701":
						return new Int32[1] { 53 };
					case "705":
						return new Int32[1] { 43 };
					case "706":
						return new Int32[2] { 64, 19 };
					case "707":
						return new Int32[2] { 64, 19 };
					case "710":
						return new Int32[1] { 16 };
					case "719":
						return new Int32[1] { 16 };
					case "724":
						return new Int32[1] { 21 };
					case "728":
						return new Int32[1] { 20 };
					case "730":
						return new Int32[1] { 2 };
					case "770":
						return new Int32[1] { 21 };
					case "775":
						return new Int32[1] { 16 };
					case "776":
						return new Int32[1] { 1 };
					case "777":
						return new Int32[1] { 2 };
					case "778":
						return new Int32[1] { 1 };
					case "781":
						return new Int32[1] { 8 };
					case "795":
						return new Int32[1] { 8 };
					case "797":
						return new Int32[1] { 32 };
					case "798":
						return new Int32[1] { 16 };
					case "799":
						return new Int32[1] { 16 };
					case "861":
						return new Int32[1] { 7 };
					case "865":
						return new Int32[1] { 1 };
					case "873":
						return new Int32[1] { 1 };
					case "878":
						return new Int32[1] { 1 };
					case "879":
						return new Int32[1] { 1 };
					case "880":
						return new Int32[1] { 8 };
					case "980":
						return new Int32[1] { 8 };
					case "981":
						return new Int32[64] 
						{ 64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64
						};
					case "984":
						return new Int32[1] { 5 };
					case "985":
						return new Int32[32] 
						{ 64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64, 64, 64, 64,
						  64, 64
						};
					case "989":
						return new Int32[1] { 1 };
					case "990":
						return new Int32[4] { 18, 18, 18, 18 };
					case "998":
						// 998 keeps two entries, matching the two blocks of 12 in the read table,
						// but both are 0.
						return new Int32[2] { 0, 0 };
                        //CLK: Time and Date
                    case "CLK":
                        return new Int32[1] { 0 };
                        //SGN: Serial Number
                    case "SGN":
                        return new Int32[1] { 0 };
					case "PROC:AdjustTime":
						// AdjustTime and SetTime are the PROC: codes with a nonzero write block
						// here, size 1; the other PROC: entries are 0.
						return new Int32[1] { 1 };
					case "PROC:SetTime":
						return new Int32[1] { 1 };
					case "PROC:ReadLoadProfile":
						return new Int32[1] { 0 };
					case "PROC:ReadLoadProfileByDate":
						return new Int32[1] { 0 };
					case "PROC:GetCPUTime":
						return new Int32[1] { 0 };
					case "PROC:ReadAMIHistoricalRegisters":
						return new Int32[1] { 0 };
					case "PROC:ReadAMIDailyBillings":
						return new Int32[1] { 0 };
					case "PROC:ReadInstProfile":
						return new Int32[1] { 0 };
					case "PROC:ReadInstProfileByDate":
						return new Int32[1] { 0 };
				}
			}
			// Other methods and unmatched codes go to the base.
			return base.DoGetWriteBlockStructure(pCode, pMethod);
		}

		/// <summary>
		/// Returns the write level for pCode under Flag and defers to the base otherwise. The
		/// values returned here are -1, 0, 1, 2, 3 and 99.
		/// </summary>
		protected override Int32 DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
		{
			if (pMethod == ENCommsMethod.Flag)
			{
				switch (pCode)
				{
					case "314":
						// 314 needs 99 to write though it reads at level 3. 710, 770 and 799
						// follow the same pattern, and 507 to 510 go from 1 for reading to 99 for
						// writing.
						return 99;
					case "400":
						// -1 is also returned for 403, 543, 545, 606, 998, CLK and SGN, whose
						// write block above is a single 0 (two zeros for 998).
						return -1;
					case "403":
						return -1;
					case "410":
						return 3;
					case "413":
						return 3;
					case "420":
                    case "421":
						return -1;
                    case "422":
					case "423":
					case "424":
					case "425":
					case "426":
					case "427":
					case "428":
					case "429":
					case "430":
					case "431":
					case "432":
					case "433":
						return -1;
                    case "507":
                    case "508":
					case "509":
					case "510":
						return 99;
					case "520":
						// 520, 521 and 730 are the codes at level 0 for both reading and writing.
						return 0;
					case "521":
						return 0;
					case "543":
						return -1;
					case "545":
						return -1;
					case "550":
						return 3;
					case "555":
						return 3;
					case "571":
						return 3;
					case "572":
						return 3;
					case "573":
						return 3;
					case "576":
						// 576 is the only code whose write level is 1.
						return 1;
					case "606":
						return -1;
					case "625":
						return 3;
					case "649":
						return 3;
					case "650":
						return 3;
					case "655":
						return 3;
					case "660":
						return 3;
					case "661":
						return 3;
					case "662":
						return 3;
					case "663":
						return 3;
					case "664":
						return 3;
					case "665":
						return 3;
					case "666":
						return 3;
					case "667":
						return 3;
					case "668":
						return 3;
					case "669":
						return 3;
					case "674":
						return 3;
					case "675":
						return 3;
					case "676":
						return 3;
					case "677":
						return 3;
					case "678":
						return -1;
					case "679":
						return -1;
					case "680":
						return -1;
					case "684":
						return 3;
					case "685":
						return -1;
					case "687":
						return 3;
					case "691":
						return -1;
					case "692":
						return -1;
					case "693":
						return -1;
					case "694":
						return -1;
					case "695":
						return -1;
					case "696":
						return -1;
					case "699":
						return -1;
					case "700":
						return -1;
					case "701":
						return -1;
					case "705":
						return -1;
					case "706":
						return -1;
					case "707":
						return -1;
					case "710":
						return 99;
					case "719":
						return 3;
					case "724":
						return -1;
					case "728":
						return 3;
					case "730":
						return 0;
					case "770":
						return 99;
					case "775":
						return 3;
					case "776":
						return 3;
					case "777":
						return 3;
					case "778":
						return 3;
					case "781":
						return 3;
					case "795":
						return 3;
					case "797":
						return 3;
					case "798":
						return 3;
					case "799":
						return 99;
					case "861":
						// 861 is the only numeric code that writes at level 2; PROC:AdjustTime and
						// PROC:SetTime below also use 2.
						return 2;
					case "865":
						return 3;
					case "873":
						return 3;
					case "878":
						return 3;
					case "879":
						return 3;
					case "880":
						return 3;
					case "980":
						return 3;
					case "981":
						return 3;
					case "984":
						return 3;
					case "985":
						return 3;
					case "989":
						return 3;
					case "990":
						return 3;
					case "998":
						return -1;
                    //CLK: Time and Date
                    case "CLK":
                        return -1;
                    //SGN: Serial Number
                    case "SGN":
                        return -1;
					case "PROC:AdjustTime":
						return 2;
					case "PROC:SetTime":
						return 2;
					// PROC:WarmStart appears only in this table, so its read level and both block
					// layouts come from the base.
					case "PROC:WarmStart":
						return 99;
					case "PROC:GetCPUTime":
						return -1;
					case "PROC:ReadAMIHistoricalRegisters":
						return -1;
					case "PROC:ReadAMIDailyBillings":
						return -1;
				}
			}
			// Other methods and unmatched codes get the base write level.
			return base.DoGetWritePasswordLevel(pCode, pMethod);
		}

		/// <summary>
		/// Returns 0 as the default for 663, 728, 776 and 778 and leaves every other code to the
		/// base. String == compares exactly, so the match is case-sensitive.
		/// </summary>
		public override short GetDefault(String pCode)
		{
			if (pCode == "663" || pCode == "728" || pCode == "776" || pCode == "778")
			{
				return 0;
			}

			return (base.GetDefault(pCode));
		}

		#region IDeviceDefinition Members

		/// <summary>
		/// Reports Flag as the single supported method, in line with the tables above, which answer
		/// only for Flag.
		/// </summary>
		public override IList<ENCommsMethod> SupportedCommsMethods
		{
			// A new list is built on each get, so a caller that changes the returned list does not
			// affect later results.
			get { return new List<ENCommsMethod> { ENCommsMethod.Flag }; }
		}

		#endregion
	}
}
