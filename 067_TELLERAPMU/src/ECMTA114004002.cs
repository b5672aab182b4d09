/*
 * Defines meter type A114004002 on ECMTA114004Family with one sign-on and a register set of
 * cumulative MD plus active-import maximum demand. Compatibility is inherited unchanged.
 */
namespace TELLERA.PMU
	{
	class ECMTA114004002 : ECMTA114004Family
		{
		public override ENMeterType GetMeterType()
			{
			return ENMeterType.A114004002;
			}

		protected override IESignOn[] CompatibleSignOns
			{
			get
				{
				return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "002", "04") };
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
				return ELMeterTypeCommon.MeterNameA114004002;
				}
			}
		}
	}
