/*
 * Holds a meter's configuration number and a ChecksumTable2 byte as the data items of one group,
 * stored in the ConfigurationNumber table. The constructor registers an IrDA set and a plain set,
 * and both read and write this group's items. The IrDA set also includes ChecksumTable2. Only the
 * configuration number has a table column, so ChecksumTable2 is never loaded from or saved to the
 * record.
 */
using TELLERA.AppFwk;

// ReSharper disable CheckNamespace
namespace TELLERA.PMU
// ReSharper restore CheckNamespace
{
	public class ECGroupConfigurationNumber : ECPMUGroup
	{
		private IEPMUItem<ushort> FConfigurationNumber;
		private IEPMUItem<byte> FChecksumTable2;
		private const ushort DEF_CONFIGURATION_NUMBER = 0;
		private const byte DEF_CHECKSUM_TABLE_2 = 0;

		public ECGroupConfigurationNumber(IEDBConnection pDB, IEPage pPage) : base(pDB, EDGroupConfigurationNumber.TABLE_NAME, pPage)
		{
			Sets.Add(new ECSetIrDAConfigurationNumber(this));
			Sets.Add(new ECSetConfigurationNumber(this));
		}

		/// <summary>
		/// Inside a config scheme the group is included exactly when a best set was chosen. Outside
		/// one, IsIncluded is left as it was.
		/// </summary>
		protected override void DoBestSetDetermined(IEMeterTypeList pMeterTypes)
		{
			if(IsInConfigScheme)
				IsIncluded = (BestSet != null);
		}

		protected override void InitialiseDataItems()
		{
			FConfigurationNumber = EGScheme.Factory.NewDataItem(ENPMUItemType.ConfigurationNumber, DEF_CONFIGURATION_NUMBER);
			DataItems.Add(FConfigurationNumber);
			FChecksumTable2 = EGScheme.Factory.NewDataItem(ENPMUItemType.ChecksumTable2, DEF_CHECKSUM_TABLE_2);
			DataItems.Add(FChecksumTable2);
		}

		protected override void DoReadDataRecord(IEDBResult pRecord)
		{
			// The default of 0 is passed to the mapping, so a record with no stored value still
			// loads a number.
			FConfigurationNumber.Load(Mapping.GetValue(pRecord, EDGroupConfigurationNumber.CONFIGURATION_NUMBER, DEF_CONFIGURATION_NUMBER));
		}

		protected override void DoWriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, EDGroupConfigurationNumber.CONFIGURATION_NUMBER, FConfigurationNumber.Value);
		}

		public IEPMUItem<ushort> ConfigurationNumber
		{
			get { return FConfigurationNumber; }
		}

		public IEPMUItem<byte> ChecksumTable2
		{
			get { return FChecksumTable2; }
		}
	}
}
