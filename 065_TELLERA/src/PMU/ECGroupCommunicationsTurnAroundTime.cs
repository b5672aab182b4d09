/*
 * Keeps one byte setting as a PMU group stored in its own table row. InitialiseDataItems creates
 * the item with default 0 and adds it to DataItems. DoReadDataRecord and DoWriteDataRecord move
 * its value between that item and the record column, so the item must exist before either of them
 * runs. The one registered set and the public property both hand out this same item instance.
 */
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	///
	/// ECGroupCommunicationsTurnAroundTime class
	///
	
	public class ECGroupCommunicationsTurnAroundTime : ECPMUGroup
	{
		///
		/// Defines
		///
		
		// Defaults
		private const byte DEF_COMM_TURN_ARROUND_TIME	= 0;		// 200ms
		
		///
		/// Members
		///
		
		private IEPMUItem<byte>		FCommunicationsTurnAroundTime;
		
		///
		/// Construction and destruction
		///
		
		public ECGroupCommunicationsTurnAroundTime(IEDBConnection pDB, IEPage pPage)
			: base(pDB, EDGroupCommunicationsTurnAroundTime.TABLE_NAME, pPage)
		{
			Sets.Add(new ECSetCommunicationsTurnAroundTime(this));
		}
		
		///
		/// ECPMUGroup abstract method implementations
		///
		
		protected override void InitialiseDataItems()
		{
			FCommunicationsTurnAroundTime = 
				EGScheme.Factory.NewDataItem(ENPMUItemType.COMMUNICATIONS_TURN_AROUND_TIME, DEF_COMM_TURN_ARROUND_TIME);
			
			DataItems.Add(FCommunicationsTurnAroundTime);
		}

		protected override void DoReadDataRecord(IEDBResult pRecord)
		{
			// The default is passed to Mapping.GetValue as the fallback value for the column.
			FCommunicationsTurnAroundTime.Load(Mapping.GetValue(pRecord, EDGroupCommunicationsTurnAroundTime.COMMUNICATIONS_TURN_AROUND_TIME, DEF_COMM_TURN_ARROUND_TIME));
		}

		protected override void DoWriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, EDGroupCommunicationsTurnAroundTime.COMMUNICATIONS_TURN_AROUND_TIME, FCommunicationsTurnAroundTime.Value);
		}
		
		///
		/// Properties
		///
		
		public IEPMUItem<byte> CommunicationsTurnAroundTime
		{
			get
			{
				return FCommunicationsTurnAroundTime;
			}
		}
	}
}
