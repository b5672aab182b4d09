using System;
using System.Collections.Generic;
using System.Text;

using TELLERA.Base;

namespace TELLERA.PMU
{
    ///<summary>Represents a day in the arrangement of rates for a data collection item</summary>
    internal class ECDayDefinition : ECPersisted, IEDayDefinition
    {
        ///<summary>Static dragging mode</summary>
        private static DragModeEnum FDragMode = DragModeEnum.Nothing;
        ///<summary>Static selected switch template</summary>
        private static IESwitchingTimeTemplate FSelectedSwitchTemplate = null;
        ///<summary>Static initial dragging time</summary>
        private static ushort FInitialDragTime = 0;

        ///<summary>Default name</summary>
        private const string DEF_NAME = "New Day";

        private IESwitchingTimeTemplateList FSwitchingTimes;
        private string FName = DEF_NAME;

        ///<summary>Default constructor</summary>
        public ECDayDefinition()
            : base()
        {
            // The list is given this day so its templates can load by and save against this day's
            // ID.
            FSwitchingTimes = new ECSwitchingTimeTemplateList(this);
        }

        ///<summary>Designated constructor accepting basic data</summary>
        public ECDayDefinition(int pID, string pName)
            : this()
        {
            ID = pID;
            FName = pName;
        }

        #region ECPersisted Methods

        ///<summary>Get from the database (only called when ID is set)</summary>
        protected override void DoSubGet()
        {
            FSwitchingTimes.GetForDay();
            // Later logic that compares neighbours (clean-up, move clash checks) relies on this
            // sorted order.
            FSwitchingTimes.Sort(new ECSwitchingTimeTemplateComparer());
        }

        ///<summary>Put to the database</summary>
        protected override void DoSubSave()
        {
            FSwitchingTimes.Save();
        }

        ///<summary>Set the state of the current item to that specified</summary>
        protected override void DoSubState(IEState pState)
        {
            FSwitchingTimes.SetState(pState);
        }

        ///<summary>Check the validity of the current data</summary>
        protected override void DoValidate()
        {
            FSwitchingTimes.Validate();
        }

        ///<summary>Create and return the data table object specific to the current class</summary>
        protected override IEDataTable GetDataTable()
        {
            return new EDDayDefinition();
        }

        ///<summary>Checks if the current item has been changed since last save</summary>
        ///<returns>TRUE if any changes have been made that need to be saved, else FALSE</returns>
        protected override bool GetIsDirty()
        {
            return (base.GetIsDirty() || FSwitchingTimes.IsDirty);
        }

        ///<summary>Extracts data from the supplied data record</summary>
        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            ID = pRecord.GetIntByName("DayDefinitionID", -1);
            FName = pRecord.GetStringByName("Name", DEF_NAME);
        }

        ///<summary>Write data to the supplied data record in the structure defined by the specific data table</summary>
        protected override void WriteDataRecord(IEDataRecord pRecord)
        {
            pRecord.SetValue("DayDefinitionID", ID);
            pRecord.SetValue("Name", FName);
        }
        #endregion

        #region Internal methods
        ///<summary>Notify that a change has been made</summary>
        protected void NotifyChange()
        {
            if (EGTariff.Manager != null) { EGTariff.Manager.NotifyDayDefinitionChange(this); }
        }
        #endregion

        #region Exposed methods

        ///<summary>Add a switching time for the currently selected rate</summary>
        public IESwitchingTimeTemplate AddSwitchingTime(int pRate)
        {
            // Whole-day default: minute 0 to 1440, i.e. midnight to the following midnight.
            return AddSwitchingTime(pRate, 0, 1440);
        }

        ///<summary>Add a switching time for the currently selected rate</summary>
        public IESwitchingTimeTemplate AddSwitchingTime(int pRate, ushort pOnMinutes, ushort pOffMinutes)
        {
            IESwitchingTimeTemplate tNewSwitchingTime = new ECSwitchingTimeTemplate(this, pRate, pOnMinutes, pOffMinutes);

            FSwitchingTimes.Add(tNewSwitchingTime);
            // Re-sorted after every add so the list stays ordered for neighbour checks.
            FSwitchingTimes.Sort(new ECSwitchingTimeTemplateComparer());

            return tNewSwitchingTime;
        }

