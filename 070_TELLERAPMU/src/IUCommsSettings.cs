/*
 * Form contract exposing its comms settings object through a getter with no setter.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IUCommsSettings : IUForm
    {
        IECommsSettings CommsSettings { get; }
    }
}
