using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Interface for an PPM/A1700 rate label object.
	/// </summary>
	public interface IERateLabel : IEPersisted, IEView, IEBase
	{
		/// <summary>
		/// Index of this rate label within the rate label list.
		/// </summary>
		int Index { get; set;}

		/// <summary>
		/// A string value for this tariff.
		/// </summary>
		string RateLabel {get; set;}

		/// <summary>
		/// A reference to this interface's rate label item.
		/// </summary>
		IEPMUItem<string> RateLabelItem {get;}

		/// <summary>
		/// Clear both the rate label item and RateLabel
		/// </summary>
		void Clear();
	}
}
