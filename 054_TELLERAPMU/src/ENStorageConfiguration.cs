/*
 * Codes 0x00 to 0x03 naming the stored statistic: average, maximum, minimum or last.
 */
namespace TELLERA.PMU
{
    internal enum ENStorageConfiguration
    {
        Average = 0x00,
        Maximum = 0x01,
        Minimum = 0x02,
        Last    = 0x03
    }
}
