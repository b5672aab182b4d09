/*
 * Provides one meter type's layout tables and password levels, looked up by packet code string and
 * comms method. Each of the four overrides first checks the method, then switches on the code, and
 * returns a new array or a level for the codes it lists. Any other code or method falls through to
 * the same call on ECMDAlphaPPPBase, so this class only replaces or adds entries. The load profile
 * and relay layouts hold 18 repeats of their pattern under both DLMS and DSM. GetMeterType and
 * Name identify this meter to callers.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// ECMDAlphaPPPENEL is the Meter Class for the Alpha PPP EVVANIX meter
    /// </summary>
    public class ECMDAlphaPPPENEL : ECMDAlphaPPPBase
    {

        #region DoGetReadBlockStructure

        /// <summary>
        /// Builds the read layout for a code; a new array is allocated on every call, so callers
        /// may change it without touching the table here.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pCustomDefinition = false)
        {
            if(pMethod == ENCommsMethod.DLMS)
            {
                switch (pCode)
                {
                    // A code listed under DLMS but not under DSM, such as 548, gets the base class
                    // layout when read over DSM.
                    case "543":             // Load Profile B Data and Status             
                        // 18 rows of thirteen 64s and a 31, giving 252 entries; each row sums to
                        // 13 × 64 + 31 = 863.
                        return new int[]
						{ 
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31
						};
                    case "544":             // Load Profile A Data and Status   
                        // 18 triples of 64, 64, 7, giving 54 entries; changing the repeat count
                        // here without matching 543 and 548 would break the 18-repeat pattern the
                        // DLMS tables share.
                        return new int[] 
						{  64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7,
						   64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7,
						   64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7
                        };
                    case "548":             // Relay
                        // 18 triples of 63, 0, 0, giving 54 entries; the zeros are entries in the
                        // array like any other value.
                        return new int[] {  63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0,
                                            63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0
                                        };
                    case "811":             // Test Auth Level
                        return new int[] { 8 };
                    case "812":             // Hex File Block
                        return new int[] { 10 };

                    case "910":             // Read Inst Profile (packets that are included)
                        // 28 entries of 64 followed by a final 8, giving 29 entries in all.
                        return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 8 };
                    case "976":             //HTTPS WakeUP DEviceAddress
                        return new int[] { 12 };

                    case "997":             // DO Eval (used to toggle state of dry contact)
                        return new int[] { 34 };
                }
            }
            else if(pMethod == ENCommsMethod.DSM)
            {
                switch (pCode)
                {
                    case "543":             // Load Profile B Data and Status             
                        // 18 groups of 256, 256, 256, 95, giving 72 entries; each group sums to 3
                        // × 256 + 95 = 863, the same total as one DLMS row for 543.
                        return new int[]
						{ 
							256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95,
							256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95,
							256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95
						};
                    case "544":             // Load Profile A Data and Status   
                        // 18 entries of 135, one per repeat, where the DLMS table for 544 uses
                        // three entries per repeat.
                        return new int[] 
						{  135,135,135,135,135,135,135,135,135,135,135,135,135,135,
						   135,135,135,135
                        };
                }
            }

            // pCustomDefinition is passed through here, so the base class sees the caller's flag
            // for every code not matched above.
            return base.DoGetReadBlockStructure(pCode, pMethod, pCustomDefinition);
        }

        #endregion DoGetReadBlockStructure

        #region DoGetReadPasswordLevel

        /// <summary>
        /// DLMS and DSM share one rule here: the five new codes read at level 1, and any other code
        /// or method is decided by the base class.
        /// </summary>
        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.DLMS || pMethod == ENCommsMethod.DSM)
            {
                switch (pCode)
                {
                    case "811":             // Test Auth Level
                    case "812":             // Hex File
                    case "910":             // Read Inst Profile (packets that are included)
                    case "976":             // HTTPS WakeUP DEviceAddress
                    case "997":             // DO Eval (used to toggle state of dry contact)
                        return 1;

                    default:
                        break;
                }
            }

            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        #endregion DoGetReadPasswordLevel

        #region DoGetWriteBlockStructure

        /// <summary>
        /// Only DLMS has write layouts here; a DSM write for any code, including 543 and 544, gets
        /// the base class result.
        /// </summary>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.DLMS)
            {
                switch (pCode)
                {
                    case "543":             // Load Profile B Data and Status             
                        // Same 252-entry layout as the DLMS read table for 543, so both directions
                        // use the same structure for this code.
                        return new int[]
						{ 
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31
						};
                    case "544":             // Load Profile A Data and Status   
                        return new int[] 
						{  64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7,
						   64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7,
						   64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7
                        };

                    // Same single entry 8 as the read table for this code, though the label
                    // differs from the read side.
                    case "811":             // Disconnect Control Value
                        return new int[] { 8 };
                    case "812":             // Hex File
                        return new int[] { 10 };

                    case "910":             // Read Inst Profile (packets that are included)
                        return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 8 };
                    case "976":             //HTTPS WakeUP DEviceAddress
                        return new int[] { 12 };

                    case "997":             // DO Eval (used to toggle state of dry contact)
                        return new int[] { 34 };
                }
            }

            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        #endregion DoGetWriteBlockStructure

        #region DoGetWritePasswordLevel

        /// <summary>
        /// Write levels differ from read levels for the same codes: 910 and 976 need 3 instead of
        /// 1, 811 and 812 get 99, and 997 gets -1. Only DLMS is checked, so every DSM write level
        /// comes from the base class.
        /// </summary>
        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.DLMS)
            {
                switch (pCode)
                {
                    case "910":             // Read Inst Profile (packets that are included)
                    case "976":             // HTTPS WakeUP DEviceAddress
                        return 3;

                    // Both codes share the value 99, which no other case in this class returns.
                    case "811":
                    case "812":
                        return 99;

                    // Returns -1 while its read level is 1, so write checks for this code differ
                    // from read checks.
                    case "997":     // DO Eval (used to toggle state of dry contact)
                        return -1;

                    default:
                        break;
                }
            }
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        #endregion DoGetWritePasswordLevel

        /// <summary>
        /// Lets callers tell this meter apart from the other classes built on ECMDAlphaPPPBase.
        /// </summary>
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.AlphaPlusPlusPlusEVVANIX;
        }

        /// <summary>
        /// Returns a fixed name from ERMDAlpha, matching the type given by GetMeterType.
        /// </summary>
        public override string Name
        {
            get
            {
                return ERMDAlpha.MeterNameAlphaPlusPlusPlusEVVANIX;
            }
        }
    }
}
