/*
 * Defines seven concrete meter models on an abstract family that extends ECMDA112002Family with
 * further codes, including large multi-entry arrays for codes 543 and 544 under both Flag and DSM.
 * Each of the four lookups switches on the comms method and then on the code string. A matched
 * case returns here, and any unmatched pair falls through to ECMDA112002Family, which may in turn
 * defer to ECMDA1120Family. So a model in this file answers code 520 under Flag with {24} from the
 * parent family and code 681 with {17} from here. The family also replaces the inherited display
 * terminator with the FF constant.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// As in the other model classes, only GetMeterType and Name are set here; every lookup comes
    /// from ECMDA112003Family and its ancestors.
    /// </summary>
    public class ECMDA112003001 : ECMDA112003Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_03_001;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112003001; }
        }
    }

    public class ECMDA112003002 : ECMDA112003Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_03_002;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112003002; }
        }
    }

    public class ECMDA112003003 : ECMDA112003Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_03_003;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112003003; }
        }
    }

    public class ECMDA112003004 : ECMDA112003Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_03_004;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112003004; }
        }
    }

    public class ECMDA112003005 : ECMDA112003Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_03_005;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112003005; }
        }
    }

    public class ECMDA112003006 : ECMDA112003Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_03_006;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112003006; }
        }
    }

    public class ECMDA112003007 : ECMDA112003Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_03_007;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112003007; }
        }
    }

    public abstract class ECMDA112003Family : ECMDA112002Family
    {
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pCustomDefinition = false)
        {
            // The outer switch picks the table by comms method. Each inner default only breaks,
            // and the trailing break leaves the outer switch, so the base call handles any code
            // not listed for that method.
            switch (pMethod)
            {
                case ENCommsMethod.Flag:
                    switch (pCode)
                    {
                        // Code 663 gets the same two-element array {64, 8} for both reading and
                        // writing under Flag, while its password levels are left to the base.
                        case "663":
                            return new int[] { 64, 8 };
                        case "681":
                            return new int[] { 17 };
                        case "682":
                            return new int[] { 14 };
                        case "543":
                            // The array is 36 repetitions of seven 64s followed by a 9, so each
                            // repetition totals 64*7+9 = 457 and the array holds 288 entries.
                            return new int[] 
                                {
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9, 
                                    64, 64, 64, 64, 64, 64, 64, 9, 
                                    64, 64, 64, 64, 64, 64, 64, 9, 
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9,
                                    64, 64, 64, 64, 64, 64, 64, 9
                                };
                        case "544":
                            // Each row holds two groups of four 64s and a 55, over 18 rows, which
                            // gives 36 groups that each total 64*4+55 = 311.
                            return new int[] 
                                {
                                    64, 64, 64, 64, 55, 64, 64, 64, 64, 55,
                                    64, 64, 64, 64, 55, 64, 64, 64, 64, 55,
                                    64, 64, 64, 64, 55, 64, 64, 64, 64, 55,
                                    64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 
                                    64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 
                                    64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 
                                    64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 
                                    64, 64, 64, 64, 55, 64, 64, 64, 64, 55,
                                    64, 64, 64, 64, 55, 64, 64, 64, 64, 55,
                                    64, 64, 64, 64, 55, 64, 64, 64, 64, 55,
                                    64, 64, 64, 64, 55, 64, 64, 64, 64, 55,
                                    64, 64, 64, 64, 55, 64, 64, 64, 64, 55,
                                    64, 64, 64, 64, 55, 64, 64, 64, 64, 55,
                                    64, 64, 64, 64, 55, 64, 64, 64, 64, 55,
                                    64, 64, 64, 64, 55, 64, 64, 64, 64, 55,
                                    64, 64, 64, 64, 55, 64, 64, 64, 64, 55,
                                    64, 64, 64, 64, 55, 64, 64, 64, 64, 55,
                                    64, 64, 64, 64, 55, 64, 64, 64, 64, 55
                                };
                        // A read under Flag gives {2}; the same key gets {0} as its write array
                        // and -1 as its write level further down.
                        case "PROC:ReadA11XX03HistoricalEvents":
                            return new int[] { 2 };
                        default:
                            break;
                    }
                    break;
                // DSM has entries only for 543, 544 and the historical events key; 663, 681 and
                // 682 under DSM go to the base.
                case ENCommsMethod.DSM:
                    switch (pCode)
                    {
                        case "543":
                            // Each 256, 201 pair totals 457, the same as one seven-64s-and-9 group
                            // in the Flag array for 543.
                            return new int[] 
                                { 
                                    256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201,
                                    256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201,
                                    256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201
                                };
                        case "544":
                            // Likewise, each 256, 55 pair totals 311, the same as one
                            // four-64s-and-55 group in the Flag array for 544.
                            return new int[] 
                                {
                                    256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55,
                                    256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55
                                };
                        case "PROC:ReadA11XX03HistoricalEvents":
                            return new int[] { 2 };
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
            // Passing false rather than pCustomDefinition means the parent family always sees the
            // default definition.
            return base.DoGetReadBlockStructure(pCode, pMethod, false);
        }

        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            // Flag and DSM share these levels: 681, 682 and the historical events key need level 1
            // to read, while 663, 543 and 544 have no entry here and take their level from
            // ECMDA112002Family or further up.
            if ((pMethod == ENCommsMethod.Flag) || (pMethod == ENCommsMethod.DSM))
            {
                switch (pCode)
                {
                    case "681":
                        return 1;
                    case "682":
                        return 1;
                    case "PROC:ReadA11XX03HistoricalEvents":
                        return 1;
                    default:
                        break;
                }
            }
            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            // Only Flag has write arrays here, so under DSM every write lookup is answered by the
            // base; 543 and 544 have read arrays above but no write array in this class.
            switch (pMethod)
            {
                case ENCommsMethod.Flag:
                    switch (pCode)
                    {
                        case "663":
                            return new int[] { 64, 8 };
                        case "681":
                            return new int[] { 17 };
                        case "682":
                            return new int[] { 14 };
                        case "PROC:ReadA11XX03HistoricalEvents":
                            return new int[] { 0 };
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            // Codes 681 and 682 need level 3 to write but only level 1 to read, and the historical
            // events key returns -1; unlike the read check, this one applies only to Flag.
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    case "681":
                        return 3;
                    case "682":
                        return 3;
                    case "PROC:ReadA11XX03HistoricalEvents":
                        return -1;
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
            // This replaces the CC terminator set by ECMDA112002Family; ECMDA112004Family does not
            // override it, so its models report FF as well.
            get { return TELLERA.Definition.Constants.DEFAULT_DISPLAY_TERMINATOR_FF; }
        }
    }
}
