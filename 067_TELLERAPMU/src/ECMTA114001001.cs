/*
 * Defines meter type A114001001 on the 1140 family with one sign-on and a register set of
 * cumulative MD plus total energy. Compatibility is left entirely to the base class.
 */
namespace TELLERA.PMU
	{
	class ECMTA114001001 : ECMTA1140Family
		{
		public override ENMeterType GetMeterType()
			{
			return ENMeterType.A114001001;
			}

		protected override IESignOn[] CompatibleSignOns
			{
			get
				{
				return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "001", "01") };
				}
			}

		public override ulong EnabledRegisters
			{
			get
				{
				return EGPMURegisters.AllCumulativeMD + EGPMURegisters.kEnergyTotalRegister;
				}
			}

		public override string Name
			{
			get
				{
				return ELMeterTypeCommon.MeterNameA114001001;
				}
			}
		}
	}
