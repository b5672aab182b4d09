/*
 * Reads a meter's instrumentation profile as 507 indexed string chunks and stores them per page.
 * InitFields creates the chunk list and registers it as sub data. InitialiseDataItems fills the
 * list and exposes each chunk's PMU item for reading. GetDataItemsToRead builds the request
 * parameters from the page settings, by meter family. After reading, trailing chunks that hold
 * only 'F' padding are nulled, and the chosen set parses the data once a best set is known.
 */
using System;
using TELLERA.AppFwk;

// ReSharper disable once CheckNamespace
namespace TELLERA.PMU
{
	public class ECGroupInstrumentationProfile : ECPMUGroup
	{
		private IEInstrumentationProfileDataList FInstrumentationProfileData;

		/// <summary>
		/// Number of chunks created by InitialiseDataItems; each becomes one PMU960 item indexed 0
		/// to 506.
		/// </summary>
		private const int MAX_ITEMS = 507;
		/// <summary>
		/// Day limits returned by MaximumDays, chosen by the type of the best set.
		/// </summary>
		private const UInt16 MAXIMUM_DAYS_DEFAULT = 450;
		private const UInt16 MAXIMUM_DAYS_AMI = 120;
		private const UInt16 MAXIMUM_DAYS_A1140 = 120;

		public ECGroupInstrumentationProfile( IEDBConnection pDB, IEPage pPage ) : base ( pDB, EDGroupInstrumentationProfile.TABLE_NAME, pPage )
		{
			// Candidate sets from which the base group picks BestSet.
			Sets.Add( new ECSetInstrumentationProfileAMI( this ) );
			Sets.Add( new ECSetInstrumentationProfileA1140( this ) );
			Sets.Add( new ECSetInstrumentationProfileA1700( this ) );
		}

		protected override void DoBestSetDetermined( IEMeterTypeList pMeterTypes )
		{
			// Parsing only happens for an included group whose best set derives from
			// ECSetInstrumentationProfileBase; otherwise the chunks stay unparsed.
			if ( BestSet is ECSetInstrumentationProfileBase && IsIncluded )
				( BestSet as ECSetInstrumentationProfileBase ).ParseInstrumentationProfileData();
		}

		protected override void DoSubGet()
		{
			// Stored rows are matched by index to chunks already in the list, so the list must be
			// populated before this load.
			FInstrumentationProfileData.GetForPage( Page.ID );
		}

		protected override void InitFields()
		{
			base.InitFields();
			FInstrumentationProfileData = new ECInstrumentationProfileDataList( DB );

			RegisterSubData( FInstrumentationProfileData );				
		}

		protected override void InitialiseDataItems()
		{
			// Clearing first keeps repeated initialisation from adding a second set of 507 chunks.
			FInstrumentationProfileData.Clear();

			for ( int i = 0; i < MAX_ITEMS; i++ )
			{
				IEInstrumentationProfileData lGroupInstrumentationProfileDataData = new ECInstrumentationProfileData( DB, this, i, ENPMUItemType.PMU960 );
				FInstrumentationProfileData.Add( lGroupInstrumentationProfileDataData );

				DataItems.Add( lGroupInstrumentationProfileDataData.InstrumentationProfileDataItem );
			}
		}

