/*
 * Byte code 0 is SD1 and code 1 is SD2; default is SD1.
 */
#region Imports

#endregion Imports

namespace TELLERA.PMU
{
    #region Enumerations

    public enum ENSupportedSDs : byte
    {
        SD1  = 0x00,
        SD2  = 0x01
    }

    #endregion Enumerations
}
