/*
 * Assigns a one-byte code to each display format, contiguous from Cumulative at 0 to ASCII at 26,
 * with Error set apart at 255.
 */
namespace TELLERA.PMU
{
    public enum ENA1120DisplayFormats : byte
    {
        Cumulative = 0,
        Demand = 1,
        RisingDemand = 2,
        CurrentTime = 3,
        MDTime = 4,
        Time = 5,
        CurrentDate = 6,
        MDDate = 7,
        Date = 8,
        Hours = 9,
        InServiceHours = 10,
        Count = 11,
        CTRatio = 12,
        Volts = 13,
        Current = 14,
        Frequency = 15,
        Watts = 16,
        PhaseAngle = 17,
        PhaseRotation = 18,
        PowerFactor = 19,
        GSMSignalStrength = 20,
        CRC = 21,
        SegmentTest = 22,
        CumulativeSet1 = 23,
        CumulativeSet2 = 24,
        CumulativeSet3 = 25,
        ASCII = 26,
        /// <summary>
        /// Codes 27 to 254 have no member, and a cast from them passes unchecked.
        /// </summary>
        Error = 255
    }
}
