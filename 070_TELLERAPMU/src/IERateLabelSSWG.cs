using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Interface for an PPM/A1700 rate label object for SSWG jobs.
	/// </summary>
	public interface IERateLabelSSWG : IEPersisted, IEView, IEBase
	{
		/// <summary>
		/// Index of this rate label within the rate label list.
		/// </summary>
		int Index { get;}

		/// <summary>
		/// A string value for this tariff.
		/// </summary>
		string RateLabel {get; set;}

		/// <summary>
		/// A reference to this interface's rate label item.
		/// </summary>
		IEPMUItem<string> RateLabelItem {get;}
		
		/// <summary>
		/// A reference to this interface's rate reference item.
		/// </summary>
		IEPMUItem<string> RateReferenceItem {get;}
	}
}
