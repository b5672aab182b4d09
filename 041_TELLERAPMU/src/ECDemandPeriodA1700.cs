/*
 * Holds an A1700 demand period, its sub-interval count, and the list of counts that split the
 * period evenly. The valid-count list is rebuilt when the object is created and whenever the
 * period changes. A period change that leaves the current count invalid resets the count to one.
 * SubIntervalPeriod is derived from the two stored values and is never stored itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECDemandPeriodA1700 : ECBase, IEDemandPeriodA1700
    {
        #region Constants
        private const byte DEF_DEMAND_PERIOD    =  30;
        private const byte DEF_SUBINTERVALS     =   1;
        #endregion //Constants

        #region Members
        private byte FDemandPeriod             = DEF_DEMAND_PERIOD;
        private byte FNumberOfSubIntervals     = DEF_SUBINTERVALS;
        /// <summary>
        /// Always holds 1, every proper divisor of the period in ascending order, and the period
        /// itself; it is refilled in place rather than replaced.
        /// </summary>
        private readonly List<byte> FValidSubIntervals = new List<byte>();
        #endregion //Members

        #region Construction
        public ECDemandPeriodA1700()
        {
            UpdateValidSubIntervals();
        }
        #endregion //Construction

        #region Private
        /// <summary>
        /// Trial-divides by every value from 2 up to half the period, because no proper divisor can
        /// be larger. For a period of 30 this gives 1, 2, 3, 5, 6, 10, 15, 30.
        /// </summary>
        private void UpdateValidSubIntervals()
        {
            FValidSubIntervals.Clear();

            FValidSubIntervals.Add(1);

            for (byte aIdx = 2; aIdx <= (FDemandPeriod / 2); aIdx++)
            {
                if ((FDemandPeriod % aIdx) == 0)
                {
                    FValidSubIntervals.Add(aIdx);
                }
            }

            FValidSubIntervals.Add(FDemandPeriod);
        }
        #endregion //Private

        #region Protected
        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Demand Period", FDemandPeriod);
            AddDebugData(pNode, "Number of Sub-Intervals", FNumberOfSubIntervals);
            AddDebugData(pNode, "Valid Sub-Intervals", FValidSubIntervals);
        }
        #endregion //Protected

        #region Public
        #region IEDemandPeriodA1700 Members
        public byte DemandPeriod
        {
            get { return FDemandPeriod; }
            set
            {
                // Zero is ignored, which keeps the division in SubIntervalPeriod from ever
                // dividing by zero.
                if ((value != 0) && (DemandPeriod !=  value))
                {
                    // A sub-interval count that no longer divides the new period falls back to
                    // the default.
                    FDemandPeriod           = value;
                    UpdateValidSubIntervals();
                    if (!FValidSubIntervals.Contains(FNumberOfSubIntervals))
                    {
                        FNumberOfSubIntervals = DEF_SUBINTERVALS;
                    }
                }
            }
        }
                                               /// <exception cref="EMSEInvalidParameter"></exception>
        public byte NumberOfSubIntervals
        {
            get { return FNumberOfSubIntervals; }
            set
            {
                // With a period of 30, a value of 6 is kept, 0 is stored as 1, and 4 throws
                // because 4 does not divide 30.
                if (ValidSubIntervals.Contains(value))
                {
                    FNumberOfSubIntervals = value;
                }
                else
                {
                    if (value == 0)
                    {
                        FNumberOfSubIntervals = 1;
                    }
                    else
                    {
                        throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.InvalidNumberOfSubIntervals, value, DemandPeriod));
                    }
                }
            }
        }

        public byte SubIntervalPeriod
        {
            // Integer division: period 30 with 6 sub-intervals gives 5. Because the count always
            // divides the period, nothing is truncated.
            get { return (byte)(FDemandPeriod / FNumberOfSubIntervals); }
        }

        /// <summary>
        /// Returns the live list, so callers see later rebuilds and any changes they make reach the
        /// validity checks.
        /// </summary>
        public List<byte> ValidSubIntervals
        {
            get { return FValidSubIntervals; }
        }
        #endregion
        #endregion //Public
    }
}
