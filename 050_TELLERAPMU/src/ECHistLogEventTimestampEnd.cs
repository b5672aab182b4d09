using System;

using TELLERA.AppFwk;
using TELLERA.PMU;


namespace TELLERA.PMU
{
	//---------------------------
	//  ECHistLogEventTimestampEnd
	//---------------------------
	/// <summary>
	/// Holds the timestamp of the beginning of a historical event
	/// together with the timestamp of its end.
	/// Serves as the base class for historical event objects with more detailed contents.
	/// </summary>
	/// <typeparam name="ETGroupType">PMU group class</typeparam>
	public abstract class ECHistLogEventTimestampEnd<ETGroupType> : ECHistLogEventBase<ETGroupType> , IEHistLogEventTimestampEnd
		where ETGroupType : ECPMUGroup
	{
		/// <summary>
		/// Readonly so the end-timestamp item created in the constructor stays the same item for
		/// the whole life of the event.
		/// </summary>
		private readonly IEPMUItem<DateTime> FTimestampEndItem;
		
		//---------------------------
		//  Constructor
		//---------------------------
		/// <summary>
		/// Creates the entity with the specified parent object and position in the specified parent set.
		/// </summary>
		/// <param name="pDB">Database service object, if persisted</param>
		/// <param name="pTableName">Name of the target database table</param>
		/// <param name="pGroup">PMU data group with which the entity is associated</param>
		/// <param name="pHistSet">Historical event set in which the event occurs</param>
		/// <param name="pIndex">Index of the historical event within the event set</param>
		/// <param name="pTimestampItemType">Data scheme item type for the event timestamp</param>
		/// <param name="pTimestampEndItemType">Data scheme item type for the timestamp of the end of the historical event</param>
		protected ECHistLogEventTimestampEnd(
			IEDBConnection pDB, 
			string pTableName, 
			ETGroupType pGroup, 
			int			pHistSet,
			int			pIndex, 
			ENPMUItemType 	pTimestampItemType,
			ENPMUItemType 	pTimestampEndItemType
			) 
			: base(
				pDB, 
				pTableName, 
				pGroup, 
				pHistSet, 
				pIndex, 
				pTimestampItemType
				)
		{
			// The end item is keyed by the same historical set and index as the start item, and
			// starts at the scheme default timestamp until a record is loaded.
			FTimestampEndItem = EGScheme.Factory.NewDataItem<DateTime>(pTimestampEndItemType, pHistSet, pIndex, EGScheme.DefaultTimestamp);
		}
		
		
		//---------------------------
		//  GetIsDirty
		//---------------------------
		/// <summary>
		/// Gets a value that indicates whether an item is dirty.
		/// </summary>
		protected override bool GetIsDirty () 
		{
			// The event counts as dirty when either the start data handled by the base or the end
			// timestamp has changed, so an end-only edit is still saved.
			return base.GetIsDirty() || FTimestampEndItem.IsDirty;
		}
		
		
		//---------------------------
		//  ReadDataRecord
		//---------------------------
		protected override void ReadDataRecord (IEDBResult pRecord) 
		{
			base.ReadDataRecord( pRecord );
			// The base fields are read first. A record with no end value falls back to the scheme
			// default timestamp rather than failing.
			FTimestampEndItem.Load( Mapping.GetValue<DateTime>(pRecord, EDHistLogEventTimestampEnd.LOG_EVENT_TIMESTAMP_END, EGScheme.DefaultTimestamp ) );
		}
		
		
		//---------------------------
		//  WriteDataRecord
		//---------------------------
		protected override void WriteDataRecord (IEDBResult pRecord) 
		{
			base.WriteDataRecord( pRecord );
			// Writes the current end value whether or not it changed, after the base fields.
			Mapping.SetValue( pRecord, EDHistLogEventTimestampEnd.LOG_EVENT_TIMESTAMP_END, FTimestampEndItem.Value );
		}
				
		
		//---------------------------
		//  TimestampEnd
		//---------------------------
		public DateTime TimestampEnd 
		{
			get { return FTimestampEndItem.Value; }
		}
		
		//---------------------------
		//  TimestampEndItem
		//---------------------------
		public IEPMUItem<DateTime> TimestampEndItem 
		{
			get { return FTimestampEndItem; }
		}

		//---------------------------
		//  TimestampEndAsString
		//---------------------------
		public virtual string TimestampEndAsString 
		{
			// Uses the long date and the short time in the current culture, for example "Monday, 3
			// June 2013 14:05", so seconds are not shown.
			get {return this.TimestampEnd.ToLongDateString() + " " + this.TimestampEnd.ToShortTimeString() ; }
		}

	}
	
}
