namespace TELLERA.PMU
{
    /// <summary>
    /// VAh Configuration modes.
    /// </summary>
    public enum ENVAhConfigurationMode : byte
    {
        /// <summary>
        /// Explicit byte values pin these modes, so members can be reordered without changing
        /// stored values.
        /// </summary>
        AllPulses = 0x00,
        UserSelected = 0x01
    };
}
