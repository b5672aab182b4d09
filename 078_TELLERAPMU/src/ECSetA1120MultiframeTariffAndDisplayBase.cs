/*
 * Three abstract generic setting classes form a chain, and each level widens the set of display
 * item IDs the A1120 display accepts. Each IsDisplayIDValid override returns true for the IDs it
 * lists and hands every other ID to its parent. A deeper class therefore accepts everything its
 * ancestors accept, unless it decides that ID itself. The 02 level also adds a report table for
 * the FormatCMDLikeDemand setting. Each constructor passes its group object unchanged to the base
 * class.
 */
using System.Windows.Forms;

using TELLERA;
using TELLERA.Base;
using TELLERA.UI;
using TELLERA.Schemes;
using TELLERA.Crypto;
using TELLERA.Reports;

namespace TELLERA.PMU {
	/// <summary>
	/// First level of the chain: it accepts the external register display IDs and adds the
	/// FormatCMDLikeDemand row to the display report.
	/// </summary>
	public abstract class ECSetA112002TariffAndDisplayBase<tGroup> : ECSetA1120TariffAndDisplayBase<tGroup>, IESetA112002TariffAndDisplayBase, IESetA1120TariffAndDisplayBase, IESetPolyphaseTariffBase 
		where tGroup : ECGroupA1120TariffAndDisplayBase {
      
    public ECSetA112002TariffAndDisplayBase(tGroup pGroup) : base( pGroup ) { }

    /// <summary>
    /// While the group is still in reading, the method returns before creating the table, so
    /// pReport gets no table at all, not even an empty one. Otherwise it adds exactly one row, with
    /// the flag turned into text by ECLib.BoolToDesc.
    /// </summary>
    protected override void DoDisplaySubReport(IEReportSection pReport) {
      tGroup mGroup = Group;
      if (mGroup.IsInReading) return;

      IEReportSettingsTable lSettings = EGScheme.Factory.NewReportSettingsTable("", "");
      // The row is added after the table is attached, and it goes into the same table object held
      // in lSettings.
      pReport.AddSubItem(lSettings);
      lSettings.AddRow( ELTariff.FormatCMDLikeDemandLabel, ECLib.BoolToDesc( FormatCMDLikeDemand ));
    }

    public override bool IsDisplayIDValid(ENA1120DisplayDefaults pDisplayID) {
      // Twelve IDs are accepted here: external register sets 1 to 3 with registers 1 to 4 each.
      // Any other ID gets whatever the parent class answers.
      switch (pDisplayID) {
        case ENA1120DisplayDefaults.ExternalRegisterSet1Register1:
        case ENA1120DisplayDefaults.ExternalRegisterSet1Register2:
        case ENA1120DisplayDefaults.ExternalRegisterSet1Register3:
        case ENA1120DisplayDefaults.ExternalRegisterSet1Register4:
        case ENA1120DisplayDefaults.ExternalRegisterSet2Register1:
        case ENA1120DisplayDefaults.ExternalRegisterSet2Register2:
        case ENA1120DisplayDefaults.ExternalRegisterSet2Register3:
        case ENA1120DisplayDefaults.ExternalRegisterSet2Register4:
        case ENA1120DisplayDefaults.ExternalRegisterSet3Register1:
        case ENA1120DisplayDefaults.ExternalRegisterSet3Register2:
        case ENA1120DisplayDefaults.ExternalRegisterSet3Register3:
        case ENA1120DisplayDefaults.ExternalRegisterSet3Register4:
          return true;
        default:
          return base.IsDisplayIDValid(pDisplayID);
      }
    }
  }

