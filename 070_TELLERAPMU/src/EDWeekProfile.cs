/*
 * Describes the WeekProfiles table: for each page and contract, a week number, a 16-character week
 * name, a 50-character user name, and seven integer columns DayOfWeek_0 to DayOfWeek_6. The base
 * constructor receives 2, and UpgradeTo acts only when called with 2. In that case it redefines
 * WeekName as a 16-character Varchar and then hands on to the base upgrade. CreateIndices builds
 * one index on PageID and one on PageID with ContractNumber.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Internal, so only code in this assembly can create it, such as the table list in EGDatabase.
    /// </summary>
    internal class EDWeekProfile : ECDBTable
    {
        public const string TABLE_NAME = "WeekProfiles";
        public const string WEEK_PROFILE_ID = "WeekProfileID";
        public const string PAGE_ID = "PageID";
        public const string CONTRACT_NUMBER = "ContractNumber";
        public const string WEEK_NUMBER = "WeekNumber";
        public const string WEEK_NAME = "WeekName";
        public const string USER_WEEK_NAME = "UserWeekName";
        public const string DAY_OF_WEEK_0 = "DayOfWeek_0";
        public const string DAY_OF_WEEK_1 = "DayOfWeek_1";
        public const string DAY_OF_WEEK_2 = "DayOfWeek_2";
        public const string DAY_OF_WEEK_3 = "DayOfWeek_3";
        public const string DAY_OF_WEEK_4 = "DayOfWeek_4";
        public const string DAY_OF_WEEK_5 = "DayOfWeek_5";
        public const string DAY_OF_WEEK_6 = "DayOfWeek_6";

        public EDWeekProfile() : base(TABLE_NAME, true, 2, ENDBTableState.Created, new IEDBColumn[]
        {
            EGFwk.Factory.NewDBColumn(TABLE_NAME, WEEK_PROFILE_ID, ENDBDataType.Integer, true, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CONTRACT_NUMBER, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, WEEK_NUMBER, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, WEEK_NAME, ENDBDataType.Varchar, 16, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, USER_WEEK_NAME, ENDBDataType.Varchar, 50, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, DAY_OF_WEEK_0, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, DAY_OF_WEEK_1, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, DAY_OF_WEEK_2, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, DAY_OF_WEEK_3, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, DAY_OF_WEEK_4, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, DAY_OF_WEEK_5, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, DAY_OF_WEEK_6, ENDBDataType.Integer, false, false),
        })
        {
        }

        /// <summary>
        /// Any version other than 2 does nothing at all here, and the base UpgradeTo is not reached
        /// either.
        /// </summary>
        override protected void UpgradeTo(IEDBConnection pDB, Int32 pVersion)
        {
            if (pVersion == 2)
            {
                // The column passed here has the same definition as WEEK_NAME in the constructor,
                // so an existing table is altered to match the schema declared above.
                pDB.AlterColumns(TABLE_NAME, new List<IEDBColumn>() 
                { 
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, WEEK_NAME, ENDBDataType.Varchar, 16, false, false),
                });
                // The base upgrade runs only inside this branch, after the column change has been
                // applied.
                base.UpgradeTo(pDB, pVersion);
            }
        }

        override protected void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID});
            // This composite index starts with PageID and adds ContractNumber, so lookups by page
            // and contract together can use it. The PageID-only index above covers lookups by page
            // alone.
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID, CONTRACT_NUMBER});
        }
    }
}
