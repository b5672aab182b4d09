/*
 * Builds the report fragment for an activity calendar and registers the calendar's data items with
 * the set. The report always adds a contract heading; when tariff viewing is allowed it then lists
 * the calendar name, season profiles, week profiles and day profiles with their switching points,
 * and otherwise only an access-denied note. Each list skips entries whose key item has no value,
 * so unset slots never appear as rows. InitialiseDataItems walks the same group collections in a
 * fixed order: calendar name, each season, each week, then each day and its switching points.
 * DaysOfMonthSelection offers days 1 to 31 plus two special end-of-month entries.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Base class for Activity Calendar Data Sets
    /// </summary>
    public abstract class ECSetActivityCalendarBase:ECPMUSet<ECGroupActivityCalendarBase>
    {
        /// <summary>
        /// Constructor with parameter for derived classes.
        /// </summary>
        protected ECSetActivityCalendarBase( ECGroupActivityCalendarBase pGroup):base( pGroup){}

        #region Report
        /// <summary>
        /// Report generation for the activity calendar
        /// </summary>
        /// <param name="pReport">Section where fragment should be inserted</param>
        private void PopulateReportGeneric( IEReportSection pReport)
        {
            // The contract heading is created before the security check, so a user without tariff
            // rights still sees which contract the denied section belongs to.
            IEReportSection myStandardSection = EGScheme.Factory.NewReportSection( string.Format( ELTariff.ContractSection, Group.ContractNumber));
            pReport.AddSubItem(myStandardSection);

            if (EGPMUSecurity.CanView(ENSecurityItem.Tariff))
            {
                IEReportSettingsTable myTable = EGScheme.Factory.NewReportSettingsTable("", "");
                myStandardSection.AddSubItem(myTable);
                myTable.AddRow(ELTariff.CalendarNameText, Group.CalendarName);

                // Generate Season Profiles
                IEReportSection mySubSection = EGScheme.Factory.NewReportSection(ELTariff.SeasonSection);

                myStandardSection.AddSubItem(mySubSection);

                IEReportTable myTOUTable = EGScheme.Factory.NewReportTable(true, false);
                mySubSection.AddSubItem(myTOUTable);

                myTOUTable.AddColumn(ELTariff.SeasonStart);
                myTOUTable.AddColumn(ELTariff.SeasonName);
                myTOUTable.AddColumn(ELTariff.SeasonNumber);
                myTOUTable.AddColumn(ELTariff.WeekName);

                foreach (IESeasonProfile mySP in Group.SeasonProfiles)
                {
                    // Only seasons whose name item has been set get a row, so empty season slots
                    // are left out of the table.
                    if (mySP.NameItem.HasValue)
                    {
                        IEReportRow myRow = myTOUTable.AddRow();

                        myRow[0].Value = mySP.Start.ToString();
                        myRow[1].Value = mySP.SeasonName;
                        // The stored season number is zero-based and is shown one-based, e.g. a
                        // stored 0 is printed as "1".
                        myRow[2].Value = (mySP.SeasonNumber + 1).ToString();
                        myRow[3].Value = mySP.WeekName;
                    }
                }

                // Generate Week Profiles
                IEReportSection myWeekProfileSection = EGScheme.Factory.NewReportSection(ELTariff.WeekProfileSection);
                myStandardSection.AddSubItem(myWeekProfileSection);

                foreach (IEWeekProfile myWP in Group.WeekProfiles)
                {
                    if (myWP.NameItem.HasValue)
                    {
                        // Unlike the season number, the week number goes into the heading as
                        // stored, with no +1.
                        IEReportSection myWeekSection = EGScheme.Factory.NewReportSection(string.Format(ELTariff.WeekSection, myWP.WeekNumber));
                        myWeekProfileSection.AddSubItem(myWeekSection);

                        IEReportTable myWeekTable = EGScheme.Factory.NewReportTable(true, false);
                        myWeekSection.AddSubItem(myWeekTable);
                        myWeekTable.AddColumn(ELTariff.DayOfWeekHeader);
                        myWeekTable.AddColumn(ELTariff.DayIDColumnHeader);

                        // The seven rows are always written in the order Monday to Sunday, each
                        // showing the day ID assigned to that weekday.
                        IEReportRow myR1 = myWeekTable.AddRow();
                        myR1[0].Value = ELTariff.Monday;
                        myR1[1].Value = myWP.Monday.ToString();

                        IEReportRow myR2 = myWeekTable.AddRow();
                        myR2[0].Value = ELTariff.Tuesday;
                        myR2[1].Value = myWP.Tuesday.ToString();

                        IEReportRow myR3 = myWeekTable.AddRow();
                        myR3[0].Value = ELTariff.Wednesday;
                        myR3[1].Value = myWP.Wednesday.ToString();

                        IEReportRow myR4 = myWeekTable.AddRow();
                        myR4[0].Value = ELTariff.Thursday;
                        myR4[1].Value = myWP.Thursday.ToString();

                        IEReportRow myR5 = myWeekTable.AddRow();
                        myR5[0].Value = ELTariff.Friday;
                        myR5[1].Value = myWP.Friday.ToString();

                        IEReportRow myR6 = myWeekTable.AddRow();
                        myR6[0].Value = ELTariff.Saturday;
                        myR6[1].Value = myWP.Saturday.ToString();

                        IEReportRow myR7 = myWeekTable.AddRow();
                        myR7[0].Value = ELTariff.Sunday;
                        myR7[1].Value = myWP.Sunday.ToString();
                    }
                }

                // Switching Points
                IEReportSection myDaysSection = EGScheme.Factory.NewReportSection(ELTariff.DayProfilesSection);
                myStandardSection.AddSubItem(myDaysSection);

                foreach (IEDayProfile myDP in Group.DayProfiles)
                {
                    // Day profiles with no day ID set are skipped along with all their switching
                    // points.
                    if (myDP.DayIDItem.HasValue)
                    {
                        IEReportSection myDaySection = EGScheme.Factory.NewReportSection(string.Format(ELTariff.DaySection, myDP.DayID));
                        myDaysSection.AddSubItem(myDaySection);

                        IEReportTable mySpTable = EGScheme.Factory.NewReportTable(true, false);
                        myDaySection.AddSubItem(mySpTable);

                        mySpTable.AddColumn(ELTariff.SwitchStart);
                        mySpTable.AddColumn(ELTariff.ScriptLogicalName);
                        mySpTable.AddColumn(ELTariff.ScriptSelector);

                        foreach (IESwitchingPoint mySp in myDP.SwitchingPoints)
                        {
                            // A switching point is listed only once its start time has a value.
                            if (mySp.StartItem.HasValue)
                            {
                                IEReportRow myRow = mySpTable.AddRow();
                                // Hour and minute are zero-padded to two digits, e.g. 7 and 5 give
                                // "07:05".
                                myRow[0].Value = string.Format("{0:00}:{1:00}", mySp.Start.Hour, mySp.Start.Minute);
                                myRow[1].Value = mySp.ScriptLogicalNameSource.ToString();
                                myRow[2].Value = mySp.ActiveRate.ToString();
                            }
                        }
                    }
                }
            }
            else
                myStandardSection.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
        }
        #endregion
        #region Data Items
        /// <summary>
        /// Map out which items are in this Data Set. It is acceptable to create
        /// and use static mapping tables for common property objects. But it is not
        /// acceptable to use static mappings for Items owned by any subclasses in the 
        /// Database schema.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // Calendar Name
            DataItems.Add( Group.CalendarNameItem);

            // season profiles
            foreach( IESeasonProfile mySeason in Group.SeasonProfiles)
            {
                // The season name item added here is also what the report checks to decide whether
                // a season row is shown.
                DataItems.Add( mySeason.NameItem);
                DataItems.Add( mySeason.StartItem);
                DataItems.Add( mySeason.WeekNameItem);
            }

            // week profiles
            foreach( IEWeekProfile myWeek in Group.WeekProfiles)
            {
                DataItems.Add( myWeek.NameItem);
                // Exactly seven weekday items are added per week, indexed 0 to 6, so WeekDaysItem
                // must hold at least seven entries.
                for( int i=0; i<7; i++)
                    DataItems.Add( myWeek.WeekDaysItem[i]);
            }

            // Day profiles
            foreach( IEDayProfile myDay in Group.DayProfiles)
            {
                // The day ID item comes before that day's switching-point items, keeping each
                // day's items grouped together in DataItems.
                DataItems.Add( myDay.DayIDItem);
                // Switching Points
                foreach( IESwitchingPoint mySP in myDay.SwitchingPoints)
                {
                    DataItems.Add( mySP.StartItem);
                    DataItems.Add( mySP.ScriptLogicalNameItem);
                    DataItems.Add( mySP.ScriptSelectorItem);
                }
            }
        }
        #endregion

        /// <summary>
        /// Generate the report text.
        /// </summary>
        /// <param name="pReport"></param>
        public override void PopulateReport(IEReportSection pReport)
        {
            // The public report does nothing besides the generic activity calendar fragment.
            PopulateReportGeneric(pReport);
        }

        /// <summary>
        /// Common date selections (e.g. Last Day and Second Last Day)
        /// </summary>
        public List<IESelection<byte>> DaysOfMonthSelection
        {
            get
            {
                var myList = new List<IESelection<byte>>();

                // The byte counter stops at 31, giving one entry per calendar day from 1 to 31.
                for( byte i=1; i<32; i++)
                    myList.Add(EGFwk.Factory.NewSelection(i.ToString(), i));

                // The two special entries use 254 and 253, which lie outside 1 to 31 and so cannot
                // be confused with a real day number.
                myList.Add(EGFwk.Factory.NewSelection(ELTariff.LastDayText, (byte)254));
                myList.Add(EGFwk.Factory.NewSelection(ELTariff.SecondLastDayText, (byte)253));

                // A new list is built on every get, so callers may change it without affecting
                // later reads.
                return myList;
            }
        }
    }
}
