/*
 * Gives ASIC events a single table name, "ASICEvent". The data class declares that table and
 * forwards V2 imports to the shared base routine. The event and list classes pass the same
 * constant to their log-event bases.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class EDASICEvent : EDLogEventBase
  {
    internal const string TABLE_NAME = "ASICEvent";

    public EDASICEvent()
      : base(TABLE_NAME, 1, ENDBTableState.Created, null) 
    {
    }

    /// <summary>
    /// Passes TABLE_NAME to the shared V2 import, so imported rows use the same table as the event
    /// and list classes.
    /// </summary>
    public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, DateTime pTimestamp)
    { EDLogEventBase.ImportFromV2(pDB, TABLE_NAME, pPageID, pIndex, pTimestamp); }
  }

  internal class ECASICEvent : ECLogEventBase<ECPMUGroup>, IEASICEvent
  {
    public ECASICEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
      : base(pDB, EDASICEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.eNPMUItemType_OccurrenceTimeASIC)
    {}
  };

  internal class ECASICEventList : ECLogEventListBase<IELogEventBase>, IEASICEventList
  {
    public ECASICEventList(IEDBConnection pDB)
      : base(pDB, EDASICEvent.TABLE_NAME)
    {}
  };
}
