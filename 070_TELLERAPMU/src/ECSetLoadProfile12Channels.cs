/*
 * Gives a chart access to a 12-channel load profile: it filters the group's periods by date range,
 * builds tooltip text for a channel, and finds channel maxima and the earliest and latest
 * timestamps. Channel values are divided by 1000 before display. The integration period comes from
 * the capture period, given in seconds. InitialiseDataItems registers the capture period, the
 * buffer and each supported channel's capture object so that Group.Periods is filled before the
 * queries run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;


namespace TELLERA.PMU
{
    public abstract class ECSetLoadProfile12Channels<ETGroup>: ECPMUSet<ETGroup> where ETGroup : ECGroupLoadProfile12Channels
    {
        protected abstract string ChannelSourceToString(byte pSource);

        public abstract String GetStatusFlags(int pStatus);

        protected ECSetLoadProfile12Channels(ETGroup pGroup)
            : base(pGroup)
        {
        }
        /// <summary>
        /// Compares calendar dates only. For example, pStart 10:30 and pEnd 11:00 on the same day
        /// still return every period that starts on that day.
        /// </summary>
        private List<IELoadProfilePeriod> GetInclusiveData(DateTime pStart, DateTime pEnd)
        {

            return (from p in Group.Periods
                    where p.PeriodStart.ToDateTime().Date >= pStart.Date && p.PeriodStart.ToDateTime().Date <= pEnd.Date
                    orderby p.PeriodStart.ToDateTime()
                    select p).ToList();
        }

        protected override void InitialiseDataItems()
        {
            this.DataItems.Add(Group.CapturePeriod);
            this.DataItems.Add(Group.ReadBuffer);
            foreach (var channelItem in Group.SupportedChannels)
            {
                this.DataItems.Add(channelItem.CaptureObjectItem);
            }
        }

        /// <summary>
        /// returns the data periods that fall within the selected range
        /// </summary>
        /// <returns></returns>
        public List<IELoadProfilePeriod> GetData(DateTime pStart, DateTime pEnd)
        {
            // Moves each period stamp back by one integration period before comparing with the
            // half-open range [pStart, pEnd). With a 900 s capture period, a period stamped 10:15
            // is tested as 10:00.
            return (from p in Group.Periods
                    where pStart <= p.PeriodStart.ToDateTime().AddMinutes(-IntegrationPeriod) && p.PeriodStart.ToDateTime().AddMinutes(-IntegrationPeriod) < pEnd
                     orderby p.PeriodStart.ToDateTime()
                     select p).ToList();  
        }

        /// <summary>
        /// Returns tooltip lines for every period on the days from pStart to pEnd, not just the
        /// period under the mouse. pChannelIdx must be a valid index into each period's Channels.
        /// </summary>
        public List<string> GetInfoText(int pChannelIdx, DateTime pMousePos, DateTime pStart, DateTime pEnd, string pChannelName)
        {
            List<string> data = new List<string>();

            var periodlist = GetInclusiveData(pStart, pEnd);

            var firstPeriod = periodlist.FirstOrDefault();
            var lastPeriod = periodlist.LastOrDefault();

            // The list is empty when the mouse is before the first period's start minus the
            // group's integration period, or after the last period's timestamp.
            if (firstPeriod != null)
            {
                if (firstPeriod.PeriodStart.ToDateTime().AddMinutes(-Group.IntegrationPeriod) > pMousePos)
                    return data;
            }
            if (lastPeriod != null)
            {
                if (lastPeriod.PeriodStart.ToDateTime() < pMousePos)
                    return data;
            }
            foreach (var period in periodlist)
            {

                var periodTimestamp = period.PeriodStart.ToDateTime();
                // Raw channel values are divided by 1000, so 2500 is shown as 2.5.
                var periodData = (double)period.Channels[pChannelIdx] / (double)1000;
                var status = "";
                // A status line is added only when the status is non-zero and GetStatusFlags
                // returns a non-empty text.
                if (period.Status != 0)
                {
                    status = GetStatusFlags(period.Status);
                }
                data.Add(string.Format("{0}: {1} {2}", periodTimestamp.ToString(), periodData, pChannelName));
                if (status != "")
                    data.Add(status);
            }

            return data;

        }

        /// <summary>
        /// Starts from 0, so an empty range or all-negative values give 0.
        /// </summary>
        public float GetMaxValue(int pChannelIdx, DateTime pStart, DateTime pEnd)
        {
            float max = 0f;
            var datalist = GetData(pStart, pEnd);

            foreach (var period in datalist)
            {
                var data = (double)period.Channels[pChannelIdx] / (double)1000;
                if (data > max)
                {
                    max = Convert.ToSingle(data);
                }
            }

            return max;
        }

        /// <summary>
        /// Channel values are cumulative, so this finds the largest rise between consecutive
        /// periods. For example, readings 1000, 3500, 2000 give steps of 0, 2.5 and 0, so the
        /// result is 2.5.
        /// </summary>
        public float GetMaxConsumtionValue(int pChannelIdx, DateTime pStart, DateTime pEnd)
        {
            float max = float.NaN;

            IELoadProfilePeriod prevPeriod = null;
            //Power values are cumulative for each 24 hour interval.  The cumulative values are not of interest.  
            //Only want to identify the maximum consumption value
            var datalist = GetData(pStart, pEnd);
            foreach (var period in datalist)
            {
                var periodData = (float)period.Channels[pChannelIdx];
                // The first period has no predecessor, so its step stays negative and is then
                // clamped to 0.
                var dataDifference = -1f;
                if (prevPeriod != null)
                {
                    var prevPeriodData = (float)prevPeriod.Channels[pChannelIdx];

                    dataDifference = (periodData - prevPeriodData) / 1000;
                }

                prevPeriod = period;

                // Falls in the cumulative value, such as 3500 to 2000, count as 0 rather than as a
                // negative step.
                if (dataDifference < 0) dataDifference = 0;

                // NaN marks that no period has been seen yet. An empty range therefore returns 0.
                if (float.IsNaN(max))
                    max = Convert.ToSingle(dataDifference);

                max = Math.Max(max, Convert.ToSingle(dataDifference));
            }

            return !float.IsNaN(max) ? max : 0f;
        }

        /// <summary>
        /// Returns EGScheme.DefaultTimestamp when there are no periods. The equality test lets the
        /// first period replace that default even when the default is earlier.
        /// </summary>
        public virtual DateTime EarliestDate
        {
            get
            {
                DateTime result = EGScheme.DefaultTimestamp;
                foreach (IELoadProfilePeriod period in Group.Periods)
                {
                    DateTime periodTimestamp = period.PeriodStart.ToDateTime();
                    if ((periodTimestamp < result) || (result == EGScheme.DefaultTimestamp))
                    {
                        result = periodTimestamp;
                    }
                }
                return result;
            }
        }

        public virtual DateTime LatestDate
        {
            get
            {
                // Only timestamps later than DefaultTimestamp can replace it, so with no such
                // periods the default is returned.
                DateTime result = EGScheme.DefaultTimestamp;
                foreach (IELoadProfilePeriod period in Group.Periods)
                {
                    DateTime periodTimestamp = period.PeriodStart.ToDateTime();
                    if (periodTimestamp > result)
                    {
                        result = periodTimestamp;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// return integration period in minutes
        /// </summary>
        public int IntegrationPeriod
        { 
            get 
            {
                // A zero or negative capture period falls back to 60 minutes.
                if (Group.CapturePeriod.Value <= 0)
                    return 60;

                // Integer division of seconds by 60: 900 gives 15 minutes, and 90 gives 1.
                return Group.CapturePeriod.Value / 60; 
            }
        }


        /// <summary>
        /// return integration period in seconds
        /// </summary>
        public int IntegrationPeriodInSeconds
        {
            get
            {
                // A zero or negative capture period falls back to one day, 86400 seconds.
                if (Group.CapturePeriod.Value <= 0)
                    return 24 * 60 * 60;

                return Group.CapturePeriod.Value;
            }
        }
    }
}
