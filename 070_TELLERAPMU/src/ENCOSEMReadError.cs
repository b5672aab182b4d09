/*
 * Result of a read; None is 0, so the default value means no error.
 */
namespace TELLERA.PMU
{
    public enum ENCOSEMReadError
    {
        None,
        DataAccessError
    }
}
