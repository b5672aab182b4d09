/*
 * Hosts the daily billing groups of a read page, creating only those whose group type is requested
 * and letting the page's editor show them. InitGroups decides which of the two groups exist.
 * PopulateEditor and GetMaximumHistoricalDailySets depend on that choice, and PopulateEditor also
 * relies on InitEditor having set the editor. DoDeletePage removes the page's rows from nine daily
 * billing tables by PageID. The IEHistoricalPage members hold the requested set counts and report
 * the daily-set limit of whichever group exists.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Read page holding the daily billing sets read from the meter. How many sets a read asks for
    /// is set on the page by the scheme's read rules.
    /// </summary>
    internal class ECDailyBillingsPage : ECPage, IEHistoricalPage
    {
        /// <summary>
        /// Set only by InitGroups when its group type is requested; otherwise it stays null, which
        /// PopulateEditor and GetMaximumHistoricalDailySets check for.
        /// </summary>
        private ECGroupDailyBillingsA1120 FDailyBillingsA1120;
        private ECGroupDailyBillingsAMI FDailyBillingsAMI;

        public ECDailyBillingsPage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        {
        }

        protected override void DoDeletePage(int pPageID)
        {
            // Rows are matched by PageID alone, so all of this page's rows in these nine tables
            // are removed, whichever group wrote them. A daily billing table left out of this list
            // would keep this page's rows after deletion.
            DB.Delete(EDGroupDailyBillingsAMI.TABLE_NAME, "PageID = " + pPageID);
            DB.Delete(EDDailyCumulativeRegister.TABLE_NAME, "PageID = " + pPageID);
            DB.Delete(EDDailyTOURegisterAMI.TABLE_NAME, "PageID = " + pPageID);
            DB.Delete(EDDailyMDRegister.TABLE_NAME, "PageID = " + pPageID);
            DB.Delete(EDDailyCMDRegister.TABLE_NAME, "PageID = " + pPageID);
            DB.Delete(EDDailyBillingDataAMI.TABLE_NAME, "PageID = " + pPageID);
            DB.Delete(EDGroupDailyBillingsA1120.TABLE_NAME, "PageID = " + pPageID);
            DB.Delete(EDDailyTOURegisterA1140.TABLE_NAME, "PageID = " + pPageID);
            DB.Delete(EDDailyBillingDataA1140.TABLE_NAME, "PageID = " + pPageID);
        }

        protected override void PopulateEditor()
        {
            // The cast needs Editor to be the ECDailyBillingsEditor that InitEditor creates. If
            // Editor is of another type the cast throws, and if it is null the first populate call
            // throws once a group exists. Only groups built by InitGroups are passed on.
            ECDailyBillingsEditor lEditor = (ECDailyBillingsEditor)Editor;
            if (FDailyBillingsA1120 != null)
                lEditor.PopulateDailyBillingsA1120Group(FDailyBillingsA1120);
            if (FDailyBillingsAMI != null)
                lEditor.PopulateDailyBillingsAMIGroup(FDailyBillingsAMI);
        }

        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            // The two checks are independent. A list holding both types builds both groups and
            // adds them to Groups in the order A1120, then AMI.
            if (pGroupTypes.Contains(ENPMUGroupType.DailyBillingsA1120))
            {
                FDailyBillingsA1120 = new ECGroupDailyBillingsA1120(DB, this);
                Groups.Add(FDailyBillingsA1120);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.DailyBillingsAMI))
            {
                FDailyBillingsAMI = new ECGroupDailyBillingsAMI(DB, this);
                Groups.Add(FDailyBillingsAMI);
            }
        }

        public override void InitEditor(ENMeterFamily pFamily, Control pParent)
        {
            // pFamily is not used, so every meter family gets the same editor type.
            Editor = new ECDailyBillingsEditor(this, pParent);
        }

        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                // A new dictionary is built on each get. Families A112040 and A1160 both map to
                // the A1120 group and AMI maps to the AMI group, so each family listed here has
                // exactly one compatible group.
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.A112040, new[] { ENPMUGroupType.DailyBillingsA1120 } },
                    { ENMeterFamily.A1160, new[] { ENPMUGroupType.DailyBillingsA1120 } },
                    { ENMeterFamily.AMI, new[] { ENPMUGroupType.DailyBillingsAMI } }
                };
            }
        }

        public override ENPageCategory Category
        {
            get { return ENPageCategory.Historical; }
        }

        public override int ListPosition
        {
            get { return 36000; }
        }

        public override ENPageMode PageMode
        {
            get { return ENPageMode.Read; }
        }

        public override uint SchemeManagerVersion
        {
            get { return 51; }
        }

        #region IEHistoricalPage

        /// <summary>
        /// These auto-properties only hold values set from outside; nothing in this class reads
        /// them.
        /// </summary>
        public ENHistoricalRead HistoricalRead { get; set; }

        public ushort HistoricalBillingSets { get; set; }

        public ushort HistoricalDailySets { get; set; }

        public int GetMaximumHistoricalBillingSets()
        {
            // Returns 0 whatever groups exist; only the daily-set limit is taken from the groups.
            return 0;
        }

        public int GetMaximumHistoricalDailySets()
        {
            // A1120 is checked first, so if both groups exist its limit wins. With neither group
            // the result is 0.
            if (FDailyBillingsA1120 != null)
                return FDailyBillingsA1120.MaximumDailyBillingSets;
            if (FDailyBillingsAMI != null)
                return FDailyBillingsAMI.MaximumDailyBillingSets;
            return 0;
        }

        public bool HasHistoricalEvents
        {
            // Fixed at false; IncludeHistoricalEvents below is only stored, and this class never
            // reads it.
            get { return false; }
        }

        public bool IncludeHistoricalEvents { get; set; }

        #endregion
    }
}
