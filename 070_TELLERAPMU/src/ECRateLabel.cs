/*
 * Persists one rate label as a row of the rate labels table: a text item tied to an energy type,
 * an index and the page of the owning group. The constructor creates the text item through the
 * scheme factory, with a default text built from the template and the one-based index.
 * ReadDataRecord refills the index, energy type and text from a row and falls back to the same
 * default text. WriteDataRecord writes them back together with the group's page ID. The label
 * counts as dirty when either the base record or its text item is dirty.
 */
using System;
using TELLERA.AppFwk;
 

namespace TELLERA.PMU
{
    internal class ECRateLabel : ECPersisted, IERateLabel
    {
        /// <summary>
        /// The group the rate label belongs to
        /// </summary>
        private readonly ECPMUGroup                  FGroup                     = null;  // unassigned 

        /// <summary>
        /// The rate label index
        /// </summary>
        private int                                 FIndex                      = 0x00;  

        /// <summary>
        /// The energy type the rate label belongs to
        /// </summary>
        private int                                 FEnergyType                 = 0x00;  

        /// <summary>
        /// The rate label text
        /// </summary>
        private IEPMUItem<string>                   FRateLabelItem             = null;

        /// <summary>
        /// The template for the default rate label
        /// </summary>
        private readonly string                     FDefaultRateNameTemplate    = "Rate {0}";




        /// <summary>
        /// The template passed in replaces the field's initial value and receives pIndex + 1, so
        /// index 0 with "Rate {0}" gives "Rate 1".
        /// </summary>
        public ECRateLabel(IEDBConnection pDB,
                           ECPMUGroup pGroup,
                           int pIndex,
                           int pEnergyType,
                           ENPMUItemType pItemType,
                           string pDefaultRateNameTemplate)
            : base(pDB, EDRateLabels.TABLE_NAME)
        {
            FGroup = pGroup;
            FIndex = pIndex;
            FEnergyType = pEnergyType;

            FDefaultRateNameTemplate = pDefaultRateNameTemplate;

            FRateLabelItem = EGScheme.Factory.NewDataItem(pItemType, pEnergyType, pIndex, string.Format(pDefaultRateNameTemplate, pIndex + 1));
        }

        protected override bool GetIsDirty()
        {
            // Edits to the label text go into the item rather than into the record fields, so the
            // item's own dirty flag has to be included here.
            return base.GetIsDirty() || FRateLabelItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue<int     >(pRecord, "RateLabelID",           -1);
            // A missing column gives -1 here. FIndex is assigned before the text is loaded, so the
            // default text uses the stored index: a stored index of 2 gives "Rate 3".
            FIndex = Mapping.GetValue<int     >(pRecord, "RateLabelIndex",        -1);
            FEnergyType = Mapping.GetValue<int>(pRecord, "EnergyType",           -1);
            FRateLabelItem.Load(Mapping.GetValue<string>(pRecord, "RateLabel", string.Format(FDefaultRateNameTemplate, FIndex + 1)));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "RateLabelID", ID);
            // The page ID is taken from the group at write time, so FGroup and its Page must be
            // set before saving.
            Mapping.SetValue(pRecord, "PageID", FGroup.Page.ID);
            Mapping.SetValue(pRecord, "EnergyType", FEnergyType);
            Mapping.SetValue(pRecord, "RateLabelIndex", FIndex);
            Mapping.SetValue(pRecord, "RateLabel", FRateLabelItem.Value);
        }

        #region IERateLabel Members

        public void Clear()
        {
            // Resets the label text by loading null into the item rather than by assigning Value.
            FRateLabelItem.LoadFromObject(null);
        }

        public int Index
        {
            get { return FIndex; }
            set { FIndex = value; }
        }

        public IEPMUItem<string> RateLabelItem
        {
            get { return FRateLabelItem; }
            // A replaced item is the one that GetIsDirty, ReadDataRecord and WriteDataRecord use
            // from then on.
            set { FRateLabelItem = value; }
        }

        public string RateLabel
        {
            get { return FRateLabelItem.Value; }
            set { FRateLabelItem.Value = value; }
        }

        #endregion
    }
}
