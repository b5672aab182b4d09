/*
 * Maps A1700 memory programming log events onto the ProgrammingA1700Event table, as single events
 * and as a list; both pass the same table name to the shared log event base classes, which do the
 * storage work.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Memory programming event represenation
  /// </summary>
  internal class ECProgrammingA1700Event : ECLogEventBase<ECPMUGroup>, IEProgrammingA1700Event
  {
    #region Constructor
    /// <summary>
    /// The group and index go to the base class unchanged, tagged with the ProgrammingA1700Event
    /// item type.
    /// </summary>
    public ECProgrammingA1700Event(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex) 
      : base(pDB, EDProgrammingA1700Event.TABLE_NAME, pGroup, pIndex, ENPMUItemType.ProgrammingA1700Event)
    {
    }

    #endregion
  }

  /// <summary>
  /// A1700 Memory programming events record collection
  /// </summary>
  internal class ECProgrammingA1700EventList : 
    ECLogEventListBase<IELogEventBase>, IEProgrammingA1700EventList
  {
    #region Construction
    /// <summary>
    /// The list uses the same TABLE_NAME constant as the single event, so both read one table.
    /// </summary>
    public ECProgrammingA1700EventList(IEDBConnection pDB) : 
      base(pDB, EDProgrammingA1700Event.TABLE_NAME)
    {
    }
    #endregion
  }
}
