/*
 * Converts demand periods to and from the byte codes of the AMI set. Eleven periods, DP1 to DP6
 * and then DP10, DP15, DP20, DP30 and DP60, take consecutive bytes 0 to 10 in that order. Unknown
 * input falls back to the 30-minute code in both directions. The selection list offers all eleven
 * periods.
 */
using TELLERA.AppFwk;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    internal class ECSetDemandPeriodAMI : ECSetDemandPeriod
    {
        public ECSetDemandPeriodAMI(ECGroupDemandPeriod pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// Converts the demand period value to demand period.
        /// </summary>
        /// <param name="pDemandPeriod">The demand period.</param>
        protected override byte DemandPeriodToValue(ENDemandPeriod pDemandPeriod)
        {
            // Codes rise by one per period. For example, DP10 encodes to 6 and DP15 to 7. The same
            // period has a different code in A103C, where DP15 is 2, so a stored byte only has
            // meaning together with the set that wrote it.
            switch (pDemandPeriod)
            {
                case ENDemandPeriod.DP1:
                    return 0;

                case ENDemandPeriod.DP2:
                    return 1;

                case ENDemandPeriod.DP3:
                    return 2;

                case ENDemandPeriod.DP4:
                    return 3;

                case ENDemandPeriod.DP5:
                    return 4;

                case ENDemandPeriod.DP6:
                    return 5;

                case ENDemandPeriod.DP10:
                    return 6;

                case ENDemandPeriod.DP15:
                    return 7;

                case ENDemandPeriod.DP20:
                    return 8;

                case ENDemandPeriod.DP30:
                    return 9;

                case ENDemandPeriod.DP60:
                    return 10;

                // Returning 9, the DP30 code, means an unsupported period reads back as DP30.
                default:
                    return 9;
            }
        }

        /// <summary>
        /// Gets the type of the set.
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.DemandPeriodAMI;
        }

        /// <summary>
        /// Converts the demand period value to demand period.
        /// </summary>
        /// <param name="pValue">The demand period value.</param>
        protected override ENDemandPeriod ValueToDemandPeriod(byte pValue)
        {
            // This reverses the table above. Byte 2 here means DP3, while under A103C it means
            // DP15.
            switch (pValue)
            {
                case 0:
                    return ENDemandPeriod.DP1;

                case 1:
                    return ENDemandPeriod.DP2;

                case 2:
                    return ENDemandPeriod.DP3;

                case 3:
                    return ENDemandPeriod.DP4;

                case 4:
                    return ENDemandPeriod.DP5;

                case 5:
                    return ENDemandPeriod.DP6;

                case 6:
                    return ENDemandPeriod.DP10;

                case 7:
                    return ENDemandPeriod.DP15;

                case 8:
                    return ENDemandPeriod.DP20;

                case 9:
                    return ENDemandPeriod.DP30;

                case 10:
                    return ENDemandPeriod.DP60;

                // Bytes above 10, including the group's 255 default, read as DP30.
                default:
                    return ENDemandPeriod.DP30;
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
                // The list order matches the encoding order, from 1 up to 60 minutes, and a new
                // list is built on every get.
                return new List<IESelection<ENDemandPeriod>>()
                    {
                        EGFwk.Factory.NewSelection(DemandPeriodToString(ENDemandPeriod.DP1), ENDemandPeriod.DP1),
                        EGFwk.Factory.NewSelection(DemandPeriodToString(ENDemandPeriod.DP2), ENDemandPeriod.DP2),
                        EGFwk.Factory.NewSelection(DemandPeriodToString(ENDemandPeriod.DP3), ENDemandPeriod.DP3),
                        EGFwk.Factory.NewSelection(DemandPeriodToString(ENDemandPeriod.DP4), ENDemandPeriod.DP4),
                        EGFwk.Factory.NewSelection(DemandPeriodToString(ENDemandPeriod.DP5), ENDemandPeriod.DP5),
                        EGFwk.Factory.NewSelection(DemandPeriodToString(ENDemandPeriod.DP6), ENDemandPeriod.DP6),
                        EGFwk.Factory.NewSelection(DemandPeriodToString(ENDemandPeriod.DP10), ENDemandPeriod.DP10),
                        EGFwk.Factory.NewSelection(DemandPeriodToString(ENDemandPeriod.DP15), ENDemandPeriod.DP15),
                        EGFwk.Factory.NewSelection(DemandPeriodToString(ENDemandPeriod.DP20), ENDemandPeriod.DP20),
                        EGFwk.Factory.NewSelection(DemandPeriodToString(ENDemandPeriod.DP30), ENDemandPeriod.DP30),
                        EGFwk.Factory.NewSelection(DemandPeriodToString(ENDemandPeriod.DP60), ENDemandPeriod.DP60)
                    };
            }
        }
    }
}
