/*
 * Extends ECMDA114003Family with more code-to-layout and code-to-password tables, which are
 * checked before the inherited ones. For a Flag request for "543" it returns its own layout,
 * choosing a two-group layout when pCustomDefinition is true, so the ECMDA114003Family table for
 * that code is reached only through DSM. It also adds "730", "177", "178", "545" and a
 * daily-billings procedure code. Any code or method not matched falls back to the base class,
 * which still supplies the codes first defined there, such as "555".
 */
using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// Abstract base of the seven ECMDA114004 concrete types, which differ only in meter type value
    /// and name.
    /// </summary>
    public abstract class ECMDA114004Family : ECMDA114003Family
    {
        #region ' Class Construction '

        #endregion

        #region ' Method Defintions '

        #region ' Block Structure Methods '

        /// <summary>
        /// Unlike the other overrides, this one reads pCustomDefinition, but only for Flag "543";
        /// every fallback passes false.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod,
            bool pCustomDefinition = false)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Flag:
                    switch (pCode)
                    {
                        // "730" has the same single-entry layout, 2, for both read and write.
                        case "730":
                            return new int[] { 0x02 };
                        // Six 64s and a 32 total 416, equal to the DSM layout of 256 + 160 for the
                        // same code; "178" uses the identical table.
                        case "177":
                            return new int[] { 64, 64, 64, 64, 64, 64, 32 };
                        case "178":
                            return new int[] { 64, 64, 64, 64, 64, 64, 32 };
                        // Same group pattern as the "543" table: seven 64s and a 9 per group, 457
                        // each, matching the 256 + 201 DSM pairs.
                        case "545":
                            return new int[] { 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9 };
                        case "PROC:ReadA1120DailyBillings":
                            return new int[] { 2 };
                        // With pCustomDefinition true, the result is just two groups, 2 × 457 =
                        // 914; otherwise the full repeated table is returned. Either way, the
                        // ECMDA114003Family Flag table for "543" is never consulted from this
                        // class.
                        case "543":
                            if (pCustomDefinition)
                                return new int[] { 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9 };
                            return new int[] { 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9 };
                    }
                    break;
                // DSM has no "730" or "543" case here, so those go to the base; DSM "543" then
                // resolves in ECMDA114003Family.
                case ENCommsMethod.DSM:
                    switch (pCode)
                    {
                        case "177":
                            return new int[] { 256, 160 };
                        case "178":
                            return new int[] { 256, 160 };
                        case "545":
                            return new int[] { 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201 };
                        case "PROC:ReadA1120DailyBillings":
                            return new int[] { 2 };
                    }
                    break;
            }

            return base.DoGetReadBlockStructure(pCode, pMethod, false);
        }

        /// <summary>
        /// Codes here override the inherited read levels. "730" can be read at level 0, the lowest
        /// read level in these tables.
        /// </summary>
        protected override Int32 DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Flag ||
               pMethod == ENCommsMethod.DSM)
            {
                switch (pCode)
                {
                    case "730":
                        return (Int32)0;
                    case "545":
                    case "PROC:ReadA1120DailyBillings":
                        return (Int32)1;
                }
            }

            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Flag only. The write layouts for "177" and "178" repeat the read layouts, while "545"
        /// and the daily-billings code get a single 0 entry.
        /// </summary>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Flag:
                    switch (pCode)
                    {
                        case "730":
                            return new int[] { 0x02 };
                        case "177":
                            return new int[] { 64, 64, 64, 64, 64, 64, 32 };
                        case "178":
                            return new int[] { 64, 64, 64, 64, 64, 64, 32 };
                        case "545":
                            return new int[] { 0x00 };
                        case "PROC:ReadA1120DailyBillings":
                            return new int[] { 0x00 };
                    }
                    break;
            }
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// "655" appears only in this write table, with level 2, so its read level and layouts come
        /// from the base. "545" and the daily-billings code share -1, as the historical-events code
        /// does in ECMDA114003Family.
        /// </summary>
        protected override Int32 DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Flag:
                    switch (pCode)
                    {
                        case "730":
                            return (Int32)0;
                        case "655":
                            return (Int32)2;
                        case "545":
                        case "PROC:ReadA1120DailyBillings":
                            return -1;
                    }
                    break;
            }

            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        #endregion

        #endregion

    }
}
