/*
 * An internal choice, visible only within the assembly, between Normal (0, the default) and
 * Fletcher (1).
 */
#region Imports

#endregion Imports

namespace TELLERA.PMU
{
    #region Enumerations

    internal enum ENTariffCalculatorMethod
    {
        Normal   = 0,
        Fletcher = 1
    }

    #endregion Enumerations
}
