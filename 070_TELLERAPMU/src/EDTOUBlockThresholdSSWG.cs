/*
 * Declares the BlockThresholdSSWG table schema; its column names are the same strings
 * ECTOUBlockThresholdSSWG uses when reading and writing records.
 */
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
    internal class EDTOUBlockThresholdSSWG : ECDBTable
    {
        /// <summary>
        /// Each row belongs to a page through PageID, and the list class tells rows apart by their
        /// TOU number and block index.
        /// </summary>
        public const string TABLE_NAME = "BlockThresholdSSWG";
        public const string BLOCK_THRESHOLD_ID = "BlockThresholdID";
        public const string PAGE_ID = "PageID";
        public const string TOU_INDEX = "TOUNumber";
        public const string BLOCK_INDEX = "IndexNumber";
        public const string THRESHOLD = "Threshold";
        
        public EDTOUBlockThresholdSSWG()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created, new[] {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, BLOCK_THRESHOLD_ID, ENDBDataType.Integer,true,false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer,false,false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, TOU_INDEX, ENDBDataType.Integer,false,false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, BLOCK_INDEX, ENDBDataType.Integer,false,false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, THRESHOLD, ENDBDataType.Float,false,false)})
        {
        }

        protected override void CreateIndices(IEDBConnection pDB)
        {
            // The PageID index serves the page filter that ECTOUBlockThresholdSSWGList.GetForPage
            // uses to load a page's thresholds.
            pDB.CreateIndex(TABLE_NAME, new[] {PAGE_ID});
        }
    }
}
