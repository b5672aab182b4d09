/*
 * Exposes three read-only strings: product code, device number and issue number.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IESignOn
    {
        string ProductCode { get; }
        string DeviceNumber { get; }
        string IssueNumber { get; }
    }
}
