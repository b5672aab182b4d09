/*
 * Defines one meter model on top of its family base. It gives a fixed meter-type value and name, a
 * single sign-on of three fixed strings, and a constant enabled-registers value.
 */
using TELLERA.PMU;
using System.Runtime.CompilerServices;
namespace TELLERA.PMU
{
	internal class ECMTA114003005 : ECMTA114003Family
	{
		public override ENMeterType GetMeterType()
		{
			return ENMeterType.A1140_03_005;
		}
		protected override IESignOn[] CompatibleSignOns
		{
			get
			{
				return new IESignOn[]
				{
					EGMeterType.Factory.NewSignOn("051", "005", "03")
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
				return ELMeterTypeCommon.MeterNameA114003005;
			}
		}
	}
}
