/*
 * Presents an Alpha meter's verification readings as LiveLink lines. The lines are taken from the
 * best verification set of the page's verification group: its summary lines followed by its
 * historical-set lines. Lines maps these for the editor, and ShowLine ticks one by the same index.
 * GetHistoricalSets reads the historical lines back, by kind, into the two historical sets and
 * total advances of the report. Summary is rebuilt on each use, so the editor's row order and
 * these indexes stay in step only while the set's lines keep their order.
 */
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Verification readings of a meter: instrumentation, transformer ratios, errors, registers,
    /// event logs, demand, load profile, display options and the historical sets.
    /// </summary>
    public class ECVerificationPage : ECLiveLinkPage
    {
        public ECVerificationPage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        {
        }

        /// <summary>
        /// A new dictionary on each read. Only the Alpha family is listed, with the header and
        /// verification groups.
        /// </summary>
        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.Alpha, new[] { ENPMUGroupType.LiveLinkHeader, ENPMUGroupType.Verification } },
                };
            }
        }

        public override int ListPosition
        {
            get { return 3; }
        }

        /// <summary>
        /// Null when the page has no verification group. Otherwise the group's BestSet, or failing
        /// that, its first final Vision set. The as cast gives null if the chosen set is not an
        /// ECSetVerificationBase.
        /// </summary>
        private ECSetVerificationBase BestSet
        {
            get
            {
                ECGroupVerification lGroup = Groups.OfType<ECGroupVerification>().FirstOrDefault();
                return lGroup == null ? null : (lGroup.BestSet ?? lGroup.Sets.OfType<ECSetVerificationFinalVision>().First()) as ECSetVerificationBase;
            }
        }

        private List<ESVerification> Summary
        {
            get
            {
                ECSetVerificationBase lSet = BestSet;
                // Summary lines come first and historical lines after them. With 8 summary lines,
                // index 8 is the first historical line.
                return lSet == null ? new List<ESVerification>() : lSet.Summary.Concat(lSet.HistoricalSets).ToList();
            }
        }

        public override List<ESLiveLinkLine> Lines
        {
            get
            {
                // A phase that the line does not have shows as an empty string rather than its
                // stored text.
                return Summary.Select(pLine => new ESLiveLinkLine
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
            // pIndex counts over the same concatenation that Lines uses, so editor row i reaches
            // Summary[i].
            ESVerification lLine = Summary[pIndex];
            lLine.Show = pShow;
        }

        /// <summary>
        /// The two historical sets and the total advances, for the printed report.
        /// </summary>
        public HistoricalSetsArgs GetHistoricalSets()
        {
            ECSetVerificationBase lSet = BestSet;
            // With no set there is nothing to report, and null is returned.
            if (lSet == null)
                return null;
            // Historical lines are grouped by kind, and only the first line of each kind gives its
            // system text.
            Dictionary<ENVerification, string> lValues = lSet.HistoricalSets.GroupBy(pLine => pLine.ENInstrumentation).ToDictionary(pGroup => pGroup.Key, pGroup => pGroup.First().System);
            // A kind with no line gives an empty string, so every report field is filled.
            System.Func<ENVerification, string> lGet = pType => lValues.ContainsKey(pType) ? lValues[pType] : "";
            return new HistoricalSetsArgs
            {
                HistoricalSet1 = new HistoricalSet
                {
                    CaptureDate = lGet(ENVerification.HistoricalSet1Date),
                    CaptureTime = lGet(ENVerification.HistoricalSet1Time),
                    Import = lGet(ENVerification.HistoricalSet1ImportWh),
                    Q1 = lGet(ENVerification.HistoricalSet1Q1varh),
                    MD1 = lGet(ENVerification.HistoricalSet1MD1),
                    MD1CaptureDate = lGet(ENVerification.HistoricalSet1MD1CaptureDate),
                    MD1CaptureTime = lGet(ENVerification.HistoricalSet1MD1CaptureTime)
                },
                HistoricalSet2 = new HistoricalSet
                {
                    CaptureDate = lGet(ENVerification.HistoricalSet2Date),
                    CaptureTime = lGet(ENVerification.HistoricalSet2Time),
                    Import = lGet(ENVerification.HistoricalSet2ImportWh),
                    Q1 = lGet(ENVerification.HistoricalSet2Q1varh),
                    MD1 = lGet(ENVerification.HistoricalSet2MD1),
                    MD1CaptureDate = lGet(ENVerification.HistoricalSet2MD1CaptureDate),
                    MD1CaptureTime = lGet(ENVerification.HistoricalSet2MD1CaptureTime)
                },
                TotalAdvances = new HistoricalTotalAdvances
                {
                    Import = lGet(ENVerification.TotalAdvancesImport),
                    Q1 = lGet(ENVerification.TotalAdvancesQ1),
                    MD1 = lGet(ENVerification.TotalAdvancesMD1)
                }
            };
        }
    }
}
