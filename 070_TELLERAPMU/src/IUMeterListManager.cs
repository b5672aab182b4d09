/*
 * Form contract adding one parameterless ApplySecurity call to the base form.
 */
using TELLERA.AppFwk;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    public interface IUMeterListManager : IUForm
    {
        void ApplySecurity();
    }
}