	/// <summary>
	/// Second level: it adds the battery-life-exceeded and invalid-password event IDs (count, time,
	/// date and historical counts) to everything the 02 level accepts.
	/// </summary>
	public abstract class ECSetA112003TariffAndDisplayBase<tGroup> : ECSetA112002TariffAndDisplayBase<tGroup>
		where tGroup : ECGroupA1120TariffAndDisplayBase {

    public ECSetA112003TariffAndDisplayBase(tGroup pGroup) : base( pGroup ) { }

    /// <summary>
    /// Only these eight IDs are decided here; every other ID falls through to the 02 level and then
    /// further up.
    /// </summary>
    public override bool IsDisplayIDValid(ENA1120DisplayDefaults pDisplayID) {
      switch (pDisplayID) {
        case ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventCount:
        case ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventTime:
        case ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventDate:
        case ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventCount:
        case ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventTime:
        case ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventDate:
        case ENA1120DisplayDefaults.HistoricalInternalBatteryLifeExceededWarningEventCount:
        case ENA1120DisplayDefaults.HistoricalInvalidPasswordAccessAttemptEventCount:
          return true;
        default:
          return base.IsDisplayIDValid(pDisplayID);
      }
    }
  }

	/// <summary>
	/// Third level: it adds daily cumulative energy, TOU and maximum demand IDs, user interface
	/// messages and WAN/HAN signal strength. It also rejects GSM signal strength.
	/// </summary>
	public abstract class ECSetA112004TariffAndDisplayBase<tGroup> : ECSetA112003TariffAndDisplayBase<tGroup>
		where tGroup : ECGroupA1120TariffAndDisplayBase {


    public ECSetA112004TariffAndDisplayBase(tGroup pGroup) : base( pGroup ) { }


    public override bool IsDisplayIDValid(ENA1120DisplayDefaults pDisplayID) {
      switch (pDisplayID) {
        case ENA1120DisplayDefaults.DailyCumulativeImportWh :
        case ENA1120DisplayDefaults.DailyCumulativeExportWh :
        case ENA1120DisplayDefaults.DailyCumulativeQ1varh:
        case ENA1120DisplayDefaults.DailyCumulativeQ2varh:
        case ENA1120DisplayDefaults.DailyCumulativeQ3varh:
        case ENA1120DisplayDefaults.DailyCumulativeQ4varh:
        case ENA1120DisplayDefaults.DailyCumulativeVAh1 :
        case ENA1120DisplayDefaults.DailyCumulativeVAh2 :
        case ENA1120DisplayDefaults.UserInterfaceMessage1:
        case ENA1120DisplayDefaults.UserInterfaceMessage2:
        case ENA1120DisplayDefaults.UserInterfaceMessage3:
        case ENA1120DisplayDefaults.UserInterfaceMessage4:
        // These ten event IDs are also accepted by the 03 parent. Listing them here makes this
        // level return true for them directly, whatever the parent answers.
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
        case ENA1120DisplayDefaults.DailyCumulativeCD1 :
        case ENA1120DisplayDefaults.DailyCumulativeCD2 :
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
        case ENA1120DisplayDefaults.DailyMaximumDemand1Value      :
        case ENA1120DisplayDefaults.DailyMaximumDemand1Time       :
        case ENA1120DisplayDefaults.DailyMaximumDemand1Date       :
        case ENA1120DisplayDefaults.DailyCumulativeMaximumDemand2:
        case ENA1120DisplayDefaults.DailyMaximumDemand2Value      :
        case ENA1120DisplayDefaults.DailyMaximumDemand2Time       :
        case ENA1120DisplayDefaults.DailyMaximumDemand2Date       :
        case ENA1120DisplayDefaults.DailyCumulativeMaximumDemand3:
        case ENA1120DisplayDefaults.DailyMaximumDemand3Value      :
        case ENA1120DisplayDefaults.DailyMaximumDemand3Time       :
        case ENA1120DisplayDefaults.DailyMaximumDemand3Date       :
        case ENA1120DisplayDefaults.DailyCumulativeMaximumDemand4:
        case ENA1120DisplayDefaults.DailyMaximumDemand4Value      :
        case ENA1120DisplayDefaults.DailyMaximumDemand4Time       :
        case ENA1120DisplayDefaults.DailyMaximumDemand4Date       :
          return true;
        // This case returns false before any base call, so GSMSignalStrength is invalid at this
        // level and below, even if an ancestor would accept it.
        case ENA1120DisplayDefaults.GSMSignalStrength:
          return false;
        // Example: ExternalRegisterSet1Register1 on an 04 instance is not listed here. It goes to
        // the 03 level, which does not list it either, and then to the 02 level, which returns
        // true.
        default:
          return base.IsDisplayIDValid(pDisplayID);
      }
    }
  }
}
