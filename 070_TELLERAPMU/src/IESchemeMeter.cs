/*
 * Links one meter type to one scheme as a persisted, viewable record.
 */
namespace TELLERA.PMU
{
    public interface IESchemeMeter : AppFwk.IEPersisted, AppFwk.IEView, AppFwk.IEBase
    {
        IEMeterType MeterType { get; set;  }
        IESchemeBase Scheme { get; set; }
    }
}
