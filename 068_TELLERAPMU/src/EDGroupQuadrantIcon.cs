/*
 * Defines the QuadrantIcon table with a Boolean flag column and five Byte columns, and supplies a
 * static import that inserts one row. ECGroupQuadrantIcon reads and writes the same six columns
 * through these constants. The two extra boolean items in that group have no column here.
 */
using System;
using System.Collections.Generic;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupQuadrantIcon : EDGroupBase
    {
        #region Internal constant data
        /// <summary>
        /// These constants are the single source of the column names for both the table definition
        /// and the group's record mapping, so renaming one here renames it everywhere.
        /// </summary>
        internal const string TABLE_NAME = "QuadrantIcon";
        internal const string QUADRANT_ICON = "QuadrantIcon";
        internal const string REACTIVE_POWER_QUADRANT1 = "ReactivePowerQuadrant1";
        internal const string REACTIVE_POWER_QUADRANT2 = "ReactivePowerQuadrant2";
        internal const string REACTIVE_POWER_QUADRANT3 = "ReactivePowerQuadrant3";
        internal const string REACTIVE_POWER_QUADRANT4 = "ReactivePowerQuadrant4";
        internal const string REACTIVE_POWER_NON_REGISTRATION = "ReactivePowerNonRegistration";
        #endregion

        #region Constructors
        /// <summary>
        /// Declares the flag as Boolean and the five symbol values as Byte, matching the bool and
        /// byte item types the group loads and saves.
        /// </summary>
        public EDGroupQuadrantIcon()
            : base(TABLE_NAME, 1, ENDBTableState.Created, (IEnumerable<IEDBColumn>)(new IEDBColumn[]{
                EGFwk.Factory.NewDBColumn(TABLE_NAME, QUADRANT_ICON, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REACTIVE_POWER_QUADRANT1, ENDBDataType.Byte, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REACTIVE_POWER_QUADRANT2, ENDBDataType.Byte, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REACTIVE_POWER_QUADRANT3, ENDBDataType.Byte, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REACTIVE_POWER_QUADRANT4, ENDBDataType.Byte, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REACTIVE_POWER_NON_REGISTRATION, ENDBDataType.Byte, false, false)}))
        {
        }
        #endregion

        #region Public functions
        /// <summary>
        /// Inserts one row whose nine names and values are matched by position. pQ1 to pQ4 fill the
        /// four quadrant columns in order and pNonReg fills the non-registration column, so
        /// swapping arguments swaps stored symbols. GroupID comes from GetNextID on this table at
        /// insertion.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, bool pQuadrantIcon, byte pQ1, byte pQ2, byte pQ3, byte pQ4, byte pNonReg)
        {
            pDB.Insert(
                TABLE_NAME,
                new string[]{
                    "GroupID",
                    "PageID",
                    "IsIncluded",
                    QUADRANT_ICON,
                    REACTIVE_POWER_QUADRANT1,
                    REACTIVE_POWER_QUADRANT2,
                    REACTIVE_POWER_QUADRANT3,
                    REACTIVE_POWER_QUADRANT4,
                    REACTIVE_POWER_NON_REGISTRATION},
                new Object[]{
                    pDB.GetNextID(EDGroupQuadrantIcon.TABLE_NAME, "GroupID"),
                    pPageID,
                    pIsIncluded,
                    pQuadrantIcon,
                    pQ1,
                    pQ2,
                    pQ3,
                    pQ4,
                    pNonReg},
                true,
                "CURRENT");
        }
        #endregion
    }
}
