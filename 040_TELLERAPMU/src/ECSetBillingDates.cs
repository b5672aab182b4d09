/*
 * Lets the program read, edit and report the yearly billing dates held in a billing-dates group,
 * working only with as many dates as the meter's feature mask allows. Reads and writes go through
 * one index-checked pair of helpers, and every edit stores a fresh every-year action date rather
 * than changing the old one. The set's data items are rebuilt from the group each time the group
 * reports that its dates were sorted. The report lists only dates that are not in the reset state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetBillingDates : ECPMUSet<ECGroupBillingDates>
    {
        /// <summary>
        /// Subscribes to the group's sort event so the data items follow the group's reordered
        /// dates.
        /// </summary>
        public ECSetBillingDates(ECGroupBillingDates pGroup) : base(pGroup)
        {
            pGroup.OnDatesSorted += new EventHandler(pGroup_OnDatesSorted);
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.AutomaticBillingDates;
        }

        /// <summary>
        /// Accepts only indices from 0 to AvailableBillingDates - 1, even if the group holds more
        /// entries, and throws a framework exception otherwise.
        /// </summary>
        protected IE16BitActionDate GetBillingDate(int pIndex)
        {
            if ((pIndex < 0) || (pIndex >= this.AvailableBillingDates))
                throw EGFwk.Factory.NewException(string.Format(ELBilling.InvalidBillingDateIndex, pIndex, this.AvailableBillingDates));
            return base.Group.BillingDates[pIndex].BillingDateItem.Value;
        }

        protected void SetBillingDate(int pIndex, IE16BitActionDate pActionDate)
        {
            if ((pIndex < 0) || (pIndex >= this.AvailableBillingDates))
                throw EGFwk.Factory.NewException(string.Format(ELBilling.InvalidBillingDateIndex, pIndex, this.AvailableBillingDates));
            base.Group.BillingDates[pIndex].BillingDateItem.Value = pActionDate;
        }

        /// <summary>
        /// Each group slot at or beyond AvailableBillingDates is marked optional and left out of
        /// DataItems. For example, with 13 available dates, indices 0 to 12 are added as required
        /// items and any higher slots become optional.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            for (int loopIndex = 0; loopIndex < base.Group.MaxBillingDates; loopIndex++)
            {
                base.Group.BillingDates[loopIndex].BillingDateItem.IsOptional = (loopIndex >= this.AvailableBillingDates);
                if (loopIndex < this.AvailableBillingDates)
                    base.DataItems.Add(base.Group.BillingDates[loopIndex].BillingDateItem);
            }
        }

        protected virtual void PopulateSubReport(IEReportSection pSection)
        {
        }

        public string GetBillingDateAsMeterData(int pIndex)
        {
            return this.GetBillingDate(pIndex).AsMeterData;
        }

        public byte GetBillingDateDay(int pIndex)
        {
            return this.GetBillingDate(pIndex).Day;
        }

        public byte GetBillingDateMonth(int pIndex)
        {
            return this.GetBillingDate(pIndex).Month;
        }

        /// <summary>
        /// Year 2000 is a leap year, so February gives 29, which lets a 29 February billing date
        /// stand.
        /// </summary>
        public byte GetMaximumDayInMonth(byte pMonth)
        {
            return System.Convert.ToByte(EGFwk.DateTimeFormat.Calendar.GetDaysInMonth(2000, pMonth));
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection billingDatesSection = EGScheme.Factory.NewReportSection(ELBilling.BillingDatesSection);
            pReport.AddSubItem(billingDatesSection);
            if (EGPMUSecurity.CanView(ENSecurityItem.BillingDates))
            {
                IEReportSection section = EGScheme.Factory.NewReportSection(ELBilling.BillingDatesLabel);
                billingDatesSection.AddSubItem(section);
                for (int loopDate = 0; loopDate < this.AvailableBillingDates; loopDate++)
                {
                    // Dates equal to the reset value written by ResetBillingDate are left out of
                    // the report.
                    if (this.GetBillingDate(loopDate).AsMeterData != "0000")
                        section.AddSubItem(EGScheme.Factory.NewReportText(this.GetBillingDate(loopDate).ToString()));
                }

                this.PopulateSubReport(billingDatesSection);
            }
            else billingDatesSection.AddSubItem(EGScheme.Factory.NewReportText(ELBilling.AccessDenied));
        }

        public void ResetBillingDate(int pIndex)
        {
            this.SetBillingDate(pIndex, EGMeterType.Factory.New16BitActionDate("0000"));
        }

        public void SetBillingDateDate(int pIndex, byte pDay, byte pMonth)
        {
            IE16BitActionDate actionDate = EGMeterType.Factory.New16BitActionDate(ENActionDateRepeatInterval.EveryYear);
            actionDate.Month = pMonth;
            actionDate.Day = pDay;
            this.SetBillingDate(pIndex, actionDate);
        }

        /// <summary>
        /// The month is copied from the stored date, but the day is not checked against that
        /// month's length, unlike in SetBillingDateMonth.
        /// </summary>
        public void SetBillingDateDay(int pIndex, byte pDay)
        {
            IE16BitActionDate actionDate = EGMeterType.Factory.New16BitActionDate(ENActionDateRepeatInterval.EveryYear);
            actionDate.Month = this.GetBillingDate(pIndex).Month;
            actionDate.Day = pDay;
            this.SetBillingDate(pIndex, actionDate);
        }

        /// <summary>
        /// Moving to a shorter month clamps the stored day. For example, day 31 moved to April (4)
        /// becomes 30, and moved to February becomes 29.
        /// </summary>
        public void SetBillingDateMonth(int pIndex, byte pMonth)
        {
            IE16BitActionDate actionDate = EGMeterType.Factory.New16BitActionDate(ENActionDateRepeatInterval.EveryYear);
            actionDate.Month = pMonth;
            byte day = this.GetBillingDate(pIndex).Day;
            if (day > this.GetMaximumDayInMonth(pMonth)) day = this.GetMaximumDayInMonth(pMonth);
            actionDate.Day = day;
            this.SetBillingDate(pIndex, actionDate);
        }

        /// <summary>
        /// The largest supported count wins when several flags are set. A mask with both Dates24
        /// and Dates13 gives 24, and a mask with none of the three flags gives 1.
        /// </summary>
        public int AvailableBillingDates 
        {
            get 
            {
                List<ENSupportedBillingDates> supportedBillings = EGMeterType.Manager.GetFlagsFromMask<ENSupportedBillingDates>(base.GetFeatureMask(ENMaskedFeature.SupportedBillingDates));
                if (supportedBillings.Contains(ENSupportedBillingDates.Dates36))
                    return 36;
                if (supportedBillings.Contains(ENSupportedBillingDates.Dates24))
                    return 24;
                if (supportedBillings.Contains(ENSupportedBillingDates.Dates13))
                    return 13;
                return 1;
            }
        }
        
        /// <summary>
        /// Returns 13 entries: the 12 month names with values 1 to 12, then a "not in use" entry
        /// with value -1.
        /// </summary>
        public List<IESelection<int>> MonthSelections
        {
            get
            {
                List<IESelection<int>> selections = new List<IESelection<int>>();
                for (int monthIndex = 0; monthIndex < 12; monthIndex++)
                    selections.Add(EGFwk.Factory.NewSelection<int>(EGFwk.DateTimeFormat.MonthNames[monthIndex], monthIndex + 1));
                selections.Add(EGFwk.Factory.NewSelection<int>(ELBilling.BillingDateNotInUse, -1));
                return selections;
            }
        }

        /// <summary>
        /// DataItems is cleared first so that InitialiseDataItems does not add the items a second
        /// time.
        /// </summary>
        private void pGroup_OnDatesSorted(object sender, EventArgs e)
        {
            base.DataItems.Clear();
            this.InitialiseDataItems();
        }
    }
}
