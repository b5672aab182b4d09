/*
 * Describes the standing charge group to its base. The constructor passes the name
 * "StandingCharge" and registers one set. The overrides give the default scaler and value, an
 * EnergyType of 0, and the three item types for the value, its scaler unit and its scaler value.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupPassiveStandingChargeSSWG : ECGroupDoubleLongUnsignedValueBase
    {
        #region Construction

        public ECGroupPassiveStandingChargeSSWG(IEDBConnection pDB, IEPage pPage) : base(pDB, "StandingCharge", pPage)
        {
            Sets.Add(new ECSetPassiveStandingChargeSSWG(this));
        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// These two defaults are only returned here; how they are combined is up to the base
        /// class.
        /// </summary>
        protected override sbyte DefaultScalar
        {
            get { return -5; }
        }
        protected override uint DefaultValue
        {
            get { return 100000; }
        }
        /// <summary>
        /// Returns 0, unlike the 1 and 2 that the import and export groups in this namespace
        /// return.
        /// </summary>
        protected override int EnergyType
        {
            get { return 0; }
        }
        protected override ENPMUItemType ValueItemType
        {
            get { return ENPMUItemType.PassiveStandingCharge; }
        }
        protected override ENPMUItemType ScalarUnitItemType
        {
            get { return ENPMUItemType.PassiveStandingChargeScalerUnit; }
        }
        protected override ENPMUItemType ScalarValueItemType
        {
            get { return ENPMUItemType.PassiveStandingChargeScalerValue; }
        }

        #endregion
    }
}
