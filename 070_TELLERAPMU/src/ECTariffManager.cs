/*
 * Turns meter display IDs into the small numeric codes the tariff manager works with, and hands
 * A1700 display item work to the EGTariffA1700 helpers. For A1120, one method gives a bit mask
 * that tells which of the four maximum demand registers or which of the three phases an ID refers
 * to, and another gives a unit code for the same ID. Fixed quantities map straight to constant
 * codes. TOU, maximum demand and customer-defined IDs get their units from the configured sources
 * the caller passes in. The A1700 members hold no logic of their own; two of them add the class's
 * FA1700DisplayResources field to the call.
 */
using System.Collections.Generic;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal partial class ECTariffManager:IETariffManager
    {
        /// <summary>
        /// Returns a one-byte mask for an A1120 display ID, using one bit per maximum demand
        /// register (1, 2, 4, 8) or per phase (1, 2, 4). The bits are shared, so a result of 2
        /// alone cannot tell MD2 from phase B; the caller must already know which kind of ID it
        /// holds. Any ID not listed here returns 0, and that includes the historical and daily
        /// maximum demand IDs and the whole-system energy totals such as CumulativeImportWh.
        /// </summary>
        public byte GetA1120PhaseOrMDMaskForDisplayID(ENA1120DisplayDefaults pDisplayID)
        {
            // Cases are grouped so that every ID in a group shares one return value; adding a new
            // enum member without a case here silently gives it the mask 0.
            switch (pDisplayID)
            {
                // The Value, Time and Date items of one maximum demand register all share that
                // register's bit. For example, MaximumDemand3Time returns 4, the third bit.
                case ENA1120DisplayDefaults.MaximumDemand1Value:
                case ENA1120DisplayDefaults.MaximumDemand1Time:
                case ENA1120DisplayDefaults.MaximumDemand1Date:
                    return (byte)1;

                case ENA1120DisplayDefaults.MaximumDemand2Value:
                case ENA1120DisplayDefaults.MaximumDemand2Time:
                case ENA1120DisplayDefaults.MaximumDemand2Date:
                    return (byte)2;

                case ENA1120DisplayDefaults.MaximumDemand3Value:
                case ENA1120DisplayDefaults.MaximumDemand3Time:
                case ENA1120DisplayDefaults.MaximumDemand3Date:
                    return (byte)4;

                case ENA1120DisplayDefaults.MaximumDemand4Value:
                case ENA1120DisplayDefaults.MaximumDemand4Time:
                case ENA1120DisplayDefaults.MaximumDemand4Date:
                    return (byte)8;

                // The phase groups reuse the first three bit values: phase A is 1, phase B is 2
                // and phase C is 4. These are the same numbers that MD1 to MD3 return above.
                case ENA1120DisplayDefaults.CumulativeImportWhPhaseA:
                case ENA1120DisplayDefaults.CumulativeExportWhPhaseA:
                case ENA1120DisplayDefaults.RisingDemandImportWPhaseA:
                case ENA1120DisplayDefaults.RisingDemandExportWPhaseA:
                case ENA1120DisplayDefaults.HistoricalCumulativeImportWhPhaseA:
                case ENA1120DisplayDefaults.HistoricalCumulativeExportWhPhaseA:
                case ENA1120DisplayDefaults.VRMSPhaseA:
                case ENA1120DisplayDefaults.IRMSPhaseA:
                case ENA1120DisplayDefaults.WattsPhaseA:
                case ENA1120DisplayDefaults.PhaseAnglePhaseA:
                case ENA1120DisplayDefaults.PowerFactorPhaseA:
                case ENA1120DisplayDefaults.DailyCumulativeImportWhPhaseA:
                case ENA1120DisplayDefaults.DailyCumulativeExportWhPhaseA:
                    return (byte)1;

                case ENA1120DisplayDefaults.CumulativeImportWhPhaseB:
                case ENA1120DisplayDefaults.CumulativeExportWhPhaseB:
                case ENA1120DisplayDefaults.RisingDemandImportWPhaseB:
                case ENA1120DisplayDefaults.RisingDemandExportWPhaseB:
                case ENA1120DisplayDefaults.HistoricalCumulativeImportWhPhaseB:
                case ENA1120DisplayDefaults.HistoricalCumulativeExportWhPhaseB:
                case ENA1120DisplayDefaults.VRMSPhaseB:
                case ENA1120DisplayDefaults.IRMSPhaseB:
                case ENA1120DisplayDefaults.WattsPhaseB:
                case ENA1120DisplayDefaults.PhaseAnglePhaseB:
                case ENA1120DisplayDefaults.PowerFactorPhaseB:
                case ENA1120DisplayDefaults.DailyCumulativeImportWhPhaseB:
				case ENA1120DisplayDefaults.DailyCumulativeExportWhPhaseB:
                    return (byte)2;

                case ENA1120DisplayDefaults.CumulativeImportWhPhaseC:
                case ENA1120DisplayDefaults.CumulativeExportWhPhaseC:
                case ENA1120DisplayDefaults.RisingDemandImportWPhaseC:
                case ENA1120DisplayDefaults.RisingDemandExportWPhaseC:
                case ENA1120DisplayDefaults.HistoricalCumulativeImportWhPhaseC:
                case ENA1120DisplayDefaults.HistoricalCumulativeExportWhPhaseC:
                case ENA1120DisplayDefaults.VRMSPhaseC:
                case ENA1120DisplayDefaults.IRMSPhaseC:
                case ENA1120DisplayDefaults.WattsPhaseC:
                case ENA1120DisplayDefaults.PhaseAnglePhaseC:
                case ENA1120DisplayDefaults.PowerFactorPhaseC:
                case ENA1120DisplayDefaults.DailyCumulativeImportWhPhaseC:
                case ENA1120DisplayDefaults.DailyCumulativeExportWhPhaseC:
                    return (byte)4;

                // 7 is 1 | 2 | 4, so the system-wide watts and power factor items set the bits of
                // all three phases at once.
                case ENA1120DisplayDefaults.WattsSystem:
                case ENA1120DisplayDefaults.PowerFactorSystem:
                    return (byte)7;

                // A result of 0 means that no register or phase bit applies to the ID.
                default:
                    return (byte)0;
            }
        }

        /// <summary>
        /// Returns the unit code shown with an A1120 display ID. Fixed measurements such as RMS
        /// voltage, current, watts and the Wh, VAh and varh registers map to constants.
        /// Configurable registers resolve their units through helper methods, using the configured
        /// TOU or MD source entry and the two customer-defined source codes. The arrays are only
        /// read for the TOU and maximum demand cases, so a null array is only dereferenced for
        /// those IDs. An unlisted ID returns 0.
        /// </summary>
        public ushort GetA1120UnitsForDisplayID(ENA1120DisplayDefaults pDisplayID, ENA1120TOUSources[] pTOUSources, ENA1120MDSources[] pMDSources, ushort pCD1Source, ushort pCD2Source)
        {
            // Cumulative, historical and daily forms of the same quantity fall into one case
            // group, so they always share one unit code; for example,
            // DailyCumulativeExportWhPhaseB and NetConsumption both return 220.
            switch (pDisplayID)
            {
                case ENA1120DisplayDefaults.VRMSPhaseA:
                case ENA1120DisplayDefaults.VRMSPhaseB:
                case ENA1120DisplayDefaults.VRMSPhaseC:
                    return (ushort)4;

                // Rising demand watts, per phase and for import and export, shares code 28 with
                // the instantaneous per-phase and system watts. The rising demand VA and var items
                // get codes of their own below.
                case ENA1120DisplayDefaults.RisingDemandImportW:
                case ENA1120DisplayDefaults.RisingDemandExportW:
                case ENA1120DisplayDefaults.RisingDemandImportWPhaseA:
                case ENA1120DisplayDefaults.RisingDemandImportWPhaseB:
                case ENA1120DisplayDefaults.RisingDemandImportWPhaseC:
                case ENA1120DisplayDefaults.RisingDemandExportWPhaseA:
                case ENA1120DisplayDefaults.RisingDemandExportWPhaseB:
                case ENA1120DisplayDefaults.RisingDemandExportWPhaseC:
                case ENA1120DisplayDefaults.WattsPhaseA:
                case ENA1120DisplayDefaults.WattsPhaseB:
                case ENA1120DisplayDefaults.WattsPhaseC:
                case ENA1120DisplayDefaults.WattsSystem:
                    return (ushort)28;

                case ENA1120DisplayDefaults.IRMSPhaseA:
                case ENA1120DisplayDefaults.IRMSPhaseB:
                case ENA1120DisplayDefaults.IRMSPhaseC:
                    return (ushort)48;

                case ENA1120DisplayDefaults.RisingDemandVA1:
                case ENA1120DisplayDefaults.RisingDemandVA2:
                    return (ushort)52;

                case ENA1120DisplayDefaults.RisingDemandQ1var:
                case ENA1120DisplayDefaults.RisingDemandQ2var:
                case ENA1120DisplayDefaults.RisingDemandQ3var:
                case ENA1120DisplayDefaults.RisingDemandQ4var:
                    return (ushort)116;

                case ENA1120DisplayDefaults.CumulativeImportWh:
                case ENA1120DisplayDefaults.CumulativeExportWh:
                case ENA1120DisplayDefaults.CumulativeImportWhPhaseA:
                case ENA1120DisplayDefaults.CumulativeImportWhPhaseB:
                case ENA1120DisplayDefaults.CumulativeImportWhPhaseC:
                case ENA1120DisplayDefaults.CumulativeExportWhPhaseA:
                case ENA1120DisplayDefaults.CumulativeExportWhPhaseB:
                case ENA1120DisplayDefaults.CumulativeExportWhPhaseC:
                case ENA1120DisplayDefaults.HistoricalCumulativeImportWh:
                case ENA1120DisplayDefaults.HistoricalCumulativeExportWh:
                case ENA1120DisplayDefaults.HistoricalCumulativeImportWhPhaseA:
                case ENA1120DisplayDefaults.HistoricalCumulativeImportWhPhaseB:
                case ENA1120DisplayDefaults.HistoricalCumulativeImportWhPhaseC:
                case ENA1120DisplayDefaults.HistoricalCumulativeExportWhPhaseA:
                case ENA1120DisplayDefaults.HistoricalCumulativeExportWhPhaseB:
                case ENA1120DisplayDefaults.HistoricalCumulativeExportWhPhaseC:
                case ENA1120DisplayDefaults.DailyCumulativeImportWh:
                case ENA1120DisplayDefaults.DailyCumulativeExportWh:
                case ENA1120DisplayDefaults.DailyCumulativeImportWhPhaseA:
                case ENA1120DisplayDefaults.DailyCumulativeImportWhPhaseB:
                case ENA1120DisplayDefaults.DailyCumulativeImportWhPhaseC:
                case ENA1120DisplayDefaults.DailyCumulativeExportWhPhaseA:
                case ENA1120DisplayDefaults.DailyCumulativeExportWhPhaseB:
                case ENA1120DisplayDefaults.DailyCumulativeExportWhPhaseC:
                case ENA1120DisplayDefaults.NetConsumption:
                    return (ushort)220;

                case ENA1120DisplayDefaults.CumulativeVAh1:
                case ENA1120DisplayDefaults.CumulativeVAh2:
                case ENA1120DisplayDefaults.HistoricalCumulativeVAh1:
                case ENA1120DisplayDefaults.HistoricalCumulativeVAh2:
				case ENA1120DisplayDefaults.DailyCumulativeVAh1:
                case ENA1120DisplayDefaults.DailyCumulativeVAh2:
                    return (ushort)244;

                case ENA1120DisplayDefaults.CumulativeQ1varh:
                case ENA1120DisplayDefaults.CumulativeQ2varh:
                case ENA1120DisplayDefaults.CumulativeQ3varh:
                case ENA1120DisplayDefaults.CumulativeQ4varh:
                case ENA1120DisplayDefaults.HistoricalCumulativeQ1varh:
                case ENA1120DisplayDefaults.HistoricalCumulativeQ2varh:
                case ENA1120DisplayDefaults.HistoricalCumulativeQ3varh:
                case ENA1120DisplayDefaults.HistoricalCumulativeQ4varh:
                case ENA1120DisplayDefaults.DailyCumulativeQ1varh:
                case ENA1120DisplayDefaults.DailyCumulativeQ2varh:
                case ENA1120DisplayDefaults.DailyCumulativeQ3varh:
                case ENA1120DisplayDefaults.DailyCumulativeQ4varh:
                    return (ushort)372;

                // Each TOU number picks a fixed index in pTOUSources, TOU1 through TOU8 mapping to
                // indexes 0 through 7. The array must therefore hold at least eight entries when
                // TOU8 IDs are used, or the indexer throws IndexOutOfRangeException.
                case ENA1120DisplayDefaults.TOU1:
                case ENA1120DisplayDefaults.HistoricalTOU1:
				case ENA1120DisplayDefaults.DailyTOU1:
                    // Both customer-defined source codes are forwarded along with the TOU entry,
                    // so the helper gets everything it needs to produce the units.
                    return GetA1120UnitsFromTOUSource(pTOUSources[0], pCD1Source, pCD2Source);

                case ENA1120DisplayDefaults.TOU2:
                case ENA1120DisplayDefaults.HistoricalTOU2:
				case ENA1120DisplayDefaults.DailyTOU2:
                    return GetA1120UnitsFromTOUSource(pTOUSources[1], pCD1Source, pCD2Source);

                case ENA1120DisplayDefaults.TOU3:
                case ENA1120DisplayDefaults.HistoricalTOU3:
				case ENA1120DisplayDefaults.DailyTOU3:
                    return GetA1120UnitsFromTOUSource(pTOUSources[2], pCD1Source, pCD2Source);

                case ENA1120DisplayDefaults.TOU4:
                case ENA1120DisplayDefaults.HistoricalTOU4:
				case ENA1120DisplayDefaults.DailyTOU4:
                    return GetA1120UnitsFromTOUSource(pTOUSources[3], pCD1Source, pCD2Source);

                case ENA1120DisplayDefaults.TOU5:
                case ENA1120DisplayDefaults.HistoricalTOU5:
				case ENA1120DisplayDefaults.DailyTOU5:
                    return GetA1120UnitsFromTOUSource(pTOUSources[4], pCD1Source, pCD2Source);

                case ENA1120DisplayDefaults.TOU6:
                case ENA1120DisplayDefaults.HistoricalTOU6:
                case ENA1120DisplayDefaults.DailyTOU6:
                    return GetA1120UnitsFromTOUSource(pTOUSources[5], pCD1Source, pCD2Source);

                case ENA1120DisplayDefaults.TOU7:
                case ENA1120DisplayDefaults.HistoricalTOU7:
				case ENA1120DisplayDefaults.DailyTOU7:
                    return GetA1120UnitsFromTOUSource(pTOUSources[6], pCD1Source, pCD2Source);

                case ENA1120DisplayDefaults.TOU8:
                case ENA1120DisplayDefaults.HistoricalTOU8:
				case ENA1120DisplayDefaults.DailyTOU8:
                    return GetA1120UnitsFromTOUSource(pTOUSources[7], pCD1Source, pCD2Source);

                // The maximum demand cases index pMDSources 0 to 3 in the same way, so the array
                // needs four entries for MD4 IDs. Only the Value items are listed, so
                // MaximumDemand1Time and MaximumDemand1Date fall to the default and return 0.
                case ENA1120DisplayDefaults.CumulativeMaximumDemand1:
                case ENA1120DisplayDefaults.MaximumDemand1Value:
                case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand1:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand1Value:
				case ENA1120DisplayDefaults.DailyCumulativeMaximumDemand1:
                case ENA1120DisplayDefaults.DailyMaximumDemand1Value:
                    return GetA1120UnitsFromMDSource(pMDSources[0], pCD1Source, pCD2Source);

                case ENA1120DisplayDefaults.CumulativeMaximumDemand2:
                case ENA1120DisplayDefaults.MaximumDemand2Value:
                case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand2:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand2Value:
				case ENA1120DisplayDefaults.DailyCumulativeMaximumDemand2:
                case ENA1120DisplayDefaults.DailyMaximumDemand2Value:
                    return GetA1120UnitsFromMDSource(pMDSources[1], pCD1Source, pCD2Source);

                case ENA1120DisplayDefaults.CumulativeMaximumDemand3:
                case ENA1120DisplayDefaults.MaximumDemand3Value:
                case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand3:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand3Value:
				case ENA1120DisplayDefaults.DailyCumulativeMaximumDemand3:
                case ENA1120DisplayDefaults.DailyMaximumDemand3Value:
                    return GetA1120UnitsFromMDSource(pMDSources[2], pCD1Source, pCD2Source);

                case ENA1120DisplayDefaults.CumulativeMaximumDemand4:
                case ENA1120DisplayDefaults.MaximumDemand4Value:
                case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand4:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand4Value:
				case ENA1120DisplayDefaults.DailyCumulativeMaximumDemand4:
                case ENA1120DisplayDefaults.DailyMaximumDemand4Value:
                    return GetA1120UnitsFromMDSource(pMDSources[3], pCD1Source, pCD2Source);

                // Rising demand on a customer-defined register passes false as the second
                // argument, while the cumulative, historical and daily forms below pass true. CD1
                // IDs always use pCD1Source and CD2 IDs always use pCD2Source.
                case ENA1120DisplayDefaults.RisingDemandCD1:
                    return GetA1120UnitsForCustomerDefinedRegister(pCD1Source, false);

                case ENA1120DisplayDefaults.RisingDemandCD2:
                    return GetA1120UnitsForCustomerDefinedRegister(pCD2Source, false);

                case ENA1120DisplayDefaults.CumulativeCD1:
				case ENA1120DisplayDefaults.HistoricalCumulativeCD1:
                case ENA1120DisplayDefaults.DailyCumulativeCD1:
                    return GetA1120UnitsForCustomerDefinedRegister(pCD1Source, true);

                case ENA1120DisplayDefaults.CumulativeCD2:
				case ENA1120DisplayDefaults.HistoricalCumulativeCD2:
                case ENA1120DisplayDefaults.DailyCumulativeCD2:
                    return GetA1120UnitsForCustomerDefinedRegister(pCD2Source, true);

                // Any ID not listed here, the time and date items among them, has no unit code and
                // returns 0.
                default:
                    return (ushort)0;
            }
        }

        /// <summary>
        /// Reads one A1700 display item from the encoded pData string by forwarding to
        /// EGTariffA1700 together with this manager's FA1700DisplayResources. pOffset is passed by
        /// ref, so the caller sees whatever position the helper leaves it at. That lets repeated
        /// calls step through the same string.
        /// </summary>
        public IEA1700DisplayItem GetA1700DisplayItem(IEDBConnection pDB, IEA1700DisplaySequence pSequence, string pData, ref ushort pOffset)
        {
            return EGTariffA1700.GetDisplayItem(pDB, pSequence, pData, ref pOffset, FA1700DisplayResources);
        }
        /// <summary>
        /// Overload that builds the item from an ENA1700DisplayItem type instead of from encoded
        /// data, again using the shared FA1700DisplayResources.
        /// </summary>
        public IEA1700DisplayItem GetA1700DisplayItem(IEDBConnection pDB, IEA1700DisplaySequence pSequence, ENA1700DisplayItem pType)
        {
            return EGTariffA1700.GetDisplayItem(pDB, pSequence, pType, FA1700DisplayResources);
        }
        /// <summary>
        /// Forwards the parameter size query for a display item code and its first parameter byte,
        /// with the caller's group list, unchanged to EGTariffA1700.
        /// </summary>
        public int GetA1700DisplayItemParameterSize(byte pCode, byte pFirstParam, List<ENA1700DisplayGroup>pGroups)
        {
            return EGTariffA1700.GetDisplayItemParameterSize(pCode,pFirstParam, pGroups);
        }
        /// <summary>
        /// Extracts text from the encoded display data through EGTariffA1700. As with the parsing
        /// overload, pOffset is shared by ref with the caller.
        /// </summary>
        public string GetA1700TextFromDisplayData(string pData, ref ushort pOffset)
        {
            return EGTariffA1700.GetTextFromDisplayData(pData, ref pOffset);
        }
    }
}
