/*
 * Unit codes 0 to 13 for an uncontrolled flow threshold, int-based and without gaps; kWh is 0 and
 * therefore the default.
 */
namespace TELLERA.PMU
{
    #region Enumerations

    public enum ENUncontrolledFlowThresholdUnitOfMeasurement
    {
        kWh = 0,
        m3 = 1,
        ft3 = 2,
        ccf = 3,
        USgl = 4,
        IMPgl = 5,
        BTU = 6,
        L = 7,
        kPAgauge = 8,
        kPAabsolute = 9,
        mcf = 10,
        Unitless = 11,
        MJ = 12,
        KVar = 13
    }

    #endregion Enumerations
}
