/*
 * Extends the ECMDA114002Family lookup tables. Four overrides map a register code string and a
 * comms method either to an int array describing the block layout of a read or write, or to a
 * password level. Anything not matched here is answered by the base class. For block layouts, Flag
 * and DSM are handled separately: Flag tables are built from 64-sized entries and DSM tables from
 * 256-sized ones. Read password levels use one table for both methods, while write layouts and
 * write levels are overridden only for Flag. Every array this class returns itself is newly
 * created on each call.
 */
using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// Abstract: concrete meter types derive from it through ECMDA114004Family and inherit these
    /// tables.
    /// </summary>
    public abstract class ECMDA114003Family : ECMDA114002Family
    {
        #region ' Class Construction '

        #endregion

        #region ' Method Defintions '

        /// <summary>
        /// The outer switch picks the comms method and the inner switch picks the code. A null or
        /// unknown code matches no case, so control reaches the break and then the base lookup.
        /// pCustomDefinition is not consulted at this level.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pCustomDefinition = false)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Flag:
                    switch (pCode)
                    {
                        // The read layouts for "663" through "879" are repeated unchanged in
                        // DoGetWriteBlockStructure, so changing one side alone makes read and
                        // write differ. "663" gives two entries, 64 then 8.
                        case "663":
                            return new int[] { 64, 8 };
                        case "681":
                            return new int[] { 17 };
                        case "682":
                            return new int[] { 14 };
                        case "770":
                            return new int[] { 21 };
                        case "775":
                            return new int[] { 16 };
                        case "776":
                            return new int[] { 1 };
                        case "879":
                            return new int[] { 3 };
                        // The PROC: codes return one-entry arrays whose values match the DSM
                        // branch exactly, so both methods see the same layout for them.
                        case "PROC:ReadA11XX03HistoricalEvents":
                            return new int[] { 2 };
                        case "PROC:ReadInstProfile":
                            return new int[] { 3 };
                        case "PROC:ReadInstProfileByDate":
                            return new int[] { 9 };
                        case "555":
                            {
                                // Built in a loop rather than a literal: 2028 entries of 64 total
                                // 129,792, the same total as the DSM layout for "555" (507 × 256).
                                Int32[] vBufferStructure = new Int32[2028];

                                for (Int32 vIndex = 0; vIndex < 2028; vIndex++)
                                    vBufferStructure[vIndex] = (Int32)64;

                                return vBufferStructure;
                            }
                        // A repeating group of seven 64s and one 9, each group totalling 7 × 64 +
                        // 9 = 457. The DSM table for "543" uses 256 + 201 pairs, which also total
                        // 457 per pair.
                        case "543":
                            return new int[] { 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9 };
                        // A repeating group of four 64s and one 55, totalling 4 × 64 + 55 = 311
                        // per group, matching the DSM pairs of 256 + 55.
                        case "544":
                            return new int[] { 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55 };
                    }
                    break;
                // DSM answers only the PROC: codes and the three long tables. Codes such as "663"
                // or "770" are not listed here and fall through to the base lookup for DSM.
                case ENCommsMethod.DSM:
                    switch (pCode)
                    {
                        case "PROC:ReadA11XX03HistoricalEvents":
                            return new int[] { 2 };
                        case "PROC:ReadInstProfile":
                            return new int[] { 3 };
                        case "PROC:ReadInstProfileByDate":
                            return new int[] { 9 };
                        case "555":
                            {
                                Int32[] vBufferStructure = new Int32[507];

                                for (Int32 vIndex = 0; vIndex < 507; vIndex++)
                                    vBufferStructure[vIndex] = (Int32)256;

                                return vBufferStructure;
                            }
                        case "543":
                            return new int[] { 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201 };
                        case "544":
                            return new int[] { 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55 };
                    }
                    break;
            }

            // Reached for any method other than Flag or DSM and for any unmatched code. The flag
            // passed on is a literal false, so a caller's pCustomDefinition never reaches the base
            // tables from here.
            return base.DoGetReadBlockStructure(pCode, pMethod, false);
        }
        /// <summary>
        /// Flag and DSM share one table here; any other method goes straight to the base. Codes
        /// "556" and "558" get a read level of 1 here, although their block layouts come from the
        /// base.
        /// </summary>
        protected override Int32 DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Flag ||
               pMethod == ENCommsMethod.DSM)
            {
                switch (pCode)
                {
                    // "770" is the only code in this table that needs level 3 to read; every other
                    // listed code returns 1.
                    case "770":
                        return (Int32)3;
                    case "555":
                    case "556":
                    case "558":
                    case "681":
                    case "682":
                    case "775":
                    case "776":
                    case "879":
                    case "PROC:ReadA11XX03HistoricalEvents":
                    case "PROC:ReadInstProfile":
                    case "PROC:ReadInstProfileByDate":
                        return (Int32)1;
                }
            }

            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Only Flag is overridden. A DSM write request for any code, including those with DSM read
        /// layouts above, is answered by the base class.
        /// </summary>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Flag:
                    switch (pCode)
                    {
                        // For "555" the write layout is a single entry of 1, unlike its 2028-entry
                        // read layout.
                        case "555":
                            return new int[] { 0x01 };
                        case "663":
                            return new int[] { 64, 8 };
                        case "681":
                            return new int[] { 17 };
                        case "682":
                            return new int[] { 14 };
                        case "770":
                            return new int[] { 21 };
                        case "775":
                            return new int[] { 16 };
                        case "776":
                            return new int[] { 1 };
                        case "879":
                            return new int[] { 3 };
                        // The three PROC: codes return a single 0 entry for writes, while their
                        // read layouts above are 2, 3 and 9.
                        case "PROC:ReadA11XX03HistoricalEvents":
                            return new int[] { 0x00 };
                        case "PROC:ReadInstProfile":
                            return new int[] { 0x00 };
                        case "PROC:ReadInstProfileByDate":
                            return new int[] { 0x00 };
                    }
                    break;
            }
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Flag only, as with the write layouts. The values 3, 1, 99 and -1 are passed back
        /// unchanged for the caller to interpret.
        /// </summary>
        protected override Int32 DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Flag:
                    switch (pCode)
                    {
                        case "555":
                        case "681":
                        case "682":
                        case "775":
                        case "776":
                        case "879":
                            return (Int32)3;
                        case "556":
                        case "558":
                            return (Int32)1;
                        // "770" alone returns 99 for writes, while its read level above is 3.
                        case "770":
                            return (Int32)99;
                        // Only this PROC: code gets -1 here; the other two PROC: codes fall
                        // through to the base write level.
                        case "PROC:ReadA11XX03HistoricalEvents":
                            return -1;
                    }
                    break;
            }

            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Fixed at 255 for every type derived from this class unless one overrides it again; none
        /// of the concrete types in these files do.
        /// </summary>
        public override byte DisplayTerminator
        {
            get { return 255; }
        }
        #endregion

    }
}
