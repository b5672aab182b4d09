/*
 * Defines the EndOfBilling table with one Boolean EndOfBilling column and supplies a static import
 * that inserts one row into it. ECGroupEndOfBilling reads and writes its record through this same
 * column constant.
 */
using System;
using System.Collections.Generic;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupEndOfBilling : EDGroupBase
    {
        #region Internal constant data
        internal const string TABLE_NAME = "EndOfBilling";
        internal const string END_OF_BILLING = "EndOfBilling";
        #endregion

        #region Constructors
        /// <summary>
        /// The table name and its only column use the same string, passed to the base with the
        /// value 1 and the Created state.
        /// </summary>
        public EDGroupEndOfBilling()
            : base(TABLE_NAME, 1, ENDBTableState.Created, (IEnumerable<IEDBColumn>)(new IEDBColumn[]{
                EGFwk.Factory.NewDBColumn(TABLE_NAME, END_OF_BILLING, ENDBDataType.Boolean, false, false)}))
        {
        }
        #endregion

        #region Public functions
        /// <summary>
        /// The name and value arrays are matched by position: GroupID from GetNextID, then page,
        /// inclusion flag and setting. Reordering one array without the other stores values in the
        /// wrong columns.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, bool pEndOfBilling)
        {
            pDB.Insert(
                EDGroupEndOfBilling.TABLE_NAME,
                new string[]
                {
                    "GroupID",
                    "PageID",
                    "IsIncluded",
                    EDGroupEndOfBilling.END_OF_BILLING
                },
                new Object[]
                {
                    pDB.GetNextID(EDGroupEndOfBilling.TABLE_NAME, "GroupID"),
                    pPageID,
                    pIsIncluded,
                    pEndOfBilling
                },
                true,
                "CURRENT");
        }
        #endregion
    }
}
