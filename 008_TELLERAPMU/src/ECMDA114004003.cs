/*
 * Concrete meter type in the ECMDA114004 family; it reports enum value 101 and the
 * MeterNameA114004003 name, inheriting every lookup table unchanged.
 */
namespace TELLERA.PMU
{
    public class ECMDA114004003 : ECMDA114004Family
    {
        #region ' Class Construction '

        #endregion

        #region ' Method Defintions '

        public override ENMeterType GetMeterType()
        {
            return (ENMeterType)101;
        }

        #endregion

        #region ' Class Properties '

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA114004003; }
        }

        #endregion

    }
}
