using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>cosem (EMU) group for tariff operating mode</summary>
	public abstract class ECGroupTariffOperatingModeBase : ECPMUGroup
	{
		/// <summary>Initializes a new instance of the ECGroupTariffOperatingModeBase class</summary>
        /// <param name="pDB">reference to the database</param>
        /// <param name="pTableName">name of the table</param>
		/// <param name="pPage">page owning this group</param>
		protected ECGroupTariffOperatingModeBase(IEDBConnection pDB, string pTableName, IEPage pPage) : base(pDB, pTableName, pPage)
		{
		}

		/// <inheritdoc />
		protected override void InitialiseDataItems()
		{
			// tariff operating mode dataitem
			FTariffOperatingModeItem = EGScheme.Factory.NewDataItem(ItemType, EnergyType, DEF_TARIFF_OPERATING_MODE);
			DataItems.Add(FTariffOperatingModeItem);

			// The logical name uses a fixed item type and, unlike the mode, is never read from or
			// written to the record here.
			FLogicalNameItem = EGScheme.Factory.NewDataItem<String>(ENPMUItemType.TariffSignalLogicalName, EnergyType, DEF_LOGICAL_NAME);
			DataItems.Add(FLogicalNameItem);			
		}
		/// <inheritdoc />
		protected override void DoReadDataRecord(IEDBResult pRecord)
		{
			// A missing column falls back to mode 0.
			FTariffOperatingModeItem.Load(Mapping.GetValue(pRecord, EDGroupTariffOperatingModeBase.TARIFF_OPERATING_MODE, DEF_TARIFF_OPERATING_MODE));
		}
		/// <inheritdoc />
		protected override void DoWriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, EDGroupTariffOperatingModeBase.TARIFF_OPERATING_MODE, FTariffOperatingModeItem.Value);
		}

		/// <summary>The tariff operating mode value item</summary>
		/// <value>The tariff operating mode value item</value>
		public IEPMUItem<byte> TariffOperatingMode
		{
			get
			{
				return FTariffOperatingModeItem;
			}
		}

		/// <summary>The logical name value item</summary>
		public IEPMUItem<String> LogicalName
		{
			get
			{
				return FLogicalNameItem;
			}
		}

		#region Declaration Section
		// constants ---------------------------------------
		private const byte DEF_TARIFF_OPERATING_MODE = 0;
		/// <summary>
		/// Twelve characters of '0', used when no logical name is set.
		/// </summary>
		private const String DEF_LOGICAL_NAME = "000000000000";


		// fields ------------------------------------------
		IEPMUItem<string> FLogicalNameItem;
		private IEPMUItem<byte> FTariffOperatingModeItem;
		#endregion

		#region Abstract Declaration Section

		#region ---- subclass required methods -------------
		/// <summary>The postfix used for the postgres table columns</summary>
		/// <remarks>Has to be overridden in derived classes to map to correct value</remarks>
		/// <value>The postfix used for the postgres table columns</value>
		protected abstract int EnergyType { get; }

		/// <summary>The tariff operating mode value item type</summary>
		/// <remarks>Has to be overridden in derived classes to map to correct value</remarks>
		/// <value>The tariff operating mode value item type</value>
		protected abstract ENPMUItemType ItemType { get; }
		#endregion
		#endregion

	}
}