        ///<summary>Remove an obvious clashes in this day definition</summary>
        public void CleanUpSwitchingTimes()
        {
            List<IESwitchingTimeTemplate> tSwitches = SwitchingTimes;
            bool tChanges = false;

            // Walks backwards so that merging into the previous entry never disturbs positions
            // still to be visited.
            for (int tCurrent = tSwitches.Count - 1; tCurrent >= 0; tCurrent--)
            {
                // A zero-length window, e.g. 600-600, carries no time and is dropped.
                if (tSwitches[tCurrent].OffMinutes == tSwitches[tCurrent].OnMinutes)
                {
                    // no duration here, remove
                    tSwitches[tCurrent].SetDeleted();
                    tChanges = true;
                }
                // Only adjacent entries of the same rate are merged; touching windows such as
                // 0-600 and 600-900 also merge.
                if ((tCurrent > 0) && tSwitches[tCurrent - 1].OffMinutes >= tSwitches[tCurrent].OnMinutes
                    && tSwitches[tCurrent - 1].Rate == tSwitches[tCurrent].Rate)
                {
                    // these switch templates overlap for the same rate, merge
                    tSwitches[tCurrent - 1].Merge(tSwitches[tCurrent]);
                    tChanges = true;
                }
            }

            if (tChanges) { NotifyChange(); }
        }

        ///<summary>Create a new rate on switch</summary>
        public void DragCreate(ushort pTime, int pCurrentRate)
        {
            IESwitchingTimeTemplate tNewItem = null;

            // The window always runs from the earlier to the later time, whichever way the mouse
            // went.
            if (FInitialDragTime > pTime)
            {
                // Note we have dragged back towards 12:00am, and stretch the start
                tNewItem = AddSwitchingTime(pCurrentRate, pTime, FInitialDragTime);
                FDragMode = DragModeEnum.StretchStart;
            }
            else if (FInitialDragTime <= pTime)
            {
                // Note we have dragged towards 23:59, and stretch the end
                tNewItem = AddSwitchingTime(pCurrentRate, FInitialDragTime, pTime);
                FDragMode = DragModeEnum.StretchEnd;
            }

            // After creation the new window is resized through the stretch modes, so the anchor
            // moves to the current time.
            FInitialDragTime = pTime;
            FSelectedSwitchTemplate = tNewItem;
        }

        ///<summary>End dragging</summary>
        public void DragEnd()
        {
            FSelectedSwitchTemplate = null;
            FDragMode = DragModeEnum.Nothing;
            FInitialDragTime = 0;

            // One notification per drag, sent when it finishes rather than on every move.
            NotifyChange();
        }

        ///<summary>Handle a mouse click at the specified position</summary>
        public void DragEnter(ushort pTime, int pRate, int pStep, bool pIsCreateAllowed)
        {
            // Start and end edges are tested before the body, so a click on an edge resizes
            // instead of moving.
            foreach (IESwitchingTimeTemplate tSwitch in GetRateSwitchingTimes(pRate))
            {
                if (tSwitch.IsTimeTouchingStart(pTime, pStep))
                {
                    FSelectedSwitchTemplate = tSwitch;
                    FDragMode = DragModeEnum.StretchStart;
                    return;
                }
                if (tSwitch.IsTimeTouchingEnd(pTime, pStep))
                {
                    FSelectedSwitchTemplate = tSwitch;
                    FDragMode = DragModeEnum.StretchEnd;
                    return;
                }
                if (tSwitch.IsTimeTouchingContents(pTime, pStep))
                {
                    FSelectedSwitchTemplate = tSwitch;
                    FDragMode = DragModeEnum.Move;
                    // Rounds to the nearest step: with step 15, time 68 becomes (68+7)/15*15 = 75.
                    FInitialDragTime = (ushort) (((pTime + (pStep / 2)) / pStep) * pStep);
                    return;
                }
            }

            // nothing identified, go into creation mode so long as creation is allowed
            if (pIsCreateAllowed)
            {
                FDragMode = DragModeEnum.Create;
                FInitialDragTime = (ushort) (((pTime + (pStep / 2)) / pStep) * pStep);
            }
            else
            {
                // Reaching here means the click hit no window and no more may be created.
                throw TELLERA.Base.EGGlobal.Factory.NewException(ELTariff.TooManySwitchingTimes);
            }
        }

