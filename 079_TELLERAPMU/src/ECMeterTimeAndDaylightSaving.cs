/*
 * Defines the meter-time and daylight-saving setting groups of a PMU page. Each group class owns
 * its data items and moves them to and from a database record, and a schema class names the
 * columns and inserts imported rows. ECGroupMeterTime holds the meter clock and the CPU clock as
 * separate byte items, and ECSetMeterTime turns them back into DateTime values to report both
 * clocks and how far apart they are. ECGroupDaylightSavingSetup keeps current and programmed
 * advance and retard action dates, and change handlers copy between each pair unless the
 * programmed value is the all-zero default string. Its three registered sets all work on the same
 * group items, and every item must exist before records are read or handlers fire.
 */
#region Using Directives

using System;
using TELLERA.AppFwk;

#endregion
namespace TELLERA.PMU
{
    /// <summary>
    /// Daylight-saving set variant that differs from ECSetDaylightSavingSetup only in its set type
    /// and in the value it reports for MaxAdjustmentAllowed.
    /// </summary>
    internal class ECSetDaylightSavingSetupAMI : ECSetDaylightSavingSetup
    {
		/// <summary>
		/// Returned by MaxAdjustmentAllowed below, so it is the single place this variant's cap is
		/// set.
		/// </summary>
		private const int ADJUST_BY_HOURS_CAP = 1;
		public ECSetDaylightSavingSetupAMI(ECGroupDaylightSavingSetup pGroup) : base(pGroup)
        {
        }

        /// <summary>
        /// The set type is what tells apart the three sets that ECGroupDaylightSavingSetup
        /// registers over one group.
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
			return ENPMUSetType.DaylightSavingSetupAMI;
        }

