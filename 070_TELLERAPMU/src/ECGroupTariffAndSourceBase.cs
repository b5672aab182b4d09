using System;
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	/// <summary>cosem (EMU) group for Tariff And Source information</summary>
	public abstract class ECGroupTariffAndSourceBase : ECGroupTariffBase
	{
		/// <summary>Initializes a new instance of the ECGroupTariffAndSourceBase class</summary>
		/// <param name="pDB">reference to the database</param>
		/// <param name="pTableName">name of the table</param>
		/// <param name="pPage">page owning this group</param>
		protected ECGroupTariffAndSourceBase(IEDBConnection pDB, string pTableName, IEPage pPage) : base(pDB, pTableName, pPage)
		{
		}

		/// <inheritdoc />
		protected override void DoBestSetDetermined(IEMeterTypeList pMeterTypes)
		{
			// execute standard base processing
			base.DoBestSetDetermined(pMeterTypes);

			// Only sets that expose the tariff-and-display interface keep a register list that
			// must follow the newly chosen set.
			if (BestSet is IESetA1120TariffAndDisplayBase)
			{
				(BestSet as IESetA1120TariffAndDisplayBase).RefreshValidRegisters();
			}
		}

		/// <inheritdoc />
		protected override void DoSubGet()
		{
			base.DoSubGet();

			// Sources are loaded after the base group so changeover dates, switching times and
			// exclusion dates for the same page are already in place.
			FTOUSources.GetForPage(Page.ID);
			FMDSources.GetForPage(Page.ID);
		}

		/// <inheritdoc />
		protected override void InitFields()
		{
			// execute standard base processing
			base.InitFields();

			// Both source lists are registered as sub data so they take part in the group's get,
			// save and state handling.
			FTOUSources = EGTariff.Factory.NewTOUSourceList(DB);
			RegisterSubData(FTOUSources);

			FMDSources = EGTariff.Factory.NewMDSourceList(DB);
			RegisterSubData(FMDSources);
		}

		/// <inheritdoc />
		protected override void InitialiseDataItems()
		{
			// execute standard base processing
			base.InitialiseDataItems();

			// TOU sources
			FTOUSources.Clear();
			// Exactly 32 TOU sources are always created, indexed 0 to 31, whatever the meter
			// supports; only source 0 is mandatory.
			for (Int32 i = 0; i < MAX_TOU_SOURCES; i++)
			{
				IETOUSource lTOUSource = EGTariff.Factory.NewTOUSource(DB, this, i, TOUSourceItemType);
				FTOUSources.Add(lTOUSource);

				((IEPMUItem)lTOUSource.TOUSourceItem).IsOptional = i > 0;

				DataItems.Add(lTOUSource.TOUSourceItem);
			}

			// MD sources
			FMDSources.Clear();
			// Eight MD sources are always created; unlike TOU sources none is flagged optional
			// here.
			for (Int32 i = 0; i < MAX_MD_SOURCES; i++)
			{
				IEMDSource lMDSource = EGTariff.Factory.NewMDSource(DB, this, i, MDSourceItemType);
				FMDSources.Add(lMDSource);

				DataItems.Add(lMDSource.MDSourceItem);
			}
		}

		/// <summary>
		/// Get the set of TOU sources
		/// </summary>
		public IETOUSourceList GetTOUSources(int pMaxNoTOUSources)
		{
			IETOUSourceList lTOUSources = EGTariff.Factory.NewTOUSourceList(DB);

			// The count must not exceed the 32 created sources, or the indexer fails; zero yields
			// an empty list.
			for (int i = 0; i < pMaxNoTOUSources; ++i)
			{
				lTOUSources.Add(TOUSources[i]);
			}

			return lTOUSources;
		}

		/// <summary>
		/// Get the set of MD sources
		/// </summary>
		public IEMDSourceList GetMDSources(int pMaxNoMDSources)
		{
			IEMDSourceList lMDSources = EGTariff.Factory.NewMDSourceList(DB);

			// The count must not exceed the 8 created sources; the returned list shares the same
			// source objects rather than copies.
			for (int i = 0; i < pMaxNoMDSources; ++i)
			{
				lMDSources.Add(MDSources[i]);
			}

			return lMDSources;
		}

		/// <summary>
		/// The TOU source list
		/// </summary>
		/// <value>The TOU source list</value>
		public IETOUSourceList TOUSources
		{
			get
			{
				return FTOUSources;
			}
		}

		/// <summary>
		/// The MD source list
		/// </summary>
		/// <value>The MD source list</value>
		public IEMDSourceList MDSources
		{
			get
			{
				return FMDSources;
			}
		}

		#region Declaration Section
		// constants --------------------------------------
		private const int MAX_TOU_SOURCES = 32;
		private const int MAX_MD_SOURCES = 8;

		// fields -----------------------------------------
		IETOUSourceList FTOUSources;
		IEMDSourceList FMDSources;
		#endregion

		#region Abstract Declaration Section

		#region ---- subclass required methods -------------
		/// <summary>The TOU source item type</summary>
		/// <remarks>To be overriden in derived classes to map to correct value for energy type TOU sources</remarks>
		/// <value>The TOU source item type</value>
		protected abstract ENPMUItemType TOUSourceItemType { get; }

		/// <summary>The MD source item type</summary>
		/// <remarks>To be overriden in derived classes to map to correct value for energy type MD sources</remarks>
		/// <value>The MD source item type</value>
		protected abstract ENPMUItemType MDSourceItemType { get; }
		#endregion

		#endregion

	}
}
