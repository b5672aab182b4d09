/*
 * Phase codes: System is zero and each phase is a single bit.
 */
namespace TELLERA.PMU
{
    internal enum ENPhaseConfiguration
    {
        System      = 0x00,
        PhaseA      = 0x01,
        PhaseB      = 0x02,
        PhaseC      = 0x04
    }
}
