/*
 * Form contract with a settable meter and two read-only flags for a plain save and a save-as.
 */
namespace TELLERA.PMU
{
    public interface IUMeterEditor : TELLERA.AppFwk.IUForm
    {
        IEMeter Meter { get; set; }

        bool MeterSaved { get; }
        bool MeterSavedAs { get; }
    }
}
