/*
 * Defines meter type A114004003 on ECMTA114004Family. It reports its type and name, offers one
 * sign-on, enables cumulative MD plus maximum demand, and adds one accepted set type to the
 * inherited compatibility.
 */
namespace TELLERA.PMU
	{
	class ECMTA114004003 : ECMTA114004Family
		{
		protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
			{
			switch (pSchemeType)
				{
				case ENSchemeType.BillingPoints:
				case ENSchemeType.BillingPointsSinglePhase:
					// MaximumDemandAll is accepted under billing-point and load-profile schemes.
					// Any other set type under those schemes, and any other scheme, falls through
					// to the base rules.
					switch (pSetType)
						{
						case ENPMUSetType.MaximumDemandAll:
							return true;
						}
					break;
				case ENSchemeType.LoadProfile:
					switch (pSetType)
						{
						case ENPMUSetType.MaximumDemandAll:
							return true;
						}
					break;
				}
			return base.IsCompatible(pSetType, pSchemeType);
			}

		public override ENMeterType GetMeterType()
			{
			return ENMeterType.A114004003;
			}

		protected override IESignOn[] CompatibleSignOns
			{
			get
				{
				return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "003", "04") };
				}
			}

		public override ulong EnabledRegisters
			{
			get
				{
				return EGPMURegisters.AllCumulativeMD + EGPMURegisters.MaximumDemand;
				}
			}

		public override string Name
			{
			get
				{
				return ELMeterTypeCommon.MeterNameA114004003;
				}
			}
		}
	}
