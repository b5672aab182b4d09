/*
 * Holds the alarm-reporting mask flags of a group as thirty-two boolean items and moves them
 * between those items and a database record. The constructor passes the connection, the name
 * "AlarmReporting" and the page to ECPMUGroup, and registers one ECSetAlarmReportingAMI set built
 * with this group. InitialiseDataItems creates each item through EGScheme.Factory with
 * DEF_MASK_INCLUDE and adds it to DataItems. DoReadDataRecord loads every item from the column
 * named after its field without the leading F, and DoWriteDataRecord writes those thirty-two
 * values back alongside sixty further mask columns that are always set to false. The read and
 * write methods dereference the fields InitialiseDataItems assigns, so it must run before either
 * of them, and the properties return null until it has.
 */
namespace TELLERA.PMU
{
  /// <summary>
  /// The three protected overrides are the only place where values move between the items and a
  /// record. Each mask flag lives in exactly one private field and is reached from outside only
  /// through the get-only property of the same name without the F.
  /// </summary>
  public class ECGroupAlarmReporting : ECPMUGroup
  {
    /// <summary>
    /// Each of these thirty-two fields holds one mask item and stays null until InitialiseDataItems
    /// assigns it. From then on DoReadDataRecord loads it, DoWriteDataRecord writes it, and its
    /// property returns it, and all three use that same instance.
    /// </summary>
    private IEPMUItem<bool> FMaskSystemReverseRun;
    private IEPMUItem<bool> FMaskTransientReset;
    private IEPMUItem<bool> FMaskContactorArm;
    private IEPMUItem<bool> FMaskContactorPosition;
    private IEPMUItem<bool> FMaskRequestContactorOpen;
    private IEPMUItem<bool> FMaskContactorDisconnectActive;
    private IEPMUItem<bool> FMaskRequestContactorClose;
    private IEPMUItem<bool> FMaskLongPowerFailEvent;
    private IEPMUItem<bool> FMaskPowerFailEvent;
    private IEPMUItem<bool> FMaskContactorDisconnectAutoArm;
    private IEPMUItem<bool> FMaskLoadMonitorLowAutoArm;
    private IEPMUItem<bool> FMaskLoadMonitorHighAutoArm;
    private IEPMUItem<bool> FMaskBatteryVoltageLowEvent;
    private IEPMUItem<bool> FMaskMainCoverTamperInProgress;
    private IEPMUItem<bool> FMaskTerminalCoverTamperInProgress;
    private IEPMUItem<bool> FMaskMagneticTamperInProgress;
    private IEPMUItem<bool> FMaskOvervoltageDetected;
    private IEPMUItem<bool> FMaskOvervoltageConfirmed;
    private IEPMUItem<bool> FMaskUndervoltageDetected;
    private IEPMUItem<bool> FMaskUndervoltageConfirmed;
    private IEPMUItem<bool> FMaskContactorOpenOptical;
    private IEPMUItem<bool> FMaskContactorOpenModule;
    private IEPMUItem<bool> FMaskContactorOpenLoadMonitorLow;
    private IEPMUItem<bool> FMaskContactorOpenLoadMonitorHigh;
    private IEPMUItem<bool> FMaskContactorOpenDisconnect;
    private IEPMUItem<bool> FMaskContactorArmOptical;
    private IEPMUItem<bool> FMaskContactorArmModule;
    private IEPMUItem<bool> FMaskContactorArmLoadMonitor;
    private IEPMUItem<bool> FMaskContactorArmDisconnect;
    private IEPMUItem<bool> FMaskContactorCloseOptical;
    private IEPMUItem<bool> FMaskContactorCloseModule;
    private IEPMUItem<bool> FMaskContactorCloseButton;
    // Constants
    private const bool
      DEF_MASK_INCLUDE = true
      ;

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="pDB">The database connection.</param>
    /// <param name="pPage">The page that creates us.</param>
    public ECGroupAlarmReporting(TELLERA.AppFwk.IEDBConnection pDB, IEPage pPage)
      : base(pDB, "AlarmReporting", pPage)
    {
      // Registers a single ECSetAlarmReportingAMI in the inherited Sets collection, passing this
      // group so that the set is bound to this particular instance.
      Sets.Add(new ECSetAlarmReportingAMI(this));
    }

