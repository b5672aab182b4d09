/*
 * Defines the schema of the SelectedChannelsTable: an ID, a page reference, a display index, an
 * index, an OBIS text column, and integer source, class and attribute columns. Each column is
 * built through the framework column factory and handed to the ECDBTable base. CreateIndices adds
 * one index on PageID.
 */
using System;
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
    public class EDSelectedChannel : ECDBTable
    {
        public const string TABLE_NAME = "SelectedChannelsTable";
        public const string SELECTED_CHANNELS_TABLE_ID = "SelectedChannelsTableID";
        public const string PAGE_ID = "PageID";
        public const string DISPLAY_INDEX = "DisplayIndex";
        public const string IDX = "Idx";
        public const string OBIS = "OBIS";
        public const string SOURCE = "Source";
        public const string CLASS = "Class";
        public const string ATTRIBUTE = "Attribute";
        /// <summary>
        /// Only the ID column passes true as its first flag. OBIS is the only text column and is
        /// the one given an extra size argument of 50.
        /// </summary>
        public EDSelectedChannel() : base (TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[] 
        {
            EGFwk.Factory.NewDBColumn(TABLE_NAME, SELECTED_CHANNELS_TABLE_ID, ENDBDataType.Integer, true, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, DISPLAY_INDEX, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, IDX, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, OBIS, ENDBDataType.Varchar, 50, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, SOURCE, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CLASS, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, ATTRIBUTE, ENDBDataType.Integer, false, false),
        })
        {
        }

        protected override void CreateIndices(IEDBConnection pDB)
        {
            // A single-column index on PageID serves lookups of channels by page.
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID});
        }
    }
}
