/*
 * Adds a tariff CRC item and an optional sliding-demand reset item to a tariff-and-source group,
 * and fixes its limits at five CD sources, two SD sources and 64 exclusion dates.
 * InitialiseDataItems creates the items, then DoReadDataRecord and DoWriteDataRecord move their
 * values to and from the record fields TariffCRC and ResetSlidingDemand. Once the best set is
 * known, DoBestSetDetermined has an A1700 tariff set refresh its registers and recalculate its
 * CRC. The reset item exists only when the scheme translates it to a known type, so every use of
 * it checks for null.
 */
using System;

using TELLERA.Base;
using TELLERA.PMUScheme;
using TELLERA.PMUScheme.Scheme;
using TELLERA.PMUScheme.Loader;

namespace TELLERA.PMU
{
    public abstract class ECGroupA1700TariffBase : ECGroupTariffAndSourceBase
    {
        /// <summary>
        /// These defaults are used both when the items are created and when a record lacks the
        /// field.
        /// </summary>
        private const UInt16 DEF_TARIFF_CRC = 0;
        private const Boolean DEF_RESET_SD = false;

        private const Int32 MAX_NO_EXCLUSION_DATES = 64;
        private const Int32 MAX_CD_SOURCES = 5;
        private const Int32 MAX_SD_SOURCES = 2;

        private IEPMUItem<UInt16> FTariffCRC;
        private IEPMUItem<Boolean> FResetSlidingDemand;

        public ECGroupA1700TariffBase(IEPage pPage, TELLERA.PMUScheme.Loader.ENPMUGroupType pGroupType)
            : base(pPage, pGroupType)
        {
        }

        protected override void DoBestSetDetermined(IEMeterTypeList pMeterTypes)
        {
            base.DoBestSetDetermined(pMeterTypes);
            // Only sets of the A1700 tariff type are refreshed, and their registers are refreshed
            // before the CRC is calculated.
            if (BestSet is IESetA1700TariffBase)
            {
                IESetA1700TariffBase LSet = BestSet as IESetA1700TariffBase;
                LSet.RefreshValidRegisters();
                LSet.CalculateTariffCRC();
            }
        }

        protected override void InitialiseDataItems()
        {
            base.InitialiseDataItems();

            // This item is always created, so read and write use it without a null check, which
            // means InitialiseDataItems must run before them.
            FTariffCRC = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.ptTariffCRC), DEF_TARIFF_CRC);
            DataItems.Add(FTariffCRC);

            TELLERA.PMUScheme.Loader.ENPMUItemType LType = TranslateDataItem(ENPMUItemType.ptResetSlidingDemand);
            // When the type is ptUnknown the field stays null, and ResetSlidingDemandItem then
            // returns null.
            if (LType != TELLERA.PMUScheme.Loader.ENPMUItemType.ptUnknown)
            {
                FResetSlidingDemand = EGScheme.Factory.NewDataItem<Boolean>(LType, DEF_RESET_SD);
                DataItems.Add(FResetSlidingDemand);
            }
        }

        protected override void DoReadDataRecord(TELLERA.Base.IEDataRecord pRecord)
        {
            base.DoReadDataRecord(pRecord);
            FTariffCRC.Load(pRecord.GetUInt16ByName("TariffCRC", DEF_TARIFF_CRC));
            if (FResetSlidingDemand != null)
                FResetSlidingDemand.Load(pRecord.GetBoolByName("ResetSlidingDemand", DEF_RESET_SD));
        }

        protected override void DoWriteDataRecord(TELLERA.Base.IEDataRecord pRecord)
        {
            base.DoWriteDataRecord(pRecord);
            pRecord.SetValue("TariffCRC", FTariffCRC.Value);
            if (FResetSlidingDemand != null)
                pRecord.SetValue("ResetSlidingDemand", FResetSlidingDemand.Value);
        }

        protected override Int32 GroupMaxCDSources { get { return MAX_CD_SOURCES; } }
        protected override Int32 GroupMaxSDSources { get { return MAX_SD_SOURCES; } }

        public Int32 MaximumExclusionDates { get { return MAX_NO_EXCLUSION_DATES; } }

        public IEPMUItem<UInt16> TariffCRCItem { get { return FTariffCRC; } }
        public IEPMUItem<Boolean> ResetSlidingDemandItem { get { return FResetSlidingDemand; } }
    }

}
