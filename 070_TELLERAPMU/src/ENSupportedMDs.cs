/*
 * Byte codes 0 to 3 are positions, so MD4 is stored as 2.
 */
#region Imports

#endregion Imports

namespace TELLERA.PMU
{
    #region Enumerations

    public enum ENSupportedMDs : byte
    {
        MD1  = 0x00,
        MD2  = 0x01,
        MD4  = 0x02,
        MD8  = 0x03
    }

    #endregion Enumerations
}
