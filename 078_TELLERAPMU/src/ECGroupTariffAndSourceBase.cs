/*
 * Extends the tariff group with four lists of register sources: TOU, MD, SD and CD. Get, Save,
 * SetState and the dirty check each run the base version first, then apply the same step to all
 * four lists. InitialiseDataItems fills each list with a set number of sources and registers each
 * source's item in DataItems. DoBestSetDetermined lets an A1120 tariff-and-display set refresh its
 * valid registers once the best set is known.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
	// *************************************************************************
	public abstract class ECGroupTariffAndSourceBase:ECGroupTariffBase
	// *************************************************************************
	{
		/// <summary>
		/// Fixed counts of TOU and MD sources created per group; the SD and CD counts come from the
		/// overridable properties below instead.
		/// </summary>
		private const int MAX_TOU_SOURCES = 32;
		private const int MAX_MD_SOURCES = 8;
		private const int MAX_SD_SOURCES = 0;	// No group has SD sources currently
		private const int MAX_CD_SOURCES = 0;	// No group has CD sources currently

		#region Attributes

		/// <summary>
		/// Created once from the shared tariff factory and later only cleared and refilled, so the
		/// public properties keep returning the same instances.
		/// </summary>
		private IETOUSourceList FTOUSources = EGTariff.Factory.NewTOUSourceList();
		private IEMDSourceList FMDSources = EGTariff.Factory.NewMDSourceList();
		private IESDSourceList FSDSources = EGTariff.Factory.NewSDSourceList();
		private IECDSourceList FCDSources = EGTariff.Factory.NewCDSourceList();

		#endregion Attributes

		// -------------------------------------------------------------------------
		public ECGroupTariffAndSourceBase( IEPage pPage, ENPMUGroupType pGroupType )
			: base( pPage, pGroupType )
		// -------------------------------------------------------------------------
		{
		}

		// -------------------------------------------------------------------------
		protected override void DoBestSetDetermined( IEMeterTypeList pMeterTypes )
		// -------------------------------------------------------------------------
		{
			// The base runs first so BestSet already holds the chosen set when it is tested.
			base.DoBestSetDetermined( pMeterTypes );

			if( BestSet is IESetA1120TariffAndDisplayBase )
			{
				( BestSet as IESetA1120TariffAndDisplayBase ).RefreshValidRegisters();
			}
		}

		// -------------------------------------------------------------------------
		protected override void DoSubGet()
		// -------------------------------------------------------------------------
		{
			base.DoSubGet();

			// All four lists load by the page ID, the same key the base group uses for its own
			// lists.
			FTOUSources.GetForPage( Page.ID );
			FMDSources.GetForPage( Page.ID );
			FSDSources.GetForPage( Page.ID );
			FCDSources.GetForPage( Page.ID );
		}

		// -------------------------------------------------------------------------
		protected override void DoSubSave()
		// -------------------------------------------------------------------------
		{
			base.DoSubSave();

			FTOUSources.Save();
			FMDSources.Save();
			FSDSources.Save();
			FCDSources.Save();
		}

		// -------------------------------------------------------------------------
		protected override void DoSubState( IEState pState )
		// -------------------------------------------------------------------------
		{
			base.DoSubState( pState );

			FTOUSources.SetState( pState );
			FMDSources.SetState( pState );
			FSDSources.SetState( pState );
			FCDSources.SetState( pState );
		}

		// -------------------------------------------------------------------------
		protected override bool GetIsDirty()
		// -------------------------------------------------------------------------
		{
			// A change in the base or in any one of the four lists marks the whole group dirty;
			// evaluation stops at the first dirty part.
			return base.GetIsDirty() ||
				FTOUSources.IsDirty ||
				FMDSources.IsDirty ||
				FSDSources.IsDirty ||
				FCDSources.IsDirty;
		}

		// -------------------------------------------------------------------------
		protected override void InitialiseAssertItems()
		// -------------------------------------------------------------------------
		{
			base.InitialiseAssertItems();
		}

		// -------------------------------------------------------------------------
		protected override void InitialiseDataItems()
		// -------------------------------------------------------------------------
		{
			// Base items are added before the sources, so source items follow the changeover,
			// switching-time and exclusion items in DataItems.
			base.InitialiseDataItems();

			FTOUSources.Clear();
			for( int wLoop = 0; wLoop < MAX_TOU_SOURCES; wLoop++ )
			{
				// Each source gets its zero-based index and an item type passed through
				// TranslateDataItem, so a subclass can map the type to its own.
				IETOUSource wTOUSource = EGTariff.Factory.NewTOUSource( this, wLoop, TranslateDataItem( ENPMUItemType.ESP235 ) );
				FTOUSources.Add( wTOUSource );
				DataItems.Add( wTOUSource.TOUSourceItem );
			}

			FMDSources.Clear();
			for( int wLoop = 0; wLoop < MAX_MD_SOURCES; wLoop++ )
			{
				IEMDSource wMDSource = EGTariff.Factory.NewMDSource( this, wLoop, TranslateDataItem( ENPMUItemType.ESP236 ) );
				FMDSources.Add( wMDSource );
				DataItems.Add( wMDSource.MDSourceItem );
			}

			FSDSources.Clear();
			// With the default limit of zero this loop never runs and the SD list stays empty; a
			// subclass raises GroupMaxSDSources to create SD sources.
			for( int wLoop = 0; wLoop < GroupMaxSDSources; wLoop++ )
			{
				IESDSource wSDSource = EGTariff.Factory.NewSDSource( this, wLoop, TranslateDataItem( ENPMUItemType.ESP237 ) );
				FSDSources.Add( wSDSource );
				DataItems.Add( wSDSource.SDSourceItem );
			}

			FCDSources.Clear();
			// Same pattern as the SD loop, driven by GroupMaxCDSources.
			for( int wLoop = 0; wLoop < GroupMaxCDSources; wLoop++ )
			{
				IECDSource wCDSource = EGTariff.Factory.NewCDSource( this, wLoop, TranslateDataItem( ENPMUItemType.ESP238 ) );
				FCDSources.Add( wCDSource );
				DataItems.Add( wCDSource.CDSourceItem );
			}
		}

		// -------------------------------------------------------------------------
		protected override void DoValidate()
		// -------------------------------------------------------------------------
		{
			base.DoValidate();
		}

		#region Properties

		/// <summary>
		/// Virtual so a subclass can enable SD or CD sources; the value is read only while data
		/// items are initialised.
		/// </summary>
		protected virtual int GroupMaxSDSources { get { return MAX_SD_SOURCES; } }
		protected virtual int GroupMaxCDSources { get { return MAX_CD_SOURCES; } }

		// -------------------------------------------------------------------------
		public IETOUSourceList TOUSources
		// -------------------------------------------------------------------------
		{
			get { return FTOUSources; }
		}

		// -------------------------------------------------------------------------
		public IEMDSourceList MDSources
		// -------------------------------------------------------------------------
		{
			get { return FMDSources; }
		}

		// -------------------------------------------------------------------------
		public IESDSourceList SDSources
		// -------------------------------------------------------------------------
		{
			get { return FSDSources; }
		}

		// -------------------------------------------------------------------------
		public IECDSourceList CDSources
		// -------------------------------------------------------------------------
		{
			get { return FCDSources; }
		}

		#endregion Properties
	}
}
