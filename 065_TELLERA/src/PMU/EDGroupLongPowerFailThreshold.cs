using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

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
      : base( EDGroupLongPowerFailThreshold.TABLE_NAME, 1, ENDBTableState.Created, new List<IEDBColumn>()
      {
        EGFwk.Factory.NewDBColumn(EDGroupLongPowerFailThreshold.TABLE_NAME, EDGroupLongPowerFailThreshold.THRESHOLD, ENDBDataType.UShort ),
      } )
    {
    }//EDGroupLongPowerFailThreshold
  }//EDGroupLongPowerFailThreshold
}//TELLERA.PMU
