using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>cosem (EMU) group for tariff label information</summary>
	public abstract class ECGroupTariffLabelBase : ECPMUGroup
	{
		/// <summary>Initializes a new instance of the ECGroupTariffLabelBase class</summary>
        /// <param name="pDB">reference to the database</param>
        /// <param name="pTableName">name of the table</param>
		/// <param name="pPage">page owning this group</param>
		protected ECGroupTariffLabelBase(IEDBConnection pDB, string pTableName, IEPage pPage) : base(pDB, pTableName, pPage)
		{
		}
		/// <inheritdoc />
		protected override void InitialiseDataItems()
		{
			// units dataitem
			FUnitItem = EGScheme.Factory.NewDataItem<byte>(UnitItemType, DEF_UNITS);

			// scalar dataitem
			FScalarItem = EGScheme.Factory.NewDataItem<SByte>(ScalarItemType, DEF_SCALAR);

			// tariff label dataitem
			FTariffLabelItem = EGScheme.Factory.NewDataItem<string>(ValueItemType, EnergyType, DEF_TARIFF_LABEL);

			// Only the label is added as a data item; unit and scalar are held and stored in the
			// record but are not listed.
			DataItems.Add(FTariffLabelItem);
		}
		/// <inheritdoc />
		protected override void DoReadDataRecord(IEDBResult pRecord)
		{
			// A missing column falls back to a six-space label, the width of the label column.
			FTariffLabelItem.Load(Mapping.GetValue<string>(pRecord, EDGroupTariffLabelBase.TARIFF_LABEL, DEF_TARIFF_LABEL));
			FUnitItem.Load(Mapping.GetValue<byte>(pRecord, EDGroupTariffLabelBase.SCALER_UNIT, DEF_UNITS));
			FScalarItem.Load(Mapping.GetValue<SByte>(pRecord, EDGroupTariffLabelBase.SCALER_VALUE, DEF_SCALAR));
		}
		/// <inheritdoc />
		protected override void DoWriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, EDGroupTariffLabelBase.TARIFF_LABEL, FTariffLabelItem.Value);
			Mapping.SetValue(pRecord, EDGroupTariffLabelBase.SCALER_UNIT, FUnitItem.Value);
			Mapping.SetValue(pRecord, EDGroupTariffLabelBase.SCALER_VALUE, FScalarItem.Value);
		}

		/// <summary>The tariff label value item</summary>
		/// <value>The tariff label value item</value>
		public IEPMUItem<string> TariffLabelItem
		{
			get
			{
				return FTariffLabelItem;
			}
		}

		/// <summary>The unit item</summary>
		/// <value>The unit item</value>
		public IEPMUItem<byte> UnitItem
		{
			get
			{
				return FUnitItem;
			}
		}

		/// <summary>The scalar item</summary>
		/// <value>The scalar item</value>
		public IEPMUItem<SByte> ScalarItem
		{
			get
			{
				return FScalarItem;
			}
		}

		#region Declaration Section
		// constants -----------------------------------------
		private const byte DEF_UNITS = 0xFF;
		private const sbyte DEF_SCALAR = 0;
		/// <summary>
		/// Six spaces fill the fixed Char(6) label column.
		/// </summary>
		private const string DEF_TARIFF_LABEL = "      ";

		// fields --------------------------------------------
		private IEPMUItem<string> FTariffLabelItem;
		private IEPMUItem<byte> FUnitItem;
		private IEPMUItem<sbyte> FScalarItem;
		#endregion

		#region Abstract Declaration Section

		#region ---- subclass required methods -------------
		/// <summary>The postfix used for the postgres table columns</summary>
		/// <remarks>Has to be overridden in derived classes to map to correct value</remarks>
		/// <value>The postfix used for the postgres table columns</value>
		protected abstract int EnergyType { get; }

		/// <summary>The unit item type</summary>
		/// <remarks>Has to be overridden in derived classes to map to correct value</remarks>
		/// <value>The unit item type</value>
		protected abstract ENPMUItemType UnitItemType { get; }

		/// <summary>The scalar item type</summary>
		/// <remarks>Has to be overridden in derived classes to map to correct value</remarks>
		/// <value>The scalar item type</value>
		protected abstract ENPMUItemType ScalarItemType { get; }

		/// <summary>The tariff label item type</summary>
		/// <remarks>Has to be overridden in derived classes to map to correct value</remarks>
		/// <value>The tariff label item type</value>
		protected abstract ENPMUItemType ValueItemType { get; }
		#endregion

		#endregion

	}
}
