/*
 * Shows a live instrumentation summary for Alpha meters, drawn from the instrumentation group. The
 * private BestSet picks that group's best set, or its set at index 1. Lines turns that set's
 * Summary into display lines, leaving a phase or system blank when the entry lacks it. ShowLine
 * changes the Show flag on the same Summary entry, so the next read of Lines reflects it.
 */
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Live instrumentation of a meter: voltages, currents, power factors, powers, frequency,
    /// phase angles and rotation.
    /// </summary>
    public class ECInstrumentationPage : ECLiveLinkPage
    {
        public ECInstrumentationPage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        {
        }

        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                // Only the Alpha family is listed, and it needs both the live-link header group
                // and the instrumentation group.
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.Alpha, new[] { ENPMUGroupType.LiveLinkHeader, ENPMUGroupType.Instrumentation } },
                };
            }
        }

        public override int ListPosition
        {
            get { return 2; }
        }

        private ECSetInstrumentationBase BestSet
        {
            get
            {
                ECGroupInstrumentation lGroup = Groups.OfType<ECGroupInstrumentation>().FirstOrDefault();
                // In ECGroupInstrumentation's own set order, index 1 is the final Vision set. The
                // as-cast gives null if the set is not an ECSetInstrumentationBase.
                return lGroup == null ? null : (lGroup.BestSet ?? lGroup.Sets[1]) as ECSetInstrumentationBase;
            }
        }

        public override List<ESLiveLinkLine> Lines
        {
            get
            {
                ECSetInstrumentationBase lSet = BestSet;
                // With no instrumentation group, the page shows no lines.
                if (lSet == null)
                    return new List<ESLiveLinkLine>();
                return lSet.Summary.Select(pLine => new ESLiveLinkLine
                {
                    Title = pLine.Title,
                    PhaseA = pLine.HasPhaseA ? pLine.PhaseA : "",
                    PhaseB = pLine.HasPhaseB ? pLine.PhaseB : "",
                    PhaseC = pLine.HasPhaseC ? pLine.PhaseC : "",
                    System = pLine.HasSystem ? pLine.System : "",
                    Show = pLine.Show
                }).ToList();
            }
        }

        public override void ShowLine(int pIndex, bool pShow)
        {
            // pIndex matches the order of Lines, since Lines maps Summary one-for-one in the same
            // order.
            ESInstrumentation lLine = BestSet.Summary[pIndex];
            lLine.Show = pShow;
        }
    }
}
