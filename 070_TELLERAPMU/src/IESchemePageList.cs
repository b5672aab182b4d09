/*
 * Persisted, viewable list of scheme–page links, scoped by GetForScheme, with summary page
 * inclusion.
 */
namespace TELLERA.PMU
{
    public interface IESchemePageList : 
        AppFwk.IEPersistedList<IESchemePage>, AppFwk.IEViewList<IESchemePage>
    {
        void GetForScheme(IESchemeBase pScheme);
        void SetSummaryPageInclusion();        
    }
}
