/*
 * Holds a price matrix for one energy type together with the energy units and scaler, and exposes
 * the tariff operating mode of another group when one is given. InitFields creates the price
 * matrix and registers it as sub data. InitialiseDataItems fills the matrix with price items and
 * adds each price's value and OBIS items to the group. DoSubGet loads the stored prices for the
 * page and energy type, and the record methods store the units and scaler. Active import gets 84
 * prices; every other energy type gets 4.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECGroupPriceMatrixSSWGBase
        : ECPMUGroup
    {
        #region Private Consts

        /// <summary>
        /// These defaults serve both new items and records that lack the column.
        /// </summary>
        private const byte DEF_UNITS = 10;//Units
        private const sbyte DEF_SCALER = -5;//10^-5 
        #endregion

        #region Private Properties

        private readonly ECGroupTariffOperatingModeBase FGroupTariffOperatingMode;

        private IEPriceMatrixSSWG FPriceMatrix;
        private IEPMUItem<byte> FEnergyUnits;
        private IEPMUItem<sbyte> FEnergyScaler;

        #endregion

        #region Abstract Protected Properties

        protected abstract ENPMUItemType UnitItemType { get; }
        protected abstract ENPMUItemType ScalarItemType { get; }
        protected abstract ENPMUItemType ValueItemType { get; }
        protected abstract ENPMUItemType OBISItemType { get; }

        //SSWG
        public abstract int EnergyType { get; }
        public abstract int MaxPrices { get; }

        #endregion

        #region Constructors

        protected ECGroupPriceMatrixSSWGBase(IEDBConnection pDB, string pTableName, IEPage pPage
            , IEPMUGroup pTariffOperatingMode)
            : base(pDB, pTableName, pPage)
        {
            // The cast yields null when the passed group is null or is not an
            // ECGroupTariffOperatingModeBase; the two properties at the end handle that null.
            FGroupTariffOperatingMode = pTariffOperatingMode as ECGroupTariffOperatingModeBase;
        }

        #endregion

        #region Protected Methods

        protected override void DoSubGet()
        {
            FPriceMatrix.GetForPage(Page.ID, EnergyType);
        }


		protected override void InitFields()
		{
			base.InitFields();
			FPriceMatrix = new ECPriceMatrixSSWG(DB);
			RegisterSubData(FPriceMatrix);
		} 

		protected override void InitialiseDataItems()
        {
            FEnergyUnits = EGScheme.Factory.NewDataItem<Byte>(UnitItemType, DEF_UNITS);
            DataItems.Add(FEnergyUnits);

            FEnergyScaler = EGScheme.Factory.NewDataItem<SByte>(ScalarItemType, DEF_SCALER);
            DataItems.Add(FEnergyScaler);

			FPriceMatrix.Clear();

			// Creates prices 0 to 47 for active import, or 0 to 3 otherwise. Each price passes its
			// index twice, followed by 0.
			for (int i = 0; i < ((EnergyType == ((int)ENEnergyType.ActiveImport)) ? 48 : 4); i++)
			{
                IEPriceSSWG price = new ECPriceSSWG(this.DB, this, i, EnergyType, i, 0, ValueItemType, OBISItemType);

                price.PriceValue.Priority = 250;
				FPriceMatrix.Add(price);
				DataItems.Add(price.PriceValue);

                // Both the value and the OBIS item of every price are marked optional after being
                // created.
                price.PriceValue.IsOptional = true;
				DataItems.Add(price.PriceOBIS);
                price.PriceOBIS.IsOptional = true;
			}

            if (EnergyType == ((int)ENEnergyType.ActiveImport))
            {
                // Creates 8 by 4 further prices with indices 48 + i × 4 + k; for example, i = 2
                // and k = 3 gives 59, and the last index is 79.
                for (int i = 0; i < 8; i++)
                {
                    for (int k = 0; k < 4; k++)
                    {
                        IEPriceSSWG price = new ECPriceSSWG(this.DB, this, 48 + i * 4 + k, EnergyType, i, k, ValueItemType, OBISItemType);

                        price.PriceValue.Priority = 250;
                        FPriceMatrix.Add(price);
                        DataItems.Add(price.PriceValue);

                        price.PriceValue.IsOptional = true;
                        DataItems.Add(price.PriceOBIS);
                        price.PriceOBIS.IsOptional = true;
                    }
                }

                // Creates four final prices with indices 80 to 83, each passing 192 and j2, which
                // brings the active-import total to 48 + 32 + 4 = 84.
                for (int j2 = 0; j2 < 4; j2++)
                {
                    IEPriceSSWG price = new ECPriceSSWG(this.DB, this, 80 + j2, EnergyType, 192, j2, ValueItemType, OBISItemType);

                    price.PriceValue.Priority = 250;
                    FPriceMatrix.Add(price);
                    DataItems.Add(price.PriceValue);

                    price.PriceValue.IsOptional = true;
                    DataItems.Add(price.PriceOBIS);
                    price.PriceOBIS.IsOptional = true;
                }
            }
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Units and scaler are the only values this group stores in its own record; prices
            // come in through the sub data.
            FEnergyUnits.Load(Mapping.GetValue<Byte>(pRecord, EDGroupPriceMatrixSSWGBase.ENERGY_UNITS, DEF_UNITS));
            FEnergyScaler.Load(Mapping.GetValue<sbyte>(pRecord, EDGroupPriceMatrixSSWGBase.ENERGY_SCALER, DEF_SCALER));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupPriceMatrixSSWGBase.ENERGY_UNITS, FEnergyUnits.Value);
            Mapping.SetValue(pRecord, EDGroupPriceMatrixSSWGBase.ENERGY_SCALER, FEnergyScaler.Value);
        }

        #endregion

        #region Public Properties

        public IEPriceMatrixSSWG PriceMatrix { get { return FPriceMatrix; } }
        public IEPMUItem<Byte> EnergyUnits { get { return FEnergyUnits; } }
        public IEPMUItem<SByte> EnergyScalar 
        { 
            get 
            { 
                FEnergyScaler.Value = -3;
                return FEnergyScaler; 
            } 
        }

		//can be null
        public Byte TariffOperatingMode
        {
			// Returns 0 when no operating-mode group was given; otherwise returns its
			// operating-mode item's value.
			get { return (FGroupTariffOperatingMode == null ? (byte)0 : FGroupTariffOperatingMode.TariffOperatingMode.Value); }
        }

        /// <summary>
        /// False when there is no operating-mode group or its BestSet is null; otherwise true when
        /// its operating-mode item has a value.
        /// </summary>
        public bool HasTariffOperatingMode { get { return (FGroupTariffOperatingMode == null || FGroupTariffOperatingMode.BestSet == null ? false : FGroupTariffOperatingMode.TariffOperatingMode.HasValue); } }
        #endregion
    }

    /// <summary>
    /// An unsigned units column and a signed long scaler column, so a negative scaler such as the
    /// default -5 can be stored.
    /// </summary>
    public abstract class EDGroupPriceMatrixSSWGBase : EDGroupBase
    {
        internal const string ENERGY_UNITS = "EnergyUnits";
        internal const string ENERGY_SCALER = "EnergyScaler";

        protected EDGroupPriceMatrixSSWGBase(string pTableName, int pSchemaVersion, ENDBTableState pState)
            : base(pTableName, pSchemaVersion, pState,
            EGFwk.Factory.NewDBColumn(pTableName, ENERGY_UNITS, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(pTableName, ENERGY_SCALER, ENDBDataType.Long, false, false)) { }
    }
}
