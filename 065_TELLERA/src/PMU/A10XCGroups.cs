/*
 * Defines several meter option groups, each pairing a group class that holds typed data items with
 * an internal class that declares its database table and columns. A group's constructor attaches
 * its sets. InitialiseDataItems then creates the items, which must happen before DoReadDataRecord
 * loads persisted columns or DoWriteDataRecord stores them back. Checksum and reserved items sit
 * in DataItems but have no column, so they are never read or written here. Some groups publish an
 * item to the page's scheme as a global data item, and the register reset group fetches a global
 * item and checks it during validation.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    // ----------------------------------------------------------------------
    public class ECGroupIrDARegisterReset : ECPMUGroup
    {
        // Data item variables (in the order they appear against the 'Group')
        private IEPMUItem<bool> FEnableRegisterReset;
        /// <summary>
        /// Listed in DataItems but not loaded or saved by the record methods, so its value comes
        /// only from the default given at creation or from elsewhere.
        /// </summary>
        private IEPMUItem<byte> FChecksum708;

        // References to items that are part of other groups
        private IEGlobalDataItem<string> FGlobalConfigVersion;

        // Data item default constants (in the order they appear against the 'Group')
        private const bool DEF_ENABLE_REGISTER_RESET = false;
        private const byte DEF_CHECKSUM_708 = 0;

        /// <summary>
        /// Each set is handed this group instance, so the sets reach the group's item objects
        /// rather than keeping their own.
        /// </summary>
        public ECGroupIrDARegisterReset(TELLERA.AppFwk.IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupIrDARegisterReset.TABLE_NAME, pPage)
        {
          // Add the sets
          this.Sets.Add(new ECSetIrDAA102CRegisterReset(this));
          this.Sets.Add(new ECSetIrDAA10XCRegisterReset(this));
        }
        /// <summary>
        /// Assumes InitialiseDataItems has already run; otherwise FEnableRegisterReset is null and
        /// the Load call throws. The default constant is passed to GetValue together with the
        /// column name.
        /// </summary>
        protected override void DoReadDataRecord(TELLERA.AppFwk.IEDBResult pRecord)
        {
            FEnableRegisterReset.Load(this.Mapping.GetValue<bool>(pRecord, EDGroupIrDARegisterReset.ENABLE_REGISTER_RESET, DEF_ENABLE_REGISTER_RESET));
        }
        /// <summary>
        /// Checks only apply when this group is included. An excluded group passes validation
        /// whatever the global item's state.
        /// </summary>
        protected override void DoValidate()
        {
            if (this.IsIncluded)
            {
              // Null here means LinkToGlobalDataItems has not run or the scheme returned nothing
              // for GlobalConfigVersion.
              if (FGlobalConfigVersion == null)
              {
                throw EGFwk.Factory.NewValidationException(ELMeterOptions.UndefinedGlobalConfigVersion);
              }
              // The global item exists but its owning group is not included, which gets a separate
              // message from the missing-item case.
              if (!FGlobalConfigVersion.IsGroupIncluded)
              {
                throw EGFwk.Factory.NewValidationException(ELMeterOptions.GlobalConfigVersionNotProgrammed);
              }
            }
        }
        protected override void DoWriteDataRecord(TELLERA.AppFwk.IEDBResult pRecord)
        {
          // Only the enable flag is persisted; the checksum item has no column in
          // EDGroupIrDARegisterReset.
          this.Mapping.SetValue(pRecord, EDGroupIrDARegisterReset.ENABLE_REGISTER_RESET, FEnableRegisterReset.Value);
        }
        /// <summary>
        /// The items are created here rather than in field initialisers. The sets'
        /// InitialiseDataItems read them back through the public properties, so those must run
        /// after this.
        /// </summary>
        protected override void InitialiseDataItems()
        {
          // The item type tells the scheme what the item is, and the default constant is its
          // starting value.
          FEnableRegisterReset = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.EnableRegisterReset, DEF_ENABLE_REGISTER_RESET);
          DataItems.Add(FEnableRegisterReset);
          FChecksum708 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.GroupChecksum, DEF_CHECKSUM_708);
          DataItems.Add(FChecksum708);
        }
        public override void LinkToGlobalDataItems()
        {
          // Looks the item up by its type on the page's scheme; this depends on the owning group
          // having registered it first.
          FGlobalConfigVersion = this.Page.Scheme.GetGlobalDataItem<string>(ENPMUItemType.GlobalConfigVersion);
        }

        // Public references to the data item variables
        public IEPMUItem<bool> EnableRegisterReset { get { return FEnableRegisterReset; } }
        public IEPMUItem<byte> Checksum708 { get { return FChecksum708; } }
        /// <summary>
        /// Yields null both when the link is missing and when the linked group is not included. For
        /// example, if the config version group is excluded, callers see null even though
        /// FGlobalConfigVersion is set.
        /// </summary>
        public IEPMUItem<string> GlobalConfigVersion { get { if (FGlobalConfigVersion == null) return null; if (!FGlobalConfigVersion.IsGroupIncluded) return null; else return FGlobalConfigVersion.DataItem; } }
    }

    // ----------------------------------------------------------------------
    // For CommsCommon Tools
    internal class EDGroupIrDARegisterReset : EDGroupBase
    {
      /// <summary>
      /// Also used by the group constructor and the Mapping calls, so renaming it changes the table
      /// the group binds to.
      /// </summary>
      internal const string TABLE_NAME = @"IrDARegisterReset";
      internal const string ENABLE_REGISTER_RESET = @"EnableRegisterReset";

      /// <summary>
      /// Declares one Boolean column; the checksum has no column, which matches the record methods.
      /// </summary>
      public EDGroupIrDARegisterReset()
            : base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[] {
            EGFwk.Factory.NewDBColumn(TABLE_NAME, ENABLE_REGISTER_RESET, ENDBDataType.Boolean, false, false)
            })
        { }
    }

    // ----------------------------------------------------------------------
    internal class ECSetIrDAA10XCRegisterReset : ECPMUSet<ECGroupIrDARegisterReset>
    {
        /// <summary>
        /// Wraps the shared group; this set holds no item state of its own.
        /// </summary>
        public ECSetIrDAA10XCRegisterReset(ECGroupIrDARegisterReset pGroup)
            : base(pGroup)
        {}
        /// <summary>
        /// Identifies this set to the framework as the A10XC register reset variant.
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.IrDAA10XCRegisterReset;
        }
        protected override void InitialiseAssertItems()
        {
        }
        /// <summary>
        /// Adds the group's own item objects, so a value changed through this set is the same value
        /// the group writes to the record.
        /// </summary>
        protected override void InitialiseDataItems()
        {
          this.DataItems.Add(this.Group.EnableRegisterReset);
          this.DataItems.Add(this.Group.Checksum708);
        }
        /// <summary>
        /// The section heading is always added. Its body depends on the view permission, so a
        /// report always shows the section even when access is denied.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
          IEReportSection lGroupSection = EGScheme.Factory.NewReportSection(ELMeterOptions.IrDARegisterResetSection);
          pReport.AddSubItem(lGroupSection);

          if (EGPMUSecurity.CanView(ENSecurityItem.IrDARegisterReset))
          {
            // Empty strings are passed for both header arguments of the settings table.
            IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
            lGroupSection.AddSubItem(lTable);

            // Uses this set's bool property, which reads the group item's current Value, and
            // converts it with EGFwk.ToText.
            lTable.AddRow(ELMeterOptions.IrDARegisterResetLabel, EGFwk.ToText(this.EnableRegisterReset));
          }
          else
          {
            lGroupSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
          }
        }
        /// <summary>
        /// A plain bool wrapper over the group item, so it reads and writes the same value the
        /// group persists.
        /// </summary>
        public bool EnableRegisterReset
        {
            get { return Group.EnableRegisterReset.Value; }
            set { Group.EnableRegisterReset.Value = value; }
        }
    }

    // **********************************************************************
    public class ECGroupA10XCIrDAPort : ECPMUGroup
    {
        // Data item variables (in the order they appear against the 'Group')
        private IEPMUItem<byte> FIrDAPortBaudRate;
        /// <summary>
        /// Persisted alongside the baud rate; the reserved and checksum items that follow are not.
        /// </summary>
        private IEPMUItem<bool> FDisableIrDAPort;
        private IEPMUItem<byte> FReserved;
        private IEPMUItem<byte> FChecksum708;

        // Data item default constants (in the order they appear against the 'Group')
        private const byte DEF_IRDA_PORT_BAUD_RATE = 0;
        private const bool DEF_DISABLE_IRDA_PORT = false;
        private const byte DEF_RESERVED = 0;
        private const byte DEF_CHECKSUM_708 = 0;

        /// <summary>
        /// The group attaches two sets, and each receives this instance.
        /// </summary>
        public ECGroupA10XCIrDAPort(TELLERA.AppFwk.IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupA10XCIrDAPort.TABLE_NAME, pPage)
        {
          // Add the sets
          this.Sets.Add(new ECSetA103CIrDAPort(this));
          this.Sets.Add(new ECSetA10XCIrDAPort(this));
        }
        protected override void DoReadDataRecord(TELLERA.AppFwk.IEDBResult pRecord)
        {
            // Reads the two persisted columns in declaration order; the reserved and checksum
            // items keep whatever value they already hold.
            FIrDAPortBaudRate.Load(this.Mapping.GetValue<byte>(pRecord, EDGroupA10XCIrDAPort.IRDA_PORT_BAUD_RATE, DEF_IRDA_PORT_BAUD_RATE));
            FDisableIrDAPort.Load(this.Mapping.GetValue<bool>(pRecord, EDGroupA10XCIrDAPort.DISABLE_IRDA_PORT, DEF_DISABLE_IRDA_PORT));
        }
        protected override void DoWriteDataRecord(TELLERA.AppFwk.IEDBResult pRecord)
        {
          // Writes the baud rate byte into a column declared as Integer in EDGroupA10XCIrDAPort.
          this.Mapping.SetValue(pRecord, EDGroupA10XCIrDAPort.IRDA_PORT_BAUD_RATE, FIrDAPortBaudRate.Value);
          this.Mapping.SetValue(pRecord, EDGroupA10XCIrDAPort.DISABLE_IRDA_PORT, FDisableIrDAPort.Value);
        }
        protected override void InitialiseDataItems()
        {
          FIrDAPortBaudRate = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.IrDAPortBaudRate, DEF_IRDA_PORT_BAUD_RATE);
          DataItems.Add(FIrDAPortBaudRate);
          FDisableIrDAPort = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.DisableIrDAPort, DEF_DISABLE_IRDA_PORT);
          DataItems.Add(FDisableIrDAPort);
          // Created with its own item type and a zero default, but it never appears in the record
          // methods.
          FReserved = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.IrDAReserved, DEF_RESERVED);
          DataItems.Add(FReserved);
          FChecksum708 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.GroupChecksum, DEF_CHECKSUM_708);
          DataItems.Add(FChecksum708);
        }

        // Public references to the data item variables
        public IEPMUItem<byte> IrDAPortBaudRate { get { return FIrDAPortBaudRate; } }
        public IEPMUItem<bool> DisableIrDAPort { get { return FDisableIrDAPort; } }
        public IEPMUItem<byte> Reserved { get { return FReserved; } }
        public IEPMUItem<byte> Checksum708 { get { return FChecksum708; } }
    }

    // ----------------------------------------------------------------------
    // For CommsCommon Tools
    internal class EDGroupA10XCIrDAPort : EDGroupBase
    {
      internal const string TABLE_NAME = @"A10XCIrDAPort";
      internal const string IRDA_PORT_BAUD_RATE = @"IrDAPortBaudRate";
      internal const string DISABLE_IRDA_PORT = @"DisableIrDAPort";

      /// <summary>
      /// Declares two columns, Integer for the baud rate and Boolean for the disable flag.
      /// </summary>
      public EDGroupA10XCIrDAPort()
            : base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[] {
            EGFwk.Factory.NewDBColumn(TABLE_NAME, IRDA_PORT_BAUD_RATE, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, DISABLE_IRDA_PORT, ENDBDataType.Boolean, false, false)
            })
        { }
    }

    // **********************************************************************
    public class ECGroupA10XCLEDControl : ECPMUGroup
    {
        // Data item variables (in the order they appear against the 'Group')
        private IEPMUItem<bool> FEnableLEDMapping;
        private IEPMUItem<byte> FChecksum708;

        // Data item default constants (in the order they appear against the 'Group')
        private const bool DEF_ENABLE_LED_MAPPING = false;
        private const byte DEF_CHECKSUM_708 = 0;

        /// <summary>
        /// Attaches the A102C and A10XC LED control sets to this group.
        /// </summary>
        public ECGroupA10XCLEDControl(TELLERA.AppFwk.IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupA10XCLEDControl.TABLE_NAME, pPage)
        {
          // Add the sets
          this.Sets.Add(new ECSetA102CLEDControl(this));
          this.Sets.Add(new ECSetA10XCLEDControl(this));
        }
        protected override void DoReadDataRecord(TELLERA.AppFwk.IEDBResult pRecord)
        {
          // Only the mapping flag is persisted; the checksum item is not read.
          FEnableLEDMapping.Load(this.Mapping.GetValue<bool>(pRecord, EDGroupA10XCLEDControl.ENABLE_LED_MAPPING, DEF_ENABLE_LED_MAPPING));
        }
        protected override void DoWriteDataRecord(TELLERA.AppFwk.IEDBResult pRecord)
        {
          this.Mapping.SetValue(pRecord, EDGroupA10XCLEDControl.ENABLE_LED_MAPPING, FEnableLEDMapping.Value);
        }
        protected override void InitialiseDataItems()
        {
          FEnableLEDMapping = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.EnableLEDMapping, DEF_ENABLE_LED_MAPPING);
          DataItems.Add(FEnableLEDMapping);
          FChecksum708 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.GroupChecksum, DEF_CHECKSUM_708);
          DataItems.Add(FChecksum708);
        }
        /// <summary>
        /// Publishes the mapping flag on the page's scheme so other groups can look it up by item
        /// type, the same way the register reset group fetches GlobalConfigVersion. It needs
        /// FEnableLEDMapping to exist, so InitialiseDataItems must run first.
        /// </summary>
        public override void InitialiseGlobalDataItems()
        {
          this.Page.Scheme.AddGlobalDataItem<bool>(this, FEnableLEDMapping);
        }

        // Public references to the data item variables
        public IEPMUItem<bool> EnableLEDMapping { get { return FEnableLEDMapping; } }
        public IEPMUItem<byte> Checksum708 { get { return FChecksum708; } }
    }

    // ----------------------------------------------------------------------
    // For CommsCommon Tools
    internal class EDGroupA10XCLEDControl : EDGroupBase
    {
      internal const string TABLE_NAME = @"A10XCLEDControl";
      internal const string ENABLE_LED_MAPPING = @"EnableLEDMapping";

      /// <summary>
      /// Declares one Boolean column, matching the single persisted item.
      /// </summary>
      public EDGroupA10XCLEDControl()
            : base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[] {
            EGFwk.Factory.NewDBColumn(TABLE_NAME, ENABLE_LED_MAPPING, ENDBDataType.Boolean, false, false)
            })
        { }
    }

    // **********************************************************************
    public class ECGroupA10XCPowerUpMappingState : ECPMUGroup
    {
        // Data item variables (in the order they appear against the 'Group')
        private IEPMUItem<byte> FPowerUpMappingState;

        // Data item default constants (in the order they appear against the 'Group')
        private const byte DEF_POWER_UP_MAPPING_STATE = 0;

        /// <summary>
        /// Unlike the other groups here, this one has a single set and no checksum item.
        /// </summary>
        public ECGroupA10XCPowerUpMappingState(TELLERA.AppFwk.IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupA10XCPowerUpMappingState.TABLE_NAME, pPage)
        {
          // Add the sets
          this.Sets.Add(new ECSetA10XCPowerUpMappingState(this));
        }
        protected override void DoReadDataRecord(TELLERA.AppFwk.IEDBResult pRecord)
        {
            // The stored byte is loaded with a default of zero.
            FPowerUpMappingState.Load(this.Mapping.GetValue<byte>(pRecord, EDGroupA10XCPowerUpMappingState.POWER_UP_MAPPING_STATE, DEF_POWER_UP_MAPPING_STATE));
        }
        protected override void DoWriteDataRecord(TELLERA.AppFwk.IEDBResult pRecord)
        {
          this.Mapping.SetValue(pRecord, EDGroupA10XCPowerUpMappingState.POWER_UP_MAPPING_STATE, FPowerUpMappingState.Value);
        }
        /// <summary>
        /// This group's only data item, so DataItems ends up holding just this one entry.
        /// </summary>
        protected override void InitialiseDataItems()
        {
          FPowerUpMappingState = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.PowerUpMappingState, DEF_POWER_UP_MAPPING_STATE);
          DataItems.Add(FPowerUpMappingState);
        }

        // Public references to the data item variables
        public IEPMUItem<byte> PowerUpMappingState { get { return FPowerUpMappingState; } }
    }

    // ----------------------------------------------------------------------
    // For CommsCommon Tools
    internal class EDGroupA10XCPowerUpMappingState : EDGroupBase
    {
      internal const string TABLE_NAME = @"A10XCPowerUpMappingState";
      internal const string POWER_UP_MAPPING_STATE = @"PowerUpMappingState";

      /// <summary>
      /// The byte state is stored in an Integer column.
      /// </summary>
      public EDGroupA10XCPowerUpMappingState()
            : base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[] {
            EGFwk.Factory.NewDBColumn(TABLE_NAME, POWER_UP_MAPPING_STATE, ENDBDataType.Integer, false, false)
            })
        { }
    }

    // **********************************************************************
    public class ECGroupA10XCRateChangeLockout : ECPMUGroup
    {
        // Data item variables (in the order they appear against the 'Group')
        private IEPMUItem<bool> FRateChangeHoldOffPeriod;
        private IEPMUItem<byte> FRateChangeReservedBits;
        private IEPMUItem<byte> FChecksum708;

        // Data item default constants (in the order they appear against the 'Group')
        private const bool DEF_RATE_CHANGE_HOLD_OFF_PERIOD = true;
        private const byte DEF_RATE_CHANGE_RESERVED_BITS = 0;
        private const byte DEF_CHECKSUM_708 = 0;

        /// <summary>
        /// Attaches two sets, and both receive this group instance.
        /// </summary>
        public ECGroupA10XCRateChangeLockout(TELLERA.AppFwk.IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupA10XCRateChangeLockout.TABLE_NAME, pPage)
        {
          // Add the sets
          this.Sets.Add(new ECSetA10XCFlagRateChangeLockout(this));
          this.Sets.Add(new ECSetA10XCIrDARateChangeLockout(this));
        }
        protected override void DoReadDataRecord(TELLERA.AppFwk.IEDBResult pRecord)
        {
            // Only the hold-off flag has a column; the reserved bits and checksum are not read
            // from the record.
            FRateChangeHoldOffPeriod.Load(this.Mapping.GetValue<bool>(pRecord, EDGroupA10XCRateChangeLockout.RATE_CHANGE_HOLD_OFF_PERIOD, DEF_RATE_CHANGE_HOLD_OFF_PERIOD));
        }
        protected override void DoWriteDataRecord(TELLERA.AppFwk.IEDBResult pRecord)
        {
          // Mirrors DoReadDataRecord and writes only the hold-off flag.
          this.Mapping.SetValue(pRecord, EDGroupA10XCRateChangeLockout.RATE_CHANGE_HOLD_OFF_PERIOD, FRateChangeHoldOffPeriod.Value);
        }
        protected override void InitialiseDataItems()
        {
          FRateChangeHoldOffPeriod = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.RateChangeHoldOffPeriod, DEF_RATE_CHANGE_HOLD_OFF_PERIOD);
          DataItems.Add(FRateChangeHoldOffPeriod);
          // Kept as a separate item with a zero default, but it is not persisted by this group.
          FRateChangeReservedBits = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.RateChangeReservedBits, DEF_RATE_CHANGE_RESERVED_BITS);
          DataItems.Add(FRateChangeReservedBits);
          FChecksum708 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.GroupChecksum, DEF_CHECKSUM_708);
          DataItems.Add(FChecksum708);
        }

        // Public references to the data item variables
        public IEPMUItem<bool> RateChangeHoldOffPeriod { get { return FRateChangeHoldOffPeriod; } }
        public IEPMUItem<byte> RateChangeReservedBits { get { return FRateChangeReservedBits; } }
        public IEPMUItem<byte> Checksum708 { get { return FChecksum708; } }
    }

    // ----------------------------------------------------------------------
    // For CommsCommon Tools
    internal class EDGroupA10XCRateChangeLockout : EDGroupBase
    {
      internal const string TABLE_NAME = @"A10XCRateChangeLockout";
      internal const string RATE_CHANGE_HOLD_OFF_PERIOD = @"RateChangeHoldOffPeriod";

      /// <summary>
      /// Declares one Boolean column for the hold-off flag.
      /// </summary>
      public EDGroupA10XCRateChangeLockout()
            : base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[] {
            EGFwk.Factory.NewDBColumn(TABLE_NAME, RATE_CHANGE_HOLD_OFF_PERIOD, ENDBDataType.Boolean, false, false)
            })
        { }
    }

    // **********************************************************************
    public class ECGroupA10XCRegisterOptions : ECPMUGroup
    {
        // Data item variables (in the order they appear against the 'Group')
        private IEPMUItem<bool> FAllowRegisterClearingViaPassword;
        private IEPMUItem<byte> FChecksum708;

        // Data item default constants (in the order they appear against the 'Group')
        private const bool DEF_ALLOW_REGISTER_CLEARING_VIA_PASSWORD = false;
        private const byte DEF_CHECKSUM_708 = 0;

        /// <summary>
        /// Attaches a single set for the A10XC register options.
        /// </summary>
        public ECGroupA10XCRegisterOptions(TELLERA.AppFwk.IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupA10XCRegisterOptions.TABLE_NAME, pPage)
        {
          // Add the sets
          this.Sets.Add(new ECSetA10XCRegisterOptions(this));
        }
        protected override void DoReadDataRecord(TELLERA.AppFwk.IEDBResult pRecord)
        {
            // Loads the password clearing flag, with false as the default passed to GetValue.
            FAllowRegisterClearingViaPassword.Load(this.Mapping.GetValue<bool>(pRecord, EDGroupA10XCRegisterOptions.ALLOW_REGISTER_CLEARING_VIA_PASSWORD, DEF_ALLOW_REGISTER_CLEARING_VIA_PASSWORD));
        }
        protected override void DoWriteDataRecord(TELLERA.AppFwk.IEDBResult pRecord)
        {
          // Writes only this flag; the checksum item has no column.
          this.Mapping.SetValue(pRecord, EDGroupA10XCRegisterOptions.ALLOW_REGISTER_CLEARING_VIA_PASSWORD, FAllowRegisterClearingViaPassword.Value);
        }
        protected override void InitialiseDataItems()
        {
          FAllowRegisterClearingViaPassword = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.AllowRegisterClearingViaPassword, DEF_ALLOW_REGISTER_CLEARING_VIA_PASSWORD);
          DataItems.Add(FAllowRegisterClearingViaPassword);
          FChecksum708 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.GroupChecksum, DEF_CHECKSUM_708);
          DataItems.Add(FChecksum708);
        }
        /// <summary>
        /// Publishes the flag on the page's scheme so other groups can fetch it as a global data
        /// item. FAllowRegisterClearingViaPassword must already have been created by
        /// InitialiseDataItems.
        /// </summary>
        public override void InitialiseGlobalDataItems()
        {
          this.Page.Scheme.AddGlobalDataItem<bool>(this, FAllowRegisterClearingViaPassword);
        }

        // Public references to the data item variables
        public IEPMUItem<bool> AllowRegisterClearingViaPassword { get { return FAllowRegisterClearingViaPassword; } }
        public IEPMUItem<byte> Checksum708 { get { return FChecksum708; } }
    }

    // ----------------------------------------------------------------------
    // For CommsCommon Tools
    internal class EDGroupA10XCRegisterOptions : EDGroupBase
    {
      internal const string TABLE_NAME = @"A10XCRegisterOptions";
      internal const string ALLOW_REGISTER_CLEARING_VIA_PASSWORD = @"AllowRegisterClearingViaPassword";

      /// <summary>
      /// Declares one Boolean column that matches the persisted flag.
      /// </summary>
      public EDGroupA10XCRegisterOptions()
            : base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[] {
            EGFwk.Factory.NewDBColumn(TABLE_NAME, ALLOW_REGISTER_CLEARING_VIA_PASSWORD, ENDBDataType.Boolean, false, false)
            })
        { }
    }
}
