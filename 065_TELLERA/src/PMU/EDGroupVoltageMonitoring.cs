/*
 * Describes the VoltageMonitoring table as four UShort columns, one per data item of
 * ECGroupVoltageMonitoring. That group reads each column through Mapping with its own fallback
 * (2500, 15, 2100 and 15) and writes all four back. It passes a base table name equal to
 * TABLE_NAME.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// This class allows direct database access to store the voltage monitoring.
  /// </summary>
  internal class EDGroupVoltageMonitoring : EDGroupBase
  {
    /// <summary>
    /// The group constructor passes the same string as a literal rather than through this constant.
    /// </summary>
    internal const String TABLE_NAME = "VoltageMonitoring";
    /// <summary>
    /// The column type is UShort, so stored values range from 0 to 65535, matching the group's
    /// UInt16 items.
    /// </summary>
    internal const String OVER_VOLTAGE_THRESHOLD_X10 = "OverVoltageThresholdX10";
    internal const String OVER_VOLTAGE_CONFIRMATION_TIME = "OverVoltageConfirmationTime";
    internal const String UNDER_VOLTAGE_THRESHOLD_X10 = "UnderVoltageThresholdX10";
    internal const String UNDER_VOLTAGE_CONFIRMATION_TIME = "UnderVoltageConfirmationTime";

    /// <summary>
    /// Initialising constructor.
    /// </summary>
    public EDGroupVoltageMonitoring()
      : base( EDGroupVoltageMonitoring.TABLE_NAME, 1, ENDBTableState.Created, new List<IEDBColumn>()
      {
        EGFwk.Factory.NewDBColumn(EDGroupVoltageMonitoring.TABLE_NAME, EDGroupVoltageMonitoring.OVER_VOLTAGE_THRESHOLD_X10, ENDBDataType.UShort),
        EGFwk.Factory.NewDBColumn(EDGroupVoltageMonitoring.TABLE_NAME, EDGroupVoltageMonitoring.OVER_VOLTAGE_CONFIRMATION_TIME, ENDBDataType.UShort),
        EGFwk.Factory.NewDBColumn(EDGroupVoltageMonitoring.TABLE_NAME, EDGroupVoltageMonitoring.UNDER_VOLTAGE_THRESHOLD_X10, ENDBDataType.UShort),
        EGFwk.Factory.NewDBColumn(EDGroupVoltageMonitoring.TABLE_NAME, EDGroupVoltageMonitoring.UNDER_VOLTAGE_CONFIRMATION_TIME, ENDBDataType.UShort),
      } )
    {
    }//EDGroupVoltageMonitoring
  }//EDGroupVoltageMonitoring
}//TELLERA.PMU
