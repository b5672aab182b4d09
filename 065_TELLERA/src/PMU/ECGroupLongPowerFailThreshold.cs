using TELLERA.AppFwk;
using System;
using System.Linq;

namespace TELLERA.PMU
{
  /// <summary>
  /// PMU group long power fail threshold sub-section.
  /// </summary>
  public class ECGroupLongPowerFailThreshold : ECPMUGroup
  {
    private IEPMUItem<UInt16> FThreshold;
    /// <summary>
    /// This default is used both when the item is created and when the database column has no
    /// value, so a new or empty row reads as 3.
    /// </summary>
    private const UInt16 DEF_THRESHOLD = 3;

    /// <summary>
    /// Standard constructor.
    /// </summary>
    /// <param name="pDB">DB to read/write to.</param>
    /// <param name="pPage">VEE Wizard or Management Station page that created this class.</param>
    public ECGroupLongPowerFailThreshold( IEDBConnection pDB, IEPage pPage )
      : base( pDB, EDGroupLongPowerFailThreshold.TABLE_NAME, pPage )
    {
      // The set is created during construction and keeps this group as its parent. The set's own
      // data items refer back to this group's items.
      Sets.Add( new ECSetLongPowerFailThreshold( this ) );
    }//ECGroupLongPowerFailThreshold

    /// <summary>
    /// Reads data from the given DB row, and places it in our data items.
    /// </summary>
    /// <param name="pRecord">The DB row being read.</param>
    protected override void DoReadDataRecord( IEDBResult pRecord )
    {
      // Load is used rather than the Value setter, which may keep a database read apart from a
      // user edit.
      FThreshold.Load( Mapping.GetValue<UInt16>( pRecord, EDGroupLongPowerFailThreshold.THRESHOLD, DEF_THRESHOLD ) );
    }//DoReadDataRecord

    /// <summary>
    /// Writes the data in our data items to the given DB row.
    /// </summary>
    /// <param name="pRecord">The DB row being written.</param>
    protected override void DoWriteDataRecord( IEDBResult pRecord )
    {
      Mapping.SetValue( pRecord, EDGroupLongPowerFailThreshold.THRESHOLD, FThreshold.Value );
    }//DoWriteDataRecord

    /// <summary>
    /// Populates the set of data items.
    /// </summary>
    protected override void InitialiseDataItems()
    {
      FThreshold = EGScheme.Factory.NewDataItem<UInt16>( ENPMUItemType.LongPowerFailThreshold, DEF_THRESHOLD );
      DataItems.Add( FThreshold );
    }//InitialiseDataItems

    /// <summary>
    /// Gets the Threshold field (read/write).
    /// </summary>
    public IEPMUItem<UInt16> Threshold
    {
      get
      {
        return FThreshold;
      }
    }//Threshold
  }//ECGroupLongPowerFailThreshold
}//TELLERA.PMU
