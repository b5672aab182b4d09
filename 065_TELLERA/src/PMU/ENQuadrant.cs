/*
 * Byte codes that identify quadrants, where zero means there is no source.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// Quadrant IDs.
    /// </summary>
    public enum ENQuadrant : byte
    {
        NO_SOURCE = 0x00,
        /// <summary>
        /// The quadrant number sits in the high nibble and the low nibble stays zero, so Q1 is
        /// 0x10.
        /// </summary>
        Q1 = 0x10,
        Q2 = 0x20,
        Q3 = 0x30,
        Q4 = 0x40
    }
}