		public override IEPMUItemList GetDataItemsToRead( IEMeterType pMeterType )
		{
			IEPMUItemList lResult = EGScheme.Factory.NewDataItemList();

			// Families not listed here fall through every case and get an empty list.
			switch ( EGMeterType.Manager.GetFamilyForMeterType( pMeterType ).FamilyType )
			{
				case ENMeterFamily.A112040:
				case ENMeterFamily.A1160:
				case ENMeterFamily.AMI:
				{
					switch ( ( Page as IEInstProfilePage ).InstProfileRead )
					{
						case ENInstProfileRead.AllData :
						{
							var lDataItemMethodNumber = EGScheme.Factory.NewDataItem<Byte>( ENPMUItemType.PMU937, 0 );
							lDataItemMethodNumber.Value = 1;
							lResult.Add( lDataItemMethodNumber );

							var lDataItemDays = EGScheme.Factory.NewDataItem<UInt16>( ENPMUItemType.PMU938, 0 );
							lDataItemDays.Value = 300;
							lResult.Add( lDataItemDays );
						}
							break;
						case ENInstProfileRead.NumberOfDays:
						{
							var lDataItemMethodNumber = EGScheme.Factory.NewDataItem<Byte>( ENPMUItemType.PMU937, 0 );
							lDataItemMethodNumber.Value = 1;
							lResult.Add( lDataItemMethodNumber );

							var lDataItemDays = EGScheme.Factory.NewDataItem<UInt16>( ENPMUItemType.PMU938, 0 );
							lDataItemDays.Value = ( ( Page as IEInstProfilePage ).InstProfileDays );
							lResult.Add( lDataItemDays );
						}
							break;
						case ENInstProfileRead.ByDate:
						{
							var lDataItemMethodNumber = EGScheme.Factory.NewDataItem<Byte>( ENPMUItemType.PMU939, 0 );
							lDataItemMethodNumber.Value = 1;
							lResult.Add( lDataItemMethodNumber );

							var lDataItemDateFrom = EGScheme.Factory.NewDataItem<DateTime>( ENPMUItemType.PMU940, EGScheme.DefaultTimestamp );
							lDataItemDateFrom.Value = ( Page as IEInstProfilePage ).InstProfileDateFrom;
							lResult.Add( lDataItemDateFrom );

							var lDataItemDateTo = EGScheme.Factory.NewDataItem<DateTime>( ENPMUItemType.PMU941, EGScheme.DefaultTimestamp );
							lDataItemDateTo.Value = ( Page as IEInstProfilePage ).InstProfileDateTo;
							lResult.Add( lDataItemDateTo );
						}
							break;
					}
					break;
				}
				// Alpha has no ByDate branch, so a ByDate request for this family returns an empty
				// list.
				case ENMeterFamily.Alpha:
				{
					switch ( ( Page as IEInstProfilePage ).InstProfileRead )
					{
						case ENInstProfileRead.AllData:
						{
							var lDataItemMethod = EGScheme.Factory.NewDataItem<Byte>( ENPMUItemType.PMU937, 0 );
							lDataItemMethod.Value = 1;
							lResult.Add( lDataItemMethod );

							var lDataItemDays = EGScheme.Factory.NewDataItem<UInt16>( ENPMUItemType.PMU938, 0 );
							// 65535 is UInt16.MaxValue, the largest value the day item can hold.
							lDataItemDays.Value = 65535;
							lResult.Add( lDataItemDays );
						}
							break;
						case ENInstProfileRead.NumberOfDays:
						{
							var lDataItemMethod = EGScheme.Factory.NewDataItem<Byte>( ENPMUItemType.PMU937, 0 );
							lDataItemMethod.Value = 1;
							lResult.Add( lDataItemMethod );

							var lDataItemDays = EGScheme.Factory.NewDataItem<UInt16>( ENPMUItemType.PMU938, 0 );
							lDataItemDays.Value = ( ( Page as IEInstProfilePage ).InstProfileDays );
							lResult.Add( lDataItemDays );
						}
							break;
					}
					break;
				}
			}

			return lResult;
		}

		public override void FinaliseReading()
		{
			base.FinaliseReading();

			// Appending "FF" until the length reaches 512 gives 512 'F' characters, matching the
			// chunks' 'F' padding.
			string lRead = "";
			while ( lRead.Length < 512 )
				lRead += "FF";
			// Walks back from the last chunk and nulls each one made only of 'F's, stopping at the
			// first that is not; for example, chunks ending "12AB", "FFFF", "FF" lose the last two
			// and keep "12AB". An empty chunk also matches, since Substring(0, 0) is "".
			for ( int i = FInstrumentationProfileData.Count - 1; i >= 0; i-- )
			{
				if ( FInstrumentationProfileData[ i ].InstrumentationProfileData != lRead.Substring( 0, FInstrumentationProfileData[ i ].InstrumentationProfileData.Length ) )
					break;
				FInstrumentationProfileData[ i ].InstrumentationProfileDataItem.LoadFromObject( null );
			}
		}

		#region Properties

		public IEInstrumentationProfileDataList InstrumentationProfileData => FInstrumentationProfileData;

		public UInt16 MaximumDays
		{
			get
			{
				// AMI derives from the base set, so the specific checks must run before the base
				// check; any other base-derived set gets 450, and no set or a different type gets
				// 0.
				if ( BestSet is ECSetInstrumentationProfileAMI )
					return MAXIMUM_DAYS_AMI;

				if  ( BestSet is ECSetInstrumentationProfileA1140 )
					return MAXIMUM_DAYS_A1140;

				if ( BestSet is ECSetInstrumentationProfileBase )
					return MAXIMUM_DAYS_DEFAULT;

				return 0;
			}
		}

		#endregion

	}
}
