/*
 * Defines the DayProfiles table: the column-name constants that ECDayProfile and ECDayProfileList
 * use for mapping and filtering, the column definitions passed to the base table, and the indices
 * created for it.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Day profile table class
    /// </summary>
    internal class EDDayProfile : ECDBTable
    {
        /// <summary>
        /// Each of these names is used both in the column definitions below and by the mapping code
        /// in the day-profile classes.
        /// </summary>
        public const string TABLE_NAME = "DayProfiles";
        public const string DAY_PROFILE_ID = "DayProfileID";
        public const string PAGE_ID = "PageID";
        public const string CONTRACT_NUMBER = "ContractNumber";
        public const string DAY_NUMBER = "DayNumber";
        public const string DAY_ID = "DayID";
        /// <summary>
        /// Defined below as a varchar of length 20.
        /// </summary>
        public const string DAY_NAME = "DayName";

        /// <summary>
        /// Constructor
        /// </summary>
        public EDDayProfile()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created,
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DAY_PROFILE_ID, ENDBDataType.Integer, true, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false), 
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CONTRACT_NUMBER, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DAY_NUMBER, ENDBDataType.Integer, false, false), 
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DAY_ID, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DAY_NAME, ENDBDataType.Varchar, 20, false, false)
                
            )
        {
        }

      
        /// <summary>
        /// Create indices
        /// </summary>
        protected override void CreateIndices(IEDBConnection pDB)
        {
            // A PageID index for lookups by page alone.
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
            // A composite index that matches ECDayProfileList.GetForContract, which filters on
            // page and contract together.
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID, CONTRACT_NUMBER });
        }
    }
}
