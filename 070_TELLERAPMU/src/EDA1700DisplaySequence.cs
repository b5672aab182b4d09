/*
 * Defines the DisplaySequenceA1700 table: five integer columns matching those
 * ECA1700DisplaySequence reads and writes, an index for finding sequences by parent item and type,
 * a delete that also removes the sequence's items, and a helper that inserts a sequence row during
 * import.
 */
#region Using Directives

using TELLERA.AppFwk;
using System.Windows.Forms;

#endregion

namespace TELLERA.PMU
{
    public class EDA1700DisplaySequence : ECDBTable
    {
        #region Constants

        public const string TABLE_NAME = "DisplaySequenceA1700";

        public const string DISPLAY_SEQUENCE_ID = "DisplaySequenceID";
        public const string PAGE_ID = "PageID";
        public const string PARENT_ITEM_ID = "ParentItemID";
        public const string SEQUENCE_TYPE = "SequenceType";
        public const string AUTO_CYCLE_COUNT = "AutoCycleCount";

        #endregion
        #region Constructors

        public EDA1700DisplaySequence()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created,
                   new IEDBColumn[] {
                       EGFwk.Factory.NewDBColumn(TABLE_NAME, DISPLAY_SEQUENCE_ID, ENDBDataType.Integer, true, false),
                       EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
                       EGFwk.Factory.NewDBColumn(TABLE_NAME, PARENT_ITEM_ID, ENDBDataType.Integer, false, false),
                       EGFwk.Factory.NewDBColumn(TABLE_NAME, SEQUENCE_TYPE, ENDBDataType.Integer, false, false),
                       EGFwk.Factory.NewDBColumn(TABLE_NAME, AUTO_CYCLE_COUNT, ENDBDataType.Integer, false, false)
                   }) { }

        #endregion

        #region Methods

        protected override void CreateIndices(IEDBConnection pDB)
        {
            // Serves the lookups that filter on ParentItemID and SequenceType together.
            pDB.CreateIndex(TABLE_NAME, new [] { PARENT_ITEM_ID, SEQUENCE_TYPE });
        }

        protected override void Delete(IEDBConnection pDB, IEDBResult pRecord)
        {
            base.Delete(pDB, pRecord);
            // Also removes the DisplayItemA1700 rows of the deleted sequence so no items are left
            // without a sequence; a missing ID reads as -1.
            pDB.Delete("DisplayItemA1700", "DisplaySequenceID = " + 
                pDB.ToSQL(pRecord.GetValue(DISPLAY_SEQUENCE_ID, -1)));
        }

        public static int ImportFromV2(IEDBConnection pDB, int pPageID, int pParentItemID, byte pSequenceType, int pAutoCycleCount)
        {
            // Takes the next free ID of the table, inserts the row with the given values and
            // returns that ID.
            int mSequenceID = pDB.GetNextID(TABLE_NAME, DISPLAY_SEQUENCE_ID);
            pDB.Insert(TABLE_NAME,
                new string[] { DISPLAY_SEQUENCE_ID, PAGE_ID, PARENT_ITEM_ID, SEQUENCE_TYPE, AUTO_CYCLE_COUNT },
                new object[] { mSequenceID, pPageID, pParentItemID, pSequenceType, pAutoCycleCount },
                true, "CURRENT");
            return mSequenceID;
        }

        #endregion
    }
}
