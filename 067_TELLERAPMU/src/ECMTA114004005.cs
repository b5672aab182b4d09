/*
 * Defines one meter model on top of its family base. It gives a fixed meter-type value and name, a
 * single sign-on of three fixed strings, and a constant enabled-registers value.
 */
using TELLERA.PMU;
using System.Runtime.CompilerServices;
namespace TELLERA.PMU
{
	internal class ECMTA114004005 : ECMTA114004Family
	{
		public override ENMeterType GetMeterType()
		{
			return ENMeterType.A1140_04_005;
		}
		protected override IESignOn[] CompatibleSignOns
		{
			get
			{
				return new IESignOn[]
				{
					EGMeterType.Factory.NewSignOn("051", "005", "04")
				};
			}
		}
		public override ulong EnabledRegisters
		{
			get
			{
				return 49215uL;
			}
		}
		public override string Name
		{
			get
			{
				return ELMeterTypeCommon.MeterNameA114004005;
			}
		}
	}
}
