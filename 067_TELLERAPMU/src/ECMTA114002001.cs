/*
 * Defines meter type A114002001 on ECMTA114002Family with one sign-on and a register set of
 * cumulative MD plus total energy. Compatibility is left entirely to the base class.
 */
namespace TELLERA.PMU
	{
	class ECMTA114002001 : ECMTA114002Family
		{
		public override ENMeterType GetMeterType()
			{
			return ENMeterType.A114002001;
			}

		protected override IESignOn[] CompatibleSignOns
			{
			get
				{
				return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "001", "02") };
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
				return ELMeterTypeCommon.MeterNameA114002001;
				}
			}
		}
	}
