/*
 * Holds a season profile's name, start date and week name for the UI, and sorts profiles by their
 * start date within the year. The name and start are fixed once constructed, while the week can be
 * reassigned.
 */
using System;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// This class is just a 'freeform' class used by the season profile in the UI to contain the start/name/tagged
    /// week information about a season profile.
    /// </summary>
    public class ECSeasonProfileUIHelper : ECBase, IComparable<ECSeasonProfileUIHelper>
    {
        readonly string FName;
        readonly IEDLMSDateTime FStart;
        string FWeek;

        public ECSeasonProfileUIHelper(string pName, IEDLMSDateTime pStart, string pWeek)
        {
            FName = pName;
            FStart = pStart;
            FWeek = pWeek;
        }

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Name", FName);
            AddDebugData(pNode, "Start", FStart);
            AddDebugData(pNode, "Week", FWeek);
        }

        public int CompareTo(ECSeasonProfileUIHelper pItem)
        {
            // Compares month, then day of month, then day of week, ignoring the year: a 1 March
            // start sorts after a 15 February start because 3 > 2. pItem must not be null.
            var Result = FStart.Date.Month.CompareTo(pItem.Start.Date.Month);
            if (Result == 0) Result = FStart.Date.DayOfMonth.CompareTo(pItem.Start.Date.DayOfMonth);
            if (Result == 0) Result = FStart.Date.DayOfWeek.CompareTo(pItem.Start.Date.DayOfWeek);
            return Result;
        }

        public string Name
        {
            get { return FName; }
        }

        public IEDLMSDateTime Start
        {
            get { return FStart; }
        }

        public string Week
        {
            set { FWeek = value; }

            get { return FWeek; }
        }
    }
}
