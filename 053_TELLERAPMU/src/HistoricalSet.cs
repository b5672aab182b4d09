/*
 * Simple string-only data holders carried as event data. HistoricalSetsArgs bundles two
 * HistoricalSet snapshots, each with a capture date and time, Import, Q1 and MD1 readings, and
 * MD1's own capture date and time. It also carries a HistoricalTotalAdvances holding the same
 * three quantities.
 */
#region Namespace references.

using System;

#endregion

namespace TELLERA.PMU
{
    public class HistoricalSet
    {
        public string CaptureDate { get; set; }

        public string CaptureTime { get; set; }

        public string Import { get; set; }

        public string Q1 { get; set; }

        public string MD1 { get; set; }

        public string MD1CaptureDate { get; set; }

        public string MD1CaptureTime { get; set; }
    }

    public class HistoricalSetsArgs : EventArgs
    {
        public HistoricalSet HistoricalSet1 { get; set; }
        public HistoricalSet HistoricalSet2 { get; set; }
        public HistoricalTotalAdvances TotalAdvances { get; set; }
    }

    public class HistoricalTotalAdvances
    {
        public string Import { get; set; }

        public string Q1 { get; set; }
        
        public string MD1 { get; set; }
    }
}
