using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    //= Load Profile Day
    /// <summary>
    /// A wrapper for profile day - usually a collection of configuration changes and load profile entries
    /// </summary>
    internal class ECLoadProfileDay : TELLERA.AppFwk.ECBase
    {
        private DateTime FDate;
        private ECLoadProfileConfiguration FConfig;
        /// <summary>
        /// Stays null until the first AddEvent, so Events returns null for a day with no events.
        /// </summary>
        private List<ECLoadProfileEvent> FEvents;

        #region debug
        // ---------------------------------------------------------------
        protected override void AddDebugData(System.Xml.XmlNode pNode)
        {
            AddDebugData(pNode, "Date", FDate);
            AddDebugData(pNode, "Configuration", FConfig);
            AddDebugData(pNode, "Events", FEvents);
        }
        #endregion

        //= Void (ECLoadProfileEvent)
        //= Appends an event to this day.
        //= pEvent - The event to add to the end of the events collection.
        public void AddEvent(ECLoadProfileEvent pEvent)
        {
            // The list is created lazily on the first event.
            if (FEvents == null)
                FEvents = new List<ECLoadProfileEvent>();

            // Events keep insertion order; duplicates and null entries are accepted.
            FEvents.Add(pEvent);
        }

        //- Properties

        //= DateTime
        //= The date of this load profile day
        public DateTime Date
        {
            get
            {
                return FDate;
            }
            set
            {
                FDate = value;
            }
        }

        //= Integer
        //= The day (alias for Day property of Date)
        public int Day
        {
            // Day, Month and Year read from Date, which is the DateTime default until it is set.
            get
            {
                return FDate.Day;
            }
        }

        //= Integer
        //= The month (alias for Month property of Date)
        public int Month
        {
            get
            {
                return FDate.Month;
            }
        }

        //= Integer
        //= The year (alias for Year property of Date)
        public int Year
        {
            get
            {
                return FDate.Year;
            }
        }

        //= ECLoadProfileConfiguration
        //= The configuration for this day
        public ECLoadProfileConfiguration Config
        {
            get
            {
                return FConfig;
            }
            set
            {
                FConfig = value;
            }
        }

        //= List of ECLoadProfileEvents
        //= The events recorded - any channel value entries, configurations changes, or metering resets.
        public List<ECLoadProfileEvent> Events
        {
            get
            {
                return FEvents;
            }
        }
		
    }
}
