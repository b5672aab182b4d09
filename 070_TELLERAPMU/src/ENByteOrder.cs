/*
 * Byte order choice; BigEndian is 0, so it is the default value.
 */
namespace TELLERA.PMU
{
    public enum ENByteOrder
    {
        BigEndian,
        LittleEndian
    }
}
