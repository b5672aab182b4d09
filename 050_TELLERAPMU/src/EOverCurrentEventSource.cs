namespace TELLERA.PMU
{
    /// <summary>
    /// Phase bits of an over-current event source.
    /// </summary>
    public enum EOverCurrentEventSource : byte
    {
        PHASE_A = 1,
        PHASE_B = 2,
        PHASE_C = 4
    }
}
