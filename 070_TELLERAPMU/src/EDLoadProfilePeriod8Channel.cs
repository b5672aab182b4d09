/*
 * Declares the table that holds load profile periods and indexes it by page. Each row is one
 * period with its page ID, its DLMS start time as text of up to 24 characters, a status and eight
 * channel values.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class EDLoadProfilePeriod8Channel : ECDBTable
    {
        public const String TABLE_NAME = "HourlyLoadProfilePeriod";
        public const String PERIOD_ID = "PeriodID";
        public const String PAGE_ID = "PageID";
        public const String PERIOD_START = "PeriodStart";
        public const String STATUS = "Status";
        public const String CHANNEL1 = "Channel1";
        public const String CHANNEL2 = "Channel2";
        public const String CHANNEL3 = "Channel3";
        public const String CHANNEL4 = "Channel4";
        public const String CHANNEL5 = "Channel5";
        public const String CHANNEL6 = "Channel6";
        public const String CHANNEL7 = "Channel7";
        public const String CHANNEL8 = "Channel8";

        /// <summary>
        /// The channel columns are declared as Double, while the period entity reads and writes
        /// them as UInt64 values through Mapping.
        /// </summary>
        public EDLoadProfilePeriod8Channel() :
            base(TABLE_NAME, true, 1, ENDBTableState.Created,
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PERIOD_ID, ENDBDataType.Integer, true),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PERIOD_START, ENDBDataType.Varchar, 24),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, STATUS, ENDBDataType.Integer),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANNEL1, ENDBDataType.Double),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANNEL2, ENDBDataType.Double),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANNEL3, ENDBDataType.Double),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANNEL4, ENDBDataType.Double),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANNEL5, ENDBDataType.Double),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANNEL6, ENDBDataType.Double),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANNEL7, ENDBDataType.Double),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANNEL8, ENDBDataType.Double))
        {
        }

        /// <summary>
        /// The PageID index serves the list's load of all periods for one page, which filters on
        /// that column alone.
        /// </summary>
        protected override void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(TABLE_NAME, new String[] { PAGE_ID});
        }
    }
}
