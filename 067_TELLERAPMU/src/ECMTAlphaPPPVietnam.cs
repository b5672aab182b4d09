/*
 * Meter type on ECMTAlphaPPPBase that adds some time-of-use compatibility, reports its own type
 * and name, and offers one sign-on.
 */
namespace TELLERA.PMU
	{
	class ECMTAlphaPPPVietnam : ECMTAlphaPPPBase
		{
		protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
			{
			switch (pSchemeType)
				{
				case ENSchemeType.BillingPoints:
				case ENSchemeType.BillingPointsSinglePhase:
					// Under billing-point schemes, import time-of-use, import-with-reactive
					// time-of-use and the apparent dual-scheme variant are accepted.
					switch (pSetType)
						{
						case ENPMUSetType.TimeOfUseImport:
						case ENPMUSetType.TimeOfUseImportReactive:
						case ENPMUSetType.UnifiedVariant1ImportApparentDualScheme:
							return true;
						}
					break;
				case ENSchemeType.TimeOfUse:
					// A time-of-use scheme accepts only TimeOfUseImport; every other set type, and
					// every other scheme, goes to the base class.
					switch (pSetType)
						{
						case ENPMUSetType.TimeOfUseImport:
							return true;
						}
					break;
				}
			return base.IsCompatible(pSetType, pSchemeType);
			}

		public override ENMeterType GetMeterType()
			{
			return ENMeterType.AlphaPPPVietnam;
			}

		protected override IESignOn[] CompatibleSignOns
			{
			get
				{
				return new IESignOn[] { EGMeterType.Factory.NewSignOn("010", "030", "*") };
				}
			}

		public override string Name
			{
			get
				{
				return ELMeterTypeCommon.MeterNameAlphaPlusPlusPlusVietnam;
				}
			}

		}
	}
