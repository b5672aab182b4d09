/*
 * Keeps a meter's CT and VT primary and secondary values, a billing-reset byte and a derived
 * combined CT×VT ratio, and keeps a CT-mode assertion in step with the CT values. The CT pair, the
 * combined pair and the billing reset are mapped data items. The VT pair lives in unmapped items
 * but is still read and written through the EDGroupCTVTRatioA1120 columns. RecalculateCTVT
 * rebuilds the combined ratio and switches the assertion between its direct and CT forms; it runs
 * on any CT or VT change and after a record is read. Two sets share this one state.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupCTVTRatioA1120 : ECPMUGroup
    {
        private const uint DEF_PRIMARY = 1;
        private const uint DEF_SECONDARY = 1;
        private const byte DEF_BILLING_RESET = 1;
        /// <summary>
        /// The assertion starts as false with an empty message; RecalculateCTVT later overwrites
        /// its value, failure code and message.
        /// </summary>
        private const bool DEF_CT_ENABLED = false;

        private IEPMUAssertItem<bool> FCTEnabled;

        private IEPMUItem<uint> FCTVTPrimary;
        private IEPMUItem<uint> FCTVTSecondary;

        private IEPMUItem<uint> FCTPrimary;
        private IEPMUItem<uint> FCTSecondary;
        private IEPMUItem<uint> FVTPrimary;
        private IEPMUItem<uint> FVTSecondary;
        private IEPMUItem<byte> FBillingReset;

        public ECGroupCTVTRatioA1120(IEDBConnection pDB, IEPage pPage)
            : base(pDB, "CTVTRatioA1120", pPage)
        {
            Sets.Add(new ECSetCTVTRatioA1120V(this));
            Sets.Add(new ECSetCTRatioA1120(this));
        }

        /// <summary>
        /// The combined primary is CTPrimary×VTPrimary divided by CTSecondary×VTSecondary in
        /// unsigned integer arithmetic, so any fraction is dropped, and the combined secondary is
        /// always EConst.ONE. Example: CT 200/5 with VT 1/1 gives 200×1/(5×1) = 40, stored as 40:1.
        /// A zero secondary would make the divisor zero, so the combined primary is then loaded as
        /// EConst.ONE instead of dividing.
        /// </summary>
        private void RecalculateCTVT()
        {
            if (FCTSecondary.Value * FVTSecondary.Value == EConst.ZERO)
                FCTVTPrimary.Load(EConst.ONE);
            else
                FCTVTPrimary.Load(FCTPrimary.Value * FVTPrimary.Value / (FCTSecondary.Value * FVTSecondary.Value));

            FCTVTSecondary.Load(EConst.ONE);

            // A CT pair of exactly EConst.ONE/EConst.ONE means a direct meter, so the assertion
            // expects false, with code EConst.ELEVEN and the CT-as-direct message. Any other pair,
            // even 5/5, expects true, with code EConst.TEN. Only the CT values decide this; the VT
            // values affect only the combined ratio.
            if ((FCTPrimary.Value == EConst.ONE) && (FCTSecondary.Value == EConst.ONE))
            {
                FCTEnabled.Value = false;
                FCTEnabled.FailureCode = EConst.ELEVEN;
                FCTEnabled.FailureMessage = ELMeterConstants.CannotProgramCTMeterAsDirect;
            }
            else
            {
                FCTEnabled.Value = true;
                FCTEnabled.FailureCode = EConst.TEN;
                FCTEnabled.FailureMessage = ELMeterConstants.CannotProgramDirectMeterAsCT;
            }
        }

        protected override void InitialiseAssertItems()
        {
            FCTEnabled = EGScheme.Factory.NewAssertDataItem(ENPMUItemType.PM_DISABLE_PRODUCT_MODE, DEF_CT_ENABLED, "");
            AssertItems.Add(FCTEnabled);
        }

        protected override void InitialiseDataItems()
        {
            FCTPrimary = EGScheme.Factory.NewDataItem(ENPMUItemType.PM_CT_PRIMARY, DEF_PRIMARY);
            DataItems.Add(FCTPrimary);
            // With this subscription every CT change triggers a recompute. The handler also reads
            // the VT and assertion items, so those must exist before any CT value changes.
            FCTPrimary.OnValueChanged += new EHPMUItemValueChanged<uint>(CTPrimary_OnValueChanged);
            FCTSecondary = EGScheme.Factory.NewDataItem(ENPMUItemType.PM_CT_SECONDARY, DEF_SECONDARY);
            DataItems.Add(FCTSecondary);
            FCTSecondary.OnValueChanged += new EHPMUItemValueChanged<uint>(CTSecondary_OnValueChanged);
            // The combined items are set only by RecalculateCTVT, have no change handlers, and are
            // not written back by DoWriteDataRecord.
            FCTVTPrimary = EGScheme.Factory.NewDataItem(ENPMUItemType.PM_CT_PRIMARY, DEF_PRIMARY);
            DataItems.Add(FCTVTPrimary);
            FCTVTSecondary = EGScheme.Factory.NewDataItem(ENPMUItemType.PM_CT_SECONDARY, DEF_SECONDARY);
            DataItems.Add(FCTVTSecondary);
            FBillingReset = EGScheme.Factory.NewDataItem(ENPMUItemType.PM_STATUS_2, DEF_BILLING_RESET);
            DataItems.Add(FBillingReset);
        }

        protected override void InitialiseUnmappedItems()
        {
            // The VT pair is kept out of DataItems but is still stored: DoReadDataRecord and
            // DoWriteDataRecord handle its columns directly.
            FVTPrimary = EGScheme.Factory.NewDataItem(ENPMUItemType.PM_CT_PRIMARY, DEF_PRIMARY);
            UnmappedItems.Add(FVTPrimary);
            FVTPrimary.OnValueChanged += new EHPMUItemValueChanged<uint>(VTPrimary_OnValueChanged);
            FVTSecondary = EGScheme.Factory.NewDataItem(ENPMUItemType.PM_CT_SECONDARY, DEF_SECONDARY);
            UnmappedItems.Add(FVTSecondary);
            FVTSecondary.OnValueChanged += new EHPMUItemValueChanged<uint>(VTSecondary_OnValueChanged);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FCTPrimary.Load(Mapping.GetValue(pRecord, EDGroupCTVTRatioA1120.CT_PRIMARY, DEF_PRIMARY));
            FCTSecondary.Load(Mapping.GetValue(pRecord, EDGroupCTVTRatioA1120.CT_SECONDARY, DEF_SECONDARY));
            FVTPrimary.Load(Mapping.GetValue(pRecord, EDGroupCTVTRatioA1120.VT_PRIMARY, DEF_PRIMARY));
            FVTSecondary.Load(Mapping.GetValue(pRecord, EDGroupCTVTRatioA1120.VT_SECONDARY, DEF_SECONDARY));
            FBillingReset.Load(Mapping.GetValue(pRecord, EDGroupCTVTRatioA1120.DO_BILLING_RESET, DEF_BILLING_RESET));
            // Runs after all five loads so the combined ratio and the assertion match the record
            // just read, even if no change event fired while loading.
            RecalculateCTVT();
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupCTVTRatioA1120.CT_PRIMARY, FCTPrimary.Value);
            Mapping.SetValue(pRecord, EDGroupCTVTRatioA1120.CT_SECONDARY, FCTSecondary.Value);
            Mapping.SetValue(pRecord, EDGroupCTVTRatioA1120.VT_PRIMARY, FVTPrimary.Value);
            Mapping.SetValue(pRecord, EDGroupCTVTRatioA1120.VT_SECONDARY, FVTSecondary.Value);
            Mapping.SetValue(pRecord, EDGroupCTVTRatioA1120.DO_BILLING_RESET, FBillingReset.Value);
        }

        public IEPMUItem<uint> CTVTPrimary
        {
            get { return FCTVTPrimary; }
        }

        public IEPMUItem<uint> CTVTSecondary
        {
            get { return FCTVTSecondary; }
        }

        public IEPMUItem<uint> CTPrimary
        {
            get { return FCTPrimary; }
        }

        public IEPMUItem<uint> CTSecondary
        {
            get { return FCTSecondary; }
        }

        public IEPMUItem<uint> VTPrimary
        {
            get { return FVTPrimary; }
        }

        public IEPMUItem<uint> VTSecondary
        {
            get { return FVTSecondary; }
        }

        public IEPMUItem<byte> BillingReset
        {
            get { return FBillingReset; }
        }

        public IEPMUAssertItem<bool> CTEnabled
        {
            get { return FCTEnabled; }
        }

        //---------------------------------------------------
        //----------------- CT Event Handlers ---------------
        //---------------------------------------------------

        private void CTPrimary_OnValueChanged(IEPMUItem<uint> pSender, uint pNewValue)
        {
            // Each of the four handlers ignores its arguments and recomputes from the current item
            // values.
            RecalculateCTVT();
        }

        private void CTSecondary_OnValueChanged(IEPMUItem<uint> pSender, uint pNewValue)
        {
            RecalculateCTVT();
        }

        //---------------------------------------------------
        //----------------- VT Event Handlers ---------------
        //---------------------------------------------------

        private void VTPrimary_OnValueChanged(IEPMUItem<uint> pSender, uint pNewValue)
        {
            RecalculateCTVT();
        }

        private void VTSecondary_OnValueChanged(IEPMUItem<uint> pSender, uint pNewValue)
        {
            RecalculateCTVT();
        }
    }
}
