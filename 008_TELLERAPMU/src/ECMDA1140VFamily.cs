/*
 * Adds nothing; the ECMDA1140A1 types inherit ECMDA1140Family behavior through it.
 */
namespace TELLERA.PMU
{
    public abstract class ECMDA1140VFamily : ECMDA1140Family
    {
        #region ' Class Construction '

        #endregion

        #region ' Method Defintions '

        #endregion

    }
}
