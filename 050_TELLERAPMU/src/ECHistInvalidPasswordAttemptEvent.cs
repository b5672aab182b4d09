/*
 * Binds the invalid password attempt event to its database table and to two PMU item types, one
 * for the timestamp and one for the source. It also provides a list type over the same table. The
 * source is shown as text through the base class's programming-source formatting.
 */
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
	//------------------------------
	// ECHistInvalidPasswordAttemptEvent
	//------------------------------
	public class ECHistInvalidPasswordAttemptEvent : ECHistLogEventSource<ECPMUGroup>, IEHistInvalidPasswordAttemptEvent
	{
		/// <summary>
		/// The first item type is for the event timestamp and the second is for the event source.
		/// </summary>
		public ECHistInvalidPasswordAttemptEvent( IEDBConnection pDB, ECPMUGroup pGroup, int pHistSet, int pIndex ) : base(
			pDB,
			EDHistInvalidPasswordAttemptEvent.TABLE_NAME,
			pGroup,
			pHistSet,
			pIndex,
			ENPMUItemType.eEVENT_INVALIDPASSWORD,
			ENPMUItemType.eEVENTSOURCE_INVALIDPASSWORD
			)
		{
		}
		
		/// <summary>
		/// Reports get their Source column text from this property.
		/// </summary>
		public override string SourceAsString 
		{
			get { return ProgrammingSourceAsString; }
		}
		

	}
	
	//------------------------------
	// ECHistInvalidPasswordAttemptEventList
	//------------------------------
	public class ECHistInvalidPasswordAttemptEventList : ECHistLogEventListBase<IEHistInvalidPasswordAttemptEvent>, IEHistInvalidPasswordAttemptEventList
	{
		/// <summary>
		/// The list reads the same table that single events are stored in.
		/// </summary>
		public ECHistInvalidPasswordAttemptEventList( IEDBConnection pDB ) : base( pDB, EDHistInvalidPasswordAttemptEvent.TABLE_NAME )
		{
		}
	}
}
