/*
 * Defines one meter model on top of its family base. It reports a fixed meter-type value and
 * display name, accepts a single sign-on built from three fixed strings, and returns a constant
 * enabled-registers value.
 */
using TELLERA.PMU;
using System.Runtime.CompilerServices;
namespace TELLERA.PMU
{
	internal class ECMTA1120A1002 : ECMTA1120VFamily
	{
		public override ENMeterType GetMeterType()
		{
			return ENMeterType.A1120_A1_002;
		}
		protected override IESignOn[] CompatibleSignOns
		{
			get
			{
				return new IESignOn[]
				{
					EGMeterType.Factory.NewSignOn("050", "002", "A1")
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
				return ELMeterTypeCommon.MeterNameA1120A1002;
			}
		}
	}
}
