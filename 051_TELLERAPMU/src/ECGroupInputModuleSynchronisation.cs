/*
 * Keeps one byte setting, the external end-of-integration input mode, and maps it to the single
 * extra column of the InputModuleSynchronisation table. The group creates the item in
 * InitialiseDataItems, loads it in DoReadDataRecord and writes it back in DoWriteDataRecord.
 * ECSetInputModuleSynchronisation reaches it through the ExternalEndOfIntegrationInputMode
 * property, and ImportFromV2 inserts a row straight from a raw value.
 */
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
    class ECGroupInputModuleSynchronisation : ECPMUGroup
    {
        private IEPMUItem<byte> FExternalEndOfIntegrationInputMode;

        /// <summary>
        /// 0 is used both as the item's initial value and as the fallback when reading a record.
        /// </summary>
        private const byte DEF_DISABLED = 0;

        /// <summary>
        /// Unlike the register-format group, no index is passed here, and the item factory is
        /// called without a GroupIndex.
        /// </summary>
        internal ECGroupInputModuleSynchronisation(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupInputModuleSynchronisation.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetInputModuleSynchronisation(this));
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // The byte type of DEF_DISABLED makes GetValue infer byte for the loaded value.
            FExternalEndOfIntegrationInputMode.Load(Mapping.GetValue(pRecord, EDGroupInputModuleSynchronisation.EXTERNAL_END_OF_INTEGRATION_INPUT_MODE, DEF_DISABLED));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupInputModuleSynchronisation.EXTERNAL_END_OF_INTEGRATION_INPUT_MODE, FExternalEndOfIntegrationInputMode.Value);
        }

        protected override void InitialiseDataItems()
        {
            FExternalEndOfIntegrationInputMode = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.itInputModuleExternalEndOfIntegrationInputMode, DEF_DISABLED);
            DataItems.Add(FExternalEndOfIntegrationInputMode);
        }

        internal IEPMUItem<byte> ExternalEndOfIntegrationInputMode { get { return FExternalEndOfIntegrationInputMode; } }
    }

    class EDGroupInputModuleSynchronisation : EDGroupBase
    {
        internal const string TABLE_NAME = "InputModuleSynchronisation";

        internal const string EXTERNAL_END_OF_INTEGRATION_INPUT_MODE = "ExternalEndOfIntegrationInputMode";

        internal EDGroupInputModuleSynchronisation() 
            : base(EDGroupInputModuleSynchronisation.TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[] 
            {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_END_OF_INTEGRATION_INPUT_MODE, ENDBDataType.Integer, false, false),
            })
        { }

        /// <summary>
        /// The call inserts one row with a new GroupID from GetNextID, and pMode is stored as
        /// given.
        /// </summary>
        internal static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, byte pMode)
        {
            pDB.Insert(TABLE_NAME, 
                new string[] { GROUP_ID, PAGE_ID, IS_INCLUDED, EXTERNAL_END_OF_INTEGRATION_INPUT_MODE },
                new object[] { pDB.GetNextID(TABLE_NAME, GROUP_ID), pPageID, pIsIncluded, pMode }, 
                true, "CURRENT"
            );
        }

    }
}
