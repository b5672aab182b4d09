using System;
using System.Collections.Generic;
using TELLERA.AppFwk;
using TELLERA.Mapping;

namespace TELLERA.PMU
{
  /// <summary>
  /// This class allows direct database access to store the long power fail threshold.
  /// </summary>
  internal class EDGroupLongPowerFailThreshold : EDGroupBase
  {
    internal const String TABLE_NAME = "LongPowerFailThreshold";
    /// <summary>
    /// This column name must match the key used by ECGroupLongPowerFailThreshold when it reads and
    /// writes the row.
    /// </summary>
    internal const String THRESHOLD = "Threshold";

    /// <summary>
    /// Initialising constructor.
    /// </summary>
    public EDGroupLongPowerFailThreshold()
      : base( EDGroupLongPowerFailThreshold.TABLE_NAME, 1, ENDBTableState.ManuallyAdded, new List<IEDBColumn>()
      {
        EGFwk.Factory.NewDBColumn(EDGroupLongPowerFailThreshold.TABLE_NAME, EDGroupLongPowerFailThreshold.THRESHOLD, ENDBDataType.Ushort ),
      } )
    {
    }//EDGroupLongPowerFailThreshold
  }//EDGroupLongPowerFailThreshold
}//TELLERA.PMU
