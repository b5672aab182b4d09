using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Interface for an PPM/A1700 tariff price object that is applicable for SSWG.
	/// </summary>
	public interface IEPriceSSWG : IEPersisted, IEView, IEBase
	{
		/// <summary>
		/// Index of this price within the matrix.
		/// </summary>
		int Index { get; set;}

		/// <summary>
		/// A reference to this interface's price value item.
		/// </summary>
		IEPMUItem<uint> PriceValue {get;}

		/// <summary>
		/// A reference to this interface's price OBIS item. Should not be editable on a prepay meter. 
		/// </summary>
		IEPMUItem<string> PriceOBIS {get;}

		/// <summary>
		/// Resets the price and sets the OBIS chosen for a price as blank.
		/// </summary>
		void Clear();
	}
}
