/*
 * Flag meter definition that narrows the shared ECMDA10XCFlag tables. Each of its four lookups
 * answers a set of codes itself and passes every other code, and any non-Flag method, to the
 * ECMDA10XCFlag version. That version in turn falls back to ECFLAGDeviceDefinition. Codes answered
 * here take precedence, so a code listed in both classes, such as "709", gets this class's value.
 */
#define DLMS


namespace TELLERA.PMU
{
    public class ECMDA103CFlag : ECMDA10XCFlag
    {
        /// <summary>
        /// Where codes overlap, these sizes replace the inherited ones: "709" gives {35} instead of
        /// the base {23}, and "980" gives {9} instead of {5}. "620" is absent here, so it still
        /// yields {1} from ECMDA10XCFlag.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pIs543andLivelink = false)
        {
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    case "510":
                    case "511":
                        return new int[] { 27 };
                    case "606":
                        return new int[] { 4 };
                    case "655":
                    case "988":
                        return new int[] { 1 };
                    case "699":
                    case "981":
                        return new int[] { 2 };
                    case "708":
                        return new int[] { 7 };
                    case "709":
                        return new int[] { 35 };
                    case "777":
                        return new int[] { 5 };
                    case "878":
                        return new int[] { 3 };
                    case "980":
                    case "998":
                        return new int[] { 9 };
                }
            }
            return base.DoGetReadBlockStructure(pCode, pMethod, false);
        }

        /// <summary>
        /// The listed codes read at level 1. Codes that have a read block size here but no entry in
        /// this switch, such as "708" and "655", take their level from the base chain, so "708"
        /// gets 1 from ECMDA10XCFlag.
        /// </summary>
        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    case "510":
                    case "511":
                    case "606":
                    case "699":
                    case "777":
                    case "878":
                    case "981":
                    case "988":
                    case "998":
                        return 1;
                }
            }
            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Write sizes mostly match the read sizes above, with two exceptions: "777" writes {1}
        /// against a read of {5}, and "667" gets {2} where ECMDA10XCFlag gives {0}.
        /// </summary>
        protected override int[] DoGetWriteBlockStructure(string pCode,
            ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    case "510":
                    case "511":
                        return new int[] { 27 };
                    case "606":
                        return new int[] { 4 };
                    case "655":
                    case "777":
                    case "878":
                    case "988":
                        return new int[] { 1 };
                    case "667":
                    case "699":
                    case "981":
                        return new int[] { 2 };
                    case "708":
                        return new int[] { 7 };
                    case "709":
                        return new int[] { 35 };
                    case "980":
                    case "998":
                        return new int[] { 9 };
                }
            }
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Returns 2, 3 or 99 for the listed codes, and unlisted codes fall through: "980" gets 3
        /// and "708" gets 99 from ECMDA10XCFlag. "606" is unknown in both classes, so
        /// ECFLAGDeviceDefinition resolves it.
        /// </summary>
        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    case "655":
                        return 2;
                    case "699":
                    case "777":
                    case "878":
                    case "981":
                    case "988":
                        return 3;
                    case "510":
                    case "511":
                        return 99;
                }
            }
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A103CFlag;
        }

        public override string Name
        {
            get { return ERMDA103CFlag.MeterName; }
        }
    }
}
