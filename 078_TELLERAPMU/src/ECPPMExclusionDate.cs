/*
 * Holds one PPM exclusion date of a tariff page: day, action index, month, year and a variable
 * flag, each kept in a PMU data item made by the scheme factory for the given index. Day and month
 * sit in their items as BCD, while the properties take and return plain numbers; year and action
 * index are stored as given. The object counts as dirty when it or any of its items is, and
 * records are saved with the page ID of the owning group.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
	class ECPPMExclusionDate : ECPersisted, IEPPMExclusionDate
	{
		private const byte DEF_DAY = 0;
		private const byte DEF_ACTION_INDEX = 0;
		private const byte DEF_MONTH = 0;
		private const byte DEF_YEAR = 0;
		private const bool DEF_IS_VARIABLE = false;
		
		
		/// <summary>
		/// Must have a Page when WriteDataRecord runs, as it supplies the PageID column.
		/// </summary>
		private ECGroupPPMTariffBase FGroup;

		private int FIndex;
		private IEPMUItem<byte> FDayItem;
		private IEPMUItem<byte> FActionIndexItem;
		private IEPMUItem<byte> FMonthItem;
		private IEPMUItem<byte> FYearItem;
		private IEPMUItem<Boolean> FIsVariableItem;
		
		#region Constructors
		public ECPPMExclusionDate( ECGroupPPMTariffBase pGroup, int pIndex, 
			ENPMUItemType pDayItemType, ENPMUItemType pActionIndexItemType, ENPMUItemType pMonthItemType, ENPMUItemType pYearItemType, 
			ENPMUItemType pIsVariableItemType )
		{
			FGroup = pGroup;

			FIndex = pIndex;
			// Each item is keyed by its item type and the set index, and starts from the zero
			// default.
			FDayItem = EGScheme.Factory.NewDataItem<byte>( pDayItemType, pIndex, DEF_DAY );
			FActionIndexItem = EGScheme.Factory.NewDataItem<byte>( pActionIndexItemType, pIndex, DEF_ACTION_INDEX );
			FMonthItem = EGScheme.Factory.NewDataItem<byte>( pMonthItemType, pIndex, DEF_MONTH );
			FYearItem = EGScheme.Factory.NewDataItem<byte>( pYearItemType, pIndex, DEF_YEAR );
			FIsVariableItem = EGScheme.Factory.NewDataItem<Boolean>( pIsVariableItemType, pIndex, DEF_IS_VARIABLE );
		}
		#endregion Constructors
		
		#region ECPersisted Members
		protected override void DoSubGet() {}
		protected override void DoSubSave() {}
		protected override void DoSubState( IEState pState ) {}
		protected override void DoValidate() {}

		protected override IEDataTable GetDataTable()
		{
			return new EDPPMExclusionDate();
		}

		/// <summary>
		/// The setters below change only the items and never call SetDirty, so this OR is what
		/// brings their changes into the object's dirty state.
		/// </summary>
		protected override bool GetIsDirty()
		{
			return base.GetIsDirty()
				|| FDayItem.IsDirty
				|| FActionIndexItem.IsDirty
				|| FMonthItem.IsDirty
				|| FYearItem.IsDirty
				|| FIsVariableItem.IsDirty;
		}

		protected override void ReadDataRecord( IEDataRecord pRecord )
		{
			ID = pRecord.GetIntByName( "ExclusionDateID", -1 );
			// SetNumber replaces the constructor's index, and it is what ECPPMExclusionDateList
			// matches records on; PageID is not read back.
			FIndex = pRecord.GetIntByName( "SetNumber", -1 );
			FDayItem.Load( pRecord.GetByteByName( "DayNumber", DEF_DAY ) );
			FActionIndexItem.Load( pRecord.GetByteByName( "ActionIndex", DEF_ACTION_INDEX ) );
			FMonthItem.Load( pRecord.GetByteByName( "MonthNumber", DEF_MONTH ) );
			FYearItem.Load( pRecord.GetByteByName( "YearNumber", DEF_YEAR ) );
			FIsVariableItem.Load( pRecord.GetBoolByName( "IsVariable", DEF_IS_VARIABLE ) );
		}
		
		protected override void WriteDataRecord( IEDataRecord pRecord )
		{
			pRecord.SetValue( "ExclusionDateID", ID );
			pRecord.SetValue( "PageID", FGroup.Page.ID );
			pRecord.SetValue( "SetNumber", FIndex );
			pRecord.SetValue( "DayNumber", FDayItem.Value );
			pRecord.SetValue( "ActionIndex", FActionIndexItem.Value );
			pRecord.SetValue( "MonthNumber", FMonthItem.Value );
			pRecord.SetValue( "YearNumber", FYearItem.Value );
			pRecord.SetValue( "IsVariable", FIsVariableItem.Value );
		}
		#endregion ECPersisted Members
		
		#region IEPPMExclusionDate Members
		/// <summary>BCD Formatted day.</summary>
		/// <remarks>Between 1 and 31.</remarks>
		public byte Day
		{
			// Decodes the BCD byte: a stored 0x25 gives 2 * 10 + 5 = 25.
			get { return (byte)( ( FDayItem.Value >> 4 ) * 10 + ( FDayItem.Value & 0x0F ) ); }
			set
			{
				// Values 0 to 31 are accepted;
				// the value < 0 test can never be true for a byte.
				if( value < 0 || value > 31 )
					throw TELLERA.Base.EGGlobal.Factory.NewException( ELTariff.InvalidDayValueError );
				// Division binds before the shift, so 25 is stored as (2 << 4) + 5 = 0x25; an
				// equal value leaves the item untouched.
				if( Day != value )
					FDayItem.Value = (byte)( ( value / 10 << 4 ) + value % 10 );
			}
		}

		public byte ActionIndex
		{
			get { return FActionIndexItem.Value; }
			set
			{
				if( ActionIndex != value )
					FActionIndexItem.Value = value;
			}
		}

		/// <summary>BCD Formatted month.</summary>
		/// <remarks>Between 0 and 11.</remarks>
		public byte Month
		{
			get { return (byte)( ( FMonthItem.Value >> 4 ) * 10 + ( FMonthItem.Value & 0x0F ) ); }
			set
			{
				// Accepts 0 to 11; 11 is stored as 0x11, converted the same way as the day.
				if( value < 0 || value >= 12 )
					throw TELLERA.Base.EGGlobal.Factory.NewException( ELTariff.InvalidMonthValueError );
				if( Month != value )
					FMonthItem.Value = (byte)( ( value / 10 << 4 ) + value % 10 );
			}
		}

		/// <summary>BCD Formatted year.</summary>
		/// <remarks>Between 0 and 3.</remarks>
		public byte Year
		{
			get { return FYearItem.Value; }
			set
			{
				// Only 0 to 3 pass, and the year is stored without BCD conversion.
				if( value > 3 )
					throw TELLERA.Base.EGGlobal.Factory.NewException( ELTariff.InvalidYearValueError );
				if( Year != value )
					FYearItem.Value = value;
			}
		}

		public bool IsVariable
		{
			get { return FIsVariableItem.Value; }
			set
			{
				if( IsVariable != value )
					FIsVariableItem.Value = value;
			}
		}
		#endregion IEPPMExclusionDate Members
		
		#region IEPPMExclusionDate Members
		/// <summary>
		/// Set number of this date, used to pair loaded records with existing items.
		/// </summary>
		public int Index { get { return FIndex; } }
		public IEPMUItem<byte> DayItem { get { return FDayItem; } }
		public IEPMUItem<byte> ActionIndexItem { get { return FActionIndexItem; } }
		public IEPMUItem<byte> MonthItem { get { return FMonthItem; } }
		public IEPMUItem<byte> YearItem { get { return FYearItem; } }
		public IEPMUItem<bool> IsVariableItem { get { return FIsVariableItem; } }
		#endregion
	}
}
