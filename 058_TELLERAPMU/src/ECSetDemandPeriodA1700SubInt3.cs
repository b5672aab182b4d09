/*
 * Reports and edits the number of sub-intervals in the A1700 demand period that this setting
 * shares with its group. The sub-interval property reads and writes the group's demand period
 * value directly, so every setting on the group sees the change. The report gets a two-row table
 * of period and sub-interval count when the user may view load profile integration period, and the
 * selection list offers the group's valid counts up to 3.
 */
using TELLERA.Base;
using TELLERA.Base.Storage;
using TELLERA.Base.Cryptography;
namespace TELLERA.PMU {
    internal class ECSetDemandPeriodA1700SubInt3 : ECSetDemandPeriodA1700 {
        public ECSetDemandPeriodA1700SubInt3(ECGroupDemandPeriodA1700 pGroup) : base(pGroup) { }
        protected override ENPMUSetType GetSetType() {
            return ENPMUSetType.PMU_SetDemandPeriodA1700_Ffh_SubInt_3;
        }
        public override void PopulateReport(IEReportSection pReport) {
            // Without view permission nothing is added, so the report section gets no table at
            // all.
            if (!EGPMUSecurity.CanView(ENSecurityItem.LoadProfileIntegrationPeriod)) {
                return;
            }
            IEReportSettingsTable reportpara = EGScheme.Factory.NewReportSettingsTable("", "");
            pReport.AddSubItem(reportpara);
            reportpara.AddRow(ELLoadProfileConfig.DemandPeriodLabel, DemandPeriod.ToString());
            reportpara.AddRow(ELLoadProfileConfig.DemandPeriodSubIntervalLabel, DemandPeriodSubIntervals.ToString());
        }
        /// <summary>
        /// Reads and writes the shared group value, so a change here is seen by every setting on
        /// the same group; only a real change marks the item dirty.
        /// </summary>
        public byte DemandPeriodSubIntervals {
            get { return base.Group.DemandPeriod.Value.NumberOfSubIntervals; }
            set {
                if (DemandPeriodSubIntervals != value) {
                    base.Group.DemandPeriod.Value.NumberOfSubIntervals = value;
                    base.Group.DemandPeriod.SetDirty();
                }
            }
        }
        public TELLERA.Base.IESelectionList DemandPeriodSubIntervalsSelections {
            get {
                IESelectionList list = EGGlobal.Factory.NewSelectionList();
                foreach (byte b in  base.Group.DemandPeriod.Value.ValidSubIntervals) {
                    // Counts above 3 are dropped; for example, valid counts 1, 2, 3 and 5 give a
                    // list of 1, 2 and 3, each shown as its number and holding the byte as its
                    // value.
                    if (b <= 3) {
                        list.Add(EGGlobal.Factory.NewSelection(b.ToString(), b));
                    }
                }
                return list;
            }
        }
    }
}
