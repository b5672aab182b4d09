/*
 * Handles option-board battery-fail events through the "OptBoardBattFailEvent" table. The data
 * class declares the table and forwards V2 imports. The event class pairs the table with the
 * option-board battery-fail occurrence-time item type, and the list reads the same table.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class EDOptBoardBattFailEvent : EDLogEventBase
  {
    internal const string TABLE_NAME = "OptBoardBattFailEvent";

    public EDOptBoardBattFailEvent()
      : base(TABLE_NAME, 1, ENDBTableState.Created, null) 
    {
    }

    /// <summary>
    /// Reuses EDLogEventBase.ImportFromV2 with this table name, so only the name differs from the
    /// other event imports.
    /// </summary>
    public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, DateTime pTimestamp)
    { EDLogEventBase.ImportFromV2(pDB, TABLE_NAME, pPageID, pIndex, pTimestamp); }
  }

  internal class ECOptBoardBattFailEvent : ECLogEventBase<ECPMUGroup>, IEOptBoardBattFailEvent
  {
    public ECOptBoardBattFailEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
      : base(pDB, EDOptBoardBattFailEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.eNPMUItemType_OccurrenceTimeOptBoardBattFail)
    {}
  };

  internal class ECOptBoardBattFailEventList : ECLogEventListBase<IELogEventBase>, IEOptBoardBattFailEventList
  {
    public ECOptBoardBattFailEventList(IEDBConnection pDB)
      : base(pDB, EDOptBoardBattFailEvent.TABLE_NAME)
    {}
  };
}
