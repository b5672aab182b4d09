using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Interface for an PPM/A1700 non-working date object.
	/// </summary>
	public interface IEPPMExclusionDate : IEPersisted, IEView, IEBase
	{
		/// <summary>
		/// Day when the non-working date occurs.
		/// </summary>
		byte Day {get;}

		/// <summary>
		/// Index of the day action applied on exclusion date.
		/// </summary>
		byte ActionIndex {get;}
		
		/// <summary>
		/// Month when the non-working date occurs.
		/// </summary>
		byte Month {get;}

		/// <summary>
		/// Year when the non-working date occurs.
		/// </summary>
		byte Year {get;}

		/// <summary>
		/// Indicates whether this switching time is in a non-fixed day in pattern (fixed is an actual date, not variable is eg first Tuesday etc).
		/// </summary>
		bool IsVariable {get;}

		/// <summary>
		/// The index of the exclusion date
		/// </summary>
		int Index {get;}

		/// <summary>
		/// A reference to this interface's day item.
		/// </summary>
		IEPMUItem<byte> DayItem {get;}

		/// <summary>
		/// A reference to this interface's action index item.
		/// </summary>
		IEPMUItem<byte> ActionIndexItem {get;}

		/// <summary>
		/// A reference to this interface's month item.
		/// </summary>
		IEPMUItem<byte> MonthItem {get;}

		/// <summary>
		/// A reference to this interface's year item.
		/// </summary>
		IEPMUItem<byte> YearItem {get;}

		/// <summary>
		/// A reference to this interface's variable item.
		/// </summary>
		IEPMUItem<bool> IsVariableItem {get;}
	}
}
