/*
 * Byte codes 0 to 5 follow the name's number upward; Sets15 is 2, not 15.
 */
namespace TELLERA.PMU
{
    #region Enumerations

    public enum ENSupportedHistoricalSets : byte
    {
        Sets3   = 0x00,
        Sets12  = 0x01,
        Sets15  = 0x02,
        Sets18  = 0x03,
        Sets24  = 0x04,
        Sets36  = 0x05
    }

    #endregion Enumerations
}
