using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// The definition of the DataSource for the ECGroupLEDModulation
  /// </summary>
  internal class EDGroupLEDModulation : EDGroupBase
  {
    #region Constants

    /// <summary>
    /// The name of the Database table
    /// </summary>
    internal const string TABLE_NAME = "LEDModulation";

    /// <summary>
    /// The database identifier for the Led Modulation item
    /// </summary>
    internal const string LED_MODULATION = "LEDModulation";

    #endregion Constants

    /// <summary>
    /// Creates a new EDGroupLEDModulation
    /// </summary>
    public EDGroupLEDModulation()
      : base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[] {  EGFwk.Factory.NewDBColumn(LED_MODULATION, LED_MODULATION, ENDBDataType.Byte, false, false),
          })
    {
    }

    /// <summary>
    /// Imports the contents from the specified v2 DB
    /// </summary>
    /// <param name="pDB">The v2 DB to read from</param>
    /// <param name="pPageID">The v2 Page ID corresponding to the content</param>
    /// <param name="pIsIncluded">Does this v2 page include this group</param>
    /// <param name="pLEDModulation">The appropriate LEDModulation content</param>
    public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, byte pLEDModulation)
    {
      // A new group ID is allocated for each call. Importing the same page twice therefore inserts
      // two rows rather than updating one.
      pDB.Insert(TABLE_NAME,
        new String[] { EDGroupBase.GROUP_ID, EDGroupBase.PAGE_ID, 
          "IsIncluded", LED_MODULATION,},
        new Object[] { pDB.GetNextID(TABLE_NAME, EDGroupBase.GROUP_ID),
          pPageID, pIsIncluded, pLEDModulation,},
        true, "CURRENT");
    }
  }
}
