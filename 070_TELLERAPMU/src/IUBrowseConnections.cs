/*
 * Form contract exposing its selected connection item through a getter with no setter.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IUBrowseConnections : IUForm
    {
        IEConnection SelectedItem { get; }
    }
}
