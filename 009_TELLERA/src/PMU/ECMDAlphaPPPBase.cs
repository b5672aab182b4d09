/*
 * Holds the block-size and password-level tables shared by the meter variants derived from it,
 * between those subclasses and ECMDAlphaPPAll. Every Do… override branches on the comms method,
 * then on a string code, and either returns a fixed array or level, or defers to the base
 * override. Subclasses such as ECMDAlphaPPP02004 pass codes they do not define down to these
 * methods. The Flag tables cover many codes with small blocks, while DSM covers a handful of codes
 * with larger blocks that add up to the same totals. GetDefault changes the default of a single
 * code and leaves every other code to the base class.
 */
namespace TELLERA.PMU
{
    public abstract class ECMDAlphaPPPBase : ECMDAlphaPPAll    
    {
        /// <summary>
        /// Each array lists, in order, the block sizes for one read of pCode. pCustomDefinition
        /// changes the result only for Flag code 543.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pCustomDefinition = false)
        {
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    // The three procedure codes get the same arrays under DSM at 202–205, and
                    // their write entries are all a single 0.
                    case "PROC:ReadInstProfile":
                        return new int[] { 3 };
                    case "PROC:ReadA170032RateCDHistoricalRegisters":
                    case "PROC:ReadA1700PPPHistoricalEvents":
                        return new int[] { 2 };
                    case "107":
                        return new int[] { 2 };
                    case "400":
                        return new int[] { 2 };
                    case "403":
                        return new int[] { 2 };
                    case "455":
                		// Codes 455 and 694 both read as one 46-sized block, and their Flag write
                		// entries are the same.
                		return new int[] { 46 };
                    case "511":
                		return new int[] { 64, 56 };
                    case "543":
                        // The custom table has 29 entries: two groups of thirteen 64s and a 31,
                        // then one more 64. That gives 2×863+64 = 1790, instead of the long
                        // repeating table below.
                        if (pCustomDefinition) return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64 };
                        // Each group is thirteen 64s followed by a 31, which totals 863. The DSM
                        // table at 207 reaches the same per-group total with 256, 256, 256 and 95.
                        return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31 };
                    case "544":
                        // The repeating unit 64, 64, 7 totals 135, which matches each 135-sized
                        // block of the DSM table at 209.
                        return new int[] { 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7 };
                    case "548":
                        // Each 63 is followed by two zero-sized entries. There is no DSM entry for
                        // 548, so DSM reads of it go to the base class.
                        return new int[] { 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0, 63, 0, 0 };
                    case "555":
                        {
                            // 2028 blocks of 64 give 129,792, which is the same total as the DSM
                            // branch's 507 blocks of 256 at 212.
                            int[] res = new int[2028];
                            // The array length and the loop bound must change together. A larger
                            // bound throws IndexOutOfRangeException, and a smaller one leaves
                            // zero-sized blocks at the end.
                            for (int i = 0; i < 2028; i++) res[i] = 64;
                            return res;
                        }
                    // From here on every code reads in a single block, except 663, which uses 64
                    // then 8.
                    case "601":
                        return new int[] { 15 };
                    case "667":
                        return new int[] { 32 };
                    case "657":
                        return new int[] { 2 };
                    case "658":
                        return new int[] { 5 };
                    case "659":
                        return new int[] { 5 };
                    case "663":
                        return new int[] { 64, 8 };
                    case "680":
                        return new int[] { 22 };
                    case "693":
                        return new int[] { 63 };
                    case "694":
                		return new int[] { 46 };
                    case "696":
                        return new int[] { 22 };
                    case "697":
                        return new int[] { 22 };
                    case "698":
                        return new int[] { 22 };
                    case "700":
                        return new int[] { 22 };
                    case "701":
                        return new int[] { 46 };
                    case "702":
                        return new int[] { 46 };
                    case "723":
                        return new int[] { 22 };
                    case "742":
                        return new int[] { 63 };
                    case "750":
                        return new int[] { 11 };
                    case "751":
                        return new int[] { 11 };
                    case "752":
                        return new int[] { 11 };
                    case "753":
                        return new int[] { 11 };
                    case "754":
                        return new int[] { 11 };
                    case "755":
                        return new int[] { 63 };
                    case "756":
                        return new int[] { 63 };
                    case "757":
                        return new int[] { 63 };
                    case "758":
                        return new int[] { 63 };
                    case "759":
                        return new int[] { 63 };
                    case "760":
                        // Codes 760, 761 and 770 each read as one 4-sized block. On write, 760
                        // drops to 0 (345) and gets level -1, while the other two stay at 4.
                        return new int[] { 4 };
                    case "761":
                        return new int[] { 4 };
                    case "770":
                        return new int[] { 4 };
                    case "775":
                        return new int[] { 16 };
                    case "776":
                        return new int[] { 6 };
                    case "997":
                        // 997 has a Flag read entry but no Flag write entry here, so its write
                        // layout comes from the base class.
                        return new int[] { 33 };
                }
            }
            else if (pMethod == ENCommsMethod.DSM)
            {
                // DSM defines only these codes in this class. Any other code, such as 511 or 548,
                // resolves in ECMDAlphaPPAll.
                switch (pCode)
                {
                    case "PROC:ReadInstProfile":
                        return new int[] { 3 };
                    case "PROC:ReadA170032RateCDHistoricalRegisters":
                    case "PROC:ReadA1700PPPHistoricalEvents":
                        return new int[] { 2 };
                    case "543":
                        return new int[] { 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95 };
                    case "544":
                        // 36 blocks of 135, one per 64, 64, 7 unit of the Flag layout.
                        return new int[] { 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135,  135, 135, 135, 135, 135, 135, 135, 135, 135, 135,  135, 135, 135, 135, 135, 135, 135, 135, 135, 135,  135, 135 };
                    case "555":
                        {
                            int[] res = new int[507];
                            // This has the same pairing rule as the loop at 126: 507 must match
                            // the array length.
                            for (int i = 0; i < 507; i++) res[i] = 256;
                            return res;
                        }
                }
            }
            // false is passed here instead of pCustomDefinition, so the custom flag has effect
            // only on the 543 table above.
            return base.DoGetReadBlockStructure(pCode, pMethod, false);
        }

        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            // Read levels are the same for Flag and DSM. Codes absent from this switch, such as
            // 107, 511, 543, 544 and 548, take their level from the base class.
            if (pMethod == ENCommsMethod.Flag || pMethod == ENCommsMethod.DSM)
            {
                switch (pCode)
                {
                    case "PROC:ReadInstProfile":
                    case "PROC:ReadA170032RateCDHistoricalRegisters":
                    case "PROC:ReadA1700PPPHistoricalEvents":
                    case "455":
                    case "555":
                    case "657":
                    case "658":
                    case "659":
                    case "698":
                    case "700":
                    case "701":
                    case "702":
                    case "742":
                    case "750":
                    case "751":
                    case "752":
                    case "753":
                    case "754":
                    case "755":
                    case "756":
                    case "757":
                    case "758":
                    case "759":
                    case "760":
                    case "761":
                    case "775":
                    case "776":
                    case "997":
                        // The level-1 list is these codes: the three procedure codes, 760 and 997
                        // plus every code in the level-3 write list at 371–393.
                        return 1;
                    case "400":
                    case "403":
                        // Codes 400 and 403 need level 3 to read. On write they have a single
                        // zero-sized block (277, 279) and level -1 (370).
                        return 3;
                }
            }
            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            // Write layouts are defined for Flag only. Every DSM write lookup goes straight to the
            // base override.
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    case "PROC:ReadInstProfile":
                    case "PROC:ReadA170032RateCDHistoricalRegisters":
                    case "PROC:ReadA1700PPPHistoricalEvents":
                        // The procedure codes each write a single zero-sized block, against the
                        // small single-block reads at 102 and 105.
                        return new int[] { 0 };
                    case "107":
                        // 107 writes the same single 2-sized block that it reads.
                        return new int[] { 2 };
                    case "400":
                        return new int[] { 0 };
                    case "403":
                        return new int[] { 0 };
                    case "455":
                		return new int[] { 46 };
                    case "511":
                		return new int[] { 64, 56 };
                    case "543":
                        // This matches the non-custom Flag read table at 118. Write lookups take
                        // no custom flag, so a shortened layout never applies here.
                        return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31 };
                    case "544":
                        return new int[] { 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7, 64, 64, 7 };
                    case "555":
                        // 555 writes one block of size 1, unlike its 2028-block read.
                        return new int[] { 1 };
                    case "601":
                        return new int[] { 15 };
                    case "667":
                        return new int[] { 32 };
                    case "657":
                        return new int[] { 2 };
                    case "658":
                        return new int[] { 5 };
                    case "659":
                        return new int[] { 5 };
                    case "663":
                        return new int[] { 64, 8 };
                    case "680":
                        return new int[] { 22 };
                    case "693":
                        return new int[] { 63 };
                    case "694":
                		return new int[] { 46 };
                    case "696":
                        return new int[] { 22 };
                    case "697":
                        return new int[] { 22 };
                    case "698":
                        return new int[] { 22 };
                    case "700":
                        return new int[] { 22 };
                    case "701":
                        return new int[] { 46 };
                    case "702":
                        return new int[] { 46 };
                    case "723":
                        return new int[] { 22 };
                    case "742":
                        return new int[] { 63 };
                    case "750":
                        return new int[] { 11 };
                    case "751":
                        return new int[] { 11 };
                    case "752":
                        return new int[] { 11 };
                    case "753":
                        return new int[] { 11 };
                    case "754":
                        return new int[] { 11 };
                    case "755":
                        return new int[] { 63 };
                    case "756":
                        return new int[] { 63 };
                    case "757":
                        return new int[] { 63 };
                    case "758":
                        return new int[] { 63 };
                    case "759":
                        return new int[] { 63 };
                    case "760":
                        // This is the only code in the list whose write block (0) differs from its
                        // read block (4). It pairs with the -1 write level at 370.
                        return new int[] { 0 };
                    case "761":
                        return new int[] { 4 };
                    case "770":
                        return new int[] { 4 };
                    case "775":
                        return new int[] { 16 };
                    case "776":
                        return new int[] { 6 };
                }
            }
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            // Only Flag has write levels here. DSM and unmatched codes take the base class's
            // level.
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    case "PROC:ReadA170032RateCDHistoricalRegisters":
                    case "PROC:ReadA1700PPPHistoricalEvents":
                    case "400":
                    case "403":
                    case "760":
                        // The two procedure codes, 400, 403 and 760 share -1. PROC:ReadInstProfile
                        // is absent, so its write level comes from the base class.
                        return -1;
                    case "455":
                    case "555":
                    case "657":
                    case "658":
                    case "659":
                    case "698":
                    case "700":
                    case "701":
                    case "702":
                    case "742":
                    case "750":
                    case "751":
                    case "752":
                    case "753":
                    case "754":
                    case "755":
                    case "756":
                    case "757":
                    case "758":
                    case "759":
                    case "761":
                    case "775":
                    case "776":
                        // Every code in this level-3 group reads at level 1 in the read switch
                        // above.
                        return 3;
                }
            }
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        public override short GetDefault(string pCode)
        {
            // Only 776 gets a default from this class, and that default is 0. Every other code,
            // including the rest of the 7xx range, uses the base class's default.
            if (pCode == "776") return 0;

            return base.GetDefault(pCode);
        }

    }
}
