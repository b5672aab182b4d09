/*
 * Holds a manufacturing serial number as a three-byte array, plus a ChecksumTable2 byte, for a
 * group stored in the ManufacturingSerialNumber table. The table keeps the serial as an integer
 * column. Reading therefore turns the stored uint into three bytes, and writing turns the bytes
 * back into a uint. Two sets share these items, and the IrDA variant also takes ChecksumTable2.
 * ChecksumTable2 has no column and keeps its in-memory value.
 */
using TELLERA.AppFwk;

// ReSharper disable CheckNamespace
namespace TELLERA.PMU
// ReSharper restore CheckNamespace
{
	public class ECGroupManufacturingSerialNumber : ECPMUGroup
	{
		private IEPMUItem<byte[]> FManufactureSerialNumber;
		private IEPMUItem<byte> FChecksumTable2;
		private const uint DEF_MANUFACTURE_SERIAL_NUMBER = 0;
		private const byte DEF_CHECKSUM_TABLE_2 = 0;

		public ECGroupManufacturingSerialNumber(IEDBConnection pDB, IEPage pPage) : base(pDB, EDGroupManufacturingSerialNumber.TABLE_NAME, pPage)
		{
			Sets.Add(new ECSetIrDAManufacturingSerialNumber(this));
			Sets.Add(new ECSetManufacturingSerialNumber(this));
		}

		protected override void DoBestSetDetermined(IEMeterTypeList pMeterTypes)
		{
			if(IsInConfigScheme)
				IsIncluded = (BestSet != null);
		}

		protected override void InitialiseDataItems()
		{
			// The default 0 is turned into a three-byte array, so the initial value has the same
			// length as any value loaded later.
			FManufactureSerialNumber = EGScheme.Factory.NewDataItem(ENPMUItemType.ManufacturingSerialNumber, EGFwk.UInt32ToByteArray(DEF_MANUFACTURE_SERIAL_NUMBER, 3));
			DataItems.Add(FManufactureSerialNumber);
			FChecksumTable2 = EGScheme.Factory.NewDataItem(ENPMUItemType.ChecksumTable2, DEF_CHECKSUM_TABLE_2);
			DataItems.Add(FChecksumTable2);
		}

		protected override void DoReadDataRecord(IEDBResult pRecord)
		{
			// A stored integer such as 5 is loaded as the three-byte array that
			// EGFwk.UInt32ToByteArray returns for length 3.
			FManufactureSerialNumber.Load(EGFwk.UInt32ToByteArray(Mapping.GetValue(pRecord, EDGroupManufacturingSerialNumber.MANUFACTURE_SERIAL_NUMBER, DEF_MANUFACTURE_SERIAL_NUMBER),
			                                                      3));
		}

		protected override void DoWriteDataRecord(IEDBResult pRecord)
		{
			// This reverses the three-byte conversion done in DoReadDataRecord, so a read followed
			// by a write stores the same integer back.
			Mapping.SetValue(pRecord, EDGroupManufacturingSerialNumber.MANUFACTURE_SERIAL_NUMBER, EGFwk.ByteArrayToUInt32(FManufactureSerialNumber.Value));
		}

		public IEPMUItem<byte[]> ManufactureSerialNumber
		{
			get { return FManufactureSerialNumber; }
		}

		public IEPMUItem<byte> ChecksumTable2
		{
			get { return FChecksumTable2; }
		}
	}
}
