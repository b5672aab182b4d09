/*
 * Active peak-day profile setup for contract 1. It passes the table name
 * "PeakDayProfileN1SetupNew" to the base and registers its active set.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupPeakDayProfileN1SetupActive : ECGroupPeakDayProfileSetupBase
    {
        #region Constructors
        public ECGroupPeakDayProfileN1SetupActive(IEDBConnection pDB, IEPage pPage) :
            base(pDB, "PeakDayProfileN1SetupNew", pPage)
        {
            Sets.Add(new ECSetPeakDayProfileN1SetupActive(this));
        }
        #endregion //Constructors

        #region ECGroupPeakDayProfileSetupBase Implementation

        /// <summary>
        /// Fixed at 1 for this group.
        /// </summary>
        public override int ContractNumber
        {
            get
            {
                return 1;
            }
        }
        #endregion //ECGroupPeakDayProfileSetupBase Implementation
    }
}
