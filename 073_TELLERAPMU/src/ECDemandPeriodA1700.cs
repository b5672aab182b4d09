/*
 * Keeps a demand period and a sub-interval count that must divide it; changing the period rebuilds
 * the allowed counts and falls back to one if the current count no longer fits.
 */
using TELLERA.Base;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    internal class ECDemandPeriodA1700 : ECBase, IEDemandPeriodA1700
    {
        private byte FDemandPeriod = 30;
        private byte FNumberOfSubIntervals = 1;
        private List<byte> FValidSubIntervals = new List<byte>();

        public ECDemandPeriodA1700()
        {
            UpdateValidSubIntervals();
        }
        
        /// <summary>
        /// Collects divisors from 1 to half the period, so the period itself is excluded; 30 gives
        /// 1, 2, 3, 5, 6, 10, 15.
        /// </summary>
        private void UpdateValidSubIntervals()
        {
            FValidSubIntervals.Clear();
            for (byte i = 1; i <= (FDemandPeriod / 2); i++)
            {
                if ((FDemandPeriod % i) == 0)
                    FValidSubIntervals.Add(i);
            }
        }

        public byte DemandPeriod
        {
            get { return FDemandPeriod; }
            set
            {
                if (DemandPeriod != value)
                {
                    FDemandPeriod = value;
                    UpdateValidSubIntervals();
                    // Moving from 30 with 15 sub-intervals to 20 drops 15, so the count returns to
                    // 1.
                    if (!FValidSubIntervals.Contains(FNumberOfSubIntervals))
                        FNumberOfSubIntervals = 1;
                }
            }
        }

        public byte NumberOfSubIntervals
        {
            get { return FNumberOfSubIntervals; }
            set
            {
                if (ValidSubIntervals.Contains(value))
                    FNumberOfSubIntervals = value;
                else 
                    throw EGGlobal.Factory.NewException(string.Format(ELSchemeManager.InvalidNumberOfSubIntervals, value, DemandPeriod));
            }
        }

        public byte SubIntervalPeriod
        {
            // Integer division; 30 with 6 sub-intervals gives 5.
            get { return (byte)(FDemandPeriod / FNumberOfSubIntervals); }
        }

        public List<byte> ValidSubIntervals
        {
            // Returns the live list, which is rebuilt whenever DemandPeriod changes.
            get { return FValidSubIntervals; }
        }
    }
}
