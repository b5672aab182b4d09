namespace TELLERA.PMU
{
    /// <summary>
    /// The phase a PPP phase failure event source names.
    /// </summary>
    public static class ENPhaseFailurePPPSource
    {
        public const byte PhaseA = 1;
        public const byte PhaseB = 2;
        public const byte PhaseC = 3;
    }
}
