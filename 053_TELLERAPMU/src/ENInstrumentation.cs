namespace TELLERA.PMU
{
    /// <summary>
    /// The quantities of an instrumentation set, one per summary line.
    /// </summary>
    enum ENInstrumentation
    {
        Voltage,
        Current,
        PowerFactor,
        ActivePower,
        ReactivePower,
        ApparentPower,
        LineFrequency,
        PhaseAngle,
        PhaseAngleAtoB,
        PhaseAngleAtoC,
        PhaseRotation
    }
}
