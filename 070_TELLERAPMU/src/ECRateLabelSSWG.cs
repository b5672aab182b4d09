/*
 * Persists one rate label for a page and energy type, pairing a label item and a rate reference
 * item created through the scheme factory. The label defaults to the template formatted with the
 * one-based index, and ReadDataRecord falls back to that same default when the column has no
 * value. WriteDataRecord saves the ID, page, energy type, index and label.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>Stores a rate label</summary>
    internal class ECRateLabelSSWG : ECPersisted, IERateLabelSSWG
    {
        readonly ECPMUGroup FGroup;
        readonly int FIndex;
        readonly int FEnergyType;
        readonly IEPMUItem<string> FRateLabelItem;
        readonly IEPMUItem<string> FRateReferenceItem;
        readonly string FDefaultLabelTemplate;

        public ECRateLabelSSWG(IEDBConnection pDB, ECPMUGroup pGroup, int pEnergyType, int pIndex, ENPMUItemType pLabelItemType, ENPMUItemType pReferenceItemType, string pDefaultLabelTemplate) : base(pDB, EDRateLabelSSWG.TABLE_NAME)
        {
            //Default the type and index before we send them to the PMU
            FGroup = pGroup;
            FIndex = pIndex;
            FEnergyType = pEnergyType;
            FDefaultLabelTemplate = pDefaultLabelTemplate;
            // The template receives the one-based index: with a template of "Rate {0}" and index
            // 0, the default label is "Rate 1".
            FRateLabelItem = EGScheme.Factory.NewDataItem(pLabelItemType, pEnergyType, pIndex, string.Format(FDefaultLabelTemplate, pIndex + 1));
            FRateReferenceItem = EGScheme.Factory.NewDataItem(pReferenceItemType, pEnergyType, pIndex, EGFwk.HexToAscii("000000000000"));
        }

        protected override bool GetIsDirty()
        {
            // A change to either item marks the record dirty even when no mapped column changed.
            return base.GetIsDirty() || FRateLabelItem.IsDirty || FRateReferenceItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue(pRecord, EDRateLabelSSWG.RATE_LABEL_ID, -1);
            FRateLabelItem.Load(Mapping.GetValue(pRecord, EDRateLabelSSWG.RATE_LABEL, string.Format(FDefaultLabelTemplate, FIndex + 1)));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDRateLabelSSWG.RATE_LABEL_ID, ID);
            // The page ID is read from the owning group at write time, so the group's page must be
            // set before saving.
            Mapping.SetValue(pRecord, EDRateLabelSSWG.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDRateLabelSSWG.ENERGY_TYPE, FEnergyType);
            Mapping.SetValue(pRecord, EDRateLabelSSWG.RATE_LABEL_INDEX, FIndex);
            Mapping.SetValue(pRecord, EDRateLabelSSWG.RATE_LABEL, FRateLabelItem.Value);
        }

        public int Index
        {
            get { return FIndex; }
        }

        public IEPMUItem<string> RateLabelItem
        {
            get { return FRateLabelItem; }
        }

        public IEPMUItem<string> RateReferenceItem
        {
            get { return FRateReferenceItem; }
        }

        public string RateLabel
        {
            get { return FRateLabelItem.Value; }
            set { FRateLabelItem.Value = value; }
        }
    }
}
