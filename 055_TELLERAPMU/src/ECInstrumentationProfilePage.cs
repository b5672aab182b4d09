/*
 * Provides a page for instrumentation profile data: it builds its group and editor on request,
 * deletes its rows from two tables, and exposes read settings and compatibility. The largest part,
 * ImportFromV2, parses an XML node into days holding periods and events. It then encodes them into
 * one string of records, each tagged with a two-character code such as EB, E5, E6, E8 or EF. The
 * string is stored in fixed 512-character rows. InitGroups must run before the properties that
 * read the profile group can give non-default results, and PopulateEditor relies on InitEditor
 * having created the editor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using TELLERA.AppFwk;

namespace TELLERA.PMU {
    internal class ECInstrumentationProfilePage : ECPage, IEInstProfilePage {
        /// <summary>
        /// Stays null unless InitGroups is given the InstrumentationProfile group type;
        /// CanReadInstByDate and InstProfileMaximumDays check for that.
        /// </summary>
        private ECGroupInstrumentationProfile FInstrumentationProfile;

        private ENInstProfileRead FInstrumentationProfileRead;

        private ushort FInstrumentationProfileDays = 1;
        private DateTime FInstrumentationProfileDateFrom = DateTime.Today;
        private DateTime FInstrumentationProfileDateTo = DateTime.Today;

        public ECInstrumentationProfilePage(IEDBConnection pDB, IEPagePlugIn pPlugIn) : base(pDB, pPlugIn) { }

        /// <summary>
        /// Walks the days in list order and returns the length in minutes of the first whole,
        /// nonzero period starting at or after pFrom; for example a 900-second period gives 15.
        /// Only whole days before pFrom's calendar date are skipped, so on pFrom's own day each
        /// period's absolute start is compared.
        /// </summary>
        private byte GetNextDemandPeriod(IEnumerable<ECInstrumentationProfileDayV2> pDays, DateTime pFrom) {
            foreach (ECInstrumentationProfileDayV2 xDay in pDays) {
                if (xDay.Date < new DateTime(pFrom.Year, pFrom.Month, pFrom.Day))
                    continue;

                foreach (ECInstrumentationProfilePeriodV2 xPeriod in xDay.Periods)
                    if (xDay.Date.AddSeconds(xPeriod.StartSeconds) >= pFrom && !xPeriod.IsPartial && xPeriod.Length != 0)
                        return (byte)(xPeriod.Length / 60);
            }
            // Falls back to 30 when no qualifying period exists, for example for an empty day
            // list.
            return 30;
        }

        protected override void DoDeletePage(int pPageID) {
            DB.Delete("InstrumentationProfile", "PageID = " + pPageID.ToString());
            DB.Delete("InstrumentationProfileData", "PageID = " + pPageID.ToString());
        }

        /// <summary>
        /// Casts Editor, so InitEditor must have run first to create an
        /// ECInstrumentationProfileEditor.
        /// </summary>
        protected override void PopulateEditor() {
            ((ECInstrumentationProfileEditor)Editor).PopulateInstrumentationProfile(FInstrumentationProfile);
        }

        /// <summary>
        /// Returns -1 when no child is named ipdata. Node names are matched case-insensitively.
        /// Each ipdata child creates its own page, and only the last page ID is returned.
        /// </summary>
        public override int ImportFromV2(XmlNode pNode) {
            int xPageID = -1;
            foreach (XmlNode xCNode in pNode.ChildNodes) {
                if (xCNode.Name.ToLower() == "ipdata") {
                    Dictionary<string, string> xAttributes = EGScheme.Manager.GetNodeAttributes(xCNode);
                    // The page record is created before parsing so its ID is available for the
                    // group and data rows written at the end.
                    xPageID = EDPage.ImportFromV2(DB, PageType, xAttributes["name"]);
                    // These three attribute values are shared by every period of this ipdata node.
                    string[] xStatusFlags = new string[] { xAttributes["partial"], xAttributes["dlsevent"], xAttributes["timechange"] };
                    List<ECInstrumentationProfileDayV2> xDays = new List<ECInstrumentationProfileDayV2>();
                    ECInstrumentationProfileDayV2 xDay = null;
                    foreach (XmlNode xIPNode in xCNode.ChildNodes) {
                        if (xIPNode.Name.ToLower() == "ipperiod") {
                            // An ipperiod with no child value nodes is skipped entirely and does
                            // not even open a new day.
                            if (xIPNode.ChildNodes.Count > 0) {
                                Dictionary<string, string> xPAttributes = EGScheme.Manager.GetNodeAttributes(xIPNode);
                                DateTime xIPDate = DateTime.Parse(xPAttributes["date"]);
                                // A new day starts only when the date is later than the current
                                // one. A period whose date is equal or earlier joins the current
                                // day, so input is expected in ascending date order.
                                if (xDay == null || xDay.Date < xIPDate) {
                                    xDay = new ECInstrumentationProfileDayV2(xIPDate);
                                    xDays.Add(xDay);
                                }
                                ECInstrumentationProfilePeriodV2 xPeriod = new ECInstrumentationProfilePeriodV2(
                                    xDay,
                                    ushort.Parse(xPAttributes["startmins"]),
                                    ushort.Parse(xPAttributes["endmins"]),
                                    xPAttributes["flags"],
                                    xStatusFlags
                                );
                                xDay.Periods.Add(xPeriod);
                                // Each child node becomes one channel value. The value is parsed
                                // with the invariant culture, so it must use '.' as the decimal
                                // separator.
                                foreach (XmlNode xCvNode in xIPNode.ChildNodes) {
                                    Dictionary<string, string> xCAttributes = EGScheme.Manager.GetNodeAttributes(xCvNode);
                                    ECInstrumentationProfileValueV2 xValue = new ECInstrumentationProfileValueV2(
                                        byte.Parse(xCAttributes["chanidx"]),
                                        double.Parse(xCAttributes["value"], System.Globalization.CultureInfo.InvariantCulture),
                                        int.Parse(xCAttributes["quad"]),
                                        xCAttributes["unitdesc"]
                                    );
                                    xPeriod.Values.Add(xValue);
                                }
                            }
                        }
                        else if (xIPNode.Name.ToLower() == "ipevt" && xIPNode.ChildNodes.Count > 0) {
                            Dictionary<string, string> xEvtAttributes = EGScheme.Manager.GetNodeAttributes(xIPNode);
                            ECInstrumentationProfileDayV2 xEvtDay = xDays.FirstOrDefault(pDay => pDay.Date == DateTime.Parse(xEvtAttributes["date"]));
                            if (xEvtDay != null) {
                                ECInstrumentationProfileEventV2 xEvent = new ECInstrumentationProfileEventV2(
                                    xEvtDay,
                                    uint.Parse(xEvtAttributes["status"]),
                                    ushort.Parse(xEvtAttributes["hour"]),
                                    ushort.Parse(xEvtAttributes["minute"]),
                                    ushort.Parse(xEvtAttributes["second"])
                                );
                                xEvtDay.Events.Add(xEvent);
                                foreach (XmlNode xCvNode in xIPNode.ChildNodes) {
                                    Dictionary<string, string> xCAttributes = EGScheme.Manager.GetNodeAttributes(xCvNode);
                                    ECInstrumentationProfileValueV2 xValue = new ECInstrumentationProfileValueV2(
                                        byte.Parse(xCAttributes["chanidx"]),
                                        double.Parse(xCAttributes["value"], System.Globalization.CultureInfo.InvariantCulture),
                                        int.Parse(xCAttributes["quad"]),
                                        xCAttributes["unitdesc"]
                                    );
                                    xEvent.Values.Add(xValue);
                                }
                            }
                        }
                    }

                    string xData = string.Empty;
                    // The starting demand length comes from the first qualifying period at or
                    // after the scheme's default timestamp.
                    byte xDemPeriod = GetNextDemandPeriod(xDays, EGScheme.DefaultTimestamp);
                    bool xFirst = true;
                    foreach (ECInstrumentationProfileDayV2 xExDay in xDays) {
                        if (xExDay.Periods.Count > 0) {
                            // Only days with periods produce output, so events on such days still
                            // need a period before them to be written.
                            xData += xExDay.GetNewDayTimestamp(xDemPeriod);
                            if (xFirst)
                                xData += "EB" + xExDay.Periods[0].GetTimestamp(xDemPeriod);
                            // This holds the end of the previous period in the day. It resets to 0
                            // each day and is used to detect gaps.
                            ulong xOrdSeconds = 0;
                            string xRowCfg = xExDay.Periods[0].ChannelConfigCode;
                            bool xHasPartial = false;
                            for (int xPeriodIdx = 0; xPeriodIdx < xExDay.Periods.Count; xPeriodIdx++) {
                                ECInstrumentationProfilePeriodV2 xPeriod = xExDay.Periods[xPeriodIdx];
                                ulong xNextStartTime;
                                // The last period of a day looks ahead to midnight (86400). On the
                                // final day it uses its own end instead, so no trailing gap marker
                                // is written there.
                                if (xPeriodIdx == xExDay.Periods.Count - 1)
                                    xNextStartTime = (xExDay == xDays[xDays.Count - 1] ? xPeriod.EndSeconds : 86400);
                                else
                                    xNextStartTime = xExDay.Periods[xPeriodIdx + 1].StartSeconds;

                                // Only the first matching marker is written. ED is for a DLS
                                // event, EA for a time change, and E5 for a gap since the previous
                                // period, except for the very first period of the import.
                                // Otherwise a full-length partial period gets E6 at offset 20 plus
                                // E5 at offset 40.
                                if (xPeriod.HasDLSEvent)
                                    xData += "ED" + xPeriod.GetTimestamp(xDemPeriod);
                                else if (xPeriod.HasTimeChange)
                                    xData += "EA" + xPeriod.GetTimestamp(xDemPeriod);
                                else if (xPeriod.StartSeconds > xOrdSeconds && (!xFirst || xPeriodIdx > 0)) {
                                    xData += "E5" + xPeriod.GetTimestamp(xDemPeriod);
                                }
                                else if (xPeriod.Length == xDemPeriod * 60 && xPeriod.IsPartial) {
                                    xData += "E6" + xPeriod.GetOffsetTimestamp(20);
                                    xData += "E5" + xPeriod.GetOffsetTimestamp(40);
                                }

                                // E8 starts a new row configuration when the channel config
                                // changes, or when a partial period follows one flagged below. The
                                // demand length is re-derived from this period's start, and the
                                // record is followed by the config, the demand code and ten zeros.
                                if ((xPeriod.IsPartial && xHasPartial) || xPeriod.ChannelConfigCode != xRowCfg) {
                                    xDemPeriod = GetNextDemandPeriod(xDays, xPeriod.StartDate);
                                    xData += "E8" + xPeriod.GetTimestamp(xDemPeriod) + xPeriod.ChannelConfigCode + xPeriod.GetDemandCode(xDemPeriod) + "0000000000";
                                    xRowCfg = xPeriod.ChannelConfigCode;
                                }

                                // This flag is carried to the next period. Example: with a
                                // 15-minute demand (900 s), a period from 0 to 600 that the next
                                // period continues at 600 gives 600 != 900 and 600 % 900 != 0, so
                                // it is true. The xDemPeriod > 0 test avoids a modulo by zero.
                                xHasPartial = xDemPeriod > 0 && xPeriod.Length != xDemPeriod * 60 && xPeriod.EndSeconds == xNextStartTime &&
                                    (xPeriod.EndSeconds % (ulong)(xDemPeriod * 60) != 0 || xPeriod.Length == 0);
                                // E6 marks a period that ends before the next one starts. A zero
                                // length becomes 15 and a full demand length loses 15, so 900 s
                                // becomes 885.
                                if (xPeriod.EndSeconds < xNextStartTime) {
                                    ushort xTsOffset = (ushort)(xPeriod.EndSeconds - xPeriod.StartSeconds);
                                    if (xTsOffset == 0)
                                        xTsOffset += 15;
                                    if (xTsOffset == xDemPeriod * 60)
                                        xTsOffset -= 15;
                                    xData += "E6" + xPeriod.GetOffsetTimestamp(xTsOffset);
                                }
                                // Events of this day timed before the next period's start are
                                // written as EF records ahead of this period's data. SetHandled
                                // keeps each event from being written twice.
                                DateTime xDateEx = xExDay.Date.AddSeconds(xNextStartTime);
                                foreach (ECInstrumentationProfileEventV2 xEvent in xExDay.Events)
                                    if (!xEvent.IsHandled && xEvent.EventTime < xDateEx) {
                                        xData += "EF" + xEvent.Timestamp + xEvent.StatusStr + xEvent.ChannelData;
                                        xEvent.SetHandled();
                                    }
                                xData += xPeriod.ChannelData;
                                xOrdSeconds = xPeriod.EndSeconds;
                            }
                            if (xFirst)
                                xFirst = false;
                        }
                    }
                    // The group record is written once per imported page.
                    EDGroupInstrumentationProfile.ImportFromV2(DB, xPageID, true);
                    int xIdx = 0;
                    // The data is split into 512-character rows indexed from 0, and the last row
                    // is padded with 'F'. For example, 1100 characters give rows 0 and 1 of 512
                    // each and row 2 of 76 characters plus 436 'F'. Empty data gives one row of
                    // all 'F'.
                    for ( ; xData.Length > 512; xData = xData.Substring(512))
                        EDInstrumentationProfileData.ImportFromV2(DB, xPageID, xIdx++, xData.Substring(0, 512));
                    EDInstrumentationProfileData.ImportFromV2(DB, xPageID, xIdx, xData.PadRight(512, 'F'));
                }
            }

            return xPageID;
        }

        public override void InitGroups(List<ENPMUGroupType> pGroupTypes) {
            if (pGroupTypes.Contains(ENPMUGroupType.InstrumentationProfile)) {
                FInstrumentationProfile = new ECGroupInstrumentationProfile(DB, this);
                Groups.Add(FInstrumentationProfile);
            }
        }

        public override void InitEditor(ENMeterFamily pFamily, System.Windows.Forms.Control pParent) {
            Editor = new ECInstrumentationProfileEditor(this, pParent);
        }

        /// <summary>
        /// This is true only when the group exists and its best set is the A1140 or AMI
        /// instrumentation profile set.
        /// </summary>
        public bool CanReadInstByDate {
            get {
                return FInstrumentationProfile != null &&
                    (FInstrumentationProfile.BestSet is ECSetInstrumentationProfileA1140 || FInstrumentationProfile.BestSet is ECSetInstrumentationProfileAMI);
            }
        }

        /// <summary>
        /// A new dictionary is built on each read, with the same group array shared by all four
        /// families.
        /// </summary>
        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups {
            get {
                ENPMUGroupType[] lGroups = { ENPMUGroupType.InstrumentationProfile };
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]> {
                    { ENMeterFamily.Alpha, lGroups }, { ENMeterFamily.A112040, lGroups }, { ENMeterFamily.A1160, lGroups }, { ENMeterFamily.AMI, lGroups }
                };
            }
        }

        public override ENPageCategory Category {
            get { return ENPageCategory.LoadProfile; }
        }

        public override int ListPosition {
            get { return 70010; }
        }

        public ENInstProfileRead InstProfileRead {
            get { return FInstrumentationProfileRead; }
            set { FInstrumentationProfileRead = value; }
        }

        public ushort InstProfileMaximumDays {
            // Reports 0 when InitGroups did not create the profile group.
            get { return FInstrumentationProfile == null ? (ushort)0 : FInstrumentationProfile.MaximumDays; }
        }

        public ushort InstProfileDays {
            get { return FInstrumentationProfileDays; }
            set { FInstrumentationProfileDays = value; }
        }

        public DateTime InstProfileDateFrom {
            get { return FInstrumentationProfileDateFrom; }
            set { FInstrumentationProfileDateFrom = value; }
        }

        public DateTime InstProfileDateTo {
            get { return FInstrumentationProfileDateTo; }
            set { FInstrumentationProfileDateTo = value; }
        }

        public override ENPageMode PageMode {
            get { return ENPageMode.Read; }
        }

        public override uint SchemeManagerVersion {
            get { return EGSchemeManagerVersion.VERSION; }
        }
    }
}
