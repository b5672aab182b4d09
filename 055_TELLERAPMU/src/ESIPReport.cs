/*
 * Holds one report interval (start, end, flags) and a fixed number of indexed value slots, each
 * with a double, a quadrant byte and a set flag; SetValue fills a slot and GetValue reads it back
 * as text.
 */
using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// Copies of this struct share the same arrays, so SetValue on a copy changes the original too.
    /// </summary>
    struct ESIPReport
    {
        TimeSpan FStartTime;
        TimeSpan FEndTime;
        String FFlags;

        double[] FValues;
        byte[] FQuadrants;
        bool[] FHasValue;

        public ESIPReport(TimeSpan pStartTime, TimeSpan pEndTime, String pFlags, int pValueCount)
        {
            FStartTime = pStartTime;
            FEndTime = pEndTime;
            FFlags = pFlags;

            // The three arrays run in parallel with pValueCount entries each; an index outside
            // that range throws.
            FValues = new double[pValueCount];
            FQuadrants = new byte[pValueCount];
            FHasValue = new bool[pValueCount];

            for (int i = 0; i < pValueCount; i++)
            {
                FHasValue[i] = false;
            }
        }

        public String GetValue(int pIdx)
        {
            String vStr = "";
            if (FHasValue[pIdx])
            {
                // For example, 1.5 with quadrant 2 gives "1.500000 (Q2)", while quadrant 0 leaves
                // the suffix off and an unset slot gives an empty string.
                vStr = FValues[pIdx].ToString("0.000000");
                if (FQuadrants[pIdx] > 0)
                {
                    vStr += String.Format(" (Q{0})", FQuadrants[pIdx]);
                }
            }
            return vStr;
        }

        public void SetValue(int pIdx, double pValue, byte pQuadrant)
        {
            FValues[pIdx] = pValue;
            FQuadrants[pIdx] = pQuadrant;
            FHasValue[pIdx] = true;
        }

        public TimeSpan StartTime
        {
            get
            {
                return FStartTime;
            }
        }

        public TimeSpan EndTime
        {
            get
            {
                return FEndTime;
            }
        }

        public String Flags
        {
            get
            {
                return FFlags;
            }
        }
    }
}