        ///<summary>Handle a mouse move to the specified position</summary>
        public void DragMove(ushort pTime, int pRate)
        {
            List<IESwitchingTimeTemplate> tTemplates = GetRateSwitchingTimes(pRate);

            switch (FDragMode)
            {
                case DragModeEnum.StretchStart:
                case DragModeEnum.StretchEnd:
                    if (FSelectedSwitchTemplate != null)
                    {
                        FSelectedSwitchTemplate.Stretch(pTime, tTemplates, FDragMode);
                    }
                    break;

                case DragModeEnum.Move:
                    if (FSelectedSwitchTemplate != null)
                    {
                        // Work out how much we want to move
                        short tMoveMinutes = (short) (pTime - FInitialDragTime);

                        // Test whether our move will go beyond the measurement boundaries
                        short tNewOnMinutes = (short)(FSelectedSwitchTemplate.OnMinutes + tMoveMinutes);
                        short tNewOffMinutes = (short)(FSelectedSwitchTemplate.OffMinutes + tMoveMinutes);

                        // Clamps the shift so the window stops at midnight; e.g. on 10 with delta
                        // -30 becomes -10.
                        if (tNewOnMinutes < 0)
                        {
                            tMoveMinutes = (short)(-FSelectedSwitchTemplate.OnMinutes);
                        }

                        // Likewise stops the end at 1440; off 1430 with delta +30 becomes +10.
                        if (tNewOffMinutes > 1440)
                        {
                            tMoveMinutes = (short)(1440 - FSelectedSwitchTemplate.OffMinutes);
                        }

                        int tIndex = tTemplates.IndexOf(FSelectedSwitchTemplate);
                        // At either end of the list the neighbour index equals the own index and
                        // the check is skipped.
                        int tPrevIndex = Math.Max(0, tIndex - 1);
                        int tNextIndex = Math.Min(tTemplates.Count - 1, tIndex + 1);

                        // don't allow moves up against a clash either
                        if (tPrevIndex != tIndex && tNewOnMinutes < tTemplates[tPrevIndex].OffMinutes)
                        {
                            return;
                        }

                        if (tNextIndex != tIndex && tNewOffMinutes > tTemplates[tNextIndex].OnMinutes)
                        {
                            return;
                        }

                        // Carry out the move
                        FSelectedSwitchTemplate.Move(tMoveMinutes);
                        // Anchor moves to the mouse time even when the shift was clamped.
                        FInitialDragTime = pTime;
                    }
                    break;
            }
        }

        ///<summary>Produce a visual representation of the template onto the canvas contained within the specified bounds</summary>
        public void DrawGraphic(System.Drawing.Graphics pCanvas, System.Drawing.Rectangle pBounds, int pRate, System.Drawing.Brush pColour)
        {
            // Width less one pixel over 1440 minutes, so minute 1440 lands on the last pixel; 1441
            // pixels wide gives 1 pixel per minute.
            float tPixelsPerMinute = (float)(pBounds.Width - 1) / 24f / 60f;

            foreach (IESwitchingTimeTemplate tSwitch in GetRateSwitchingTimes(pRate))
            {
                System.Drawing.Rectangle tBox = tSwitch.GetRectangle(pBounds, tPixelsPerMinute);

                pCanvas.FillRectangle(pColour, tBox);

                // Draw this box to appear "raised" by putting highlight at top and left, shadow on right and bottom
                pCanvas.DrawLine(System.Drawing.SystemPens.ButtonHighlight, tBox.X - 1, tBox.Y - 1, tBox.X + tBox.Width, tBox.Y - 1);
                pCanvas.DrawLine(System.Drawing.SystemPens.ButtonHighlight, tBox.X - 1, tBox.Y - 1, tBox.X - 1, tBox.Y + tBox.Height);
                pCanvas.DrawLine(System.Drawing.SystemPens.ButtonShadow, tBox.X - 1, tBox.Y + tBox.Height, tBox.X + tBox.Width, tBox.Y + tBox.Height);
                pCanvas.DrawLine(System.Drawing.SystemPens.ButtonShadow, tBox.X + tBox.Width, tBox.Y - 1, tBox.X + tBox.Width, tBox.Y + tBox.Height);
            }
        }

