/*
 * Defines the ErrorIcon table with one Boolean ErrorIcon column and supplies a static import that
 * inserts one row into it. ECGroupErrorIcon reads and writes its record through this same column
 * constant.
 */
using System;
using System.Collections.Generic;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupErrorIcon : EDGroupBase
    {
        #region Internal constant data
        internal const string TABLE_NAME = "ErrorIcon";
        internal const string ERROR_ICON = "ErrorIcon";
        #endregion

        #region Constructors
        /// <summary>
        /// The table name and its only column use the same string, passed to the base with the
        /// value 1 and the Created state.
        /// </summary>
        public EDGroupErrorIcon()
            : base(TABLE_NAME, 1, ENDBTableState.Created, (IEnumerable<IEDBColumn>)(new IEDBColumn[]{
                EGFwk.Factory.NewDBColumn(TABLE_NAME, ERROR_ICON, ENDBDataType.Boolean, false, false)}))
        {
        }
        #endregion

        #region Public functions
        /// <summary>
        /// The name and value arrays are matched by position: GroupID from GetNextID, then page,
        /// inclusion flag and setting. Reordering one without the other stores values in the wrong
        /// columns.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, bool pErrorIcon)
        {
            pDB.Insert(
                EDGroupErrorIcon.TABLE_NAME,
                new string[]
                {
                    "GroupID",
                    "PageID",
                    "IsIncluded",
                    EDGroupErrorIcon.ERROR_ICON
                },
                new Object[]
                {
                    pDB.GetNextID(EDGroupErrorIcon.TABLE_NAME, "GroupID"),
                    pPageID,
                    pIsIncluded,
                    pErrorIcon
                },
                true,
                "CURRENT");
        }
        #endregion
    }
}
