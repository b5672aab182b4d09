/*
 * Adds per-phase and daily register handling to the chain of A1120 tariff-and-display sets.
 * InitialiseDataItems appends the display definitions of the group's daily-sourced register
 * sequence to the data items. After the base CRC calculation, CalculateTariffCRC calls
 * UsesPerPhaseRegister to decide whether the group's per-phase registers item belongs in
 * AssertItems. That check scans the TOU sources, the MD sources, the two customer-defined register
 * sources and every display sequence. IsDisplayIDValid gates daily and per-phase display IDs on
 * bits of EnabledRegisters, accepts a fixed list outright, rejects GSMSignalStrength and defers
 * the rest to the A112003 class.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;
using System.Linq;

namespace TELLERA.PMU
{
	// a1120004 14.2.1
	public abstract class ECSetA112004TariffAndDisplayBase<ETGroup> : ECSetA112003TariffAndDisplayBase<ETGroup>
		where ETGroup : ECGroupA1120TariffAndDisplayBase
	{
		protected ECSetA112004TariffAndDisplayBase(ETGroup pGroup)
			: base(pGroup)
		{
		}
		
        /// <summary>
        /// Returns true at the first sign of a per-phase register, checking in this order: TOU
        /// sources, MD sources, customer-defined register 1 and 2 sources, then each item of each
        /// display sequence list. It returns false only when none match, including when every
        /// collection is empty.
        /// </summary>
        private bool UsesPerPhaseRegister()
		{
	      	// Sources numbered 8 to 13 inclusive count here; for example, a Source of 9 returns
	      	// true, while 7 or 14 do not.
	      	if (Group.TOUSources.Any((IETOUSource pSource) => pSource.Source >= 8 && pSource.Source <= 13)) return true;
	      	if (Group.MDSources.Any((IEMDSource pSource) => pSource.Source >= 8 && pSource.Source <= 13)) return true;
			// 16128 is 0x3F00, so the mask keeps bits 8 to 13 of the source value. A Value of 256
			// (bit 8) gives 256 & 16128 = 256 and returns true, while 255 gives 0 and the scan
			// moves on.
			if ((Group.CustomerDefinedRegister1Source.Value & 16128) > 0) return true;
			if ((Group.CustomerDefinedRegister2Source.Value & 16128) > 0) return true;
			foreach (IEA1120DisplaySequenceItemList lList in Group.DisplaySequenceItemLists)
			{
				foreach (IEA1120DisplaySequenceItem lItem in lList)
				{
					// The switch has no default, so an unlisted display ID just moves the scan to
					// the next item. The 24 IDs listed are the same per-phase IDs that
					// IsDisplayIDValid gates on the MASK_IMPORT and MASK_EXPORT bits.
					switch (lItem.DisplayID)
					{		
  					  case ENA1120DisplayDefaults.CumulativeImportWhPhaseA:  
					  case ENA1120DisplayDefaults.CumulativeImportWhPhaseB:
					  case ENA1120DisplayDefaults.CumulativeImportWhPhaseC:
					  case ENA1120DisplayDefaults.CumulativeExportWhPhaseA:
					  case ENA1120DisplayDefaults.CumulativeExportWhPhaseB:
					  case ENA1120DisplayDefaults.CumulativeExportWhPhaseC:

					  case ENA1120DisplayDefaults.RisingDemandImportWPhaseA:
					  case ENA1120DisplayDefaults.RisingDemandImportWPhaseB:
					  case ENA1120DisplayDefaults.RisingDemandImportWPhaseC:
					  case ENA1120DisplayDefaults.RisingDemandExportWPhaseA:
					  case ENA1120DisplayDefaults.RisingDemandExportWPhaseB:
					  case ENA1120DisplayDefaults.RisingDemandExportWPhaseC:

					  case ENA1120DisplayDefaults.HistoricalCumulativeImportWhPhaseA:  
					  case ENA1120DisplayDefaults.HistoricalCumulativeImportWhPhaseB:
					  case ENA1120DisplayDefaults.HistoricalCumulativeImportWhPhaseC:
					  case ENA1120DisplayDefaults.HistoricalCumulativeExportWhPhaseA:
					  case ENA1120DisplayDefaults.HistoricalCumulativeExportWhPhaseB:
					  case ENA1120DisplayDefaults.HistoricalCumulativeExportWhPhaseC:

					  case ENA1120DisplayDefaults.DailyCumulativeImportWhPhaseA:  
					  case ENA1120DisplayDefaults.DailyCumulativeImportWhPhaseB:
					  case ENA1120DisplayDefaults.DailyCumulativeImportWhPhaseC:
					  case ENA1120DisplayDefaults.DailyCumulativeExportWhPhaseA:
					  case ENA1120DisplayDefaults.DailyCumulativeExportWhPhaseB:
					  case ENA1120DisplayDefaults.DailyCumulativeExportWhPhaseC:

						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// The base data items are set up first. Each display definition from the daily-sourced
		/// register sequence is then added to DataItems, so an empty sequence adds nothing.
		/// </summary>
		protected override void InitialiseDataItems()
		{
			base.InitialiseDataItems();					
			foreach (IEA1120DisplaySequenceItem lItem in Group.DailySourcedRegisterSequence)
			{
				DataItems.Add(lItem.DisplayDefinitionItem);
			}
		}
		
		public override void CalculateTariffCRC()
		{
			base.CalculateTariffCRC();
			// Removing any existing entry before deciding stops repeated calls from adding the
			// per-phase registers item a second time. It also lets the item drop out of
			// AssertItems when the group no longer uses per-phase registers.
			if (AssertItems.Contains(Group.PerPhaseRegistersItem))
			{
				AssertItems.Remove(Group.PerPhaseRegistersItem);
			}
			// The per-phase item is re-added only when UsesPerPhaseRegister finds a match in the
			// group's current settings.
			if (UsesPerPhaseRegister())
			{
				AssertItems.Add(Group.PerPhaseRegistersItem);
			}
		}
					
		/// <summary>
		/// IDs gated on EnabledRegisters are valid only when their bit is set. For example,
		/// EnabledRegisters = 5 (values 1 and 4) makes DailyCumulativeImportWh and
		/// DailyCumulativeQ1varh valid but DailyCumulativeExportWh (value 2) invalid.
		/// </summary>
		public override bool IsDisplayIDValid(ENA1120DisplayDefaults pDisplayID)
		{
            switch (pDisplayID)
			{
				case ENA1120DisplayDefaults.DailyCumulativeImportWh:
					return (EnabledRegisters & 1ul) != 0;
				case ENA1120DisplayDefaults.DailyCumulativeExportWh:
					return (EnabledRegisters & 2ul) != 0;
				case ENA1120DisplayDefaults.DailyCumulativeQ1varh:
					return (EnabledRegisters & 4ul) != 0;
				case ENA1120DisplayDefaults.DailyCumulativeQ2varh:
					return (EnabledRegisters & 8ul) != 0;
				case ENA1120DisplayDefaults.DailyCumulativeQ3varh:
					return (EnabledRegisters & 16ul) != 0;
				case ENA1120DisplayDefaults.DailyCumulativeQ4varh:
					return (EnabledRegisters & 32ul) != 0;
				case ENA1120DisplayDefaults.DailyCumulativeVAh1:
					return (EnabledRegisters & 64ul) != 0;
				case ENA1120DisplayDefaults.DailyCumulativeVAh2:
					return (EnabledRegisters & 128ul) != 0;
				// Each phase and direction shares one mask across its cumulative, rising demand,
				// historical and daily IDs. Clearing the MASK_IMPORT_A bit therefore invalidates
				// all four Phase A import displays together.
				case ENA1120DisplayDefaults.CumulativeImportWhPhaseA:
				case ENA1120DisplayDefaults.RisingDemandImportWPhaseA:	
				case ENA1120DisplayDefaults.HistoricalCumulativeImportWhPhaseA:	
				case ENA1120DisplayDefaults.DailyCumulativeImportWhPhaseA:	
					return (EnabledRegisters & MASK_IMPORT_A) != 0;
				case ENA1120DisplayDefaults.CumulativeImportWhPhaseB:
				case ENA1120DisplayDefaults.RisingDemandImportWPhaseB:	
				case ENA1120DisplayDefaults.HistoricalCumulativeImportWhPhaseB:	
				case ENA1120DisplayDefaults.DailyCumulativeImportWhPhaseB:	
					return (EnabledRegisters & MASK_IMPORT_B) != 0;
				case ENA1120DisplayDefaults.CumulativeImportWhPhaseC:
				case ENA1120DisplayDefaults.RisingDemandImportWPhaseC:	
				case ENA1120DisplayDefaults.HistoricalCumulativeImportWhPhaseC:	
				case ENA1120DisplayDefaults.DailyCumulativeImportWhPhaseC:	
					return (EnabledRegisters & MASK_IMPORT_C) != 0;
				case ENA1120DisplayDefaults.CumulativeExportWhPhaseA:
				case ENA1120DisplayDefaults.RisingDemandExportWPhaseA:	
				case ENA1120DisplayDefaults.HistoricalCumulativeExportWhPhaseA:	
				case ENA1120DisplayDefaults.DailyCumulativeExportWhPhaseA:	
					return (EnabledRegisters & MASK_EXPORT_A) != 0;
				case ENA1120DisplayDefaults.CumulativeExportWhPhaseB:
				case ENA1120DisplayDefaults.RisingDemandExportWPhaseB:	
				case ENA1120DisplayDefaults.HistoricalCumulativeExportWhPhaseB:	
				case ENA1120DisplayDefaults.DailyCumulativeExportWhPhaseB:	
					return (EnabledRegisters & MASK_EXPORT_B) != 0;
				case ENA1120DisplayDefaults.CumulativeExportWhPhaseC:
				case ENA1120DisplayDefaults.RisingDemandExportWPhaseC:	
				case ENA1120DisplayDefaults.HistoricalCumulativeExportWhPhaseC:	
				case ENA1120DisplayDefaults.DailyCumulativeExportWhPhaseC:	
					return (EnabledRegisters & MASK_EXPORT_C) != 0;
				case ENA1120DisplayDefaults.DailyCumulativeCD1:
					return (EnabledRegisters & MASK_CD1) != 0;
				case ENA1120DisplayDefaults.DailyCumulativeCD2:
					return (EnabledRegisters & MASK_CD2) != 0;
				// These IDs are valid for this set whatever EnabledRegisters holds and whatever
				// the base classes would answer.
				case ENA1120DisplayDefaults.UserInterfaceMessage1:
				case ENA1120DisplayDefaults.UserInterfaceMessage2:
				case ENA1120DisplayDefaults.UserInterfaceMessage3:
				case ENA1120DisplayDefaults.UserInterfaceMessage4:
				case ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventCount:
				case ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventTime:
				case ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventDate:
				case ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventCount:
				case ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventTime:
				case ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventDate:
				case ENA1120DisplayDefaults.HistoricalInternalBatteryLifeExceededWarningEventCount:
				case ENA1120DisplayDefaults.HistoricalInvalidPasswordAccessAttemptEventCount:
				case ENA1120DisplayDefaults.WANSignalStrength:
				case ENA1120DisplayDefaults.HANSignalStrength:
				case ENA1120DisplayDefaults.DailyTOU1:
				case ENA1120DisplayDefaults.DailyTOU2:
				case ENA1120DisplayDefaults.DailyTOU3:
				case ENA1120DisplayDefaults.DailyTOU4:
				case ENA1120DisplayDefaults.DailyTOU5:
				case ENA1120DisplayDefaults.DailyTOU6:
				case ENA1120DisplayDefaults.DailyTOU7:
				case ENA1120DisplayDefaults.DailyTOU8:
				case ENA1120DisplayDefaults.DailyTOU9:
				case ENA1120DisplayDefaults.DailyTOU10:
				case ENA1120DisplayDefaults.DailyTOU11:
				case ENA1120DisplayDefaults.DailyTOU12:
				case ENA1120DisplayDefaults.DailyTOU13:
				case ENA1120DisplayDefaults.DailyTOU14:
				case ENA1120DisplayDefaults.DailyTOU15:
				case ENA1120DisplayDefaults.DailyTOU16:
				case ENA1120DisplayDefaults.DailyCumulativeMaximumDemand1:
				case ENA1120DisplayDefaults.DailyMaximumDemand1Value:
				case ENA1120DisplayDefaults.DailyMaximumDemand1Time:
				case ENA1120DisplayDefaults.DailyMaximumDemand1Date:
				case ENA1120DisplayDefaults.DailyCumulativeMaximumDemand2:
				case ENA1120DisplayDefaults.DailyMaximumDemand2Value:
				case ENA1120DisplayDefaults.DailyMaximumDemand2Time:
				case ENA1120DisplayDefaults.DailyMaximumDemand2Date:
				case ENA1120DisplayDefaults.DailyCumulativeMaximumDemand3:
				case ENA1120DisplayDefaults.DailyMaximumDemand3Value:
				case ENA1120DisplayDefaults.DailyMaximumDemand3Time:
				case ENA1120DisplayDefaults.DailyMaximumDemand3Date:
				case ENA1120DisplayDefaults.DailyCumulativeMaximumDemand4:
				case ENA1120DisplayDefaults.DailyMaximumDemand4Value:
				case ENA1120DisplayDefaults.DailyMaximumDemand4Time:
				case ENA1120DisplayDefaults.DailyMaximumDemand4Date:
					return true;
				// GSMSignalStrength is rejected here outright, overriding any base class answer,
				// while WAN and HAN signal strength are accepted above.
				case ENA1120DisplayDefaults.GSMSignalStrength:
					return false;
				// Every ID not named in this switch keeps the answer from
				// ECSetA112003TariffAndDisplayBase and the classes beneath it.
				default:						
					return base.IsDisplayIDValid(pDisplayID);
			}
		}
	}
}
