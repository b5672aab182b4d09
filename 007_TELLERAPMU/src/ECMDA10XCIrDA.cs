/*
 * Shared write tables for the IrDA definitions. When the method is Flag, codes "0" to "6" and
 * "PROC:WarmStart" each get a single block size and a password level. All other codes and methods
 * go to ECFLAGDeviceDefinition. The read lookups are not overridden, so reads come entirely from
 * that base.
 */
#define DLMS

using System.Collections;
using System.Collections.Generic;
using System.IO.Ports;

namespace TELLERA.PMU
{
    public abstract class ECMDA10XCIrDA : ECFLAGDeviceDefinition
    {
        /// <summary>
        /// Each hit returns a new one-element array: for example, "0" gives {23}, while "5" and "6"
        /// share {16}.
        /// </summary>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    case "0":
                        return new int[] { 23 };
                    case "1":
                        return new int[] { 15 };
                    case "2":
                        return new int[] { 22 };
                    case "3":
                        return new int[] { 21 };
                    case "4":
                        return new int[] { 13 };
                    case "5":
                        return new int[] { 16 };
                    case "6":
                        return new int[] { 16 };
                    case "PROC:WarmStart":
                        return new int[] { 1 };

                }
            }
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// All eight listed codes return -1; any other code, or a non-Flag method, takes the base
        /// level.
        /// </summary>
        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    case "0":
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                    case "5":
                    case "6":
                    case "PROC:WarmStart":
                        return -1;
                }
            }
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Builds a new list on every get, containing only Flag, the one method the overrides above
        /// handle.
        /// </summary>
        public override IList<ENCommsMethod> SupportedCommsMethods
        {
            get { return new List<ENCommsMethod>() { ENCommsMethod.Flag }; }
        }
    }
}
