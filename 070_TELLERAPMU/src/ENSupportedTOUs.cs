/*
 * Byte codes 0 to 2 are positions; Rate16 is stored as 1, not 16.
 */
#region Imports

#endregion Imports

namespace TELLERA.PMU
{
    #region Enumerations

    public enum ENSupportedTOUs : byte
    {
        Rate8  = 0x00,
        Rate16 = 0x01,
        Rate32 = 0x02
    }

    #endregion Enumerations
}
