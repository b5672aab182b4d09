using System.Collections.Generic;

namespace TELLERA.PMU
{
	/// <summary>
	/// A scheme used only for reading, over a chosen list of meter types.
	/// </summary>
	public interface IEReadScheme : IESchemeBase
	{
		//This will build a list of meter data sets to read including addresses and block numbers.
		IEMeterDataSetList BuildMeterDataToRead(List<ENCommsMethod> pMethods);

		IEMeterTypeList MeterTypes { get; set; }
	}
}
