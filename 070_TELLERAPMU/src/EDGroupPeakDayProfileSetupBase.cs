using TELLERA.AppFwk;

namespace TELLERA.PMU {
  /// <summary>
  ///   Persistence class for the Peaky Day Profile setup options for AS300P and S303.
  /// </summary>
  public abstract class EDGroupPeakDayProfileSetupBase: EDGroupBase {

    #region Construction
    /// <summary>
    ///   Initialise an instance of this class.
    /// </summary>
    /// <param name="pTableName">The name of the table.</param>
    /// <param name="pSchemaVersion">The schema version.</param>
    /// <param name="pState">The initial table state.</param>
    protected EDGroupPeakDayProfileSetupBase(string pTableName, int pSchemaVersion, ENDBTableState pState) : base(pTableName, pSchemaVersion, pState, new IEDBColumn[] {
                EGFwk.Factory.NewDBColumn(pTableName, PEAK_DAY_IDENTIFIER, ENDBDataType.UShort, false, false)
              }) { }

    #endregion

    #region Internal Constants

    /// <summary>
    /// Must match the column name read and written by ECGroupPeakDayProfileSetupBase.
    /// </summary>
    internal const string PEAK_DAY_IDENTIFIER = "PeakDayIdentifier";

    #endregion
  }

}
