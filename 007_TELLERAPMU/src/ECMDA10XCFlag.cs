/*
 * Shared code tables for the Flag meter definitions. Four protected lookups map a code string
 * either to a block-structure array, which here always holds one element, or to a password level,
 * for reading and for writing. Each lookup answers only when the method is Flag; other methods and
 * unknown codes defer to ECFLAGDeviceDefinition. Concrete subclasses add a meter type and name.
 * They may also override a lookup, answer some codes first and call back into these tables for the
 * rest. The tables are independent of each other, so a code can have a write size here but no
 * write level.
 */
#define DLMS

using System.Collections;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    public abstract class ECMDA10XCFlag : ECFLAGDeviceDefinition
    {
        /// <summary>
        /// Every hit returns a newly built single-element array. For example, "709" with Flag gives
        /// {23}, while the same code with another method, or an unlisted code, goes to
        /// ECFLAGDeviceDefinition. "PROC:WarmStart" reads zero blocks.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pIs543andLivelink = false)
        {
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    case "507":
                    case "508":
                        return new int[] { 15 };
                    case "571":
                    case "572":
                    case "573":
                    case "574":
                        return new int[] { 8 };
                    case "620":
                    case "625":
                    case "629":
                    case "666":
                    case "668":
                    case "687":
                    case "694":
                    case "696":
                    case "900":
                    case "989":
                        return new int[] { 1 };
                    case "667":
                    case "695":
                    case "724":
                        return new int[] { 2 };
                    case "708":
                        return new int[] { 7 };
                    case "709":
                        return new int[] { 23 };
                    case "710":
                        return new int[] { 16 };
                    case "719":
                        return new int[] { 12 };
                    case "781":
                        return new int[] { 3 };
                    case "795":
                        return new int[] { 8 };
                    case "798":
                        return new int[] { 16 };
                    case "800":
                    case "980":
                        return new int[] { 5 };
                    case "PROC:WarmStart":
                        return new int[] { 0 };
                }
            }
            return base.DoGetReadBlockStructure(pCode, pMethod, false);
        }

        /// <summary>
        /// There are three tiers: "795" and "798" read at level 0, most codes at 1, and the
        /// "571"–"574" group plus "PROC:WarmStart" at 99. Every code with a read block size above
        /// has an entry here.
        /// </summary>
        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    case "795":
                    case "798":
                        return 0;
                    case "507":
                    case "508":
                    case "620":
                    case "625":
                    case "629":
                    case "666":
                    case "667":
                    case "668":
                    case "687":
                    case "694":
                    case "695":
                    case "696":
                    case "708":
                    case "709":
                    case "710":
                    case "719":
                    case "724":
                    case "781":
                    case "800":
                    case "900":
                    case "980":
                    case "989":
                        return 1;
                    case "571":
                    case "572":
                    case "573":
                    case "574":
                    case "PROC:WarmStart":
                        return 99;
                }
            }
            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Sizes match the read table except in three cases: "667" and "687" write {0} against
        /// reads of {2} and {1}, and "PROC:WarmStart" writes {1} against a read of {0}.
        /// </summary>
        protected override int[] DoGetWriteBlockStructure(string pCode,
            ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    case "507":
                    case "508":
                        return new int[] { 15 };
                    case "571":
                    case "572":
                    case "573":
                    case "574":
                        return new int[] { 8 };
                    case "620":
                    case "625":
                    case "629":
                    case "666":
                    case "668":
                    case "694":
                    case "696":
                    case "900":
                    case "989":
                        return new int[] { 1 };
                    case "667":
                    case "687":
                        return new int[] { 0 };
                    case "695":
                    case "724":
                        return new int[] { 2 };
                    case "708":
                        return new int[] { 7 };
                    case "709":
                        return new int[] { 23 };
                    case "710":
                        return new int[] { 16 };
                    case "719":
                        return new int[] { 12 };
                    case "781":
                        return new int[] { 3 };
                    case "795":
                        return new int[] { 8 };
                    case "798":
                        return new int[] { 16 };
                    case "800":
                    case "980":
                        return new int[] { 5 };
                    case "PROC:WarmStart":
                        return new int[] { 1 };
                }
            }
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Levels are 3, 4 (only "574") or 99. "687" has a write block size but no entry here, so
        /// its level comes from ECFLAGDeviceDefinition. The "571"–"574" group reads at 99 but
        /// writes at 3 or 4.
        /// </summary>
        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    case "571":
                    case "572":
                    case "573":
                    case "620":
                    case "625":
                    case "629":
                    case "666":
                    case "667":
                    case "668":
                    case "694":
                    case "695":
                    case "696":
                    case "719":
                    case "781":
                    case "795":
                    case "798":
                    case "800":
                    case "900":
                    case "980":
                    case "989":
                        return 3;
                    case "574":
                        return 4;
                    case "507":
                    case "508":
                    case "708":
                    case "709":
                    case "710":
                    case "PROC:WarmStart":
                        return 99;
                }
            }
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Builds a new list on every get, holding Flag alone, which matches the Flag check that
        /// guards each lookup above.
        /// </summary>
        public override IList<ENCommsMethod> SupportedCommsMethods
        {
            get { return new List<ENCommsMethod>() { ENCommsMethod.Flag}; }
        }
    }
}
