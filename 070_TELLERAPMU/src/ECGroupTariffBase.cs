using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>cosem (EMU) group for tariff information</summary>
	public abstract class ECGroupTariffBase : ECPMUGroup
	{
		/// <summary>Initializes a new instance of the ECGroupTariffBase class</summary>
		/// <param name="pDB">reference to the database</param>
		/// <param name="pTableName">name of the table</param>
		/// <param name="pPage">page owning this group</param>
		protected ECGroupTariffBase(IEDBConnection pDB, string pTableName, IEPage pPage) : base(pDB, pTableName, pPage)
		{
			// Day definitions are shared through the tariff manager, so each new group resets them
			// for this database before subscribing.
			EGTariff.Manager.ResetDayDefinitions(pDB);
			// These handlers are never unsubscribed, so the manager keeps every constructed group
			// alive and notifies it.
			EGTariff.Manager.OnDayDefinitionChanged += TariffManager_OnDayDefinitionChanged;
			EGTariff.Manager.OnDayDefinitionDeleted += TariffManager_OnDayDefinitionDeleted;
		}
		/// <summary>Builds the season definitions from the switching times using temporary day definitions</summary>
		private void BuildTemporarySeasonDefintions()
		{
			// Switching times are sorted first so that equal days produce identical day
			// definitions and match each other.
			SwitchingTimes.Sort();

			// create the defined or generic day definitions for the day definitions in use
			IEDayDefinitionList lTransferDayDefinitions = new ECDayDefinitionList(DB);
			// Pseudo names only advance when a new definition is kept, so with 2 seasons of 7
			// distinct days the names run 1 to 14.
			int lPseudoName = 1;

			for (byte lSeasonNumber = 1; lSeasonNumber <= MaxSeasons; lSeasonNumber++)
			{
				SeasonDefinitions[lSeasonNumber - 1].SeasonName = String.Format(ELTariff.SeasonXLabel, lSeasonNumber);

				foreach (ENDaysOfWeek lDayOfWeek in Enum.GetValues(typeof(ENDaysOfWeek)))
				{
					IEDayDefinition lDayDefintion = new ECDayDefinition(DB);

					lDayDefintion.Name = String.Format(ELTariff.DayPseudoName, lPseudoName);
					// Days without switching times leave the season slot unchanged.
					if (lDayDefintion.PopulateFromSwitchingTimes(lSeasonNumber, lDayOfWeek, SwitchingTimes))
					{
						// Matching is against this reading's local list only, so identical days
						// across seasons share one temporary definition.
						IEDayDefinition lMatch = lTransferDayDefinitions.FindMatch(lDayDefintion);
						if (lMatch != null)
						{
							SeasonDefinitions[lSeasonNumber - 1][(Int32)lDayOfWeek] = lMatch;
						}
						else
						{
							lTransferDayDefinitions.Add(lDayDefintion);

							SeasonDefinitions[lSeasonNumber - 1][(Int32)lDayOfWeek] = lDayDefintion;
							++lPseudoName;
						}
					}
				}
			}

			// add the calculated season definitions to day definition manager as temporary
			EGTariff.Manager.AddTemporaryDayDefinitions(lTransferDayDefinitions);
		}
		/// <summary>
		/// Builds season definitions from switching times, reusing any matching day definition
		/// already held by the tariff manager and adding new ones to it permanently.
		/// </summary>
		private void BuildSeasonDefintions()
		{
			SwitchingTimes.Sort();

			// find the day definition or create generic day definitions
			int lPseudoName = 1;

			for (byte lSeasonNumber = 1; lSeasonNumber <= MaxSeasons; lSeasonNumber++)
			{
				SeasonDefinitions[lSeasonNumber - 1].SeasonName = String.Format(ELTariff.SeasonXLabel, lSeasonNumber);

				foreach (ENDaysOfWeek lDayOfWeek in Enum.GetValues(typeof(ENDaysOfWeek)))
				{
					IEDayDefinition lDayDefintion = new ECDayDefinition(DB);

					if (lDayDefintion.PopulateFromSwitchingTimes(lSeasonNumber, lDayOfWeek, SwitchingTimes))
					{
						// Unlike the temporary build, matching here spans every day definition the
						// manager holds.
						IEDayDefinition lMatch = EGTariff.Manager.FindMatchingDayDefinition(lDayDefintion);
						if (lMatch != null)
						{
							SeasonDefinitions[lSeasonNumber - 1][(Int32)lDayOfWeek] = lMatch;
						}
						else
						{
							// SetPseudoName returns the number it used, which may be past the one
							// passed in, so the counter continues from there.
							lPseudoName = lDayDefintion.SetPseudoName(lPseudoName);

							EGTariff.Manager.AddDayDefinition(lDayDefintion);

							SeasonDefinitions[lSeasonNumber - 1][(Int32)lDayOfWeek] = lDayDefintion;
							++lPseudoName;
						}
					}
				}
			}
		}
		/// <inheritdoc />
		protected override void DoSubGet()
		{
			bool lSeasonDefinitionsRead = false;

			// GetForPage is called even during reading only when not reading; a copy transfer with
			// no stored season rows triggers a rebuild from switching times.
			if (!IsInReading && FSeasonDefinitions.GetForPage(Page.ID) == 0 && Page.Scheme.TransferMode == ENTransferMode.Copy)
			{
				lSeasonDefinitionsRead = true;
			}

			// These lists must be loaded before the season build below, which reads the switching
			// times.
			FChangeoverDates.GetForPage(Page.ID);
			FSwitchingTimes.GetForPage(Page.ID);
			FExclusionDates.GetForPage(Page.ID);

			if (lSeasonDefinitionsRead)
			{
				BuildSeasonDefintions();
			}
			else
			{
				if (IsInReading)
				{
					BuildTemporarySeasonDefintions();
				}
			}

			// Exclusion dates tied to a named day take the day definition held at their season
			// (1-based) and day index.
			foreach (IEExclusionDate lExclusionDate in FExclusionDates)
			{
				if (lExclusionDate.Kind == ENExclusionType.DayType)
				{
					lExclusionDate.DayDefinition = FSeasonDefinitions[lExclusionDate.Season - 1][lExclusionDate.DayItem.Value];
				}
			}

			// Iterates backwards so removing an item does not skip the next one.
			for (Int32 i = FExclusionDates.Count - 1; i >= 0; i--)
			{
				if (FExclusionDates[i].Kind == ENExclusionType.DayType)
				{
					// An exclusion date pointing at no day or at the no-rates day has nothing to
					// apply, so it is dropped.
					if (FExclusionDates[i].DayDefinition == null || FExclusionDates[i].DayDefinition == EGTariff.Manager.NoRatesSetDayDefinition)
					{
						FExclusionDates.RemoveItem(FExclusionDates[i]);
					}
				}
			}
		}
		/// <inheritdoc />
		protected override void DoSubSave()
		{
			// execute standard base processing
			base.DoSubSave();

			// day definitions
			switch (Page.Scheme.TransferMode)
			{
				// Normal saves persist the manager's day definitions as they stand.
				case ENTransferMode.Normal:
					{
						EGTariff.Manager.SaveDayDefinitions();
					}
					break;

				case ENTransferMode.Import:
					{
						for (byte lSeasonNumber = 1; lSeasonNumber <= MaxSeasons; lSeasonNumber++)
						{
							foreach (ENDaysOfWeek lDayOfWeek in Enum.GetValues(typeof(ENDaysOfWeek)))
							{
								// The no-rates placeholder is never matched or added; it is
								// compared by ID because imported objects are not the same
								// instances.
								if (SeasonDefinitions[lSeasonNumber - 1][(Int32)lDayOfWeek].ID != EGTariff.Manager.NoRatesSetDayDefinition.ID)
								{
									// find a match
									IEDayDefinition lMatch = EGTariff.Manager.FindMatchingDayDefinition(SeasonDefinitions[lSeasonNumber - 1][(Int32)lDayOfWeek]);
									if (lMatch != null)
									{
										SeasonDefinitions[lSeasonNumber - 1][(Int32)lDayOfWeek] = lMatch;
									}
									else
									{
										// A name clash with existing definitions is resolved
										// before the imported definition is added.
										SeasonDefinitions[lSeasonNumber - 1][(Int32)lDayOfWeek].MakeNameUnique();
										EGTariff.Manager.AddDayDefinition(SeasonDefinitions[lSeasonNumber - 1][(Int32)lDayOfWeek]);
									}
								}
							}
						}

						EGTariff.Manager.SaveDayDefinitions();
					}
					break;

				case ENTransferMode.Export:
					{
						for (byte lSeasonNumber = 1; lSeasonNumber <= MaxSeasons; lSeasonNumber++)
						{
							foreach (ENDaysOfWeek lDayOfWeek in Enum.GetValues(typeof(ENDaysOfWeek)))
							{
								// Every slot is passed on export, including the no-rates
								// placeholder.
								EGTariff.Manager.AddTransferDayDefinition(SeasonDefinitions[lSeasonNumber - 1][(Int32)lDayOfWeek]);
							}
						}
					}
					break;
			}

			// Season definitions are saved last so they reference day definitions already matched
			// or added above.
			FSeasonDefinitions.Save();
		}
		/// <inheritdoc />
		protected override void DoSubState(IEState pState)
		{
			// execute standard base processing
			base.DoSubState(pState);

			FSeasonDefinitions.SetState(pState);

			if (!pState.IsDeleted)
			{
				// A null scheme is checked before TransferMode, so it is treated like an import
				// and keeps the new flag.
				if (Page.Scheme == null || Page.Scheme.TransferMode == ENTransferMode.Import)
				{
					EGTariff.Manager.SetDayDefinitionsState(EGFwk.Factory.NewState(pState.IsNew, pState.IsDirty, false, pState.RemoveDeletionsFromList, pState.IsPostSave));
				}
				else
				{
					// Outside import the day definitions are never marked new, since they already
					// exist in the manager.
					EGTariff.Manager.SetDayDefinitionsState(EGFwk.Factory.NewState(false, pState.IsDirty, false, pState.RemoveDeletionsFromList, pState.IsPostSave));
				}
			}
		}
		/// <summary>Returns dirty state</summary>
		/// <returns>flag indicating whether object or any sub data is dirty</returns>
		protected override Boolean GetIsDirty()
		{
			// Shared day definition changes make every tariff group dirty, not only the one that
			// edited them.
			return base.GetIsDirty()
				|| FSeasonDefinitions.IsDirty
				|| EGTariff.Manager.IsDayDefinitionsDirty;
		}
		/// <inheritdoc />
		protected override void InitFields()
		{
			// execute standard base processing
			base.InitFields();

			FChangeoverDates = EGTariff.Factory.NewChangeoverDateList(DB);
			RegisterSubData(FChangeoverDates);

			FSwitchingTimes = EGTariff.Factory.NewSwitchingTimeList(DB);
			RegisterSubData(FSwitchingTimes);

			FExclusionDates = EGTariff.Factory.NewExclusionDateList(DB);
			RegisterSubData(FExclusionDates);

			// Season definitions are not registered as sub data; their get, save, state and
			// validation are handled explicitly in this class.
			FSeasonDefinitions = new ECSeasonDefinitionList(DB);
		}
		/// <inheritdoc />
		protected override void InitialiseDataItems()
		{
			// changeover dates
			FChangeoverDates.Clear();
			// Each changeover date contributes four data items, so 24 dates add 96 items.
			for (Int32 i = 0; i < MAX_CHANGEOVER_DATES; i++)
			{
				IEChangeoverDate lChangeOverDate = EGTariff.Factory.NewChangeoverDate(
					DB,
					this,
					i,
					ChangeoverDateDateItemType,
					ChangeoverDateBillingResetItemType,
					ChangeoverDateUnusedItemType,
					ChangeoverDateSeasonItemType
				);
				FChangeoverDates.Add(lChangeOverDate);

				DataItems.Add(lChangeOverDate.DateItem);
				DataItems.Add(lChangeOverDate.BillingResetItem);
				DataItems.Add(lChangeOverDate.UnusedItem);
				DataItems.Add(lChangeOverDate.SeasonItem);
			}

			// switching times
			FSwitchingTimes.Clear();
			for (Int32 i = 0; i < MAX_SWITCHING_TIMES; i++)
			{
				IESwitchingTime lSwitchingTime = EGTariff.Factory.NewSwitchingTime(DB, this, i, SwitchingTimeItemType);
				FSwitchingTimes.Add(lSwitchingTime);

				DataItems.Add(lSwitchingTime.SwitchingTimeItem);
			}

			// exclusion dates
			FExclusionDates.Clear();
			// Each exclusion date contributes three data items, so 64 dates add 192 items.
			for (Int32 i = 0; i < MAX_EXCLUSION_DATES; i++)
			{
				IEExclusionDate lExclusionDate = EGTariff.Factory.NewExclusionDate(
					DB,
					this,
					i,
					ExclusionDateDateItemType,
					ExclusionDateDaysItemType,
					ExclusionDateSeasonItemType
				);
				FExclusionDates.Add(lExclusionDate);

				DataItems.Add(lExclusionDate.DateItem);
				DataItems.Add(lExclusionDate.DayItem);
				DataItems.Add(lExclusionDate.SeasonItem);
			}
		}
		/// <inheritdoc />
		protected override void InitialiseUnmappedItems()
		{
			// day definitions
			FSeasonDefinitions.Clear();
			// Seasons are numbered from 0 here, while exclusion dates store them from 1.
			for (byte lSeasonNumber = 0; lSeasonNumber < MaxSeasons; lSeasonNumber++)
			{
				IESeasonDefinition lSeasonDefinition = new ECSeasonDefinition(DB, this, lSeasonNumber);
				FSeasonDefinitions.Add(lSeasonDefinition);
			}
		}
		/// <inheritdoc />
		protected override void DoValidate()
		{
			// Meter switching times are refreshed before validation so the checks below see values
			// matching the edited seasons.
			try
			{
				if (BestSet is IEDayDefinitionChangeNotifiable && FSeasonDefinitions.IsDirty)
				{
					(BestSet as IEDayDefinitionChangeNotifiable).UpdateMeterSwitchingTimes();
				}
			}
			catch (EXException lException)
			{
				// Framework exceptions from the refresh are rethrown as validation exceptions so
				// they surface as validation failures.
				throw EGFwk.Factory.NewValidationException(lException.Message);
			}

			// execute standard base processing
			base.DoValidate();

			FSeasonDefinitions.Validate();

			// The shared day definitions are validated by each tariff group that validates.
			EGTariff.Manager.ValidateDayDefinitions();
		}
		/// <summary>
		/// Get the set of changeover dates
		/// </summary>
		public IEChangeoverDateList GetChangeoverDates(int pMaxNoChangeoverDates)
		{
			IEChangeoverDateList lChangeovers = EGTariff.Factory.NewChangeoverDateList(DB);
			// The count must not exceed the 24 created changeover dates, or the indexer fails.
			for (int i = 0; i < pMaxNoChangeoverDates; ++i)
			{
				lChangeovers.Add(ChangeoverDates[i]);
			}
			return lChangeovers;
		}

		/// <summary>
		/// Get the set of exclusion dates
		/// </summary>
		public IEExclusionDateList GetExclusionDates(int pMaxNoExclusionDates)
		{
			IEExclusionDateList lExclusions = EGTariff.Factory.NewExclusionDateList(DB);
			// The count must not exceed the 64 created exclusion dates.
			for (int i = 0; i < pMaxNoExclusionDates; ++i)
			{
				lExclusions.Add(ExclusionDates[i]);
			}
			return lExclusions;
		}

		/// <summary>
		/// Get the set of switching times
		/// </summary>
		public IESwitchingTimeList GetSwitchingTimes(int pMaxNoSwitchingTimes)
		{
			IESwitchingTimeList lSwitchingTimes = EGTariff.Factory.NewSwitchingTimeList(DB);
			// The count must not exceed the 96 created switching times.
			for (int i = 0; i < pMaxNoSwitchingTimes; ++i)
			{
				lSwitchingTimes.Add(SwitchingTimes[i]);
			}
			return lSwitchingTimes;
		}
		/// <summary>Sets all the items to their default settings</summary>
		public override void ResetDataItems()
		{
			// execute standard base processing
			base.ResetDataItems();

			// day definitions
			FSeasonDefinitions.Clear();
			// Resetting replaces season objects with new ones, so references held to the old
			// season definitions go stale.
			for (byte lSeasonNumber = 0; lSeasonNumber < MaxSeasons; lSeasonNumber++)
			{
				IESeasonDefinition lSeasonDefinition = new ECSeasonDefinition(DB, this, lSeasonNumber);
				FSeasonDefinitions.Add(lSeasonDefinition);
			}
		}
		/// <summary>Ensures that Exclusion Dates that are associated with Day Definitions has</summary>
		/// <remarks>
		/// <para>Exclusion Dates that used to be associated with Day Definitions may not be associated anymore (for example, thay may have been deleted). 
		/// Then contain IDs of Day Definitions that may not exist any longer. Here we check for such cases and correct Day Definition references, 
		/// however when no sensible default values could be found, the Exclusion Date entries will be deleted.</para>
		/// <para>Note that this functionality should only be called when editing Tariffs. When doing reading or get/save or get/copy/save operations, this operation
		/// must be disabled, because it will delete the Excpetion Date entries</para></remarks>
		public void UpdateExclusionDateDayDefinitionLinks()
		{
			// do this only when editing, in other cases, we don't want to mess around with any of the links
			if (!IsInReading)
			{
				// Iterates backwards because unmatched entries are removed in place.
				for (Int32 i = ExclusionDates.Count - 1; i >= 0; i--)
				{
					if (ExclusionDates[i].Kind == ENExclusionType.DayType)
					{
						Boolean lFound = false;
						foreach (IESeasonDefinition lSeasonDefinition in SeasonDefinitions)
						{
							for (byte lDay = 0; lDay < 7; lDay++)
							{
								// Comparison is by reference, so an equal but separate day
								// definition object is not found.
								if (lSeasonDefinition[lDay] == ExclusionDates[i].DayDefinition)
								{
									// Season is stored 1-based, one more than the season
									// definition's own 0-based number.
									ExclusionDates[i].Season = Convert.ToByte(lSeasonDefinition.Season + 1);
									ExclusionDates[i].DayItem.Value = lDay;
									lFound = true;
									break;
								}
							}
							if (lFound)
							{
								break;
							}
						}

						// if not found now, means the day definition in the exclusion date does not exist any more
						// then, we'll need to delete this entry
						if (!lFound)
						{
							ExclusionDates.RemoveItem(ExclusionDates[i]);
						}
					}
				}
			}
		}

		/// <summary>The changeover date collection</summary>
		public IEChangeoverDateList ChangeoverDates
		{
			get
			{
				return FChangeoverDates;
			}
		}
		/// <summary>The switching time collection</summary>
		public IESwitchingTimeList SwitchingTimes
		{
			get
			{
				return FSwitchingTimes;
			}
		}
		/// <summary>The exclusion date collection</summary>
		public IEExclusionDateList ExclusionDates
		{
			get
			{
				return FExclusionDates;
			}
		}
		/// <summary>List of SeasonDefinitions</summary>
		public IESeasonDefinitionList SeasonDefinitions
		{
			get
			{
				return FSeasonDefinitions;
			}
		}

		#region Event handling
		/// <summary>
		/// Any change to a shared day definition, even one from another group, pushes switching
		/// times to a set that accepts the notification.
		/// </summary>
		private void TariffManager_OnDayDefinitionChanged(IEDayDefinition pSender)
		{
			if (BestSet is IEDayDefinitionChangeNotifiable)
			{
				(BestSet as IEDayDefinitionChangeNotifiable).UpdateMeterSwitchingTimes();
			}
		}

		/// <summary>
		/// Slots that used the deleted definition fall back to the no-rates placeholder instead of
		/// null, so season slots never become empty.
		/// </summary>
		private void TariffManager_OnDayDefinitionDeleted(IEDayDefinition pSender)
		{
			foreach (IESeasonDefinition lSeasonDefinition in FSeasonDefinitions)
			{
				for (Int32 lDay = 0; lDay < 7; lDay++)
				{
					if (lSeasonDefinition[lDay] == pSender)
					{
						lSeasonDefinition[lDay] = EGTariff.Manager.NoRatesSetDayDefinition;
					}
				}
			}

			if (BestSet is IEDayDefinitionChangeNotifiable)
			{
				(BestSet as IEDayDefinitionChangeNotifiable).UpdateMeterSwitchingTimes();
			}
		}
		#endregion

		#region Declaration Section
		// constants ---------------------------------------


		private const Int32 MAX_CHANGEOVER_DATES = 24;
		private const Int32 MAX_SWITCHING_TIMES = 96;
		private const Int32 MAX_EXCLUSION_DATES = 64;

		// fields ------------------------------------------
		private IEChangeoverDateList FChangeoverDates;
		private IESwitchingTimeList FSwitchingTimes;
		private IEExclusionDateList FExclusionDates;
		private IESeasonDefinitionList FSeasonDefinitions;
		#endregion

		#region Abstract Declaration Section

		#region ---- subclass required methods -------------
		/// <summary>The changeover date date item type</summary>
		/// <remarks>To be overriden in derived classes to map to correct value for energy type changeover date dates</remarks>
		/// <value>The changeover date date item type</value>
		protected abstract ENPMUItemType ChangeoverDateDateItemType { get; }

		/// <summary>The changeover date billing reset item type</summary>
		/// <remarks>To be overriden in derived classes to map to correct value for energy type changeover date billing resets</remarks>
		/// <value>The changeover date billing reset item type</value>
		protected abstract ENPMUItemType ChangeoverDateBillingResetItemType { get; }

		/// <summary>The changeover date unused item type</summary>
		/// <remarks>To be overriden in derived classes to map to correct value for energy type changeover date unused</remarks>
		/// <value>The changeover date unused item type</value>
		protected abstract ENPMUItemType ChangeoverDateUnusedItemType { get; }

		/// <summary>The changeover date season item type</summary>
		/// <remarks>To be overriden in derived classes to map to correct value for energy type changeover date seasons</remarks>
		/// <value>The changeover date season item type</value>
		protected abstract ENPMUItemType ChangeoverDateSeasonItemType { get; }

		/// <summary>The switching time item type</summary>
		/// <remarks>To be overriden in derived classes to map to correct value for energy type switching times</remarks>
		/// <value>The switching time item type</value>
		protected abstract ENPMUItemType SwitchingTimeItemType { get; }

		/// <summary>The exclusion date date item type</summary>
		/// <remarks>To be overriden in derived classes to map to correct value for energy type exclusion date dates</remarks>
		/// <value>The exclusion date date item type</value>
		protected abstract ENPMUItemType ExclusionDateDateItemType { get; }

		/// <summary>The exclusion date day item type</summary>
		/// <remarks>To be overriden in derived classes to map to correct value for energy type exclusion date days</remarks>
		/// <value>The exclusion date day item type</value>
		protected abstract ENPMUItemType ExclusionDateDaysItemType { get; }

		/// <summary>The exclusion date season item type</summary>
		/// <remarks>To be overriden in derived classes to map to correct value for energy type exclusion date seasons</remarks>
		/// <value>The exclusion date season item type</value>
		protected abstract ENPMUItemType ExclusionDateSeasonItemType { get; }

		/// <summary>Maximum number of seasons supported in tariffs</summary>
		protected abstract byte MaxSeasons { get; }
		#endregion

		#endregion
	}
}
