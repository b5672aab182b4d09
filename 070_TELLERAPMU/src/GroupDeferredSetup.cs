/*
 * Two deferred setup groups, for contracts 1 and 2, differ in table name, contract number and the
 * sets they register. Both use the same activation-time item type, and the shared base class does
 * the rest of the work.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupDeferredSetupC1 : ECGroupDeferredSetupBase
	{
        #region Constructors

        public ECGroupDeferredSetupC1(IEDBConnection pDB, IEPage pPage)
            : base(pDB, "ActivatePassiveCalendarTimeContract1", pPage) 
        {
            // Contract 1 registers two sets; the contract 2 group adds only its own single set.
            Sets.Add(new ECSetDeferredSetupC1(this));
            Sets.Add(new ECSetDeferredSetupSSWG(this));
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Fixed per class, so each group always reports the contract its table name refers to.
        /// </summary>
        public override int ContractNumber
        {
            get { return 1; }
        }

        #endregion

        #region Protected Properties

        protected override ENPMUItemType ActivationTimeItemType
        {
            get { return ENPMUItemType.DLMSActivatePassiveCalendarTime; }
        }

        #endregion
	}

    public class ECGroupDeferredSetupC2 : ECGroupDeferredSetupBase
	{
        #region Constructors

        public ECGroupDeferredSetupC2(IEDBConnection pDB, IEPage pPage)
            : base(pDB, "ActivatePassiveCalendarTimeContract2", pPage)
        {
            Sets.Add(new ECSetDeferredSetupC2(this));
        }

        #endregion

        #region Public Properties

        public override int ContractNumber
        {
            get { return 2; }
        }
        
        #endregion

        #region Protected Properties

        protected override ENPMUItemType ActivationTimeItemType
        {
            get { return ENPMUItemType.DLMSActivatePassiveCalendarTime; }
        }

        #endregion
	}
}
