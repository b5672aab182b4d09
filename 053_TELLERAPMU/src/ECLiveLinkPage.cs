using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// A page read live from a meter (LiveLink): its groups show what the meter answers, nothing
    /// is kept in the database. The editor lists one line per quantity; unticking a line takes its
    /// codes out of the request queue.
    /// </summary>
    public abstract class ECLiveLinkPage : ECPage
    {
        private ENFailureReason FFailureReason = ENFailureReason.NotFailed;
        private bool FQueueChanged;
        private string FSerialNumber = "";
        private string FSchemeID = "";

        protected ECLiveLinkPage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        {
        }

        #region ECPage

        protected override void DoDeletePage(int pPageID)
        {
        }

        protected override void PopulateEditor()
        {
            ECLiveLinkEditor lEditor = Editor as ECLiveLinkEditor;
            if (lEditor == null)
                return;
            lEditor.ShowHeader(FSerialNumber, FSchemeID);
            lEditor.ShowLines(Lines);
            lEditor.ShowFailure(FFailureReason);
        }

        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            foreach (ENPMUGroupType lType in pGroupTypes)
            {
                switch (lType)
                {
                    case ENPMUGroupType.LiveLinkHeader:
                        Groups.Add(new ECGroupLiveLinkHeader(DB, this));
                        break;
                    case ENPMUGroupType.Instrumentation:
                        Groups.Add(new ECGroupInstrumentation(DB, this));
                        break;
                    case ENPMUGroupType.Verification:
                        Groups.Add(new ECGroupVerification(DB, this));
                        break;
                    case ENPMUGroupType.A10XCInstrumentation:
                        Groups.Add(new ECGroupA10XCInstrumentation(DB, this));
                        break;
                    case ENPMUGroupType.A10XCVerification:
                        Groups.Add(new ECGroupA10XCVerification(DB, this));
                        break;
                }
            }
        }

        public override void InitEditor(ENMeterFamily pFamily, Control pParent)
        {
            if (Editor != null)
                Editor.Dispose();
            Editor = new ECLiveLinkEditor(this, pParent);
        }

        public override ENPageCategory Category
        {
            get { return ENPageCategory.Invisible; }
        }

        public override ENPageMode PageMode
        {
            get { return ENPageMode.NotPersisted; }
        }

        public override uint SchemeManagerVersion
        {
            get { return EGSchemeManagerVersion.VERSION; }
        }

        #endregion ECPage

        #region LiveLink

        /// <summary>
        /// The request queue of the page's instrumentation group: the codes of the values the meter
        /// is asked for.
        /// </summary>
        public IEPMUItem<string> GetVisionRequestQueue()
        {
            return Groups.OfType<ECGroupInstrumentation>().First().ReadInstParamValueQueue;
        }

        /// <summary>
        /// Includes every group and rebuilds the request queues from the sets chosen for the meter
        /// found.
        /// </summary>
        public void SetForLiveLink()
        {
            Groups.IsIncluded = true;
            foreach (ECGroupInstrumentation lGroup in Groups.OfType<ECGroupInstrumentation>())
                lGroup.SetVisionRequestQueue();
            QueueChanged = false;
        }

        /// <summary>
        /// The meter's identity from its logon; the header group gets it too.
        /// </summary>
        public void SetLiveLinkHeader(string pSerialNumber, string pSchemeID)
        {
            FSerialNumber = pSerialNumber ?? "";
            FSchemeID = pSchemeID ?? "";
            foreach (ECGroupLiveLinkHeader lGroup in Groups.OfType<ECGroupLiveLinkHeader>())
            {
                lGroup.SerialNumber.Value = pSerialNumber ?? "";
                lGroup.SchemeID.Value = pSchemeID ?? "";
            }
        }

        public void SetLiveLinkFailed(ENFailureReason pReason)
        {
            FFailureReason = pReason;
        }

        public ENFailureReason FailureReason
        {
            get { return FFailureReason; }
        }

        /// <summary>
        /// Set when a line is ticked or unticked, until the next poll asks with the new queue.
        /// </summary>
        public bool QueueChanged
        {
            get { return FQueueChanged; }
            set { FQueueChanged = value; }
        }

        public bool QueueChanging
        {
            get { return FQueueChanged; }
        }

        /// <summary>
        /// The lines shown: title, phase A, B, C and system text, whether it is asked for.
        /// </summary>
        public abstract List<ESLiveLinkLine> Lines { get; }

        /// <summary>
        /// Ticks or unticks line pIndex of Lines.
        /// </summary>
        public abstract void ShowLine(int pIndex, bool pShow);

        /// <summary>
        /// The values shown, by line title and phase, as printed in the report.
        /// </summary>
        public InstrumentationDataArgs GetInstrumentationData()
        {
            InstrumentationDataArgs lArgs = new InstrumentationDataArgs();
            foreach (ESLiveLinkLine lLine in Lines.Where(pLine => pLine.Show))
            {
                string lValue = string.Join(", ", new[] { lLine.PhaseA, lLine.PhaseB, lLine.PhaseC, lLine.System }.Where(pText => !string.IsNullOrEmpty(pText)));
                if (!lArgs.Measures.ContainsKey(lLine.Title))
                    lArgs.AddData(lLine.Title, lValue);
            }
            return lArgs;
        }

        #endregion LiveLink
    }

    /// <summary>
    /// One line of a LiveLink page.
    /// </summary>
    public struct ESLiveLinkLine
    {
        public string Title;
        public string PhaseA;
        public string PhaseB;
        public string PhaseC;
        public string System;
        public bool Show;
    }
}
