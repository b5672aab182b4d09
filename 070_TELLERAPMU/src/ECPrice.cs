/*
 * Maps one price row, keyed by page, energy type and price index, to a single UInt32 data item,
 * and loads a page's prices for one energy type into a matrix list. Reads and writes move the ID,
 * index, energy type and value, and the page ID comes from the owning group when writing. The
 * matrix matches each loaded row to an existing price by its PriceIndex.
 */
#region Using directives

using System;
using System.Linq;

using TELLERA.AppFwk;

#endregion Using directives

namespace TELLERA.PMU
{
	class ECPrice : ECPersisted, IEPrice
	{
		private readonly ECPMUGroup FGroup;
		private readonly IEPMUItem<UInt32> FPriceValue;

		private Int32 FIndex;
		private Int32 FEnergyType;

		private const UInt32 DEF_VALUE = 0;

		#region Constructors

		public ECPrice(IEDBConnection pDB, ECPMUGroup pGroup, Int32 pIndex, Int32 pEnergyType, ENPMUItemType pItemType) : base(pDB, EDPrice.TABLE_NAME)
		{
			FGroup = pGroup;
			FIndex = pIndex;
			FEnergyType = pEnergyType;

			FPriceValue = EGScheme.Factory.NewDataItem<UInt32>(pItemType, pIndex, DEF_VALUE);
		}

		#endregion Constructors

		#region ECPersisted Members

		protected override bool GetIsDirty()
		{
			return base.GetIsDirty() || FPriceValue.IsDirty;
		}

		protected override void ReadDataRecord(IEDBResult pRecord)
		{
			ID = Mapping.GetValue<Int32>(pRecord, EDPrice.PRICE_ID, default(Int32));
			// Index and energy type are overwritten from the row, replacing the constructor's
			// values.
			FIndex = Mapping.GetValue<Int32>(pRecord, EDPrice.PRICE_INDEX, default(Int32));
			FEnergyType = Mapping.GetValue<Int32>(pRecord, EDPrice.ENERGY_TYPE, default(Int32));

			FPriceValue.Load(Mapping.GetValue<UInt32>(pRecord, EDPrice.PRICE_VALUE, DEF_VALUE));
		}

		protected override void WriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, EDPrice.PRICE_ID, ID);
			Mapping.SetValue(pRecord, EDPrice.PAGE_ID, FGroup.Page.ID);
			Mapping.SetValue(pRecord, EDPrice.ENERGY_TYPE, FEnergyType);
			Mapping.SetValue(pRecord, EDPrice.PRICE_INDEX, FIndex);
			Mapping.SetValue(pRecord, EDPrice.PRICE_VALUE, FPriceValue.Value);
		}

		#endregion ECPersisted Members

		#region IEPrice Members

		public Int32 Index
		{
			get
			{
				return FIndex;
			}
			set
			{
				FIndex = value;
			}
		}

		public IEPMUItem<UInt32> PriceValue
		{
			get
			{
				return FPriceValue;
			}
		}

		public void Clear()
		{
			// Passes null to the item's object loader; the item decides what value results.
			FPriceValue.LoadFromObject(null);
		}

		#endregion IEPrice Members
	}

	class ECPriceMatrix : ECPersistedList<IEPrice>, IEPriceMatrix
	{
		public ECPriceMatrix(IEDBConnection pDB) : base(pDB, EDPrice.TABLE_NAME) {}

		protected override IEPrice GetItemToLoad(IEDBResult pDataRow)
		{
			// Matching on PriceIndex alone is enough because GetForPage already limits the rows to
			// one page and one energy type.
			return this.FirstOrDefault(pItem => pItem.Index == Mapping.GetValue<int>(pDataRow, EDPrice.PRICE_INDEX, default(int)));
		}

		public void GetForPage(Int32 pPageID, Int32 pEnergyType)
		{
			LoadData(Mapping.GetDataWithFilter(DB, new String[] { EDPrice.PAGE_ID, EDPrice.ENERGY_TYPE }, new Object[] { pPageID, pEnergyType }), false);
		}
	}
}
