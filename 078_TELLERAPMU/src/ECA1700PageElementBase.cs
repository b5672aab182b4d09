using TELLERA.Base;

namespace TELLERA.PMU
{
	// *************************************************************************
	internal abstract class ECA1700PageElementBase:ECBase, IEA1700PageElement
	// *************************************************************************
	{
		#region Methods

		// -------------------------------------------------------------------------
		public abstract ushort Parse( IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages );
		// -------------------------------------------------------------------------

		// -------------------------------------------------------------------------
		public abstract ushort UpdateAddress( ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages );
		// -------------------------------------------------------------------------

		// -------------------------------------------------------------------------
		public abstract string AsMeterData( IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages );
		// -------------------------------------------------------------------------

		#endregion Methods

	}
}