        ///<summary>Calculate a list of day switches that must take place for a tariff to switch to and from each day definition from the available rates</summary>
        public List<IEDaySwitchingTime> GetDaySwitches(IESelectionList pAvailableRates)
        {
            // Builds the meter's switch list: each entry is a minute and the full set of rates
            // active from then on.
            List<IEDaySwitchingTime> tDaySwitches = new List<IEDaySwitchingTime>();

            foreach (IESwitchingTimeTemplate tSwitching in SwitchingTimes)
            {
                // Check that this switching time is applicable to a rate being collected by the group
                bool tRateAvaliable = false;
                foreach (IESelection tSelection in pAvailableRates)
                {
                    // Selection results are expected to box an int rate number; any other type
                    // throws here.
                    if ((int) tSelection.ResultObject == tSwitching.Rate)
                    {
                        tRateAvaliable = true;
                        break;
                    }
                }

                if (tRateAvaliable)
                {
                    // Work out if there is a switch on this switching time, if so then just add on the relevant rate
                    IEDaySwitchingTime tOnExisting = null;
                    int tOnExistingTime = -1;

                    foreach (IEDaySwitchingTime tDaySwitch in tDaySwitches)
                    {
                        // Finds the latest existing switch at or before the on time, whose rate
                        // set is in force at that moment.
                        if (tDaySwitch.Minutes <= tSwitching.OnMinutes && tDaySwitch.Minutes > tOnExistingTime)
                        {
                            tOnExisting = tDaySwitch;
                            tOnExistingTime = tDaySwitch.Minutes;
                        }
                    }

                    // No earlier switch exists, so the new one starts empty apart from this rate.
                    if (tOnExisting == null)
                    {
                        // We need to add a new switch time, supplementing with all the rates on
                        // as of the previous existing day switch
                        IEDaySwitchingTime tNewDaySwitch = new ECDaySwitchingTime(tSwitching.OnMinutes);
                        tDaySwitches.Add(tNewDaySwitch);
                        tNewDaySwitch.RateOn(tSwitching.Rate);
                    }
                    else if (tOnExistingTime == tSwitching.OnMinutes)
                    {
                        // Use the existing time slot
                        tOnExisting.RateOn(tSwitching.Rate);
                    }
                    else
                    {
                        // We need a new day switch that is a copy of the existing one (supplements rates already on)
                        IEDaySwitchingTime tNewDaySwitch = new ECDaySwitchingTime(tSwitching.OnMinutes, tOnExisting);
                        tDaySwitches.Add(tNewDaySwitch);
                        tNewDaySwitch.RateOn(tSwitching.Rate);
                    }

                    // Switch on this rate in all future day switches
                    foreach (IEDaySwitchingTime tFutureSwitch in tDaySwitches)
                    {
                        if (tFutureSwitch.Minutes > tSwitching.OnMinutes) { tFutureSwitch.RateOn(tSwitching.Rate); }
                    }

                    // Work out if there is a switch off this switch time, if so then just remove the relevant rate
                    IEDaySwitchingTime tOffExisting = null;
                    int tOffExistingTime = -1;

                    foreach (IEDaySwitchingTime tDaySwitch in tDaySwitches)
                    {
                        // The latest switch at or before the off time, found again because the on
                        // step may have added one.
                        if (tDaySwitch.Minutes <= tSwitching.OffMinutes && tDaySwitch.Minutes > tOffExistingTime)
                        {
                            tOffExisting = tDaySwitch;
                            tOffExistingTime = tDaySwitch.Minutes;
                        }
                    }

                    if (tOffExisting == null)
                    {
                        // We need to add a new switch time, supplementing with all the rates on
                        // as of the previous existing day switch
                        IEDaySwitchingTime tNewDaySwitch = new ECDaySwitchingTime(tSwitching.OffMinutes);
                        tDaySwitches.Add(tNewDaySwitch);
                        tNewDaySwitch.RateOff(tSwitching.Rate);
                    }
                    else if (tOffExistingTime == tSwitching.OffMinutes)
                    {
                        // Use the existing time slot
                        tOffExisting.RateOff(tSwitching.Rate);
                    }
                    else
                    {
                        // We need a new day switch that is a copy of the existing one (supplements rates already on)
                        IEDaySwitchingTime tNewDaySwitch = new ECDaySwitchingTime(tSwitching.OffMinutes, tOffExisting);
                        tDaySwitches.Add(tNewDaySwitch);
                        tNewDaySwitch.RateOff(tSwitching.Rate);
                    }

                    // Switch off this rate in all future day switches
                    foreach (IEDaySwitchingTime tFutureSwitch in tDaySwitches)
                    {
                        if (tFutureSwitch.Minutes > tSwitching.OffMinutes) { tFutureSwitch.RateOff(tSwitching.Rate); }
                    }
                }
            }

            // Switches are appended out of order above, so sorting by minute gives the meter
            // sequence.
            tDaySwitches.Sort(new ECDaySwitchingTimeComparer());

            return tDaySwitches;
        }

