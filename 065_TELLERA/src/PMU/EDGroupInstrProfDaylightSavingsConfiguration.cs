/*
 * Describes the database table behind the daylight savings group. It has one Boolean column, whose
 * name is the same string as the table's, and ECGroupInstrProfDaylightSavingsConfiguration reads
 * and writes that column.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class EDGroupInstrProfDaylightSavingsConfiguration : EDGroupBase
  {
    internal const String TABLE_NAME = "InstrProfDaylightSavingsConfiguration";
    /// <summary>
    /// Column and table share this name. The group's read and write both go through this column
    /// constant.
    /// </summary>
    internal const String INSTR_PROF_DAYLIGHT_SAVINGS_CONFIGURATION = "InstrProfDaylightSavingsConfiguration";

    public EDGroupInstrProfDaylightSavingsConfiguration()
      : base( EDGroupInstrProfDaylightSavingsConfiguration.TABLE_NAME, 1, ENDBTableState.Created, new List<IEDBColumn>()
      {
        EGFwk.Factory.NewDBColumn(EDGroupInstrProfDaylightSavingsConfiguration.TABLE_NAME, EDGroupInstrProfDaylightSavingsConfiguration.INSTR_PROF_DAYLIGHT_SAVINGS_CONFIGURATION, ENDBDataType.Boolean ),
      } )
    {
    }//EDGroupInstrProfDaylightSavingsConfiguration
  }//EDGroupInstrProfDaylightSavingsConfiguration
}//TELLERA.PMU
