using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// The bits of the A1700 instrumentation event mask: events 1 to 5, each with the upper and lower
    /// limit of phase A (or system), B and C, in the order the editor lists them.
    /// </summary>
    [Flags]
    internal enum ENInstrProfEvent : uint
    {
        EventXPhaseASystemUpper = 1u << 0,
        EventXPhaseASystemLower = 1u << 1,
        EventXPhaseBUpper = 1u << 2,
        EventXPhaseBLower = 1u << 3,
        EventXPhaseCUpper = 1u << 4,
        EventXPhaseCLower = 1u << 5,
        EventX2PhaseASystemUpper = 1u << 6,
        EventX2PhaseASystemLower = 1u << 7,
        EventX2PhaseBUpper = 1u << 8,
        EventX2PhaseBLower = 1u << 9,
        EventX2PhaseCUpper = 1u << 10,
        EventX2PhaseCLower = 1u << 11,
        EventX3PhaseASystemUpper = 1u << 12,
        EventX3PhaseASystemLower = 1u << 13,
        EventX3PhaseBUpper = 1u << 14,
        EventX3PhaseBLower = 1u << 15,
        EventX3PhaseCUpper = 1u << 16,
        EventX3PhaseCLower = 1u << 17,
        EventX4PhaseASystemUpper = 1u << 18,
        EventX4PhaseASystemLower = 1u << 19,
        EventX4PhaseBUpper = 1u << 20,
        EventX4PhaseBLower = 1u << 21,
        EventX4PhaseCUpper = 1u << 22,
        EventX4PhaseCLower = 1u << 23,
        EventX5PhaseASystemUpper = 1u << 24,
        EventX5PhaseASystemLower = 1u << 25,
        EventX5PhaseBUpper = 1u << 26,
        EventX5PhaseBLower = 1u << 27,
        EventX5PhaseCUpper = 1u << 28,
        EventX5PhaseCLower = 1u << 29
    }
}
