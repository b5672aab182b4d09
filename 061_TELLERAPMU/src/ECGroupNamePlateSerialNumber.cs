/*
 * Holds a nameplate serial number string and a ChecksumTable2 byte for a group stored in the
 * NamePlateSerialNumber table. The constructor adds an IrDA set and a plain set, and both edit the
 * serial number. The IrDA set also carries ChecksumTable2. Reading and writing touch only the
 * serial number column, an empty string by default. ChecksumTable2 lives only in memory.
 */
using TELLERA.AppFwk;

// ReSharper disable CheckNamespace
namespace TELLERA.PMU
// ReSharper restore CheckNamespace
{
	public class ECGroupNamePlateSerialNumber : ECPMUGroup
	{
		private IEPMUItem<string> FNamePlateSerialNumber;
		private IEPMUItem<byte> FChecksumTable2;
		private const string DEF_NAME_PLATE_SERIAL_NUMBER = "";
		private const byte DEF_CHECKSUM_TABLE_2 = 0;

		public ECGroupNamePlateSerialNumber(IEDBConnection pDB, IEPage pPage) : base(pDB, EDGroupNamePlateSerialNumber.TABLE_NAME, pPage)
		{
			Sets.Add(new ECSetIrDANamePlateSerialNumber(this));
            Sets.Add(new ECSetNamePlateSerialNumber(this));
		}

		protected override void DoBestSetDetermined(IEMeterTypeList pMeterTypes)
		{
			// The group is included exactly when a best set exists, but only while it belongs to a
			// config scheme.
			if(IsInConfigScheme)
				IsIncluded = (BestSet != null);
		}

		protected override void InitialiseDataItems()
		{
            FNamePlateSerialNumber = EGScheme.Factory.NewDataItem(ENPMUItemType.NamePlateSerialNumber, DEF_NAME_PLATE_SERIAL_NUMBER);
            DataItems.Add(FNamePlateSerialNumber);
			FChecksumTable2 = EGScheme.Factory.NewDataItem(ENPMUItemType.ChecksumTable2, DEF_CHECKSUM_TABLE_2);
			DataItems.Add(FChecksumTable2);
		}

		protected override void DoReadDataRecord(IEDBResult pRecord)
		{
            // A missing value loads as an empty string, not null.
            FNamePlateSerialNumber.Load(Mapping.GetValue(pRecord, EDGroupNamePlateSerialNumber.NAME_PLATE_SERIAL_NUMBER, DEF_NAME_PLATE_SERIAL_NUMBER));
		}

		protected override void DoWriteDataRecord(IEDBResult pRecord)
		{
            Mapping.SetValue(pRecord, EDGroupNamePlateSerialNumber.NAME_PLATE_SERIAL_NUMBER, FNamePlateSerialNumber.Value);
		}

		public IEPMUItem<string> NamePlateSerialNumber
		{
            get { return FNamePlateSerialNumber; }
		}

		public IEPMUItem<byte> ChecksumTable2
		{
			get { return FChecksumTable2; }
		}
	}
}
