/*
 * Maps an A1120 display item to the unit number shown with it, returned as a ushort. Fixed
 * measurements, such as phase voltages, currents, power and the cumulative energy registers,
 * return constants. Configurable registers delegate instead: time-of-use registers look up their
 * source in pTOUSources, and maximum-demand registers look up theirs in pMDSources.
 * Customer-defined registers use pCD1Source or pCD2Source directly. Both customer-defined sources
 * are also passed to the time-of-use and maximum-demand lookups.
 */
using TELLERA.PMU;
using TELLERA.PMU.Communications;
using EMSPMU;

namespace TELLERA.PMU     // this class is internal
{
	internal partial class ECTariffManager : IETariffManager
	{
		#region IETariffManager Members

        /// <summary>
        /// Gets A1120 units for A1120 Display ID
        /// </summary>
        /// <param name="pDisplayID">Display ID</param>
        /// <returns>unit number</returns>
        public ushort GetA1120UnitsForDisplayID(ENA1120DisplayDefaults pDisplayID, ENA1120TOUSources[] pTOUSources, ENA1120MDSources[] pMDSources, ushort pCD1Source, ushort pCD2Source)
        {
            // Current, historical and daily variants of the same register sit in one case group,
            // so they always report the same unit.
            switch (pDisplayID)
            {
                // The three phase voltages share one fixed unit number.
                case ENA1120DisplayDefaults.VRMSPhaseA:
                case ENA1120DisplayDefaults.VRMSPhaseB:
                case ENA1120DisplayDefaults.VRMSPhaseC:
                    return 4;

                // The rising-demand import and export watt items have no return of their own. They
                // fall through the blank lines to the watt cases below, so all six of these IDs
                // return 28.
                case ENA1120DisplayDefaults.RisingDemandImportW:
                case ENA1120DisplayDefaults.RisingDemandExportW:

                case ENA1120DisplayDefaults.WattsPhaseA:
                case ENA1120DisplayDefaults.WattsPhaseB:
                case ENA1120DisplayDefaults.WattsPhaseC:

                case ENA1120DisplayDefaults.WattsSystem:
                    return 28;

                // Phase currents return a fixed unit distinct from the voltage and power groups.
                case ENA1120DisplayDefaults.IRMSPhaseA:
                case ENA1120DisplayDefaults.IRMSPhaseB:
                case ENA1120DisplayDefaults.IRMSPhaseC:
                    return 48;

                case ENA1120DisplayDefaults.RisingDemandVA1:
                case ENA1120DisplayDefaults.RisingDemandVA2:
                    return 52;

                // The four reactive quadrants share a single unit for rising demand.
                case ENA1120DisplayDefaults.RisingDemandQ1var:
                case ENA1120DisplayDefaults.RisingDemandQ2var:
                case ENA1120DisplayDefaults.RisingDemandQ3var:
                case ENA1120DisplayDefaults.RisingDemandQ4var:
                    return 116;

                // Each current cumulative register is grouped with its historical and daily
                // copies. For example, HistoricalCumulativeExportWh returns 220, the same as
                // CumulativeExportWh.
                case ENA1120DisplayDefaults.CumulativeImportWh:
                case ENA1120DisplayDefaults.CumulativeExportWh:
                case ENA1120DisplayDefaults.HistoricalCumulativeImportWh:
                case ENA1120DisplayDefaults.HistoricalCumulativeExportWh:
                case ENA1120DisplayDefaults.DailyCumulativeImportWh:
                case ENA1120DisplayDefaults.DailyCumulativeExportWh:
                    return 220;

                case ENA1120DisplayDefaults.CumulativeVAh1:
                case ENA1120DisplayDefaults.CumulativeVAh2:
                case ENA1120DisplayDefaults.HistoricalCumulativeVAh1:
                case ENA1120DisplayDefaults.HistoricalCumulativeVAh2:
                case ENA1120DisplayDefaults.DailyCumulativeVAh1:
                case ENA1120DisplayDefaults.DailyCumulativeVAh2:
                    return 244;

                // All twelve quadrant varh registers, across current, historical and daily forms,
                // map to one unit number.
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
                    return 372;

                // Time-of-use registers have no fixed unit: register N reads pTOUSources[N-1].
                // TOU8 therefore needs pTOUSources to hold at least eight entries, or the indexing
                // throws IndexOutOfRangeException, and a null array throws NullReferenceException.
                // The array is only read when one of these cases is hit, so other display IDs work
                // with an empty or null array.
                case ENA1120DisplayDefaults.TOU1:
                case ENA1120DisplayDefaults.HistoricalTOU1:
                case ENA1120DisplayDefaults.DailyTOU1:
                    // The customer-defined sources are forwarded so that
                    // GetA1120UnitsFromTOUSource has them available when it resolves the unit for
                    // this source.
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

                // Maximum-demand registers 1 to 4 read pMDSources[0] to pMDSources[3], so that
                // array needs at least four entries whenever the fourth group is requested. For
                // example, DailyMaximumDemand3Value reads pMDSources[2].
                case ENA1120DisplayDefaults.MaximumDemand1Value:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand1Value:
                case ENA1120DisplayDefaults.DailyMaximumDemand1Value:
                    return GetA1120UnitsFromMDSource(pMDSources[0], pCD1Source, pCD2Source);

                case ENA1120DisplayDefaults.MaximumDemand2Value:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand2Value:
                case ENA1120DisplayDefaults.DailyMaximumDemand2Value:
                    return GetA1120UnitsFromMDSource(pMDSources[1], pCD1Source, pCD2Source);

                case ENA1120DisplayDefaults.MaximumDemand3Value:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand3Value:
                case ENA1120DisplayDefaults.DailyMaximumDemand3Value:
                    return GetA1120UnitsFromMDSource(pMDSources[2], pCD1Source, pCD2Source);

                case ENA1120DisplayDefaults.MaximumDemand4Value:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand4Value:
                case ENA1120DisplayDefaults.DailyMaximumDemand4Value:
                    return GetA1120UnitsFromMDSource(pMDSources[3], pCD1Source, pCD2Source);

                // Rising demand on a customer-defined register passes false as the second
                // argument, while the cumulative, historical and daily forms below pass true. This
                // lets GetA1120UnitsForCustomerDefinedRegister tell the demand form from the
                // accumulated form of the same source.
                case ENA1120DisplayDefaults.RisingDemandCD1:
                    return GetA1120UnitsForCustomerDefinedRegister(pCD1Source, false);

                case ENA1120DisplayDefaults.RisingDemandCD2:
                    return GetA1120UnitsForCustomerDefinedRegister(pCD2Source, false);

                // CD1 items always use pCD1Source and CD2 items always use pCD2Source, whichever
                // variant is displayed.
                case ENA1120DisplayDefaults.CumulativeCD1:
                case ENA1120DisplayDefaults.HistoricalCumulativeCD1:
                case ENA1120DisplayDefaults.DailyCumulativeCD1:
                    return GetA1120UnitsForCustomerDefinedRegister(pCD1Source, true);

                case ENA1120DisplayDefaults.CumulativeCD2:
                case ENA1120DisplayDefaults.HistoricalCumulativeCD2:
                case ENA1120DisplayDefaults.DailyCumulativeCD2:
                    return GetA1120UnitsForCustomerDefinedRegister(pCD2Source, true);

                // Any display ID without a case, including integer values cast to the enum that
                // match no named member, returns 0 rather than throwing. Callers receive 0 as an
                // ordinary ushort, so they must check for it themselves.
                default:
                    return 0;
            }
        }

		#endregion

	}
}
