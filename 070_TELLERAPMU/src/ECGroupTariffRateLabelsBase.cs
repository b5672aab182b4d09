using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>cosem (EMU) group for tariff rate labels information</summary>
	public abstract class ECGroupTariffRateLabelsBase : ECPMUGroup
	{
		/// <summary>Initializes a new instance of the ECGroupTariffRateLabelsBase class</summary>
		/// <param name="pDB">reference to the database</param>
		/// <param name="pTableName">name of the table</param>
		/// <param name="pPage">page owning this group</param>
		protected ECGroupTariffRateLabelsBase(IEDBConnection pDB, string pTableName, IEPage pPage) : base(pDB, pTableName, pPage)
		{
		}

		/// <inheritdoc />
		protected override void DoSubGet()
		{
			// The base DoSubGet is not called here, so labels load only for this page and energy
			// type.
			FRateLabelsList.GetForPage(Page.ID, EnergyType);
		}
		/// <inheritdoc />
		protected override void InitFields()
		{
			// execute standard base processing
			base.InitFields();

			FRateLabelsList = new ECRateLabelsList(DB);
			RegisterSubData(FRateLabelsList);
		}
		/// <inheritdoc />
		protected override void InitialiseDataItems()
		{
			// units dataitem
			FUnitItem = EGScheme.Factory.NewDataItem<byte>(UnitItemType, DEF_UNITS);

			// scalar dataitem
			FScalarItem = EGScheme.Factory.NewDataItem<SByte>(ScalarItemType, DEF_SCALER);

			FRateLabelsList.Clear();
			// MaxNumber is virtual and defaults to 48; a derived class can change how many labels
			// and data items are created.
			for (int i = 0; i < MaxNumber; i++)
			{
				// Each label's default text comes from the template with its rate number, for
				// example "Rate {0}" gives "Rate 1" under whatever numbering ECRateLabel applies
				// to index 0.
				IERateLabel lRateLabel = new ECRateLabel(DB, this, i, EnergyType, LabelItemType, DefaultRateLabelNameTemplate);

				FRateLabelsList.Add(lRateLabel);

				// Unit and scalar are not added to DataItems; only the rate labels are.
				DataItems.Add(lRateLabel.RateLabelItem);
			}
		}
		/// <inheritdoc />
		protected override void DoReadDataRecord(IEDBResult pRecord)
		{
			// Reuses the tariff label table's column names, so both tables share the same unit and
			// scalar columns.
			FUnitItem.Load(Mapping.GetValue<byte>(pRecord, EDGroupTariffLabelBase.SCALER_UNIT, DEF_UNITS));
			FScalarItem.Load(Mapping.GetValue<SByte>(pRecord, EDGroupTariffLabelBase.SCALER_VALUE, DEF_SCALER));
		}
		/// <inheritdoc />
		protected override void DoWriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, EDGroupTariffLabelBase.SCALER_UNIT, FUnitItem.Value);
			Mapping.SetValue(pRecord, EDGroupTariffLabelBase.SCALER_VALUE, FScalarItem.Value);
		}
		/// <summary>Maximum number of labels</summary>
		public virtual int MaxNumber
		{
			get
			{
				return MAX_RATE_LABELS;
			}
		}

		/// <summary>Default value for the rate label name, {0} is replaced with the actual rate number </summary>
		protected virtual string DefaultRateLabelNameTemplate
		{
			get { return "Rate {0}"; }
		}

		/// <summary>The rate labels list</summary>
		public IERateLabelsList RateLabels
		{
			get
			{
				return FRateLabelsList;
			}
		}

		/// <summary>The unit item</summary>
		public IEPMUItem<byte> UnitItem
		{
			get
			{
				return FUnitItem;
			}
		}

		/// <summary>The scalar item</summary>
		public IEPMUItem<SByte> ScalarItem
		{
			get
			{
				return FScalarItem;
			}
		}

		#region Declaration Section
		// constants ---------------------------------------
		private const int MAX_RATE_LABELS = 48;

		private const byte DEF_UNITS = 0xFF;
		private const sbyte DEF_SCALER = 0;

		// fields ------------------------------------------			
		private IERateLabelsList FRateLabelsList;
		private IEPMUItem<byte> FUnitItem;
		private IEPMUItem<sbyte> FScalarItem;
		#endregion

		#region Abstract Declaration Section

		#region ---- subclass required methods -------------
		/// <summary>The postfix used for the tables</summary>
		/// <remarks>Has to be overridden in derived classes to map to correct value</remarks>
		/// <value>The postfix used for the tables</value>
		protected abstract int EnergyType { get; }

		/// <summary>The unit item type</summary>
		/// <remarks>Has to be overridden in derived classes to map to correct value</remarks>
		/// <value>The unit item type</value>
		protected abstract ENPMUItemType UnitItemType { get; }

		/// <summary>The scalar item type</summary>
		/// <remarks>Has to be overridden in derived classes to map to correct value</remarks>
		/// <value>The scalar item type</value>
		protected abstract ENPMUItemType ScalarItemType { get; }

		/// <summary>The label item type</summary>
		/// <remarks>Has to be overridden in derived classes to map to correct value</remarks>
		/// <value>The label item type</value>
		protected abstract ENPMUItemType LabelItemType { get; }

		#endregion

		#endregion
	}
}
