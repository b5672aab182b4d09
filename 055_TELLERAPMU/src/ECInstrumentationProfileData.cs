/*
 * Persists one indexed chunk of instrumentation profile data as a string PMU item tied to its
 * group's page. The item is created with an empty default and 'F' padding, and ReadDataRecord and
 * WriteDataRecord map it to the InstrumentationProfileData table.
 */
using System;
using TELLERA.AppFwk;

// ReSharper disable once CheckNamespace
namespace TELLERA.PMU
{
	internal class ECInstrumentationProfileData : ECPersisted, IEInstrumentationProfileData
	{
		private readonly ECGroupInstrumentationProfile FGroup;
		private Int32 FIndex;
		private readonly IEPMUItem<String> FInstrumentationProfileDataItem;

		private const String DEF_INSTR_PROFILE_DATA = "";

		public ECInstrumentationProfileData( IEDBConnection pDB, ECGroupInstrumentationProfile pGroup, int pIndex, ENPMUItemType pInstrumentationProfileDataItemType ) : base( pDB, EDInstrumentationProfileData.TABLE_NAME)
		{
			FGroup = pGroup;
			FIndex = pIndex;
			FInstrumentationProfileDataItem = EGScheme.Factory.NewDataItem<String>( pInstrumentationProfileDataItemType, pIndex, DEF_INSTR_PROFILE_DATA );
			// 'F' padding lets FinaliseReading recognise unused chunks as runs of 'F'.
			FInstrumentationProfileDataItem.PaddingChar = 'F';
		}

		protected override Boolean GetIsDirty()
		{
			// A change to the PMU item alone marks the record dirty, so edited data gets saved
			// even when no other field changed.
			return base.GetIsDirty() || FInstrumentationProfileDataItem.IsDirty;
		}

		protected override void ReadDataRecord( IEDBResult pRecord )
		{
			ID = Mapping.GetValue<int>( pRecord, EDInstrumentationProfileData.INSTRUMENTATION_PROFILE_DATA_ID, -1 );
			// A missing index reads as -1, which matches no chunk created by InitialiseDataItems.
			FIndex = Mapping.GetValue<int>( pRecord, EDInstrumentationProfileData.INDEX_NUMBER, -1 );
			FInstrumentationProfileDataItem.Load( Mapping.GetValue<String>( pRecord, EDInstrumentationProfileData.INSTRUMENTATION_PROFILE_DATA, DEF_INSTR_PROFILE_DATA ) );
		}

		protected override void WriteDataRecord( IEDBResult pRecord )
		{
			Mapping.SetValue( pRecord, EDInstrumentationProfileData.INSTRUMENTATION_PROFILE_DATA_ID, ID );
			// The page ID is not kept on the record; it is taken from the owning group at write
			// time.
			Mapping.SetValue( pRecord, EDInstrumentationProfileData.PAGE_ID, FGroup.Page.ID );
			Mapping.SetValue( pRecord, EDInstrumentationProfileData.INDEX_NUMBER, FIndex );
			Mapping.SetValue( pRecord, EDInstrumentationProfileData.INSTRUMENTATION_PROFILE_DATA, FInstrumentationProfileDataItem.Value );
		}

		#region Properties

		public String InstrumentationProfileData => FInstrumentationProfileDataItem.Value;
		
		public int Index => FIndex;
		
		public IEPMUItem<String> InstrumentationProfileDataItem => FInstrumentationProfileDataItem;
		
		#endregion

	}
}
