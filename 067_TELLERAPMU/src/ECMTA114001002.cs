/*
 * Defines one meter model on top of its family base. It supplies a fixed meter-type value and
 * name, one sign-on made of three fixed strings, and a constant enabled-registers value.
 */
using TELLERA.PMU;
using System.Runtime.CompilerServices;
namespace TELLERA.PMU
{
	internal class ECMTA114001002 : ECMTA1140Family
	{
		public override ENMeterType GetMeterType()
		{
			return ENMeterType.A1140_01_002;
		}
		protected override IESignOn[] CompatibleSignOns
		{
			get
			{
				return new IESignOn[]
				{
					EGMeterType.Factory.NewSignOn("051", "002", "01")
				};
			}
		}
		public override ulong EnabledRegisters
		{
			get
			{
				return 49189uL;
			}
		}
		public override string Name
		{
			get
			{
				return ELMeterTypeCommon.MeterNameA114001002;
			}
		}
	}
}
