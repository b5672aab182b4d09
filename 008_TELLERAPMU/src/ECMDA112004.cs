/*
 * Defines seven concrete meter models on an abstract family that extends ECMDA112003Family with
 * codes 177, 178, 545, 730 and 655 and a daily billings key. Each of the four lookups looks for
 * the comms method and code here first and otherwise calls ECMDA112003Family. That family passes
 * its own misses to ECMDA112002Family and then to ECMDA1120Family, so these models see the union
 * of all three families' tables, with the nearest match winning. The display terminator is not
 * overridden, so these models keep the FF value set by ECMDA112003Family.
 */
namespace TELLERA.PMU
{
    public class ECMDA112004001 : ECMDA112004Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_04_001;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112004001; }
        }
    }

    public class ECMDA112004002 : ECMDA112004Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_04_002;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112004002; }
        }
    }

    public class ECMDA112004003 : ECMDA112004Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_04_003;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112004003; }
        }
    }

    public class ECMDA112004004 : ECMDA112004Family
    {
        public override ENMeterType GetMeterType()
        {
           return ENMeterType.A1120_04_004;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112004004; }
        }
    }

    public class ECMDA112004005 : ECMDA112004Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_04_005;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112004005; }
        }
    }

    public class ECMDA112004006 : ECMDA112004Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_04_006;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112004006; }
        }
    }

    public class ECMDA112004007 : ECMDA112004Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_04_007;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112004007; }
        }
    }



    public abstract class ECMDA112004Family : ECMDA112003Family
    {
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pCustomDefinition = false)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Flag:
                    switch (pCode)
                    {
                        // Under Flag, 177 and 178 give six 64s and a 32, totalling 64*6+32 = 416,
                        // the same total as the {256, 160} arrays they give under DSM.
                        case "177":
                            return new int[] { 64, 64, 64, 64, 64, 64, 32 };
                        case "178":
                            return new int[] { 64, 64, 64, 64, 64, 64, 32 };
                        case "545":
                            // The array is fourteen repetitions of seven 64s and a 9, each
                            // totalling 457, the same as one 256, 201 pair in the DSM array for
                            // 545; code 543 is still answered by ECMDA112003Family.
                            return new int[] {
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
                        case "730":
                            // Code 730 gets {2} for reading only under Flag; under DSM its read
                            // array comes from the base, though its read level of 0 below applies
                            // to both methods.
                            return new int[] { 2 };
                        case "PROC:ReadA1120DailyBillings":
                            return new int[] { 2 };
                        default:
                            break;
                    }
                    break;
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
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
            // The base is called with false, so ECMDA112003Family and its ancestors never receive
            // a true pCustomDefinition through this path.
            return base.DoGetReadBlockStructure(pCode, pMethod, false);
        }

        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            // Under Flag or DSM, 545 and the daily billings key need level 1 to read and 730 needs
            // level 0; every other code, including 177 and 178, takes its level from
            // ECMDA112003Family or further up.
            if ((pMethod == ENCommsMethod.Flag) || (pMethod == ENCommsMethod.DSM))
            {
                switch (pCode)
                {
                    case "730":
                        return 0;
                    case "545":
                        return 1;
                    case "PROC:ReadA1120DailyBillings":
                        return 1;
                    default:
                        break;
                }
            }
            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Flag:
                    switch (pCode)
                    {
                        case "177":
                            return new int[] { 64, 64, 64, 64, 64, 64, 32 };
                        case "178":
                            return new int[] { 64, 64, 64, 64, 64, 64, 32 };
                        case "545":
                            // 545 and the daily billings key have read arrays with many entries
                            // but a one-element {0} write array, matched below by a write level of
                            // -1.
                            return new int[] { 0 };
                        case "730":
                            return new int[] { 2 };
                        case "PROC:ReadA1120DailyBillings":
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
            if (pMethod == ENCommsMethod.Flag)
            {
                // Code 655 has a write level of 2 here but no array in this family, so its write
                // array comes from the base chain; 730 needs level 0 for both reading and writing.
                switch (pCode)
                {
                    case "730":
                        return 0;
                    case "655":
                        return 2;
                    case "545":
                        return -1;
                    case "PROC:ReadA1120DailyBillings":
                        return -1;
                    default:
                        break;
                }
            }
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }
    }
}
