/*
 * Supplies read and write lookups for the ECMDA1140 branch directly on top of ECMDA1120Base,
 * covering code "777", code "550" and two load-profile procedure codes. As in the other family
 * classes, each override answers the codes it lists and passes everything else to ECMDA1120Base.
 * Read layouts and read levels are answered for Flag and DSM, but write layouts and write levels
 * only for Flag.
 */
using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// Abstract; ECMDA1140VFamily derives from it without adding members.
    /// </summary>
    public abstract class ECMDA1140Family : ECMDA1120Base
    {
        #region ' Class Construction '

        #endregion

        #region ' Method Defintions '

        #region ' Block Structure Methods '

        /// <summary>
        /// The caller's pCustomDefinition is not read here, and the base call passes false.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod,
            bool pCustomDefinition = false)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Flag:
                    switch (pCode)
                    {
                        case "777":
                            return new int[] { 0x02 };
                        case "PROC:ReadLoadProfile":
                            return new int[] { 3 };
                        case "PROC:ReadLoadProfileByDate":
                            return new int[] { 9 };
                        // 2028 entries of 64 for Flag and 507 entries of 256 for DSM both total
                        // 129,792, the same layout pair ECMDA114003Family uses for "555".
                        case "550":
                            {
                                Int32[] vBufferStructure = new Int32[2028];

                                for (Int32 vIndex = 0; vIndex < 2028; vIndex++)
                                    vBufferStructure[vIndex] = (Int32)64;

                                return vBufferStructure;
                            }
                    }
                    break;
                case ENCommsMethod.DSM:
                    switch (pCode)
                    {
                        case "PROC:ReadLoadProfile":
                            return new int[] { 3 };
                        case "PROC:ReadLoadProfileByDate":
                            return new int[] { 9 };
                        case "550":
                            {
                                Int32[] vBufferStructure = new Int32[507];

                                for (Int32 vIndex = 0; vIndex < 507; vIndex++)
                                    vBufferStructure[vIndex] = (Int32)256;

                                return vBufferStructure;
                            }
                    }
                    break;
            }

            return base.DoGetReadBlockStructure(pCode, pMethod, false);
        }

        /// <summary>
        /// One table serves Flag and DSM. "551", "552", "554" and "778" get a read level of 1,
        /// although their layouts come from the base.
        /// </summary>
        protected override Int32 DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Flag ||
               pMethod == ENCommsMethod.DSM)
            {
                switch (pCode)
                {
                    case "550":
                    case "552":
                    case "551":
                    case "554":
                    case "777":
                    case "778":
                    case "PROC:ReadLoadProfile":
                    case "PROC:ReadLoadProfileByDate":
                        return (Int32)1;
                }
            }

            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// "550" writes with a single entry of 1, and "777" with the same 2 used for its read
        /// layout; the procedure codes take a single 0.
        /// </summary>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Flag:
                    switch (pCode)
                    {
                        case "550":
                            return new int[] { 0x01 };
                        case "777":
                            return new int[] { 0x02 };
                        case "PROC:ReadLoadProfile":
                            return new int[] { 0x00 };
                        case "PROC:ReadLoadProfileByDate":
                            return new int[] { 0x00 };
                    }
                    break;
            }

            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Flag only. "552" returns -1, "551" and "554" return 1, and "550", "777" and "778" return
        /// 3; DSM writes use the base levels.
        /// </summary>
        protected override Int32 DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Flag:
                    switch (pCode)
                    {
                        case "550":
                        case "777":
                        case "778":
                            return (Int32)3;
                        case "551":
                        case "554":
                            return (Int32)1;
                        case "552":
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
