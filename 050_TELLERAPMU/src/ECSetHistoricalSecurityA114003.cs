/*
 * Registers the data items for a historical security set and writes its report, covering internal
 * battery life warnings and invalid password attempts. All values come from the owning group: the
 * per-set event counts in HistoricalEventSets and the event objects fetched by set and index.
 * InitialiseDataItems runs the base registration first, then adds the counts and event items for
 * every historical set. DoPopulateReportSet writes one historical set, with a section for each
 * event kind holding a count row and, when any event has a timestamp, a timestamp table.
 */
using System;

using TELLERA.AppFwk;


namespace TELLERA.PMU
{
	//---------------------------
	//  ECSetHistoricalSecurityA114003
	//---------------------------
	/// <summary>
	/// Historical security set reporting internal battery life warning and invalid password attempt events.
	/// </summary>
	internal class ECSetHistoricalSecurityA114003 : ECSetHistoricalSecurityA1140
	{
		
		//---------------------------
		//  Constructor
		//---------------------------
		/// <summary>
		/// Initialises a new instance of the ECSetHistoricalSecurityA114003 class.
		/// </summary>
		public ECSetHistoricalSecurityA114003( ECGroupHistoricalSecurityA1140 pGroup ) : base ( pGroup )
		{
		}


		
		//---------------------------
		//  DoPopulateReportSet
		//---------------------------
		protected override void DoPopulateReportSet ( byte pHistSet, IEReportSection pSetsec ) 
		{
			// The battery section is attached to the set section passed in, so it is nested under
			// that set in the report.
			IEReportSection lInternalBatteryLifeWarningSection = EGScheme.Factory.NewReportSection( ELHistoricalSecurity.InternalBatteryLifeWarningSection );
			pSetsec.AddSubItem( lInternalBatteryLifeWarningSection );
			
			IEReportSettingsTable lInternalBatteryLifeWarningSettings = EGScheme.Factory.NewReportSettingsTable( "", "" );
			lInternalBatteryLifeWarningSection.AddSubItem( lInternalBatteryLifeWarningSettings );
			// The count row always appears, even when the set holds no timestamped events.
			lInternalBatteryLifeWarningSettings.AddRow( ELHistoricalSecurity.EventCountLabel, Group.HistoricalEventSets[ pHistSet ].InternalBatteryLifeWarningEventCount.Value.ToString() );
			// When no event in this set has a timestamp, the table is left out and the section
			// holds only the count row.
			if ( Group.InternalBatteryLifeWarningEvents.HasTimestamp( pHistSet ) )
			{
				IEReportTable lTable = EGScheme.Factory.NewReportTable( false, false );
				lInternalBatteryLifeWarningSection.AddSubItem( lTable );
				lTable.AddColumn( ELHistoricalSecurity.TimestampColumnHeader );
				// The list is sorted before events are read by index, so the row order follows the
				// order Sort leaves.
				Group.InternalBatteryLifeWarningEvents.Sort();
				for ( byte i = 0; i < Group.MaximumInternalBatteryLifeWarningEvents; i++ )
				{
					// Events without a timestamp are skipped, so the table can have fewer rows
					// than the maximum event count.
					if ( Group.GetInternalBatteryLifeWarningEvent( pHistSet, i ).HasTimestamp )
					{
						IEReportRow lrow = lTable.AddRow();
						lrow[0].Value = Group.GetInternalBatteryLifeWarningEvent( pHistSet, i ).TimestampAsString;
					}				
				}
			}
			
			IEReportSection lInvalidPasswordAttemptSection = EGScheme.Factory.NewReportSection( ELHistoricalSecurity.InvalidPasswordAttemptSection );
			pSetsec.AddSubItem( lInvalidPasswordAttemptSection );
			
			//	Invalid password attempts settings
			IEReportSettingsTable lInvalidPasswordAttemptSettings = EGScheme.Factory.NewReportSettingsTable( "", "" );
			lInvalidPasswordAttemptSection.AddSubItem( lInvalidPasswordAttemptSettings );
			lInvalidPasswordAttemptSettings.AddRow( ELHistoricalSecurity.EventCountLabel, Group.HistoricalEventSets[ pHistSet ].InvalidPasswordAttemptEventCount.Value.ToString() );
			// As with battery warnings, the table appears only when at least one event in this set
			// has a timestamp.
			if ( Group.InvalidPasswordAttemptEvents.HasTimestamp( pHistSet ) )
			{
				IEReportTable lTable = EGScheme.Factory.NewReportTable( false, false );
				lInvalidPasswordAttemptSection.AddSubItem( lTable );
				lTable.AddColumn( ELHistoricalSecurity.TimestampColumnHeader );
				lTable.AddColumn( ELHistoricalSecurity.SourceColumnHeader );
				Group.InvalidPasswordAttemptEvents.Sort();
				for ( byte i = 0; i < Group.MaximumInternalBatteryLifeWarningEvents; i++ )
				{
					if ( Group.GetInvalidPasswordAttemptEvent( pHistSet, i ).HasTimestamp )
					{
						IEReportRow lrow = lTable.AddRow();
						lrow[0].Value = Group.GetInvalidPasswordAttemptEvent( pHistSet, i ).TimestampAsString;
						// The second column holds the event source, taken from the event's
						// SourceAsString.
						lrow[1].Value = Group.GetInvalidPasswordAttemptEvent( pHistSet, i ).SourceAsString;
					}				
				}
			}
		}
		
		
		//---------------------------
		//  GetSetType
		//---------------------------
		protected override ENPMUSetType GetSetType () 
		{
			// This value identifies the set type to the framework.
			return ENPMUSetType.HistoricalSecurityA114003;
		}

