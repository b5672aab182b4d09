/*
 * Form contract adding one parameterless ApplySecurity call to the base form.
 */
namespace TELLERA.PMU
{
    public interface IUMeterManager : TELLERA.AppFwk.IUForm
    {
        void ApplySecurity();
    }
}
