/*
 * Provides an empty abstract base typed to IEConnection items.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// Adds no members; all behavior comes from UIMaintainItem.
    /// </summary>
    public abstract class UIMaintConnectionBase : TELLERA.AppFwk.UIMaintainItem<IEConnection>
    {
    }

}
