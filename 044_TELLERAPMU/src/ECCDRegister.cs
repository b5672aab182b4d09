/*
 * Persists one coincident demand register, identified by a set index and a record index, as a row
 * of the CDRegister table. The raw value and the source code are held in two data items made by
 * the scheme factory. ReadDataRecord loads the indices and both items from a row. WriteDataRecord
 * writes them back, together with the page ID of the owning group. Register gives the stored
 * integer divided by 1000.
 */
using System.Xml.Serialization;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <remarks>Made within <see cref="TELLERA.PMU.ECSetCurrentValuesA1700"/></remarks>
  /// <seealso cref="TELLERA.AppFwk.ECPersisted" />
  /// <seealso cref="TELLERA.PMU.IECDRegister" />
  internal class ECCDRegister : ECPersisted, IECDRegister
  {
    /// <summary>
    /// Read only in WriteDataRecord, to store the group's page ID, so the group's Page must be set
    /// before a record is written.
    /// </summary>
    private readonly ECPMUGroup FGroup;
    /// <summary>
    /// Not readonly: the constructor sets both indices, then ReadDataRecord replaces them with
    /// stored values, with -1 as the fallback.
    /// </summary>
    private int FSetIndex;
    private int FRecordIndex;

    /// <summary>
    /// The data item values 
    /// </summary>
    private readonly IEPMUItem<ulong> FRegisterItem;
    private readonly IEPMUItem<byte> FSourceItem;

    private const ulong DEF_REGISTER = 0;
    private const byte DEF_SOURCE = 255; // N/A

    /// <remarks/>
    public ECCDRegister(IEDBConnection pDB, ECGroupCurrentValuesA1700 pGroup, int pSetIndex, int pRecordIndex) : base(pDB, EDCDRegister.TABLE_NAME)
    {
      FGroup = pGroup;
      FSetIndex = pSetIndex;
      FRecordIndex = pRecordIndex;

      // these are the data item values
      FRegisterItem = EGScheme.Factory.NewDataItem<ulong>(ENPMUItemType.COINCIDENT_DEMAND_REGISTER, pSetIndex, pRecordIndex, DEF_REGISTER);
      // Both items get the same set and record index as this record, and start from the defaults
      // declared above.
      FSourceItem = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.COINCIDENT_DEMAND_SOURCE, pSetIndex, pRecordIndex, DEF_SOURCE);
    }

    /// <remarks/>
    protected override bool GetIsDirty()
    {
      // A change to either item alone is enough to make the record dirty.
      return base.GetIsDirty() ||
        FRegisterItem.IsDirty || FSourceItem.IsDirty;
    }

    /// <remarks/>
    protected override void ReadDataRecord(IEDBResult pRecord)
    {
      ID = Mapping.GetValue(pRecord, EDCDRegister.CD_REGISTER_ID, -1);
      FSetIndex = Mapping.GetValue(pRecord, EDCDRegister.SET_INDEX_NUMBER, -1);
      FRecordIndex = Mapping.GetValue(pRecord, EDCDRegister.RECORD_INDEX_NUMBER, -1);

      FRegisterItem.Load(Mapping.GetValue(pRecord, EDCDRegister.REGISTER_VALUE, DEF_REGISTER));
      FSourceItem.Load(Mapping.GetValue(pRecord, EDCDRegister.REGISTER_SOURCE, DEF_SOURCE));
    }

    /// <remarks/>
    protected override void WriteDataRecord(IEDBResult pRecord)
    {
      Mapping.SetValue(pRecord, EDCDRegister.CD_REGISTER_ID, ID);
      // The page ID comes from the group and not from a field of this record.
      Mapping.SetValue(pRecord, EDCDRegister.PAGE_ID, FGroup.Page.ID);
      Mapping.SetValue(pRecord, EDCDRegister.SET_INDEX_NUMBER, FSetIndex);
      Mapping.SetValue(pRecord, EDCDRegister.RECORD_INDEX_NUMBER, FRecordIndex);

      Mapping.SetValue(pRecord, EDCDRegister.REGISTER_VALUE, FRegisterItem.Value);
      Mapping.SetValue(pRecord, EDCDRegister.REGISTER_SOURCE, FSourceItem.Value);
    }

    public double Register
    {
      // The stored value is in thousandths: a raw 12345 reads as 12.345, which the reports print
      // with three decimals.
      get { return FRegisterItem.Value / 1000.0; }
    }

    public byte Source
    {
      get { return FSourceItem.Value; }
    }

    public int SetIndex
    {
      get { return FSetIndex; }
    }

    public int RecordIndex
    {
      get { return FRecordIndex; }
    }

    public IEPMUItem<ulong> RegisterItem
    {
      get { return FRegisterItem; }
    }

    public IEPMUItem<byte> SourceItem
    {
      get { return FSourceItem; }
    }
  }
}
