/*
 * Parses a group's raw load-profile data into a flat in-memory table and answers channel and date
 * queries over it. It also writes a day-by-day report with one column per channel.
 * ParseLoadProfileData must run first, because it fills FDays, the FLoad table and the FChannels
 * list that every query and the report read from. Subclasses supply the parser, flag labels and
 * channel names and units. Callers pick channels by their index into FChannels, not by source
 * number.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;
using System.Data;
using System.Globalization;

namespace TELLERA.PMU
{
    internal abstract class ECSetLoadProfileBase : ECPMUSet<ECGroupLoadProfile>
    {
        /// <summary>
        /// Days from the last parse; EarliestDate and LatestDate scan this list.
        /// </summary>
        private List<ECLoadProfileDay> FDays = new List<ECLoadProfileDay>();
        /// <summary>
        /// One row per channel value per period. Code reads the columns by position: 0 Date, 1
        /// StartTime, 2 EndTime, 3 Value, 4 Unit, 5 Flags, 6 IntegrationPeriod. The Unit column
        /// holds the channel source number.
        /// </summary>
        private readonly DataTable FLoad = new DataTable();
        /// <summary>
        /// Distinct channel sources in the order first seen while parsing; a channel index in the
        /// queries below is a position in this list.
        /// </summary>
        private readonly List<int> FChannels = new List<int>();

        protected ECSetLoadProfileBase(ECGroupLoadProfile pGroup) : base(pGroup)
        {
            FLoad.Columns.Add("Date", typeof(DateTime));
            FLoad.Columns.Add("StartTime", typeof(TimeSpan));
            FLoad.Columns.Add("EndTime", typeof(TimeSpan));
            FLoad.Columns.Add("Value", typeof(double));
            FLoad.Columns.Add("Unit", typeof(int));
            FLoad.Columns.Add("Flags", typeof(string));
            FLoad.Columns.Add("IntegrationPeriod", typeof(int));
        }

        protected abstract string ChannelSourceToString(int pSource);

        protected abstract string ChannelSourceToShortString(int pSource);

        protected abstract string ChannelSourceToUnit(int pSource);
 
        protected override void InitialiseDataItems()
        {
            // Takes the first MaxLPDataItems entries of the group's load-profile data.
            for (int i = 0; i < MaxLPDataItems; i++)
            {
                DataItems.Add(Group.LoadProfileData[i].LoadProfileDataItem);
            }
        }

        public DataRow[] GetData(int pChannelIdx, DateTime pStart, DateTime pEnd)
        {
            // Whole days only: time parts are dropped and the end date is excluded, so 1 to 3
            // March gives rows for 1 and 2 March. Dates are written as invariant-culture
            // #yyyy/MM/dd# literals for the DataTable filter.
            return FLoad.Select(string.Format("Unit = {0} AND Date >= {1} AND Date < {2}", FChannels[pChannelIdx], pStart.Date.ToString("#yyyy/MM/dd#", CultureInfo.InvariantCulture), pEnd.Date.ToString("#yyyy/MM/dd#", CultureInfo.InvariantCulture)));
        }

        public DataRow[] GetInclusiveData(int pChannelIdx, DateTime pStart, DateTime pEnd)
        {
            // Same as GetData but the end day is included.
            return FLoad.Select(string.Format("Unit = {0} AND Date >= {1} AND Date <= {2}", FChannels[pChannelIdx], pStart.Date.ToString("#yyyy/MM/dd#", CultureInfo.InvariantCulture), pEnd.Date.ToString("#yyyy/MM/dd#", CultureInfo.InvariantCulture)));
        }

        public DataTable GetAllData()
        {
            // Returns the live table, so callers see later re-parses.
            return FLoad;
        }

        public DataRow[] GetAllDataFromDates(DateTime pStart, DateTime pEnd)
        {
            // All channels, whole days, end date excluded.
            return FLoad.Select(string.Format("Date >= {0} AND Date < {1}", pStart.Date.ToString("#yyyy/MM/dd#", CultureInfo.InvariantCulture), pEnd.Date.ToString("#yyyy/MM/dd#", CultureInfo.InvariantCulture)));
        }

        public List<string> GetInfoText(int pChannelIdx, DateTime pStart, DateTime pEnd, string pChannelName)
        {
            List<string> lResult = new List<string>();

            // Rows are picked by whole day and then filtered by exact time. A period is kept if it
            // ends at or after pStart and starts at or before pEnd. For example, a 10:00 to 10:30
            // period is kept for pStart 10:15.
            foreach (DataRow lRow in GetInclusiveData(pChannelIdx, pStart, pEnd))
            {
                DateTime lDate = ((DateTime)lRow[0]);
                TimeSpan lStart = ((TimeSpan)lRow[1]);
                TimeSpan lEnd = ((TimeSpan)lRow[2]);
                double lVal = (double)lRow[3];
                string lFlags = (string)lRow[5];
                DateTime lDateTime = lDate.Date.Add(lStart);
                if ((lDate.Date.Add(lEnd) >= pStart) && (lDateTime <= pEnd))
                {
                    lResult.Add(string.Format("{0}: {1} {2}", lDateTime.ToString(), lVal, pChannelName));
                    // The flags line follows its value line only when the period has flags.
                    if (lFlags != "")
                    {
                        lResult.Add(lFlags);
                    }
                }
            }
            return lResult;
        }

        public float GetMaxValue(int pChannelIdx, DateTime pStart, DateTime pEnd)
        {
            // The result starts at 0, so no rows or only negative values give 0.
            float lResult = 0;

            foreach (DataRow lRow in GetData(pChannelIdx, pStart, pEnd))
            {
                if ((double)lRow[3] > lResult)
                {
                    lResult = Convert.ToSingle(lRow[3]);
                }
            }
            return lResult;
        }

        public string GetUnit(int pChannelIdx)
        {
            return ChannelSourceToUnit(FChannels[pChannelIdx]);
        }

        protected abstract string GetFlagsDescription(List<int> pFlagIdentifiers);
        protected abstract ECLoadProfileParser GetLoadProfileParser();

        public void ParseLoadProfileData()
        {
            // Replaces the previous days; the table and channel list are cleared next so nothing
            // from an earlier parse remains.
            FDays = GetLoadProfileParser().Parse(Group.LoadProfileData.LoadProfileData);
            
            FLoad.Rows.Clear();
            FChannels.Clear();

            foreach (ECLoadProfileDay lDay in FDays)
            {
                // Days without events add nothing.
                if (lDay.Events != null)
                {
                    foreach (ECLoadProfileEvent lEvent in lDay.Events)
                    {
                        if (lEvent is ECLoadProfilePeriodEvent) //Other event types.
                        {
                            ECLoadProfilePeriodEvent lPeriodEvent = (lEvent as ECLoadProfilePeriodEvent);
                            foreach (ECLoadProfileChannelValue lValue in lPeriodEvent.ChannelValues)
                            {
                                // Adds the source only the first time it appears, which fixes its
                                // channel index and report column.
                                if (FChannels.IndexOf(lValue.Source) == -1)
                                {
                                    FChannels.Add(lValue.Source);
                                }
                                // Start and end are stored as TimeSpans from the event's seconds,
                                // and the flag identifiers are turned into text through the
                                // subclass.
                                FLoad.Rows.Add(new object[] {lDay.Date.Date, TimeSpan.FromSeconds(lPeriodEvent.Start), TimeSpan.FromSeconds(lPeriodEvent.End), lValue.Value, lValue.Source, GetFlagsDescription(lPeriodEvent.FlagIdentifiers), lDay.Config.Period});
                            }
                        }
                    }
                }
            }
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            if (EGPMUSecurity.CanView(ENSecurityItem.LoadProfileReport))
            {
                // FChannels is empty before any parse or when no period event had values.
                if (FChannels.Count == 0) //Return if no channels.
                {
                    IEReportText lText = EGScheme.Factory.NewReportText(ELLoadProfile.NoLPDataForReport);
                    pReport.AddSubItem(lText);
                    return;
                }

                // Columns are date, start, end, one per channel, then flags, so the flags column
                // index is channel count + 3.
                IEReportTable lTable = EGScheme.Factory.NewReportTable(true, false);
                pReport.AddSubItem(lTable);

                int lChannelCount = FChannels.Count;

                lTable.AddColumn(ELLoadProfile.DateColumnHeader);
                lTable.AddColumn(ELLoadProfile.StartTimeShortColumnHeader);
                lTable.AddColumn(ELLoadProfile.EndTimeShortColumnHeader);

                foreach (int lSource in FChannels)
                {
                    lTable.AddColumn(ChannelSourceToShortString(lSource), ENReportTextJustification.Centre);
                }

                lTable.AddColumn(ELLoadProfile.FlagsColumnHeader);

                IEReportRow lUnitsRow = lTable.AddRow();
                for (int i = 0; i < lChannelCount; i++)
                {
                    // Units row under the headers, for example "(kVAR)".
                    lUnitsRow[i+3].Value = "(k" + ChannelSourceToUnit(FChannels[i]) + ")";
                }

                // Steps through every calendar day between the extremes, including days with no
                // rows, which add no lines.
                for (DateTime lDate = EarliestDate; lDate <= LatestDate; lDate = lDate.AddDays(1))
                {
                    DataRow[] lRows = FLoad.Select(string.Format("Date = {0}", lDate.ToString("#yyyy/MM/dd#", CultureInfo.InvariantCulture)));
                    List<ESLPReport> lLPReport = new List<ESLPReport>();

                    foreach (DataRow lRow in lRows)
                    {
                        TimeSpan lStart = (TimeSpan)lRow[1];
                        // Position of this row's source in FChannels, which is also its value
                        // column minus 3.
                        int lIdx = -1;
                        for (int i = 0; i < lChannelCount; i++)
                        {
                            if (FChannels[i] == (int)lRow[4])
                            {
                                lIdx = i;
                                break;
                            }
                        }

                        if (lIdx >= 0)
                        {
                            bool lFound = false;
                            // Rows from the same day and start time are merged into one line. The
                            // first row found sets the end time and flags, and later ones only
                            // fill in their channel's value.
                            foreach (ESLPReport lExist in lLPReport)
                            {
                                if (lExist.StartTime == lStart)
                                {
                                    // ESLPReport is a struct, so lExist is a copy; the value still
                                    // reaches the stored line because the copy shares the same
                                    // arrays.
                                    lExist.SetValue(lIdx, (double)lRow[3]);
                                    lFound = true;
                                    break;
                                }
                            }

                            if (!lFound)
                            {
                                TimeSpan lEnd;    //LP Periods ending at midnight have TimeSpan of {0.00:00:00} which is weird...
                                // An end at midnight is a one-day TimeSpan, so it is shown as
                                // 00:00.
                                if (((TimeSpan)lRow[2]).Days > 0)
                                {
                                    lEnd = new TimeSpan(0, 0, 0);
                                }
                                else
                                {
                                    lEnd = (TimeSpan)lRow[2];
                                }

                                ESLPReport lReportLine = new ESLPReport(lStart, lEnd, (string)lRow[5], lChannelCount);
                                lReportLine.SetValue(lIdx, (double)lRow[3]);
                                lLPReport.Add(lReportLine);
                            }
                        }
                    }

                    // Lines are written in the order their start times first appeared among the
                    // selected rows; a channel with no value for that line shows an empty cell.
                    foreach (ESLPReport lReport in lLPReport)
                    {
                        IEReportRow lRow = lTable.AddRow();
                        lRow[0].Value = lDate.Date.ToShortDateString();
                        lRow[1].Value = string.Format("{0:D2}:{1:D2}", lReport.StartTime.Hours, lReport.StartTime.Minutes);
                        lRow[2].Value = string.Format("{0:D2}:{1:D2}", lReport.EndTime.Hours, lReport.EndTime.Minutes);
                        for (int i = 0; i < lChannelCount; i++)
                        {
                            lRow[i + 3].Value = lReport.GetValue(i);
                        }
                        lRow[lChannelCount + 3].Value = lReport.Flags;
                    }
                }
            }
            else
            {
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELLoadProfile.AccessDenied));
            }
        }

        /// <summary>
        /// Full channel names in FChannels order.
        /// </summary>
        public string[] ChannelSources
        {
            get
            {
                string[] lResult = new string[FChannels.Count];
                for (int i = 0; i < FChannels.Count; i++)
                {
                    lResult[i] = ChannelSourceToString(FChannels[i]);
                }
                return lResult;
            }
        }

        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        public List<int> GetChannels()
        {
            return FChannels;
        }

        public DateTime EarliestDate
        {
            get
            {
                // DefaultTimestamp marks "not yet set", so the first day always replaces it. With
                // no days the result is DefaultTimestamp.
                DateTime lResult = EGScheme.DefaultTimestamp;

                foreach (ECLoadProfileDay lDay in FDays)
                {
                    DateTime lDate = lDay.Date.Date;
                    if ((lDate < lResult) || (lResult == EGScheme.DefaultTimestamp))
                    {
                        lResult = lDate;
                    }
                }

                return lResult;
            }
        }

        public DateTime LatestDate
        {
            get
            {
                // Only dates after DefaultTimestamp count, so with no days the result is
                // DefaultTimestamp.
                DateTime lResult = EGScheme.DefaultTimestamp;

                foreach (ECLoadProfileDay lDay in FDays)
                {
                    DateTime lDate = lDay.Date.Date;
                    if (lDate > lResult)
                    {
                        lResult = lDate;
                    }
                }

                return lResult;
            }
        }

        /// <summary>
        /// Number of group data items loaded by InitialiseDataItems.
        /// </summary>
        protected abstract int MaxLPDataItems { get; }
    }
}
