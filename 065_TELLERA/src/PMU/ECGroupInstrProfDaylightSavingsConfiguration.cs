/*
 * Holds one boolean daylight savings setting for a PMU group and moves it between the database and
 * the set that displays it. The constructor registers an
 * ECSetInstrProfDaylightSavingsConfiguration set, InitialiseDataItems creates the item, and the
 * read and write overrides copy the item to and from one column through Mapping.
 */
using TELLERA.AppFwk;
using System;

namespace TELLERA.PMU
{
  public class ECGroupInstrProfDaylightSavingsConfiguration : ECPMUGroup
  {
    private IEPMUItem<bool> FInstrProfDaylightSavingsConfiguration;
    /// <summary>
    /// False is both the new item's initial value and the fallback given to Mapping.GetValue on
    /// read; the set shows false as relative to GMT.
    /// </summary>
    private const Boolean DEF_DLS = false;

    /// <summary>
    /// The base table name is the same string as
    /// EDGroupInstrProfDaylightSavingsConfiguration.TABLE_NAME.
    /// </summary>
    public ECGroupInstrProfDaylightSavingsConfiguration( IEDBConnection pDB, IEPage pPage )
      : base( pDB, "InstrProfDaylightSavingsConfiguration", pPage )
    {
      Sets.Add( new ECSetInstrProfDaylightSavingsConfiguration( this ) );
    }//ECGroupInstrProfDaylightSavingsConfiguration

    /// <summary>
    /// Populates the set of data items.
    /// </summary>
    protected override void InitialiseDataItems()
    {
      FInstrProfDaylightSavingsConfiguration = EGScheme.Factory.NewDataItem<bool>( ENPMUItemType.InstrProfDaylightSavingsConfiguration, DEF_DLS );
      DataItems.Add( FInstrProfDaylightSavingsConfiguration );
    }//InitialiseDataItems

    protected override void DoReadDataRecord( IEDBResult pRecord )
    {
      FInstrProfDaylightSavingsConfiguration.Load( Mapping.GetValue<Boolean>( pRecord, EDGroupInstrProfDaylightSavingsConfiguration.INSTR_PROF_DAYLIGHT_SAVINGS_CONFIGURATION, DEF_DLS ) );
    }//DoReadDataRecord

    protected override void DoWriteDataRecord( IEDBResult pRecord )
    {
      Mapping.SetValue( pRecord, EDGroupInstrProfDaylightSavingsConfiguration.INSTR_PROF_DAYLIGHT_SAVINGS_CONFIGURATION, FInstrProfDaylightSavingsConfiguration.Value );
    }//DoWriteDataRecord

    public IEPMUItem<bool> InstrProfDaylightSavingsConfiguration
    {
      get
      {
        return FInstrProfDaylightSavingsConfiguration;
      }
    }//InstrProfDaylightSavingsConfiguration
  }//ECGroupInstrProfDaylightSavingsConfiguration
}//TELLERA.PMU
