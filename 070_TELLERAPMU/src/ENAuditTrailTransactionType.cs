/*
 * Kinds of logged transaction; Undefined is 0, so it is the default value.
 */
namespace TELLERA.PMU
{
    public enum ENAuditTrailTransactionType
    {
        Undefined  = 0,
        Read       = 1,
        Write      = 2,
        Action     = 3,
        Procedure  = 4,
    }

}
