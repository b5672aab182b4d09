/*
 * Defines the MDSource table, which stores one row per page and set number. Each row holds an ID,
 * the page ID, the set number and the source value in integer columns. The table also gets an
 * index on the page ID. A static helper inserts a row from imported data, taking a fresh ID from
 * the table's highest MDSourceID sequence.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class EDMDSource : ECDBTable
    {
        public const string TABLE_NAME = "MDSource";
        public const string MD_SOURCE_ID = "MDSourceID";
        public const string PAGE_ID = "PageID";
        public const string SET_NUMBER = "SetNumber";
        public const string MD_SOURCE = "MDSource";

        public EDMDSource()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created,
                new IEDBColumn[] { EGFwk.Factory.NewDBColumn(EDMDSource.TABLE_NAME, EDMDSource.MD_SOURCE_ID, ENDBDataType.Integer, true, false),
            EGFwk.Factory.NewDBColumn(EDMDSource.TABLE_NAME, EDMDSource.PAGE_ID, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(EDMDSource.TABLE_NAME, EDMDSource.SET_NUMBER, ENDBDataType.Integer, false, false),
             EGFwk.Factory.NewDBColumn(EDMDSource.TABLE_NAME, EDMDSource.MD_SOURCE, ENDBDataType.Integer, false, false)})
        {
        }

        protected override void CreateIndices(IEDBConnection pDB)
        {
            // Page ID is the column used to filter when a page's sources are loaded, so it is the
            // one indexed.
            pDB.CreateIndex(EDMDSource.TABLE_NAME, new string[] { EDMDSource.PAGE_ID });
        }

        public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, byte pSource)
        {
            // The row ID comes from GetNextID at insert time, so the caller supplies only the
            // page, set number and source byte.
            pDB.Insert(EDMDSource.TABLE_NAME, 
                new string[] { EDMDSource.MD_SOURCE_ID, EDMDSource.PAGE_ID, EDMDSource.SET_NUMBER, EDMDSource.MD_SOURCE, }, 
                new Object[] { pDB.GetNextID(EDMDSource.TABLE_NAME, EDMDSource.MD_SOURCE_ID), pPageID, pIndex, pSource }, true, "CURRENT");
        }
    }
}
