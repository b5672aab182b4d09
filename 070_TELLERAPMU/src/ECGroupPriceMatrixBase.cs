/*
 * Holds a page's price matrix for one energy type, along with its energy units and scalar items.
 * Subclasses supply the energy type, the item types and the number of prices. InitFields creates
 * the matrix, and InitialiseDataItems then fills it with MaxNumber optional price items. DoSubGet
 * loads the matrix for the page and energy type, while the units and scalar map to record columns.
 * It also reports the tariff operating mode from a linked group, when one is given.
 */
using System.Data;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECGroupPriceMatrixBase : ECPMUGroup
    {
        // ECGroupTariffOperatingModeBase
        private readonly ECGroupTariffOperatingModeBase FGroupTariffOperatingMode;

        // PriceMatrix
        private IEPriceMatrix FPriceMatrix;

        // Scales - Units and Scalars
        private IEPMUItem<byte> FEnergyUnits;
        private IEPMUItem<sbyte> FEnergyScalar;

        // Constants - Defaults
        private const byte DEF_UNITS = 10;
        private const sbyte DEF_SCALAR = -5;

        protected abstract int EnergyType { get; }
        protected abstract ENPMUItemType UnitItemType { get; }
        protected abstract ENPMUItemType ScalarItemType { get; }
        protected abstract ENPMUItemType ValueItemType { get; }
        public abstract int MaxNumber { get; }

        protected ECGroupPriceMatrixBase(IEDBConnection pDB, string pTableName, IEPage pPage, IEPMUGroup pTariffOperatingMode)
            : base(pDB, pTableName, pPage)
        {
            // The `as` cast leaves the field null when the given group is null or of another type.
            // TariffOperatingMode then reports 0 and HasTariffOperatingMode reports false.
            FGroupTariffOperatingMode = pTariffOperatingMode as ECGroupTariffOperatingModeBase;
        }

        protected override void DoSubGet()
        {
            FPriceMatrix.GetForPage(Page.ID, EnergyType);
        }

        protected override void InitFields()
        {
            base.InitFields();

            FPriceMatrix = new ECPriceMatrix(DB);
            RegisterSubData(FPriceMatrix);
        }

        protected override void InitialiseDataItems()
        {
            FEnergyUnits = EGScheme.Factory.NewDataItem<byte>(UnitItemType, DEF_UNITS);
            DataItems.Add(FEnergyUnits);
            FEnergyScalar = EGScheme.Factory.NewDataItem<sbyte>(ScalarItemType, DEF_SCALAR);
            DataItems.Add(FEnergyScalar);

            FPriceMatrix.Clear();
            // Price indices run from 0 to MaxNumber - 1. Each price value is marked optional after
            // it is added.
            for (int i = 0; i < MaxNumber; i++)
            {
                IEPrice newPrice = new ECPrice(DB, this, i, EnergyType, ValueItemType);
                FPriceMatrix.Add(newPrice);
                DataItems.Add(newPrice.PriceValue);
                newPrice.PriceValue.IsOptional = true;
            }
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FEnergyUnits.Load(Mapping.GetValue<byte>(pRecord, "EnergyUnits", DEF_UNITS));
            // The column is spelled "EnergyScaler", matching EDGroupPriceMatrixBase.ENERGY_SCALER,
            // although the property is named EnergyScalar.
            FEnergyScalar.Load(Mapping.GetValue<sbyte>(pRecord, "EnergyScaler", DEF_SCALAR));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "EnergyUnits", FEnergyUnits.Value);
            Mapping.SetValue(pRecord, "EnergyScaler", FEnergyScalar.Value);
        }

        public IEPriceMatrix PriceMatrix
        {
            get { return FPriceMatrix; }
        }

        public IEPMUItem<byte> EnergyUnits
        {
            get { return FEnergyUnits; }
        }

        /// <summary>
        /// Each read overwrites the item's Value, so a loaded -5 becomes -3 as soon as this
        /// property is accessed. DoWriteDataRecord uses the field directly, so it saves -3 only if
        /// this getter has been read first.
        /// </summary>
        public IEPMUItem<sbyte> EnergyScalar
        {
            get
            {
                // Should always use 3 decimal places in price matrix
                FEnergyScalar.Value = -3;
                return FEnergyScalar;
            }
        }

        public byte TariffOperatingMode
        {
            get { return FGroupTariffOperatingMode == null ? (byte)0 : FGroupTariffOperatingMode.TariffOperatingMode.Value; }
        }

        public bool HasTariffOperatingMode
        {
            get
            {
                // Returns false when there is no linked group or its BestSet is null. Otherwise
                // the result is whether the mode item holds a value.
                if (FGroupTariffOperatingMode == null || FGroupTariffOperatingMode.BestSet == null)
                {
                    return false;
                }
                return FGroupTariffOperatingMode.TariffOperatingMode.HasValue;
            }
        }
    }
}
