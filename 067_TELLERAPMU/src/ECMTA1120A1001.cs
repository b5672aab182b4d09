/*
 * Defines meter type A1120A1001 on the 1120 V family with one sign-on and a register set of
 * cumulative MD plus total energy. Compatibility is left entirely to the base class.
 */
namespace TELLERA.PMU
	{
	class ECMTA1120A1001 : ECMTA1120VFamily
		{
		public override ENMeterType GetMeterType()
			{
			return ENMeterType.A1120A1001;
			}

		protected override IESignOn[] CompatibleSignOns
			{
			get
				{
				return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "001", "A1") };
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
				return ELMeterTypeCommon.MeterNameA1120A1001;
				}
			}
		}
	}
