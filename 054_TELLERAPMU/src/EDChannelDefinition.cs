/*
 * Describes the ChannelDefinition table: six integer columns holding a record ID, the page ID, the
 * channel index and the three configuration bytes. It also defines an index on PageID and an
 * import that adds one channel row for a page.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDChannelDefinition : ECDBTable
    {
        internal const string TABLE_NAME = "ChannelDefinition";
        internal const string CHANNEL_DEFINITION_ID = "ChannelDefinitionID";
        internal const string PAGE_ID = "PageID";
        internal const string INDEX_NUMBER = "IndexNumber";
        internal const string PHASE_CONFIGURATION = "PhaseConfiguration";
        internal const string VALUE_CONFIGURATION = "ValueConfiguration";
        internal const string STORAGE_CONFIGURATION = "StorageConfiguration";

        internal EDChannelDefinition()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[]{ 
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANNEL_DEFINITION_ID, 
                    ENDBDataType.Integer, true, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, 
                    ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INDEX_NUMBER, 
                    ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PHASE_CONFIGURATION, 
                    ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, VALUE_CONFIGURATION, 
                    ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, STORAGE_CONFIGURATION, 
                    ENDBDataType.Integer, false, false)})
        {
        }

        /// <summary>
        /// Channel rows are looked up by PageID, as GetForPage in the channel list does, so this is
        /// the one index created.
        /// </summary>
        protected override void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
        }

        internal static void ImportFromV2(IEDBConnection pDB, int pPageID, 
            int pIndex, byte pValue, byte pPhase, byte pStorage)
        {
            // The parameters arrive in value, phase, storage order but are placed to match the
            // column list, where phase comes before value; each row takes its ID from GetNextID on
            // ChannelDefinitionID.
            pDB.Insert(TABLE_NAME, new string[] { CHANNEL_DEFINITION_ID, PAGE_ID, INDEX_NUMBER, 
                PHASE_CONFIGURATION, VALUE_CONFIGURATION, STORAGE_CONFIGURATION },
                new object[] {
                pDB.GetNextID(TABLE_NAME, CHANNEL_DEFINITION_ID),
                pPageID,
                pIndex,
                pPhase,
                pValue,
                pStorage
            }, true, "CURRENT");
        }
    }
}
