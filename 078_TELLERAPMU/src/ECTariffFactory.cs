using System.Collections.Generic;
using TELLERA.Base;

namespace TELLERA.PMU
{
	/// <summary>
	/// Class to implement the IETariffFactory interface
	/// </summary>
	class ECTariffFactory : IETariffFactory
	{
		#region IETariffFactory Members
		#region Display default text Factory
		/// <summary>
		/// Factory method for a new display default text list
		/// </summary>
		public IEAMIDisplayDefaultTextList NewAMIDisplayDefaultTextList()
		{
			return new ECAMIDisplayDefaultTextList();
		}
		#endregion Display default text Factory
	

		#region Display sequence item Factory
		/// <summary>
		/// Factory method for a new display sequence item list
		/// </summary>
		public IEAMIDisplaySequenceItemList NewAMIDisplaySequenceItemList()
		{
			return new ECAMIDisplaySequenceItemList();
		}
		#endregion Display sequence item Factory
	
		#region CDSource Factory
		/// <summary>
		/// Method for a new CD source
		/// </summary>
		public IECDSource NewCDSource( ECPMUGroup pGroup, int pIndex, ENPMUItemType pCDSourceItemType )
		{
			return new ECCDSource( pGroup, pIndex, pCDSourceItemType );
		}

		/// <summary>
		/// Method for a new CD source list
		/// </summary>
		public IECDSourceList NewCDSourceList()
		{
			return new ECCDSourceList();
		}
		#endregion CDSource Factory
	
		#region ChangeoverDate Factory
		/// <summary>
		/// Method for a new changeover date
		/// </summary>
		public IEChangeoverDate NewChangeoverDate( ECPMUGroup pGroup, int pIndex, 
			ENPMUItemType pDateItemType, ENPMUItemType pBillingResetItemType, ENPMUItemType pUnusedItemType, ENPMUItemType pSeasonItemType )
		{
			// The index and item types are passed through unchanged, so the caller chooses which
			// scheme items back each field.
			return new ECChangeoverDate( pGroup, pIndex, pDateItemType, pBillingResetItemType, pUnusedItemType, pSeasonItemType );
		}
		
		/// <summary>
		/// Factory method for a list of changeover dates
		/// </summary>
		public IEChangeoverDateList NewChangeoverDateList()
		{
			return new ECChangeoverDateList();
		}
		#endregion ChangeoverDate Factory
	
		#region ExclusionDate Factory
		/// <summary>
		/// Method for a new exclusion date
		/// </summary>
		public IEExclusionDate NewExclusionDate( ECPMUGroup pGroup, int pIndex, 
			ENPMUItemType pDateItemType, ENPMUItemType pDayItemType, ENPMUItemType pSeasonItemType )
		{
			// Passes the group, index and the three item types straight to ECExclusionDate.
			return new ECExclusionDate( pGroup, pIndex, pDateItemType, pDayItemType, pSeasonItemType );
		}

		/// <summary>
		/// Factory method for a list of exclusion dates
		/// </summary>
		public IEExclusionDateList NewExclusionDateList()
		{
			return new ECExclusionDateList();
		}
		#endregion ExclusionDate Factory
	
		#region MDSource Factory
		/// <summary>
		/// Factory method for new MD source
		/// </summary>
		public IEMDSource NewMDSource( ECPMUGroup pGroup, int pIndex, ENPMUItemType pMDSourceItemType )
		{
			return new ECMDSource( pGroup, pIndex, pMDSourceItemType );
		}
		
		/// <summary>
		/// Factory method for a new MD source list
		/// </summary>
		public IEMDSourceList NewMDSourceList()
		{
			return new ECMDSourceList();
		}
		#endregion MDSource Factory
	
		#region PPMChangeoverDate Factory
		/// <summary>
		/// Method to return a new PPMChangeoverDate object
		/// </summary>
		public IEPPMChangeoverDate NewPPMChangeoverDate( ECGroupPPMTariffBase pGroup, int pIndex, 
			ENPMUItemType pDayItemType, ENPMUItemType pMonthItemType, ENPMUItemType pSeasonItemType )
		{
			// PPM objects take the PPM tariff group rather than the general PMU group.
			return new ECPPMChangeoverDate( pGroup, pIndex, pDayItemType, pMonthItemType, pSeasonItemType );
		}
	
		/// <summary>
		/// Method to return a new PPMChangeoverDate list object
		/// </summary>
		public IEPPMChangeoverDateList NewPPMChangeoverDateList()
		{
			return new ECPPMChangeoverDateList();
		}
		#endregion PPMChangeoverDate Factory
	
