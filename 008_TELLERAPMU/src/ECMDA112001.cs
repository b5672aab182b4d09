/*
 * Defines seven concrete meter models that take all their behaviour from ECMDA1120Family and
 * differ only in the ENMeterType value returned by GetMeterType and the display name read from
 * ERMDA1120Base. Code holding one of these objects gets its meter type and Name from these
 * overrides, and every lookup of block arrays or password levels goes straight to the inherited
 * family implementation.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// Each class here follows the same two-override pattern, with the same suffix, 001 here, in
    /// the class name, the ENMeterType member and the ERMDA1120Base name, so a new model needs all
    /// three kept in step.
    /// </summary>
    public class ECMDA112001001 : ECMDA1120Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_01_001;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112001001; }
        }
    }

    public class ECMDA112001002 : ECMDA1120Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_01_002;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112001002; }
        }
    }

    public class ECMDA112001003 : ECMDA1120Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_01_003;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112001003; }
        }
    }

    public class ECMDA112001004 : ECMDA1120Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_01_004;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112001004; }
        }
    }

    public class ECMDA112001005 : ECMDA1120Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_01_005;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112001005; }
        }
    }

    public class ECMDA112001006 : ECMDA1120Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_01_006;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112001006; }
        }
    }

    public class ECMDA112001007 : ECMDA1120Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120_01_007;
        }

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA112001007; }
        }
    }
}
