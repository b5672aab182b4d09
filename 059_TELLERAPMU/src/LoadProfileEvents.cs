/*
 * Holds the time of day of a parsed load-profile entry together with the day it belongs to, and
 * writes those four values into debug XML. The two empty subclasses only give entries distinct
 * types. Day is assigned by the parser's Parse loop when the event is added to its day.
 */
using TELLERA.AppFwk;
using System.Xml;

namespace TELLERA.PMU
{
    internal class ECLoadProfileEvent : ECBase
    {
        private ECLoadProfileDay FDay;
        private int FHour;
        private int FMinute;
        private int FSecond;

        #region Standard overrides

        protected override void AddDebugData(XmlNode pNode)
        {
            // Each field is written under a fixed name through the base AddDebugData overloads.
            AddDebugData(pNode, "Day", FDay);
            AddDebugData(pNode, "Hour", FHour);
            AddDebugData(pNode, "Minute", FMinute);
            AddDebugData(pNode, "Second", FSecond);
        }

        #endregion
        #region Public properties

        public ECLoadProfileDay Day
        {
            get { return FDay; }
            set { FDay = value; }
        }

        public int Hour
        {
            get { return FHour; }
            set { FHour = value; }
        }

        public int Minute
        {
            get { return FMinute; }
            set { FMinute = value; }
        }

        public int Second
        {
            get { return FSecond; }
            set { FSecond = value; }
        }

        #endregion
    }

    internal class ECLoadProfileForcedEndOfDemandEvent : ECLoadProfileEvent
    {
    }

    internal class ECLoadProfileInputModulePeriodEvent : ECLoadProfilePeriodEvent
    {
    }
}
