/*
 * Holds one named day schedule: a list of switching-time templates, each switching a rate (or an
 * MD code from 1001 up) on at one minute and off at a later one, within a 0–1440 minute day. The
 * definition is persisted to the DayDefinition table, and its templates are loaded as sub-data.
 * The list is re-sorted after every add and load, so lookups by index follow time order. The drag
 * methods edit templates on a graph and share static state: DragEnter picks a mode and anchor,
 * DragCreate and DragMove use them, and DragEnd clears them. GetDaySwitches flattens templates
 * into ordered switch points with active-rate masks, and PopulateFromSwitchingTimes rebuilds
 * templates from such points.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECDayDefinition : ECPersisted, IEDayDefinition
    {
        /// <summary>
        /// Used for new definitions and as the fallback when a loaded record has no name.
        /// </summary>
        private const string DEF_NAME = "New Day";
        /// <summary>
        /// The three drag fields are static, so one drag session is shared by every day definition;
        /// DragEnd returns them to this idle state.
        /// </summary>
        private static ENDragMode FDragMode = ENDragMode.Nothing;
        private static IESwitchingTimeTemplate FSelectedSwitchTemplate;
        /// <summary>
        /// Drag anchor in minutes; in Move mode it holds the last applied pointer time, so each
        /// DragMove shifts by the change since the previous call.
        /// </summary>
        private static ushort FInitialDragTime;
        private string FName = DEF_NAME;
        private readonly IESwitchingTimeTemplateList FSwitchingTimes;

        #region Constructors
        /// <summary>
        /// The template list is built on the same connection with this definition as owner, and
        /// registered as sub-data; DoSubGet below loads it.
        /// </summary>
        public ECDayDefinition(IEDBConnection pDB)
            : base(pDB, EDDayDefinition.TABLE_NAME)
        {
            FSwitchingTimes = new ECSwitchingTimeTemplateList(DB, this);
            RegisterSubData(FSwitchingTimes);
        }

        public ECDayDefinition(IEDBConnection pDB, int pID, string pName)
            : this(pDB)
        {
            ID = pID;
            FName = pName;
        }
        #endregion

        #region Properties
        protected List<IESwitchingTimeTemplate> SwitchingTimes
        {
            get { return FSwitchingTimes.NonDeletedItems; }
        }

        public ENDragMode DragMode
        {
            get { return FDragMode; }
            set { FDragMode = value; }
        }
        public IESwitchingTimeTemplate SelectedSwitchTemplate
        {
            get { return FSelectedSwitchTemplate; }
            set { FSelectedSwitchTemplate = value; }
        }
        public ushort InitialDragTime
        {
            get { return FInitialDragTime; }
            set { FInitialDragTime = value; }
        }
        public bool HasSwitchingTimes { get { return SwitchingTimes.Count > 0; } }
        /// <summary>
        /// A different value is rejected only if it is the empty string, since null passes this
        /// check; otherwise the record is marked dirty and the tariff manager is told. Assigning
        /// the same value does nothing.
        /// </summary>
        public string Name
        {
            get { return FName; }
            set 
            {
                if (Name != value)
                {
                    if (value == "")
                        throw EGFwk.Factory.NewValidationException(string.Format(ELTariff.InvalidDayDefinitionName, value));
                    FName = value;
                    SetDirty();
                    NotifyChange();
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Sorted after loading because neighbour checks and merging compare entries by index.
        /// </summary>
        protected override void DoSubGet()
        {
            FSwitchingTimes.GetForDay();
            FSwitchingTimes.Sort();
        }

        /// <summary>
        /// Missing columns fall back to ID -1 and the default name.
        /// </summary>
        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue(pRecord, EDDayDefinition.DAY_DEFINITION_ID, -1);
            FName = Mapping.GetValue(pRecord, EDDayDefinition.NAME, DEF_NAME);
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDDayDefinition.DAY_DEFINITION_ID, ID);
            Mapping.SetValue(pRecord, EDDayDefinition.NAME, FName);
        }

        /// <summary>
        /// Skipped quietly when no tariff manager is set.
        /// </summary>
        protected void NotifyChange()
        {
            if (EGTariff.Manager != null)
                EGTariff.Manager.NotifyDayDefinitionChange(this);
        }

        /// <summary>
        /// Full-day template, on at minute 0 and off at 1440 (24:00).
        /// </summary>
        public IESwitchingTimeTemplate AddSwitchingTime(int pRate)
        {
            return AddSwitchingTime(pRate, 0, 1440);
        }

        public IESwitchingTimeTemplate AddSwitchingTime(int pRate, ushort pOnMinutes, ushort pOffMinutes)
        {
            IESwitchingTimeTemplate lResult = new ECSwitchingTimeTemplate(DB, this, pRate, pOnMinutes, pOffMinutes);
            FSwitchingTimes.Add(lResult);
            FSwitchingTimes.Sort();
            return lResult;
        }

        /// <summary>
        /// Walks the sorted templates from last to first. A zero-length entry, where on equals off,
        /// is marked deleted. An entry that starts at or before the previous entry's end and has
        /// the same rate is passed to that previous entry's Merge. Example: rate 1 at 60–120
        /// followed by rate 1 at 120–180 touch, so the earlier one merges the later. Only entries
        /// adjacent in the full list are compared, so a different-rate entry between them blocks
        /// the merge. One notice is sent, and only if something changed.
        /// </summary>
        public void CleanUpSwitchingTimes()
        {
            var lSwitchTemplates = SwitchingTimes;
            bool lNotify = false;
            int lSwitchCount = lSwitchTemplates.Count;
            for (int lSwitchTemplateIndex = lSwitchCount - 1; lSwitchTemplateIndex >= 0; lSwitchTemplateIndex--)
            {
                if (lSwitchTemplates[lSwitchTemplateIndex].OffMinutes == lSwitchTemplates[lSwitchTemplateIndex].OnMinutes)
                {
                    lSwitchTemplates[lSwitchTemplateIndex].SetDeleted();
                    lNotify = true;
                }
                if (lSwitchTemplateIndex > 0 && 
                    lSwitchTemplates[lSwitchTemplateIndex-1].OffMinutes >= lSwitchTemplates[lSwitchTemplateIndex].OnMinutes &&
                    lSwitchTemplates[lSwitchTemplateIndex - 1].Rate == lSwitchTemplates[lSwitchTemplateIndex].Rate)
                {
                    lSwitchTemplates[lSwitchTemplateIndex - 1].Merge(lSwitchTemplates[lSwitchTemplateIndex]);
                    lNotify = true;
                }
            }

            if (lNotify) NotifyChange();
        }

        /// <summary>
        /// Adds a template for pCurrentRate between the anchor from DragEnter and pTime, whichever
        /// comes first. Example: anchor 600 and pTime 540 give 540–600 in StretchStart mode, since
        /// the start is the moving edge. pTime 660 gives 600–660 in StretchEnd mode. The anchor
        /// then becomes pTime, and the new template is selected for DragMove.
        /// </summary>
        public void DragCreate(ushort pTime, int pCurrentRate)
        {
            IESwitchingTimeTemplate lSwitchingTime = null;
            if (pTime < FInitialDragTime)
            {
                lSwitchingTime = AddSwitchingTime(pCurrentRate, pTime, FInitialDragTime);
                FDragMode = ENDragMode.StretchStart;
            }
            else if (pTime >= FInitialDragTime)
            {
                lSwitchingTime = AddSwitchingTime(pCurrentRate, FInitialDragTime, pTime);
                FDragMode = ENDragMode.StretchEnd;
            }
            FInitialDragTime = pTime;
            FSelectedSwitchTemplate = lSwitchingTime;
        }

        /// <summary>
        /// Clears the shared drag state and sends one change notice for the whole drag.
        /// </summary>
        public void DragEnd()
        {
            FSelectedSwitchTemplate = null;
            FDragMode = ENDragMode.Nothing;
            FInitialDragTime = 0;
            NotifyChange();
        }

        /// <summary>
        /// Tests pTime against this rate's templates in time order, checking start edge, end edge,
        /// then body for each one. The first hit selects that template with StretchStart,
        /// StretchEnd or Move mode. With no hit, Create mode is set if allowed; otherwise an
        /// exception is thrown.
        /// </summary>
        public void DragEnter(ushort pTime, int pRate, int pStep, bool pIsCreateAllowed)
        {
            foreach (var lSwitchingTemplate in GetRateSwitchingTimes(pRate))
            {
                if (lSwitchingTemplate.IsTimeTouchingStart(pTime, pStep))
                {
                    FSelectedSwitchTemplate = lSwitchingTemplate;
                    FDragMode = ENDragMode.StretchStart;
                    return;
                }

                if (lSwitchingTemplate.IsTimeTouchingEnd(pTime, pStep))
                {
                    FSelectedSwitchTemplate = lSwitchingTemplate;
                    FDragMode = ENDragMode.StretchEnd;
                    return;
                }

                if (lSwitchingTemplate.IsTimeTouchingContents(pTime, pStep))
                {
                    FSelectedSwitchTemplate = lSwitchingTemplate;
                    FDragMode = ENDragMode.Move;
                    // Rounds pTime to the nearest multiple of pStep, with halves rounding up.
                    // Example: pTime 37 with step 15 gives (37+7)/15*15 = 30, and pTime 38 gives
                    // 45. pStep is a divisor, so it must be non-zero.
                    FInitialDragTime = (ushort)((pTime + (pStep / 2)) / pStep * pStep);
                    return;
                }
            }

            if (pIsCreateAllowed)
            {
                FDragMode = ENDragMode.Create;
                FInitialDragTime = (ushort)((pTime + (pStep / 2)) / pStep * pStep);
            } else
                throw EGFwk.Factory.NewException(ELTariff.TooManySwitchingTimes);
        }

        /// <summary>
        /// Stretch modes hand the edit to the selected template along with this rate's templates;
        /// Create and Nothing modes ignore the move.
        /// </summary>
        public void DragMove(ushort pTime, int pRate)
        {
            var lRateSwitchingTimes = GetRateSwitchingTimes(pRate);
            switch (FDragMode)
            {
                case ENDragMode.StretchStart:
                case ENDragMode.StretchEnd:
                    if (FSelectedSwitchTemplate != null)
                        FSelectedSwitchTemplate.Stretch(pTime, lRateSwitchingTimes, FDragMode);
                    break;
                case ENDragMode.Move:
                    if (FSelectedSwitchTemplate != null)
                    {
                        // Example: anchor 90, pTime 100 and template 60–120 give a difference of
                        // 10 and a new range of 70–130.
                        short lDifference = (short)(pTime - FInitialDragTime);
                        short lNewStart = (short)(FSelectedSwitchTemplate.OnMinutes + lDifference);
                        short lNewEnd = (short)(FSelectedSwitchTemplate.OffMinutes + lDifference);

                        // The shift is clamped so the template lands at 0 or ends at 1440 instead
                        // of leaving the day.
                        if (lNewStart < 0)
                            lDifference = (short)-FSelectedSwitchTemplate.OnMinutes;
                        if (lNewEnd > 1440)
                            lDifference = (short)(1440 - FSelectedSwitchTemplate.OffMinutes);

                        // Neighbours are the adjacent entries in this rate's sorted list; at
                        // either end the neighbour index equals lMindex, so that side is not
                        // checked. An overlap with a neighbour drops the move and leaves the
                        // anchor, so the next call measures from the same point.
                        int lMindex = lRateSwitchingTimes.IndexOf(FSelectedSwitchTemplate);
                        int lPrevCntr = Math.Max(0, (lMindex - 1));
                        int lNextCntr = Math.Min(lRateSwitchingTimes.Count - 1, (lMindex + 1));

                        if ((lPrevCntr != lMindex) && (lNewStart < lRateSwitchingTimes[lPrevCntr].OffMinutes))
                            return;
                        if ((lNextCntr != lMindex) && (lNewEnd > lRateSwitchingTimes[lNextCntr].OnMinutes))
                            return;

                        FSelectedSwitchTemplate.Move(lDifference);
                        FInitialDragTime = pTime;
                    }
                    break;
            }
        }

        public void DrawGraphic(Graphics pCanvas, Rectangle pBounds, int pRate, Brush pColour)
        {
            // Pixels per minute: a bound 1441 pixels wide gives 1440/1440 = 1 pixel per minute.
            float lWidth = (pBounds.Width - 1) / 24f / 60f;
            foreach (var lRateSwitchingTime in GetRateSwitchingTimes(pRate))
            {
                Rectangle lRect = lRateSwitchingTime.GetRectangle(pBounds, lWidth);
                pCanvas.FillRectangle(pColour, lRect);
                // Edges are drawn one pixel outside the fill, highlight on top and left and shadow
                // on bottom and right, for a raised look.
                pCanvas.DrawLine(SystemPens.ButtonHighlight, lRect.X - 1, lRect.Y - 1, lRect.X + lRect.Width, lRect.Y - 1);
                pCanvas.DrawLine(SystemPens.ButtonHighlight, lRect.X - 1, lRect.Y - 1, lRect.X - 1, lRect.Y + lRect.Height);
                pCanvas.DrawLine(SystemPens.ButtonShadow, lRect.X - 1, lRect.Y + lRect.Height, lRect.X + lRect.Width, lRect.Y + lRect.Height);
                pCanvas.DrawLine(SystemPens.ButtonShadow, lRect.X + lRect.Width, lRect.Y - 1, lRect.X + lRect.Width, lRect.Y + lRect.Height);
            }
        }

        /// <summary>
        /// Turns the templates of the available rates into switch points, each holding the rates
        /// and MDs active from its minute on. For a template's on minute, the code finds the latest
        /// point at or before it. With none, it makes a new empty point; with a point at the same
        /// minute, it reuses it; otherwise it makes a new point that copies the earlier point's
        /// masks, so the state carries forward. The rate is then set at that point and at every
        /// later one. The off minute is handled the same way with the rate cleared. Searching by
        /// largest minute works on the unsorted list, which is sorted only at the end.
        /// </summary>
        public List<IEDaySwitchingTime> GetDaySwitches(List<IESelection<int>> pAvailableRates)
        {
            List<IEDaySwitchingTime> lResult = new List<IEDaySwitchingTime>();
            foreach (var lSwt in SwitchingTimes)
            {
                if (pAvailableRates.Any(pSelection => pSelection.Value == lSwt.Rate))
                {
                    IEDaySwitchingTime lStart = null;
                    int lStartMins = -1;
                    foreach (var lDayTime in lResult)
                    {
                        if (lDayTime.Minutes <= lSwt.OnMinutes && lDayTime.Minutes > lStartMins)
                        {
                            lStart = lDayTime;
                            lStartMins = lDayTime.Minutes;
                        }
                    }

                    if (lStart == null)
                    {
                        lStart = new ECDaySwitchingTime(lSwt.OnMinutes);
                        lResult.Add(lStart);
                        lStart.RateOn(lSwt.Rate);
                    }
                    else if (lStartMins == lSwt.OnMinutes)
                        lStart.RateOn(lSwt.Rate);
                    else
                    {
                        lStart = new ECDaySwitchingTime(lSwt.OnMinutes, lStart);
                        lResult.Add(lStart);
                        lStart.RateOn(lSwt.Rate);
                    }
                    foreach (var lDayTime in lResult)
                        if (lDayTime.Minutes > lSwt.OnMinutes)
                            lDayTime.RateOn(lSwt.Rate);

                    lStart = null;
                    lStartMins = -1;
                    foreach (var lDayTime in lResult)
                    {
                        if (lDayTime.Minutes <= lSwt.OffMinutes && lDayTime.Minutes > lStartMins)
                        {
                            lStart = lDayTime;
                            lStartMins = lDayTime.Minutes;
                        }
                    }

                    if (lStart == null)
                    {
                        lStart = new ECDaySwitchingTime(lSwt.OffMinutes);
                        lResult.Add(lStart);
                        lStart.RateOff(lSwt.Rate);
                    }
                    else if (lStartMins == lSwt.OffMinutes)
                        lStart.RateOff(lSwt.Rate);
                    else
                    {
                        lStart = new ECDaySwitchingTime(lSwt.OffMinutes, lStart);
                        lResult.Add(lStart);
                        lStart.RateOff(lSwt.Rate);
                    }
                    foreach (var lDayTime in lResult)
                        if (lDayTime.Minutes > lSwt.OffMinutes)
                            lDayTime.RateOff(lSwt.Rate);
                }
            }

            // Example: rate 2 alone at 480–1020 gives 480 {2} and 1020 {}. A rate on from 0–1440
            // gives 0 {r} and 1440 {}; the 1440 point is then dropped, leaving one point.
            lResult.Sort();

            //Remove 24:00 measurements
            if (lResult.Count > 0 && lResult[lResult.Count - 1].Minutes == 1440)
                lResult.RemoveAt(lResult.Count - 1);

            //Check if we don't need the first measurement, because it might be equal to the last measurement
            //This may be the case for an hour cycle
            if ((lResult.Count > 1 &&
                 lResult[0].Minutes != lResult[lResult.Count - 1].Minutes &&
                 lResult[0].ActiveRates == lResult[lResult.Count - 1].ActiveRates &&
                 lResult[0].ActiveMDs == lResult[lResult.Count - 1].ActiveMDs))
                lResult.RemoveAt(0);

            return lResult;
        }

        public List<IESwitchingTimeTemplate> GetRateSwitchingTimes(int pRate)
        {
            // Filtering keeps the sorted order, so results are this rate's templates in time
            // order.
            return SwitchingTimes.Where(pSwitchingTime => pSwitchingTime.Rate == pRate).ToList();
        }

        /// <summary>
        /// Each DurationText is followed by "; ", including the last; SetSwitchingTimesText
        /// compares its input with this exact string to skip unchanged text.
        /// </summary>
        public string GetSwitchingTimesText(int pRate)
        {
            var lSB = new StringBuilder();
            foreach (var lSwitchingTimes in GetRateSwitchingTimes(pRate))
                lSB.Append(lSwitchingTimes.DurationText + "; ");
            return lSB.ToString();
        }

        /// <summary>
        /// While the database already holds the name, a counter from 1 upward is applied through
        /// the VersionedDayDefinitionName format. Assigning through Name marks the record dirty and
        /// notifies only if the name changed.
        /// </summary>
        public void MakeNameUnique()
        {
            string lNewName = Name;
            if (new EDDayDefinition().DayDefinitionNameExists(DB, lNewName))
            {
                int lNewNameID = 1;
                lNewName = string.Format(ELTariff.VersionedDayDefinitionName, Name, lNewNameID.ToString());

                while (new EDDayDefinition().DayDefinitionNameExists(DB, lNewName))
                {
                    lNewNameID++;
                    lNewName = string.Format(ELTariff.VersionedDayDefinitionName, Name, lNewNameID.ToString());
                }
            }

            Name = lNewName;
        }

        public bool Matches(IEDayDefinition pDayDefinition)
        {
            // The comparison runs from pDayDefinition's side: it checks this definition's
            // templates against its own.
            return Name == pDayDefinition.Name && pDayDefinition.SwitchingTimesMatch(FSwitchingTimes);
        }

        /// <summary>
        /// Each non-deleted template is added to the target, which re-sorts its own list; the
        /// change notice is raised for this definition.
        /// </summary>
        public void PasteSwitchingTimes(IEDayDefinition pTargetDayDefinition)
        {
            foreach (var lSwitchTemplate in SwitchingTimes)
                pTargetDayDefinition.AddSwitchingTime(lSwitchTemplate.Rate, lSwitchTemplate.OnMinutes, lSwitchTemplate.OffMinutes);
            NotifyChange();
        }

        /// <summary>
        /// Rebuilds templates from one season's and weekday's switch points, read in list order as
        /// time order. lDayEnd is the earliest matching point's minute, or 1440 if none is earlier;
        /// whatever is still active at day end runs on from midnight up to it. For rates 1–32 (bit
        /// index plus one), each on-to-off pair becomes a template. MD bits 0–7 become codes
        /// 1001–1008. Returns whether any template was added.
        /// </summary>
        public bool PopulateFromSwitchingTimes(byte pSeason, ENDaysOfWeek pDayOfWeek, IESwitchingTimeList pSwitchingTimes)
        {
            bool lSwitchingTimesAdded = false;

            ushort lDayEnd = 1440;
            foreach (var lSwitchingTime in pSwitchingTimes)
                if ((lSwitchingTime.Season == pSeason) && (lSwitchingTime.Days[(int)pDayOfWeek]) &&
                    (lSwitchingTime.Minutes < lDayEnd))
                    lDayEnd = lSwitchingTime.Minutes;

            for (byte lRateIdx = 0; lRateIdx < 32; lRateIdx++)
            {
                ushort lStartTime = 0;
                bool lTimesFound = false;
                IESwitchingTimeTemplate lFirstSwitchTemplate = null;
                foreach (var lSwitchingTime in pSwitchingTimes)
                    if ((lSwitchingTime.Season == pSeason) && (lSwitchingTime.Days[(int)pDayOfWeek]))
                    {
                        if ((!lTimesFound) && (lSwitchingTime.ActiveRates[lRateIdx]))
                        {
                            lTimesFound = true;
                            lStartTime = lSwitchingTime.Minutes;
                        }
                        else if ((lTimesFound) && (!lSwitchingTime.ActiveRates[lRateIdx]))
                        {
                            lTimesFound = false;
                            var lSwitchTemplate = AddSwitchingTime(lRateIdx + 1, lStartTime, lSwitchingTime.Minutes);
                            // Keeps the earliest-starting template of this rate for the
                            // wrap-around step.
                            if ((lFirstSwitchTemplate == null) || (lStartTime < lFirstSwitchTemplate.OnMinutes))
                                lFirstSwitchTemplate = lSwitchTemplate;

                            lSwitchingTimesAdded = true;
                        }
                    }

                // Example: points 360 {} and 1320 {1} give lDayEnd 360, so rate 1 is still on and
                // 1320–1440 plus 0–360 are added. A start equal to lDayEnd means the rate never
                // switched off, so one 0–1440 template is used. If an earlier template already
                // starts at lDayEnd, it is stretched to 0 instead.
                if (lTimesFound)
                {
                    if (lStartTime == lDayEnd)
                    {
                        AddSwitchingTime(lRateIdx + 1, 0, 1440);
                    }
                    else
                    {
                        AddSwitchingTime(lRateIdx + 1, lStartTime, 1440);
                        if (lDayEnd > 0)
                        {
                            if ((lFirstSwitchTemplate != null) && (lFirstSwitchTemplate.OnMinutes == lDayEnd))
                                lFirstSwitchTemplate.StretchToStartOfDay();
                            else
                                AddSwitchingTime(lRateIdx + 1, 0, lDayEnd);
                        }
                        FSwitchingTimes.Sort();
                    }
                    lSwitchingTimesAdded = true;
                }
            }

            // MD codes have no whole-day or stretch case: one still active at day end gets a piece
            // to 1440 plus a piece from 0 to lDayEnd.
            for (byte lIdx = 0; lIdx < 8; lIdx++)
            {
                ushort lStartTime = 0;
                bool lTimesFound = false;

                foreach (var lSwitchingTime in pSwitchingTimes)
                    if ((lSwitchingTime.Season == pSeason) && (lSwitchingTime.Days[(int)pDayOfWeek]))
                    {
                        if ((!lTimesFound) && (lSwitchingTime.ActiveMDs[lIdx]))
                        {
                            lTimesFound = true;
                            lStartTime = lSwitchingTime.Minutes;
                        }
                        else if ((lTimesFound) && (!lSwitchingTime.ActiveMDs[lIdx]))
                        {
                            lTimesFound = false;
                            AddSwitchingTime(lIdx + 1001, lStartTime, lSwitchingTime.Minutes);
                            lSwitchingTimesAdded = true;
                        }
                    }

                if (lTimesFound)
                {
                    AddSwitchingTime(lIdx + 1001, lStartTime, 1440);
                    if (lDayEnd > 0)
                        AddSwitchingTime(lIdx + 1001, 0, lDayEnd);
                    lSwitchingTimesAdded = true;
                }
            }

            return lSwitchingTimesAdded;
        }

        /// <summary>
        /// Only marks the template deleted; SwitchingTimes and the rate queries leave it out from
        /// then on.
        /// </summary>
        public void RemoveSwitchingTime(IESwitchingTimeTemplate pSwitchingTime)
        {
            pSwitchingTime.SetDeleted();
            NotifyChange();
        }

        /// <summary>
        /// Counts pDayNumber up until the tariff manager reports the DayPseudoName text unused,
        /// then sets it directly, bypassing the Name setter's check and notice. EGTariff.Manager is
        /// used without a null check here, so it must be set. Returns the number used.
        /// </summary>
        public int SetPseudoName(int pDayNumber)
        {
            //Look for the first not used name
            while (EGTariff.Manager.DayDefinitionNameUsed(string.Format(ELTariff.DayPseudoName, pDayNumber)))
                pDayNumber++;
            FName = string.Format(ELTariff.DayPseudoName, pDayNumber);
            SetDirty();
            return pDayNumber;
        }

        /// <summary>
        /// Parses text in the GetSwitchingTimesText form, such as "08:00-12:00; 13:00-17:00", into
        /// on/off pairs for one rate. Blank chunks are ignored. Every other chunk must split on '-'
        /// into exactly two parts that TimeSpan.TryParse accepts, or the error flag is set.
        /// </summary>
        public void SetSwitchingTimesText(int pRate, string pText)
        {
            if (pText == GetSwitchingTimesText(pRate))
                return;

            bool lErrorFound = false;
            var lTimeSpans = new List<TimeSpan>();
            if (pText != null)
            {
                foreach (var lText in pText.Split(';'))
                {
                    if (!string.IsNullOrEmpty(lText.Trim()))
                    {
                        var lDurations = lText.Split('-');
                        if (lDurations.Length != 2)
                            lErrorFound = true;
                        else
                        {
                            int lPairStart = lTimeSpans.Count;
                            for (int lDurationIndex = 0; lDurationIndex < 2; lDurationIndex++)
                            {
                                TimeSpan lTimeSpan;
                                if (TimeSpan.TryParse(lDurations[lDurationIndex], out lTimeSpan))
                                    lTimeSpans.Add(lTimeSpan);
                                else
                                    lErrorFound = true;
                            }
                            // If only one side of a pair parsed, that lone value is removed so the
                            // list stays in start/end pairs.
                            if (lTimeSpans.Count - lPairStart == 1)
                                lTimeSpans.RemoveAt(lPairStart);
                        }
                    }
                }
                    
                if (lTimeSpans.Count >= 2)
                    for (int lIndex = 0; lIndex < (lTimeSpans.Count - 1); lIndex += 2)
                        if (lIndex != lTimeSpans.Count)
                        {
                            // The i-th pair updates this rate's i-th template in time order, or is
                            // added when there are fewer. A pair applies only if its start is at
                            // most one day and before its end; a skipped pair still uses up its
                            // index.
                            if (lTimeSpans[lIndex].TotalDays <= 1 && lTimeSpans[lIndex].TotalMinutes < lTimeSpans[lIndex + 1].TotalMinutes)
                            {
                                // Re-read on each pass because an add re-sorts the list.
                                var lSwitchingTemplates = GetRateSwitchingTimes(pRate);
                                if (lSwitchingTemplates.Count > lIndex / 2)
                                {
                                    lSwitchingTemplates[lIndex / 2].SetFromTimespans(lTimeSpans[lIndex], lTimeSpans[lIndex + 1]);
                                }
                                else
                                    AddSwitchingTime(pRate, (ushort)lTimeSpans[lIndex].TotalMinutes, (ushort)lTimeSpans[lIndex + 1].TotalMinutes);
                            }
                        }
            }

            // Only input free of errors trims templates past the number of pairs. Example: two
            // pairs and three templates delete the third. Null text gives zero pairs and deletes
            // every template of the rate.
            if (!lErrorFound)
            {
                var lSwitchingTemplates = GetRateSwitchingTimes(pRate);
                for (int lIndex = lSwitchingTemplates.Count - 1; lIndex >= (lTimeSpans.Count / 2); lIndex--)
                    lSwitchingTemplates[lIndex].SetDeleted();
            }

            NotifyChange();
        }

        public bool SwitchingTimesMatch(IESwitchingTimeTemplateList pSwitchingTimes)
        {
            // Deleted items are left out of the counts and the comparison; each item in the given
            // list only needs some match in this list.
            var lIncoming = pSwitchingTimes.NonDeletedItems;
            var lLocal = SwitchingTimes;
            return lIncoming.Count == lLocal.Count &&
                   lIncoming.All(pSwitchingTime1 => lLocal.Any(
                                             pSwitchingTime2 => pSwitchingTime1.Matches(pSwitchingTime2)));
        }

        /// <summary>
        /// Equal rates change nothing and send no notice.
        /// </summary>
        public void SwitchRate(int pOldRate, int pNewRate)
        {
            if (pNewRate != pOldRate)
            {
                foreach (var lSwitchingTime in GetRateSwitchingTimes(pOldRate))
                    lSwitchingTime.SwitchRate(pNewRate);
                NotifyChange();
            }
        }
        #endregion
    }
}
