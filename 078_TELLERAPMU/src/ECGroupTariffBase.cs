/*
 * Holds a page group's time-of-use tariff: changeover dates, switching times and exclusion dates
 * mapped to data items, plus season definitions that each hold one day definition per weekday. Day
 * definitions live in the shared tariff manager. On load, season definitions are built from sorted
 * switching times; on save, new or matched day definitions go back to the manager, with the
 * transfer mode choosing how. The constructor resets the manager's day definitions and subscribes
 * to its change and delete events so seasons and the best set's switching times stay in step.
 * Day-of-week exclusion dates are linked to a season's day definition and dropped when none is
 * usable.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
	// *************************************************************************
	public abstract class ECGroupTariffBase:ECPMUGroup
	// *************************************************************************
	{
		/// <summary>
		/// Slots created per group; each slot owns 4, 6 and 3 data items respectively, so 96, 576
		/// and 192 data items are added.
		/// </summary>
		private const int MAX_CHANGEOVER_DATES = 24;
		private const int MAX_SWITCHING_TIMES = 96;
		private const int MAX_EXCLUSION_DATES = 64;

		#region Attributes

		private IEChangeoverDateList FChangeoverDates = EGTariff.Factory.NewChangeoverDateList();
		private IESwitchingTimeList FSwitchingTimes = EGTariff.Factory.NewSwitchingTimeList();
		private IEExclusionDateList FExclusionDates = EGTariff.Factory.NewExclusionDateList();

		/// <summary>
		/// Built directly rather than through the factory, and refilled with MaxSeasons entries by
		/// InitialiseUnmappedItems and ResetDataItems.
		/// </summary>
		private IESeasonDefinitionList FSeasonDefinitions = new ECSeasonDefinitionList();

		#endregion Attributes

		#region Properties

		/// <summary>
		/// Number of seasons a subclass supports. It sizes FSeasonDefinitions and bounds every
		/// season loop, which index the list as i - 1 with i counting from 1.
		/// </summary>
		protected abstract byte MaxSeasons { get; }

		#endregion Properties

		// -------------------------------------------------------------------------
		public ECGroupTariffBase( IEPage pPage, ENPMUGroupType pGroupType )
			: base( pPage, pGroupType )
		// -------------------------------------------------------------------------
		{
			// The manager is shared, so creating a group clears whatever day definitions it held.
			// The subscriptions then give the manager a reference to this group.
			EGTariff.Manager.ResetDayDefinitions();
			EGTariff.Manager.OnDayDefinitionChanged += new EHDayDefinitionNotification( TariffManager_OnDayDefinitionChanged );
			EGTariff.Manager.OnDayDefinitionDeleted += new EHDayDefinitionNotification( TariffManager_OnDayDefinitionDeleted );
		}

		// -------------------------------------------------------------------------
		private void BuildTemporarySeasonDefintions()
		// -------------------------------------------------------------------------
		{
			// Sorting first means PopulateFromSwitchingTimes sees each day's times in comparer
			// order.
			SwitchingTimes.Sort( new ECSwitchingTimeComparer() );

			IEDayDefinitionList wTemporaryDays = new ECDayDefinitionList();
			// Pseudo-name counter; it advances only when a new temporary day is kept, so numbers
			// run 1, 2, 3 with no gaps for reused days.
			int wCount = 1;

			for( byte i = 1; i <= MaxSeasons; i++ )
			{
				( SeasonDefinitions[i - 1] as IESeasonDefinition ).SeasonName = String.Format( ELTariff.SeasonXLabel, i );

				foreach( ENDaysOfWeek wDay in Enum.GetValues( typeof( ENDaysOfWeek ) ) )
				{
					IEDayDefinition wDayDef = new ECDayDefinition();

					// Named before matching; if a match is found, this object and its name are
					// discarded.
					wDayDef.Name = String.Format( ELTariff.DayPseudoName, wCount );

					// False means nothing was built for this season and weekday, and the slot
					// keeps its existing value.
					if( wDayDef.PopulateFromSwitchingTimes( i, wDay, SwitchingTimes ) )
					{
						// Matches only days built in this pass, not the manager's stored
						// definitions, so identical weekdays such as Monday to Friday share one
						// object.
						IEDayDefinition wMatch = wTemporaryDays.FindMatch( wDayDef );
						if( wMatch != null )
						{
							( SeasonDefinitions[i - 1] as IESeasonDefinition )[(int)wDay] = wMatch;
						}
						else
						{
							wTemporaryDays.Add( wDayDef );
							( SeasonDefinitions[i - 1] as IESeasonDefinition )[(int)wDay] = wDayDef;
							wCount++;
						}
					}
				}
			}

			// Handed to the manager in one batch after every season is built.
			EGTariff.Manager.AddTemporaryDayDefinitions( wTemporaryDays );
		}

		// -------------------------------------------------------------------------
		private void BuildSeasonDefintions()
		// -------------------------------------------------------------------------
		{
			// Same walk as the temporary build, but it matches against and adds to the manager's
			// own day definitions.
			SwitchingTimes.Sort( new ECSwitchingTimeComparer() );

			int wCount = 1;

			for( byte i = 1; i <= MaxSeasons; i++ )
			{
				( SeasonDefinitions[i - 1] as IESeasonDefinition ).SeasonName = String.Format( ELTariff.SeasonXLabel, i );

				foreach( ENDaysOfWeek wDay in Enum.GetValues( typeof( ENDaysOfWeek ) ) )
				{
					IEDayDefinition wNewDayDef = new ECDayDefinition();

					if( wNewDayDef.PopulateFromSwitchingTimes( i, wDay, SwitchingTimes ) )
					{
						IEDayDefinition wMatch = EGTariff.Manager.FindMatchingDayDefinition( wNewDayDef );
						if( wMatch != null )
						{
							( SeasonDefinitions[i - 1] as IESeasonDefinition )[(int)wDay] = wMatch;
						}
						else
						{
							// SetPseudoName takes the counter and returns the number it used, so
							// the increment after it continues past that number.
							wCount = wNewDayDef.SetPseudoName( wCount );
							EGTariff.Manager.AddDayDefinition( wNewDayDef );
							( SeasonDefinitions[i - 1] as IESeasonDefinition )[(int)wDay] = wNewDayDef;
							wCount++;
						}
					}
				}
			}
		}

		// -------------------------------------------------------------------------
		protected override void DoReadDataRecord( IEDataRecord pRecord )
		// -------------------------------------------------------------------------
		{
		}

		// -------------------------------------------------------------------------
		protected override void DoWriteDataRecord( IEDataRecord pRecord )
		// -------------------------------------------------------------------------
		{
		}

		// -------------------------------------------------------------------------
		protected override void DoSubGet()
		// -------------------------------------------------------------------------
		{		
			bool wDoSplitOnSwitchingTimes = false;

			// Because evaluation stops early, season definitions are queried only when not
			// reading. The split is chosen when that query returns zero for this page and the
			// scheme is in import mode.
			if( !IsInReading && 
				( FSeasonDefinitions.GetForPage( Page.ID ) == 0 ) && 
				( Page.Scheme.TransferMode == ENTransferMode.TransferModeForImport ) )
			{
				// InReading flag is false - check for new day defs
				wDoSplitOnSwitchingTimes = true;
			}

			// These loads must come before the build below, which reads SwitchingTimes, and before
			// the linking loop, which reads FExclusionDates.
			FChangeoverDates.GetForPage( Page.ID );
			FSwitchingTimes.GetForPage( Page.ID );
			FExclusionDates.GetForPage( Page.ID );

			// On import with no stored seasons, new day definitions go to the manager. While
			// reading, only temporary ones are built. Otherwise seasons keep what was loaded.
			if( wDoSplitOnSwitchingTimes )
			{
				BuildSeasonDefintions();
			}
			else if( IsInReading )
			{
				BuildTemporarySeasonDefintions();
			}

			foreach( IEExclusionDate wExclDate in FExclusionDates )
			{
				if( wExclDate.Kind == ENExclusionDateType.sdeDayOfWeek )
				{
					// Season is one-based and DayItem holds the weekday index, so Season 2 with
					// DayItem 3 takes the fourth slot of the second season definition.
					wExclDate.DayDefinition = FSeasonDefinitions[wExclDate.Season - 1][wExclDate.DayItem.Value];
				}
			}

			// Walks backwards so removing an item does not shift the items still to be checked.
			for( int i = FExclusionDates.Count - 1; i >= 0; i-- )
			{
				if( FExclusionDates[i].Kind == ENExclusionDateType.sdeDayOfWeek )
				{
					if( ( FExclusionDates[i].DayDefinition == null ) ||
						( FExclusionDates[i].DayDefinition == EGTariff.Manager.NoRatesSetDayDefinition ) )
					{
						FExclusionDates.RemoveItem( FExclusionDates[i] );
					}
				}
			}
		}

		// -------------------------------------------------------------------------
		protected override void DoSubSave()
		// -------------------------------------------------------------------------
		{
			// The stored lists are saved before the mode-specific day-definition work; season
			// definitions are saved after it.
			FChangeoverDates.Save();
			FSwitchingTimes.Save();
			FExclusionDates.Save();

			switch( Page.Scheme.TransferMode )
			{
				// CSS mode: the manager's day definitions are saved as they stand.
				case ENTransferMode.TransferModeForCSS:
					EGTariff.Manager.SaveDayDefinitions();
					break;
				// CST mode: each slot other than the no-rates day is swapped for an identical
				// manager definition if one exists. Otherwise it gets a unique name and is added,
				// then all are saved.
				case ENTransferMode.TransferModeForCST:
					for( byte i = 1; i <= MaxSeasons; i++ )
					{
						foreach( ENDaysOfWeek wDay in Enum.GetValues( typeof( ENDaysOfWeek ) ) )
						{
							if( SeasonDefinitions[i - 1][(int)wDay].ID != EGTariff.Manager.NoRatesSetDayDefinition.ID )
							{
								IEDayDefinition wMatch = EGTariff.Manager.FindMatchingDayDefinition( SeasonDefinitions[i - 1][(int)wDay] );
								if( wMatch != null )
								{
									SeasonDefinitions[i - 1][(int)wDay] = wMatch;
								}
								else
								{
									SeasonDefinitions[i - 1][(int)wDay].MakeNameUnique();
									EGTariff.Manager.AddDayDefinition( SeasonDefinitions[i - 1][(int)wDay] );
								}
							}
						}
					}
					EGTariff.Manager.SaveDayDefinitions();
					break;
				// Transfer mode: every slot, no-rates days included, is handed to the manager's
				// transfer set, and nothing is saved here.
				case ENTransferMode.TransferModeForTransfer:
					for( byte i = 1; i <= MaxSeasons; i++ )
					{
						foreach( ENDaysOfWeek wDay in Enum.GetValues( typeof( ENDaysOfWeek ) ) )
						{
							EGTariff.Manager.AddTransferDayDefinition( SeasonDefinitions[i - 1][(int)wDay] );
						}
					}
					break;
			}

			// Saved last so that slots replaced in the CST branch are what gets stored.
			FSeasonDefinitions.Save();
		}

		// -------------------------------------------------------------------------
		protected override void DoSubState( IEState pState )
		// -------------------------------------------------------------------------
		{
			FChangeoverDates.SetState( pState );
			FSwitchingTimes.SetState( pState );
			FExclusionDates.SetState( pState );
			FSeasonDefinitions.SetState( pState );

			// Day definitions get a new state only when the group is not being deleted. The third
			// flag is always false, and IsNew is passed on only with no scheme or in CST mode;
			// otherwise it is forced to false.
			if( !pState.IsDeleted )
			{
				if( ( Page.Scheme == null ) ||
					( Page.Scheme.TransferMode == ENTransferMode.TransferModeForCST ) )
				{
					EGTariff.Manager.SetDayDefinitionsState( EGStorage.Factory.NewState( pState.IsNew,
																						 pState.IsDirty,
																						 false,
																						 pState.RemoveDeletionsFromList,
																						 pState.IsPostSave ) );
				}
				else
				{
					EGTariff.Manager.SetDayDefinitionsState( EGStorage.Factory.NewState( false,
																						 pState.IsDirty,
																						 false,
																						 pState.RemoveDeletionsFromList,
																						 pState.IsPostSave ) );
				}
			}
		}

		// -------------------------------------------------------------------------
		protected override bool GetIsDirty()
		// -------------------------------------------------------------------------
		{
			// Includes the manager's day-definition flag, so editing any shared day definition
			// also makes this group dirty.
			return base.GetIsDirty() ||
				FChangeoverDates.IsDirty ||
				FSwitchingTimes.IsDirty ||
				FExclusionDates.IsDirty ||
				FSeasonDefinitions.IsDirty ||
				EGTariff.Manager.IsDayDefinitionsDirty;
		}

		// -------------------------------------------------------------------------
		protected override void InitialiseDataItems()
		// -------------------------------------------------------------------------
		{
			// Each slot gets its zero-based index and item types passed through TranslateDataItem,
			// so a subclass can substitute its own.
			FChangeoverDates.Clear();
			for( int wLoop = 0; wLoop < MAX_CHANGEOVER_DATES; wLoop++ )
			{
				IEChangeoverDate wChangeoverDate = EGTariff.Factory.NewChangeoverDate( this, wLoop,
																					   TranslateDataItem( ENPMUItemType.ESP211 ),
																					   TranslateDataItem( ENPMUItemType.ESP212 ),
																					   TranslateDataItem( ENPMUItemType.ESP213 ),
																					   TranslateDataItem( ENPMUItemType.ESP214 ) );
				FChangeoverDates.Add( wChangeoverDate );
				DataItems.Add( wChangeoverDate.DateItem );
				DataItems.Add( wChangeoverDate.BillingResetItem );
				DataItems.Add( wChangeoverDate.UnusedItem );
				DataItems.Add( wChangeoverDate.SeasonItem );
			}

			FSwitchingTimes.Clear();
			for( int wLoop = 0; wLoop < MAX_SWITCHING_TIMES; wLoop++ )
			{
				IESwitchingTime wSwitchingTime = EGTariff.Factory.NewSwitchingTime( this, wLoop,
																					TranslateDataItem( ENPMUItemType.ESP220 ),
																					TranslateDataItem( ENPMUItemType.ESP221 ),
																					TranslateDataItem( ENPMUItemType.ESP222 ),
																					TranslateDataItem( ENPMUItemType.ESP223 ),
																					TranslateDataItem( ENPMUItemType.ESP224 ),
																					TranslateDataItem( ENPMUItemType.ESP226 ) );
				FSwitchingTimes.Add( wSwitchingTime );
				DataItems.Add( wSwitchingTime.MinutesItem );
				DataItems.Add( wSwitchingTime.SeasonItem );
				DataItems.Add( wSwitchingTime.DaysItem );
				DataItems.Add( wSwitchingTime.ActiveRates16RateItem );
				DataItems.Add( wSwitchingTime.ActiveRates32RateItem );
				DataItems.Add( wSwitchingTime.ActiveMDsItem );
			}

			FExclusionDates.Clear();
			for( int wLoop = 0; wLoop < MAX_EXCLUSION_DATES; wLoop++ )
			{
				IEExclusionDate wExclDate = EGTariff.Factory.NewExclusionDate( this, wLoop,
																			   TranslateDataItem( ENPMUItemType.ESP232 ),
																			   TranslateDataItem( ENPMUItemType.ESP233 ),
																			   TranslateDataItem( ENPMUItemType.ESP234 ) );
				FExclusionDates.Add( wExclDate );
				DataItems.Add( wExclDate.DateItem );
				DataItems.Add( wExclDate.DayItem );
				DataItems.Add( wExclDate.SeasonItem );
			}
		}

		// -------------------------------------------------------------------------
		protected override void InitialiseUnmappedItems()
		// -------------------------------------------------------------------------
		{
			FSeasonDefinitions.Clear();
			for( byte wLoop = 0; wLoop < MaxSeasons; wLoop++ )
			{
				IESeasonDefinition wSeasonDef = new ECSeasonDefinition( this, wLoop );
				FSeasonDefinitions.Add( wSeasonDef );
			}
		}

		// -------------------------------------------------------------------------
		protected override void DoValidate()
		// -------------------------------------------------------------------------
		{
			// The best set's switching times are brought up to date before anything is validated.
			// An EXException from that step is rethrown as a validation exception with the same
			// message.
			try
			{
				if( BestSet != null && BestSet is IEDayDefinitionChangeNotifiable )
				{
					( BestSet as IEDayDefinitionChangeNotifiable ).UpdateMeterSwitchingTimes();
				}
			}
			catch( EXException wEx )
			{
				throw EGGlobal.Factory.NewValidationException( wEx.Message );
			}

			// Then each list, and finally the manager's day definitions, are validated in this
			// order.
			FChangeoverDates.Validate();
			FSwitchingTimes.Validate();
			FExclusionDates.Validate();
			FSeasonDefinitions.Validate();
			EGTariff.Manager.ValidateDayDefinitions();
		}

		// -------------------------------------------------------------------------
		protected virtual ENPMUItemType TranslateDataItem( ENPMUItemType pItemType )
		// -------------------------------------------------------------------------
		{
			// Returns the type unchanged unless a subclass overrides it.
			return pItemType;
		}

		// -------------------------------------------------------------------------
		public override void ResetDataItems()
		// -------------------------------------------------------------------------
		{
			base.ResetDataItems();

			// Rebuilt as in InitialiseUnmappedItems, so a reset leaves MaxSeasons fresh season
			// definitions.
			FSeasonDefinitions.Clear();
			for( byte wLoop = 0; wLoop < MaxSeasons; wLoop++ )
			{
				IESeasonDefinition wSeasonDef = new ECSeasonDefinition( this, wLoop );
				FSeasonDefinitions.Add( wSeasonDef );
			}
		}

		public void UpdateExclusionDateDayDefinitionLinks()
		{
			// Works the other way from the linking in DoSubGet: it finds where the exclusion
			// date's day definition sits and rewrites Season and DayItem from that position.
			// Skipped while reading.
			if( !IsInReading )
			{
				for( int i = ExclusionDates.Count - 1; i >= 0; i-- )
				{
					if( ExclusionDates[i].Kind == ENExclusionDateType.sdeDayOfWeek )
					{
						bool wExclusionDateUpdated = false;
						foreach( IESeasonDefinition wSeasonDef in SeasonDefinitions )
						{
							for( byte i2 = 0; i2 < 7; i2++ )
							{
								// Interface-typed operands compare by reference, so only the same
								// object matches, not an equal copy; the first season and weekday
								// holding it wins.
								if( wSeasonDef[i2] == ExclusionDates[i].DayDefinition )
								{
									// Season is written as the definition's Season plus one,
									// matching the one-based Season read in DoSubGet.
									ExclusionDates[i].Season = Convert.ToByte( wSeasonDef.Season + 1 );
									ExclusionDates[i].DayItem.Value = i2;
									wExclusionDateUpdated = true;
									break;
								}
							}

							if( wExclusionDateUpdated )
							{
								break;
							}

						}

						// A day definition found in no slot has no season to point to, so the
						// exclusion date is removed.
						if( !wExclusionDateUpdated )
						{
							ExclusionDates.RemoveItem( ExclusionDates[i] );
						}
					}
				}
			}
		}

		#region Properties

		// -------------------------------------------------------------------------
		public IEChangeoverDateList ChangeoverDates
		// -------------------------------------------------------------------------
		{
			get { return FChangeoverDates; }
		}

		// -------------------------------------------------------------------------
		public IESwitchingTimeList SwitchingTimes
		// -------------------------------------------------------------------------
		{
			get { return FSwitchingTimes; }
		}

		// -------------------------------------------------------------------------
		public IEExclusionDateList ExclusionDates
		// -------------------------------------------------------------------------
		{
			get { return FExclusionDates; }
		}

		// -------------------------------------------------------------------------
		public IESeasonDefinitionList SeasonDefinitions
		// -------------------------------------------------------------------------
		{
			get { return FSeasonDefinitions; }
		}

		#endregion Properties

		#region Event Handlers

		// -------------------------------------------------------------------------
		private void TariffManager_OnDayDefinitionChanged( IEDayDefinition pSender )
		// -------------------------------------------------------------------------
		{
			// Any change to a day definition is pushed to the best set's meter switching times
			// when that set supports it.
			if( BestSet != null && BestSet is IEDayDefinitionChangeNotifiable )
			{
				( BestSet as IEDayDefinitionChangeNotifiable ).UpdateMeterSwitchingTimes();
			}
		}

		// -------------------------------------------------------------------------
		private void TariffManager_OnDayDefinitionDeleted( IEDayDefinition pSender )
		// -------------------------------------------------------------------------
		{
			// Every slot in any season that holds the deleted definition falls back to the
			// no-rates day before the best set refreshes its switching times.
			foreach( IESeasonDefinition wSeasonDef in FSeasonDefinitions )
			{
				for( int i = 0; i < 7; i++ )
				{
					if( wSeasonDef[i] == pSender )
					{
						wSeasonDef[i] = EGTariff.Manager.NoRatesSetDayDefinition;
					}
				}
			}

			if( BestSet != null && BestSet is IEDayDefinitionChangeNotifiable )
			{
				( BestSet as IEDayDefinitionChangeNotifiable ).UpdateMeterSwitchingTimes();
			}
		}

		#endregion Event Handlers
	}
}
