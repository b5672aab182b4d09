namespace TELLERA.PMU
{
    /// <summary>
    /// Demand (integration) periods; each value is the period in minutes.
    /// </summary>
    public enum ENDemandPeriod
    {
        DP1 = 1,
        DP2 = 2,
        DP3 = 3,
        DP4 = 4,
        DP5 = 5,
        DP6 = 6,
        DP10 = 10,
        DP15 = 15,
        DP20 = 20,
        DP30 = 30,
        DP60 = 60
    }
}
