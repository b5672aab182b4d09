/*
 * Declares a list of meter types that also exposes register, feature-mask and comms-method data
 * for the list as a whole.
 */
using System.Collections.Generic;

namespace TELLERA.PMU
{
	public interface IEMeterTypeList : TELLERA.Base.IEList<IEMeterType>
	{
		ulong EnabledRegisters { get; }
		Dictionary<ENMaskedFeature, ulong> FeatureMasks { get; }
		List<ENCommsMethod> SupportedCommsMethods { get; }
	}
}
