/*
 * Holds one input module's stored settings, keyed by its input index, as data items built by the
 * scheme factory. InitialiseDataItems creates each item with its default. DoReadDataRecord loads
 * the items from a database record through Mapping, and DoWriteDataRecord writes the same columns
 * back, so both methods must name the same columns. GetForPage picks this module's row by page and
 * index. The offset-enabled flag is a plain field rather than a data item, so only its own setter
 * marks the group dirty. ECSetInputModuleConfiguration reads and edits these values through the
 * internal properties.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECGroupInputModuleConfiguration : ECPMUGroup
	{
		#region Fields

		private IEPMUItem<Byte>			FInputModuleConfiguration;
		/// <summary>
		/// The scaling factor is stored in thousandths, so the default 1000 stands for a factor of
		/// 1.0.
		/// </summary>
		private IEPMUItem<UInt32>		FInputModuleFactorX1000;
		/// <summary>
		/// The offset is stored in thousandths, so 2500 reads back as 2.5 through the set's Offset
		/// property.
		/// </summary>
		private IEPMUItem<UInt64>		FInputModuleOffsetX1000;
		/// <summary>
		/// This flag is not a data item and is never added to DataItems, so it is saved only by
		/// being written to the record.
		/// </summary>
		private Boolean					FInputModuleOffsetEnabled;
		private IEPMUItem<String>		FInputModuleCumulativeUnits;
		private IEPMUItem<String>		FInputModuleDemandUnits;
		private IEPMUItem<Byte>			FInputModuleInstalledStatus;
		#endregion
		#region Defaults

		private const String		DEF_STRING							= "";
		private const Byte			DEF_INPUT_MODULE_CONFIGURATION		= 0x00;
		private const UInt32		DEF_INPUT_MODULE_FACTOR				= 1000;
		private const UInt64		DEF_INPUT_MODULE_OFFSET				= 0;
		private const Boolean		DEF_INPUT_MODULE_OFFSET_ENABLED		= false;
		private const Byte			DEF_INPUT_MODULE_INSTALLED_STATUS	= 0xC0;		
		#endregion
		#region Constructors

		internal ECGroupInputModuleConfiguration(IEDBConnection pDB, IEPage pPage, Byte pInputIndex)
			: base(pDB, "InputModuleConfiguration", pPage, pInputIndex)
		{
			Sets.Add(new ECSetInputModuleConfiguration(this));
		}
		#endregion
		#region Overridden Methods

		protected override void InitialiseDataItems()
		{
			FInputModuleConfiguration = EGScheme.Factory.NewDataItem<Byte>(ENPMUItemType.InputModuleConfiguration, GroupIndex, ECGroupInputModuleConfiguration.DEF_INPUT_MODULE_CONFIGURATION);
			DataItems.Add(FInputModuleConfiguration);

			FInputModuleFactorX1000 = EGScheme.Factory.NewDataItem<UInt32>(ENPMUItemType.InputModuleFactor, GroupIndex, ECGroupInputModuleConfiguration.DEF_INPUT_MODULE_FACTOR);
			DataItems.Add(FInputModuleFactorX1000);

			FInputModuleOffsetX1000 = EGScheme.Factory.NewDataItem<UInt64>(ENPMUItemType.InputModuleOffset, GroupIndex, ECGroupInputModuleConfiguration.DEF_INPUT_MODULE_OFFSET);
			DataItems.Add(FInputModuleOffsetX1000);

			FInputModuleCumulativeUnits = EGScheme.Factory.NewDataItem<String>(ENPMUItemType.InputModuleCumulativeUnits, GroupIndex, ECGroupInputModuleConfiguration.DEF_STRING);
			DataItems.Add(FInputModuleCumulativeUnits);

			FInputModuleDemandUnits = EGScheme.Factory.NewDataItem<String>(ENPMUItemType.InputModuleDemandUnits, GroupIndex, ECGroupInputModuleConfiguration.DEF_STRING);
			DataItems.Add(FInputModuleDemandUnits);

			FInputModuleInstalledStatus = EGScheme.Factory.NewDataItem<Byte>(ENPMUItemType.InputModuleInstalledStatus, ECGroupInputModuleConfiguration.DEF_INPUT_MODULE_INSTALLED_STATUS);
			DataItems.Add(FInputModuleInstalledStatus);
		}

		protected override void DoReadDataRecord(IEDBResult pRecord)
		{
			// GroupIndex is restored first, falling back to 0. Each item's Load then receives the
			// column value, with the class default passed to GetValue as the fallback.
			GroupIndex = Mapping.GetValue<Int32>(pRecord, EDGroupInputModuleConfiguration.INPUT_INDEX, 0);
			FInputModuleConfiguration.Load(Mapping.GetValue<Byte>(pRecord, EDGroupInputModuleConfiguration.INPUT_MODULE_CONFIGURATION, ECGroupInputModuleConfiguration.DEF_INPUT_MODULE_CONFIGURATION));
		    FInputModuleFactorX1000.Load(Mapping.GetValue<UInt32>(pRecord, EDGroupInputModuleConfiguration.INPUT_MODULE_FACTOR, ECGroupInputModuleConfiguration.DEF_INPUT_MODULE_FACTOR));
			FInputModuleOffsetX1000.Load(Mapping.GetValue<UInt64>(pRecord, EDGroupInputModuleConfiguration.INPUT_MODULE_OFFSET, ECGroupInputModuleConfiguration.DEF_INPUT_MODULE_OFFSET));
			// The field is assigned directly here rather than through the InputModuleOffsetEnabled
			// setter, so loading a record does not call SetDirty.
			FInputModuleOffsetEnabled = Mapping.GetValue<Boolean>(pRecord, EDGroupInputModuleConfiguration.INPUT_MODULE_OFFSET_ENABLED, ECGroupInputModuleConfiguration.DEF_INPUT_MODULE_OFFSET_ENABLED);
			FInputModuleCumulativeUnits.Load(Mapping.GetValue<String>(pRecord, EDGroupInputModuleConfiguration.INPUT_MODULE_CUMULATIVE_UNITS, ECGroupInputModuleConfiguration.DEF_STRING));
			FInputModuleDemandUnits.Load(Mapping.GetValue<String>(pRecord, EDGroupInputModuleConfiguration.INPUT_MODULE_DEMAND_UNITS, ECGroupInputModuleConfiguration.DEF_STRING));
			FInputModuleInstalledStatus.Load(Mapping.GetValue<Byte>(pRecord, EDGroupInputModuleConfiguration.INPUT_MODULE_INSTALLED_STATUS, ECGroupInputModuleConfiguration.DEF_INPUT_MODULE_INSTALLED_STATUS));
		}

		protected override void DoWriteDataRecord(IEDBResult pRecord)
		{
			// The columns written here mirror those read in DoReadDataRecord. Adding a column
			// means changing both methods and the table definition in
			// EDGroupInputModuleConfiguration.
			Mapping.SetValue(pRecord, EDGroupInputModuleConfiguration.INPUT_INDEX, GroupIndex);
			Mapping.SetValue(pRecord, EDGroupInputModuleConfiguration.INPUT_MODULE_CONFIGURATION, FInputModuleConfiguration.Value);
			Mapping.SetValue(pRecord, EDGroupInputModuleConfiguration.INPUT_MODULE_FACTOR, FInputModuleFactorX1000.Value);
			Mapping.SetValue(pRecord, EDGroupInputModuleConfiguration.INPUT_MODULE_OFFSET, FInputModuleOffsetX1000.Value);
			Mapping.SetValue(pRecord, EDGroupInputModuleConfiguration.INPUT_MODULE_OFFSET_ENABLED, FInputModuleOffsetEnabled);
			Mapping.SetValue(pRecord, EDGroupInputModuleConfiguration.INPUT_MODULE_CUMULATIVE_UNITS, FInputModuleCumulativeUnits.Value);
			Mapping.SetValue(pRecord, EDGroupInputModuleConfiguration.INPUT_MODULE_DEMAND_UNITS, FInputModuleDemandUnits.Value);
			Mapping.SetValue(pRecord, EDGroupInputModuleConfiguration.INPUT_MODULE_INSTALLED_STATUS, FInputModuleInstalledStatus.Value);
		}

		public override void GetForPage(Int32 pPageID)
		{
			// Finds rows for this page whose InputIndex equals GroupIndex, so GroupIndex must be
			// set before the call. When several rows match, only the first is used. When none
			// match, the items keep their current values.
			List<IEDBResult> lRecords = Mapping.GetDataWithFilter(DB, new String[] { "PageID", "InputIndex" }, new Object[] { pPageID, GroupIndex });
			if (lRecords.Count > 0)
			{
				SetDBData(lRecords[0], true);
			}
		}
		#endregion

		#region Internal Properties

		internal IEPMUItem<Byte> InputModuleConfiguration
		{
			get { return FInputModuleConfiguration; }
		}

		internal IEPMUItem<UInt32> InputModuleFactorX1000
		{
			get { return FInputModuleFactorX1000; }
		}

		internal IEPMUItem<UInt64> InputModuleOffsetX1000
		{
			get { return FInputModuleOffsetX1000; }
		}

		/// <summary>
		/// Changing the flag marks the group dirty; assigning the value it already has does
		/// nothing.
		/// </summary>
		internal Boolean InputModuleOffsetEnabled
		{
			get
			{
				return FInputModuleOffsetEnabled;
			}
			set
			{
				if (FInputModuleOffsetEnabled != value)
				{
					FInputModuleOffsetEnabled = value;
					SetDirty();
				}
			}
		}

		internal IEPMUItem<String> InputModuleCumulativeUnits
		{
			get { return FInputModuleCumulativeUnits; }
		}

		internal IEPMUItem<String> InputModuleDemandUnits
		{
			get { return FInputModuleDemandUnits; }
		}

		internal IEPMUItem<Byte> InputModuleInstalledStatus
		{
			get { return FInputModuleInstalledStatus; }
		}
		#endregion
	}
}
