namespace TELLERA.PMU
{
    /// <summary>
    /// Register numbers of the A1700 cumulative register order, as register sources name them.
    /// </summary>
    public enum ENHistoricalRegister
    {
        NoSource,
        ImportWh,
        ExportWh,
        Q1varh,
        Q2varh,
        Q3varh,
        Q4varh,
        VAh,
        CD1,
        CD2,
        CD3,
        MU1,
        MU2,
        MU3,
        MU4,
        SlidingDemand1,
        SlidingDemand2,
        PowerFactor
    }
}
