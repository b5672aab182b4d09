/*
 * Stores, loads and reports a page's SSWG energy prices, block thresholds and scroll-mode display
 * settings. A price group keeps units and scaler values in its own row. It also keeps one
 * persisted record per price index, and each of those records goes in a separate table keyed by
 * page and price type. The set classes wrap a group: they add the group's data items in a fixed
 * order and convert raw prices to scaled doubles. They also write report sections, which hold
 * either a table or access-denied text depending on a security check. InitFields must run before
 * InitialiseDataItems, because the latter clears and fills the list that InitFields creates.
 * Loading then matches stored rows to those pre-built records by index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    #region Energy Price SSWG
    /// <summary>
    /// Contract for one persisted price slot: the slot's position within its page and price type,
    /// plus the item that holds the raw unsigned price.
    /// </summary>
    internal interface IEEnergyPriceSSWG : IEPersisted
    {
        int Index { get; set; }
        IEPMUItem<UInt32> PriceItem { get; set; }
    }

    /// <summary>
    /// One price slot of a group. ReadDataRecord restores only the ID, index and price. The page ID
    /// and price type are not read back; WriteDataRecord takes them from the owning group and the
    /// constructor argument.
    /// </summary>
    internal class ECEnergyPriceSSWG : ECPersisted, IEEnergyPriceSSWG
    {
        private readonly ECPMUGroup FGroup;
        private readonly ENPriceType FPriceType;
        private int FIndex;
        private IEPMUItem<UInt32> FPrice;
        /// <summary>
        /// Initial value of a new price item, also passed as the fallback to Mapping.GetValue when
        /// the Price column is read.
        /// </summary>
        private const UInt32 DEF_VALUE = 0;

        public ECEnergyPriceSSWG(IEDBConnection pDB, ECPMUGroup pGroup, ENPriceType pPriceType, int pIndex, ENPMUItemType pValueItemType)
            : base(pDB, EDEnergyPriceSSWG.TABLE_NAME)
        {
            FGroup = pGroup;
            FPriceType = pPriceType;
            FIndex = pIndex;
            // The data item is created with the slot index, so each slot of a group gets its own
            // item of the shared value item type.
            FPrice = EGScheme.Factory.NewDataItem<UInt32>(pValueItemType, pIndex, DEF_VALUE);
        }

        /// <summary>
        /// A record counts as changed when the base state or the price item is dirty, so editing
        /// only the price still marks the record for saving.
        /// </summary>
        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || FPrice.IsDirty;
        }
    #region DataRecord Methods

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // An ID or index that cannot be read falls back to -1.
            ID = Mapping.GetValue(pRecord, EDEnergyPriceSSWG.PRICE_ID, -1);
            FIndex = Mapping.GetValue(pRecord, EDEnergyPriceSSWG.PRICE_INDEX, -1);
            FPrice.Load(Mapping.GetValue(pRecord, EDEnergyPriceSSWG.PRICE, DEF_VALUE));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDEnergyPriceSSWG.PRICE_ID, ID);
            // The page ID comes from the owning group at write time, so the group's Page must be
            // set before the record is saved.
            Mapping.SetValue(pRecord, EDEnergyPriceSSWG.PAGE_ID, FGroup.Page.ID);
            // Price type is written as a byte to match the Byte column and the byte value used in
            // the GetForPage filter.
            Mapping.SetValue(pRecord, EDEnergyPriceSSWG.PRICE_TYPE, (byte)FPriceType);
            Mapping.SetValue(pRecord, EDEnergyPriceSSWG.PRICE_INDEX, FIndex);
            Mapping.SetValue(pRecord, EDEnergyPriceSSWG.PRICE, FPrice.Value);
        }

    #endregion
        /// <summary>
        /// Only the price item is reset, through LoadFromObject(null); the record's ID and index
        /// stay as they are.
        /// </summary>
        public void Clear()
        {
            FPrice.LoadFromObject(null);
        }
    #region properties

        public int Index
        {
            get
            {
                return FIndex;
            }
            set
            {
                FIndex = value;
            }
        }
        public IEPMUItem<UInt32> PriceItem
        {
            get
            {
                return FPrice;
            }
            set
            {
                FPrice = value;
            }
        }
    #endregion
    }

    /// <summary>
    /// Typed list contract for price slot records.
    /// </summary>
    internal interface IEEnergyPriceSSWGList : IEPersistedList<IEEnergyPriceSSWG>
    {
    }

    /// <summary>
    /// List of price slots for one group. Loaded rows update existing slots instead of adding new
    /// ones.
    /// </summary>
    internal class ECEnergyPriceSSWGList : ECPersistedList<IEEnergyPriceSSWG>, IEEnergyPriceSSWGList
    {
        public ECEnergyPriceSSWGList(IEDBConnection pDB)
            : base(pDB, EDEnergyPriceSSWG.TABLE_NAME)
        {
        }

        /// <summary>
        /// A loaded row is matched to the slot whose Index equals the row's PriceIndex. If no slot
        /// has that index (for example the index is -1, or it is at or above the number of slots
        /// created), the result is null.
        /// </summary>
        protected override IEEnergyPriceSSWG GetItemToLoad(IEDBResult pDataRow)
        {
            return this.FirstOrDefault(
                pItem => pItem.Index == Mapping.GetValue(pDataRow, EDEnergyPriceSSWG.PRICE_INDEX, -1));
        }

        /// <summary>
        /// Loads only the rows for the given page and price type, using the same byte conversion of
        /// the type that WriteDataRecord uses.
        /// </summary>
        public void GetForPage(int pPageID, ENPriceType pPriceType)
        {
            LoadData(Mapping.GetDataWithFilter(DB, new[] { EDEnergyPriceSSWG.PAGE_ID, EDEnergyPriceSSWG.PRICE_TYPE }, new object[] { pPageID, (byte)pPriceType }), false);
        }
    }

    /// <summary>
    /// Schema of the per-slot price table: ID, index, page, type and price columns.
    /// </summary>
    internal class EDEnergyPriceSSWG : ECDBTable
    {
        internal const string TABLE_NAME = "EnergyPriceSSWG";

        internal const String PRICE_ID = "PriceID";
        internal const String PRICE_INDEX = "PriceIndex";
        internal const string PAGE_ID = "PageID";
        internal const String PRICE_TYPE = "PriceType";
        internal const String PRICE = "Price";

        internal EDEnergyPriceSSWG() :
            base(TABLE_NAME, true, 1, ENDBTableState.Created,
            new IEDBColumn[] {
                EGFwk.Factory.NewDBColumn (TABLE_NAME, PRICE_ID, ENDBDataType.Integer, true, false),
                EGFwk.Factory.NewDBColumn (TABLE_NAME, PRICE_INDEX, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn (TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn (TABLE_NAME, PRICE_TYPE, ENDBDataType.Byte, false, false),
                EGFwk.Factory.NewDBColumn (TABLE_NAME, PRICE, ENDBDataType.Float, false, false)
            })
        {
        }

        /// <summary>
        /// One index is on page alone and one on page plus type; the second matches the filter in
        /// GetForPage.
        /// </summary>
        protected override void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(TABLE_NAME, new[] { EDEnergyPriceSSWG.PAGE_ID });
            pDB.CreateIndex(TABLE_NAME, new[] { EDEnergyPriceSSWG.PAGE_ID, EDEnergyPriceSSWG.PRICE_TYPE });
        }
    }
    #endregion

    #region Energy Prices SSWG GROUP
    /// <summary>
    /// Base for a group of prices of one type. Subclasses supply the item types, the price type and
    /// how many slots to create.
    /// </summary>
    public abstract class ECGroupEnergyPricesSSWGBase : ECPMUGroup
    {
        private IEEnergyPriceSSWGList FPrices;
        private IEPMUItem<byte> FEnergyUnits;
        private IEPMUItem<SByte> FEnergyScaler;
        /// <summary>
        /// Units and scaler defaults, used for new items and as read fallbacks in DoReadDataRecord.
        /// </summary>
        private const byte DEF_UNITS = 10;
        private const sbyte DEF_SCALER = -5;

        protected abstract ENPMUItemType UnitItemType { get; }
        protected abstract ENPMUItemType ScalarItemType { get; }
        protected abstract ENPMUItemType ValueItemType { get; }

        public abstract ENPriceType PriceType { get; }

        public abstract int MaxPrices { get; }

        protected ECGroupEnergyPricesSSWGBase(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupEnergyPricesSSWG.TABLE_NAME, pPage)
        {
        }

        /// <summary>
        /// Loads the price rows for this group's page and type into the existing slots.
        /// </summary>
        protected override void DoSubGet()
        {
            FPrices.GetForPage(Page.ID, PriceType);
        }

        /// <summary>
        /// The list is registered as sub data of the group, and it must exist before
        /// InitialiseDataItems clears and fills it.
        /// </summary>
        protected override void InitFields()
        {
            base.InitFields();
            FPrices = new ECEnergyPriceSSWGList(DB);
            RegisterSubData(FPrices);
        }

        /// <summary>
        /// Adds units and scaler first, then MaxPrices slots numbered from 0. For example,
        /// MaxPrices 4 creates slots 0 to 3 and adds 6 items in total. The list is cleared first so
        /// that repeated initialisation does not duplicate slots.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            FEnergyUnits = EGScheme.Factory.NewDataItem<byte>(UnitItemType, DEF_UNITS);
            DataItems.Add(FEnergyUnits);
            FEnergyScaler = EGScheme.Factory.NewDataItem<SByte>(ScalarItemType, DEF_SCALER);
            DataItems.Add(FEnergyScaler);
            FPrices.Clear();
            for (int i = 0; i < MaxPrices; i++)
            {
                IEEnergyPriceSSWG lPrice = new ECEnergyPriceSSWG(DB, this, PriceType, i, ValueItemType);
                // Every price item gets priority 250 and is marked optional before it is listed
                // with the group's items.
                lPrice.PriceItem.Priority = 250;
                FPrices.Add(lPrice);
                DataItems.Add(lPrice.PriceItem);
                lPrice.PriceItem.IsOptional = true;
            }
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Units and scaler fall back to their defaults when the record gives no value.
            FEnergyUnits.Load(Mapping.GetValue(pRecord, EDGroupEnergyPricesSSWG.ENERGY_UNITS, DEF_UNITS));
            FEnergyScaler.Load(Mapping.GetValue(pRecord, EDGroupEnergyPricesSSWG.ENERGY_SCALER, DEF_SCALER));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Price type is saved with the group row so that the row can be found again by type.
            Mapping.SetValue(pRecord, EDGroupEnergyPricesSSWG.PRICE_TYPE, (byte)PriceType);
            Mapping.SetValue(pRecord, EDGroupEnergyPricesSSWG.ENERGY_UNITS, FEnergyUnits.Value);
            Mapping.SetValue(pRecord, EDGroupEnergyPricesSSWG.ENERGY_SCALER, FEnergyScaler.Value);
        }

        /// <summary>
        /// Reads rows filtered on the PageID and PriceType column names. Only the first matching
        /// row is applied; with no match the group keeps its current values.
        /// </summary>
        public override void GetForPage(int pPageID)
        {
            List<IEDBResult> lData = Mapping.GetDataWithFilter(DB, new[] { EDEnergyPriceSSWG.PAGE_ID, EDEnergyPriceSSWG.PRICE_TYPE }, new object[] { pPageID, (Byte)PriceType });
            if (lData.Count > 0)
                SetDBData(lData[0], true);
        }

        #region properties

        internal IEEnergyPriceSSWGList Prices
        {
            get
            {
                return FPrices;
            }
        }

        public IEPMUItem<byte> EnergyUnits
        {
            get
            {
                return FEnergyUnits;
            }
        }
        public IEPMUItem<SByte> EnergyScalar
        {
            get
            {
                return FEnergyScaler;
            }
        }

        #endregion
    }

    /// <summary>
    /// Group table schema: price type, energy units and energy scaler columns.
    /// </summary>
    internal class EDGroupEnergyPricesSSWG : EDGroupBase
    {
        internal const string TABLE_NAME = "EnergyPricesSSWG";

        internal const String PRICE_TYPE = "PriceType";
        internal const String ENERGY_UNITS = "EnergyUnits";
        internal const String ENERGY_SCALER = "EnergyScaler";

        public EDGroupEnergyPricesSSWG()
            : base(TABLE_NAME, 1, ENDBTableState.Created,
            new IEDBColumn[] {
                EGFwk.Factory.NewDBColumn (TABLE_NAME, PRICE_TYPE, ENDBDataType.Byte, false, false),
                EGFwk.Factory.NewDBColumn (TABLE_NAME, ENERGY_UNITS, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn (TABLE_NAME, ENERGY_SCALER, ENDBDataType.Float, false, false),
            })
        {
        }
    }
    #endregion

    #region Energy Price Set SSWG Base

    /// <summary>
    /// Base for a price set. It lists the group's scaler, units and MaxPrices price items, and
    /// presents each raw price as a double scaled by 10^DISPLAY_SCALAR.
    /// </summary>
    public abstract class ECSetEnergyPricesSSWGBase : ECPMUSet<ECGroupEnergyPricesSSWGBase>
    {
        /// <summary>
        /// With -3, Scalar is 0.001 and Format is "N3".
        /// </summary>
        private const sbyte DISPLAY_SCALAR = -3;

        public abstract int MaxPrices { get; }
        public abstract int MaxVisiblePrices { get; }

        protected ECSetEnergyPricesSSWGBase(ECGroupEnergyPricesSSWGBase pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// Set Data Items.  Called when the Items collection is empty.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // Items are added in the order scaler, units, prices. Each price is set to 0 before it
            // is listed. Group.Prices must hold at least MaxPrices slots, or the index access
            // fails.
            DataItems.Add(Group.EnergyScalar);
            DataItems.Add(Group.EnergyUnits);
            for (int i = 0; i < MaxPrices; i++)
            {
                Group.Prices[i].PriceItem.Value = 0;
                DataItems.Add(Group.Prices[i].PriceItem);
            }
        }

        /// <summary>
        /// Builds a two-column rate/price table with MaxVisiblePrices rows, right-justified prices
        /// and 1-based rate names. A raw value of 12345 is shown as 12.345 through the indexer and
        /// Format; separators depend on the current culture.
        /// </summary>
        protected virtual void PopulatePriceTable(IEReportTable pTable)
        {
            pTable.AddColumn(ELTariff.Rate);
            pTable.AddColumn(ELTariff.Price, ENReportTextJustification.Right);
            for (int i = 0; i < MaxVisiblePrices; i++)
            {
                IEReportRow lRow = pTable.AddRow();
                lRow.Cells[1].Justification = ENReportTextJustification.Right;
                lRow[0].Value = GetRateName(i + 1);
                lRow[1].Value = this[i].ToString(Format);
            }
        }

        /// <summary>
        /// Inserts the 1-based rate number into the localized rate description; subclasses may
        /// override it.
        /// </summary>
        public virtual string GetRateName(int pRate)
        {
            return string.Format(ELTariff.RateDescription, pRate);
        }

        /// <summary>
        /// Fills the pReport Section.
        /// </summary>
        /// <param name="pReport">Section to be filled with Table.</param>
        /// <remarks>Can be empty, as not all sets have reports</remarks>
        public override void PopulateReport(IEReportSection pReport)
        {
            // The section is always added to the report. Its title joins the matrix label and the
            // type description with " - ". The price table appears only when tariff viewing is
            // allowed; otherwise the section holds access-denied text.
            IEReportSection lTariffSection = EGScheme.Factory.NewReportSection(ELTariff.PriceMatrixSection + " - " + PriceTypeDescription);
            pReport.AddSubItem(lTariffSection);
            if (EGPMUSecurity.CanView(ENSecurityItem.Tariff))
            {
                IEReportTable lTable = EGScheme.Factory.NewReportTable(true, true);
                lTariffSection.AddSubItem(lTable);
                PopulatePriceTable(lTable);
            }
            else
            {
                lTariffSection.AddSubItem(EGScheme.Factory.NewReportText(ELScheme.AccessDenied));
            }
        }

        protected string PriceTypeDescription
        {
            get
            {
                // Import TOU, export and import block have labels; any other type gives an empty
                // string, so the section title ends in " - ".
                switch (Group.PriceType)
                {
                    case ENPriceType.ImportTOU:
                        return ELTariff.ImportWhLabel;
                    case ENPriceType.Export:
                        return ELTariff.ExportWhLabel;
                    case ENPriceType.ImportBlock:
                        return ELTariff.Block;
                    default:
                        return "";
                }
            }
        }

        public string Format
        {
            // Negating DISPLAY_SCALAR gives the digit count: -(-3) = 3, so the format string is
            // "N3".
            get { return "N" + (-DISPLAY_SCALAR); }
        }
        internal IEEnergyPriceSSWGList Prices
        {
            get { return Group.Prices; }
        }

        public double Scalar 
        { 
            get 
            {
                // 10^-3 = 0.001, the factor between raw stored prices and displayed prices.
                return Math.Pow(10, DISPLAY_SCALAR);
            } 
        }

        /// <summary>
        /// The getter multiplies the raw value by Scalar. The setter divides by Scalar and converts
        /// with Convert.ToUInt32, which rounds to the nearest integer and throws OverflowException
        /// for negative or too-large results. For example, setting 12.345 stores 12345 after
        /// rounding.
        /// </summary>
        public double this[int pIndex]
        {
            get
            {
                return (double)Prices[pIndex].PriceItem.Value * Scalar;
            }
            set
            {
                Prices[pIndex].PriceItem.Value = Convert.ToUInt32(value / Scalar);
            }
        }

    }
    #endregion

    #region Block Thresholds SSWG

    /// <summary>
    /// Limits that decide which block thresholds a set exposes and reports.
    /// </summary>
    public interface IESetBlockThresholdsSSWG : IEPMUSet
    {
        bool HasCombined { get; }

        int MaxBlockNumber { get; }

        int MaxTOUNumber { get; }
    }

    /// <summary>
    /// Base for block threshold sets. Each threshold belongs to a TOU index and a block index, and
    /// both are checked against the subclass limits.
    /// </summary>
    public abstract class ECSetBlockThresholdsSSWGBase<ETGroup> : ECPMUSet<ETGroup>, IESetBlockThresholdsSSWG where ETGroup : ECGroupBlockThresholdsSSWGBase
    {
        public abstract bool HasCombined { get; }

        public abstract int MaxBlockNumber { get; }

        public abstract int MaxTOUNumber { get; }

        protected ECSetBlockThresholdsSSWGBase(ETGroup pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// Lists the thresholds of one TOU index in list order. Values of 0 and uint.MaxValue are
        /// skipped, and each value is divided by 1000 and shown in kW, ending with "&gt;" and the
        /// last one. For example, 5000 and 10000 give "5 kW, 10 kW, &gt;10 kW"; with no values left
        /// the result is "&gt;0 kW".
        /// </summary>
        private string GetDescriptionForRate(int pTOUIndex)
        {
            string lDescription = "";
            uint lLastThreshold = 0;
            foreach (uint lValue in BlockThresholds.Where(threshold => threshold.TOUIndex == pTOUIndex && threshold.ThresholdItem.Value < uint.MaxValue && threshold.ThresholdItem.Value != 0).Select(threshold => threshold.ThresholdItem.Value))
            {
                if (!String.IsNullOrEmpty(lDescription))
                    lDescription += ", ";
                lDescription += string.Format("{0} kW", lValue / 1000.0f);
                lLastThreshold = lValue;
            }
            if (!String.IsNullOrEmpty(lDescription))
                lDescription += ", ";
            return lDescription + string.Format(">{0} kW", lLastThreshold / 1000.0f);
        }

        protected override void InitialiseDataItems()
        {
            foreach (IETOUBlockThresholdSSWG lItem in Group.BlockThresholds)
            {
                // A threshold is listed when its TOU index is below MaxTOUNumber, or when it is
                // TOU index 192 and the set has a combined row. Its block index must also be below
                // MaxBlockNumber.
                if ((lItem.TOUIndex < MaxTOUNumber) || (lItem.TOUIndex == 192 && HasCombined))
                {
                    if (lItem.BlockIndex < MaxBlockNumber)
                    {
                        DataItems.Add(lItem.ThresholdItem);
                    }
                }
            }

        }

        public List<IETOUBlockThresholdSSWG> GetThresholdsForRate(int pTOUIndex)
        {
            // Block index 0 is left out of the result.
            return BlockThresholds.Where(pItem => pItem.TOUIndex == pTOUIndex && pItem.BlockIndex > 0).ToList();
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lTariffSection = EGScheme.Factory.NewReportSection(ELTariff.BlockThresholdsSection);
            pReport.AddSubItem(lTariffSection);
            if (EGPMUSecurity.CanView(ENSecurityItem.Tariff))
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lTariffSection.AddSubItem(lTable);
                // One row per TOU index from 0, labelled from 1; TOU index 192 adds the combined
                // row only when HasCombined is true.
                for (int i = 0; i < MaxTOUNumber; i++)
                {

                    lTable.AddRow(string.Format(ELTariff.TOUName, i + 1), GetDescriptionForRate(i));
                }
                if (HasCombined)
                    lTable.AddRow(ELTariff.CombinedTOU, GetDescriptionForRate(192));
            }
            else
            {
                lTariffSection.AddSubItem(EGScheme.Factory.NewReportText(ELScheme.AccessDenied));
            }
        }

        /// <summary>
        /// Zero thresholds on blocks above 0 become uint.MaxValue, which GetDescriptionForRate
        /// skips. The list is then sorted by the item type's own comparison, and adjacent entries
        /// of the same TOU index are compared. If both hold the same value, the first one becomes
        /// uint.MaxValue when its block index is above 0. For example, two adjacent 5000 entries
        /// leave one 5000. The second sort puts the changed entries back in order.
        /// </summary>
        public void UpdateThresholds()
        {
            foreach (IETOUBlockThresholdSSWG lItem in BlockThresholds)
            {
                if (lItem.BlockIndex > 0 && lItem.ThresholdItem.Value == 0)
                {
                    lItem.ThresholdItem.Value = uint.MaxValue;
                }
            }
            BlockThresholds.Sort();
            for (int i = 0; i < BlockThresholds.Count - 1; i++)
            {
                IETOUBlockThresholdSSWG lCurrent = BlockThresholds[i];
                IETOUBlockThresholdSSWG lNext = BlockThresholds[i+1];
                if (lCurrent.TOUIndex == lNext.TOUIndex)
                {
                    if (lCurrent.BlockIndex > 0 && lCurrent.ThresholdItem.Value == lNext.ThresholdItem.Value)
                    {
                        lCurrent.ThresholdItem.Value = uint.MaxValue;
                    }
                }
            }
            BlockThresholds.Sort();
        }

        public IETOUBlockThresholdSSWGList BlockThresholds
        {
            get { return Group.BlockThresholds; }
        }

        /// <summary>
        /// Defaults to HasCombined; subclasses may override it.
        /// </summary>
        public virtual bool ShowCombined
        {
            get { return HasCombined; }
        }

    }
    #endregion

    #region Scroll Mode Cycle
    /// <summary>
    /// Set for the scroll-mode cycle time, a single byte item of the group.
    /// </summary>
    public class ECSetScrollModeCycleSSWG : ECPMUSet<ECGroupScrollModeCycleSSWG>
    {
        public ECSetScrollModeCycleSSWG(ECGroupScrollModeCycleSSWG pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.ScrollModeCycleTimeout;
        }

        /// <summary>
        /// Set Data Items.  Called when the Items collection is empty.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.ScrollModeCycleItem);
        }

        /// <summary>
        /// Fills the pReport Section.
        /// </summary>
        /// <param name="pReport">Section to be filled with Table.</param>
        /// <remarks>Can be empty, as not all sets have reports</remarks>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lTariffSection = EGScheme.Factory.NewReportSection(ELTariff.ScrollModeCycleSection);
            pReport.AddSubItem(lTariffSection);
            if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable(ELTariff.ScrollModeCycleSection, "");
                lTariffSection.AddSubItem(lTable);
                // The number shown is the capped ScrollModeCycle. The singular unit word is chosen
                // from the raw item value, which is 1 only when the capped value is also 1.
                lTable.AddRow(ELTariff.ScrollModeCycle, string.Format("{0} {1}", ScrollModeCycle, (Group.ScrollModeCycleItem.Value==1 ? ELTariff.Second : ELTariff.Seconds)));
            }
            else
            {
                lTariffSection.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
            }
        }
        /// <summary>
        /// Reading caps the value at 10. Writing stores the byte unchecked, so a stored 25 reads
        /// back as 10.
        /// </summary>
        public byte ScrollModeCycle
        {
            get
            {
                if (Group.ScrollModeCycleItem.Value > 10)
                    return 10;
                return Group.ScrollModeCycleItem.Value;
            }
            set { Group.ScrollModeCycleItem.Value = value; }
        }
    }
    #endregion

    #region Scroll Mode Display
    /// <summary>
    /// Set for the scroll-mode display list: one group-level OBIS item and MAX_DISPLAY_ITEMS
    /// entries, each with class, OBIS code, attribute and data index.
    /// </summary>
    public class ECSetScrollModeDisplay : ECPMUSet<ECGroupScrollModeDisplay>
    {
        /// <summary>
        /// The group must provide at least this many entries, because both loops index Group.Items
        /// up to it.
        /// </summary>
        private const byte MAX_DISPLAY_ITEMS = 40;
        private readonly List<uint> FIDsForDisplayScrollCreditMode = new List<uint>();
        public ECSetScrollModeDisplay(ECGroupScrollModeDisplay pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.ScrollModeDisplay;
        }

        /// <summary>
        /// Set Data Items.  Called when the Items collection is empty.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // Adds 1 + 4 × 40 = 161 items, in entry order with four items per entry.
            DataItems.Add(Group.OBISCodeItem);
            for (int i = 0; i < MAX_DISPLAY_ITEMS; i++)
            {
                DataItems.Add(Group.Items[i].ClassItem);
                DataItems.Add(Group.Items[i].OBISCodeItem);
                DataItems.Add(Group.Items[i].AttributeItem);
                DataItems.Add(Group.Items[i].DataIndexItem);
            }
        }

        /// <summary>
        /// Fills the pReport Section.
        /// </summary>
        /// <param name="pReport">Section to be filled with Table.</param>
        /// <remarks>Can be empty, as not all sets have reports</remarks>
        public override void PopulateReport(IEReportSection pReport)
        {
            var lTariffSection = EGScheme.Factory.NewReportSection(ELTariff.ScrollModeSection);
            pReport.AddSubItem(lTariffSection);
            if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
            {
                // The element catalogue is looked up once here instead of once per entry.
                var lDisplayElements = DisplayElements;
                bool lHasElements = false;
                var lTable = EGScheme.Factory.NewReportTable(true, true);
                lTable.AddColumn(ELTariff.Category, ENReportTextJustification.Left);
                lTable.AddColumn(ELTariff.Group, ENReportTextJustification.Left);
                lTable.AddColumn(ELTariff.ObjectName, ENReportTextJustification.Left);
                for (int i = 0; i < MAX_DISPLAY_ITEMS; i++)
                {
                    // Listing stops at the first entry whose OBIS code item equals this string, so
                    // later entries are never reported.
                    if (Group.Items[i].OBISCodeItem.Value == "000000000000")
                        break;
                    var lElement = EGTariff.FindDisplayElement(lDisplayElements, Group.Items[i].Class, Group.Items[i].OBISCode, Group.Items[i].Attribute, Group.Items[i].DataIndex);
                    // Entries with no matching catalogue element are skipped without a row.
                    if (lElement != null)
                    {
                        var lRow = lTable.AddRow();
                        lRow[0].Value = lElement.Category;
                        lRow[1].Value = lElement.Group;
                        lRow[2].Value = lElement.Element.Description;
                        lHasElements = true;
                    }
                }
                // If no row was added, the section gets the no-selected-items text instead of an
                // empty table.
                if (lHasElements)
                    lTariffSection.AddSubItem(lTable);
                else
                    lTariffSection.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.NoSelectedItems));
            }
            else
            {
                lTariffSection.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
            }
        }

        /// <summary>
        /// Each read looks the catalogue up again, based on the page's tariff operating mode.
        /// </summary>
        public List<IEDisplayElement> DisplayElements
        {
            get
            {
                return EGTariff.GetAS300PPPCreditModeDisplayElements(Group.Page.TariffOperatingMode, true);
            }
        }
    }
    #endregion

     #region Scroll Mode Display EC
    /// <summary>
    /// Same layout and report as ECSetScrollModeDisplay, but with its own set type, group type and
    /// element catalogue.
    /// </summary>
    public class ECSetScrollModeDisplayEC : ECPMUSet<ECGroupScrollModeDisplayEC>
    {
        private const byte MAX_DISPLAY_ITEMS = 40;
        public ECSetScrollModeDisplayEC(ECGroupScrollModeDisplayEC pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.ScrollModeDisplayEC;
        }

        /// <summary>
        /// Set Data Items.  Called when the Items collection is empty.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // Adds 1 + 4 × 40 = 161 items, in the same order as the non-EC set.
            DataItems.Add(Group.OBISCodeItem);
            for (int i = 0; i < MAX_DISPLAY_ITEMS; i++)
            {
                DataItems.Add(Group.Items[i].ClassItem);
                DataItems.Add(Group.Items[i].OBISCodeItem);
                DataItems.Add(Group.Items[i].AttributeItem);
                DataItems.Add(Group.Items[i].DataIndexItem);
            }
        }

        /// <summary>
        /// Fills the pReport Section.
        /// </summary>
        /// <param name="pReport">Section to be filled with Table.</param>
        /// <remarks>Can be empty, as not all sets have reports</remarks>
        public override void PopulateReport(IEReportSection pReport)
        {
            var lTariffSection = EGScheme.Factory.NewReportSection(ELTariff.ScrollModeSection);
            pReport.AddSubItem(lTariffSection);
            if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
            {
                var lDisplayElements = DisplayElements;
                bool lHasElements = false;
                var lTable = EGScheme.Factory.NewReportTable(true, true);
                lTable.AddColumn(ELTariff.Category, ENReportTextJustification.Left);
                lTable.AddColumn(ELTariff.Group, ENReportTextJustification.Left);
                lTable.AddColumn(ELTariff.ObjectName, ENReportTextJustification.Left);
                for (int i = 0; i < MAX_DISPLAY_ITEMS; i++)
                {
                    // Listing stops at the first entry whose OBIS code item equals this string;
                    // entries without a catalogue match are skipped.
                    if (Group.Items[i].OBISCodeItem.Value == "000000000000")
                        break;
                    var lElement = EGTariff.FindDisplayElement(lDisplayElements, Group.Items[i].Class, Group.Items[i].OBISCode, Group.Items[i].Attribute, Group.Items[i].DataIndex);
                    if (lElement != null)
                    {
                        var lRow = lTable.AddRow();
                        lRow[0].Value = lElement.Category;
                        lRow[1].Value = lElement.Group;
                        lRow[2].Value = lElement.Element.Description;
                        lHasElements = true;
                    }
                }
                if (lHasElements)
                    lTariffSection.AddSubItem(lTable);
                else
                    lTariffSection.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.NoSelectedItems));
            }
            else
            {
                lTariffSection.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
            }
        }

        public List<IEDisplayElement> DisplayElements
        {
            get
            {
                // This catalogue lookup is what sets this class apart from ECSetScrollModeDisplay,
                // apart from its set type.
                return EGTariff.GetAS300PSSWGDisplayElements(Group.Page.TariffOperatingMode, true);
            }
        }
    }
    #endregion
}
