/*
 * A byte-sized operating mode: 0 is TOUOnly, which is also the default, and 1 is TOUBlock.
 */
#region Imports

#endregion Imports

namespace TELLERA.PMU
{
    #region Enumerations

    public enum ENTariffOperatingMode : byte
    {
        TOUOnly = 0,
        TOUBlock = 1
    }

    #endregion Enumerations
}
