/*
 * Gives lists of A1120 display helper items their own named type, adding no members.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEA1120DisplayHelperItemList : IEList<IEA1120DisplayHelperItem>
    {
    }
}
