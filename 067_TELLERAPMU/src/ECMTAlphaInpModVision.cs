/*
 * Defines a meter type that widens its base's set compatibility and reports its own type and name.
 * It matches three sign-ons, each with "*" as the third argument.
 */
using TELLERA.PMU;
using System.Runtime.CompilerServices;
namespace TELLERA.PMU
{
	internal class ECMTAlphaInpModVision : ECMTAlphaInpModVis
	{
		/// <summary>
		/// GUI and REMOTE_GUI accept seven set types, including INPUT_MODULE. ZIP accepts only
		/// REMOTE, and REMOTE_ZIP accepts seven, including REMOTE_DATA_TRANSFER. An unmatched pair
		/// is not rejected here; it falls through to the base, which may still return true.
		/// </summary>
		protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
		{
			if (pSchemeType != ENSchemeType.GUI && pSchemeType != ENSchemeType.REMOTE_GUI)
			{
				if (pSchemeType != ENSchemeType.ZIP)
				{
					if (pSchemeType == ENSchemeType.REMOTE_ZIP)
					{
						switch (pSetType)
						{
						case ENPMUSetType.REMOTE_DATA_TRANSFER:
						case ENPMUSetType.ANALYSIS:
						case ENPMUSetType.DATA_TRANSFER:
						case ENPMUSetType.DEMAND_DATA:
						case ENPMUSetType.EVENTS:
						case ENPMUSetType.LOAD_PROFILE:
						case ENPMUSetType.PQ_REGISTERS:
							return true;
						}
					}
				}
				else
				{
					if (pSetType == ENPMUSetType.REMOTE)
					{
						return true;
					}
				}
			}
			else
			{
				switch (pSetType)
				{
				case ENPMUSetType.ANALYSIS:
				case ENPMUSetType.DATA_TRANSFER:
				case ENPMUSetType.DEMAND_DATA:
				case ENPMUSetType.EVENTS:
				case ENPMUSetType.LOAD_PROFILE:
				case ENPMUSetType.PQ_REGISTERS:
				case ENPMUSetType.INPUT_MODULE:
					return true;
				}
			}
			return base.IsCompatible(pSetType, pSchemeType);
		}
		public override ENMeterType GetMeterType()
		{
			return ENMeterType.ALPHA_PLUS_INPUT_MOD_VISION;
		}
		protected override IESignOn[] CompatibleSignOns
		{
			get
			{
				return new IESignOn[]
				{
					EGMeterType.Factory.NewSignOn("010", "003", "*"),
					EGMeterType.Factory.NewSignOn("010", "008", "*"),
					EGMeterType.Factory.NewSignOn("010", "014", "*")
				};
			}
		}
		public override string Name
		{
			get
			{
				return ELMeterTypeCommon.MeterNameAlphaInpModVision;
			}
		}
	}
}