		//---------------------------
		//  GetParentType
		//---------------------------
		protected override ENPMUSetType GetParentType () 
		{
			// The parent type names the set this one extends.
			return ENPMUSetType.HistoricalSecurityA1140;
		}


		#region Initialisation
		//---------------------------
		//  InitialiseDataItems
		//---------------------------
		protected override void InitialiseDataItems () 
		{
			// Base items are registered first, and the items added below follow them in DataItems.
			base.InitialiseDataItems();
			
			byte lCount = this.MaximumHistoricalSets;
			// When MaximumHistoricalSets is zero, set 0 is still registered.
			if ( lCount == 0 )
			{
				lCount = 1;
			}
			// Each set adds two count items, one timestamp per battery event, and a timestamp and
			// source per password event. With a maximum of 4 events, that is 2 + 4 + 8 = 14 items
			// per set.
			for ( byte hs = 0; hs < lCount; hs++ )
			{
				DataItems.Add( Group.HistoricalEventSets[hs].InternalBatteryLifeWarningEventCount );
				DataItems.Add( Group.HistoricalEventSets[hs].InvalidPasswordAttemptEventCount );
				//	Add historical event data items to collection
				//	Internal Battery Life Warning event
				for ( byte i = 0; i < Group.MaximumInternalBatteryLifeWarningEvents; i++ )
				{
					DataItems.Add( Group.GetInternalBatteryLifeWarningEvent(hs, i).TimestampItem );
				}
				for ( byte i = 0; i < Group.MaximumInternalBatteryLifeWarningEvents; i++ )
				{
					DataItems.Add( Group.GetInvalidPasswordAttemptEvent(hs, i).TimestampItem );
					DataItems.Add( Group.GetInvalidPasswordAttemptEvent(hs, i).SourceItem );
				}
			}
		}
		#endregion Initialisation
		
		/// <summary>
		/// Reads the count stored in the group for the given historical set.
		/// </summary>
		public ushort GetInternalBatteryLifeWarningEventCount( byte pHistSet )
		{
			return Group.GetHistoricalEventSet( pHistSet ).InternalBatteryLifeWarningEventCount.Value;
		}
		
		/// <summary>
		/// Reads the count stored in the group for the given historical set.
		/// </summary>
		public ushort GetInvalidPasswordAttemptEventCount( byte pHistSet )
		{
			return Group.GetHistoricalEventSet( pHistSet ).InvalidPasswordAttemptEventCount.Value;
		}
		
	}
	
}
