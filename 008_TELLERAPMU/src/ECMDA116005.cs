/*
 * Defines seven concrete meter models on an abstract family that extends ECMDA114004Family with
 * entries for codes 506 and 730 and a second, shorter array for code 543. Each lookup checks the
 * comms method and code here first and otherwise defers to ECMDA114004Family. Among these files,
 * only this read array lookup looks at pCustomDefinition. For code 543 under Flag it picks between
 * a two-group and a 36-group array, yet it still passes false when it calls the base.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// Name comes from ERMDA1120Base even for this A1160 model, so the names of both series are
    /// kept on that one type.
    /// </summary>
    public class ECMDA116005001 : ECMDA116005Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1160_05_001;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA116005001; }
        }
    }

    public class ECMDA116005002 : ECMDA116005Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1160_05_002;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA116005002; }
        }
    }

    public class ECMDA116005003 : ECMDA116005Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1160_05_003;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA116005003; }
        }
    }

    public class ECMDA116005004 : ECMDA116005Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1160_05_004;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA116005004; }
        }
    }

    public class ECMDA116005005 : ECMDA116005Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1160_05_005;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA116005005; }
        }
    }

    public class ECMDA116005006 : ECMDA116005Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1160_05_006;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA116005006; }
        }
    }

    public class ECMDA116005007 : ECMDA116005Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1160_05_007;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA116005007; }
        }
    }


    public abstract class ECMDA116005Family : ECMDA114004Family
    {
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pCustomDefinition = false)
        {
            // Only Flag is handled here, so under DSM codes 506, 730 and 543 all get their read
            // arrays from ECMDA114004Family.
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    case "506":
                        return new int[] { 8 };
                    case "730":
                        return new int[] { 2 };
                    
                    case "543":
                        // With pCustomDefinition true, the caller gets two groups of seven 64s and
                        // a 9, 16 entries in all; with false it gets 36 such groups, 288 entries,
                        // each group totalling 457.
                        if (pCustomDefinition)
                        {
                            return new int[] 
                            {
                                64, 64, 64, 64, 64, 64, 64, 9,
                                64, 64, 64, 64, 64, 64, 64, 9
                            };
                        }
                        else
                        {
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
                        }
                    // The 543 case returns on both branches, so only codes other than 506, 730 and
                    // 543 reach this default.
                    default:
                        break;
                }
            }
            // Passing false rather than pCustomDefinition means a miss here reaches
            // ECMDA114004Family as the default definition, even when the caller asked for the
            // custom one.
            return base.DoGetReadBlockStructure(pCode, pMethod, false);
        }

        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            // Under Flag or DSM, 506 needs level 1 to read and 730 needs level 0; 543 has no level
            // here, so its level comes from the base.
            if ((pMethod == ENCommsMethod.Flag) || (pMethod == ENCommsMethod.DSM))
            {
                switch (pCode)
                {
                    case "506":
                        return 1;                    
                    case "730":
                        return 0;                    
                    default:
                        break;
                }
            }
            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            // The write arrays match the Flag read arrays for 506 and 730; 543 has no write array
            // here and goes to the base.
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    case "506":
                        return new int[] { 8 };
                    case "730":
                        return new int[] { 2 };
                    default:
                        break;
                }
            }
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            // Under Flag, 506 returns a write level of 99 against a read level of 1, while 730
            // needs level 0 both ways; DSM writes go to the base.
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    case "506":
                        return 99;
                    case "730":
                        return 0;
                    default:
                        break;
                }
            }
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }
    }
}
