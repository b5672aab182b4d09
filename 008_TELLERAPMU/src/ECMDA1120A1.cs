/*
 * Defines seven concrete meter models that inherit every lookup and property from ECMDA1120VFamily
 * and differ only in the ENMeterType value returned by GetMeterType and the display name read from
 * ERMDA1120Base. Anything a caller asks of one of these models, other than its type and name, is
 * answered by the inherited family.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// The A1 suffix appears in the class name, the ENMeterType member and the ERMDA1120Base name,
    /// and the three stay paired the same way in each of the seven classes below.
    /// </summary>
    public class ECMDA1120A1001 : ECMDA1120VFamily
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_A1_001;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA1120A1001; }
        }
    }

    public class ECMDA1120A1002 : ECMDA1120VFamily
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_A1_002;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA1120A1002; }
        }
    }

    public class ECMDA1120A1003 : ECMDA1120VFamily
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_A1_003;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA1120A1003; }
        }
    }

    public class ECMDA1120A1004 : ECMDA1120VFamily
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_A1_004;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA1120A1004; }
        }
    }

    public class ECMDA1120A1005 : ECMDA1120VFamily
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_A1_005;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA1120A1005; }
        }
    }

    public class ECMDA1120A1006 : ECMDA1120VFamily
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_A1_006;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA1120A1006; }
        }
    }

    public class ECMDA1120A1007 : ECMDA1120VFamily
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_A1_007;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA1120A1007; }
        }
    }
}
