/*
 * Edits and reports the daylight-saving settings of an ECGroupDaylightSavingSetup. The per-field
 * properties read and rewrite the group's working AdvanceDate and RetardDate items through fresh
 * action-date copies, while only ProgAdvanceDate and ProgRetardDate are registered as data items.
 * The working dates reach those programmed items only when IsEnabled is set to true. The
 * adjustment size is not stored as a number but in the advance date's two option flags, and
 * callers see the retard hour as the stored hour plus that adjustment, so AdjustByHours,
 * RetardHour, AdvanceHour and MaxAdjustByHours read and correct one another.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetDaylightSavingSetup : ECPMUSet<ECGroupDaylightSavingSetup>
    {
        /// <summary>
        /// Upper bound that MaxAdjustByHours clamps to, which is 2 here; a subclass can override it
        /// to allow a different cap.
        /// </summary>
        protected virtual int MaxAdjustmentAllowed
        {
            get { return ADJUST_BY_HOURS_CAP; }
        }

        #region Constants

        private const int ADJUST_BY_HOURS_CAP = 2;

        #endregion



        public ECSetDaylightSavingSetup(ECGroupDaylightSavingSetup pGroup)
            : base(pGroup)
        {
        }

        #region ActionDate Copy

        /// <summary>
        /// Builds a new action date from the stored advance date's meter data, so property setters
        /// change a separate object and then assign it back to the group item as a whole.
        /// </summary>
        private IE32BitActionDate GetCopyOfAdvanceDate()
        {
            return EGMeterType.Factory.New32BitActionDate(Group.AdvanceDate.Value.AsMeterData);
        }

        /// <summary>
        /// Same as the advance-date copy, built from the stored retard date.
        /// </summary>
        private IE32BitActionDate GetCopyOfRetardDate()
        {
            return EGMeterType.Factory.New32BitActionDate(Group.RetardDate.Value.AsMeterData);
        }

        #endregion

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.DaylightSavingSetup;
        }

        protected override void InitialiseAssertItems()
        {
        }

        /// <summary>
        /// Only the programmed dates are registered; the working AdvanceDate and RetardDate change
        /// with every property edit but are copied over only through the IsEnabled setter.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.ProgAdvanceDate);
            DataItems.Add(Group.ProgRetardDate);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection mSection = EGScheme.Factory.NewReportSection(ELTimeAndDate.DaylightSavingSetupSection);
            pReport.AddSubItem(mSection);

            // Without view permission the section holds only an access-denied text. When enabled
            // the table gets four rows, and when disabled it gets a single row.
            if (EGPMUSecurity.CanView(ENSecurityItem.DaylightSaving))
            {
                IEReportSettingsTable mTable = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
                mSection.AddSubItem(mTable);
                if (IsEnabled)
                {
                    mTable.AddRow(ELTimeAndDate.DaylightSavingEnabledLabel, ELTimeAndDate.Enabled);
                    mTable.AddRow(ELTimeAndDate.AdvanceDateLabel, Group.AdvanceDate.Value.ToString());
                    // Adding to a copy's hour shows the retard time as RetardHour returns it, e.g.
                    // stored hour 1 with an adjustment of 1 shows hour 2; the group's retard date
                    // stays unchanged.
                    IE32BitActionDate mRetardDate = GetCopyOfRetardDate();
                    mRetardDate.Hour += Convert.ToByte(AdjustByHours);
                    mTable.AddRow(ELTimeAndDate.RetardDateLabel, mRetardDate.ToString());
                    mTable.AddRow(ELTimeAndDate.AdjustByLabel, String.Format(ELTimeAndDate.AdjustByDesc, AdjustByHours));
                }
                else
                {
                    mTable.AddRow(ELTimeAndDate.DaylightSavingEnabledLabel, ELTimeAndDate.Disabled);
                }

            }
            else
            {
                mSection.AddSubItem(EGScheme.Factory.NewReportText(ELTimeAndDate.AccessDenied));
            }

        }

        #region Properties
        /// <summary>
        /// Whether or not Daylight Saving Time has been enabled.
        /// </summary>
        public Boolean IsEnabled
        {
            // Enabled means either programmed date differs from the "00000000" meter data that the
            // false branch writes; setting true copies the current working dates into the
            // programmed ones.
            get { return (Group.ProgAdvanceDate.Value.AsMeterData != "00000000") || (Group.ProgRetardDate.Value.AsMeterData != "00000000"); }
            set
            {
                if (value)
                {
                    Group.ProgAdvanceDate.Value = Group.AdvanceDate.Value;
                    Group.ProgRetardDate.Value = Group.RetardDate.Value;
                }
                else
                {
                    Group.ProgAdvanceDate.Value = EGMeterType.Factory.New32BitActionDate("00000000");
                    Group.ProgRetardDate.Value = EGMeterType.Factory.New32BitActionDate("00000000");
                }
            }
        }
        /// <summary>
        /// The matching week number to advance the date on.
        /// </summary>
        public Byte AdvanceWeek
        {
            get { return Group.AdvanceDate.Value.WeekNumber; }
            set
            {
                // The week, day, month and hour setters all follow this pattern: copy the date,
                // change one field and assign the copy back, so the other fields keep their stored
                // values.
                IE32BitActionDate mDate = GetCopyOfAdvanceDate();
                mDate.WeekNumber = value;
                Group.AdvanceDate.Value = mDate;
            }
        }
        /// <summary>
        /// The matching week number  to retard the date on.
        /// </summary>
        public Byte RetardWeek
        {
            get { return Group.RetardDate.Value.WeekNumber; }
            set
            {
                IE32BitActionDate mDate = GetCopyOfRetardDate();
                mDate.WeekNumber = value;
                Group.RetardDate.Value = mDate;
            }
        }
        /// <summary>
        /// The matching day number  to advance the date on.
        /// </summary>
        public ENMatchingDayNumber AdvanceDay
        {
            get { return Group.AdvanceDate.Value.MatchingDayNumber; }
            set
            {
                IE32BitActionDate mDate = GetCopyOfAdvanceDate();
                mDate.MatchingDayNumber = value;
                Group.AdvanceDate.Value = mDate;
            }
        }
        /// <summary>
        /// The matching day number to retard the date on.
        /// </summary>
        public ENMatchingDayNumber RetardDay
        {
            get { return Group.RetardDate.Value.MatchingDayNumber; }
            set
            {
                IE32BitActionDate mDate = GetCopyOfRetardDate();
                mDate.MatchingDayNumber = value;
                Group.RetardDate.Value = mDate;
            }
        }
        /// <summary>
        /// The month to advance the date on.
        /// </summary>
        public Byte AdvanceMonth
        {
            get { return Group.AdvanceDate.Value.Month; }
            set
            {
                IE32BitActionDate mDate = GetCopyOfAdvanceDate();
                mDate.Month = value;
                Group.AdvanceDate.Value = mDate;
            }
        }
        /// <summary>
        /// The month to retard the date on.
        /// </summary>
        public Byte RetardMonth
        {
            get { return Group.RetardDate.Value.Month; }
            set
            {
                IE32BitActionDate mDate = GetCopyOfRetardDate();
                mDate.Month = value;
                Group.RetardDate.Value = mDate;
            }
        }
        /// <summary>
        /// The hour to advance the date on.
        /// </summary>
        public Byte AdvanceHour
        {
            get { return Group.AdvanceDate.Value.Hour; }
            set
            {
                IE32BitActionDate mDate = GetCopyOfAdvanceDate();
                mDate.Hour = value;
                Group.AdvanceDate.Value = mDate;
                // Moving the advance hour can shrink MaxAdjustByHours, so the adjustment is cut
                // back to it; going through the AdjustByHours setter keeps the caller-visible
                // RetardHour unchanged.
                if (AdjustByHours > MaxAdjustByHours)
                {
                    AdjustByHours = MaxAdjustByHours;
                }
            }
        }
        /// <summary>
        /// The hour to retard the date on.  This is the hour indicated by the Advance time, 
        /// plus an amount specified by the adjust by time.
        /// </summary>
        public Byte RetardHour
        {
            // The stored retard hour excludes the adjustment; e.g. stored hour 1 with both option
            // flags set gives 1 + 3 = 4.
            get { return Convert.ToByte(Group.RetardDate.Value.Hour + AdjustByHours); }

            set
            {
                // When value is no greater than the current adjustment, the advance date's option
                // flags are rewritten from the low two bits of value, which changes AdjustByHours
                // before the subtraction below. E.g. adjustment 3 and value 2: flag 1 becomes
                // false and flag 2 true, so the adjustment becomes 2 and the stored hour 0.
                if (AdjustByHours >= value)
                {
                    IE32BitActionDate mAdvanceDate = GetCopyOfAdvanceDate();
                    mAdvanceDate.OptionFlag1 = ((value & 1) == 1);
                    mAdvanceDate.OptionFlag2 = ((value & 2) == 2);
                    Group.AdvanceDate.Value = mAdvanceDate;
                }
                IE32BitActionDate mRetardDate = GetCopyOfRetardDate();
                // The difference is never negative: if value is at or below the adjustment (at
                // most 3), the branch above makes the new adjustment equal to value, so the stored
                // hour becomes 0.
                mRetardDate.Hour = Convert.ToByte(value - AdjustByHours);
                Group.RetardDate.Value = mRetardDate;
            }
        }
        /// <summary>
        /// The maximumum amount of time that the date is advanced by
        /// </summary>
        public Int32 MaxAdjustByHours
        {
            get
            {
                // Starts from the hours left in the day after the advance hour. If the
                // caller-visible retard hour fits within that, the bound drops to one less than
                // the retard hour, and MaxAdjustmentAllowed then caps it. E.g. advance hour 1 and
                // retard hour 2 give 23, then 1, and the cap of 2 leaves 1.
                Int32 mMaxAdjustHours = 24 - AdvanceHour;
                if (RetardHour <= mMaxAdjustHours)
                {
                    mMaxAdjustHours = RetardHour - 1;
                }
                if (mMaxAdjustHours > MaxAdjustmentAllowed)
                {
                    mMaxAdjustHours = MaxAdjustmentAllowed;
                }
                return mMaxAdjustHours;
            }
        }
        /// <summary>
        /// The list of day selections for advancing or retarding the date.
        /// </summary>
        public List<IESelection<ENMatchingDayNumber>> DaySelections
        {
            // Day and week choices come from the advance date alone and serve the retard fields as
            // well.
            get { return Group.AdvanceDate.Value.DaySelections; }
        }
        /// <summary>
        /// The list of week selections for advancing or retarding the date.
        /// </summary>
        public List<IESelection<Byte>> WeekSelections
        {
            get { return Group.AdvanceDate.Value.WeekSelections; }
        }
        /// <summary>
        /// The list of month selections for advancing or retarding the date.
        /// </summary>
        public List<IESelection<Byte>> MonthSelections
        {
            get
            {
                List<IESelection<Byte>> mSelections = new List<IESelection<byte>>();
                // Pairs the framework's month names at indexes 0 to 11 with month values 1 to 12,
                // so index 0 yields value 1. A new list is built on each read.
                for (Byte mByteValue = 0; mByteValue < 12; mByteValue++)
                {
                    mSelections.Add(EGFwk.Factory.NewSelection(EGFwk.DateTimeFormat.MonthNames[mByteValue], (Byte)(mByteValue + 1)));
                }
                return mSelections;
            }
        }
        /// <summary>
        /// The amount of time that the date is advanced by
        /// </summary>
        public Int32 AdjustByHours
        {
            //two option flags: the first adds 1 hour, the second adds 2 hours.
            get
            {
                // The result lies in 0 to 3 and is read from the working advance date, not the
                // programmed one.
                Int32 mAdjustBy = 0;
                if (Group.AdvanceDate.Value.OptionFlag1)
                {
                    mAdjustBy++;
                }

                if (Group.AdvanceDate.Value.OptionFlag2)
                {
                    mAdjustBy += 2;
                }

                return mAdjustBy;
            }
            set
            {
                // The caller-visible retard hour is captured before the flags change and assigned
                // back afterwards, so the stored retard hour shifts to keep it fixed. E.g. stored
                // hour 2 with adjustment 1 (visible 3): setting 2 leaves the stored hour at 1.
                // Only the low two bits of value are kept, so 4 is stored as 0.
                Byte mRetardHour = RetardHour;

                IE32BitActionDate mDate = GetCopyOfAdvanceDate();
                mDate.OptionFlag1 = ((value & 1) == 1);
                mDate.OptionFlag2 = ((value & 2) == 2);
                Group.AdvanceDate.Value = mDate;

                RetardHour = mRetardHour;
            }
        }
        #endregion
    }
}