        ///<summary>Get all switching times for a specified rate</summary>
        public List<IESwitchingTimeTemplate> GetRateSwitchingTimes(int pRate)
        {
            List<IESwitchingTimeTemplate> tSwitches = new List<IESwitchingTimeTemplate>();

            foreach (IESwitchingTimeTemplate tSwitch in SwitchingTimes)
            {
                if (tSwitch.Rate == pRate) { tSwitches.Add(tSwitch); }
            }

            return tSwitches;
        }

        ///<summary>Convert all of the switching times for a specified rate into a text format</summary>
        public string GetSwitchingTimesText(int pRate)
        {
            StringBuilder tText = new StringBuilder();

            foreach (IESwitchingTimeTemplate tSwitch in GetRateSwitchingTimes(pRate))
            {
                // Each window ends with "; ", so the text has a trailing separator;
                // SetSwitchingTimesText compares against this exact form.
                tText.Append(tSwitch.DurationText + "; ");
            }

            return tText.ToString();
        }

        ///<summary>Ensures that the name of this day definition does not match any others</summary>
        public void MakeNameUnique()
        {
            string tTestName = Name;

            // Appends increasing version numbers through the formatted name until no stored row
            // uses it.
            if (new EDDayDefinition().DayDefinitionNameExists(tTestName))
            {
                int tVersion = 1;
                tTestName = String.Format(ELTariff.VersionedDayDefinitionName, Name, tVersion.ToString());

                while (new EDDayDefinition().DayDefinitionNameExists(tTestName))
                {
                    tVersion++;
                    tTestName = String.Format(ELTariff.VersionedDayDefinitionName, Name, tVersion.ToString());
                }
            }

            Name = tTestName;
        }

        ///<summary>Checks if the supplied day definition matches this one</summary>
        public bool Matches(IEDayDefinition pDayDefinition)
        {
            // Matching is symmetric only when both lists hold the same number of templates; see
            // SwitchingTimesMatch.
            return pDayDefinition.SwitchingTimesMatch(FSwitchingTimes);
        }

        ///<summary>Paste all of this day definitions switching times onto the specified day</summary>
        public void PasteSwitchingTimes(IEDayDefinition pTargetDayDefinition)
        {
            foreach (IESwitchingTimeTemplate tSwitch in SwitchingTimes)
            {
                // Pasted times are added alongside any the target already has; no clash clean-up
                // is done here.
                pTargetDayDefinition.AddSwitchingTime(tSwitch.Rate, tSwitch.OnMinutes, tSwitch.OffMinutes);
            }

            // Notify changes with the target day
            NotifyChange();
        }

