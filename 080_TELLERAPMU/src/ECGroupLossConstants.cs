/*
 * Defines the PMU group for loss constants: four float values plus a byte sign setting, bound to
 * the table named in EDGroupLossConstants. The constructor registers one set, InitialiseDataItems
 * creates and registers the five items, and the read and write overrides move each item to or from
 * its column. The fields are null until InitialiseDataItems runs, so both database overrides
 * depend on it having been called first.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// PMU's loss constants parameters. 
    /// </summary>
    public class ECGroupLossConstants : ECPMUGroup
    {
        #region Fields
        /// <summary>
        /// Holds the four float constants, each paired with a column of the same name in
        /// EDGroupLossConstants.
        /// </summary>
        private IEPMUItem<float> FFLWLC,
            FFLVARLC,
            FNLWLC, 
            FNLVARLC;

        /// <summary>
        /// Stored as a byte item, matching the Byte column declared for it.
        /// </summary>
        private IEPMUItem<byte> FSignOfLosses;

        /// <summary>
        /// The sign is the only item with a non-zero default, 1; the four float constants each
        /// start at 0.0f.
        /// </summary>
        private const byte DEF_SIGN_OF_LOSSES = 1;
        private const float DEF_FLWLC = 0.0f; 
        private const float DEF_FLVARLC = 0.0f; 
        private const float DEF_NLWLC = 0.0f; 
        private const float DEF_NLVARLC = 0.0f; 
        #endregion

        #region Construction
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="pDB">Implementation of databse.</param>
        /// <param name="pPage">Reference to parent page.</param>
        public ECGroupLossConstants(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupLossConstants.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetLossConstants(this));
        }

        /// <summary>
        /// Creates each item through the factory with its own default and appends it to DataItems,
        /// so the list order is FLWLC, FLVARLC, NLWLC, NLVARLC, SignOfLosses.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            FFLWLC = EGScheme.Factory.NewDataItem(ENPMUItemType.FLWLC, DEF_FLWLC);
            DataItems.Add(FFLWLC);

            FFLVARLC = EGScheme.Factory.NewDataItem(ENPMUItemType.FLVARLC, DEF_FLVARLC);
            DataItems.Add(FFLVARLC);

            FNLWLC = EGScheme.Factory.NewDataItem(ENPMUItemType.NLWLC, DEF_NLWLC);
            DataItems.Add(FNLWLC);

            FNLVARLC = EGScheme.Factory.NewDataItem(ENPMUItemType.NLVARLC, DEF_NLVARLC);
            DataItems.Add(FNLVARLC);

            FSignOfLosses = EGScheme.Factory.NewDataItem(ENPMUItemType.SignOfLosses, DEF_SIGN_OF_LOSSES);
            DataItems.Add(FSignOfLosses);
        }
        #endregion

        #region Database

        /// <summary>
        /// Reads the sign byte first, then the four floats; each call passes that item's own
        /// constant as the default given to Mapping.GetValue.
        /// </summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FSignOfLosses.Load(Mapping.GetValue<byte>(pRecord, EDGroupLossConstants.SIGN_OF_LOSSES, DEF_SIGN_OF_LOSSES));
            FFLWLC.Load(Mapping.GetValue<float>(pRecord, EDGroupLossConstants.FLWLC, DEF_FLWLC));
            FFLVARLC.Load(Mapping.GetValue<float>(pRecord, EDGroupLossConstants.FLVARLC, DEF_FLVARLC));
            FNLWLC.Load(Mapping.GetValue<float>(pRecord, EDGroupLossConstants.NLWLC, DEF_NLWLC));
            FNLVARLC.Load(Mapping.GetValue<float>(pRecord, EDGroupLossConstants.NLVARLC, DEF_NLVARLC));
        }

        /// <summary>
        /// Writes the five values back in the same order as the read.
        /// </summary>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupLossConstants.SIGN_OF_LOSSES, FSignOfLosses.Value);
            Mapping.SetValue(pRecord, EDGroupLossConstants.FLWLC, FFLWLC.Value);
            // Goes through the FLVARLC property, which returns FFLVARLC, so this writes the same
            // item's value as a direct field access would.
            Mapping.SetValue(pRecord, EDGroupLossConstants.FLVARLC, FLVARLC.Value);
            Mapping.SetValue(pRecord, EDGroupLossConstants.NLWLC, FNLWLC.Value);
            Mapping.SetValue(pRecord, EDGroupLossConstants.NLVARLC, FNLVARLC.Value);
        } 
        #endregion

        #region Properties
        /// <see cref="ECSetLossConstants.FLWLC"/>
        public IEPMUItem<float> FLWLC
        {
            get { return FFLWLC; }
        }

        /// <see cref="ECSetLossConstants.FLVARLC"/>
        public IEPMUItem<float> FLVARLC
        {
            get { return FFLVARLC; }
        }

        /// <see cref="ECSetLossConstants.NLWLC"/>
        public IEPMUItem<float> NLWLC
        {
            get { return FNLWLC; }
        }

        /// <see cref="ECSetLossConstants.NLVARLC"/>
        public IEPMUItem<float> NLVARLC
        {
            get { return FNLVARLC; }
        }

        /// <see cref="ECSetLossConstants.SignOfLosses"/>
        public IEPMUItem<byte> SignOfLosses
        {
            get { return FSignOfLosses; }
        }
        #endregion
    }
}
