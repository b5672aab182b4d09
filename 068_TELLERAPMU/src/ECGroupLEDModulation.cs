using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Defines the LED Modulation
  /// </summary>
  public class ECGroupLEDModulation : ECPMUGroup
  {
    #region Public Methods

    /// <summary>
    /// Creates a new ECGroupLEDModulation
    /// </summary>
    /// <param name="pDB">The database containing the content</param>
    /// <param name="pPage">The ECPMUOptionsPage which contains this group</param>
    public ECGroupLEDModulation(IEDBConnection pDB, IEPage pPage)
      : base(pDB, EDGroupLEDModulation.TABLE_NAME, pPage)
    {
      Sets.Add(new ECSetLEDModulation(this));
    }

    #endregion Public Methods

    #region Protected Methods

    /// <summary>
    /// Reads any information contained in the database into the content table items
    /// </summary>
    /// <param name="pRecord">The database record containing the information for this group for the page</param>
    protected override void DoReadDataRecord(IEDBResult pRecord)
    {
      // If the record has no value, the default of 0 (disabled) is loaded.
      FLEDModulation.Load(
      Mapping.GetValue<byte>(pRecord, EDGroupLEDModulation.LED_MODULATION, DEF_LED_MODULATION));
    }

    /// <summary>
    /// Writes any information contained in the database into the content table items
    /// </summary>
    /// <param name="pRecord">The database record to save the information into</param>
    protected override void DoWriteDataRecord(IEDBResult pRecord)
    {
      Mapping.SetValue(pRecord, EDGroupLEDModulation.LED_MODULATION, FLEDModulation.Value);
    }

    /// <summary>
    /// Called when items are required to be mapped to the Data Manager
    /// </summary>
    protected override void InitialiseDataItems()
    {
      // The item must exist before the database read, because DoReadDataRecord loads into this
      // field. Until this runs, the field is null.
      FLEDModulation = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.LEDModulationEnabled, DEF_LED_MODULATION);
      DataItems.Add(FLEDModulation);
    }

    #endregion Protected Methods

    #region Private Constants

    /// <summary>
    /// Zero means modulation is off. The set interprets any non-zero value as on.
    /// </summary>
    private const byte DEF_LED_MODULATION = 0;

    #endregion Private Constants

    #region Private Fields

    private IEPMUItem<byte> FLEDModulation;

    #endregion Private Fields

    #region Public Properties

    /// <summary>
    /// Gets the Led Modulation data item
    /// </summary>
    public IEPMUItem<byte> LEDModulation
    {
      get { return FLEDModulation; }
    }

    #endregion Public Properties
  }
}
