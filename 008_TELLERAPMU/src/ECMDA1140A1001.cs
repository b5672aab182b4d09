/*
 * Concrete meter type under ECMDA1140VFamily; it reports enum value 49 and the MeterNameA1140A1001
 * name, inheriting all other behavior.
 */
namespace TELLERA.PMU
{
    public class ECMDA1140A1001 : ECMDA1140VFamily
    {
        #region ' Class Construction '

        #endregion

        #region ' Method Defintions '

        public override ENMeterType GetMeterType()
        {
            return (ENMeterType)49;
        }

        #endregion

        #region ' Class Properties '

        public override string Name
        {
            get { return ERMDA1120Base.MeterNameA1140A1001; }
        }

        #endregion

    }
}
