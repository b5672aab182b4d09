using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Interface for an PPM/A1700 switching time object.
	/// </summary>
	public interface IEPPMSwitchingTime : IEPersisted, IEView, IEBase
	{
		/// <summary>
		/// The index of the switching time within its parent page
		/// </summary>
		int Index {get;}

		/// <summary>
		/// Season in which the switch happens.
		/// </summary>
		byte Season {get; set;}

		/// <summary>
		/// The hours part of the switch in time.
		/// </summary>
		uint Hours {get; set;}

		/// <summary>
		/// The minutes part of the switch in time.
		/// </summary>
		uint Minutes {get; set;}

		/// <summary>
		/// Days on which the switching time applies.
		/// </summary>
		bool[] Days {get; set;}

		/// <summary>
		/// Indicates which Rates are required to change from active to passive or passive to active.
		/// </summary>
		bool[] ActiveTOURegisters {get; set;}
		
		/// <summary>
		/// Indicates which Maximum Demands are required to change from active to passive or passive to active.
		/// </summary>
		bool[] ActiveMDRegisters {get; set;}

		/// <summary>
		/// A reference to this interface's hours item.
		/// </summary>
		IEPMUItem<uint> HoursItem {get;}

		/// <summary>
		/// A reference to this interface's minutes item.
		/// </summary>
		IEPMUItem<uint> MinutesItem {get;}

		/// <summary>
		/// A reference to this interface's days item.
		/// </summary>
		IEPMUItem<byte> DaysItem {get;}

		/// <summary>
		/// A reference to this interface's active tariffs item.
		/// </summary>
		IEPMUItem<byte> ActiveRatesItem {get;}

		/// <summary>
		/// A reference to this interface's active maximum demands item.
		/// </summary>
		IEPMUItem<byte> ActiveMDsItem {get;}
	}
}
