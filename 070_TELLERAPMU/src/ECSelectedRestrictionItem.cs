/*
 * Persists one selected restriction item ID for a page at a given index, with uint.MaxValue as the
 * not-selected value. The ID item is optional and defaults to that value. ReadDataRecord restores
 * the index and ID from the row, and WriteDataRecord saves them with the owning group's page ID,
 * marking the row deleted when the ID is still unset.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>This class tracks what restriction items have been chosen in the UI</summary>
    public class ECSelectedRestrictionItem : ECPersisted, IESelectedRestrictionItem
    {
        readonly IEPMUGroup FGroup;
        readonly IEPMUItem<uint> FIdItem;
        /// <summary>
        /// Means no item is selected; a row holding this value is deleted on write.
        /// </summary>
        const uint DEF_ID_VALUE = uint.MaxValue;
        int FIndex = -1;

        public ECSelectedRestrictionItem(IEDBConnection pDB, IEPMUGroup pGroup, int pIndex)
            : base(pDB, EDSelectedRestrictionItem.TABLE_NAME)
        {
            FGroup = pGroup;
            FIndex = pIndex;
            FIdItem = EGScheme.Factory.NewDataItem(ENPMUItemType.RestrictionItemId, pIndex, DEF_ID_VALUE);
            FIdItem.IsOptional = true;
        }

        protected override bool GetIsDirty()
        {
            // The non-short-circuit | evaluates both sides; either one being dirty makes the
            // record dirty.
            return base.GetIsDirty() | FIdItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue(pRecord, EDSelectedRestrictionItem.SELECTED_RESTRICTION_ITEM_TABLE_ID, -1);
            // The index stored in the row replaces the one given to the constructor, falling back
            // to -1.
            FIndex = Mapping.GetValue(pRecord, EDSelectedRestrictionItem.IDX, -1);
            FIdItem.Load(Mapping.GetValue(pRecord, EDSelectedRestrictionItem.ITEM_ID, DEF_ID_VALUE));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDSelectedRestrictionItem.SELECTED_RESTRICTION_ITEM_TABLE_ID, ID);
            Mapping.SetValue(pRecord, EDSelectedRestrictionItem.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDSelectedRestrictionItem.IDX, FIndex);
            Mapping.SetValue(pRecord, EDSelectedRestrictionItem.ITEM_ID, FIdItem.Value);
            //We delete the entire record if it is not being used
            if (FIdItem.Value == DEF_ID_VALUE) pRecord.IsDeleted = true;
        }

        public int Index
        {
            get { return FIndex; }
        }

        public IEPMUItem<uint> IdItem
        {
            get { return FIdItem; }
        }
    }
}
