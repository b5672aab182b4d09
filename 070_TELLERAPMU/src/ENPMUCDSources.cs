namespace TELLERA.PMU
{
    /// <summary>
    /// Bits of a customer-defined register source field: bit n is set for ENA1120TOUSources n.
    /// </summary>
    [System.Flags]
    public enum ENPMUCDSources : ushort
    {
        ActiveEnergy = 0x3F03,
        ReactiveEnergy = 0x003C,
        AE1 = 0x0040,
        AE2 = 0x0080
    }
}