        ///<summary>Populate a day definition from a set of switching times for a specified season and day of the week</summary>
        public bool PopulateFromSwitchingTimes(byte pSeason, ENDaysOfWeek pDayOfWeek, IESwitchingTimeList pSwitchingTimes)
        {
            bool tDefinitionPopulated = false;

            // Work out the switches for each rate
            for (byte tCurrent = 0; tCurrent < 32; tCurrent++)
            {
                ushort tOnMinutes = 0;
                bool tRateOn = false;

                foreach (IESwitchingTime tSwitchingTime in pSwitchingTimes)
                {
                    // Input is assumed ordered by minute; windows come from successive on/off
                    // edges in list order.
                    if (tSwitchingTime.Season == pSeason && tSwitchingTime.Days[(int)pDayOfWeek])
                    {
                        if (!tRateOn && (tSwitchingTime.ActiveRates & (1 << tCurrent)) > 0)
                        {
                            tRateOn = true;
                            tOnMinutes = tSwitchingTime.Minutes;
                        }
                        else if (tRateOn && (tSwitchingTime.ActiveRates & (1 << tCurrent)) == 0)
                        {
                            tRateOn = false;
                            AddSwitchingTime(tCurrent + 1, tOnMinutes, tSwitchingTime.Minutes);
                            tDefinitionPopulated = true;
                        }
                    }
                }

                // A rate still on at the last switch runs to the end of the day, 1440.
                if (tRateOn)
                {
                    AddSwitchingTime(tCurrent + 1, tOnMinutes, 1440);
                    tDefinitionPopulated = true;
                }
            }
            // Work out the switches for each MD
            for (byte tCurrent = 0; tCurrent < 4; tCurrent++)
            {
                ushort tOnMinutes = 0;
                bool tRateOn = false;

                foreach (IESwitchingTime tSwitchingTime in pSwitchingTimes)
                {
                    if (tSwitchingTime.Season == pSeason && tSwitchingTime.Days[(int)pDayOfWeek])
                    {
                        if (!tRateOn && (tSwitchingTime.ActiveMDsItem.Value & (1 << tCurrent)) > 0)
                        {
                            tRateOn = true;
                            tOnMinutes = tSwitchingTime.Minutes;
                        }
                        else if (tRateOn && (tSwitchingTime.ActiveMDsItem.Value & (1 << tCurrent)) == 0)
                        {
                            tRateOn = false;
                            AddSwitchingTime(tCurrent + 1001, tOnMinutes, tSwitchingTime.Minutes);
                            tDefinitionPopulated = true;
                        }
                    }
                }

                if (tRateOn)
                {
                    AddSwitchingTime(tCurrent + 1001, tOnMinutes, 1440);
                    tDefinitionPopulated = true;
                }
            }

            // False when no rate or MD was on at any switch for this season and day.
            return tDefinitionPopulated;
        }

        ///<summary>Remove the specified switching time from its parent definition</summary>
        public void RemoveSwitchingTime(IESwitchingTimeTemplate pSwitchingTime)
        {
            pSwitchingTime.SetDeleted();

            NotifyChange();
        }

        ///<summary>Workout a new name to use for a day definition with the specified day index</summary>
        public int SetPseudoName(int pDayNumber)
        {
            // Starting from the requested number, takes the first free pseudo name and returns the
            // number used so callers can continue after it.
            while (EGTariff.Manager.DayDefinitionNameUsed(String.Format(ELTariff.DayPseudoName, pDayNumber))) { pDayNumber++; }

            FName = String.Format(ELTariff.DayPseudoName, pDayNumber);
            
            SetDirty();

            return pDayNumber;
        }

        ///<summary>Convert a text format into the switching times for a specified rate</summary>
        public void SetSwitchingTimesText(int pRate, string pText)
        {
            // If these are the current stored switching times, then don't bother changing anything!
            if (pText == GetSwitchingTimesText(pRate)) { return; }

            bool tBadData = false;
            List<TimeSpan> tTimes = new List<TimeSpan>();
            
            if (pText != null)
            {
                foreach (string tBlock in pText.Split(';'))
                {
                    if (!String.IsNullOrEmpty(tBlock.Trim()))
                    {
                        // Each block must be exactly "from-to"; anything else flags bad data but
                        // valid blocks are still applied.
                        string[] tTempTimes = tBlock.Split('-');

                        if (tTempTimes.Length != 2)
                        {
                            tBadData = true;
                        }
                        else
                        {
                            int tPairStart = tTimes.Count;
                            for (int tCurrent = 0; tCurrent < 2; tCurrent++)
                            {
                                TimeSpan tNewTime;

                                // A pair with one half that fails to parse is dropped whole, so
                                // later times keep their pairing.
                                if (TimeSpan.TryParse(tTempTimes[tCurrent], out tNewTime))
                                {
                                    tTimes.Add(tNewTime);
                                }
                                else
                                {
                                    tBadData = true;
                                }
                            }
                            if (tTimes.Count - tPairStart == 1)
                            {
                                tTimes.RemoveAt(tPairStart);
                            }
                        }
                    }
                }

                if (tTimes.Count >= 2)
                {
                    // Workout if we need to split up this switching time, or bash an existing one
                    for (int tCurrent = 0; tCurrent < tTimes.Count - 1; tCurrent += 2)
                    {
                        // Pairs longer than a day, or whose end is not after the start, are
                        // skipped but still counted in the pair index.
                        if (tTimes[tCurrent].TotalDays > 1) { continue; }
                        if (tTimes[tCurrent].TotalMinutes >= tTimes[tCurrent + 1].TotalMinutes) { continue; }

                        List<IESwitchingTimeTemplate> tTemplates = GetRateSwitchingTimes(pRate);

                        // Existing windows of the rate are overwritten in order; extra pairs
                        // become new windows.
                        if (tTemplates.Count > tCurrent / 2)
                        {
                            tTemplates[tCurrent/2].SetFromTimespans(tTimes[tCurrent], tTimes[tCurrent + 1]);
                        }
                        else
                        {
                            AddSwitchingTime(pRate, (ushort) tTimes[tCurrent].TotalMinutes, (ushort) tTimes[tCurrent + 1].TotalMinutes);
                        }
                    }
                }
            }

            // With bad data, surplus existing windows are kept.
            if (!tBadData)
            {
                List<IESwitchingTimeTemplate> tTemplates = GetRateSwitchingTimes(pRate);

                // Removes windows beyond the number of pairs given; empty or null text removes
                // them all.
                for (int tCurrent = tTemplates.Count - 1; tCurrent >= (tTimes.Count/2); tCurrent--)
                {
                    tTemplates[tCurrent].SetDeleted();
                }
            }

            NotifyChange();
        }

