/*
 * Keeps one byte, the load-profile event configuration, for a page: it is created with default 0,
 * read from the "Configuration" column of "LPEventConfiguration", written back unchanged and
 * shared with ECSetLPEvent.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  public class ECGroupLPEvent : ECPMUGroup
  {

    private IEPMUItem<byte> FLPEvent;

    private const byte DEF_LP_EVENT = 0;

    public ECGroupLPEvent(IEDBConnection pDB, IEPage pPage)
      : base(pDB, "LPEventConfiguration", pPage)
    {
      Sets.Add(new ECSetLPEvent(this));
    }

    protected override void DoReadDataRecord(IEDBResult pRecord)
    {
      // An absent value falls back to DEF_LP_EVENT, which ECSetLPEvent reports as the first event
      // option.
      FLPEvent.Load(Mapping.GetValue<byte>(pRecord, "Configuration", DEF_LP_EVENT));
    }

    protected override void DoWriteDataRecord(IEDBResult pRecord)
    {
      Mapping.SetValue(pRecord, "Configuration", FLPEvent.Value);
    }

    protected override void InitialiseDataItems()
    {
      FLPEvent = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.idLPEventConfiguration, DEF_LP_EVENT);
      DataItems.Add(FLPEvent);
    }

    public IEPMUItem<byte> LPEvent
    {
      get { return FLPEvent; }
    }
  }
}
