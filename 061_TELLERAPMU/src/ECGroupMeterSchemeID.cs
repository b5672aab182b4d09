/*
 * Holds a meter scheme identifier string for a group stored in the MeterSchemeID table, with one
 * set that edits it. The string is loaded from the record with an empty default and written back
 * unchanged. Whether the group is included in a config scheme follows whether a best set exists.
 */
using TELLERA.AppFwk;

// ReSharper disable CheckNamespace
namespace TELLERA.PMU
// ReSharper restore CheckNamespace
{
	public class ECGroupMeterSchemeID : ECPMUGroup
	{
		private IEPMUItem<string> FMeterSchemeID;
		private const string DEF_METER_SCHEME_ID = "";

		public ECGroupMeterSchemeID(IEDBConnection pDB, IEPage pPage) : base(pDB, EDGroupMeterSchemeID.TABLE_NAME, pPage)
		{
			Sets.Add(new ECSetMeterSchemeID(this));
		}

		protected override void DoBestSetDetermined(IEMeterTypeList pMeterTypes)
		{
			// The group is included only if the framework picked a best set. Outside a config
			// scheme the flag is untouched.
			if(IsInConfigScheme)
				IsIncluded = (BestSet != null);
		}

		protected override void InitialiseDataItems()
		{
			FMeterSchemeID = EGScheme.Factory.NewDataItem(ENPMUItemType.MeterSchemeID, DEF_METER_SCHEME_ID);
			DataItems.Add(FMeterSchemeID);
		}

		protected override void DoReadDataRecord(IEDBResult pRecord)
		{
			FMeterSchemeID.Load(Mapping.GetValue(pRecord, EDGroupMeterSchemeID.METER_SCHEME_ID, DEF_METER_SCHEME_ID));
		}

		protected override void DoWriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, EDGroupMeterSchemeID.METER_SCHEME_ID, FMeterSchemeID.Value);
		}

		public IEPMUItem<string> MeterSchemeID
		{
			get { return FMeterSchemeID; }
		}
	}
}
