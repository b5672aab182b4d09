using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The meter folder tree: folders, and one item per meter (MeterID set). EDMeter removes a
    /// meter's items when the meter is deleted.
    /// </summary>
    internal class EDMeterTreeItem : ECDBTable
    {
        internal const string TABLE_NAME = "MeterTreeItem";
        internal const string METER_TREE_ITEM_ID = "MeterTreeItemID";
        internal const string PARENT_ID = "ParentID";
        internal const string ITEM_TYPE = "ItemType";
        internal const string NAME = "Name";
        internal const string METER_ID = "MeterID";

        internal const int NAME_LENGTH = 40;

        public EDMeterTreeItem()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created,
                EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_TREE_ITEM_ID, ENDBDataType.Integer, true, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PARENT_ID, ENDBDataType.Integer, false, true),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, ITEM_TYPE, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, NAME, ENDBDataType.Varchar, NAME_LENGTH, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_ID, ENDBDataType.Integer, false, true))
        {
        }

        protected override void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(TABLE_NAME, new string[] { PARENT_ID });
        }

        /// <summary>
        /// A new tree holds the root and its three fixed folders, with the IDs EGMeter names.
        /// </summary>
        protected override void PostCreate(IEDBConnection pDB)
        {
            pDB.Insert(TABLE_NAME, new string[] { METER_TREE_ITEM_ID, ITEM_TYPE, NAME }, new object[] { EGMeter.METER_TREE_ROOT_ID, (int)ENMeterTreeItemType.Root, ELMeterManager.TreeFolderRoot }, true, "CURRENT");
            pDB.Insert(TABLE_NAME, new string[] { METER_TREE_ITEM_ID, PARENT_ID, ITEM_TYPE, NAME }, new object[] { EGMeter.METER_TREE_METER_FOLDER_ROOT_ID, EGMeter.METER_TREE_ROOT_ID, (int)ENMeterTreeItemType.MeterFolder, ELMeterManager.TreeFolderMeters }, true, "CURRENT");
            pDB.Insert(TABLE_NAME, new string[] { METER_TREE_ITEM_ID, PARENT_ID, ITEM_TYPE, NAME }, new object[] { EGMeter.METER_TREE_IMPORT_ROOT_ID, EGMeter.METER_TREE_ROOT_ID, (int)ENMeterTreeItemType.ImportFolder, ELMeterManager.TreeFolderImports }, true, "CURRENT");
            pDB.Insert(TABLE_NAME, new string[] { METER_TREE_ITEM_ID, PARENT_ID, ITEM_TYPE, NAME }, new object[] { EGMeter.METER_TREE_TRASH_CAN_ROOT_ID, EGMeter.METER_TREE_ROOT_ID, (int)ENMeterTreeItemType.TrashCan, ELMeterManager.TreeFolderTrashCan }, true, "CURRENT");
        }

        /// <summary>
        /// Joins the meter each item stands for ("m"), so its type and connection type come with
        /// the item; folders have no meter and read the defaults.
        /// </summary>
        public static IEDBMapping GetMapping(IEDBConnection pDB)
        {
            IEDBTable lTable = pDB.Manager[TABLE_NAME];
            IEDBTable lMeter = pDB.Manager[EDMeter.TABLE_NAME];
            IEDBMapping lMeterMapping = EGFwk.Factory.NewDBMapping(lMeter, "m",
                new IEDBColumn[] { lMeter[EDMeter.METER_ID], lMeter[EDMeter.METER_TYPE], lMeter[EDMeter.CONNECTION_TYPE] }, null);
            return EGFwk.Factory.NewDBMapping(lTable, "t", lTable.Columns,
                new IEDBJoin[] { EGFwk.Factory.NewDBJoin(lMeterMapping, new string[] { METER_ID }, new string[] { EDMeter.METER_ID }, ENDBJoinType.Left) });
        }

        /// <summary>
        /// Adds a version 2 folder under pParentID and returns its new item ID.
        /// </summary>
        public static int ImportV2SubFolder(IEDBConnection pDB, int pParentID, string pName)
        {
            int lItemID = pDB.GetNextID(TABLE_NAME, METER_TREE_ITEM_ID);
            pDB.Insert(TABLE_NAME, new string[] { METER_TREE_ITEM_ID, PARENT_ID, ITEM_TYPE, NAME }, new object[] { lItemID, pParentID, (int)ENMeterTreeItemType.MeterFolder, pName }, true, "CURRENT");
            return lItemID;
        }

        /// <summary>
        /// Files an imported version 2 meter under pParentID.
        /// </summary>
        public static void ImportV2Meter(IEDBConnection pDB, int pParentID, int pMeterID, string pName)
        {
            pDB.Insert(TABLE_NAME, new string[] { METER_TREE_ITEM_ID, PARENT_ID, ITEM_TYPE, NAME, METER_ID }, new object[] { pDB.GetNextID(TABLE_NAME, METER_TREE_ITEM_ID), pParentID, (int)ENMeterTreeItemType.Meter, pName, pMeterID }, true, "CURRENT");
        }
    }
}
