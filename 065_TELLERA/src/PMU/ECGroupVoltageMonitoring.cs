using TELLERA.AppFwk;
using System;
using System.Linq;

namespace TELLERA.PMU
{
  /// <summary>
  /// PMU group voltage monitoring sub-section.
  /// </summary>
  public class ECGroupVoltageMonitoring : ECPMUGroup
  {
    private IEPMUItem<UInt16> FOverVoltageThresholdX10;
    private IEPMUItem<UInt16> FOverVoltageConfirmationTime;
    private IEPMUItem<UInt16> FUnderVoltageThresholdX10;
    private IEPMUItem<UInt16> FUnderVoltageConfirmationTime;
    /// <summary>
    /// The threshold fields are stored ×10, so 2500 means 250.0 and 2100 means 210.0. The unit of
    /// the confirmation times is not given here.
    /// </summary>
    private const UInt16 DEF_OVER_THRESHOLDX10 = 2500;
    private const UInt16 DEF_OVER_CONF_TIME = 15;
    private const UInt16 DEF_UNDER_THRESHOLDX10 = 2100;
    private const UInt16 DEF_UNDER_CONF_TIME = 15;

    /// <summary>
    /// Standard constructor.
    /// </summary>
    /// <param name="pDB">DB to read/write to.</param>
    /// <param name="pPage">VEE Wizard or Management Station page that created this class.</param>
    public ECGroupVoltageMonitoring( IEDBConnection pDB, IEPage pPage )
      : base( pDB, "VoltageMonitoring", pPage )
    {
      Sets.Add( new ECSetVoltageMonitoring( this ) );
    }//ECGroupVoltageMonitoring

    /// <summary>
    /// Populates the set of data items.
    /// </summary>
    protected override void InitialiseDataItems()
    {
      // Each item is created with the same default that DoReadDataRecord falls back to, so a fresh
      // group and an empty row read the same way.
      FOverVoltageThresholdX10 = EGScheme.Factory.NewDataItem<UInt16>(ENPMUItemType.OverVoltageThresholdX10, DEF_OVER_THRESHOLDX10);
      DataItems.Add(FOverVoltageThresholdX10);
      FOverVoltageConfirmationTime = EGScheme.Factory.NewDataItem<UInt16>(ENPMUItemType.OverVoltageConfirmationTime, DEF_OVER_CONF_TIME);
      DataItems.Add(FOverVoltageConfirmationTime);
      FUnderVoltageThresholdX10 = EGScheme.Factory.NewDataItem<UInt16>(ENPMUItemType.UnderVoltageThresholdX10, DEF_UNDER_THRESHOLDX10);
      DataItems.Add(FUnderVoltageThresholdX10);
      FUnderVoltageConfirmationTime = EGScheme.Factory.NewDataItem<UInt16>(ENPMUItemType.UnderVoltageConfirmationTime, DEF_UNDER_CONF_TIME);
      DataItems.Add(FUnderVoltageConfirmationTime);
    }//InitialiseDataItems

    /// <summary>
    /// Reads data from the given DB row, and places it in our data items.
    /// </summary>
    /// <param name="pRecord">The DB row being read.</param>
    protected override void DoReadDataRecord( IEDBResult pRecord )
    {
      // Nothing here checks that the under-voltage threshold is below the over-voltage threshold.
      // Values are loaded as stored.
      FOverVoltageThresholdX10.Load(Mapping.GetValue<UInt16>(pRecord, EDGroupVoltageMonitoring.OVER_VOLTAGE_THRESHOLD_X10, DEF_OVER_THRESHOLDX10));
      FOverVoltageConfirmationTime.Load(Mapping.GetValue<UInt16>(pRecord, EDGroupVoltageMonitoring.OVER_VOLTAGE_CONFIRMATION_TIME, DEF_OVER_CONF_TIME));
      FUnderVoltageThresholdX10.Load(Mapping.GetValue<UInt16>(pRecord, EDGroupVoltageMonitoring.UNDER_VOLTAGE_THRESHOLD_X10, DEF_UNDER_THRESHOLDX10));
      FUnderVoltageConfirmationTime.Load(Mapping.GetValue<UInt16>(pRecord, EDGroupVoltageMonitoring.UNDER_VOLTAGE_CONFIRMATION_TIME, DEF_UNDER_CONF_TIME));
    }//DoReadDataRecord

    /// <summary>
    /// Writes the data in our data items to the given DB row.
    /// </summary>
    /// <param name="pRecord">The DB row being written.</param>
    protected override void DoWriteDataRecord( IEDBResult pRecord )
    {
      Mapping.SetValue(pRecord, EDGroupVoltageMonitoring.OVER_VOLTAGE_THRESHOLD_X10, FOverVoltageThresholdX10.Value);
      Mapping.SetValue(pRecord, EDGroupVoltageMonitoring.OVER_VOLTAGE_CONFIRMATION_TIME, FOverVoltageConfirmationTime.Value);
      Mapping.SetValue(pRecord, EDGroupVoltageMonitoring.UNDER_VOLTAGE_THRESHOLD_X10, FUnderVoltageThresholdX10.Value);
      Mapping.SetValue(pRecord, EDGroupVoltageMonitoring.UNDER_VOLTAGE_CONFIRMATION_TIME, FUnderVoltageConfirmationTime.Value);
    }//DoWriteDataRecord

    #region properties
    public IEPMUItem<UInt16> OverVoltageThresholdX10
    {
      get
      {
        return FOverVoltageThresholdX10;
      }
    }//OverVoltageThresholdX10
    public IEPMUItem<UInt16> OverVoltageConfirmationTime
    {
      get
      {
        return FOverVoltageConfirmationTime;
      }
    }//OverVoltageConfirmationTime
    public IEPMUItem<UInt16> UnderVoltageThresholdX10
    {
      get
      {
        return FUnderVoltageThresholdX10;
      }
    }//UnderVoltageThresholdX10
    public IEPMUItem<UInt16> UnderVoltageConfirmationTime
    {
      get
      {
        return FUnderVoltageConfirmationTime;
      }
    }//UnderVoltageConfirmationTime
    #endregion
  }//ECGroupVoltageMonitoring
}//TELLERA.PMU
