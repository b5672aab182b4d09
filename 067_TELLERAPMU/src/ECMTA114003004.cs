/*
 * Defines meter type A114003004 on ECMTA114003Family with one sign-on. Its register mask is a
 * fixed literal rather than a sum of EGPMURegisters constants.
 */
namespace TELLERA.PMU
	{
	class ECMTA114003004 : ECMTA114003Family
		{
		public override ENMeterType GetMeterType()
			{
			return ENMeterType.A114003004;
			}

		protected override IESignOn[] CompatibleSignOns
			{
			get
				{
				return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "004", "03") };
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
				return ELMeterTypeCommon.MeterNameA114003004;
				}
			}
		}
	}
