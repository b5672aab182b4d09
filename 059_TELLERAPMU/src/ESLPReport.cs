/*
 * Holds one report line: a start and end time, a flags string, and a per-channel value slot with a
 * flag for whether it was set. Because it is a struct with array fields, copies share the same
 * value arrays, so SetValue on any copy is seen by all of them.
 */
using System;

namespace TELLERA.PMU
{
    internal struct ESLPReport
    {
        private readonly TimeSpan FStartTime;
        private readonly TimeSpan FEndTime;
        private readonly string FFlags;
        private readonly double[] FValues;
        private readonly bool[] FHasValue;

        public ESLPReport(TimeSpan pStartTime, TimeSpan pEndTime, string pFlags, int pValueCount)
        {
            FStartTime = pStartTime;
            FEndTime = pEndTime;
            FFlags = pFlags;
            FValues = new double[pValueCount];
            FHasValue = new bool[pValueCount];
            for (int i = 0; i < pValueCount; i++)
            {
                FHasValue[i] = false;
            }
        }

        /// <summary>
        /// A slot never set gives an empty cell. Set values show six decimals in the current
        /// culture, for example 1.5 shows as "1.500000".
        /// </summary>
        public string GetValue(int pIdx)
        {
            if (!FHasValue[pIdx])
            {
                return "";
            }
            return FValues[pIdx].ToString("0.000000");
        }

        public void SetValue(int pIdx, double pValue)
        {
            FValues[pIdx] = pValue;
            FHasValue[pIdx] = true;
        }

        public TimeSpan StartTime
        {
            get { return FStartTime; }
        }

        public TimeSpan EndTime
        {
            get { return FEndTime; }
        }

        public string Flags
        {
            get { return FFlags; }
        }
    }
}
