/*
 * Gives lists of AMI display helper items their own named type, adding no members.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEAMIDisplayHelperItemList : IEList<IEAMIDisplayHelperItem>
    {
    }
}
