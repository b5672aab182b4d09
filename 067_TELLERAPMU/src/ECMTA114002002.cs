/*
 * Defines meter type A114002002 on ECMTA114002Family with one sign-on and a register set of
 * cumulative MD plus active-import maximum demand. Compatibility is inherited unchanged.
 */
namespace TELLERA.PMU
	{
	class ECMTA114002002 : ECMTA114002Family
		{
		public override ENMeterType GetMeterType()
			{
			return ENMeterType.A114002002;
			}

		protected override IESignOn[] CompatibleSignOns
			{
			get
				{
				return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "002", "02") };
				}
			}

		public override ulong EnabledRegisters
			{
			get
				{
				return EGPMURegisters.AllCumulativeMD + EGPMURegisters.MaximumDemandActiveImport;
				}
			}

		public override string Name
			{
			get
				{
				return ELMeterTypeCommon.MeterNameA114002002;
				}
			}
		}
	}
