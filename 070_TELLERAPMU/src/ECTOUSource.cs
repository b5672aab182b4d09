/*
 * Persists one TOU source setting as a row of the TOUSource table, holding its byte value in a PMU
 * data item that the scheme factory builds for a given item type and set index. ReadDataRecord
 * fills the ID, set number and value from a row. WriteDataRecord writes them back together with
 * the owning group's page ID. GetIsDirty reports a change in either the base record or the item.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Implements a TOU Source.
    /// </summary>
    internal class ECTOUSource : ECPersisted, IETOUSource
    {
        /// <summary>
        /// The group supplies the page whose ID is written into each row.
        /// </summary>
        private readonly ECPMUGroup FGroup;
        /// <summary>
        /// Set number; not readonly because ReadDataRecord overwrites it from the row, using -1
        /// when the column gives nothing.
        /// </summary>
        private int FIndex;
        private readonly IEPMUItem<byte> FTOUSourceItem;
        private const byte DEF_TOU_SOURCE = 0xff;

        public ECTOUSource(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex, ENPMUItemType pTOUSourceItemType)
            : base(pDB, EDTOUSource.TABLE_NAME)
        {
            FGroup = pGroup;
            FIndex = pIndex;
            // DEF_TOU_SOURCE is the item's default and also the fallback when a row has no
            // TOU_SOURCE value.
            FTOUSourceItem = EGScheme.Factory.NewDataItem<byte>(pTOUSourceItemType, pIndex, DEF_TOU_SOURCE);
        }

        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() ||
                ((IEPMUItem) FTOUSourceItem).IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            base.ID = Mapping.GetValue<int>(pRecord, EDTOUSource.TOU_SOURCE_ID, -1);
            FIndex = Mapping.GetValue<int>(pRecord, EDTOUSource.SET_NUMBER, -1);
            FTOUSourceItem.Load(Mapping.GetValue<byte>(pRecord, EDTOUSource.TOU_SOURCE, DEF_TOU_SOURCE));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDTOUSource.TOU_SOURCE_ID, ID);
            Mapping.SetValue(pRecord, EDTOUSource.PAGE_ID, ((IEPersisted)FGroup.Page).ID);
            Mapping.SetValue(pRecord, EDTOUSource.SET_NUMBER, FIndex);
            Mapping.SetValue(pRecord, EDTOUSource.TOU_SOURCE, FTOUSourceItem.Value);
        }

        #region Properties

        public byte Source
        {
            get { return FTOUSourceItem.Value; }
            // Assigns only on a real change, so writing the current value leaves the item
            // untouched.
            set { if (Source != value) FTOUSourceItem.Value = value; }
        }

        public int Index
        {
            get { return FIndex; }
        }

        public IEPMUItem<byte> TOUSourceItem
        {
            get { return FTOUSourceItem; }
        }

        #endregion

    }
}
