/*
 * Abstract base joining the framework base class with the display-element interface; subclasses
 * supply the parsing, address updating and conversion to meter data.
 */
namespace TELLERA.PMU {
	// Configurable display element abstract base class.
	abstract class ECA1700DisplayElementBase : TELLERA.AppFwk.ECBase, IEA1700DisplayElementBase {
		/// <summary>
		/// Protected, so instances exist only through concrete subclasses.
		/// </summary>
		protected ECA1700DisplayElementBase() :
			base() {
		}

		#region IEA1700DisplayElementBase Members
		public abstract ushort Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages);

		public abstract ushort UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages);

		public abstract string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages);
		#endregion
	}
}
