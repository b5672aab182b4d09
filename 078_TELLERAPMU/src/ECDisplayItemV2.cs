/*
 * Builds one display item for the meter display from a numeric code, two text lines and a history
 * set number. The constructor turns the code into an ENA1700DisplayItem, or throws when the code
 * matches no member of that enum. A SubMenu item gets an empty SubItems list; every other code
 * leaves SubItems null. The constructor then keeps the caller's history set number only for the
 * historical codes in its switch and stores zero for every other code. HistSet is therefore
 * meaningful only for those codes.
 */
#region Using directives

using System;
using System.Collections.Generic;
using TELLERA.PMU;
using TELLERA.Base;
#endregion

namespace TELLERA.PMU
{
	/// <summary>
	/// Define ENA1700 Display item
	/// </summary>
	internal class ECDisplayItemV2 : ECBase
	{
		/// <summary>
		/// The constructor sets this to a defined member of ENA1700DisplayItem. An unmatched code
		/// throws before the field is ever assigned.
		/// </summary>
		public ENA1700DisplayItem Dispcode;
		
		/// <summary>
		/// History Set Number--ASCII
		/// </summary>
		public byte HistSet;


		/// <summary>
		/// Second part display item, if exist else null
		/// </summary>
		public List<ECDisplayItemV2> SubItems;

		/// <summary>
		/// MMI first line text
		/// </summary>
		public string TopLine = "";

		/// <summary>
		/// MMI second line text
		/// </summary>
		public string BottomLine = "";

