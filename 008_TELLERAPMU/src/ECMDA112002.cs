/*
 * Defines seven concrete meter models on top of an abstract family class that gives per-code
 * answers for four lookups: the integer arrays returned for reading and writing a code, and the
 * password levels needed to read and write it. Each lookup checks the comms method and then the
 * code string. A match returns a value from this class, and anything else goes to the same hook in
 * ECMDA1120Family, so entries here shadow the base only for the listed codes. The family also sets
 * the display terminator to the CC constant, and ECMDA112003Family derives from this class and
 * adds its own codes on top.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// Only the meter type and Name are set per model; every lookup result for this model comes
    /// from ECMDA112002Family and, for codes it does not list, from ECMDA1120Family.
    /// </summary>
    public class ECMDA112002001 : ECMDA112002Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_02_001;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112002001; }
        }
    }

    public class ECMDA112002002 : ECMDA112002Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_02_002;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112002002; }
        }
    }

    public class ECMDA112002003 : ECMDA112002Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_02_003;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112002003; }
        }
    }

    public class ECMDA112002004 : ECMDA112002Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_02_004;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112002004; }
        }
    }

    public class ECMDA112002005 : ECMDA112002Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_02_005;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112002005; }
        }
    }

    public class ECMDA112002006 : ECMDA112002Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_02_006;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112002006; }
        }
    }

    public class ECMDA112002007 : ECMDA112002Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_02_007;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112002007; }
        }
    }

    public abstract class ECMDA112002Family : ECMDA1120Family
    {
        /// <summary>
        /// Under Flag, codes 520 to 531 each give the one-element array {24}, 724 gives {12}, 864
        /// gives {1} and 980 gives {17}; any other code, and every code under any other method, is
        /// answered by the base.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pCustomDefinition = false)
        {
            // Fifteen codes are matched, and only when the method is Flag; each default case just
            // breaks, so control reaches the base call after the switch.
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    case "520":
                        return new int[] { 24 };
                    case "521":
                        return new int[] { 24 };
                    case "522":
                        return new int[] { 24 };
                    case "523":
                        return new int[] { 24 };
                    case "524":
                        return new int[] { 24 };
                    case "525":
                        return new int[] { 24 };
                    case "526":
                        return new int[] { 24 };
                    case "527":
                        return new int[] { 24 };
                    case "528":
                        return new int[] { 24 };
                    case "529":
                        return new int[] { 24 };
                    case "530":
                        return new int[] { 24 };
                    case "531":
                        return new int[] { 24 };
                    case "724":
                        return new int[] { 12 };
                    case "864":
                        return new int[] { 1 };
                    case "980":
                        return new int[] { 17 };
                    default:
                        break;
                }
            }
            // The base is called with false rather than pCustomDefinition, so a true flag passed
            // in here does not reach ECMDA1120Family.
            return base.DoGetReadBlockStructure(pCode, pMethod, false);
        }

        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            // Unlike the read array lookup, this check accepts DSM as well as Flag, so under DSM
            // code 520 gets level 0 here while its read array still comes from the base; 724 and
            // 980 have no level here and fall through to the base.
            if ((pMethod == ENCommsMethod.Flag) || (pMethod == ENCommsMethod.DSM))
            {
                switch (pCode)
                {
                    case "520":
                        return 0;
                    case "521":
                        return 0;
                    case "522":
                        return 0;
                    case "523":
                        return 0;
                    case "524":
                        return 0;
                    case "525":
                        return 0;
                    case "526":
                        return 0;
                    case "527":
                        return 0;
                    case "528":
                        return 0;
                    case "529":
                        return 0;
                    case "530":
                        return 0;
                    case "531":
                        return 0;
                    case "864":
                        return 1;
                    default:
                        break;
                }
            }
            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// The codes match the read table except that 724 is absent, so a write request for 724
        /// under Flag gets its array from the base, even though a read of it gets {12} here.
        /// </summary>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    case "520":
                        return new int[] { 24 };
                    case "521":
                        return new int[] { 24 };
                    case "522":
                        return new int[] { 24 };
                    case "523":
                        return new int[] { 24 };
                    case "524":
                        return new int[] { 24 };
                    case "525":
                        return new int[] { 24 };
                    case "526":
                        return new int[] { 24 };
                    case "527":
                        return new int[] { 24 };
                    case "528":
                        return new int[] { 24 };
                    case "529":
                        return new int[] { 24 };
                    case "530":
                        return new int[] { 24 };
                    case "531":
                        return new int[] { 24 };
                    case "864":
                        return new int[] { 1 };
                    case "980":
                        return new int[] { 17 };
                    default:
                        break;
                }
            }
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            // Only Flag is handled here: codes 520 to 531 need level 0 to write and 864 needs
            // level 3, against a read level of 1 above; under DSM every write level comes from the
            // base.
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    case "520":
                        return 0;
                    case "521":
                        return 0;
                    case "522":
                        return 0;
                    case "523":
                        return 0;
                    case "524":
                        return 0;
                    case "525":
                        return 0;
                    case "526":
                        return 0;
                    case "527":
                        return 0;
                    case "528":
                        return 0;
                    case "529":
                        return 0;
                    case "530":
                        return 0;
                    case "531":
                        return 0;
                    case "864":
                        return 3;
                    default:
                        break;
                }
            }
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }
        //
        // Summary:
        //     Gets the display terminatorValue so that devices that display character 0xCC (eg digital watchdog)
        //     but will fail on the unknown 0xCC message are specified
        public override byte DisplayTerminator
        {
            // ECMDA112003Family overrides this with the FF constant, so the ECMDA112003 and
            // ECMDA112004 models, which descend from it, do not report the CC value returned here.
            get { return TELLERA.Definition.Constants.DEFAULT_DISPLAY_TERMINATOR_CC; }
        }
    }
}
