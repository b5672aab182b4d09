/*
 * Gives meter type Vietnam36BillingVision on ECMTVietnam36RateBase its type, name and single
 * sign-on. Compatibility and registers are not overridden, so they come from the base.
 */
namespace TELLERA.PMU
	{
	class ECMTVietnam36BillingVision : ECMTVietnam36RateBase
		{
		public override ENMeterType GetMeterType()
			{
			return ENMeterType.Vietnam36BillingVision;
			}

		protected override IESignOn[] CompatibleSignOns
			{
			get
				{
				return new IESignOn[] { EGMeterType.Factory.NewSignOn("010", "015", "*") };
				}
			}

		public override string Name
			{
			get
				{
				return ELMeterTypeCommon.MeterNameVietnam36BillingVision;
				}
			}
		}
	}
