/*
 * Hands out objects typed as the IETariffFactory interfaces while building the concrete EC classes
 * of this assembly, so code that holds only the interface never names those classes. Every method
 * does nothing but call one constructor and return the new object, passing its arguments through
 * unchanged and in the same order. The factory keeps no state and adds no checks, so null or
 * out-of-range arguments reach the constructor as given. Most item builders have a matching list
 * builder that takes only the database connection.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECTariffFactory : IETariffFactory
    {
        #region IETariffFactory Members

        /// <summary>
        /// The two display list builders have no single-item counterpart in this factory.
        /// </summary>
        public IEAMIDisplayDefaultTextList NewAMIDisplayDefaultTextList(IEDBConnection pDB)
        {
            return new ECAMIDisplayDefaultTextList(pDB);
        }

        public IEAMIDisplaySequenceItemList NewAMIDisplaySequenceItemList(IEDBConnection pDB)
        {
            return new ECAMIDisplaySequenceItemList(pDB);
        }

        /// <summary>
        /// The single-item builders forward pGroup and pIndex as given, and each adds one or more
        /// ENPMUItemType values that are passed through without change.
        /// </summary>
        public IECDSource NewCDSource(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex, ENPMUItemType pCDSourceItemType)
        {
            return new ECCDSource(pDB, pGroup, pIndex, pCDSourceItemType);
        }

        public IECDSourceList NewCDSourceList(IEDBConnection pDB)
        {
            return new ECCDSourceList(pDB);
        }

        /// <summary>
        /// All four item types are forwarded, including the one named unused. Because they share
        /// one type, dropping or swapping one would still compile but would hand the constructor
        /// the wrong value for a role.
        /// </summary>
        public IEChangeoverDate NewChangeoverDate(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex, ENPMUItemType pDateItemType, ENPMUItemType pBillingResetItemType, ENPMUItemType pUnusedItemType, ENPMUItemType pSeasonItemType)
        {
            return new ECChangeoverDate(pDB, pGroup, pIndex, pDateItemType, pBillingResetItemType, pUnusedItemType, pSeasonItemType);
        }

        public IEChangeoverDateList NewChangeoverDateList(IEDBConnection pDB)
        {
            return new ECChangeoverDateList(pDB);
        }

        public IEExclusionDate NewExclusionDate(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex, ENPMUItemType pDateItemType, ENPMUItemType pDayItemType, ENPMUItemType pSeasonItemType)
        {
            return new ECExclusionDate(pDB, pGroup, pIndex, pDateItemType, pDayItemType, pSeasonItemType);
        }

        public IEExclusionDateList NewExclusionDateList(IEDBConnection pDB)
        {
            return new ECExclusionDateList(pDB);
        }

        public IEMDSource NewMDSource(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex, ENPMUItemType pMDSourceItemType)
        {
            return new ECMDSource(pDB, pGroup, pIndex, pMDSourceItemType);
        }

        public IEMDSourceList NewMDSourceList(IEDBConnection pDB)
        {
            return new ECMDSourceList(pDB);
        }

        /// <summary>
        /// The PPM builders take an ECGroupPPMTariffBase rather than an ECPMUGroup as their group
        /// argument.
        /// </summary>
        public IEPPMChangeoverDate NewPPMChangeoverDate(IEDBConnection pDB, ECGroupPPMTariffBase pGroup, int pIndex, ENPMUItemType pDayItemType, ENPMUItemType pMonthItemType, ENPMUItemType pSeasonItemType)
        {
            return new ECPPMChangeoverDate(pDB, pGroup, pIndex, pDayItemType, pMonthItemType, pSeasonItemType);
        }

        public IEPPMChangeoverDateList NewPPMChangeoverDateList(IEDBConnection pDB)
        {
            return new ECPPMChangeoverDateList(pDB);
        }

        public IEPPMExclusionAction NewPPMExclusionAction(IEDBConnection pDB, ECGroupPPMTariffBase pGroup, int pIndex, ENPMUItemType pNewDayItemType, ENPMUItemType pNewSeasonItemType)
        {
            return new ECPPMExclusionAction(pDB, pGroup, pIndex, pNewDayItemType, pNewSeasonItemType);
        }

        public IEPPMExclusionActionList NewPPMExclusionActionList(IEDBConnection pDB)
        {
            return new ECPPMExclusionActionList(pDB);
        }

        /// <summary>
        /// This builder and NewPPMSwitchingTime forward five item types each, more than any other
        /// builder. Their order must match the constructor's parameters, since a swap would not be
        /// caught by the compiler.
        /// </summary>
        public IEPPMExclusionDate NewPPMExclusionDate(IEDBConnection pDB, ECGroupPPMTariffBase pGroup, int pIndex, ENPMUItemType pDayItemType, ENPMUItemType pActionIndexItemType, ENPMUItemType pMonthItemType, ENPMUItemType pYearItemType, ENPMUItemType pIsVariableItemType)
        {
            return new ECPPMExclusionDate(pDB, pGroup, pIndex, pDayItemType, pActionIndexItemType, pMonthItemType, pYearItemType, pIsVariableItemType);
        }

        public IEPPMExclusionDateList NewPPMExclusionDateList(IEDBConnection pDB)
        {
            return new ECPPMExclusionDateList(pDB);
        }

        public IEPPMSwitchingTime NewPPMSwitchingTime(IEDBConnection pDB, ECGroupPPMTariffBase pGroup, int pIndex, ENPMUItemType pHoursItemType, ENPMUItemType pMinutesItemType, ENPMUItemType pDaysItemType, ENPMUItemType pActiveRatesItemType, ENPMUItemType pActiveMDsItemType)
        {
            return new ECPPMSwitchingTime(pDB, pGroup, pIndex, pHoursItemType, pMinutesItemType, pDaysItemType, pActiveRatesItemType, pActiveMDsItemType);
        }

        public IEPPMSwitchingTimeList NewPPMSwitchingTimeList(IEDBConnection pDB)
        {
            return new ECPPMSwitchingTimeList(pDB);
        }

        public IESDSource NewSDSource(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex, ENPMUItemType pSDSourceItemType)
        {
            return new ECSDSource(pDB, pGroup, pIndex, pSDSourceItemType);
        }

        public IESDSourceList NewSDSourceList(IEDBConnection pDB)
        {
            return new ECSDSourceList(pDB);
        }

        public IESwitchingTime NewSwitchingTime(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex, ENPMUItemType pSwitchingTimeItemType)
        {
            return new ECSwitchingTime(pDB, pGroup, pIndex, pSwitchingTimeItemType);
        }

        public IESwitchingTimeList NewSwitchingTimeList(IEDBConnection pDB)
        {
            return new ECSwitchingTimeList(pDB);
        }

        public IETOUSource NewTOUSource(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex, ENPMUItemType pTOUSourceItemType)
        {
            return new ECTOUSource(pDB, pGroup, pIndex, pTOUSourceItemType);
        }

        /// <summary>
        /// Like the other list builders, this one only wraps the connection; no group or index is
        /// supplied at this point.
        /// </summary>
        public IETOUSourceList NewTOUSourceList(IEDBConnection pDB)
        {
            return new ECTOUSourceList(pDB);
        }

        #endregion
    }
}
