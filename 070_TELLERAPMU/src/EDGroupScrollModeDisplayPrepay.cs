/*
 * Declares the scroll mode prepay display table, which has no columns of its own.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU {
  /// <summary>
  ///   Persists scroll mode display configuration.
  /// </summary>
  public class EDGroupScrollModeDisplayPrepay : EDGroupBase {

    #region Public Constants

    /// <summary>
    /// Must match the prepay display group's table name.
    /// </summary>
    public const string TABLE_NAME = "ScrollModePrepayDisplay";

    #endregion

    public EDGroupScrollModeDisplayPrepay() : base(TABLE_NAME, 1, ENDBTableState.Created, null) {
    }

  }

}
