/*
 * Converts demand periods to and from the byte codes of the A103C set. Four periods, 15, 20, 30
 * and 60, map to bytes 2 to 5, and anything else falls back to the 30-minute code in both
 * directions. The selection list offers exactly those four periods.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetDemandPeriodA103C : ECSetDemandPeriod
    {
        public ECSetDemandPeriodA103C(ECGroupDemandPeriod pGroup)
            : base(pGroup)
        {

        }

        /// <summary>
        /// Converts the demand period value to demand period.
        /// </summary>
        /// <param name="pDemandPeriod">The demand period.</param>
        protected override byte DemandPeriodToValue(ENDemandPeriod pDemandPeriod)
        {
            // For example, DP20 encodes to 3 and 3 decodes back to DP20. An unsupported period
            // such as DP10 encodes to 4, which reads back as DP30, so a round trip turns it into
            // 30 minutes.
            switch (pDemandPeriod)
            {
                case ENDemandPeriod.DP15:
                    return 2;

                case ENDemandPeriod.DP20:
                    return 3;
                case ENDemandPeriod.DP30:
                    return 4;

                case ENDemandPeriod.DP60:
                    return 5;

                default:
                    return 4;

            }
        }

        /// <summary>
        /// Gets the type of the set.
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.DemandPeriodA103C;
        }

        /// <summary>
        /// Converts the demand period value to demand period.
        /// </summary>
        /// <param name="pValue">The demand period value.</param>
        protected override ENDemandPeriod ValueToDemandPeriod(byte pValue)
        {
            // Bytes outside 2 to 5 read as DP30, including the group's 255 default and 0.
            switch (pValue)
            {
                case 2:
                    return ENDemandPeriod.DP15;

                case 3:
                    return ENDemandPeriod.DP20;

                case 4:
                    return ENDemandPeriod.DP30;

                case 5:
                    return ENDemandPeriod.DP60;

                default: return ENDemandPeriod.DP30;
            }
        }

        /// <summary>
        /// Gets the demand period selections.
        /// </summary>
        /// <value>The demand period selections.</value>
        public override List<IESelection<ENDemandPeriod>> DemandPeriodSelections
        {
            get
            {
                // A new list is built on every get, in ascending period order, and covers only the
                // periods the switch above encodes.
                return new List<IESelection<ENDemandPeriod>>()
                    {
                        EGFwk.Factory.NewSelection(DemandPeriodToString( ENDemandPeriod.DP15), ENDemandPeriod.DP15),
                        EGFwk.Factory.NewSelection(DemandPeriodToString( ENDemandPeriod.DP20), ENDemandPeriod.DP20),
                        EGFwk.Factory.NewSelection(DemandPeriodToString( ENDemandPeriod.DP30), ENDemandPeriod.DP30),
                        EGFwk.Factory.NewSelection(DemandPeriodToString( ENDemandPeriod.DP60), ENDemandPeriod.DP60)
                    };
            }
        }
    }
}
