/*
 * Holds the display format of one input-module register as eight byte settings, four for the
 * cumulative reading and four for the demand reading, and moves them between those items and rows
 * of the InputModuleRegisterFormat table. ECGroupInputModuleRegisterFormat creates the items in
 * InitialiseDataItems, fills them from a record in DoReadDataRecord and copies them back in
 * DoWriteDataRecord. ECSetInputModuleRegisterFormat, added in the constructor, reads and edits
 * those same item objects through the internal properties. EDGroupInputModuleRegisterFormat
 * declares the table's column names and types, and its ImportFromV2 inserts a row straight from
 * raw byte values. GetForPage picks the row to load by page ID and RegisterIndex.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class ECGroupInputModuleRegisterFormat : ECPMUGroup
    {
        /// <summary>
        /// These fields hold the item objects that the set and callers share by reference, so a
        /// value changed through ECSetInputModuleRegisterFormat is the value DoWriteDataRecord
        /// later stores.
        /// </summary>
        private IEPMUItem<byte> FCumulativeFirst;
        private IEPMUItem<byte> FCumulativeLength;
        private IEPMUItem<byte> FCumulativeDecimalPlaces;
        private IEPMUItem<byte> FCumulativeUnused;
        private IEPMUItem<byte> FDemandFirst;
        private IEPMUItem<byte> FDemandLength;
        private IEPMUItem<byte> FDemandDecimalPlaces;
        private IEPMUItem<byte> FDemandUnused;

        /// <summary>
        /// These fallbacks serve both item creation and record reading. Cumulative and demand share
        /// the first-position default of 5 and the decimal-places default of 9, and differ only in
        /// length, 4 against 6.
        /// </summary>
        private const byte DEF_FIRST = 5;
        private const byte DEF_CUMULATIVE_LENGTH = 4;
        private const byte DEF_DECIMAL_PLACES = 9;
        private const byte DEF_UNUSED = 0;
        private const byte DEF_DEMAND_LENGTH = 6;

        /// <summary>
        /// pRegisterIndex goes to the base constructor with the table name. The one set added here
        /// wraps this group, so the group and the set work on the same items.
        /// </summary>
        internal ECGroupInputModuleRegisterFormat(IEDBConnection pDB, IEPage pPage, byte pRegisterIndex)
            : base(pDB, EDGroupInputModuleRegisterFormat.TABLE_NAME, pPage, pRegisterIndex)
        {
            Sets.Add(new ECSetInputModuleRegisterFormat(this));
        }

        /// <summary>
        /// Each item is made with its item type, the current GroupIndex and a default, then added
        /// to DataItems. The fields must be assigned here before DoReadDataRecord,
        /// DoWriteDataRecord or the properties use them, since those dereference the fields
        /// directly.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            FCumulativeFirst = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.itInputModuleRegisterCumulativeFirst, GroupIndex, DEF_FIRST);
            DataItems.Add(FCumulativeFirst);

            FCumulativeLength = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.itInputModuleRegisterCumulativeLength, GroupIndex, DEF_CUMULATIVE_LENGTH);
            DataItems.Add(FCumulativeLength);

            FCumulativeDecimalPlaces = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.itInputModuleRegisterCumulativeDecimalPlaces, GroupIndex, DEF_DECIMAL_PLACES);
            DataItems.Add(FCumulativeDecimalPlaces);

            FCumulativeUnused = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.itInputModuleRegisterCumulativeUnused, GroupIndex, DEF_UNUSED);
            DataItems.Add(FCumulativeUnused);

            FDemandFirst = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.itInputModuleRegisterDemandFirst, GroupIndex, DEF_FIRST);
            DataItems.Add(FDemandFirst);

            FDemandLength = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.itInputModuleRegisterDemandLength, GroupIndex, DEF_DEMAND_LENGTH);
            DataItems.Add(FDemandLength);

            FDemandDecimalPlaces = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.itInputModuleRegisterDemandDecimalPlaces, GroupIndex, DEF_DECIMAL_PLACES);
            DataItems.Add(FDemandDecimalPlaces);

            FDemandUnused = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.itInputModuleRegisterDemandUnused, GroupIndex, DEF_UNUSED);
            DataItems.Add(FDemandUnused);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // GroupIndex is read before the items are loaded, falling back to 0. After a read it
            // follows the row's RegisterIndex, and GetForPage later filters on it.
            GroupIndex = Mapping.GetValue<int>(pRecord, EDGroupInputModuleRegisterFormat.REGISTER_INDEX, 0);

            // Each DEF_ constant is a byte, so it fixes the inferred type of GetValue as byte and
            // also serves as the fallback passed with the column name.
            FCumulativeFirst.Load(Mapping.GetValue(pRecord, EDGroupInputModuleRegisterFormat.CUMULATIVE_FIRST, DEF_FIRST));
            FCumulativeLength.Load(Mapping.GetValue(pRecord, EDGroupInputModuleRegisterFormat.CUMULATIVE_LENGTH, DEF_CUMULATIVE_LENGTH));
            FCumulativeDecimalPlaces.Load(Mapping.GetValue(pRecord, EDGroupInputModuleRegisterFormat.CUMULATIVE_DECIMAL_PLACES, DEF_DECIMAL_PLACES));
            FCumulativeUnused.Load(Mapping.GetValue(pRecord, EDGroupInputModuleRegisterFormat.CUMULATIVE_UNUSED, DEF_UNUSED));

            FDemandFirst.Load(Mapping.GetValue(pRecord, EDGroupInputModuleRegisterFormat.DEMAND_FIRST, DEF_FIRST));
            FDemandLength.Load(Mapping.GetValue(pRecord, EDGroupInputModuleRegisterFormat.DEMAND_LENGTH, DEF_DEMAND_LENGTH));
            FDemandDecimalPlaces.Load(Mapping.GetValue(pRecord, EDGroupInputModuleRegisterFormat.DEMAND_DECIMAL_PLACES, DEF_DECIMAL_PLACES));
            FDemandUnused.Load(Mapping.GetValue(pRecord, EDGroupInputModuleRegisterFormat.DEMAND_UNUSED, DEF_UNUSED));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // RegisterIndex is stored from whatever GroupIndex holds at write time. The other
            // eight columns mirror the reads above one for one.
            Mapping.SetValue(pRecord, EDGroupInputModuleRegisterFormat.REGISTER_INDEX, GroupIndex);
            Mapping.SetValue(pRecord, EDGroupInputModuleRegisterFormat.CUMULATIVE_FIRST, FCumulativeFirst.Value);
            Mapping.SetValue(pRecord, EDGroupInputModuleRegisterFormat.CUMULATIVE_LENGTH, FCumulativeLength.Value);
            Mapping.SetValue(pRecord, EDGroupInputModuleRegisterFormat.CUMULATIVE_DECIMAL_PLACES, FCumulativeDecimalPlaces.Value);
            Mapping.SetValue(pRecord, EDGroupInputModuleRegisterFormat.CUMULATIVE_UNUSED, FCumulativeUnused.Value);

            Mapping.SetValue(pRecord, EDGroupInputModuleRegisterFormat.DEMAND_FIRST, FDemandFirst.Value);
            Mapping.SetValue(pRecord, EDGroupInputModuleRegisterFormat.DEMAND_LENGTH, FDemandLength.Value);
            Mapping.SetValue(pRecord, EDGroupInputModuleRegisterFormat.DEMAND_DECIMAL_PLACES, FDemandDecimalPlaces.Value);
            Mapping.SetValue(pRecord, EDGroupInputModuleRegisterFormat.DEMAND_UNUSED, FDemandUnused.Value);
        }

        public override void GetForPage(int pPageID)
        {
            // Both arrays pair column names with values by position: PAGE_ID must equal pPageID
            // and RegisterIndex must equal the current GroupIndex.
            var lData = Mapping.GetDataWithFilter(DB, new string[] { EDGroupConfigurationHeader.PAGE_ID, EDGroupInputModuleRegisterFormat.REGISTER_INDEX }, new object[] { pPageID, GroupIndex });

            // Only the first matching row is applied. With no match the items keep their current
            // values.
            if (lData.Count > 0) { SetDBData(lData[0], true); }
        }

        /// <summary>
        /// These return the item objects rather than their values, so callers read and write
        /// through IEPMUItem.Value.
        /// </summary>
        internal IEPMUItem<byte> CumulativeFirst { get { return FCumulativeFirst; } }
        internal IEPMUItem<byte> CumulativeLength { get { return FCumulativeLength; } }
        internal IEPMUItem<byte> CumulativeDecimalPlaces { get { return FCumulativeDecimalPlaces; } }
        internal IEPMUItem<byte> CumulativeUnused { get { return FCumulativeUnused; } }
        internal IEPMUItem<byte> DemandFirst { get { return FDemandFirst; } }
        internal IEPMUItem<byte> DemandLength { get { return FDemandLength; } }
        internal IEPMUItem<byte> DemandDecimalPlaces { get { return FDemandDecimalPlaces; } }
        internal IEPMUItem<byte> DemandUnused { get { return FDemandUnused; } }
    }

    class EDGroupInputModuleRegisterFormat : EDGroupBase
    {
        internal const string TABLE_NAME = "InputModuleRegisterFormat";

        /// <summary>
        /// These names must equal the column names that the plug-in's schema upgrade creates for
        /// InputModuleRegisterFormat.
        /// </summary>
        internal const string REGISTER_INDEX = "RegisterIndex";
        internal const string CUMULATIVE_FIRST = "CumulativeFirst";
        internal const string CUMULATIVE_LENGTH = "CumulativeLength";
        internal const string CUMULATIVE_DECIMAL_PLACES = "CumulativeDecimalPlaces";
        internal const string CUMULATIVE_UNUSED = "CumulativeUnused";

        internal const string DEMAND_FIRST = "DemandFirst";
        internal const string DEMAND_LENGTH = "DemandLength";
        internal const string DEMAND_DECIMAL_PLACES = "DemandDecimalPlaces";
        internal const string DEMAND_UNUSED = "DemandUnused";


        /// <summary>
        /// This lists the nine format columns, all typed Integer, for table version 1 in the
        /// Created state. GroupID, PageID and IsIncluded are not in this list, though ImportFromV2
        /// writes them through names inherited from EDGroupBase.
        /// </summary>
        internal EDGroupInputModuleRegisterFormat()
            : base(EDGroupInputModuleRegisterFormat.TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[]
            {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_INDEX, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CUMULATIVE_FIRST, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CUMULATIVE_LENGTH, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CUMULATIVE_DECIMAL_PLACES, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CUMULATIVE_UNUSED, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DEMAND_FIRST, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DEMAND_LENGTH, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DEMAND_DECIMAL_PLACES, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DEMAND_UNUSED, ENDBDataType.Integer, false, false),
            })
        { }

        /// <summary>
        /// Each call inserts one row with a fresh GroupID from GetNextID. The v2 arguments carry no
        /// unused values, so both unused columns are written as 0, the same as DEF_UNUSED. Values
        /// follow the column-name array by position.
        /// </summary>
        internal static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, byte pRegisterIndex, byte pCumFirst, byte pCumLength, byte pCumDP, byte pDemFirst, byte pDemLength, byte pDemDP)
        {
            pDB.Insert(TABLE_NAME,
                new string[] { GROUP_ID, PAGE_ID, IS_INCLUDED, REGISTER_INDEX, CUMULATIVE_FIRST, CUMULATIVE_LENGTH, CUMULATIVE_DECIMAL_PLACES, CUMULATIVE_UNUSED, DEMAND_FIRST, DEMAND_LENGTH, DEMAND_DECIMAL_PLACES, DEMAND_UNUSED },
                new object[] { pDB.GetNextID(TABLE_NAME, GROUP_ID), pPageID, pIsIncluded, pRegisterIndex, pCumFirst, pCumLength, pCumDP, 0, pDemFirst, pDemLength, pDemDP, 0 },
                true, "CURRENT"
            );
        }

    }
}
