using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Interface for an PPM/A1700 non-working date exclusion action.
	/// </summary>
	public interface IEPPMExclusionAction : IEPersisted, IEView,IEBase
	{
		/// <summary>
		/// Day action to be carried out.
		/// </summary>
		byte NewDay {get;}

		/// <summary>
		/// Season to be carried out.
		/// </summary>
		byte NewSeason {get;}

		/// <summary>
		/// The index of the exclusion action
		/// </summary>
		int Index {get;}

		/// <summary>
		/// A reference to this interface's new day item.
		/// </summary>
		IEPMUItem<byte> NewDayItem {get;}

		/// <summary>
		/// A reference to this interface's new season item.
		/// </summary>
		IEPMUItem<byte> NewSeasonItem {get;}
	}
}
