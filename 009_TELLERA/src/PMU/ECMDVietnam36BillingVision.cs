namespace TELLERA.PMU
{
    /// <summary>
    /// ECMD-Vietnam36 billing Vision meter definition, based on the Vietnam 3/6 rate definitions
    /// </summary>
    public class ECMDVietnam36BillingVision : ECMDVietnam36RateBase
    {
        /// <summary>
        /// Only the type and name are set here, and all rate packet handling comes from
        /// ECMDVietnam36RateBase.
        /// </summary>
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.Vietnam36BillingVision;
        }

        #region Properties

        public override string Name
        {
            get
            {
                return ERMDAlpha.MeterNameVietnam36BillingVision;
            }
        }

        #endregion Properties
    }
}
