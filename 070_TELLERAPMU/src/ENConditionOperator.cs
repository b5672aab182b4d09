/*
 * Comparison for conditions, either Equal at 0 or NotEqual at 1.
 */
namespace TELLERA.PMU
{
    public enum ENConditionOperator
    {
        Equal       = 0,
        NotEqual    = 1
    }
}