		#region PPMExclusionAction Factory
		/// <summary>
		/// Method to return a new PPMExclusionAction  object
		/// </summary>
		public IEPPMExclusionAction NewPPMExclusionAction( ECGroupPPMTariffBase pGroup, int pIndex, 
			ENPMUItemType pNewDayItemType, ENPMUItemType pNewSeasonItemType )
		{
			return new ECPPMExclusionAction( pGroup, pIndex, pNewDayItemType, pNewSeasonItemType );
		}
	
		/// <summary>
		/// Method to return a new PPMExclusionActionList  object
		/// </summary>
		public IEPPMExclusionActionList NewPPMExclusionActionList()
		{
			return new ECPPMExclusionActionList();
		}
		#endregion PPMExclusionAction Factory
	
		#region PPMExclusionDate Factory
		/// <summary>
		/// Method to create a new PPM Exclusion Date object
		/// </summary>
		public IEPPMExclusionDate NewPPMExclusionDate( ECGroupPPMTariffBase pGroup, int pIndex, 
			ENPMUItemType pDayItemType, ENPMUItemType pActionIndexItemType, ENPMUItemType pMonthItemType, ENPMUItemType pYearItemType, 
			ENPMUItemType pIsVariableItemType )
		{
			// The item type arguments must be given in the same order the ECPPMExclusionDate
			// constructor expects.
			return new ECPPMExclusionDate( pGroup, pIndex, pDayItemType, pActionIndexItemType, pMonthItemType, pYearItemType, pIsVariableItemType );
		}

		/// <summary>
		/// Method to return a new PPM Exclusion Date List object
		/// </summary>
		public IEPPMExclusionDateList NewPPMExclusionDateList()
		{
			return new ECPPMExclusionDateList();
		}
		#endregion PPMExclusionDate Factory
	
		#region PPMSwitchingTime Factory
		/// <summary>
		/// Method to create a new PPM switching time record
		/// </summary>
		public IEPPMSwitchingTime NewPPMSwitchingTime( ECGroupPPMTariffBase pGroup, int pIndex, 
			ENPMUItemType pHoursItemType, ENPMUItemType pMinutesItemType, ENPMUItemType pDaysItemType, ENPMUItemType pActiveRatesItemType, ENPMUItemType pActiveMDsItemType )
		{
			// The hours and minutes items are passed separately, unlike NewSwitchingTime, which
			// takes only minutes.
			return new ECPPMSwitchingTime( pGroup, pIndex, pHoursItemType, pMinutesItemType, pDaysItemType, pActiveRatesItemType, pActiveMDsItemType );
		}
		
		/// <summary>
		/// Method to create a new PPM switching time list
		/// </summary>
		public IEPPMSwitchingTimeList NewPPMSwitchingTimeList()
		{
			return new ECPPMSwitchingTimeList();
		}	
		#endregion PPMSwitchingTime Factory
	
		#region SDSource Factory
		/// <summary>
		/// Method for a new SD source
		/// </summary>
		public IESDSource NewSDSource( ECPMUGroup pGroup, int pIndex, ENPMUItemType pSDSourceItemType )
		{
			return new ECSDSource( pGroup, pIndex, pSDSourceItemType );
		}

		/// <summary>
		/// Method for a new SD source list
		/// </summary>
		public IESDSourceList NewSDSourceList()
		{
			return new ECSDSourceList();
		}
		#endregion SDSource Factory
	
		#region SwitchingTime Factory
		/// <summary>
		/// Method for creating a new switching time
		/// </summary>
		public IESwitchingTime NewSwitchingTime( ECPMUGroup pGroup, int pIndex, 
			ENPMUItemType pMinutesItemType, ENPMUItemType pSeasonItemType, ENPMUItemType pDaysItemType, ENPMUItemType pActiveRates16ItemType, ENPMUItemType pActiveRates32ItemType, 
			ENPMUItemType pActiveMDsItemType )
		{
			// Passes both the 16-rate and 32-rate active-rate item types on to ECSwitchingTime.
			return new ECSwitchingTime( pGroup, pIndex, pMinutesItemType, pSeasonItemType, pDaysItemType, pActiveRates16ItemType, pActiveRates32ItemType, pActiveMDsItemType );
		}
		
		/// <summary>
		/// Method for creating a new switching time list
		/// </summary>
		public IESwitchingTimeList NewSwitchingTimeList()
		{
			return new ECSwitchingTimeList();
		}
		#endregion SwitchingTime Factory
	
		#region TOUSource Factory
		/// <summary>
		/// Factory method for a new TOU source
		/// </summary>
		public IETOUSource NewTOUSource( ECPMUGroup pGroup, int pIndex, ENPMUItemType pTOUSourceItemType )
		{
			return new ECTOUSource( pGroup, pIndex, pTOUSourceItemType );
		}

		/// <summary>
		/// Factory method for a new TOU source list
		/// </summary>
		public IETOUSourceList NewTOUSourceList()
		{
			return new ECTOUSourceList();
		}
		#endregion TOUSource Factory
	
		#endregion
	}
}
