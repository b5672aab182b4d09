/*
 * Describes the RelayA1120AMI table: its name, the column names shared with ECGroupRelayA1120AMI
 * and upgrade step 1, and its column types. ImportFromV2 adds one row holding a relay's index,
 * mode and seven data bytes for a page, with a new group ID taken from the database.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    ////////////////////////////////////////////////////////////////////////////////////////////////
    //
    //  Class EDGroupRelayA1120AMI
    //
    ////////////////////////////////////////////////////////////////////////////////////////////////

    internal class EDGroupRelayA1120AMI : EDGroupBase
    {
        // Constants

        internal const string TABLE_NAME = "RelayA1120AMI";
        /// <summary>
        /// These names are used as keys by the group's read, write and GetForPage code and by
        /// upgrade step 1. Changing a value changes the column name in every one of those places at
        /// once.
        /// </summary>
        internal const string RELAY_INDEX = "RelayIndex";
        internal const string MODE = "Mode";
        internal const string DATA1 = "Data1";
        internal const string DATA2 = "Data2";
        internal const string DATA3 = "Data3";
        internal const string DATA4 = "Data4";
        internal const string DATA5 = "Data5";
        internal const string DATA6 = "Data6";
        internal const string DATA7 = "Data7";

        // Constructor

        public EDGroupRelayA1120AMI()
            : base(TABLE_NAME,
                   1,
                   ENDBTableState.Created,
                   new IEDBColumn[]
                       {  EGFwk.Factory.NewDBColumn(TABLE_NAME, RELAY_INDEX, ENDBDataType.Integer, false, false),
                          EGFwk.Factory.NewDBColumn(TABLE_NAME, MODE, ENDBDataType.Integer, false, false),
                          EGFwk.Factory.NewDBColumn(TABLE_NAME, DATA1, ENDBDataType.Integer, false, false),
                          EGFwk.Factory.NewDBColumn(TABLE_NAME, DATA2, ENDBDataType.Integer, false, false),
                          EGFwk.Factory.NewDBColumn(TABLE_NAME, DATA3, ENDBDataType.Integer, false, false),
                          EGFwk.Factory.NewDBColumn(TABLE_NAME, DATA4, ENDBDataType.Integer, false, false),
                          EGFwk.Factory.NewDBColumn(TABLE_NAME, DATA5, ENDBDataType.Integer, false, false),
                          EGFwk.Factory.NewDBColumn(TABLE_NAME, DATA6, ENDBDataType.Integer, false, false),
                          EGFwk.Factory.NewDBColumn(TABLE_NAME, DATA7, ENDBDataType.Integer, false, false) })
        { }

        // Methods

        // Import

        public static void ImportFromV2(IEDBConnection pDB,
                                        int pPageID,
                                        bool pIsIncluded,
                                        byte pRelayIndex,
                                        byte pMode,
                                        byte pData1,
                                        byte pData2,
                                        byte pData3,
                                        byte pData4,
                                        byte pData5,
                                        byte pData6,
                                        byte pData7)
        {
            // Names and values are matched by position, so both arrays must keep the same order.
            // The new group ID comes from GetNextID on this table's GROUP_ID column, and each byte
            // argument goes into an Integer column.
            pDB.Insert(TABLE_NAME,
                       new string[] { GROUP_ID,
                                      PAGE_ID,
                                      IS_INCLUDED,
                                      RELAY_INDEX,
                                      MODE, 
                                      DATA1, 
                                      DATA2, 
                                      DATA3, 
                                      DATA4, 
                                      DATA5, 
                                      DATA6, 
                                      DATA7 },
                       new object[] { pDB.GetNextID(TABLE_NAME, GROUP_ID),
                                      pPageID,
                                      pIsIncluded,
                                      pRelayIndex,
                                      pMode,  
                                      pData1,     
                                      pData2,     
                                      pData3,     
                                      pData4,     
                                      pData5,     
                                      pData6,     
                                      pData7 },
                       true,
                       "CURRENT");
        }
    }
}
