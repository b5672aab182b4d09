/*
 * Concrete meter type in the ECMDA114004 family; it reports enum value 100 and the
 * MeterNameA114004002 name, inheriting every lookup table unchanged.
 */
namespace TELLERA.PMU
{
    public class ECMDA114004002 : ECMDA114004Family
    {
        #region ' Class Construction '

        #endregion

        #region ' Method Defintions '

        public override ENMeterType GetMeterType()
        {
            return (ENMeterType)100;
        }

        #endregion

        #region ' Class Properties '

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA114004002; }
        }

        #endregion

    }
}
