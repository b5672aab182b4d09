/*
 * Holds four byte-sized display timing settings as one database-backed group. InitialiseDataItems
 * creates each item from the factory with its default and adds it to DataItems. DoReadDataRecord
 * loads each item from a record column, and DoWriteDataRecord writes each item's current value
 * back to the same column. The constructor adds a single set that is built around this group.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  public class ECGroupDisplayTimingA1700 : ECPMUGroup
  {
    private IEPMUItem<byte> FAutoScrollTime;
    private IEPMUItem<byte> FManualDwellTime;
    private IEPMUItem<byte> FLongButtonPressDuration;
    private IEPMUItem<byte> FErrorSwapTime;

    /// <summary>
    /// Each default is used twice, as the item's starting value and as the fallback when a record
    /// lacks the column, so changing a constant changes both.
    /// </summary>
    private const byte DEF_AUTO_SCROLL_TIME = 24;
    private const byte DEF_MANUAL_DWELL_TIME = 60;
    private const byte DEF_LONG_BUTTON_PRESS_DURATION = 8;
    private const byte DEF_ERROR_SWAP_TIME = 8;

    //
    // Constructor 
    //
    public ECGroupDisplayTimingA1700(IEDBConnection pDB, IEPage pPage)
      : base(pDB, "DisplayTiming", pPage)
    {
      // Create the single set
      Sets.Add(new ECSetDisplayTimingA1700(this));
    }

    //
    // Read one record from the database
    //
    protected override void DoReadDataRecord(IEDBResult pRecord)
    {
      // These Load calls use fields that are assigned only in InitialiseDataItems, so that method
      // must have run first.
      FAutoScrollTime.Load(Mapping.GetValue<byte>(pRecord, "AutoScrollTime", DEF_AUTO_SCROLL_TIME));  // 24 - default
      FManualDwellTime.Load(Mapping.GetValue<byte>(pRecord, "ManualDwellTime", DEF_MANUAL_DWELL_TIME));  // 60
      FLongButtonPressDuration.Load(Mapping.GetValue<byte>(pRecord, "LongButtonPressDuration", DEF_LONG_BUTTON_PRESS_DURATION));  // 8
      FErrorSwapTime.Load(Mapping.GetValue<byte>(pRecord, "ErrorSwapTime", DEF_ERROR_SWAP_TIME));  // 8
    }

    //
    // Write one record to the database
    //
    protected override void DoWriteDataRecord(IEDBResult pRecord)
    {
      // These column names must match the ones in DoWriteDataRecord's counterpart
      // DoReadDataRecord, or values will not survive a write followed by a read.
      Mapping.SetValue(pRecord, "AutoScrollTime", FAutoScrollTime.Value);
      Mapping.SetValue(pRecord, "ManualDwellTime", FManualDwellTime.Value);
      Mapping.SetValue(pRecord, "LongButtonPressDuration", FLongButtonPressDuration.Value);
      Mapping.SetValue(pRecord, "ErrorSwapTime", FErrorSwapTime.Value);
    }

    //
    // Initialise the data items
    //

    protected override void InitialiseDataItems()
    {
      FAutoScrollTime = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.AutoScrollTime, DEF_AUTO_SCROLL_TIME);
      DataItems.Add(FAutoScrollTime);
      FManualDwellTime = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.ManualDwellTime, DEF_MANUAL_DWELL_TIME);
      DataItems.Add(FManualDwellTime);
      // This item's type carries a ButtonTiming_ prefix, while its column and property names do
      // not.
      FLongButtonPressDuration = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.ButtonTiming_LongButtonPressDuration, DEF_LONG_BUTTON_PRESS_DURATION);
      DataItems.Add(FLongButtonPressDuration);
      FErrorSwapTime = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.ErrorSwapTime, DEF_ERROR_SWAP_TIME);
      DataItems.Add(FErrorSwapTime);
    }

    //
    // Properties
    // 

    public IEPMUItem<byte> AutoScrollTime { get { return FAutoScrollTime; } }
    /// <summary>
    /// These properties return null until InitialiseDataItems has run.
    /// </summary>
    public IEPMUItem<byte> ManualDwellTime { get { return FManualDwellTime; } }
    public IEPMUItem<byte> LongButtonPressDuration { get { return FLongButtonPressDuration; } }
    public IEPMUItem<byte> ErrorSwapTime { get { return FErrorSwapTime; } }

  }
}