		/// <summary>
		/// Takes the raw code as a ushort, resolves it to the enum, copies both text lines as
		/// given, then decides whether pHistSet is kept. A null text argument replaces the
		/// empty-string default with null. A code with no matching enum member ends in an
		/// exception, so no object is returned.
		/// </summary>
		public ECDisplayItemV2(ushort pDispCode, 
						string pTopLine, 
						string pBottomLine, 
						byte pHistSet)
		{
			// SubMenu is tested first so it skips the enum search. It is the only code that gets a
			// SubItems list, which holds the item's second-part entries.
			if (pDispCode == (ushort)ENA1700DisplayItem.SubMenu)
			{
				Dispcode = ENA1700DisplayItem.SubMenu;
				// Created empty here. For every other code SubItems stays null, so code reading it
				// must test for null or check Dispcode first.
				SubItems = new List<ECDisplayItemV2>();
			}
			else
			{
				// A direct cast would accept any ushort. Walking the enum values instead accepts
				// only numbers that belong to a named member.
				bool tFound = false;
				// Linear scan over all members on every construction. The first member whose
				// numeric value equals pDispCode is taken and the loop stops.
				foreach (ENA1700DisplayItem v in Enum.GetValues(typeof(ENA1700DisplayItem)))
				{
					if ((ushort)v == pDispCode)
					{
						Dispcode = v;
						tFound = true;
						break;
					}
				}
				// Example: a code that no member carries leaves tFound false. The exception text
				// is ImportV2InvalidDisplayCode formatted with the offending number, and the text
				// lines and HistSet are never assigned.
				if (!tFound) throw EGGlobal.Factory.NewException(string.Format(ELTariff.ImportV2InvalidDisplayCode, pDispCode));
			}

			// Reached only after the code has been resolved, so a rejected code never gets this
			// far.
			TopLine = pTopLine;
			BottomLine = pBottomLine;
			// Runs for SubMenu too. SubMenu is not among the listed cases, so a submenu's HistSet
			// is always 0.
			switch (Dispcode)
			{
    			// Every case in this list names a historical value, and only for these is the
    			// caller's history set kept. A historical member added to the enum but not listed
    			// here would silently get HistSet 0.
    			case ENA1700DisplayItem.HistoricalCumulativeImportWh:
    			case ENA1700DisplayItem.HistoricalCumulativeExportWh:
    			case ENA1700DisplayItem.HistoricalCumulativeQ1varh:
    			case ENA1700DisplayItem.HistoricalCumulativeQ2varh:
    			case ENA1700DisplayItem.HistoricalCumulativeQ3varh:
    			case ENA1700DisplayItem.HistoricalCumulativeQ4varh:
    			case ENA1700DisplayItem.HistoricalCumulativeTotalVAh:
    			case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined1:
    			case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined2:
    			case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined3:
    			case ENA1700DisplayItem.HistoricalTOU1:
    			case ENA1700DisplayItem.HistoricalTOU2:
    			case ENA1700DisplayItem.HistoricalTOU3:
    			case ENA1700DisplayItem.HistoricalTOU4:
    			case ENA1700DisplayItem.HistoricalTOU5:
    			case ENA1700DisplayItem.HistoricalTOU6:
    			case ENA1700DisplayItem.HistoricalTOU7:
    			case ENA1700DisplayItem.HistoricalTOU8:
    			case ENA1700DisplayItem.HistoricalTOU9:
    			case ENA1700DisplayItem.HistoricalTOU10:
    			case ENA1700DisplayItem.HistoricalTOU11:
    			case ENA1700DisplayItem.HistoricalTOU12:
    			case ENA1700DisplayItem.HistoricalTOU13:
    			case ENA1700DisplayItem.HistoricalTOU14:
    			case ENA1700DisplayItem.HistoricalTOU15:
    			case ENA1700DisplayItem.HistoricalTOU16:
    			case ENA1700DisplayItem.HistoricalTOU1MU:
    			case ENA1700DisplayItem.HistoricalTOU2MU:
    			case ENA1700DisplayItem.HistoricalTOU3MU:
    			case ENA1700DisplayItem.HistoricalTOU4MU:
    			case ENA1700DisplayItem.HistoricalTOU5MU:
    			case ENA1700DisplayItem.HistoricalTOU6MU:
    			case ENA1700DisplayItem.HistoricalTOU7MU:
    			case ENA1700DisplayItem.HistoricalTOU8MU:
    			case ENA1700DisplayItem.HistoricalTOU9MU:
    			case ENA1700DisplayItem.HistoricalTOU10MU:
    			case ENA1700DisplayItem.HistoricalTOU11MU:
    			case ENA1700DisplayItem.HistoricalTOU12MU:
    			case ENA1700DisplayItem.HistoricalTOU13MU:
    			case ENA1700DisplayItem.HistoricalTOU14MU:
    			case ENA1700DisplayItem.HistoricalTOU15MU:
    			case ENA1700DisplayItem.HistoricalTOU16MU:
    			case ENA1700DisplayItem.HistoricalTOU17MU:
    			case ENA1700DisplayItem.HistoricalTOU18MU:
    			case ENA1700DisplayItem.HistoricalTOU19MU:
    			case ENA1700DisplayItem.HistoricalTOU20MU:
    			case ENA1700DisplayItem.HistoricalTOU21MU:
    			case ENA1700DisplayItem.HistoricalTOU22MU:
    			case ENA1700DisplayItem.HistoricalTOU23MU:
    			case ENA1700DisplayItem.HistoricalTOU24MU:
    			case ENA1700DisplayItem.HistoricalTOU25MU:
    			case ENA1700DisplayItem.HistoricalTOU26MU:
    			case ENA1700DisplayItem.HistoricalTOU27MU:
    			case ENA1700DisplayItem.HistoricalTOU28MU:
    			case ENA1700DisplayItem.HistoricalTOU29MU:
    			case ENA1700DisplayItem.HistoricalTOU30MU:
    			case ENA1700DisplayItem.HistoricalTOU31MU:
    			case ENA1700DisplayItem.HistoricalTOU32MU:
    			case ENA1700DisplayItem.HistoricalCumulativeExternalInput1:
    			case ENA1700DisplayItem.HistoricalCumulativeExternalInput2:
    			case ENA1700DisplayItem.HistoricalCumulativeExternalInput3:
    			case ENA1700DisplayItem.HistoricalCumulativeExternalInput4:
    			// Maximum demands 1 to 8 appear at levels 1 to 3, in plain, MU and TimeAndDate
    			// forms, and all of them keep the history set.
    			case ENA1700DisplayItem.HistoricalMaxDemand1Level1:
    			case ENA1700DisplayItem.HistoricalMaxDemand2Level1:
    			case ENA1700DisplayItem.HistoricalMaxDemand3Level1:
    			case ENA1700DisplayItem.HistoricalMaxDemand4Level1:
    			case ENA1700DisplayItem.HistoricalMaxDemand5Level1:
    			case ENA1700DisplayItem.HistoricalMaxDemand6Level1:
    			case ENA1700DisplayItem.HistoricalMaxDemand7Level1:
    			case ENA1700DisplayItem.HistoricalMaxDemand8Level1:
    			case ENA1700DisplayItem.HistoricalMaxDemand1Level1MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand2Level1MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand3Level1MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand4Level1MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand5Level1MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand6Level1MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand7Level1MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand8Level1MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand1Level2:
    			case ENA1700DisplayItem.HistoricalMaxDemand2Level2:
    			case ENA1700DisplayItem.HistoricalMaxDemand3Level2:
    			case ENA1700DisplayItem.HistoricalMaxDemand4Level2:
    			case ENA1700DisplayItem.HistoricalMaxDemand5Level2:
    			case ENA1700DisplayItem.HistoricalMaxDemand6Level2:
    			case ENA1700DisplayItem.HistoricalMaxDemand7Level2:
    			case ENA1700DisplayItem.HistoricalMaxDemand8Level2:
    			case ENA1700DisplayItem.HistoricalMaxDemand1Level2MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand2Level2MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand3Level2MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand4Level2MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand5Level2MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand6Level2MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand7Level2MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand8Level2MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand1Level3:
    			case ENA1700DisplayItem.HistoricalMaxDemand2Level3:
    			case ENA1700DisplayItem.HistoricalMaxDemand3Level3:
    			case ENA1700DisplayItem.HistoricalMaxDemand4Level3:
    			case ENA1700DisplayItem.HistoricalMaxDemand5Level3:
    			case ENA1700DisplayItem.HistoricalMaxDemand6Level3:
    			case ENA1700DisplayItem.HistoricalMaxDemand7Level3:
    			case ENA1700DisplayItem.HistoricalMaxDemand8Level3:
    			case ENA1700DisplayItem.HistoricalMaxDemand1Level3MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand2Level3MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand3Level3MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand4Level3MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand5Level3MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand6Level3MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand7Level3MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand8Level3MU:
    			case ENA1700DisplayItem.HistoricalMaxDemand1Level1TimeAndDate:
    			case ENA1700DisplayItem.HistoricalMaxDemand2Level1TimeAndDate:
    			case ENA1700DisplayItem.HistoricalMaxDemand3Level1TimeAndDate:
    			case ENA1700DisplayItem.HistoricalMaxDemand4Level1TimeAndDate:
    			case ENA1700DisplayItem.HistoricalMaxDemand5Level1TimeAndDate:
    			case ENA1700DisplayItem.HistoricalMaxDemand6Level1TimeAndDate:
    			case ENA1700DisplayItem.HistoricalMaxDemand7Level1TimeAndDate:
    			case ENA1700DisplayItem.HistoricalMaxDemand8Level1TimeAndDate:
    			case ENA1700DisplayItem.HistoricalMaxDemand1Level2TimeAndDate:
    			case ENA1700DisplayItem.HistoricalMaxDemand2Level2TimeAndDate:
    			case ENA1700DisplayItem.HistoricalMaxDemand3Level2TimeAndDate:
    			case ENA1700DisplayItem.HistoricalMaxDemand4Level2TimeAndDate:
    			case ENA1700DisplayItem.HistoricalMaxDemand5Level2TimeAndDate:
    			case ENA1700DisplayItem.HistoricalMaxDemand6Level2TimeAndDate:
    			case ENA1700DisplayItem.HistoricalMaxDemand7Level2TimeAndDate:
    			case ENA1700DisplayItem.HistoricalMaxDemand8Level2TimeAndDate:
    			case ENA1700DisplayItem.HistoricalMaxDemand1Level3TimeAndDate:
    			case ENA1700DisplayItem.HistoricalMaxDemand2Level3TimeAndDate:
    			case ENA1700DisplayItem.HistoricalMaxDemand3Level3TimeAndDate:
    			case ENA1700DisplayItem.HistoricalMaxDemand4Level3TimeAndDate:
    			case ENA1700DisplayItem.HistoricalMaxDemand5Level3TimeAndDate:
    			case ENA1700DisplayItem.HistoricalMaxDemand6Level3TimeAndDate:
    			case ENA1700DisplayItem.HistoricalMaxDemand7Level3TimeAndDate:
    			case ENA1700DisplayItem.HistoricalMaxDemand8Level3TimeAndDate:
    			case ENA1700DisplayItem.HistoricalCumulativeMaxDemand1:
    			case ENA1700DisplayItem.HistoricalCumulativeMaxDemand2:
    			case ENA1700DisplayItem.HistoricalCumulativeMaxDemand3:
    			case ENA1700DisplayItem.HistoricalCumulativeMaxDemand4:
    			case ENA1700DisplayItem.HistoricalCumulativeMaxDemand5:
    			case ENA1700DisplayItem.HistoricalCumulativeMaxDemand6:
    			case ENA1700DisplayItem.HistoricalCumulativeMaxDemand7:
    			case ENA1700DisplayItem.HistoricalCumulativeMaxDemand8:
    			case ENA1700DisplayItem.HistoricalCumulativeMaxDemand1MU:
    			case ENA1700DisplayItem.HistoricalCumulativeMaxDemand2MU:
    			case ENA1700DisplayItem.HistoricalCumulativeMaxDemand3MU:
    			case ENA1700DisplayItem.HistoricalCumulativeMaxDemand4MU:
    			case ENA1700DisplayItem.HistoricalCumulativeMaxDemand5MU:
    			case ENA1700DisplayItem.HistoricalCumulativeMaxDemand6MU:
    			case ENA1700DisplayItem.HistoricalCumulativeMaxDemand7MU:
    			case ENA1700DisplayItem.HistoricalCumulativeMaxDemand8MU:
    			case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined1MU:
    			case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined2MU:
    			case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined3MU:
    			case ENA1700DisplayItem.HistoricalCoincidentDemand1Level1:
    			case ENA1700DisplayItem.HistoricalCoincidentDemand2Level1:
    			case ENA1700DisplayItem.HistoricalCoincidentDemand3Level1:
    			case ENA1700DisplayItem.HistoricalCoincidentDemand4Level1:
    			case ENA1700DisplayItem.HistoricalCoincidentDemand5Level1:
    			case ENA1700DisplayItem.HistoricalCoincidentDemand1Level2:
    			case ENA1700DisplayItem.HistoricalCoincidentDemand2Level2:
    			case ENA1700DisplayItem.HistoricalCoincidentDemand3Level2:
    			case ENA1700DisplayItem.HistoricalCoincidentDemand4Level2:
    			case ENA1700DisplayItem.HistoricalCoincidentDemand5Level2:
    			case ENA1700DisplayItem.HistoricalCoincidentDemand1Level3:
    			case ENA1700DisplayItem.HistoricalCoincidentDemand2Level3:
    			case ENA1700DisplayItem.HistoricalCoincidentDemand3Level3:
    			case ENA1700DisplayItem.HistoricalCoincidentDemand4Level3:
    			case ENA1700DisplayItem.HistoricalCoincidentDemand5Level3:
    			// Billing, phase failure, power down, reverse run, over current and battery items
    			// also keep the history set, like the energy and demand values above.
    			case ENA1700DisplayItem.HistoricalBillingResetCount:
    			case ENA1700DisplayItem.HistoricalBillingPeriodStartTimeAndDate:
    			case ENA1700DisplayItem.HistoricalBillingPeriodEndTimeAndDate:
    			case ENA1700DisplayItem.HistoricalBillingResetTimeAndDate:
    			case ENA1700DisplayItem.HistoricalBillingTriggerSource:
    			case ENA1700DisplayItem.HistoricalPhaseFailureState1:
    			case ENA1700DisplayItem.HistoricalPhaseFailureState2:
    			case ENA1700DisplayItem.HistoricalPhaseFailureState3:
    			case ENA1700DisplayItem.HistoricalPhaseFailureState4:
    			case ENA1700DisplayItem.HistoricalPhaseFailureState5:
    			case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp1:
    			case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp2:
    			case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp3:
    			case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp4:
    			case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp5:
    			case ENA1700DisplayItem.HistoricalPhaseFailureCount:
    			case ENA1700DisplayItem.HistoricalPowerDownTimestamp1:
    			case ENA1700DisplayItem.HistoricalPowerDownTimestamp2:
    			case ENA1700DisplayItem.HistoricalPowerDownTimestamp3:
    			case ENA1700DisplayItem.HistoricalPowerDownTimestamp4:
    			case ENA1700DisplayItem.HistoricalPowerDownTimestamp5:
    			case ENA1700DisplayItem.HistoricalPowerDownCount:
    			case ENA1700DisplayItem.HistoricalReverseRunTimestamp1:
    			case ENA1700DisplayItem.HistoricalReverseRunTimestamp2:
    			case ENA1700DisplayItem.HistoricalReverseRunTimestamp3:
    			case ENA1700DisplayItem.HistoricalReverseRunTimestamp4:
    			case ENA1700DisplayItem.HistoricalReverseRunTimestamp5:
    			case ENA1700DisplayItem.HistoricalReverseRunCount:
    			case ENA1700DisplayItem.HistoricalOverCurrentPhase1:
    			case ENA1700DisplayItem.HistoricalOverCurrentPhase2:
    			case ENA1700DisplayItem.HistoricalOverCurrentPhase3:
    			case ENA1700DisplayItem.HistoricalOverCurrentTimestamp1:
    			case ENA1700DisplayItem.HistoricalOverCurrentTimestamp2:
    			case ENA1700DisplayItem.HistoricalOverCurrentTimestamp3:
    			case ENA1700DisplayItem.HistoricalOverCurrentCount:
    			case ENA1700DisplayItem.HistoricalRemainingBatterySupportTime:
    				// Stored exactly as passed; no range or character check is made here.
    				HistSet = pHistSet;
    				break;
    			// Any other code, such as a non-historical item or SubMenu, gets 0 whatever
    			// pHistSet was. For example, 5 passed with such a code still reads back as 0.
    			default:
    				HistSet = 0;
    				break;
			}
		}
	}
}
