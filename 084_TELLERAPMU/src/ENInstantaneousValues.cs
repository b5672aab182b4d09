namespace TELLERA.PMU
{
    /// <summary>
    /// The rows of the instantaneous values summary.
    /// </summary>
    internal enum ENInstantaneousValues
    {
        Clock,
        VoltageL1,
        VoltageL2,
        VoltageL3,
        CurrentL1,
        CurrentL2,
        CurrentL3,
        Current,
        ActivePower,
        ActivePowerExported,
        ReactivePower,
        ReactivePowerExported,
        PowerFactor,
        PhaseAngle
    }
}
