using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Interface of a Bulk Supply availability holiday source object.
	/// </summary>
	public interface IESDSource : IEPersisted, IEView, IEBase
	{
		/// <summary>
		/// Index of this source within the source list.
		/// </summary>
		int Index { get;}

		/// <summary>
		/// The holiday source where 0 = None, 1 = Scheme 1 .. 8 = Scheme 8.
		/// </summary>
		byte Source {get; set;}

		/// <summary>
		/// A reference to this interface's source item.
		/// </summary>
		IEPMUItem<byte> SDSourceItem {get;}
	}
}
