/*
 * Exposes three read-only identification strings: device number, product code and issue number.
 */
using System;

namespace TELLERA.PMU
{
    public interface IESignOn
    {
        String DeviceNumber { get; }
        String ProductCode { get; }
        String IssueNumber { get; }
    }   // End of IESignOn Interface
}
