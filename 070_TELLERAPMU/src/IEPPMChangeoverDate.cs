using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Interface for a PPM/A1700 changeover date object.
	/// </summary>
	public interface IEPPMChangeoverDate : IEPersisted, IEView, IEBase
	{
		/// <summary>
		/// Day when changeover happens.
		/// </summary>
		byte Day { get; set; }

		/// <summary>
		/// Month when changeover happens.
		/// </summary>
		byte Month { get; set; }

		/// <summary>
		/// Season when changeover happens.
		/// </summary>
		byte Season { get; set; }

		/// <summary>
		/// The index of the change over date
		/// </summary>
		int Index {get;}
		
		/// <summary>
		/// A reference to this interface's day item.
		/// </summary>
		IEPMUItem<uint> DayItem { get; }

		/// <summary>
		/// A reference to this interface's month item.
		/// </summary>
		IEPMUItem<byte> MonthItem { get; }

		/// <summary>
		/// A reference to this interface's season item.
		/// </summary>
		IEPMUItem<byte> SeasonItem { get; }
	}
}
