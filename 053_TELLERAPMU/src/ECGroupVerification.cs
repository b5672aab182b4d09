/*
 * Extends an instrumentation group with a verification group of seventeen data items: four
 * unsigned CT/VT values and thirteen string items. InitialiseDataItems builds each item through
 * the scheme factory with a default, after the base items, and adds it to DataItems. The read-only
 * properties return those same instances. Reading from and writing to a database record are
 * overridden to do nothing. AddSets registers four verification sets, and SetVisionRequestQueue
 * takes a request queue from the best set only when it is the final Vision set, pads it to 72
 * characters and stores it in ReadInstParamValueQueue.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupVerification : ECGroupInstrumentation
    {
        #region Add Vars Here

        /// <summary>
        /// Every field here stays null until InitialiseDataItems runs, and the wrapper properties
        /// hand out these same references rather than copies made by this class.
        /// </summary>
        private IEPMUItem<uint> FCTPrimary;
        private IEPMUItem<uint> FCTSecondary;
        private IEPMUItem<uint> FVTPrimary;
        private IEPMUItem<uint> FVTSecondary;
        private IEPMUItem<String> FSystemErrors;
        private IEPMUItem<String> FCumulativeRegisters;
        private IEPMUItem<String> FMaximumDemandRegisters;
        private IEPMUItem<String> FBillingPeriodEnd;
        private IEPMUItem<String> FBillingEventLog;
        private IEPMUItem<String> FProgrammingEventLog;
        private IEPMUItem<String> FDemandPeriod;
        private IEPMUItem<String> FLoadProfileConfiguration;
        private IEPMUItem<String> FTerminalCoverEventLog;
        private IEPMUItem<String> FHistoricalEvents;
        private IEPMUItem<String> FMainCoverEventLog;
        private IEPMUItem<String> FTouRegisters;
        private IEPMUItem<String> FDisplayOptions;

        #endregion Add Vars Here

        #region Add Defaults Here

        /// <summary>
        /// CT and VT primary share this default, and both secondaries share DEF_SECONDARY, so
        /// changing either constant changes the default for both transformers at once.
        /// </summary>
        private const UInt32 DEF_PRIMARY = 1;
        private const UInt32 DEF_SECONDARY = 1;
        private const UInt32 DEF_SYSTEM_ERRORS = 0;
        /// <summary>
        /// Every string item starts as an empty string until a value is assigned.
        /// </summary>
        private const string DEF_STRING = "";
        private const UInt64 DEF_REGISTER = 0;

        #endregion Add Defaults Here

        #region Constructors

        public ECGroupVerification(IEDBConnection pDB, IEPage pPage)
            : base(pDB, pPage)
        {
        }

        #endregion Constructors

        #region Read/Write Data Records

        protected override void InitialiseDataItems()
        {
            // The base items are set up first, so they come before this group's items in
            // DataItems.
            base.InitialiseDataItems();

            #region Instantiated Variables

            // Each item follows the same two steps: the factory creates it from its item type and
            // default, then it is added to DataItems. An item that is created but not added is
            // left out of the group's collection even though its property still returns it.
            FCTPrimary = EGScheme.Factory.NewDataItem<UInt32>(ENPMUItemType.ptCT_PRIMARY, DEF_PRIMARY);
            DataItems.Add(FCTPrimary);

            FCTSecondary = EGScheme.Factory.NewDataItem<UInt32>(ENPMUItemType.ptCT_SECONDARY, DEF_SECONDARY);
            DataItems.Add(FCTSecondary);

            FVTPrimary = EGScheme.Factory.NewDataItem<UInt32>(ENPMUItemType.ptVT_PRIMARY, DEF_PRIMARY);
            DataItems.Add(FVTPrimary);

            FVTSecondary = EGScheme.Factory.NewDataItem<UInt32>(ENPMUItemType.ptVT_SECONDARY, DEF_SECONDARY);
            DataItems.Add(FVTSecondary);

            FSystemErrors = EGScheme.Factory.NewDataItem<String>(ENPMUItemType.ptSYSTEM_ERRORS, DEF_STRING);
            DataItems.Add(FSystemErrors);

            FCumulativeRegisters = EGScheme.Factory.NewDataItem<String>(ENPMUItemType.ptCUST_PRES_CUM_2, DEF_STRING);
            DataItems.Add(FCumulativeRegisters);

            FMaximumDemandRegisters = EGScheme.Factory.NewDataItem<String>(ENPMUItemType.ptCUST_PRES_MD, DEF_STRING);
            DataItems.Add(FMaximumDemandRegisters);

            FBillingPeriodEnd = EGScheme.Factory.NewDataItem<String>(ENPMUItemType.ptCUST_PRES_DATE_2, DEF_STRING);
            DataItems.Add(FBillingPeriodEnd);

            FBillingEventLog = EGScheme.Factory.NewDataItem<String>(ENPMUItemType.ptCUST_PRES_EVNT_1, DEF_STRING);
            DataItems.Add(FBillingEventLog);

            FProgrammingEventLog = EGScheme.Factory.NewDataItem<String>(ENPMUItemType.ptCUST_PRES_EVNT_2, DEF_STRING);
            DataItems.Add(FProgrammingEventLog);

            FDemandPeriod = EGScheme.Factory.NewDataItem<String>(ENPMUItemType.ptCUST_PRES_DMND_PRD, DEF_STRING);
            DataItems.Add(FDemandPeriod);

            FLoadProfileConfiguration = EGScheme.Factory.NewDataItem<String>(ENPMUItemType.ptCUST_PRES_LP_CFG, DEF_STRING);
            DataItems.Add(FLoadProfileConfiguration);

            FTerminalCoverEventLog = EGScheme.Factory.NewDataItem<String>(ENPMUItemType.ptCUST_PRES_EVNT_3, DEF_STRING);
            DataItems.Add(FTerminalCoverEventLog);

            // The main cover log (EVNT_5) is added before the historical events (EVNT_4), so the
            // order of DataItems matches neither the field declarations nor the type suffixes.
            FMainCoverEventLog = EGScheme.Factory.NewDataItem<String>(ENPMUItemType.ptCUST_PRES_EVNT_5, DEF_STRING);
            DataItems.Add(FMainCoverEventLog);

            FHistoricalEvents= EGScheme.Factory.NewDataItem<String>(ENPMUItemType.ptCUST_PRES_EVNT_4, DEF_STRING);
            DataItems.Add(FHistoricalEvents);

            FTouRegisters = EGScheme.Factory.NewDataItem<String>(ENPMUItemType.ptCUST_PRES_BILL_TOU, DEF_STRING);
            DataItems.Add(FTouRegisters);

            FDisplayOptions = EGScheme.Factory.NewDataItem<String>(ENPMUItemType.ptDISP_OPTS, DEF_STRING);
            DataItems.Add(FDisplayOptions);
           
            #endregion Instantiated Variables

        }

        // Stops loading Inst Params to the Database
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // The base implementation is not called, so no item, base or derived, is read from
            // pRecord by this group.
            return;
        }

        // Stops loading Inst Params to the Database
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        { 
            // As with reading, the base is not called, so nothing is written into pRecord.
            return;
        }

        #endregion Read/Write Data Records

        #region Sets

        protected override void AddSets()
        {

            // The four sets are added in this order. Of these, only ECSetVerificationFinalVision
            // is asked for a Vision request queue in SetVisionRequestQueue.
            Sets.Add(new ECSetVerificationAMISP(this));
            Sets.Add(new ECSetVerificationA1120(this));
            Sets.Add(new ECSetVerificationVision(this));
            Sets.Add(new ECSetVerificationFinalVision(this));
        }

        public override void SetVisionRequestQueue()
        {
            // Starts empty, so if BestSet is null or any other set type, the `is` test fails and
            // the stored value becomes 72 '0' characters.
            string queue = "";
            if (BestSet is ECSetVerificationFinalVision)
            {
                // The cast cannot yield null here because the `is` check above has just succeeded.
                queue = (BestSet as ECSetVerificationFinalVision).GetVisionRequestQueue();
            }

            // queue padded out to '0' so that it is a 36 word packet according
            // to the SCI service manual.
            queue = queue.PadRight(72, '0');

            // The padded string replaces whatever value the queue item held before. For example, a
            // 10-character queue gains 62 trailing '0's. PadRight never truncates, so a queue of
            // 72 characters or more is stored unchanged.
            this.ReadInstParamValueQueue.Value = queue;
        }


        #endregion Sets

        #region Wrapper Properties

        /// <summary>
        /// Each wrapper returns the matching field, so it returns null if read before
        /// InitialiseDataItems has run.
        /// </summary>
        public IEPMUItem<UInt32> CTPrimary
        {
            get { return FCTPrimary; }
        }

        public IEPMUItem<UInt32> CTSecondary
        {
            get { return FCTSecondary; }
        }

        public IEPMUItem<UInt32> VTPrimary
        {
            get { return FVTPrimary; }
        }

        public IEPMUItem<UInt32> VTSecondary
        {
            get { return FVTSecondary; }
        }

        public IEPMUItem<String> SystemErrors
        {
            get { return FSystemErrors; }
        }

        public IEPMUItem<String> CumulativeRegisters
        {
            get { return FCumulativeRegisters; }
        }

        public IEPMUItem<String> MaximumDemandRegisters
        {
            get { return FMaximumDemandRegisters; }
        }

        public IEPMUItem<String> BillingPeriodEnd
        {
            get { return FBillingPeriodEnd; }
        }

        public IEPMUItem<String> BillingEventLog
        {
            get { return FBillingEventLog; }
        }

        public IEPMUItem<String> ProgrammingEventLog
        {
            get { return FProgrammingEventLog; }
        }

        public IEPMUItem<String> DemandPeriod
        {
            get { return FDemandPeriod; }
        }

        public IEPMUItem<String> LoadProfileConfiguration
        {
            get { return FLoadProfileConfiguration; }
        }

        public IEPMUItem<String> TerminalCoverEventLog
        {
            get { return FTerminalCoverEventLog; }
        }

        public IEPMUItem<String> MainCoverEventLog
        {
            get { return FMainCoverEventLog; }
        }

        public IEPMUItem<String> HistoricalEvents
        {
            get { return FHistoricalEvents; }
        }

        public IEPMUItem<String> TouRegisters
        {
            get { return FTouRegisters; }
        }

        public IEPMUItem<String> DisplayOptions
        {
            get { return FDisplayOptions; }
        }
    }

    #endregion Wrapper Properties
}
