/*
 * Defines one meter model on top of its family base. It returns a fixed meter-type value and name,
 * one sign-on from three fixed strings, and a constant enabled-registers value.
 */
using TELLERA.PMU;
using System.Runtime.CompilerServices;
namespace TELLERA.PMU
{
	internal class ECMTA114002004 : ECMTA114002Family
	{
		public override ENMeterType GetMeterType()
		{
			return ENMeterType.A1140_02_004;
		}
		protected override IESignOn[] CompatibleSignOns
		{
			get
			{
				return new IESignOn[]
				{
					EGMeterType.Factory.NewSignOn("051", "004", "02")
				};
			}
		}
		public override ulong EnabledRegisters
		{
			get
			{
				return 49155uL;
			}
		}
		public override string Name
		{
			get
			{
				return ELMeterTypeCommon.MeterNameA114002004;
			}
		}
	}
}
