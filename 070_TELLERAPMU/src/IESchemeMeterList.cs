/*
 * Persisted, viewable list of scheme–meter links, scoped to one scheme by GetForScheme.
 */
namespace TELLERA.PMU
{
    public interface IESchemeMeterList : 
        AppFwk.IEPersistedList<IESchemeMeter>, AppFwk.IEViewList<IESchemeMeter>
    {
        void GetForScheme(IESchemeBase pScheme);
    }
}
