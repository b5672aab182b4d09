/*
 * Holds one entry of an imported display list. The constructor turns a raw 16-bit display code
 * into an ENA1700DisplayItem, or into a sub-menu when the code is 0xFFF, and rejects unknown codes
 * with an exception. It then stores the two text lines. A historical set number is kept only for
 * display codes that show historical values, and every other code gets 0. Sub-menu entries own a
 * list for child entries, and AddDebugData writes all five fields into an XML node for inspection.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// All fields are public and mutable. The constructor is the only place that checks the display
	/// code and decides HistSet, so code that later changes Dispcode does not update HistSet or
	/// SubItems.
	/// </summary>
	class ECDisplayItemV2 : ECBase
	{
		/// <summary>
		/// Set once in the constructor. It is SubMenu only when the raw code was 0xFFF.
		/// </summary>
		public ENA1700DisplayItem Dispcode;
		/// <summary>
		/// These empty initial values are always overwritten by the constructor, so a null argument
		/// leaves the line null.
		/// </summary>
		public string TopLine = "";
		public string BottomLine = "";
		/// <summary>
		/// Null for every entry built from a code other than 0xFFF, so code that adds children must
		/// check for a sub-menu or for null first.
		/// </summary>
		public List<ECDisplayItemV2> SubItems;
		/// <summary>
		/// Equals the constructor's pHistSet only for the historical codes listed in the switch,
		/// and is 0 for every other code.
		/// </summary>
		public byte HistSet;

		/// <summary>
		/// Works in three steps: resolve the display code or throw, copy the two lines, then choose
		/// HistSet from the resolved code. Because the throw comes first, a rejected code leaves no
		/// half-filled object behind.
		/// </summary>
		public ECDisplayItemV2(ushort pDispCode, string pTopLine, string pBottomLine, byte pHistSet)
		{
			// The 0xFFF check runs before the enum search, so that code becomes SubMenu whatever
			// SubMenu's own numeric value is, and the search is skipped.
			if(pDispCode == 0xFFF)
			{
				//Sub-menu item
				Dispcode = ENA1700DisplayItem.SubMenu;
				// Only sub-menu entries get a list, and it starts empty.
				SubItems = new List<ECDisplayItemV2>();
			}
			else
			{
				// Linear search over every enum value, comparing each one after a cast to ushort.
				// The loop stops at the first match. For example, a pDispCode of 5 is accepted
				// only if some member casts to 5.
				bool lblnDispFound = false;
				foreach(ENA1700DisplayItem Val in Enum.GetValues(typeof(ENA1700DisplayItem)))
					if((ushort)Val == pDispCode) {Dispcode = Val; lblnDispFound = true; break;}
				// When no member matches, the factory-built exception's message is formatted with
				// the raw code. Nothing after this line runs, so the lines and HistSet are never
				// set.
				if(!lblnDispFound) throw EGFwk.Factory.NewException(string.Format(ELTariff.ImportV2InvalidDisplayCode, pDispCode));
			}
			// The texts are stored exactly as given, with no trimming or length check.
			TopLine = pTopLine;
			BottomLine = pBottomLine;
			// Chooses HistSet from the resolved code. For example, HistoricalTOU5 with pHistSet 3
			// keeps 3, while a code missing from these labels, such as SubMenu, ends with 0
			// whatever was passed.
			switch(Dispcode)
			{
				// All 204 labels, down to the remaining battery support time, share one body. A
				// new historical member of the enum that is not added here will silently get
				// HistSet 0.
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
				// The multi-utility TOU codes run to 32, while the plain TOU codes above stop at
				// 16; both keep the set.
				case ENA1700DisplayItem.HistoricalTOU1MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU2MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU3MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU4MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU5MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU6MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU7MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU8MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU9MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU10MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU11MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU12MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU13MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU14MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU15MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU16MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU17MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU18MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU19MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU20MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU21MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU22MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU23MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU24MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU25MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU26MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU27MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU28MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU29MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU30MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU31MultiUtility:
				case ENA1700DisplayItem.HistoricalTOU32MultiUtility:
				case ENA1700DisplayItem.HistoricalCumulativeExternalInput1:
				case ENA1700DisplayItem.HistoricalCumulativeExternalInput2:
				case ENA1700DisplayItem.HistoricalCumulativeExternalInput3:
				case ENA1700DisplayItem.HistoricalCumulativeExternalInput4:
				// Max demand codes cover demands 1 to 8 at levels 1, 2 and 3, each with a
				// multi-utility form. The time-and-date codes that follow have no multi-utility
				// form.
				case ENA1700DisplayItem.HistoricalMaxDemand1Level1:
				case ENA1700DisplayItem.HistoricalMaxDemand2Level1:
				case ENA1700DisplayItem.HistoricalMaxDemand3Level1:
				case ENA1700DisplayItem.HistoricalMaxDemand4Level1:
				case ENA1700DisplayItem.HistoricalMaxDemand5Level1:
				case ENA1700DisplayItem.HistoricalMaxDemand6Level1:
				case ENA1700DisplayItem.HistoricalMaxDemand7Level1:
				case ENA1700DisplayItem.HistoricalMaxDemand8Level1:
				case ENA1700DisplayItem.HistoricalMaxDemand1Level1MultiUtility:
				case ENA1700DisplayItem.HistoricalMaxDemand2Level1MultiUtility:
				case ENA1700DisplayItem.HistoricalMaxDemand3Level1MultiUtility:
				case ENA1700DisplayItem.HistoricalMaxDemand4Level1MultiUtility:
				case ENA1700DisplayItem.HistoricalMaxDemand5Level1MultiUtility:
				case ENA1700DisplayItem.HistoricalMaxDemand6Level1MultiUtility:
				case ENA1700DisplayItem.HistoricalMaxDemand7Level1MultiUtility:
				case ENA1700DisplayItem.HistoricalMaxDemand8Level1MultiUtility:
				case ENA1700DisplayItem.HistoricalMaxDemand1Level2:
				case ENA1700DisplayItem.HistoricalMaxDemand2Level2:
				case ENA1700DisplayItem.HistoricalMaxDemand3Level2:
				case ENA1700DisplayItem.HistoricalMaxDemand4Level2:
				case ENA1700DisplayItem.HistoricalMaxDemand5Level2:
				case ENA1700DisplayItem.HistoricalMaxDemand6Level2:
				case ENA1700DisplayItem.HistoricalMaxDemand7Level2:
				case ENA1700DisplayItem.HistoricalMaxDemand8Level2:
				case ENA1700DisplayItem.HistoricalMaxDemand1Level2MultiUtility:
				case ENA1700DisplayItem.HistoricalMaxDemand2Level2MultiUtility:
				case ENA1700DisplayItem.HistoricalMaxDemand3Level2MultiUtility:
				case ENA1700DisplayItem.HistoricalMaxDemand4Level2MultiUtility:
				case ENA1700DisplayItem.HistoricalMaxDemand5Level2MultiUtility:
				case ENA1700DisplayItem.HistoricalMaxDemand6Level2MultiUtility:
				case ENA1700DisplayItem.HistoricalMaxDemand7Level2MultiUtility:
				case ENA1700DisplayItem.HistoricalMaxDemand8Level2MultiUtility:
				case ENA1700DisplayItem.HistoricalMaxDemand1Level3:
				case ENA1700DisplayItem.HistoricalMaxDemand2Level3:
				case ENA1700DisplayItem.HistoricalMaxDemand3Level3:
				case ENA1700DisplayItem.HistoricalMaxDemand4Level3:
				case ENA1700DisplayItem.HistoricalMaxDemand5Level3:
				case ENA1700DisplayItem.HistoricalMaxDemand6Level3:
				case ENA1700DisplayItem.HistoricalMaxDemand7Level3:
				case ENA1700DisplayItem.HistoricalMaxDemand8Level3:
				case ENA1700DisplayItem.HistoricalMaxDemand1Level3MultiUtility:
				case ENA1700DisplayItem.HistoricalMaxDemand2Level3MultiUtility:
				case ENA1700DisplayItem.HistoricalMaxDemand3Level3MultiUtility:
				case ENA1700DisplayItem.HistoricalMaxDemand4Level3MultiUtility:
				case ENA1700DisplayItem.HistoricalMaxDemand5Level3MultiUtility:
				case ENA1700DisplayItem.HistoricalMaxDemand6Level3MultiUtility:
				case ENA1700DisplayItem.HistoricalMaxDemand7Level3MultiUtility:
				case ENA1700DisplayItem.HistoricalMaxDemand8Level3MultiUtility:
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
				// The cumulative max demand codes also cover demands 1 to 8, each with a
				// multi-utility form.
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand1:
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand2:
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand3:
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand4:
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand5:
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand6:
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand7:
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand8:
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand1MultiUtility:
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand2MultiUtility:
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand3MultiUtility:
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand4MultiUtility:
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand5MultiUtility:
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand6MultiUtility:
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand7MultiUtility:
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand8MultiUtility:
				case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined1MultiUtility:
				case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined2MultiUtility:
				case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined3MultiUtility:
				// Coincident demand runs only to 5 per level, fewer than the 8 used for max
				// demand.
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
				// Billing reset count, period start and end times, reset time and trigger source
				// also keep the set.
				case ENA1700DisplayItem.HistoricalBillingResetCount:
				case ENA1700DisplayItem.HistoricalBillingPeriodStartTimeAndDate:
				case ENA1700DisplayItem.HistoricalBillingPeriodEndTimeAndDate:
				case ENA1700DisplayItem.HistoricalBillingResetTimeAndDate:
				case ENA1700DisplayItem.HistoricalBillingTriggerSource:
				// Phase failure, power down and reverse run each list five entries plus a count.
				// Over-current below lists three phases, three timestamps and a count.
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
					// Stored unchanged, with no check of its range.
					HistSet = pHistSet;
					break;
				default:
					// Every other code, SubMenu included, discards pHistSet.
					HistSet = 0;
					break;
			}
		}

		/// <summary>
		/// Writes the five fields under readable labels in a fixed order. SubItems is passed as it
		/// is, which is null for entries that are not sub-menus.
		/// </summary>
		protected override void AddDebugData(XmlNode pNode)
		{
			AddDebugData(pNode, "Display Code", Dispcode);
			AddDebugData(pNode, "Top Line", TopLine);
			AddDebugData(pNode, "Bottom Line", BottomLine);
			AddDebugData(pNode, "Historical Set", HistSet);
			AddDebugData(pNode, "Sub-Items", SubItems);
		}
	}
}
