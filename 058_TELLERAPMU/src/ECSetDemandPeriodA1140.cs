/*
 * Translates demand periods to and from the one-byte codes 0 to 10 used by the A1140 protocol, and
 * falls back to 30 minutes in both directions when a value is not recognised. It overrides
 * ECSetDemandPeriod members: the two conversions, the set type, the data item list and the list of
 * periods a user may pick. The data item list keeps the base items and appends two reserved items
 * after them. The eleven selections offered are exactly the periods that have an explicit code, so
 * any choice made from that list converts without reaching a default branch.
 */
using TELLERA.AppFwk;
using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    /// <summary>
    /// ECSetDemandPeriodA1140 is an ECCommand class which implements
    /// commands for the demand period group SetDemandPeriod interface.
    /// </summary>
    internal class ECSetDemandPeriodA1140 : ECSetDemandPeriod
    {
        #region Constructor
        /// <summary>
        /// ctor.
        /// </summary>
        /// <param name="pGroup"> PMU group pGroup.</param>
        public ECSetDemandPeriodA1140(ECGroupDemandPeriod pGroup): base(pGroup) { }

        #endregion

        #region conversion method

        /// <summary>
        /// Convert the demand period to a value used by the A1140 communications protocol.
        /// </summary>
        /// <param name="pDemandPeriod">The demand period to convert.</param>
        protected override byte DemandPeriodToValue(ENDemandPeriod pDemandPeriod)
        {
            byte returnVal;
            // Codes follow the order of the cases, counting up from zero. For example, DP10 is the
            // seventh case, so it becomes 6, and DP60 becomes 10. A new period needs a case here,
            // a matching case in ValueToDemandPeriod and an entry in DemandPeriodSelections.
            switch (pDemandPeriod)
            {
                case ENDemandPeriod.DP1:
                    returnVal = 0;
                    break;
                case ENDemandPeriod.DP2:
                    returnVal = 1;
                    break;
                case ENDemandPeriod.DP3:
                    returnVal = 2;
                    break;
                case ENDemandPeriod.DP4:
                    returnVal = 3;
                    break;
                case ENDemandPeriod.DP5:
                    returnVal = 4;
                    break;
                case ENDemandPeriod.DP6:
                    returnVal = 5;
                    break;
                case ENDemandPeriod.DP10:
                    returnVal = 6;
                    break;
                case ENDemandPeriod.DP15:
                    returnVal = 7;
                    break;
                case ENDemandPeriod.DP20:
                    returnVal = 8;
                    break;
                case ENDemandPeriod.DP30:
                    returnVal = 9;
                    break;
                case ENDemandPeriod.DP60:
                    returnVal = 10;
                    break;
                // Any period without a case here is written as 9, the same code as DP30. The meter
                // is therefore set to 30 minutes and no error is raised.
                default:
                    returnVal = 9;  // 30 minutes.
                    break;
            }
            return returnVal;
        }

        /// <summary>
        /// Return the ENPMUSetType for the A1140
        /// </summary>
        /// <returns>The PMUSetType</returns>
        protected override ENPMUSetType GetSetType()
        {
            // Reports which PMU set type this command implements.
            return ENPMUSetType.DemandPeriodA1140;
        }

        /// <summary>
        /// Configure DataItems for the command
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // The base items go first and the reserved items are appended after them. Moving this
            // call would change the position of every item in DataItems.
            base.InitialiseDataItems();
            
            // Hidden/Dummy Datum. Reserved for Future Use
            DataItems.Add(Group.DemandPeriodReserved1);
            // Both reserved items are added even though no value for them is set in this class.
            DataItems.Add(Group.DemandPeriodReserved2);
        }

        /// <summary>
        /// Convert the value used by the A1140 communications protocol demand period.
        /// </summary>
        /// <param name="pValue">The value to convert.</param>
        protected override ENDemandPeriod ValueToDemandPeriod(byte pValue)
        {
            ENDemandPeriod returnVal;
            // This is the inverse of DemandPeriodToValue for codes 0 to 10. For example, DP15
            // becomes 7 when written and 7 reads back as DP15.
            switch (pValue)
            {
                case 0:
                    returnVal = ENDemandPeriod.DP1;
                    break;
                case 1:
                    returnVal = ENDemandPeriod.DP2;
                    break;
                case 2:
                    returnVal = ENDemandPeriod.DP3;
                    break;
                case 3:
                    returnVal = ENDemandPeriod.DP4;
                    break;
                case 4:
                    returnVal = ENDemandPeriod.DP5;
                    break;
                case 5:
                    returnVal = ENDemandPeriod.DP6;
                    break;
                case 6:
                    returnVal = ENDemandPeriod.DP10;
                    break;
                case 7:
                    returnVal = ENDemandPeriod.DP15;
                    break;
                case 8:
                    returnVal = ENDemandPeriod.DP20;
                    break;
                case 9:
                    returnVal = ENDemandPeriod.DP30;
                    break;
                case 10:
                    returnVal = ENDemandPeriod.DP60;
                    break;
                // Bytes 11 to 255 are read as DP30 without any error, which mirrors the default
                // used when writing. An unexpected byte from the meter therefore shows as a
                // 30-minute period.
                default:
                    returnVal = ENDemandPeriod.DP30;    // 30 minutes
                    break;
            }
            return returnVal;
        }
        #endregion

        /// <summary>
        /// Overridden base implementation for specific demand periods for A1140, which
        /// is more constrained than the default base implementation.
        /// </summary>
        public override List<IESelection<ENDemandPeriod>> DemandPeriodSelections
        {
            get
            {
                // A new list is built on every get, so a caller that modifies it does not affect
                // later reads. Each label comes from DemandPeriodToString, and the order matches
                // the codes 0 to 10.
                return new List<IESelection<ENDemandPeriod>>()
                {
                    EGFwk.Factory.NewSelection<ENDemandPeriod>(DemandPeriodToString(ENDemandPeriod.DP1), ENDemandPeriod.DP1),
                    EGFwk.Factory.NewSelection<ENDemandPeriod>(DemandPeriodToString(ENDemandPeriod.DP2), ENDemandPeriod.DP2),
                    EGFwk.Factory.NewSelection<ENDemandPeriod>(DemandPeriodToString(ENDemandPeriod.DP3), ENDemandPeriod.DP3),
                    EGFwk.Factory.NewSelection<ENDemandPeriod>(DemandPeriodToString(ENDemandPeriod.DP4), ENDemandPeriod.DP4),
                    EGFwk.Factory.NewSelection<ENDemandPeriod>(DemandPeriodToString(ENDemandPeriod.DP5), ENDemandPeriod.DP5),
                    EGFwk.Factory.NewSelection<ENDemandPeriod>(DemandPeriodToString(ENDemandPeriod.DP6), ENDemandPeriod.DP6),
                    EGFwk.Factory.NewSelection<ENDemandPeriod>(DemandPeriodToString(ENDemandPeriod.DP10), ENDemandPeriod.DP10),
                    EGFwk.Factory.NewSelection<ENDemandPeriod>(DemandPeriodToString(ENDemandPeriod.DP15), ENDemandPeriod.DP15),
                    EGFwk.Factory.NewSelection<ENDemandPeriod>(DemandPeriodToString(ENDemandPeriod.DP20), ENDemandPeriod.DP20),
                    EGFwk.Factory.NewSelection<ENDemandPeriod>(DemandPeriodToString(ENDemandPeriod.DP30), ENDemandPeriod.DP30),
                    EGFwk.Factory.NewSelection<ENDemandPeriod>(DemandPeriodToString(ENDemandPeriod.DP60), ENDemandPeriod.DP60)
                };
            }
        }

    }
}
