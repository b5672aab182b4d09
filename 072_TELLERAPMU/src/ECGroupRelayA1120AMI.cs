/*
 * Holds one relay's settings as a mode byte plus seven data bytes, each in a data item tagged with
 * the relay index, and moves them to and from a row of the RelayA1120AMI table. The constructor
 * stores the index and adds three sets built on this group. InitialiseDataItems creates the eight
 * items. DoReadDataRecord and DoWriteDataRecord copy the index and each value between a record and
 * the items, using the column names from EDGroupRelayA1120AMI. GetForPage finds the row for a page
 * and this relay index and, when there is one, hands it to SetDBData.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    ////////////////////////////////////////////////////////////////////////////////////////////////
    //
    //  public class ECGroupRelayA1120AMI
    //
    ////////////////////////////////////////////////////////////////////////////////////////////////

    public class ECGroupRelayA1120AMI : ECPMUGroup
    {
        // Data Members

        private byte FRelayIndex;
        /// <summary>
        /// There is one data item for each stored column except the relay index. DoReadDataRecord
        /// loads each item and DoWriteDataRecord writes it back, so adding a field means changing
        /// both methods and the column list in EDGroupRelayA1120AMI.
        /// </summary>
        private IEPMUItem<byte> FMode;
        private IEPMUItem<byte> FData1;
        private IEPMUItem<byte> FData2;
        private IEPMUItem<byte> FData3;
        private IEPMUItem<byte> FData4;
        private IEPMUItem<byte> FData5;
        private IEPMUItem<byte> FData6;
        private IEPMUItem<byte> FData7;

        // Constants

        private const byte DEF_INDEX = 000;
        private const byte DEF_MODE = 0;
        /// <summary>
        /// This is the default for all seven data bytes, both when the items are created and as the
        /// fallback passed to Mapping.GetValue on read. The mode and the index use DEF_MODE and
        /// DEF_INDEX, both 0.
        /// </summary>
        private const byte DEF_DATA = 255;

        // Constructor

        public ECGroupRelayA1120AMI(IEDBConnection pDB,
                                    IEPage pPage,
                                    byte pRelayIndex) :
            base(pDB, "RelayA1120AMI", pPage)
        {
            // This value tags the data items and filters GetForPage, so each group instance stands
            // for one relay of the page.
            FRelayIndex = pRelayIndex;

            // Create sets -------------------------------------------------------------------------
            Sets.Add(new ECSetRelayA1120V(this));
            Sets.Add(new ECSetRelayA1120(this));
            Sets.Add(new ECSetRelayAMI(this));
        }

        // Methods --------------------------------------------------------------------------------
        protected override void InitialiseDataItems()
        {
            // Each item is created from its item type, FRelayIndex and its default: 0 for the mode
            // and 255 for every data byte. It is then added to DataItems.
            FMode = EGScheme.Factory.NewDataItem(ENPMUItemType.RA_Mode, FRelayIndex, DEF_MODE);
            DataItems.Add(FMode);

            FData1 = EGScheme.Factory.NewDataItem(ENPMUItemType.RA_Data1, FRelayIndex, DEF_DATA);
            DataItems.Add(FData1);

            FData2 = EGScheme.Factory.NewDataItem(ENPMUItemType.RA_Data2, FRelayIndex, DEF_DATA);
            DataItems.Add(FData2);

            FData3 = EGScheme.Factory.NewDataItem(ENPMUItemType.RA_Data3, FRelayIndex, DEF_DATA);
            DataItems.Add(FData3);

            FData4 = EGScheme.Factory.NewDataItem(ENPMUItemType.RA_Data4, FRelayIndex, DEF_DATA);
            DataItems.Add(FData4);

            FData5 = EGScheme.Factory.NewDataItem(ENPMUItemType.RA_Data5, FRelayIndex, DEF_DATA);
            DataItems.Add(FData5);

            FData6 = EGScheme.Factory.NewDataItem(ENPMUItemType.RA_Data6, FRelayIndex, DEF_DATA);
            DataItems.Add(FData6);

            FData7 = EGScheme.Factory.NewDataItem(ENPMUItemType.RA_Data7, FRelayIndex, DEF_DATA);
            DataItems.Add(FData7);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // The record's relay index is read first and replaces FRelayIndex, falling back to 0.
            // The items are not re-created here, so they keep the index they were created with.
            FRelayIndex = Mapping.GetValue(pRecord, EDGroupRelayA1120AMI.RELAY_INDEX, DEF_INDEX);
            // Values are loaded into the existing items rather than new ones, so the objects in
            // DataItems and behind the properties stay the same. DEF_MODE and DEF_DATA are passed
            // as the defaults.
            FMode.Load(Mapping.GetValue(pRecord, EDGroupRelayA1120AMI.MODE, DEF_MODE));
            FData1.Load(Mapping.GetValue(pRecord, EDGroupRelayA1120AMI.DATA1, DEF_DATA));
            FData2.Load(Mapping.GetValue(pRecord, EDGroupRelayA1120AMI.DATA2, DEF_DATA));
            FData3.Load(Mapping.GetValue(pRecord, EDGroupRelayA1120AMI.DATA3, DEF_DATA));
            FData4.Load(Mapping.GetValue(pRecord, EDGroupRelayA1120AMI.DATA4, DEF_DATA));
            FData5.Load(Mapping.GetValue(pRecord, EDGroupRelayA1120AMI.DATA5, DEF_DATA));
            FData6.Load(Mapping.GetValue(pRecord, EDGroupRelayA1120AMI.DATA6, DEF_DATA));
            FData7.Load(Mapping.GetValue(pRecord, EDGroupRelayA1120AMI.DATA7, DEF_DATA));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Mirrors DoReadDataRecord column for column, taking FRelayIndex and each item's
            // current Value.
            Mapping.SetValue(pRecord, EDGroupRelayA1120AMI.RELAY_INDEX, FRelayIndex);
            Mapping.SetValue(pRecord, EDGroupRelayA1120AMI.MODE, FMode.Value);
            Mapping.SetValue(pRecord, EDGroupRelayA1120AMI.DATA1, FData1.Value);
            Mapping.SetValue(pRecord, EDGroupRelayA1120AMI.DATA2, FData2.Value);
            Mapping.SetValue(pRecord, EDGroupRelayA1120AMI.DATA3, FData3.Value);
            Mapping.SetValue(pRecord, EDGroupRelayA1120AMI.DATA4, FData4.Value);
            Mapping.SetValue(pRecord, EDGroupRelayA1120AMI.DATA5, FData5.Value);
            Mapping.SetValue(pRecord, EDGroupRelayA1120AMI.DATA6, FData6.Value);
            Mapping.SetValue(pRecord, EDGroupRelayA1120AMI.DATA7, FData7.Value);
        }
        
        public override void GetForPage(int pPageID)
        {
            // Filters on two columns at once: the page ID passed in and FRelayIndex. For example,
            // page 7 with index 2 selects only rows whose page ID is 7 and whose relay index is 2,
            // so each relay of a page maps to its own row.
            var lResults = Mapping.GetDataWithFilter(DB,
                                                     new string[] { EDGroupBase.PAGE_ID,
                                                                    EDGroupRelayA1120AMI.RELAY_INDEX },
                                                     new object[] { pPageID,
                                                                    FRelayIndex });

            // If no row matches, the items keep whatever values they already hold. If several rows
            // match, only the first is applied.
            if (lResults.Count > 0)
            {
                SetDBData(lResults[0], true);
            }
        }

        // Properties

        public byte RelayIndex
        {
            get { return FRelayIndex; }
        }

        /// <summary>
        /// The properties return the data items themselves, not their values, so callers read and
        /// change a setting through the item.
        /// </summary>
        public IEPMUItem<byte> Mode
        {
            get { return FMode; }
        }

        public IEPMUItem<byte> Data1
        {
            get { return FData1; }
        }

        public IEPMUItem<byte> Data2
        {
            get { return FData2; }
        }

        public IEPMUItem<byte> Data3
        {
            get { return FData3; }
        }

        public IEPMUItem<byte> Data4
        {
            get { return FData4; }
        }

        public IEPMUItem<byte> Data5
        {
            get { return FData5; }
        }

        public IEPMUItem<byte> Data6
        {
            get { return FData6; }
        }

        public IEPMUItem<byte> Data7
        {
            get { return FData7; }
        }
    }
}
