/*
 * Adds a sliding demand reset flag to the SD tariff settings. The flag is kept in the group's
 * ResetSlidingDemandItem, and the report shows it as a yes/no style row after all the base report
 * content.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
  public abstract class ECSetA1700CDSDResetTariffBase<tGroup> : ECSetA1700CDSDTariffBase<tGroup>, IESetA1700CDSDResetTariffBase where tGroup : ECGroupA1700TariffBase
  {
    public ECSetA1700CDSDResetTariffBase(tGroup pGroup) : base(pGroup)
    { }

    #region protected override void DoSubReport(IEReportSection pSection)

    protected override void DoSubReport(IEReportSection pSection)
    {
      // The base report runs first, so this settings table comes after the SD source table.
      base.DoSubReport(pSection);

      IEReportSettingsTable lSettings = EGScheme.Factory.NewReportSettingsTable("",
                                              "");

      // ECLib.BoolToDesc turns the flag into descriptive text for the report.
      lSettings.AddRow(ELTariff.SlidingDemandResetLabel, ECLib.BoolToDesc(SlidingDemandReset));

      pSection.AddSubItem(lSettings);
    }

    #endregion

    #region IESetA1700CDTariffBase

    public bool SlidingDemandReset
    {
      get { return Group.ResetSlidingDemandItem.Value; }
      set { Group.ResetSlidingDemandItem.Value = value; }
    }

    #endregion
  }
}
