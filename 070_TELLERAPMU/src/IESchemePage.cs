/*
 * Links one page to one scheme as a persisted, viewable record, with Restore.
 */
namespace TELLERA.PMU
{
    public interface IESchemePage : AppFwk.IEPersisted, AppFwk.IEView, AppFwk.IEBase
    {
        void Restore();
        IEPage Page { get; set; }
        IESchemeBase Scheme { get; set; }
    }
}
