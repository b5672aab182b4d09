/*
 * Defines two PMU groups and the table layouts behind them. ECGroupA10XCDisplayOptions builds
 * nineteen typed data items from DEF_ constants and registers nine of them as global items on the
 * page scheme. It copies sixteen of them between a database record and the items through Mapping,
 * keyed by the column-name constants of EDGroupA10XCDisplayOptions. Its item fields stay null
 * until InitialiseDataItems assigns them, so that call must come before global registration, reads
 * or writes. ECGroupReverseRunLatchReset holds a single byte item, and its table class passes null
 * in place of a column list.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
#region ECGroupA10XCDisplayOptions

    /// <summary>
    /// Group for the A10XC display options table; one instance owns five sets and nineteen items,
    /// and each item's default, factory key and table column must be kept in step.
    /// </summary>
    public class ECGroupA10XCDisplayOptions
        : ECPMUGroup
    {
        #region Private Constants

        /// <summary>
        /// Each DEF_ constant is used twice: as the initial value given to the factory in
        /// InitialiseDataItems, and again as the default argument to Mapping.GetValue in
        /// DoReadDataRecord for the items that have a column.
        /// </summary>
        private const bool DEF_SEGMENT_TEST_DISABLE = true;
        private const bool DEF_ERROR_DISPLAY_ENABLE = false;
        /// <summary>
        /// Byte default, stored in a Short column by the table definition below; any byte value
        /// from 0 to 255 fits within that column type.
        /// </summary>
        private const byte DEF_SCROLL_TIME = 2;
        private const bool DEF_PF_QUADRANT_DISPLAY_ENABLE = false;
        private const bool DEF_ENABLE_PF = false;
        private const bool DEF_SECURITY_REVERSE_RUN_COUNT = false;
        private const bool DEF_SECURITY_RESERVED_1 = false;
        private const bool DEF_SECURITY_POWER_FAIL_COUNT = false;
        private const bool DEF_SECURITY_RESERVED_2 = false;
        private const bool DEF_SECURITY_ANTI_CREEP_TIME = false;
        private const bool DEF_SECURITY_RATE_2_TIME = false;
        private const bool DEF_SECURITY_RATE_1_TIME = false;
        private const bool DEF_SECURITY_TOTAL_TIME = false;
        private const bool DEF_SECURITY_BILLING_RESET_COUNT = false;
        private const bool DEF_DISABLE_REVERSE_RUN_ENUNCIATOR = true;
        /// <summary>
        /// Both character defaults are one character long, matching the Varchar length of 1
        /// declared for their columns in EDGroupA10XCDisplayOptions.
        /// </summary>
        private const string DEF_DISPLAY_MD_INDICATION_CHARACTER_1 = "d";
        private const string DEF_DISPLAY_MD_INDICATION_CHARACTER_2 = "E";
        private const byte DEF_REVERSE_RUN_THRESHOLD = 0x05;
        /// <summary>
        /// Checksum708 has no column constant and is neither read nor written by the record
        /// methods, so this value is the one the item is created with.
        /// </summary>
        private const byte DEF_CHECKSUM_708 = 0x00;

        #endregion Private Constants

        #region Private Variables

        /// <summary>
        /// Each field is assigned only in InitialiseDataItems and is exposed unchanged through the
        /// matching read-only property below.
        /// </summary>
        IEPMUItem<bool> FSegmentTestDisable;
        IEPMUItem<bool> FErrorDisplayEnable;
        IEPMUItem<byte> FScrollTime;
        IEPMUItem<bool> FPFQuadrantDisplayEnable;
        IEPMUItem<bool> FEnablePF;
        IEPMUItem<bool> FSecurityReverseRunCount;
        /// <summary>
        /// SecurityReserved1, SecurityReserved2 and Checksum708 are created and added to DataItems
        /// but have no table column, no read or write mapping and no global registration in this
        /// class.
        /// </summary>
        IEPMUItem<bool> FSecurityReserved1;
        IEPMUItem<bool> FSecurityPowerFailCount;
        IEPMUItem<bool> FSecurityReserved2;
        IEPMUItem<bool> FSecurityAntiCreepTime;
        IEPMUItem<bool> FSecurityRate2Time;
        IEPMUItem<bool> FSecurityRate1Time;
        IEPMUItem<bool> FSecurityTotalTime;
        IEPMUItem<bool> FSecurityBillingResetCount;
        IEPMUItem<bool> FDisableReverseRunEnunciator;
        IEPMUItem<string> FDisplayMDIndicationCharacter1;
        IEPMUItem<string> FDisplayMDIndicationCharacter2;
        IEPMUItem<byte> FReverseRunThreshold;
        IEPMUItem<byte> FChecksum708;

        #endregion Private Variables

        #region Constructor

        /// <summary>
        /// The base receives the connection, the table name shared with EDGroupA10XCDisplayOptions,
        /// and the page that InitialiseGlobalDataItems later reaches through Page.Scheme.
        /// </summary>
        public ECGroupA10XCDisplayOptions(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupA10XCDisplayOptions.TABLE_NAME, pPage)
        {
            // Five sets are added in this order, each constructed with this group as its argument.
            Sets.Add(new ECSetA103CDisplayOptions(this));
            Sets.Add(new ECSetA102CConfigDisplayOptions(this));
            Sets.Add(new ECSetA102CDisplayOptions(this));
            Sets.Add(new ECSetA10XCConfigDisplayOptions(this));
            Sets.Add(new ECSetA10XCDisplayOptions(this));
        }

        #endregion Constructor

        #region Override Methods

        /// <summary>
        /// Creates each item through the scheme factory with its item-type key and default, then
        /// adds it to DataItems; the property getters and the read and write overrides all
        /// dereference these fields, so they must run after this method.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            FSegmentTestDisable = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.A10XC_DisplayOptions_SegmentTestDisable, DEF_SEGMENT_TEST_DISABLE);
            DataItems.Add(FSegmentTestDisable);
            FErrorDisplayEnable = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.A10XC_DisplayOptions_ErrorDisplayEnable, DEF_ERROR_DISPLAY_ENABLE);
            DataItems.Add(FErrorDisplayEnable);
            FScrollTime = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.A10XC_DisplayOptions_ScrollTime, DEF_SCROLL_TIME);
            DataItems.Add(FScrollTime);
            // Some items use item-type keys prefixed A10_ rather than A10XC_; the key chosen here
            // is the one passed to the factory, so changing it changes which item type is built.
            FPFQuadrantDisplayEnable = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.A10_PFQuadrantDisplayEnable, DEF_PF_QUADRANT_DISPLAY_ENABLE);
            DataItems.Add(FPFQuadrantDisplayEnable);
            FEnablePF = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.A10_EnablePF, DEF_ENABLE_PF);
            DataItems.Add(FEnablePF);
            FSecurityReverseRunCount = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.A10XC_DisplayOptions_SecurityReverseRunCount, DEF_SECURITY_REVERSE_RUN_COUNT);
            DataItems.Add(FSecurityReverseRunCount);
            FSecurityReserved1 = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.A10XC_DisplayOptions_SecurityReserved1, DEF_SECURITY_RESERVED_1);
            DataItems.Add(FSecurityReserved1);
            FSecurityPowerFailCount = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.A10XC_DisplayOptions_SecurityPowerFailCount, DEF_SECURITY_POWER_FAIL_COUNT);
            DataItems.Add(FSecurityPowerFailCount);
            FSecurityReserved2 = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.A10XC_DisplayOptions_SecurityReserved2, DEF_SECURITY_RESERVED_2);
            DataItems.Add(FSecurityReserved2);
            FSecurityAntiCreepTime = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.A10XC_DisplayOptions_SecurityAntiCreepTime, DEF_SECURITY_ANTI_CREEP_TIME);
            DataItems.Add(FSecurityAntiCreepTime);
            FSecurityRate2Time = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.A10XC_DisplayOptions_SecurityRate2Time, DEF_SECURITY_RATE_2_TIME);
            DataItems.Add(FSecurityRate2Time);
            FSecurityRate1Time = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.A10XC_DisplayOptions_SecurityRate1Time, DEF_SECURITY_RATE_1_TIME);
            DataItems.Add(FSecurityRate1Time);
            FSecurityTotalTime = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.A10XC_DisplayOptions_SecurityTotalTime, DEF_SECURITY_TOTAL_TIME);
            DataItems.Add(FSecurityTotalTime);
            FSecurityBillingResetCount = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.A10XC_DisplayOptions_SecurityBillingResetCount, DEF_SECURITY_BILLING_RESET_COUNT);
            DataItems.Add(FSecurityBillingResetCount);
            FDisableReverseRunEnunciator = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.A10_DisplayOptions_DisableReverseRunEnunciator, DEF_DISABLE_REVERSE_RUN_ENUNCIATOR);
            DataItems.Add(FDisableReverseRunEnunciator);
            // String items start as the one-character defaults, which fit the Varchar(1) columns
            // they are later written to.
            FDisplayMDIndicationCharacter1 = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.A10_DisplayOptions_MDIndicationCharacter1, DEF_DISPLAY_MD_INDICATION_CHARACTER_1);
            DataItems.Add(FDisplayMDIndicationCharacter1);
            FDisplayMDIndicationCharacter2 = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.A10_DisplayOptions_MDIndicationCharacter2, DEF_DISPLAY_MD_INDICATION_CHARACTER_2);
            DataItems.Add(FDisplayMDIndicationCharacter2);
            FReverseRunThreshold = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.A10_DisplayOptions_ReverseRunThreshold, DEF_REVERSE_RUN_THRESHOLD);
            DataItems.Add(FReverseRunThreshold);
            // Added last, giving DataItems nineteen entries in the order created here.
            FChecksum708 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.A10XC_DisplayOptions_Checksum708, DEF_CHECKSUM_708);
            DataItems.Add(FChecksum708);
        }

        /// <summary>
        /// Registers nine items with the page scheme, naming this group as their owner:
        /// SegmentTestDisable, EnablePF and the seven security flags other than the two reserved
        /// ones.
        /// </summary>
        public override void InitialiseGlobalDataItems()
        {
            // The order here differs from creation order; each call passes this group together
            // with the item, so every registered item must already exist.
            Page.Scheme.AddGlobalDataItem(this, FSegmentTestDisable);
            Page.Scheme.AddGlobalDataItem(this, FEnablePF);
            Page.Scheme.AddGlobalDataItem(this, FSecurityRate1Time);
            Page.Scheme.AddGlobalDataItem(this, FSecurityRate2Time);
            Page.Scheme.AddGlobalDataItem(this, FSecurityTotalTime);
            Page.Scheme.AddGlobalDataItem(this, FSecurityAntiCreepTime);
            Page.Scheme.AddGlobalDataItem(this, FSecurityReverseRunCount);
            Page.Scheme.AddGlobalDataItem(this, FSecurityPowerFailCount);
            Page.Scheme.AddGlobalDataItem(this, FSecurityBillingResetCount);
        }

        /// <summary>
        /// Loads sixteen items from one record, each by column name with its DEF_ constant as the
        /// default argument; the three items without columns are left as created.
        /// </summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Example: for SEGMENT_TEST_DISABLE the call passes true, the same default the item
            // was created with, so the item and the read path use one value.
            FSegmentTestDisable.Load(Mapping.GetValue<bool>(pRecord, EDGroupA10XCDisplayOptions.SEGMENT_TEST_DISABLE, DEF_SEGMENT_TEST_DISABLE));
            FErrorDisplayEnable.Load(Mapping.GetValue<bool>(pRecord, EDGroupA10XCDisplayOptions.ERROR_DISPLAY_ENABLE, DEF_ERROR_DISPLAY_ENABLE));
            // Read as byte from a column declared Short; the type argument here must match the
            // item's byte type for Load to accept it.
            FScrollTime.Load(Mapping.GetValue<byte>(pRecord, EDGroupA10XCDisplayOptions.SCROLL_TIME, DEF_SCROLL_TIME));
            FPFQuadrantDisplayEnable.Load(Mapping.GetValue<bool>(pRecord, EDGroupA10XCDisplayOptions.PF_QUADRANT_DISPLAY_ENABLE, DEF_PF_QUADRANT_DISPLAY_ENABLE));
            FEnablePF.Load(Mapping.GetValue<bool>(pRecord, EDGroupA10XCDisplayOptions.ENABLE_PF, DEF_ENABLE_PF));
            FSecurityReverseRunCount.Load(Mapping.GetValue<bool>(pRecord, EDGroupA10XCDisplayOptions.SECURITY_REVERSE_RUN_COUNT, DEF_SECURITY_REVERSE_RUN_COUNT));
            FSecurityPowerFailCount.Load(Mapping.GetValue<bool>(pRecord, EDGroupA10XCDisplayOptions.SECURITY_POWER_FAIL_COUNT, DEF_SECURITY_POWER_FAIL_COUNT));
            FSecurityAntiCreepTime.Load(Mapping.GetValue<bool>(pRecord, EDGroupA10XCDisplayOptions.SECURITY_ANTI_CREEP_TIME, DEF_SECURITY_ANTI_CREEP_TIME));
            FSecurityRate2Time.Load(Mapping.GetValue<bool>(pRecord, EDGroupA10XCDisplayOptions.SECURITY_RATE2_TIME, DEF_SECURITY_RATE_2_TIME));
            FSecurityRate1Time.Load(Mapping.GetValue<bool>(pRecord, EDGroupA10XCDisplayOptions.SECURITY_RATE1_TIME, DEF_SECURITY_RATE_1_TIME));
            FSecurityTotalTime.Load(Mapping.GetValue<bool>(pRecord, EDGroupA10XCDisplayOptions.SECURITY_TOTAL_TIME, DEF_SECURITY_TOTAL_TIME));
            FSecurityBillingResetCount.Load(Mapping.GetValue<bool>(pRecord, EDGroupA10XCDisplayOptions.SECURITY_BILLING_RESET_COUNT, DEF_SECURITY_BILLING_RESET_COUNT));
            FDisableReverseRunEnunciator.Load(Mapping.GetValue<bool>(pRecord, EDGroupA10XCDisplayOptions.DISABLE_REVERSE_RUN_ENUNCIATOR, DEF_DISABLE_REVERSE_RUN_ENUNCIATOR));
            FReverseRunThreshold.Load(Mapping.GetValue<byte>(pRecord, EDGroupA10XCDisplayOptions.REVERSE_RUN_THRESHOLD, DEF_REVERSE_RUN_THRESHOLD));
            // ReverseRunThreshold is read before the two character items here, the reverse of
            // creation order; the mapping is by column name, so order within this method does not
            // tie items to columns.
            FDisplayMDIndicationCharacter1.Load(Mapping.GetValue<string>(pRecord, EDGroupA10XCDisplayOptions.DISPLAY_MD_INDICATION_CHARACTER1, DEF_DISPLAY_MD_INDICATION_CHARACTER_1));
            FDisplayMDIndicationCharacter2.Load(Mapping.GetValue<string>(pRecord, EDGroupA10XCDisplayOptions.DISPLAY_MD_INDICATION_CHARACTER2, DEF_DISPLAY_MD_INDICATION_CHARACTER_2));
        }

        /// <summary>
        /// Mirrors DoReadDataRecord: writes the current Value of the same sixteen items to the same
        /// column names, so a column added to one method needs the matching line in the other and
        /// in the table definition.
        /// </summary>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Each call passes the item's current Value, not its default, so edits made through
            // the properties are what get written.
            Mapping.SetValue(pRecord, EDGroupA10XCDisplayOptions.SEGMENT_TEST_DISABLE, FSegmentTestDisable.Value);
            Mapping.SetValue(pRecord, EDGroupA10XCDisplayOptions.ERROR_DISPLAY_ENABLE, FErrorDisplayEnable.Value);
            // A byte value goes into the Short column for ScrollTime; the same holds for
            // ReverseRunThreshold below.
            Mapping.SetValue(pRecord, EDGroupA10XCDisplayOptions.SCROLL_TIME, FScrollTime.Value);
            Mapping.SetValue(pRecord, EDGroupA10XCDisplayOptions.PF_QUADRANT_DISPLAY_ENABLE, FPFQuadrantDisplayEnable.Value);
            Mapping.SetValue(pRecord, EDGroupA10XCDisplayOptions.ENABLE_PF, FEnablePF.Value);
            Mapping.SetValue(pRecord, EDGroupA10XCDisplayOptions.SECURITY_REVERSE_RUN_COUNT, FSecurityReverseRunCount.Value);
            Mapping.SetValue(pRecord, EDGroupA10XCDisplayOptions.SECURITY_POWER_FAIL_COUNT, FSecurityPowerFailCount.Value);
            Mapping.SetValue(pRecord, EDGroupA10XCDisplayOptions.SECURITY_ANTI_CREEP_TIME, FSecurityAntiCreepTime.Value);
            Mapping.SetValue(pRecord, EDGroupA10XCDisplayOptions.SECURITY_RATE2_TIME, FSecurityRate2Time.Value);
            Mapping.SetValue(pRecord, EDGroupA10XCDisplayOptions.SECURITY_RATE1_TIME, FSecurityRate1Time.Value);
            Mapping.SetValue(pRecord, EDGroupA10XCDisplayOptions.SECURITY_TOTAL_TIME, FSecurityTotalTime.Value);
            Mapping.SetValue(pRecord, EDGroupA10XCDisplayOptions.SECURITY_BILLING_RESET_COUNT, FSecurityBillingResetCount.Value);
            Mapping.SetValue(pRecord, EDGroupA10XCDisplayOptions.DISABLE_REVERSE_RUN_ENUNCIATOR, FDisableReverseRunEnunciator.Value);
            Mapping.SetValue(pRecord, EDGroupA10XCDisplayOptions.REVERSE_RUN_THRESHOLD, FReverseRunThreshold.Value);
            // A string longer than one character would exceed the Varchar(1) column declared for
            // it.
            Mapping.SetValue(pRecord, EDGroupA10XCDisplayOptions.DISPLAY_MD_INDICATION_CHARACTER1, FDisplayMDIndicationCharacter1.Value);
            Mapping.SetValue(pRecord, EDGroupA10XCDisplayOptions.DISPLAY_MD_INDICATION_CHARACTER2, FDisplayMDIndicationCharacter2.Value);
        }

        #endregion Override Methods

        #region Public Properties

        /// <summary>
        /// Returns the item itself, so callers change the value through the item and the group
        /// writes it on the next DoWriteDataRecord.
        /// </summary>
        public IEPMUItem<bool> SegmentTestDisable
        {
            get { return FSegmentTestDisable; }
        }

        public IEPMUItem<bool> ErrorDisplayEnable
        {
            get { return FErrorDisplayEnable; }
        }

        public IEPMUItem<byte> ScrollTime
        {
            get { return FScrollTime; }
        }

        public IEPMUItem<bool> PFQuadrantDisplayEnable
        {
            get { return FPFQuadrantDisplayEnable; }
        }

        public IEPMUItem<bool> EnablePF
        {
            get { return FEnablePF; }
        }
        public IEPMUItem<bool> SecurityReverseRunCount
        {
            get { return FSecurityReverseRunCount; }
        }

        /// <summary>
        /// Exposes a reserved item that has a factory key but no table column in this class.
        /// </summary>
        public IEPMUItem<bool> SecurityReserved1
        {
            get { return FSecurityReserved1; }
        }

        public IEPMUItem<bool> SecurityPowerFailCount
        {
            get { return FSecurityPowerFailCount; }
        }

        public IEPMUItem<bool> SecurityReserved2
        {
            get { return FSecurityReserved2; }
        }
        public IEPMUItem<bool> SecurityAntiCreepTime
        {
            get { return FSecurityAntiCreepTime; }
        }

        public IEPMUItem<bool> SecurityRate2Time
        {
            get { return FSecurityRate2Time; }
        }

        public IEPMUItem<bool> SecurityRate1Time
        {
            get { return FSecurityRate1Time; }
        }

        public IEPMUItem<bool> SecurityTotalTime
        {
            get { return FSecurityTotalTime; }
        }

        public IEPMUItem<bool> SecurityBillingResetCount
        {
            get { return FSecurityBillingResetCount; }
        }

        public IEPMUItem<bool> DisableReverseRunEnunciator
        {
            get { return FDisableReverseRunEnunciator; }
        }

        public IEPMUItem<string> DisplayMDIndicationCharacter1
        {
            get { return FDisplayMDIndicationCharacter1; }
        }

        public IEPMUItem<string> DisplayMDIndicationCharacter2
        {
            get { return FDisplayMDIndicationCharacter2; }
        }

        public IEPMUItem<byte> ReverseRunThreshold
        {
            get { return FReverseRunThreshold; }
        }

        /// <summary>
        /// Exposes the checksum item, whose value is not read from or written to the table by this
        /// class.
        /// </summary>
        public IEPMUItem<byte> Checksum708
        {
            get { return FChecksum708; }
        }

        #endregion Public Properties
    }

#endregion ECGroupA10XCDisplayOptions

#region EDGroupA10XCDisplayOptions

    /// <summary>
    /// Table definition for the display options group: its constants are the column names that the
    /// group's read and write methods pass to Mapping.
    /// </summary>
    internal class EDGroupA10XCDisplayOptions
        : EDGroupBase
    {
        #region Internal Constants

        /// <summary>
        /// Shared with ECGroupA10XCDisplayOptions through its base constructor call, so the group
        /// and this definition refer to one table name.
        /// </summary>
        internal const string TABLE_NAME = "A10XCDisplayOptions";
        internal const string SEGMENT_TEST_DISABLE = "SegmentTestDisable";
        internal const string ERROR_DISPLAY_ENABLE = "ErrorDisplayEnable";
        internal const string SCROLL_TIME = "ScrollTime";
        internal const string PF_QUADRANT_DISPLAY_ENABLE = "PFQuadrantDisplayEnable";
        internal const string ENABLE_PF = "EnablePF";
        internal const string SECURITY_REVERSE_RUN_COUNT = "SecurityReverseRunCount";
        internal const string SECURITY_POWER_FAIL_COUNT = "SecurityPowerFailCount";
        internal const string SECURITY_ANTI_CREEP_TIME = "SecurityAntiCreepTime";
        internal const string SECURITY_RATE2_TIME = "SecurityRate2Time";
        internal const string SECURITY_RATE1_TIME = "SecurityRate1Time";
        internal const string SECURITY_TOTAL_TIME = "SecurityTotalTime";
        internal const string SECURITY_BILLING_RESET_COUNT = "SecurityBillingResetCount";
        internal const string DISABLE_REVERSE_RUN_ENUNCIATOR = "DisableReverseRunEnunciator";
        internal const string REVERSE_RUN_THRESHOLD = "ReverseRunThreshold";
        internal const string DISPLAY_MD_INDICATION_CHARACTER1 = "DisplayMDIndicationCharacter1";
        internal const string DISPLAY_MD_INDICATION_CHARACTER2 = "DisplayMDIndicationCharacter2";

        #endregion Internal Constants

        #region Public Constructor

        /// <summary>
        /// Declares sixteen columns, all passing false, false as their last two arguments: thirteen
        /// Boolean, two Short for the byte items and two Varchar of length 1 for the characters.
        /// </summary>
        public EDGroupA10XCDisplayOptions()
            : base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[]
        {
            EGFwk.Factory.NewDBColumn(TABLE_NAME, SEGMENT_TEST_DISABLE, ENDBDataType.Boolean, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, ERROR_DISPLAY_ENABLE, ENDBDataType.Boolean, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, SCROLL_TIME, ENDBDataType.Short, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, PF_QUADRANT_DISPLAY_ENABLE, ENDBDataType.Boolean, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, ENABLE_PF, ENDBDataType.Boolean, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, SECURITY_REVERSE_RUN_COUNT, ENDBDataType.Boolean, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, SECURITY_POWER_FAIL_COUNT, ENDBDataType.Boolean, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, SECURITY_ANTI_CREEP_TIME, ENDBDataType.Boolean, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, SECURITY_RATE2_TIME, ENDBDataType.Boolean, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, SECURITY_RATE1_TIME, ENDBDataType.Boolean, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, SECURITY_TOTAL_TIME, ENDBDataType.Boolean, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, SECURITY_BILLING_RESET_COUNT, ENDBDataType.Boolean, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, DISABLE_REVERSE_RUN_ENUNCIATOR, ENDBDataType.Boolean, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, REVERSE_RUN_THRESHOLD, ENDBDataType.Short, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, DISPLAY_MD_INDICATION_CHARACTER1, ENDBDataType.Varchar, 1, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, DISPLAY_MD_INDICATION_CHARACTER2, ENDBDataType.Varchar, 1, false, false)
        })
        { }

        #endregion Public Constructor
    }

#endregion EDGroupA10XCDisplayOptions

#region ECGroupReverseRunLatchReset
    /// <summary>
    /// Group holding a single byte item built with a SPECIAL_ item-type key; it adds one set and
    /// declares no record read or write overrides.
    /// </summary>
    public class ECGroupReverseRunLatchReset
        : ECPMUGroup
    {
        #region Private Constants

        /// <summary>
        /// The item is created with this zero value.
        /// </summary>
        private const byte DEF_REVERSE_RUN_LATCH_RESET = 0x00;

        #endregion Private Constants

        #region Private Variables

        /// <summary>
        /// Assigned in InitialiseDataItems; null before that call.
        /// </summary>
        IEPMUItem<byte> FReverseRunLatchReset;

        #endregion Private Variables

        #region Constructor

        /// <summary>
        /// The base gets the table name from EDGroupReverseRunLatchReset, and one set is added with
        /// this group as its argument.
        /// </summary>
        public ECGroupReverseRunLatchReset(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupReverseRunLatchReset.TABLE_NAME, pPage)
        { 
            Sets.Add(new ECSetReverseRunLatchReset(this));
        }

        #endregion Constructor

        #region Override Methods

        /// <summary>
        /// Creates the one item and adds it to DataItems, so the group's item list has a single
        /// entry.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // Unlike the display options items, this item has no matching column constant in its
            // table definition.
            FReverseRunLatchReset = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.SPECIAL_ReverseRunResetFlag, DEF_REVERSE_RUN_LATCH_RESET);
            DataItems.Add(FReverseRunLatchReset);
        }

        #endregion Override Methods

        #region Public Properties

        /// <summary>
        /// Returns the item itself; changes to its value go through the item.
        /// </summary>
        public IEPMUItem<byte> ReverseRunLatchReset
        {
            get { return FReverseRunLatchReset; }
        }

        #endregion Public Properties
    }

    /// <summary>
    /// Table definition for the latch reset group with a table name and no column constants.
    /// </summary>
    internal class EDGroupReverseRunLatchReset : EDGroupBase
    {
        #region Internal Constants

        internal const string TABLE_NAME = "ReverseRunLatchReset";

        #endregion Internal Constants

        #region Public Constructor

        /// <summary>
        /// Passes null where the display options definition passes its column array, so no columns
        /// are declared for this table here.
        /// </summary>
        public EDGroupReverseRunLatchReset()
            : base(TABLE_NAME, 1, ENDBTableState.Created, null)
        { }

        #endregion Public Constructor
    }

#endregion ECGroupReverseRunLatchReset
}
