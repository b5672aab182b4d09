/*
 * Stored as a byte; each code is a position, so Dates24 is 1.
 */
namespace TELLERA.PMU
{
    #region Enumerations

    public enum ENSupportedBillingDates : byte
    {
        Dates13 = 0x00,
        Dates24 = 0x01,
        Dates36 = 0x02
    }

    #endregion Enumerations
}
