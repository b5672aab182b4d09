/*
 * Defines two meter variants that inherit all behaviour from ECMDAM500IDISBase and override only
 * the meter type and display name, both taken from fixed values.
 */
namespace TELLERA.PMU
{
    public class ECMDAM500IDISAS220 : ECMDAM500IDISBase
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.AM500IDISAS220;
        }

        public override string Name
        {
            get
            {
                return ERMDAM500IDISBase.MeterNameAM500IDISAS220;
            }
        }

    }

    /// <summary>
    /// Same shape as the class above; keep its enum member and name constant paired.
    /// </summary>
    public class ECMDAM500IDISAS1440 : ECMDAM500IDISBase
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.AM500IDISAS1440;
        }

        public override string Name
        {
            get
            {
                return ERMDAM500IDISBase.MeterNameAM500IDISAS1440;
            }
        }

    }
}