        ///<summary>Check if the supplied switch times are the same</summary>
        public bool SwitchingTimesMatch(IESwitchingTimeTemplateList pSwitchingTimes)
        {
            // Different counts never match; with equal counts each incoming template must match
            // some local one, duplicates not counted.
            List<IESwitchingTimeTemplate> tIncoming = pSwitchingTimes.NonDeletedItems;
            List<IESwitchingTimeTemplate> tLocal = SwitchingTimes;
            bool tMatch = (tIncoming.Count == tLocal.Count);

            if (tMatch)
            {
                foreach (IESwitchingTimeTemplate tTestMe in tIncoming)
                {
                    bool tFound = false;

                    foreach (IESwitchingTimeTemplate tTestAgainst in tLocal)
                    {
                        if (tTestMe.Matches(tTestAgainst))
                        {
                            tFound = true;
                            break;
                        }
                    }

                    if (!tFound)
                    {
                        tMatch = false;
                        break;
                    }
                }
            }

            return tMatch;
        }

        ///<summary>Switch the rates for the switching times supplied</summary>
        public void SwitchRate(int pOldRate, int pNewRate)
        {
            // Same-rate switches are a no-op and send no notification.
            if (pNewRate != pOldRate)
            {
                foreach (IESwitchingTimeTemplate tSwitchingTime in GetRateSwitchingTimes(pOldRate))
                {
                    tSwitchingTime.SwitchRate(pNewRate);
                }

                // Notify relevant changes
                NotifyChange();
            }
        }
        #endregion

        #region Properties

        ///<summary>All switching times made for this day (excluding deleted times)</summary>
        protected List<IESwitchingTimeTemplate> SwitchingTimes
        {
            // Recomputed on each access, so callers get a snapshot that excludes deleted
            // templates.
            get { return FSwitchingTimes.NonDeletedItems; }
        }

        ///<summary>Static dragging mode</summary>
        public DragModeEnum DragMode
        {
            get { return FDragMode; }
            set { FDragMode = value; }
        }

        ///<summary>Static selected switch template</summary>
        public IESwitchingTimeTemplate SelectedSwitchTemplate
        {
            get { return FSelectedSwitchTemplate; }
            set { FSelectedSwitchTemplate = value; }
        }

        ///<summary>Static initial dragging time</summary>
        public ushort InitialDragTime
        {
            get { return FInitialDragTime; }
            set { FInitialDragTime = value; }
        }

        ///<summary>Indicates whether this day definition has switching times associated with it</summary>
        public bool HasSwitchingTimes
        {
            get { return (SwitchingTimes.Count > 0); }
        }

        ///<summary>The name/title of this day</summary>
        public string Name
        {
            get { return FName; }
            set
            {
                if (Name != value)
                {
                    // Empty names are rejected; null passes this check.
                    if (value == "")
                    {
                        throw TELLERA.Base.EGGlobal.Factory.NewValidationException(
                            String.Format(ELTariff.InvalidDayDefinitionName, value));
                    }
                    FName = value;
                    SetDirty();
                    NotifyChange();
                }
            }
        }
        #endregion
    }
}
