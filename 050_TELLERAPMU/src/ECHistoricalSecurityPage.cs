/*
 * Ties the historical security and tamper event data of a page to one meter-family-specific group
 * and its editor. InitGroups creates an A1140 and/or an A1700 security group from the requested
 * group types. InitEditor builds the editor, and PopulateEditor then hands each group to the
 * editor method for its type. Deleting a page removes its rows from every table in TABLES. The
 * IEHistoricalPage members report set limits from the first security group found and keep the
 * requested read settings.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Read page holding the security and tamper event logs of the historical sets read from the
    /// meter. Whether, and how many, sets a read asks for is set on the page by the scheme's read
    /// rules.
    /// </summary>
    internal class ECHistoricalSecurityPage : ECPage, IEHistoricalPage
    {
        /// <summary>
        /// All 22 tables that hold rows keyed by PageID for this page; a new table that stores page
        /// rows must be added here, or DoDeletePage leaves its rows behind.
        /// </summary>
        private static readonly string[] TABLES =
        {
            "HistoricalSecurityA1140", "HistoricalSecurityA1700", "HistBillingEvent", "HistCTRatioProgrammingEvent", "HistExternalBatteryFailureEvent",
            "HistInternalBatteryFailureEvent", "HistInternalBatteryLifeWarningEvent", "HistInvalidPasswordAttemptEvent", "HistMainCoverEvent",
            "HistMeterErrorEvent", "HistOverCurrentEvent", "HistPhaseFailureEvent", "HistPhaseFailurePPPEvent", "HistPowerFailEvent",
            "HistProgrammingEvent", "HistReverseRunEvent", "HistReverseRunPPPEvent", "HistTerminalCoverEvent", "HistTransientResetEvent",
            "HistoricalEventSetA1140", "HistoricalEventSetA1700", "HistoricalEventSetA1700PPP"
        };

        public ECHistoricalSecurityPage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        {
        }

        protected override void DoDeletePage(int pPageID)
        {
            foreach (string lTable in TABLES)
            {
                // The filter is built by joining strings, so page 7 becomes "PageID = 7".
                DB.Delete(lTable, "PageID = " + pPageID);
            }
        }

        protected override void PopulateEditor()
        {
            // The cast needs Editor to be the one InitEditor made, so InitEditor must run before
            // this.
            ECHistoricalSecurityEditor lEditor = (ECHistoricalSecurityEditor)Editor;
            foreach (IEPMUGroup lGroup in Groups)
            {
                // Groups of any other type are skipped without error.
                if (lGroup is ECGroupHistoricalSecurityA1140)
                    lEditor.PopulateSecurityA1140Group((ECGroupHistoricalSecurityA1140)lGroup);
                else if (lGroup is ECGroupHistoricalSecurityA1700)
                    lEditor.PopulateSecurityA1700Group((ECGroupHistoricalSecurityA1700)lGroup);
            }
        }

        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            // Each check is separate, so a list holding both types adds both groups, and an empty
            // list adds none.
            if (pGroupTypes.Contains(ENPMUGroupType.HistoricalSecurityA1140))
                Groups.Add(new ECGroupHistoricalSecurityA1140(DB, this));
            if (pGroupTypes.Contains(ENPMUGroupType.HistoricalSecurityA1700))
                Groups.Add(new ECGroupHistoricalSecurityA1700(DB, this));
        }

        public override void InitEditor(ENMeterFamily pFamily, Control pParent)
        {
            Editor = new ECHistoricalSecurityEditor(this, pParent);
        }

        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                // A new dictionary is built on each read: the A112040 and A1160 families use the
                // A1140 group, and the Alpha family uses the A1700 group.
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.A112040, new[] { ENPMUGroupType.HistoricalSecurityA1140 } },
                    { ENMeterFamily.A1160, new[] { ENPMUGroupType.HistoricalSecurityA1140 } },
                    { ENMeterFamily.Alpha, new[] { ENPMUGroupType.HistoricalSecurityA1700 } }
                };
            }
        }

        public override ENPageCategory Category
        {
            get { return ENPageCategory.Historical; }
        }

        public override int ListPosition
        {
            get { return 34000; }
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

        public ENHistoricalRead HistoricalRead { get; set; }

        public ushort HistoricalBillingSets { get; set; }

        public ushort HistoricalDailySets { get; set; }

        public int GetMaximumHistoricalBillingSets()
        {
            // The first security group in Groups decides the result, so if both group types are
            // present the one added first wins.
            foreach (IEPMUGroup lGroup in Groups)
            {
                if (lGroup is ECGroupHistoricalSecurityA1140)
                    return ((ECGroupHistoricalSecurityA1140)lGroup).MaximumHistoricalSets;
                if (lGroup is ECGroupHistoricalSecurityA1700)
                    return ((ECGroupHistoricalSecurityA1700)lGroup).MaximumHistoricalSets;
            }
            // Zero when InitGroups added no security group.
            return 0;
        }

        public int GetMaximumHistoricalDailySets()
        {
            // The page holds no daily sets, so the limit is always zero.
            return 0;
        }

        public bool HasHistoricalEvents
        {
            get { return true; }
        }

        public bool IncludeHistoricalEvents { get; set; }

        #endregion
    }
}
