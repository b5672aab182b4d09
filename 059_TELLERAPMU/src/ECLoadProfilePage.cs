/*
 * Shows a read-only load-profile page and converts an older XML export into the page's stored
 * records. ImportFromV2 parses each lpdata2 element into days of periods that hold channel values.
 * It then walks those periods in order to build one marker-coded string, with GetNextDemandPeriod
 * choosing the demand length that scales timestamps and gap checks. The string is stored in rows
 * of 512 characters. InitGroups must run before the load-profile properties return anything
 * useful, because FLoadProfile stays null without a LoadProfile group, and InitEditor must run
 * before PopulateEditor.
 */
using System;
using System.Windows.Forms;
using TELLERA.AppFwk;
using System.Xml;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    internal class ECLoadProfilePage : ECPage, IELoadProfilePage
    {
        /// <summary>
        /// Stays null unless InitGroups receives the LoadProfile group type, and the properties
        /// below check for that.
        /// </summary>
        private ECGroupLoadProfile FLoadProfile;
        /// <summary>
        /// The read-range settings default to one day, with both dates set to the date when the
        /// page object is built.
        /// </summary>
        private ushort FLoadProfileDays = 1;
        private DateTime FLoadProfileDateFrom = DateTime.Today;
        private DateTime FLoadProfileDateTo = DateTime.Today;
        private ENLoadProfileRead FLoadProfileRead;

        public ECLoadProfilePage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        {
        }

        #region Private methods
        
        /// <summary>
        /// Returns, in minutes, the length of the first complete period that starts at or after
        /// pFrom, searching only days on or after pFrom's calendar date. Partial and zero-length
        /// periods are skipped, and 30 is returned when no period qualifies. For example, a
        /// qualifying period of 900 seconds gives 15. The first match wins, so days are expected in
        /// date order.
        /// </summary>
        private byte GetNextDemandPeriod(IEnumerable<ECLPDayV2> pDays, DateTime pFrom)
        {
            foreach (ECLPDayV2 day in pDays)
            {
                // Compares against pFrom with its time removed, so the day that contains pFrom is
                // itself searched.
                if (day.Date >= new DateTime(pFrom.Year, pFrom.Month, pFrom.Day))
                {
                    foreach (ECLPPeriodV2 period in day.Periods)
                    {
                        if ((day.Date.AddSeconds((int) period.StartSeconds) >= pFrom) && !period.IsPartial && (period.Length != 0))
                        {
                            return (byte) (period.Length / 60);
                        }
                    }
                }
            }

            return 30;
        }

        #endregion
        #region Standard overrides

        /// <summary>
        /// Removes the header row and every data row stored under the page's ID.
        /// </summary>
        protected override void DoDeletePage(int pPageID)
        {
            DB.Delete("LoadProfile", "PageID = " + pPageID);
            DB.Delete("LoadProfileData", "PageID = " + pPageID);
        }
        
        /// <summary>
        /// Assumes InitEditor has already set Editor to an ECLoadProfileEditor, since the cast
        /// gives null for any other editor.
        /// </summary>
        protected override void PopulateEditor()
        {
            (Editor as ECLoadProfileEditor).PopulateLoadProfile(FLoadProfile);
        }

        #endregion
        #region Public methods
        
        /// <summary>
        /// Each lpdata2 child creates its own page. The method returns the ID of the last one, or
        /// -1 when pNode has no lpdata2 child.
        /// </summary>
        public override int ImportFromV2(XmlNode pNode)
        {
            int result = -1;

            foreach (XmlNode child in pNode.ChildNodes)
            {
                if (child.Name.ToLower() == "lpdata2")
                {
                    Dictionary<string, string> attrs = EGScheme.Manager.GetNodeAttributes(child);

                    result = EDPage.ImportFromV2(DB, PageType, attrs["name"]);
    
                    // The flag attribute values are passed to every period in this fixed order. A
                    // missing attribute throws KeyNotFoundException.
                    string[] eventFlags = new string[] {attrs["flag0"], attrs["flag1"], attrs["flag2"], attrs["flag3"], attrs["flag4"], attrs["flag5"],
                                                        attrs["flag6"], attrs["flag7"], attrs["partial"], attrs["dlsevent"], attrs["timechange"]};
                    List<ECLPDayV2> days = new List<ECLPDayV2>();
                    ECLPDayV2 currentDay = null;

                    foreach (XmlNode dayNode in child.ChildNodes)
                    {
                        // Only nodes that have value children become periods, so empty nodes are
                        // dropped.
                        if (dayNode.ChildNodes.Count > 0)
                        {
                            Dictionary<string, string> dayAttrs = EGScheme.Manager.GetNodeAttributes(dayNode);
                            DateTime dt = DateTime.Parse(dayAttrs["date"]);
                            // A new day starts only when the date moves forward. A period dated on
                            // or before the current day is added to the current day.
                            if ((currentDay == null) || (currentDay.Date < dt))
                            {
                                currentDay = new ECLPDayV2(dt);
                                days.Add(currentDay);
                            }
                            ECLPPeriodV2 period = new ECLPPeriodV2(currentDay, ushort.Parse(dayAttrs["startmins"]), ushort.Parse(dayAttrs["endmins"]), dayAttrs["flags"], eventFlags);
                            currentDay.Periods.Add(period);
                            foreach (XmlNode valueNode in dayNode.ChildNodes)
                            {
                                Dictionary<string, string> valueAttrs = EGScheme.Manager.GetNodeAttributes(valueNode);
                                // Parsing with the invariant culture keeps the decimal point
                                // independent of the machine's locale.
                                ECLPValueV2 value = new ECLPValueV2(byte.Parse(valueAttrs["chanidx"]), double.Parse(valueAttrs["value"], System.Globalization.CultureInfo.InvariantCulture));
                                period.Values.Add(value);
                            }
                        }
                    }

                    string rdData = "";
                    // The first demand length comes from the first qualifying period at or after
                    // the scheme's default timestamp. It changes later only when an E8 record is
                    // written.
                    byte demandPeriod = GetNextDemandPeriod(days, EGScheme.DefaultTimestamp);
                    bool first = true;

                    foreach (ECLPDayV2 day in days)
                    {
                        if (day.Periods.Count > 0)
                        {
                            // A day that has periods starts with its day header, and a day without
                            // periods adds nothing.
                            rdData += day.GetNewDayTimestamp(demandPeriod);

                            if (first)
                            {
                                // The EB marker and the first period's timestamp are written once,
                                // before the first day's data.
                                rdData += "EB" + day.Periods[0].GetTimestamp(demandPeriod);
                            }
                            
                            // lastEnd restarts at zero for each day, so a day whose first period
                            // starts after midnight is treated as a gap on every day except the
                            // first.
                            ulong lastEnd = 0;
                            ushort lastChannelConfig = day.Periods[0].ChannelConfig;
                            bool isPartial = false;

                            for (int i = 0; i < day.Periods.Count; i++)
                            {
                                ECLPPeriodV2 period = day.Periods[i];
                                ulong lastPeriodEnd;

                                // lastPeriodEnd is the point this period must reach to join what
                                // follows. That is the next period's start, 86400 for the last
                                // period of a day, or the period's own end for the very last
                                // period.
                                if (i == (day.Periods.Count - 1))
                                {
                                    if (day == days[days.Count - 1])
                                    {
                                        lastPeriodEnd = period.EndSeconds;
                                    }
                                    else
                                    {
                                        lastPeriodEnd = 86400;
                                    }
                                }
                                else
                                {
                                    lastPeriodEnd = day.Periods[i+1].StartSeconds;
                                }

                                // At most one of these markers is written per period. A time
                                // change takes precedence over a DLS event, which takes precedence
                                // over the gap and partial checks.
                                if (period.HasTimeChange)
                                {
                                    rdData += "EA" + period.GetTimestamp(demandPeriod);
                                }
                                else
                                {
                                    if (period.HasDLSEvent)
                                    {
                                        rdData += "ED" + period.GetTimestamp(demandPeriod);
                                    }
                                    else
                                    {
                                        if ((period.StartSeconds > lastEnd) && (!first || (i > 0)))
                                        {
                                            rdData += "E5" + period.GetTimestamp(demandPeriod);
                                        }
                                        else
                                        {
                                            // A full-length period that is flagged partial gets an
                                            // E6 at offset 20 and an E5 at offset 40.
                                            if ((period.Length == (demandPeriod*60)) && period.IsPartial)
                                            {
                                                rdData += "E6" + period.GetOffsetTimestamp(20);
                                                rdData += "E5" + period.GetOffsetTimestamp(40);
                                            }
                                        }
                                    }
                                }

                                // Uses the isPartial value left by the previous period. Two
                                // partial periods in a row, or a change of channel configuration,
                                // write an E8 record with a demand length recomputed from this
                                // period's start.
                                if ((period.IsPartial && isPartial) || (period.ChannelConfig != lastChannelConfig))
                                {
                                    demandPeriod = GetNextDemandPeriod(days, period.StartDate);
                                    rdData += "E8" + period.GetTimestamp(demandPeriod) + period.ChannelConfigCode + period.GetDemandCode(demandPeriod);
                                    lastChannelConfig = period.ChannelConfig;
                                }

                                // Example with demandPeriod 15 (900 s): a 600 s period ending at
                                // 600, where the next period starts, gives 600 % 900 = 600, so it
                                // is partial. A 900 s period never is.
                                isPartial = ((demandPeriod > 0) &&
                                               (period.Length != (demandPeriod*60)) &&
                                               (period.EndSeconds == lastPeriodEnd) &&
                                               (((period.EndSeconds%(ulong) (demandPeriod*60)) != 0) ||
                                                (period.Length == 0)));

                                // When the period ends before the next one begins, an E6 is
                                // written at an offset equal to the period's length, moved by 15
                                // so it is never 0 or the full demand length. Example: with
                                // demandPeriod 15, a length of 900 gives 885 and a length of 0
                                // gives 15.
                                if (period.EndSeconds < lastPeriodEnd)
                                {
                                    ushort nudge = (ushort)(period.EndSeconds - period.StartSeconds);
                                    if (nudge == 0)
                                    {
                                        nudge += 15;
                                    }
                                    if (nudge == (demandPeriod*60))
                                    {
                                        nudge -= 15;
                                    }
                                    rdData += "E6" + period.GetOffsetTimestamp(nudge);
                                }

                                // Channel data always follows any markers for the period, and
                                // lastEnd then holds its end for the next gap test.
                                rdData += period.ChannelData;
                                lastEnd = period.EndSeconds;
                            }

                            if (first)
                            {
                                first = false;
                            }
                        }
                    }

                    EDGroupLoadProfile.ImportFromV2(DB, result, true);

                    int dataNo = 0;

                    // Splits the string into 512-character rows numbered from 0, and the remainder
                    // goes in the last row padded with 'F'. Example: 1100 characters give rows 0
                    // and 1 of 512 each, then row 2 with 76 characters and 436 'F'. An empty
                    // string gives a single row of 'F'.
                    while (rdData.Length > 512)
                    {
                        EDLoadProfileData.ImportFromV2(DB, result, dataNo++, rdData.Substring(0,512));
                        rdData = rdData.Substring(512);
                    }

                    EDLoadProfileData.ImportFromV2(DB, result, dataNo, rdData.PadRight(512, 'F'));
                }
            }

            return result;
        }

        /// <summary>
        /// FLoadProfile is created only here, and only when the LoadProfile group type is
        /// requested.
        /// </summary>
        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            if (pGroupTypes.Contains(ENPMUGroupType.LoadProfile))
            {
                FLoadProfile = new ECGroupLoadProfile(DB, this);
                Groups.Add(FLoadProfile);
            }
        }

        /// <summary>
        /// pFamily is not used, so every meter family gets the same editor type.
        /// </summary>
        public override void InitEditor(ENMeterFamily pFamily, Control pParent)
        {
            Editor = new ECLoadProfileEditor(this, pParent);
        }

        #endregion
        #region Public properties

        public bool CanReadLoadProfileByDate
        {
            // True only when a load-profile group exists and its BestSet is one of the two listed
            // set types.
            get { return (FLoadProfile != null) && ((FLoadProfile.BestSet is ECSetLoadProfile) || (FLoadProfile.BestSet is ECSetLoadProfileAMI)); }
        }

        /// <summary>
        /// Builds a new dictionary on each read, and all four families share one array that names
        /// only the LoadProfile group.
        /// </summary>
        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                ENPMUGroupType[] lGroups = { ENPMUGroupType.LoadProfile };
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.Alpha, lGroups }, { ENMeterFamily.A112040, lGroups }, { ENMeterFamily.A1160, lGroups }, { ENMeterFamily.AMI, lGroups }
                };
            }
        }

        public override ENPageCategory Category
        {
            get { return ENPageCategory.LoadProfile; }
        }

        public override int ListPosition
        {
            get { return 70000; }
        }

        public ENLoadProfileRead LoadProfileRead
        {
            get { return FLoadProfileRead; }
            set { FLoadProfileRead = value; }
        }

        public ushort LoadProfileMaximumDays
        {
            // Returns 0 when there is no load-profile group.
            get { return FLoadProfile?.MaximumDays ?? 0; }
        }

        public ushort LoadProfileDays
        {
            get { return FLoadProfileDays; }
            set { FLoadProfileDays = value; }
        }

        public DateTime LoadProfileDateFrom
        {
            get { return FLoadProfileDateFrom; }
            set { FLoadProfileDateFrom = value; }
        }

        public DateTime LoadProfileDateTo
        {
            get { return FLoadProfileDateTo; }
            set { FLoadProfileDateTo = value; }
        }

        public string LoadProfileName
        {
            get { return ELLoadProfile.LoadProfileName; }
        }

        public override ENPageMode PageMode
        {
            get { return ENPageMode.Read; }
        }

        public override uint SchemeManagerVersion
        {
            get { return EGSchemeManagerVersion.VERSION; }
        }

        #endregion
    }
}
