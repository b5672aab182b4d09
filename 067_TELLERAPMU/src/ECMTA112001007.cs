/*
 * Defines one meter type in the 1120 family. It reports its own type and name, offers one sign-on,
 * enables four register groups, and extends the inherited compatibility rules with two extra set
 * types.
 */
namespace TELLERA.PMU
	{
	class ECMTA112001007 : ECMTA1120Family
		{
		protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
			{
			switch (pSchemeType)
				{
				case ENSchemeType.BillingPoints:
				case ENSchemeType.BillingPointsSinglePhase:
					// For billing-point and load-profile schemes, MaximumDemandAll and
					// TariffStructure1ReactiveImport are accepted outright. Every other set type,
					// and every other scheme type, is decided by the base class.
					switch (pSetType)
						{
						case ENPMUSetType.MaximumDemandAll:
						case ENPMUSetType.TariffStructure1ReactiveImport:
							return true;
						}
					break;
				case ENSchemeType.LoadProfile:
					switch (pSetType)
						{
						case ENPMUSetType.MaximumDemandAll:
						case ENPMUSetType.TariffStructure1ReactiveImport:
							return true;
						}
					break;
				}
			return base.IsCompatible(pSetType, pSchemeType);
			}

		public override ENMeterType GetMeterType()
			{
			return ENMeterType.A112001007;
			}

		protected override IESignOn[] CompatibleSignOns
			{
			get
				{
				return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "007", "01") };
				}
			}

		public override ulong EnabledRegisters
			{
			get
				{
				// The register constants are combined with + rather than |, so they must not share
				// bits.
				return EGPMURegisters.AllCumulativeMD + EGPMURegisters.kEnergyTotalRegister + EGPMURegisters.TariffStructure1ActiveImport + EGPMURegisters.TariffStructure1ReactiveImport;
				}
			}

		public override string Name
			{
			get
				{
				return ELMeterTypeCommon.MeterNameA112001007;
				}
			}
		}
	}
