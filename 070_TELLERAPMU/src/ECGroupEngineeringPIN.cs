/*
 * Holds an active and a passive engineering PIN code, each with a timeout, plus an activation
 * time, all stored in one record. InitialiseDataItems creates the five items with defaults.
 * DoReadDataRecord loads each column with the matching default as fallback, and DoWriteDataRecord
 * writes each value back, storing the activation time as its DLMSData string. The activation time
 * value is a mutable object whose OnChanged event marks the item dirty, because changing its date
 * or time fields does not go through the item itself. That handler is attached both to the default
 * value and to every date-time built while reading.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Engineering PIN group.
  /// </summary>
  public class ECGroupEngineeringPIN : ECPMUGroup
  {
    private IEPMUItem<string> FActivePINCode;

    private IEPMUItem<UInt16> FActivePINTimeout;

    private IEPMUItem<string> FPassivePINCode;

    private IEPMUItem<UInt16> FPassivePINTimeout;

    private IEPMUItem<IEDLMSDateTime> FActivationTime;

    /// <summary>
    /// Eight characters, within the 12 characters the PIN code columns allow.
    /// </summary>
    private const string DEF_PIN_CODE = "00000000";

    /// <summary>
    /// Default for both the active and passive timeouts, on initialisation and when reading a
    /// record.
    /// </summary>
    private const UInt16 DEF_PIN_TIMEOUT = 30;

    /// <summary>
    /// Constructor.
    /// </summary>
    public ECGroupEngineeringPIN(TELLERA.AppFwk.IEDBConnection pDB, IEPage pPage)
      : base(pDB, EDGroupEngineeringPIN.TABLE_NAME, pPage)
    {
      Sets.Add(new ECSetEngineeringPIN(this));
    }

    /// <summary>
    /// Each read builds a new object for today's date at midnight, so reading at 15:42 gives the
    /// same day with hour, minute, second and hundredths all 0.
    /// </summary>
    private IEDLMSDateTime DefaultDateTime
    {
      get
      {
        // Uses the local clock, so the default date follows the machine's time zone.
        DateTime LDateTime = (DateTime)DateTime.Now;

        IEDLMSDateTime LDLMSDateTime = EGCommsCommon.NewDLMSDateTime();
        LDLMSDateTime.Date.DayOfMonth = (Byte)LDateTime.Day;
        LDLMSDateTime.Date.Month = (Byte)LDateTime.Month;
        LDLMSDateTime.Date.Year = (UInt16)LDateTime.Year;
        LDLMSDateTime.Time.Hour = (Byte)0;
        LDLMSDateTime.Time.Minute = (Byte)0;
        LDLMSDateTime.Time.Second = (Byte)0;
        LDLMSDateTime.Time.Hundredths = (Byte)0;

        return LDLMSDateTime;
      }
    }

    protected override void InitialiseDataItems()
    {
      FActivePINCode = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.ActivePINCode, DEF_PIN_CODE);
      DataItems.Add(FActivePINCode);

      FActivePINTimeout = EGScheme.Factory.NewDataItem<UInt16>(ENPMUItemType.ActivePINTimeout, DEF_PIN_TIMEOUT);
      DataItems.Add(FActivePINTimeout);

      FPassivePINCode = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.PassivePINCode, DEF_PIN_CODE);
      DataItems.Add(FPassivePINCode);

      FPassivePINTimeout = EGScheme.Factory.NewDataItem<UInt16>(ENPMUItemType.PassivePINTimeout, DEF_PIN_TIMEOUT);
      DataItems.Add(FPassivePINTimeout);

      // The default is computed once here, and the change handler is attached to that instance so
      // edits made before any record is read still mark the item dirty.
      FActivationTime = EGScheme.Factory.NewDataItem<IEDLMSDateTime>(ENPMUItemType.ActivationTime, DefaultDateTime);
      FActivationTime.Value.OnChanged += new EventHandler(ActivationTime_OnChanged);
      DataItems.Add(FActivationTime);
      FActivationTime.Priority = 100;
    }

    protected override void DoReadDataRecord(IEDBResult pRecord)
    {
      FActivePINCode.Load(Mapping.GetValue<string>(pRecord, EDGroupEngineeringPIN.ACTIVE_PIN_CODE, DEF_PIN_CODE)); 
        
      FActivePINTimeout.Load(Mapping.GetValue<UInt16>(pRecord, EDGroupEngineeringPIN.ACTIVE_PIN_TIMEOUT, DEF_PIN_TIMEOUT)); 
      FPassivePINCode.Load(Mapping.GetValue<string>(pRecord, EDGroupEngineeringPIN.PASSIVE_PIN_CODE, DEF_PIN_CODE)); 
      FPassivePINTimeout.Load(Mapping.GetValue<UInt16>(pRecord, EDGroupEngineeringPIN.PASSIVE_PIN_TIMEOUT, DEF_PIN_TIMEOUT));
      // A fresh date-time is filled from the stored string, with the DLMSData of today's midnight
      // given as the fallback, and the handler is attached before Load so later edits to the
      // loaded value mark the item dirty.
      IEDLMSDateTime LDateTime = EGCommsCommon.NewDLMSDateTime();
      LDateTime.DLMSData = Mapping.GetValue<string>(pRecord, EDGroupEngineeringPIN.ACTIVATION_TIME, DefaultDateTime.DLMSData);
      LDateTime.OnChanged +=  new EventHandler(ActivationTime_OnChanged); 
      FActivationTime.Load(LDateTime);
    }

    protected override void DoWriteDataRecord(IEDBResult pRecord)
    {
      Mapping.SetValue(pRecord, EDGroupEngineeringPIN.ACTIVE_PIN_CODE, FActivePINCode.Value); 
      Mapping.SetValue(pRecord, EDGroupEngineeringPIN.ACTIVE_PIN_TIMEOUT, FActivePINTimeout.Value); 
      Mapping.SetValue(pRecord, EDGroupEngineeringPIN.PASSIVE_PIN_CODE, FPassivePINCode.Value); 
      Mapping.SetValue(pRecord, EDGroupEngineeringPIN.PASSIVE_PIN_TIMEOUT, FPassivePINTimeout.Value);
      // Stored as the DLMSData string, which must fit the 24-character ActivationTime column.
      Mapping.SetValue(pRecord, EDGroupEngineeringPIN.ACTIVATION_TIME, FActivationTime.Value.DLMSData);
    }

    /// <summary>
    /// ENGINEERING PIN ACTIVE PIN CODE.
    /// </summary>
    public IEPMUItem<string> ActivePINCode
    {
      get { return FActivePINCode; }
    }

    /// <summary>
    /// ENGINEERING PIN ACTIVE PIN TIMEOUT.
    /// </summary>
    public IEPMUItem<UInt16> ActivePINTimeout
    {
      get { return FActivePINTimeout; }
    }

    /// <summary>
    /// ENGINEERING PIN PASSIVE PIN CODE.
    /// </summary>
    public IEPMUItem<string> PassivePINCode
    {
      get { return FPassivePINCode; }
    }

    /// <summary>
    /// ENGINEERING PIN PASSIVE PIN TIMEOUT.
    /// </summary>
    public IEPMUItem<UInt16> PassivePINTimeout
    {
      get { return FPassivePINTimeout; }
    }

    /// <summary>
    /// ENGINEERING PIN ACTIVATION TIME.
    /// </summary>
    public IEPMUItem<IEDLMSDateTime> ActivationTime
    {
      get { return FActivationTime; }
    }

    /// <summary>
    /// Raised by the date-time value itself, so the item has to be marked dirty explicitly for the
    /// changed fields to count as a change.
    /// </summary>
    private void ActivationTime_OnChanged(object sender, EventArgs e)
    {
      FActivationTime.SetDirty(); 
    }

  } //ECGroupEngineeringPIN
}
