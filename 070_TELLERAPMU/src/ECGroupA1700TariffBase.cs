/*
 * Adds two persisted data items to a tariff group: a ushort tariff CRC and an optional boolean
 * sliding-demand reset flag. It also fixes the group's CD and SD source limits at five and two.
 * InitialiseDataItems creates the items, DoReadDataRecord loads them from a database record and
 * DoWriteDataRecord writes them back. The flag exists only when the subclass supplies a real item
 * type, so both record methods check it for null. When the best set is determined and is an
 * IESetA1700TariffBase, its valid registers are refreshed and then its tariff CRC is recalculated.
 */
using TELLERA.AppFwk;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
    public abstract class ECGroupA1700TariffBase : ECGroupTariffAndCDSDSourceBase
    {
        #region Private Fields

        /// <summary>
        /// Created in InitialiseDataItems and dereferenced without a null check in DoReadDataRecord
        /// and DoWriteDataRecord, so those must only run after initialisation.
        /// </summary>
        private IEPMUItem<ushort> FTariffCRC;
        
        /// <summary>
        /// Stays null when SlidingDemandResetItemType is ENPMUItemType.NullItem; every use below
        /// checks for that.
        /// </summary>
        private IEPMUItem<bool> FResetSlidingDemand;

        // Defaults
        private const ushort DEF_TARIFF_CRC = 0;

        private const bool DEF_RESET_SD = false;

        #endregion

        #region Constants

        /// <summary>
        /// Exposed through MaximumExclusionDates; not used anywhere else in this class.
        /// </summary>
        private const int MAX_NO_EXCLUSION_DATES = 64;

        private const int MAX_CD_SOURCES = 5;

        private const int MAX_SD_SOURCES = 2;

        #endregion

        #region Item Types

        protected abstract ENPMUItemType TariffCRCItemType { get; }
        /// <summary>
        /// Returning ENPMUItemType.NullItem turns off the sliding-demand reset item for a subclass.
        /// </summary>
        protected abstract ENPMUItemType SlidingDemandResetItemType { get; }

        #endregion

        #region Constructor

        protected ECGroupA1700TariffBase(IEDBConnection pDB, string pTableName, IEPage pPage)
            : base(pDB, pTableName, pPage)
        {
        }

        #endregion
        #region Event Handlers

        /// <summary>
        /// The base handling runs first, and only then is the best set inspected.
        /// </summary>
        protected override void DoBestSetDetermined(IEMeterTypeList pMeterTypes)
        {
            base.DoBestSetDetermined(pMeterTypes);

            // Re-calculate tariff CRC
            if (BestSet is IESetA1700TariffBase)
            {
                IESetA1700TariffBase lBestSet = BestSet as IESetA1700TariffBase;

                // The order matters here: valid registers are refreshed first, and the CRC is then
                // calculated on the refreshed set.
                lBestSet.RefreshValidRegisters();

                lBestSet.CalculateTariffCRC();
            }
        }

        #endregion

        #region Base Overrides

        protected override void InitialiseDataItems()
        {
            base.InitialiseDataItems();

            // Add DataItems
            FTariffCRC = EGScheme.Factory.NewDataItem<ushort>(TariffCRCItemType, DEF_TARIFF_CRC);
            DataItems.Add(FTariffCRC);

            // Only a real item type creates and registers the flag, which keeps
            // FResetSlidingDemand null otherwise.
            if (SlidingDemandResetItemType != ENPMUItemType.NullItem)
            {
                FResetSlidingDemand = EGScheme.Factory.NewDataItem<bool>(SlidingDemandResetItemType, DEF_RESET_SD);
                DataItems.Add(FResetSlidingDemand);
            }
        }

        /// <summary>
        /// If the record has no tariff CRC value, Mapping.GetValue falls back to DEF_TARIFF_CRC, so
        /// the item loads as 0.
        /// </summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            base.DoReadDataRecord(pRecord);

            // Read tariff CRC
            FTariffCRC.Load(Mapping.GetValue<ushort>(pRecord, EDGroupA1700TariffBase.TARIFF_CRC, DEF_TARIFF_CRC));

            // Read reset sliding demand data
            if (FResetSlidingDemand != null)
            {
                FResetSlidingDemand.Load(Mapping.GetValue<bool>(pRecord, EDGroupA1700TariffBase.RESET_SLIDING_DEMAND, DEF_RESET_SD));
            }
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            base.DoWriteDataRecord(pRecord);

            // Write tariff CRC
            Mapping.SetValue(pRecord, EDGroupA1700TariffBase.TARIFF_CRC, FTariffCRC.Value);

            // Write reset sliding demand data
            if (FResetSlidingDemand != null)
            {
                Mapping.SetValue(pRecord, EDGroupA1700TariffBase.RESET_SLIDING_DEMAND, FResetSlidingDemand.Value);
            }
        }

        #endregion
        #region Method

        /// <summary>
        /// Copies the first pMaxNoCDSources entries of CDSources, in order, into a new list built
        /// for this group's database connection. The caller must not pass more than CDSources
        /// holds.
        /// </summary>
        public IECDSourceList GetCDSources(int pMaxNoCDSources)
        {

            IECDSourceList lList = EGTariff.Factory.NewCDSourceList(DB);

            for (int i = 0; i < pMaxNoCDSources; i++)
            {
                lList.Add(CDSources[i]);
            }

            return lList;
        }

        /// <summary>
        /// Works the same way as GetCDSources, but over SDSources.
        /// </summary>
        public IESDSourceList GetSDSources(int pMaxNoSDSources)
        {
            IESDSourceList lList = EGTariff.Factory.NewSDSourceList(DB);

            for (int i = 0; i < pMaxNoSDSources; i++)
            {
                lList.Add(SDSources[i]);
            }

            return lList;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Five for this group, overriding the base limit.
        /// </summary>
        protected override int GroupMaxCDSources
        {
            get
            {
                return MAX_CD_SOURCES;
            }
        }

        protected override int GroupMaxSDSources
        {
            get
            {
                return MAX_SD_SOURCES;
            }
        }

        public int MaximumExclusionDates
        {
            get { return MAX_NO_EXCLUSION_DATES; }
        }

        public IEPMUItem<ushort> TariffCRCItem
        {
            get { return FTariffCRC; }
        }
        public IEPMUItem<bool> ResetSlidingDemandItem
        {
            get { return FResetSlidingDemand; }
        }
        #endregion
    }
}
