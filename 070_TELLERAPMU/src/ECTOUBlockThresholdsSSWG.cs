/*
 * Keeps the block thresholds of one TOU number and one energy type, and persists them as one
 * database row. The row holds a scaler item, a unit item, threshold 0 and three block thresholds
 * numbered 1 to 3. On read, thresholds 1–3 are multiplied by ten to the power of the scaler, and
 * on write they are divided by it again. The marker 0xFFFFFFFF passes through both directions
 * unscaled. ECTOUBlockThresholdsSSWGList matches stored rows to these objects by their TOU value.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECTOUBlockThresholdsSSWG : ECPersisted, IETOUBlockThresholdsSSWG
    {
        #region Fields
        /// <summary>
        /// Owning group. WriteDataRecord stores its Page.ID in PAGE_ID.
        /// </summary>
        private readonly ECPMUGroup FGroup;
        /// <summary>
        /// Both fields start at -1 and are set by the constructor, then replaced by the ENERGY_TYPE
        /// and TOU_NUMBER columns on every read.
        /// </summary>
        private int FTOUNumber = -1;
        private int FEnergyType = -1;
        /// <summary>
        /// Holds exactly three entries, created in the constructor. The read and write loops index
        /// them 0 to 2 against THRESHOLD_1 to THRESHOLD_3.
        /// </summary>
        private readonly ECBlockThresholdsSSWGList FThresholdItems;
        private readonly IEPMUItem<int> FScalerItem;
        private readonly IEPMUItem<byte> FUnitItem;
        private readonly IEPMUItem<uint> FFirstThresholdItem;
        #endregion

        /// <summary>
        /// All bits set: this marks a block threshold with no value, and such a value is never
        /// scaled.
        /// </summary>
        private const uint DEF_THRESHOLD = 0xFFFFFFFF;
        private const uint DEF_THRESHOLD_MIN = 0;
        private const int DEF_SCALER = 0;
        private const byte DEF_UNIT = 0x1E;
        #region Constructor

        public ECTOUBlockThresholdsSSWG(IEDBConnection pDB, ECPMUGroup pGroup, ENPMUItemType pThresholdScalerItemType, ENPMUItemType pThresholdUnitItemType, ENPMUItemType pThresholdValueItemType, int pEnergyType, int pTOUNumber)
            : base(pDB, EDTOUBlockThresholdsSSWG.TABLE_NAME)
        {
            FGroup = pGroup;
            FTOUNumber = pTOUNumber;
            FEnergyType = pEnergyType;

            // Scaler and unit items are keyed by item type, energy type and TOU number.
            FScalerItem = EGScheme.Factory.NewDataItem(pThresholdScalerItemType, pEnergyType, pTOUNumber, DEF_SCALER);
            FUnitItem = EGScheme.Factory.NewDataItem(pThresholdUnitItemType, pEnergyType, pTOUNumber, DEF_UNIT);

            FThresholdItems = new ECBlockThresholdsSSWGList();

            for (int i = 0; i < 3; i++)
            {
                // Block thresholds are numbered from 1, so their values line up with the
                // THRESHOLD_1 to THRESHOLD_3 columns.
                ECBlockThresholdSSWG vBlockThreshold = new ECBlockThresholdSSWG(pThresholdValueItemType, pTOUNumber, i + 1, DEF_THRESHOLD);
                FThresholdItems.Add(vBlockThreshold);
            }

            // Threshold 0 defaults to zero rather than the marker, and it is read and written
            // without scaling.
            FFirstThresholdItem = EGScheme.Factory.NewDataItem(pThresholdValueItemType, pTOUNumber, 0, DEF_THRESHOLD_MIN);
        }

        /// <summary>
        /// Потомок, который загружает данные из БД и записывает в них изменения
        /// должен переопределить абстрактный метод чтения данных
        /// </summary>
        /// <param name="pRecord"> порядковый номер записи в выборке </param>
        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue(pRecord, EDTOUBlockThresholdsSSWG.BLOCK_THRESHOLD_ID, -1);
            FEnergyType = Mapping.GetValue(pRecord, EDTOUBlockThresholdsSSWG.ENERGY_TYPE, -1);
            FTOUNumber = Mapping.GetValue(pRecord, EDTOUBlockThresholdsSSWG.TOU_NUMBER, -1);


            // The scaler must be loaded before the loop below, because each threshold is scaled
            // with FScalerItem.Value.
            FScalerItem.Load(Mapping.GetValue(pRecord, EDTOUBlockThresholdsSSWG.SCALER, DEF_SCALER));
            FUnitItem.Load(Mapping.GetValue(pRecord, EDTOUBlockThresholdsSSWG.UNIT, DEF_UNIT));
            FFirstThresholdItem.Load(Mapping.GetValue(pRecord, EDTOUBlockThresholdsSSWG.THRESHOLD_0, DEF_THRESHOLD_MIN));

            string[] vThresholdColumns = { EDTOUBlockThresholdsSSWG.THRESHOLD_1, EDTOUBlockThresholdsSSWG.THRESHOLD_2, EDTOUBlockThresholdsSSWG.THRESHOLD_3 };

            for (int i = 0; i < 3; i++)
            {
                // Example: a stored 25 with scaler 2 gives 25 × 100 = 2500. With scaler -1 the
                // product is 2.5, which the cast to uint truncates to 2.
                uint vThreshold = Mapping.GetValue(pRecord, vThresholdColumns[i], DEF_THRESHOLD);
                if (vThreshold != DEF_THRESHOLD)
                {
                    vThreshold = (uint)(vThreshold * Math.Pow(10, FScalerItem.Value));
                }
                FThresholdItems[i].ThresholdItem.Load(vThreshold);
            }
        }

        /// <summary>
        /// Потомок, который загружает данные из БД и записывает в них изменения
        /// должен переопределить абстрактный метод записи данных
        /// </summary>
        /// <param name="pRecord"> порядковый номер записи в выборке </param>
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDTOUBlockThresholdsSSWG.BLOCK_THRESHOLD_ID, ID);
            Mapping.SetValue(pRecord, EDTOUBlockThresholdsSSWG.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDTOUBlockThresholdsSSWG.ENERGY_TYPE, FEnergyType);
            Mapping.SetValue(pRecord, EDTOUBlockThresholdsSSWG.TOU_NUMBER, FTOUNumber);
            Mapping.SetValue(pRecord, EDTOUBlockThresholdsSSWG.SCALER, FScalerItem.Value);
            Mapping.SetValue(pRecord, EDTOUBlockThresholdsSSWG.UNIT, FUnitItem.Value);
            Mapping.SetValue(pRecord, EDTOUBlockThresholdsSSWG.THRESHOLD_0, FFirstThresholdItem.Value);
            string[] vThresholdColumns = { EDTOUBlockThresholdsSSWG.THRESHOLD_1, EDTOUBlockThresholdsSSWG.THRESHOLD_2, EDTOUBlockThresholdsSSWG.THRESHOLD_3 };
            for (int i = 0; i < 3; i++)
            {
                // Set values are divided by ten to the scaler applied on read; the unset marker is
                // written as held.
                uint vThreshold = FThresholdItems[(i)].ThresholdItem.Value;
                if (vThreshold != DEF_THRESHOLD)
                {
                    // Example: 2500 with scaler 2 writes 25. With scaler -1, the value 2 writes
                    // Math.Round(2 / 0.1) = 20.
                    vThreshold = (uint)Math.Round(vThreshold / Math.Pow(10, FScalerItem.Value));
                }
                Mapping.SetValue(pRecord, vThresholdColumns[i], vThreshold);
            }
        }

        /// <summary>
        /// Потомок, который загружает данные из БД и записывает в них изменения
        /// должен переопределить метод определения наличия изменений данных
        /// </summary>
        /// <returns> метод возвращает true, если данные были изменены </returns>
        protected override bool GetIsDirty()
        {
            // The non-short-circuit | reads IsDirty on every threshold item. The result is true if
            // any of the three is dirty.
            bool vThresholdItemsChangedStatus = FThresholdItems.Aggregate<IEBlockThreshold, bool>(false, (pCurrent, pThresholdItem) => pCurrent | pThresholdItem.ThresholdItem.IsDirty);
            return base.GetIsDirty() || vThresholdItemsChangedStatus || FScalerItem.IsDirty || FUnitItem.IsDirty || FFirstThresholdItem.IsDirty;
        }

        #endregion

        #region IETOUBlockThresholdsSSWG Members...
        public int TOU
        {
            get
            {
                // The list compares this value with the TOU_NUMBER column of a row to pick the
                // object that the row loads into.
                return FTOUNumber;
            }
        }

        public IEBlockThresholdList ThresholdItems
        {
            get
            {
                return FThresholdItems;
            }
        }

        public IEPMUItem<int> ScalarItem
        {
            get
            {
                return FScalerItem;
            }
        }

        public IEPMUItem<byte> UnitItem
        {
            get
            {
                return FUnitItem;
            }
        }

        public IEPMUItem<uint> FirstThresholdItem
        {
            get
            {
                return FFirstThresholdItem;
            }
        }
        #endregion

        /// <summary>
        /// Resets only the three block thresholds, through LoadFromObject(null). Threshold 0, the
        /// scaler and the unit keep their values.
        /// </summary>
        public void Clear()
        {
            foreach (IEBlockThreshold vThresholdItem in FThresholdItems)
            {
                vThresholdItem.ThresholdItem.LoadFromObject(null);
            }
        }
    }
}