		protected override int MaxAdjustmentAllowed
		{
			get { return ECSetDaylightSavingSetupAMI.ADJUST_BY_HOURS_CAP; }
		}
    }

    /// <summary>
    /// Variant that registers none of the base assert items and adds the group's
    /// DaylightSavingControl item to its data items.
    /// </summary>
    internal class ECSetDaylightSavingSetupA1700 : ECSetDaylightSavingSetup
    {
        public ECSetDaylightSavingSetupA1700(ECGroupDaylightSavingSetup pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.DaylightSavingSetupA1700;
        }

		/// <summary>
		/// Left empty so the base implementation does not run for this set.
		/// </summary>
		protected override void InitialiseAssertItems()
		{
			// do nothing
		}

        protected override void InitialiseDataItems()
        {
            // The base items are added first, so DaylightSavingControl comes last in DataItems.
            base.InitialiseDataItems();
            DataItems.Add(Group.DaylightSavingControl);
        }

        /// <summary>
        /// Write-only. It stores straight into the shared group item, so the new value is seen by
        /// every set on the group and is persisted by the group's DoWriteDataRecord.
        /// </summary>
        public UInt16 DaylightSavingControl
        {
            set { Group.DaylightSavingControl.Value = value; }
        }
    }

    /// <summary>
    /// Set over ECGroupMeterTime that lists the twelve clock items and rebuilds them into DateTime
    /// values for the report.
    /// </summary>
    internal class ECSetMeterTime : ECPMUSet<ECGroupMeterTime>
    {
        public ECSetMeterTime(ECGroupMeterTime pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.MeterTime;
        }


		/// <summary>
		/// Does not call base, so this set's data items are exactly these twelve: the meter clock
		/// first, then the CPU clock, each running from seconds to year. FProcGetCPU is in the
		/// group's DataItems but not in this set's.
		/// </summary>
		protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.MeterTimeSeconds);
            DataItems.Add(Group.MeterTimeMinutes);
            DataItems.Add(Group.MeterTimeHours);
            DataItems.Add(Group.MeterTimeDay);
            DataItems.Add(Group.MeterTimeMonth);
            DataItems.Add(Group.MeterTimeYear);
            DataItems.Add(Group.CPUTimeSeconds);
            DataItems.Add(Group.CPUTimeMinutes);
            DataItems.Add(Group.CPUTimeHours);
            DataItems.Add(Group.CPUTimeDay);
            DataItems.Add(Group.CPUTimeMonth);
            DataItems.Add(Group.CPUTimeYear);
        }

        /// <summary>
        /// Always adds the meter-time section to pReport. It then adds either a grid with both
        /// clocks and their difference, or an access-denied text, depending on whether the viewer
        /// may see meter clock adjustment.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lTimeReport = EGScheme.Factory.NewReportSection(ELTimeAndDate.MeterTimeSection);
            pReport.AddSubItem(lTimeReport);

            if (EGPMUSecurity.CanView(ENSecurityItem.MeterClockAdjustment))
            {
                // The grid is attached to pReport itself, beside the section, while the
                // access-denied text in the else branch goes inside the section.
                IEReportSettingsTable lGrid = EGScheme.Factory.NewReportSettingsTable("", "");
                pReport.AddSubItem(lGrid);

                // MeterTime and CPUTime re-parse the items on every read. A day or month byte that
                // does not decode, or an out-of-range part, therefore throws here while the report
                // is being built.
                lGrid.AddRow(ELTimeAndDate.MeterTimeLabel, MeterTime.ToLongDateString() + " " + MeterTime.ToLongTimeString());
                lGrid.AddRow(ELTimeAndDate.CPUTimeLabel, CPUTime.ToLongDateString() + " " + CPUTime.ToLongTimeString());

                // The span is positive when the meter is ahead of the CPU clock.
                TimeSpan lSpan = MeterTime - CPUTime;

                // For a negative span every component is negative, so Abs gives the magnitudes.
                // Example: meter 09:58:30 and CPU 10:00:00 give -00:01:30, which is reported as 0
                // days, 0 hours, 1 minute and 30 seconds behind.
                int lDays = Math.Abs(lSpan.Days);
                int lHours = Math.Abs(lSpan.Hours);
                int lMinutes = Math.Abs(lSpan.Minutes);
                int lSeconds = Math.Abs(lSpan.Seconds);

                // The test is strictly greater, so equal clocks use the behind format. Both format
                // strings receive days, hours, minutes and seconds as placeholders 0 to 3.
                lGrid.AddRow(
                    ELTimeAndDate.Difference,
                    string.Format(MeterTime > CPUTime ? ELTimeAndDate.DifferenceAhead : ELTimeAndDate.DifferenceBehind,
                    lDays.ToString(), lHours.ToString(), lMinutes.ToString(), lSeconds.ToString())
                    );
            }
            else
            {
                lTimeReport.AddSubItem(EGScheme.Factory.NewReportText(ELTimeAndDate.AccessDenied));
            }
        }

        /// <summary>
        /// Day and month hold two decimal digits in the two nibbles of one byte. Formatting as two
        /// hex digits and parsing as decimal recovers them, so 0x25 becomes "25", which is day 25,
        /// and a nibble above 9 makes byte.Parse throw FormatException. Hours, minutes and seconds
        /// are used as plain binary values, and the year byte is an offset from 2000, so the group
        /// defaults give 1 January 2000 00:00:00. A part out of range makes the DateTime
        /// constructor throw ArgumentOutOfRangeException.
        /// </summary>
        public DateTime MeterTime
        {
            get
            {
                byte lDay = byte.Parse(String.Format("{0:X2}", Group.MeterTimeDay.Value));
                byte lMonth = byte.Parse(String.Format("{0:X2}", Group.MeterTimeMonth.Value));

                return new DateTime(Group.MeterTimeYear.Value + 2000, lMonth, lDay,
                    Group.MeterTimeHours.Value, Group.MeterTimeMinutes.Value, Group.MeterTimeSeconds.Value);
            }
        }

        /// <summary>
        /// Day and month are decoded the same way as in MeterTime.
        /// </summary>
        public DateTime CPUTime
        {
            get
            {
                byte lDay = byte.Parse(String.Format("{0:X2}", Group.CPUTimeDay.Value));
                byte lMonth = byte.Parse(String.Format("{0:X2}", Group.CPUTimeMonth.Value));

                // The year item is an int. If it still equals DefaultTimestamp's year it is used
                // as a full year; otherwise it is an offset from 2000, so 24 gives 2024 and a
                // loaded 0 gives 2000.
                int lYear = EGScheme.DefaultTimestamp.Year;
                if (Group.CPUTimeYear.Value != EGScheme.DefaultTimestamp.Year)
                {
                    lYear = Group.CPUTimeYear.Value + 2000;
                }

                return new DateTime(
                    lYear,
                    lMonth,
                    lDay,
                    Group.CPUTimeHours.Value,
                    Group.CPUTimeMinutes.Value,
                    Group.CPUTimeSeconds.Value);
            }
        }
    }

    /// <summary>
    /// Group that owns the meter and CPU clock items. Its constructor registers its only set, and
    /// each item is mapped to a column of the same name in the MeterTime table.
    /// </summary>
    public class ECGroupMeterTime : ECPMUGroup
    {
        #region Member Variables

        private IEPMUItem<byte> FMeterTimeSeconds;
        private IEPMUItem<byte> FMeterTimeMinutes;
        private IEPMUItem<byte> FMeterTimeHours;
        private IEPMUItem<byte> FMeterTimeDay;
        private IEPMUItem<byte> FMeterTimeMonth;
        private IEPMUItem<byte> FMeterTimeYear;
        /// <summary>
        /// Created with DEF_PROC_GET_CPU and added to DataItems, but neither read from nor written
        /// to the record.
        /// </summary>
        private IEPMUItem<byte> FProcGetCPU;

        private IEPMUItem<byte> FCPUTimeSeconds;
        private IEPMUItem<byte> FCPUTimeMinutes;
        private IEPMUItem<byte> FCPUTimeHours;
        private IEPMUItem<byte> FCPUTimeDay;
        private IEPMUItem<byte> FCPUTimeMonth;
        /// <summary>
        /// The only int item, so it can hold a full year such as DefaultTimestamp's; the other
        /// clock parts fit in a byte.
        /// </summary>
        private IEPMUItem<int> FCPUTimeYear;

        /// <summary>
        /// Fallbacks for columns that yield no value. DoReadDataRecord also uses them for the CPU
        /// fields, and the day and month defaults are 1 so that the default meter date is valid.
        /// </summary>
        private const byte DEF_METER_TIME_SECONDS = 0;
        private const byte DEF_METER_TIME_MINUTES = 0;
        private const byte DEF_METER_TIME_HOURS = 0;
        private const byte DEF_METER_TIME_DATE = 1;
        private const byte DEF_METER_TIME_MONTH = 1;
        private const byte DEF_METER_TIME_YEAR = 0;
        private const byte DEF_PROC_GET_CPU = 1;

        #endregion

        public ECGroupMeterTime(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupMeterTime.TABLE_NAME, pPage)
        {
            // ECSetMeterTime receives this group, so it reads the very items created in
            // InitialiseDataItems.
            Sets.Add(new ECSetMeterTime(this));
        }

        protected override void InitialiseDataItems()
        {
            FMeterTimeSeconds = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.MeterTimeSeconds, DEF_METER_TIME_SECONDS);
            DataItems.Add(FMeterTimeSeconds);
            FMeterTimeMinutes = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.MeterTimeMinutes, DEF_METER_TIME_MINUTES);
            DataItems.Add(FMeterTimeMinutes);
            FMeterTimeHours = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.MeterTimeHours, DEF_METER_TIME_HOURS);
            DataItems.Add(FMeterTimeHours);
            FMeterTimeDay = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.MeterTimeDay, DEF_METER_TIME_DATE);
            DataItems.Add(FMeterTimeDay);
            FMeterTimeMonth = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.MeterTimeMonth, DEF_METER_TIME_MONTH);
            DataItems.Add(FMeterTimeMonth);
            FMeterTimeYear = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.MeterTimeYear, DEF_METER_TIME_YEAR);
            DataItems.Add(FMeterTimeYear);
            FProcGetCPU = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.XPGetCPU, DEF_PROC_GET_CPU);
            DataItems.Add(FProcGetCPU);

            // The CPU items start from the parts of EGScheme.DefaultTimestamp rather than from the
            // meter constants, with the year kept whole in the int item. CPUTime recognises that
            // whole year and does not add 2000 to it.
            FCPUTimeSeconds = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CPUTimeSeconds, (byte)EGScheme.DefaultTimestamp.Second);
            DataItems.Add(FCPUTimeSeconds);
            FCPUTimeMinutes = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CPUTimeMinutes, (byte)EGScheme.DefaultTimestamp.Minute);
            DataItems.Add(FCPUTimeMinutes);
            FCPUTimeHours = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CPUTimeHours, (byte)EGScheme.DefaultTimestamp.Hour);
            DataItems.Add(FCPUTimeHours);
            FCPUTimeDay = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CPUTimeDay, (byte)EGScheme.DefaultTimestamp.Day);
            DataItems.Add(FCPUTimeDay);
            FCPUTimeMonth = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CPUTimeMonth, (byte)EGScheme.DefaultTimestamp.Month);
            DataItems.Add(FCPUTimeMonth);
            FCPUTimeYear = EGScheme.Factory.NewDataItem<int>(ENPMUItemType.CPUTimeYear, EGScheme.DefaultTimestamp.Year);
            DataItems.Add(FCPUTimeYear);
        }

        /// <summary>
        /// Each item falls back to its constant when the column yields no value. The CPU fields
        /// reuse the meter constants, so a missing CPU year loads 0 rather than DefaultTimestamp's
        /// year.
        /// </summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FMeterTimeSeconds.Load(Mapping.GetValue(pRecord, EDGroupMeterTime.METER_TIME_SECONDS, DEF_METER_TIME_SECONDS));
            FMeterTimeMinutes.Load(Mapping.GetValue(pRecord, EDGroupMeterTime.METER_TIME_MINUTES, DEF_METER_TIME_MINUTES));
            FMeterTimeHours.Load(Mapping.GetValue(pRecord, EDGroupMeterTime.METER_TIME_HOURS, DEF_METER_TIME_HOURS));
            FMeterTimeDay.Load(Mapping.GetValue(pRecord, EDGroupMeterTime.METER_TIME_DAY, DEF_METER_TIME_DATE));
            FMeterTimeMonth.Load(Mapping.GetValue(pRecord, EDGroupMeterTime.METER_TIME_MONTH, DEF_METER_TIME_MONTH));
            FMeterTimeYear.Load(Mapping.GetValue(pRecord, EDGroupMeterTime.METER_TIME_YEAR, DEF_METER_TIME_YEAR));
            FCPUTimeSeconds.Load(Mapping.GetValue(pRecord, EDGroupMeterTime.CPU_TIME_SECONDS, DEF_METER_TIME_SECONDS));
            FCPUTimeMinutes.Load(Mapping.GetValue(pRecord, EDGroupMeterTime.CPU_TIME_MINUTES, DEF_METER_TIME_MINUTES));
            FCPUTimeHours.Load(Mapping.GetValue(pRecord, EDGroupMeterTime.CPU_TIME_HOURS, DEF_METER_TIME_HOURS));
            FCPUTimeDay.Load(Mapping.GetValue(pRecord, EDGroupMeterTime.CPU_TIME_DAY, DEF_METER_TIME_DATE));
            FCPUTimeMonth.Load(Mapping.GetValue(pRecord, EDGroupMeterTime.CPU_TIME_MONTH, DEF_METER_TIME_MONTH));
            // The int type argument is spelled out because the item is IEPMUItem<int> while the
            // default constant is a byte.
            FCPUTimeYear.Load(Mapping.GetValue<int>(pRecord, EDGroupMeterTime.CPU_TIME_YEAR, DEF_METER_TIME_YEAR));
        }

        /// <summary>
        /// Writes every field that DoReadDataRecord loads back under the same column names, keeping
        /// read and write symmetrical. FProcGetCPU is not stored.
        /// </summary>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupMeterTime.METER_TIME_SECONDS, FMeterTimeSeconds.Value);
            Mapping.SetValue(pRecord, EDGroupMeterTime.METER_TIME_MINUTES, FMeterTimeMinutes.Value);
            Mapping.SetValue(pRecord, EDGroupMeterTime.METER_TIME_HOURS, FMeterTimeHours.Value);
            Mapping.SetValue(pRecord, EDGroupMeterTime.METER_TIME_DAY, FMeterTimeDay.Value);
            Mapping.SetValue(pRecord, EDGroupMeterTime.METER_TIME_MONTH, FMeterTimeMonth.Value);
            Mapping.SetValue(pRecord, EDGroupMeterTime.METER_TIME_YEAR, FMeterTimeYear.Value);
            Mapping.SetValue(pRecord, EDGroupMeterTime.CPU_TIME_SECONDS, FCPUTimeSeconds.Value);
            Mapping.SetValue(pRecord, EDGroupMeterTime.CPU_TIME_MINUTES, FCPUTimeMinutes.Value);
            Mapping.SetValue(pRecord, EDGroupMeterTime.CPU_TIME_HOURS, FCPUTimeHours.Value);
            Mapping.SetValue(pRecord, EDGroupMeterTime.CPU_TIME_DAY, FCPUTimeDay.Value);
            Mapping.SetValue(pRecord, EDGroupMeterTime.CPU_TIME_MONTH, FCPUTimeMonth.Value);
            Mapping.SetValue(pRecord, EDGroupMeterTime.CPU_TIME_YEAR, FCPUTimeYear.Value);
        }

        #region Public Properties

        /// <summary>
        /// These accessors return the item objects themselves, so sets such as ECSetMeterTime read
        /// and change the same instances that this group persists.
        /// </summary>
        public IEPMUItem<byte> MeterTimeSeconds
        {
            get { return FMeterTimeSeconds; }
        }

        public IEPMUItem<byte> MeterTimeMinutes
        {
            get { return FMeterTimeMinutes; }
        }

        public IEPMUItem<byte> MeterTimeHours
        {
            get { return FMeterTimeHours; }
        }

        public IEPMUItem<byte> MeterTimeDay
        {
            get { return FMeterTimeDay; }
        }

        public IEPMUItem<byte> MeterTimeMonth
        {
            get { return FMeterTimeMonth; }
        }

        public IEPMUItem<byte> MeterTimeYear
        {
            get { return FMeterTimeYear; }
        }

        public IEPMUItem<byte> CPUTimeSeconds
        {
            get { return FCPUTimeSeconds; }
        }

        public IEPMUItem<byte> CPUTimeMinutes
        {
            get { return FCPUTimeMinutes; }
        }

        public IEPMUItem<byte> CPUTimeHours
        {
            get { return FCPUTimeHours; }
        }

        public IEPMUItem<byte> CPUTimeDay
        {
            get { return FCPUTimeDay; }
        }

        public IEPMUItem<byte> CPUTimeMonth
        {
            get { return FCPUTimeMonth; }
        }

        public IEPMUItem<int> CPUTimeYear
        {
            get { return FCPUTimeYear; }
        }

        #endregion
    }

    /// <summary>
    /// Schema for the MeterTime table. The base receives the table name, the value 1,
    /// ENDBTableState.Created and one Integer column per clock field, each named by a constant
    /// below.
    /// </summary>
    internal class EDGroupMeterTime : EDGroupBase
    {
        #region Constants

        internal const string TABLE_NAME = "MeterTime";

        /// <summary>
        /// These strings are both the column names and the keys the group passes to Mapping, so
        /// each must stay the same in both places.
        /// </summary>
        internal const string METER_TIME_SECONDS = "MeterTimeSeconds";
        internal const string METER_TIME_MINUTES = "MeterTimeMinutes";
        internal const string METER_TIME_HOURS = "MeterTimeHours";
        internal const string METER_TIME_DAY = "MeterTimeDay";
        internal const string METER_TIME_MONTH = "MeterTimeMonth";
        internal const string METER_TIME_YEAR = "MeterTimeYear";

        internal const string CPU_TIME_SECONDS = "CPUTimeSeconds";
        internal const string CPU_TIME_MINUTES = "CPUTimeMinutes";
        internal const string CPU_TIME_HOURS = "CPUTimeHours";
        internal const string CPU_TIME_DAY = "CPUTimeDay";
        internal const string CPU_TIME_MONTH = "CPUTimeMonth";
        internal const string CPU_TIME_YEAR = "CPUTimeYear";

        #endregion

        public EDGroupMeterTime()
            : base(
            TABLE_NAME,
            1,
            ENDBTableState.Created,
            new IEDBColumn []
            {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_TIME_SECONDS, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_TIME_MINUTES, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_TIME_HOURS, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_TIME_DAY, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_TIME_MONTH, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_TIME_YEAR, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CPU_TIME_SECONDS, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CPU_TIME_MINUTES, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CPU_TIME_HOURS, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CPU_TIME_DAY, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CPU_TIME_MONTH, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CPU_TIME_YEAR, ENDBDataType.Integer, false, false),
            })
        {
        }

        /// <summary>
        /// Inserts one complete row directly, without going through the group classes. GroupID
        /// comes from GetNextID on this table, and the value array must follow the column-name
        /// array position by position. The CPU year is passed as an int to match the group's item,
        /// and the final arguments true and "CURRENT" are handed to Insert unchanged.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, byte pMeterTimeSeconds, byte pMeterTimeMinutes, byte pMeterTimeHours, byte pMeterTimeDay, byte pMeterTimeMonth, byte pMeterTimeYear, byte pCPUTimeSeconds, byte pCPUTimeMinutes, byte pCPUTimeHours, byte pCPUTimeDay, byte pCPUTimeMonth, int pCPUTimeYear)
        {
            pDB.Insert(TABLE_NAME
                , new String[]
                    {
                        "GroupID"
                        , "PageID"
                        , "IsIncluded"
                        , EDGroupMeterTime.METER_TIME_SECONDS
                        , EDGroupMeterTime.METER_TIME_MINUTES
                        , EDGroupMeterTime.METER_TIME_HOURS
                        , EDGroupMeterTime.METER_TIME_DAY
                        , EDGroupMeterTime.METER_TIME_MONTH
                        , EDGroupMeterTime.METER_TIME_YEAR
                        , EDGroupMeterTime.CPU_TIME_SECONDS
                        , EDGroupMeterTime.CPU_TIME_MINUTES
                        , EDGroupMeterTime.CPU_TIME_HOURS
                        , EDGroupMeterTime.CPU_TIME_DAY
                        , EDGroupMeterTime.CPU_TIME_MONTH
                        , EDGroupMeterTime.CPU_TIME_YEAR
                    },
                new Object[]
                    {
                        pDB.GetNextID(TABLE_NAME, "GroupID")
                        , pPageID
                        , pIsIncluded
                        , pMeterTimeSeconds
                        , pMeterTimeMinutes
                        , pMeterTimeHours
                        , pMeterTimeDay
                        , pMeterTimeMonth
                        , pMeterTimeYear
                        , pCPUTimeSeconds
                        , pCPUTimeMinutes
                        , pCPUTimeHours
                        , pCPUTimeDay
                        , pCPUTimeMonth
                        , pCPUTimeYear
                    }, true, "CURRENT");
        }
    }

    /// <summary>
    /// Group for the daylight-saving rules. It holds current and programmed advance and retard
    /// dates plus a control word, and registers three sets that share them.
    /// </summary>
    public class ECGroupDaylightSavingSetup : ECPMUGroup
    {
        #region Member Variables

        /// <summary>
        /// Kept in UnmappedItems rather than DataItems, yet DoReadDataRecord and DoWriteDataRecord
        /// still move them through the AdvanceDate and RetardDate columns.
        /// </summary>
        private IEPMUItem<IE32BitActionDate> FAdvanceDate;
        private IEPMUItem<IE32BitActionDate> FRetardDate;
        /// <summary>
        /// Data items paired with the two above. The change handlers keep each pair in step unless
        /// the programmed value is the all-zero default string.
        /// </summary>
        private IEPMUItem<IE32BitActionDate> FProgAdvanceDate;
        private IEPMUItem<IE32BitActionDate> FProgRetardDate;
        private IEPMUItem<UInt16> FDaylightSavingControl;

        /// <summary>
        /// DoReadDataRecord and the handlers compare against the literal "00000000" rather than
        /// these constants, so a change must be made in both places.
        /// </summary>
        private const string DEF_PROG_ADVANCE_DATE = "00000000";
        private const string DEF_PROG_RETARD_DATE = "00000000";
        private const int DEF_ADVANCE_MONTH = 3;
        private const int DEF_ADVANCE_HOUR = 1;
        private const int DEF_RETARD_MONTH = 10;
        private const int DEF_RETARD_HOUR = 2;
        /// <summary>
        /// The same value that ImportFromV2 in EDGroupDaylightSavingSetup writes as a literal.
        /// </summary>
        private const UInt16 DEF_DAYLIGHT_SAVING_CONTROL = 16;

        #endregion

        /// <summary>
        /// Registers the A1700 variant, the AMI variant and the plain base set over this one group,
        /// so all three read and write the same items.
        /// </summary>
        public ECGroupDaylightSavingSetup(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupDaylightSavingSetup.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetDaylightSavingSetupA1700(this));
            Sets.Add(new ECSetDaylightSavingSetupAMI(this));
			Sets.Add(new ECSetDaylightSavingSetup(this));
        }

        /// <summary>
        /// Builds the default yearly advance rule and returns its meter string. DoReadDataRecord
        /// uses it when the column yields no value, and InitialiseUnmappedItems uses it as the
        /// starting value.
        /// </summary>
        private string GetDefaultAdvanceDate()
        {
            IE32BitActionDate lDate = EGMeterType.Factory.New32BitActionDate(ENActionDateRepeatInterval.EveryYear);
            lDate.MatchingDayNumber = ENMatchingDayNumber.Sunday;
            lDate.Month = DEF_ADVANCE_MONTH;
            // March has 31 days, so this gives Day 25, the start of the last seven days of the
            // month. Combined with the Sunday match, it selects the last Sunday of March at
            // 01:00.
            lDate.Day = (byte) (EGFwk.DateTimeFormat.Calendar.GetDaysInMonth(2001, DEF_ADVANCE_MONTH) - 6);
            lDate.Hour = DEF_ADVANCE_HOUR;
            lDate.Minute = 0;
            // This flag is the only option that differs between the two defaults: OptionFlag1 is
            // set here and cleared in the retard default.
            lDate.OptionFlag1 = true;
            lDate.OptionFlag2 = false;
            lDate.OptionFlag3 = false;

            return lDate.AsMeterData;
        }

        /// <summary>
        /// Retard counterpart of GetDefaultAdvanceDate, used in the same two places for the retard
        /// items.
        /// </summary>
        private string GetDefaultRetardDate()
        {
            IE32BitActionDate lDate = EGMeterType.Factory.New32BitActionDate(ENActionDateRepeatInterval.EveryYear);
            lDate.MatchingDayNumber = ENMatchingDayNumber.Sunday;
            lDate.Month = DEF_RETARD_MONTH;
            // October has 31 days, so this gives Day 25. Combined with the Sunday match, it
            // selects the last Sunday of October at 02:00.
            lDate.Day = (byte)(EGFwk.DateTimeFormat.Calendar.GetDaysInMonth(2001, DEF_RETARD_MONTH) - 6);
            lDate.Hour = DEF_RETARD_HOUR;
            lDate.Minute = 0;
            lDate.OptionFlag1 = false;
            lDate.OptionFlag2 = false;
            lDate.OptionFlag3 = false;

            return lDate.AsMeterData;
        }

        /// <summary>
        /// The current dates are loaded first, because the programmed items may then be loaded from
        /// those same values.
        /// </summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
			FAdvanceDate.Load(EGMeterType.Factory.New32BitActionDate(Mapping.GetValue(pRecord, EDGroupDaylightSavingSetup.ADVANCE_DATE, GetDefaultAdvanceDate())));
            FRetardDate.Load(EGMeterType.Factory.New32BitActionDate(Mapping.GetValue(pRecord, EDGroupDaylightSavingSetup.RETARD_DATE, GetDefaultRetardDate())));

            // Only the stored programmed advance value decides both programmed items, and the
            // ProgRetardDate column is not read. When the advance value is not the all-zero
            // default, both programmed items take the current advance and retard values instead of
            // their own stored strings.
            String lProgAdvanceDate = Mapping.GetValue(pRecord, EDGroupDaylightSavingSetup.PROG_ADVANCE_DATE, DEF_PROG_ADVANCE_DATE);
            if (lProgAdvanceDate == "00000000")
            {
                FProgAdvanceDate.Load(EGMeterType.Factory.New32BitActionDate(DEF_PROG_ADVANCE_DATE));
                FProgRetardDate.Load(EGMeterType.Factory.New32BitActionDate(DEF_PROG_RETARD_DATE));
            }
            else
            {
                // Loads the values just read into FAdvanceDate and FRetardDate.
                FProgAdvanceDate.Load(FAdvanceDate.Value);
                FProgRetardDate.Load(FRetardDate.Value);
            }

            // The control word is read independently of the dates, with
            // DEF_DAYLIGHT_SAVING_CONTROL as its fallback.
            FDaylightSavingControl.Load(Mapping.GetValue(pRecord, EDGroupDaylightSavingSetup.DAYLIGHT_SAVING_CONTROL, DEF_DAYLIGHT_SAVING_CONTROL));
        }

        /// <summary>
        /// All four dates are stored as their AsMeterData strings, the programmed pair first. The
        /// control word is written as its numeric value.
        /// </summary>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupDaylightSavingSetup.PROG_ADVANCE_DATE, FProgAdvanceDate.Value.AsMeterData);
            Mapping.SetValue(pRecord, EDGroupDaylightSavingSetup.PROG_RETARD_DATE, FProgRetardDate.Value.AsMeterData);

            Mapping.SetValue(pRecord, EDGroupDaylightSavingSetup.ADVANCE_DATE, FAdvanceDate.Value.AsMeterData);
            Mapping.SetValue(pRecord, EDGroupDaylightSavingSetup.RETARD_DATE, FRetardDate.Value.AsMeterData);
            Mapping.SetValue(pRecord, EDGroupDaylightSavingSetup.DAYLIGHT_SAVING_CONTROL, FDaylightSavingControl.Value);
        }

        /// <summary>
        /// Only the programmed items and the control word are data items. The handlers subscribed
        /// here dereference FAdvanceDate and FRetardDate, so those must exist before a programmed
        /// value changes.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            FProgAdvanceDate = EGScheme.Factory.NewDataItem(ENPMUItemType.XPProgDSTAdvance, EGMeterType.Factory.New32BitActionDate(DEF_PROG_ADVANCE_DATE));
            FProgAdvanceDate.OnValueChanged += new EHPMUItemValueChanged<IE32BitActionDate>(FProgAdvanceDate_OnValueChanged);
            DataItems.Add(FProgAdvanceDate);

            FProgRetardDate = EGScheme.Factory.NewDataItem(ENPMUItemType.XPProgDSTRetard, EGMeterType.Factory.New32BitActionDate(DEF_PROG_RETARD_DATE));
            FProgRetardDate.OnValueChanged += new EHPMUItemValueChanged<IE32BitActionDate>(FProgRetardDate_OnValueChanged);
            DataItems.Add(FProgRetardDate);


            // Uses item type XPGetCirStatusWord with default 16. The A1700 set adds this same item
            // to its own data items.
            FDaylightSavingControl = EGScheme.Factory.NewDataItem(ENPMUItemType.XPGetCirStatusWord, DEF_DAYLIGHT_SAVING_CONTROL);
            DataItems.Add(FDaylightSavingControl);
        }

        /// <summary>
        /// Each current date item shares its item type with the matching programmed item but sits
        /// in UnmappedItems, and it starts from the computed last-Sunday default.
        /// </summary>
        protected override void InitialiseUnmappedItems()
        {
            FAdvanceDate = EGScheme.Factory.NewDataItem(ENPMUItemType.XPProgDSTAdvance, EGMeterType.Factory.New32BitActionDate(GetDefaultAdvanceDate()));
            FAdvanceDate.OnValueChanged += new EHPMUItemValueChanged<IE32BitActionDate>(FAdvanceDate_OnValueChanged);
            UnmappedItems.Add(FAdvanceDate);

            FRetardDate = EGScheme.Factory.NewDataItem(ENPMUItemType.XPProgDSTRetard, EGMeterType.Factory.New32BitActionDate(GetDefaultRetardDate()));
            FRetardDate.OnValueChanged += new EHPMUItemValueChanged<IE32BitActionDate>(FRetardDate_OnValueChanged);
            UnmappedItems.Add(FRetardDate);
        }

        #region Public Properties

        public IEPMUItem<IE32BitActionDate> ProgAdvanceDate
        {
            get { return FProgAdvanceDate; }
        }

        public IEPMUItem<IE32BitActionDate> ProgRetardDate
        {
            get { return FProgRetardDate; }
        }

        public IEPMUItem<IE32BitActionDate> AdvanceDate
        {
            get { return FAdvanceDate; }
        }

        public IEPMUItem<IE32BitActionDate> RetardDate
        {
            get { return FRetardDate; }
        }

        public IEPMUItem<UInt16> DaylightSavingControl
        {
            get { return FDaylightSavingControl; }
        }

        #endregion

        /// <summary>
        /// Copies a changed current advance date into the programmed item only while the programmed
        /// value is not the all-zero default; a default programmed value is left as it is. This
        /// handler uses the Value setter, whereas the reverse handler uses Load.
        /// </summary>
        private void FAdvanceDate_OnValueChanged(IEPMUItem<IE32BitActionDate> pSender, IE32BitActionDate pNewValue)
        {
            if (FProgAdvanceDate.Value.AsMeterData != "00000000")
            {
                FProgAdvanceDate.Value = pNewValue;
            }
        }

        /// <summary>
        /// Retard counterpart of FAdvanceDate_OnValueChanged, with the same default check.
        /// </summary>
        private void FRetardDate_OnValueChanged(IEPMUItem<IE32BitActionDate> pSender, IE32BitActionDate pNewValue)
        {
            if (FProgRetardDate.Value.AsMeterData != "00000000")
            {
                FProgRetardDate.Value = pNewValue;
            }
        }

        /// <summary>
        /// Pushes a non-null, non-default programmed advance date into FAdvanceDate with Load. A
        /// null or all-zero default value leaves the current date unchanged.
        /// </summary>
        private void FProgAdvanceDate_OnValueChanged(IEPMUItem<IE32BitActionDate> pSender, IE32BitActionDate pNewValue)
        {
			if (pNewValue != null && pNewValue.AsMeterData != "00000000")
            {
                FAdvanceDate.Load(pNewValue);
            }
        }

        /// <summary>
        /// Retard counterpart of FProgAdvanceDate_OnValueChanged, with the same null and default
        /// checks.
        /// </summary>
        private void FProgRetardDate_OnValueChanged(IEPMUItem<IE32BitActionDate> pSender, IE32BitActionDate pNewValue)
        {
			if (pNewValue != null && pNewValue.AsMeterData != "00000000")
            {
                FRetardDate.Load(pNewValue);
            }
        }
    }

    /// <summary>
    /// Schema for the DaylightSavingSetup table: four Varchar columns of length 8 for the date
    /// strings and one Integer column for the control word.
    /// </summary>
    internal class EDGroupDaylightSavingSetup : EDGroupBase
    {
        #region Constants

        internal const string TABLE_NAME = "DaylightSavingSetup";

        internal const string PROG_ADVANCE_DATE = "ProgAdvanceDate";
        internal const string PROG_RETARD_DATE = "ProgRetardDate";
        internal const string ADVANCE_DATE = "AdvanceDate";
        internal const string RETARD_DATE = "RetardDate";
        internal const string DAYLIGHT_SAVING_CONTROL = "DaylightSavingControl";

        #endregion

        public EDGroupDaylightSavingSetup()
            : base(
            TABLE_NAME,
            1,
            ENDBTableState.Created,
            new IEDBColumn []
            {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PROG_ADVANCE_DATE, ENDBDataType.Varchar, 8, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PROG_RETARD_DATE, ENDBDataType.Varchar, 8, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, ADVANCE_DATE, ENDBDataType.Varchar, 8, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, RETARD_DATE, ENDBDataType.Varchar, 8, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DAYLIGHT_SAVING_CONTROL, ENDBDataType.Integer, false, false),
            })
        {
        }

        /// <summary>
        /// The dates arrive as advance, retard, programmed advance and programmed retard, but they
        /// are written in column order with the programmed pair first. Each must be non-null
        /// because AsMeterData is read from it. DaylightSavingControl is always written as 16 and
        /// is not taken from a parameter.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, IE32BitActionDate pAdvanceDate, IE32BitActionDate pRetardDate, IE32BitActionDate pProgAdvanceDate, IE32BitActionDate pProgRetardDate)
        {
            pDB.Insert(TABLE_NAME
                , new String[]
                    {
                        "GroupID"
                        , "PageID"
                        , "IsIncluded"
                        , EDGroupDaylightSavingSetup.PROG_ADVANCE_DATE
                        , EDGroupDaylightSavingSetup.PROG_RETARD_DATE
                        , EDGroupDaylightSavingSetup.ADVANCE_DATE
                        , EDGroupDaylightSavingSetup.RETARD_DATE
                        , EDGroupDaylightSavingSetup.DAYLIGHT_SAVING_CONTROL
                    },
                new Object[]
                    {
                        pDB.GetNextID(TABLE_NAME, "GroupID")
                        , pPageID
                        , pIsIncluded
                        , pProgAdvanceDate.AsMeterData
                        , pProgRetardDate.AsMeterData
                        , pAdvanceDate.AsMeterData
                        , pRetardDate.AsMeterData
                        , 16
                    }, true, "CURRENT");
        }
    }
}
