/*
 * Holds the input-module install table's single control-and-status byte as one data item with a
 * default of 0x01. It reads and writes that byte to a record through Mapping, and
 * ECSetInputModuleInstall exposes it for reporting.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECGroupInputModuleInstall : ECPMUGroup
	{
		#region Fields

		private IEPMUItem<Byte>		FInputModuleControlAndStatus;
		#endregion
		#region Defaults
		
		private const byte DEF_INPUT_MODULE_CONTROL_AND_STATUS = 0x01;
		#endregion
		#region Constructors

		internal ECGroupInputModuleInstall(IEDBConnection pDB, IEPage pPage)
			: base(pDB, "InputModuleInstall", pPage)
		{
			Sets.Add(new ECSetInputModuleInstall(this));
		}
		#endregion
		#region Overridden Methods

		protected override void InitialiseDataItems()
		{
			FInputModuleControlAndStatus = EGScheme.Factory.NewDataItem<Byte>(ENPMUItemType.InputModuleControlAndStatus, ECGroupInputModuleInstall.DEF_INPUT_MODULE_CONTROL_AND_STATUS);
			DataItems.Add(FInputModuleControlAndStatus);
		}

		protected override void DoReadDataRecord(IEDBResult pRecord)
		{
			// The same default, 0x01, is passed as the fallback to GetValue, so a loaded value
			// without a column value agrees with a freshly created item.
			FInputModuleControlAndStatus.Load(Mapping.GetValue<Byte>(pRecord, EDGroupInputModuleInstall.INPUT_MODULE_CONTROL_AND_STATUS, ECGroupInputModuleInstall.DEF_INPUT_MODULE_CONTROL_AND_STATUS));
		}

		protected override void DoWriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, EDGroupInputModuleInstall.INPUT_MODULE_CONTROL_AND_STATUS, FInputModuleControlAndStatus.Value);
		}
		#endregion
		#region Internal Properties

		internal IEPMUItem<Byte> InputModuleControlAndStatus
		{
			get { return FInputModuleControlAndStatus; }
		}
		#endregion
	}
}
