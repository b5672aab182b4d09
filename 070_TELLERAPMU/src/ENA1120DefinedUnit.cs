namespace TELLERA.PMU
{
    /// <summary>
    /// Unit codes of the A1120 display for the source-dependent registers, the same codes
    /// ECTariffManager.GetA1120UnitsForDisplayID returns for the fixed registers.
    /// </summary>
    public enum ENA1120DefinedUnit : ushort
    {
        ActivePower = 28,
        ApparentPower = 52,
        ReactivePower = 116,
        ActiveEnergyCumulative = 220,
        ApparentEnergyCumulative = 244,
        ReactiveEnergyCumulative = 372
    }
}