    /// <summary>
    /// Initialise our data items.
    /// </summary>
    protected override void InitialiseDataItems()
    {
      // Every item is created from its own ENPMUItemType value, with DEF_MASK_INCLUDE (true) as
      // the second argument, and is added to DataItems straight away. A new mask needs a field, a
      // pair of lines here, a Load line in DoReadDataRecord, a SetValue line in DoWriteDataRecord
      // and a property; missing any one of these breaks the round trip.
      FMaskSystemReverseRun = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itSystemReverseRun, DEF_MASK_INCLUDE);
      // Adding each item right after it is created keeps DataItems in step with the fields. An
      // item that was created but never added would still be loaded and saved by the methods
      // below, but it would not appear in DataItems.
      DataItems.Add(FMaskSystemReverseRun);
      FMaskTransientReset = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itTransientReset, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskTransientReset);
      FMaskContactorArm = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itContactorArm, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskContactorArm);
      FMaskContactorPosition = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itContactorPosition, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskContactorPosition);
      FMaskRequestContactorOpen = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itRequestContactorOpen, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskRequestContactorOpen);
      // The disconnect-active mask has its own item type and column, separate from the disconnect
      // auto-arm, open-disconnect and arm-disconnect masks created further down.
      FMaskContactorDisconnectActive = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itContactorDisconnectActive, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskContactorDisconnectActive);
      FMaskRequestContactorClose = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itRequestContactorClose, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskRequestContactorClose);
      FMaskLongPowerFailEvent = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itLongPowerFailEvent, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskLongPowerFailEvent);
      FMaskPowerFailEvent = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itPowerFailEvent, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskPowerFailEvent);
      FMaskContactorDisconnectAutoArm = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itContactorDisconnectAutoArm, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskContactorDisconnectAutoArm);
      FMaskLoadMonitorLowAutoArm = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itLoadMonitorLowAutoArm, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskLoadMonitorLowAutoArm);
      FMaskLoadMonitorHighAutoArm = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itLoadMonitorHighAutoArm, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskLoadMonitorHighAutoArm);
      FMaskBatteryVoltageLowEvent = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itBatteryVoltageLowEvent, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskBatteryVoltageLowEvent);
      // The three tamper-in-progress masks are separate items. Their event counterparts are
      // written as fixed false columns in DoWriteDataRecord and have no item.
      FMaskMainCoverTamperInProgress = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itMainCoverTamperInProgress, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskMainCoverTamperInProgress);
      FMaskTerminalCoverTamperInProgress = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itTerminalCoverTamperInProgress, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskTerminalCoverTamperInProgress);
      FMaskMagneticTamperInProgress = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itMagneticTamperInProgress, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskMagneticTamperInProgress);
      // Detected and Confirmed over-voltage and under-voltage are four distinct items with four
      // distinct item types, so each one can be set on its own.
      FMaskOvervoltageDetected = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itOvervoltageDetected, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskOvervoltageDetected);
      FMaskOvervoltageConfirmed = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itOvervoltageConfirmed, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskOvervoltageConfirmed);
      FMaskUndervoltageDetected = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itUndervoltageDetected, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskUndervoltageDetected);
      FMaskUndervoltageConfirmed = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itUndervoltageConfirmed, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskUndervoltageConfirmed);
      // The open, arm and close masks are split by suffix into twelve items, each with its own
      // item type and column. They follow the same order as their field declarations.
      FMaskContactorOpenOptical = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itContactorOpenOptical, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskContactorOpenOptical);
      FMaskContactorOpenModule = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itContactorOpenModule, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskContactorOpenModule);
      FMaskContactorOpenLoadMonitorLow = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itContactorOpenLoadMonitorLow, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskContactorOpenLoadMonitorLow);
      FMaskContactorOpenLoadMonitorHigh = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itContactorOpenLoadMonitorHigh, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskContactorOpenLoadMonitorHigh);
      FMaskContactorOpenDisconnect = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itContactorOpenDisconnect, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskContactorOpenDisconnect);
      FMaskContactorArmOptical = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itContactorArmOptical, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskContactorArmOptical);
      FMaskContactorArmModule = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itContactorArmModule, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskContactorArmModule);
      FMaskContactorArmLoadMonitor = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itContactorArmLoadMonitor, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskContactorArmLoadMonitor);
      FMaskContactorArmDisconnect = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itContactorArmDisconnect, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskContactorArmDisconnect);
      FMaskContactorCloseOptical = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itContactorCloseOptical, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskContactorCloseOptical);
      FMaskContactorCloseModule = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itContactorCloseModule, DEF_MASK_INCLUDE);
      DataItems.Add(FMaskContactorCloseModule);
      FMaskContactorCloseButton = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.itContactorCloseButton, DEF_MASK_INCLUDE);
      // This is the last item created. After it, this method has added thirty-two entries to
      // DataItems, in the same order as the field declarations.
      DataItems.Add(FMaskContactorCloseButton);
    }

    /// <summary>
    /// Load the values from a database record.
    /// </summary>
    /// <param name="pRecord">The record</param>
    protected override void DoReadDataRecord(TELLERA.AppFwk.IEDBResult pRecord)
    {
      // Each column name is the field name without its leading F. DEF_MASK_INCLUDE is passed as
      // the third argument to Mapping.GetValue for every column. Only these thirty-two columns are
      // read, so the sixty columns that DoWriteDataRecord fixes to false never reach an item.
      FMaskSystemReverseRun.Load(Mapping.GetValue(pRecord, "MaskSystemReverseRun", DEF_MASK_INCLUDE));
      FMaskTransientReset.Load(Mapping.GetValue(pRecord, "MaskTransientReset", DEF_MASK_INCLUDE));
      FMaskContactorArm.Load(Mapping.GetValue(pRecord, "MaskContactorArm", DEF_MASK_INCLUDE));
      FMaskContactorPosition.Load(Mapping.GetValue(pRecord, "MaskContactorPosition", DEF_MASK_INCLUDE));
      FMaskRequestContactorOpen.Load(Mapping.GetValue(pRecord, "MaskRequestContactorOpen", DEF_MASK_INCLUDE));
      FMaskContactorDisconnectActive.Load(Mapping.GetValue(pRecord, "MaskContactorDisconnectActive", DEF_MASK_INCLUDE));
      FMaskRequestContactorClose.Load(Mapping.GetValue(pRecord, "MaskRequestContactorClose", DEF_MASK_INCLUDE));
      // The long and short power-fail masks are read from two different columns into two different
      // items. Changing one has no effect on the other.
      FMaskLongPowerFailEvent.Load(Mapping.GetValue(pRecord, "MaskLongPowerFailEvent", DEF_MASK_INCLUDE));
      FMaskPowerFailEvent.Load(Mapping.GetValue(pRecord, "MaskPowerFailEvent", DEF_MASK_INCLUDE));
      FMaskContactorDisconnectAutoArm.Load(Mapping.GetValue(pRecord, "MaskContactorDisconnectAutoArm", DEF_MASK_INCLUDE));
      FMaskLoadMonitorLowAutoArm.Load(Mapping.GetValue(pRecord, "MaskLoadMonitorLowAutoArm", DEF_MASK_INCLUDE));
      FMaskLoadMonitorHighAutoArm.Load(Mapping.GetValue(pRecord, "MaskLoadMonitorHighAutoArm", DEF_MASK_INCLUDE));
      FMaskBatteryVoltageLowEvent.Load(Mapping.GetValue(pRecord, "MaskBatteryVoltageLowEvent", DEF_MASK_INCLUDE));
      // The loads follow the field declaration order, while the writes in DoWriteDataRecord follow
      // a different order. Items and columns are matched only by these name strings, which must be
      // spelled the same in both methods for a value to round-trip.
      FMaskMainCoverTamperInProgress.Load(Mapping.GetValue(pRecord, "MaskMainCoverTamperInProgress", DEF_MASK_INCLUDE));
      FMaskTerminalCoverTamperInProgress.Load(Mapping.GetValue(pRecord, "MaskTerminalCoverTamperInProgress", DEF_MASK_INCLUDE));
      FMaskMagneticTamperInProgress.Load(Mapping.GetValue(pRecord, "MaskMagneticTamperInProgress", DEF_MASK_INCLUDE));
      FMaskOvervoltageDetected.Load(Mapping.GetValue(pRecord, "MaskOvervoltageDetected", DEF_MASK_INCLUDE));
      FMaskOvervoltageConfirmed.Load(Mapping.GetValue(pRecord, "MaskOvervoltageConfirmed", DEF_MASK_INCLUDE));
      FMaskUndervoltageDetected.Load(Mapping.GetValue(pRecord, "MaskUndervoltageDetected", DEF_MASK_INCLUDE));
      FMaskUndervoltageConfirmed.Load(Mapping.GetValue(pRecord, "MaskUndervoltageConfirmed", DEF_MASK_INCLUDE));
      FMaskContactorOpenOptical.Load(Mapping.GetValue(pRecord, "MaskContactorOpenOptical", DEF_MASK_INCLUDE));
      FMaskContactorOpenModule.Load(Mapping.GetValue(pRecord, "MaskContactorOpenModule", DEF_MASK_INCLUDE));
      // The load-monitor open masks come in Low and High variants, but the arm mask below has only
      // one combined column.
      FMaskContactorOpenLoadMonitorLow.Load(Mapping.GetValue(pRecord, "MaskContactorOpenLoadMonitorLow", DEF_MASK_INCLUDE));
      FMaskContactorOpenLoadMonitorHigh.Load(Mapping.GetValue(pRecord, "MaskContactorOpenLoadMonitorHigh", DEF_MASK_INCLUDE));
      FMaskContactorOpenDisconnect.Load(Mapping.GetValue(pRecord, "MaskContactorOpenDisconnect", DEF_MASK_INCLUDE));
      FMaskContactorArmOptical.Load(Mapping.GetValue(pRecord, "MaskContactorArmOptical", DEF_MASK_INCLUDE));
      FMaskContactorArmModule.Load(Mapping.GetValue(pRecord, "MaskContactorArmModule", DEF_MASK_INCLUDE));
      FMaskContactorArmLoadMonitor.Load(Mapping.GetValue(pRecord, "MaskContactorArmLoadMonitor", DEF_MASK_INCLUDE));
      FMaskContactorArmDisconnect.Load(Mapping.GetValue(pRecord, "MaskContactorArmDisconnect", DEF_MASK_INCLUDE));
      FMaskContactorCloseOptical.Load(Mapping.GetValue(pRecord, "MaskContactorCloseOptical", DEF_MASK_INCLUDE));
      FMaskContactorCloseModule.Load(Mapping.GetValue(pRecord, "MaskContactorCloseModule", DEF_MASK_INCLUDE));
      // This is the last load. A column left out here keeps whatever value its item had before
      // this call, while DoWriteDataRecord would still write it back.
      FMaskContactorCloseButton.Load(Mapping.GetValue(pRecord, "MaskContactorCloseButton", DEF_MASK_INCLUDE));
    }

    /// <summary>
    /// Save the values to a database record.
    /// </summary>
    /// <param name="pRecord">The record</param>
    protected override void DoWriteDataRecord(TELLERA.AppFwk.IEDBResult pRecord)
    {
      // Writes ninety-two columns in total: thirty-two take the current Value of an item, and
      // sixty are set to the literal false on every call, whatever the record held before. None of
      // those sixty is read by DoReadDataRecord or backed by an item, so nothing in this class can
      // make them true.
      Mapping.SetValue(pRecord, "MaskManufacturingLinkPresent", false); 
      Mapping.SetValue(pRecord, "MaskDLSInForce", false); 
      Mapping.SetValue(pRecord, "MaskReactiveAntiCreep", false);
      Mapping.SetValue(pRecord, "MaskActiveAntiCreep", false); 
      Mapping.SetValue(pRecord, "MaskReactivePowerFlowDirection", false);
      Mapping.SetValue(pRecord, "MaskActivePowerFlowDirection", false);
      // Item-backed columns are mixed in among the fixed ones. When editing, match each name
      // against its Load line above rather than relying on its position.
      Mapping.SetValue(pRecord, "MaskSystemReverseRun", FMaskSystemReverseRun.Value);
      Mapping.SetValue(pRecord, "MaskDataChanged", false);
      Mapping.SetValue(pRecord, "MaskTransientReset", FMaskTransientReset.Value);
      // The reverse-run latch column is distinct from MaskSystemReverseRun above. It is always
      // written false and has no item.
      Mapping.SetValue(pRecord, "MaskSystemReverseRunLatch", false);
      Mapping.SetValue(pRecord, "MaskDailyBillingRequest", false);
      Mapping.SetValue(pRecord, "MaskMaximumDemandReset", false);
      Mapping.SetValue(pRecord, "MaskTimeSynchronisation", false);
      Mapping.SetValue(pRecord, "MaskSoftwareLinkActive", false);
      Mapping.SetValue(pRecord, "MaskDialTest", false);
      Mapping.SetValue(pRecord, "MaskTurboMode", false);
      Mapping.SetValue(pRecord, "MaskLocalCommsInProgress", false);
      Mapping.SetValue(pRecord, "MaskRemoteCommsInProgress", false);
      // For example, if MaskContactorArm.Value has been set to false, this line writes false to
      // "MaskContactorArm", and the next DoReadDataRecord on that record loads false back into the
      // same item.
      Mapping.SetValue(pRecord, "MaskContactorArm", FMaskContactorArm.Value);
      Mapping.SetValue(pRecord, "MaskContactorPosition", FMaskContactorPosition.Value);
      Mapping.SetValue(pRecord, "MaskRequestContactorOpen", FMaskRequestContactorOpen.Value);
      Mapping.SetValue(pRecord, "MaskContactorDisconnectActive", FMaskContactorDisconnectActive.Value);
      Mapping.SetValue(pRecord, "MaskRequestContactorClose", FMaskRequestContactorClose.Value);
      // From here to the password-change event, seven columns in a row are fixed false. They cover
      // instrumentation, WAN, HAN, programming and password masks.
      Mapping.SetValue(pRecord, "MaskInstrumentationValid", false);
      Mapping.SetValue(pRecord, "MaskWANConnected", false);
      Mapping.SetValue(pRecord, "MaskWANCommsInProgress", false);
      Mapping.SetValue(pRecord, "MaskHANConnected", false);
      Mapping.SetValue(pRecord, "MaskHANCommsInProgress", false);
      Mapping.SetValue(pRecord, "MaskProgrammingEvent", false);
      Mapping.SetValue(pRecord, "MaskPasswordChangeEvent", false);
      // The two power-fail masks and the three auto-arm masks that follow are written from their
      // items in one run.
      Mapping.SetValue(pRecord, "MaskLongPowerFailEvent", FMaskLongPowerFailEvent.Value);
      Mapping.SetValue(pRecord, "MaskPowerFailEvent", FMaskPowerFailEvent.Value);
      Mapping.SetValue(pRecord, "MaskContactorDisconnectAutoArm", FMaskContactorDisconnectAutoArm.Value);
      Mapping.SetValue(pRecord, "MaskLoadMonitorLowAutoArm", FMaskLoadMonitorLowAutoArm.Value);
      Mapping.SetValue(pRecord, "MaskLoadMonitorHighAutoArm", FMaskLoadMonitorHighAutoArm.Value);
      // These tamper, reverse-run and transient-reset event columns are separate from the
      // in-progress and MaskSystemReverseRun/MaskTransientReset columns. These event columns are
      // always false, while those others come from items.
      Mapping.SetValue(pRecord, "MaskTerminalCoverTamperEvent", false);
      Mapping.SetValue(pRecord, "MaskMainCoverTamperEvent", false);
      Mapping.SetValue(pRecord, "MaskMagneticTamperEvent", false);
      Mapping.SetValue(pRecord, "MaskReverseRunEvent", false);
      Mapping.SetValue(pRecord, "MaskTransientResetEvent", false);
      Mapping.SetValue(pRecord, "MaskBillingEvent", false);
      Mapping.SetValue(pRecord, "MaskFirmwareDownloadEvent", false);
      Mapping.SetValue(pRecord, "MaskMeterErrorEvent", false);
      // In the run of event columns from the terminal-cover tamper event to the under-voltage
      // event, this is the only one whose value comes from an item.
      Mapping.SetValue(pRecord, "MaskBatteryVoltageLowEvent", FMaskBatteryVoltageLowEvent.Value);
      Mapping.SetValue(pRecord, "MaskOpticalCommsSessionEvent", false);
      Mapping.SetValue(pRecord, "MaskModuleCommsSessionEvent", false);
      // The over-voltage and under-voltage event columns are fixed false. Only the Detected and
      // Confirmed columns written just below carry item values.
      Mapping.SetValue(pRecord, "MaskOvervoltageEvent", false);
      Mapping.SetValue(pRecord, "MaskUndervoltageEvent", false);
      Mapping.SetValue(pRecord, "MaskMainCoverTamperInProgress", FMaskMainCoverTamperInProgress.Value);
      Mapping.SetValue(pRecord, "MaskTerminalCoverTamperInProgress", FMaskTerminalCoverTamperInProgress.Value);
      Mapping.SetValue(pRecord, "MaskMagneticTamperInProgress", FMaskMagneticTamperInProgress.Value);
      Mapping.SetValue(pRecord, "MaskOvervoltageDetected", FMaskOvervoltageDetected.Value);
      Mapping.SetValue(pRecord, "MaskOvervoltageConfirmed", FMaskOvervoltageConfirmed.Value);
      Mapping.SetValue(pRecord, "MaskUndervoltageDetected", FMaskUndervoltageDetected.Value);
      Mapping.SetValue(pRecord, "MaskUndervoltageConfirmed", FMaskUndervoltageConfirmed.Value);
      // The load-monitor trip event columns are fixed false. The load-monitor auto-arm, open and
      // arm columns take their values from items.
      Mapping.SetValue(pRecord, "MaskLoadMonitorLowTripEvent", false);
      Mapping.SetValue(pRecord, "MaskLoadMonitorHighTripEvent", false);
      // The twelve open, arm and close columns are written from their items in the same order as
      // their fields are declared: five open, four arm, then three close.
      Mapping.SetValue(pRecord, "MaskContactorOpenOptical", FMaskContactorOpenOptical.Value);
      Mapping.SetValue(pRecord, "MaskContactorOpenModule", FMaskContactorOpenModule.Value);
      Mapping.SetValue(pRecord, "MaskContactorOpenLoadMonitorLow", FMaskContactorOpenLoadMonitorLow.Value);
      Mapping.SetValue(pRecord, "MaskContactorOpenLoadMonitorHigh", FMaskContactorOpenLoadMonitorHigh.Value);
      Mapping.SetValue(pRecord, "MaskContactorOpenDisconnect", FMaskContactorOpenDisconnect.Value);
      Mapping.SetValue(pRecord, "MaskContactorArmOptical", FMaskContactorArmOptical.Value);
      Mapping.SetValue(pRecord, "MaskContactorArmModule", FMaskContactorArmModule.Value);
      Mapping.SetValue(pRecord, "MaskContactorArmLoadMonitor", FMaskContactorArmLoadMonitor.Value);
      Mapping.SetValue(pRecord, "MaskContactorArmDisconnect", FMaskContactorArmDisconnect.Value);
      Mapping.SetValue(pRecord, "MaskContactorCloseOptical", FMaskContactorCloseOptical.Value);
      Mapping.SetValue(pRecord, "MaskContactorCloseModule", FMaskContactorCloseModule.Value);
      Mapping.SetValue(pRecord, "MaskContactorCloseButton", FMaskContactorCloseButton.Value);
      // The remaining twenty-three columns, the UI message acknowledges and the error masks, are
      // all written as false and have no matching item or property.
      Mapping.SetValue(pRecord, "MaskUIMessage1Acknowledge", false);
      Mapping.SetValue(pRecord, "MaskUIMessage2Acknowledge", false);
      Mapping.SetValue(pRecord, "MaskUIMessage3Acknowledge", false);
      Mapping.SetValue(pRecord, "MaskUIMessage4Acknowledge", false);
      Mapping.SetValue(pRecord, "MaskErrorI2CDevice0", false);
      Mapping.SetValue(pRecord, "MaskErrorI2CDevice1", false);
      Mapping.SetValue(pRecord, "MaskErrorI2CDevice2", false);
      Mapping.SetValue(pRecord, "MaskErrorI2CDeviceUnknown", false);
      Mapping.SetValue(pRecord, "MaskErrorI2C", false);
      Mapping.SetValue(pRecord, "MaskErrorContactor", false);
      Mapping.SetValue(pRecord, "MaskErrorRTC", false);
      Mapping.SetValue(pRecord, "MaskErrorPowerFailBackup", false);
      Mapping.SetValue(pRecord, "MaskErrorBackup", false);
      Mapping.SetValue(pRecord, "MaskErrorLoadProfile", false);
      Mapping.SetValue(pRecord, "MaskErrorInvalidDemandPeriodConfiguration", false);
      Mapping.SetValue(pRecord, "MaskErrorEstimatedBatteryLifeExceeded", false);
      Mapping.SetValue(pRecord, "MaskErrorInstrumentationProfile", false);
      Mapping.SetValue(pRecord, "MaskErrorInvalidInstrumentationPeriodConfiguration", false);
      Mapping.SetValue(pRecord, "MaskErrorFirmwareChecksumError", false);
      Mapping.SetValue(pRecord, "MaskErrorManufacturingConfigurationCE", false);
      Mapping.SetValue(pRecord, "MaskErrorManufacturingConfigurationREG_SP", false);
      Mapping.SetValue(pRecord, "MaskErrorManufacturingConfigurationREGISTRATION", false);
      // This is the last write. A new item-backed column needs its own SetValue here; otherwise
      // its item is loaded but its value is never saved to the record.
      Mapping.SetValue(pRecord, "MaskErrorManufacturingConfigurationPROFILES", false);
    }

    /// <summary>
    /// MaskSystemReverseRun item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskSystemReverseRun
    {
      // Returns the item itself rather than its value, so a caller works on the same instance that
      // DoWriteDataRecord reads. It is null until InitialiseDataItems has run.
      get { return FMaskSystemReverseRun; }
    }

    /// <summary>
    /// MaskTransientReset item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskTransientReset
    {
      get { return FMaskTransientReset; }
    }

    /// <summary>
    /// MaskContactorArm item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskContactorArm
    {
      // Like every property here, this has no setter. The item instance cannot be replaced from
      // outside and can only be used through IEPMUItem<bool>.
      get { return FMaskContactorArm; }
    }

    /// <summary>
    /// MaskContactorPosition item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskContactorPosition
    {
      get { return FMaskContactorPosition; }
    }

    /// <summary>
    /// MaskRequestContactorOpen item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskRequestContactorOpen
    {
      get { return FMaskRequestContactorOpen; }
    }

    /// <summary>
    /// MaskContactorDisconnectActive item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskContactorDisconnectActive
    {
      get { return FMaskContactorDisconnectActive; }
    }

    /// <summary>
    /// MaskRequestContactorClose item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskRequestContactorClose
    {
      // Opening and closing requests are two separate items, so reading one tells nothing about
      // the other.
      get { return FMaskRequestContactorClose; }
    }

    /// <summary>
    /// MaskLongPowerFailEvent item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskLongPowerFailEvent
    {
      get { return FMaskLongPowerFailEvent; }
    }

    /// <summary>
    /// MaskPowerFailEvent item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskPowerFailEvent
    {
      // Returns the short power-fail item only. The long power-fail mask has its own property
      // above.
      get { return FMaskPowerFailEvent; }
    }

    /// <summary>
    /// MaskContactorDisconnectAutoArm item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskContactorDisconnectAutoArm
    {
      get { return FMaskContactorDisconnectAutoArm; }
    }

    /// <summary>
    /// MaskLoadMonitorLowAutoArm item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskLoadMonitorLowAutoArm
    {
      get { return FMaskLoadMonitorLowAutoArm; }
    }

    /// <summary>
    /// MaskLoadMonitorHighAutoArm item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskLoadMonitorHighAutoArm
    {
      get { return FMaskLoadMonitorHighAutoArm; }
    }

    /// <summary>
    /// MaskBatteryVoltageLowEvent item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskBatteryVoltageLowEvent
    {
      get { return FMaskBatteryVoltageLowEvent; }
    }

    /// <summary>
    /// MaskMainCoverTamperInProgress item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskMainCoverTamperInProgress
    {
      // The three in-progress tamper properties expose items. Their event columns have no property
      // and are always saved as false.
      get { return FMaskMainCoverTamperInProgress; }
    }

    /// <summary>
    /// MaskTerminalCoverTamperInProgress item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskTerminalCoverTamperInProgress
    {
      get { return FMaskTerminalCoverTamperInProgress; }
    }

    /// <summary>
    /// MaskMagneticTamperInProgress item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskMagneticTamperInProgress
    {
      get { return FMaskMagneticTamperInProgress; }
    }

    /// <summary>
    /// MaskOvervoltageDetected item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskOvervoltageDetected
    {
      // Detected and Confirmed are separate items, so a caller has to read both properties to see
      // every over-voltage mask this group stores.
      get { return FMaskOvervoltageDetected; }
    }

    /// <summary>
    /// MaskOvervoltageConfirmed item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskOvervoltageConfirmed
    {
      get { return FMaskOvervoltageConfirmed; }
    }

    /// <summary>
    /// MaskUndervoltageDetected item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskUndervoltageDetected
    {
      get { return FMaskUndervoltageDetected; }
    }

    /// <summary>
    /// MaskUndervoltageConfirmed item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskUndervoltageConfirmed
    {
      get { return FMaskUndervoltageConfirmed; }
    }

    /// <summary>
    /// MaskContactorOpenOptical item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskContactorOpenOptical
    {
      // This is the first of twelve properties for the open, arm and close masks. Each returns the
      // item that DoWriteDataRecord writes to the column of the same name.
      get { return FMaskContactorOpenOptical; }
    }

    /// <summary>
    /// MaskContactorOpenModule item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskContactorOpenModule
    {
      get { return FMaskContactorOpenModule; }
    }

    /// <summary>
    /// MaskContactorOpenLoadMonitorLow item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskContactorOpenLoadMonitorLow
    {
      get { return FMaskContactorOpenLoadMonitorLow; }
    }

    /// <summary>
    /// MaskContactorOpenLoadMonitorHigh item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskContactorOpenLoadMonitorHigh
    {
      get { return FMaskContactorOpenLoadMonitorHigh; }
    }

    /// <summary>
    /// MaskContactorOpenDisconnect item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskContactorOpenDisconnect
    {
      get { return FMaskContactorOpenDisconnect; }
    }

    /// <summary>
    /// MaskContactorArmOptical item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskContactorArmOptical
    {
      get { return FMaskContactorArmOptical; }
    }

    /// <summary>
    /// MaskContactorArmModule item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskContactorArmModule
    {
      get { return FMaskContactorArmModule; }
    }

    /// <summary>
    /// MaskContactorArmLoadMonitor item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskContactorArmLoadMonitor
    {
      // Returns the single arm load-monitor item. Unlike the open masks, arming has no Low and
      // High split.
      get { return FMaskContactorArmLoadMonitor; }
    }

    /// <summary>
    /// MaskContactorArmDisconnect item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskContactorArmDisconnect
    {
      get { return FMaskContactorArmDisconnect; }
    }

    /// <summary>
    /// MaskContactorCloseOptical item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskContactorCloseOptical
    {
      get { return FMaskContactorCloseOptical; }
    }

    /// <summary>
    /// MaskContactorCloseModule item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskContactorCloseModule
    {
      get { return FMaskContactorCloseModule; }
    }

    /// <summary>
    /// MaskContactorCloseButton item accessor.
    /// </summary>
    public IEPMUItem<bool> MaskContactorCloseButton
    {
      // This is the last property. The sixty fixed-false columns have no property, so callers
      // cannot reach or change them through this class.
      get { return FMaskContactorCloseButton; }
    }

  } // ECGroupAlarmReporting
}
