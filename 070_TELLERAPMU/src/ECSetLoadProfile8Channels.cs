/*
 * Gives a chart access to an 8-channel load profile: range filtering, tooltip text, channel maxima
 * and the earliest and latest timestamps. It differs from the 12-channel version in its filters:
 * these compare full timestamps with no shift. Its tooltips drop periods that share a time of day
 * with the next one. InitialiseDataItems registers the capture period, the buffer and the channel
 * capture objects so that Group.Periods is filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;


namespace TELLERA.PMU
{
    public abstract class ECSetLoadProfile8Channels<ETGroup> :ECPMUSet<ETGroup>
        where ETGroup:ECGroupLoadProfile8Channels
    {
        protected abstract string ChannelSourceToString(byte pSource);

        public abstract String GetStatusFlags(int pStatus);

        protected ECSetLoadProfile8Channels(ETGroup pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// Both ends are inclusive and compared as full timestamps.
        /// </summary>
        private List<IELoadProfilePeriod> GetInclusiveData(DateTime pStart, DateTime pEnd)
        {
            
            return (from p in Group.Periods
                    where pStart <= p.PeriodStart.ToDateTime() && p.PeriodStart.ToDateTime() <= pEnd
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
        /// returns a list of data periods for display on the graph
        /// </summary>
        /// <returns></returns>
        public List<IELoadProfilePeriod> GetData(DateTime pStart, DateTime pEnd)
        {
            // Half-open range [pStart, pEnd) on the period's own stamp, with no integration shift.
            return (from p in Group.Periods
                    where pStart <= p.PeriodStart.ToDateTime() && p.PeriodStart.ToDateTime() < pEnd
                    orderby p.PeriodStart.ToDateTime()
                    select p).ToList();  
        }

        /// <summary>
        /// Removes the earlier entry of each adjacent pair whose raw date-time is equal or whose
        /// hour and minute match, even if the dates differ. The index does not move after a
        /// removal, so three entries at 10:00 collapse to the last one.
        /// </summary>
        private static void RemoveDuplicatesFromGraph(List<IELoadProfilePeriod> list)
        {
            int index = 0;
            while (index < (list.Count - 1))
            {
                if (list[index].PeriodStart.DLMSData == list[index + 1].PeriodStart.DLMSData || 
                    (list[index].PeriodStart.Time.Hour == list[index + 1].PeriodStart.Time.Hour && 
                    list[index].PeriodStart.Time.Minute == list[index + 1].PeriodStart.Time.Minute))
                {
                    list.RemoveAt(index);
                    continue;
                }
                index++;
            }
        }

        public List<string> GetInfoText(int pChannelIdx, DateTime pMousePos, DateTime pStart, DateTime pEnd, string pChannelName)
        {
            List<string> data = new List<string>();

            // The start is moved back one integration period so that a period starting just before
            // pStart still contributes.
            var periodlist = GetInclusiveData(pStart.AddMinutes(-Group.IntegrationPeriod), pEnd);
            if (periodlist != null)
            {
                // Runs on the sorted list, so only entries that are next to each other in time are
                // compared.
                ECSetLoadProfile8Channels<ETGroup>.RemoveDuplicatesFromGraph(periodlist);
                var firstPeriod = periodlist.FirstOrDefault();
                var lastPeriod = periodlist.LastOrDefault();

                if (firstPeriod != null)
                {
                    // The list is empty when the mouse is more than one integration period before
                    // the first stamp or after the last stamp.
                    if (firstPeriod.PeriodStart.ToDateTime().AddMinutes(-Group.IntegrationPeriod) > pMousePos)
                        return data;
                }
                if (lastPeriod != null)
                {
                    if (lastPeriod.PeriodStart.ToDateTime().AddMinutes(Group.IntegrationPeriod) < pMousePos)
                        return data;
                }

                foreach (var period in periodlist)
                {
                    var periodTime = period.PeriodStart.ToDateTime();
                    // Raw channel values are divided by 1000, for example 1500 becomes 1.5.
                    var periodData = (double)period.Channels[pChannelIdx] / (double)1000;
                    var status = "";
                    if (period.Status != 0)
                    {
                        status = GetStatusFlags(period.Status);
                    }
                    data.Add(string.Format("{0}: {1} {2}", periodTime.ToString(), periodData, pChannelName));
                    if (status != "")
                        data.Add(status);

                }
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
        /// Returns DefaultTimestamp when there are no periods. The equality test lets the first
        /// period seed the result.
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

        /// <summary>
        /// Only timestamps later than DefaultTimestamp can replace it, so with no such periods the
        /// default is returned.
        /// </summary>
        public virtual DateTime LatestDate
        {
            get
            {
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
                // A zero or negative capture period falls back to 60 minutes. Otherwise seconds
                // are divided by 60 with integer division.
                if (Group.CapturePeriod.Value <= 0)
                    return 60;

                return Group.CapturePeriod.Value / 60; 
            }
        }

    }
}
