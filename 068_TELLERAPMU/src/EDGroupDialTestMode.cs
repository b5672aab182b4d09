using System;
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// EDGroupDialTestMode is the database management object linking 
    ///the dial test configuration records to the page definition.
    /// <para>
    /// The Group definition objects inherit from EDGroupBase. It contains
    /// the configuration record for dial test.
    /// </para>
    /// <remarks>
    /// EDGroupDialTestMode represents dial test configurations.
    /// </remarks>
    /// <see cref="EDGroupBase"/>
    /// </summary>
    /// <term>Table Name</term>
    /// <description>"DialTestMode"</description>
    /// <term>Table State</term>
    /// <description>ENDBTableState.Created</description>
    /// <term>Columns</term>
    /// <description>GroupID</description>
    /// <description>PageID</description>
    /// <description>IsIncluded</description>
    /// <description>DialTestDisable</description>
    /// <description>PowerCycles</description>
    /// <description>DecimalPlaces</description>
    internal class EDGroupDialTestMode : EDGroupBase
    {
        /// <summary>
        /// TABLE_NAME is the standard table name "DialTestMode".
        /// </summary>
        internal const string TABLE_NAME = "DialTestMode";
        // Table columns.
        internal const string DIAL_TEST_DISABLE = "DialTestDisable";
        /// <summary>
        /// PowerCycles and DecimalPlaces are tinyint columns, which fits the byte items in the
        /// group.
        /// </summary>
        internal const string POWER_CYCLES = "PowerCycles";
        internal const string DECIMAL_PLACES = "DecimalPlaces";
        /// <summary>
        /// Only the three dial test columns are declared here, with GroupID, PageID and IsIncluded
        /// being filled in by the insert in ImportFromV2.
        /// </summary>
        public EDGroupDialTestMode()
            : base(TABLE_NAME,
                   1,
                   ENDBTableState.Created,
                   new IEDBColumn[]{EGFwk.Factory.NewDBColumn(TABLE_NAME,DIAL_TEST_DISABLE,ENDBDataType.Boolean,false,false),
                                    EGFwk.Factory.NewDBColumn(TABLE_NAME,POWER_CYCLES,ENDBDataType.Byte,false,false),
                                    EGFwk.Factory.NewDBColumn(TABLE_NAME,DECIMAL_PLACES,ENDBDataType.Byte,false,false)})
        { }

        /// <summary>
        /// Inserts one row taking the next free GroupID in this table, and stores the old disable
        /// flag directly; no display byte is saved, since it is rebuilt from that flag whenever the
        /// row is read.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB,
                                        int pPageID,
                                        Boolean pIsIncluded,
                                        Boolean pDisableDialTest,
                                        byte pPowerCycles,
                                        byte pDecimalPlaces)
        {
            // Column names and values are matched by position, so both arrays must keep the same
            // order of six entries.
            pDB.Insert(EDGroupDialTestMode.TABLE_NAME,
                                new string[] { "GroupID",
                                         "PageID", 
                                         "IsIncluded",
                                         EDGroupDialTestMode.DIAL_TEST_DISABLE,                                          
                                         EDGroupDialTestMode.POWER_CYCLES, 
                                         EDGroupDialTestMode.DECIMAL_PLACES },
                                new object[] { pDB.GetNextID(EDGroupDialTestMode.TABLE_NAME, "GroupID"), 
                                         pPageID, 
                                         pIsIncluded,
                                         pDisableDialTest,
                                         pPowerCycles,
                                         pDecimalPlaces},
                                true,
                                "CURRENT");
        }
    }

}
