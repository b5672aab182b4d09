/*
 * Defines meter type A114004004 on ECMTA114004Family with one sign-on. Its register mask is a
 * fixed literal rather than a sum of EGPMURegisters constants.
 */
namespace TELLERA.PMU
	{
	class ECMTA114004004 : ECMTA114004Family
		{
		public override ENMeterType GetMeterType()
			{
			return ENMeterType.A114004004;
			}

		protected override IESignOn[] CompatibleSignOns
			{
			get
				{
				return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "004", "04") };
				}
			}

		public override ulong EnabledRegisters
			{
			get
				{
				return 49155ul;
				}
			}

		public override string Name
			{
			get
				{
				return ELMeterTypeCommon.MeterNameA114004004;
				}
			}
		}
	}
