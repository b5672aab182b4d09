using TELLERA.AppFwk;

namespace TELLERA.PMU {
  /// <summary>
  ///   Implements AS300P SSWG N3 peak day profile setup.
  /// </summary>
  public class ECGroupPeakDayProfileN3SetupActive : ECGroupPeakDayProfileSetupBase {

    #region Construction

    /// <summary>
    ///   Initialise an instance of this class.
    /// </summary>
    /// <param name="pDB">This group's database connection.</param>
    /// <param name="pPage">The page that this group belongs to.</param>
    public ECGroupPeakDayProfileN3SetupActive(IEDBConnection pDB, IEPage pPage)
      : base(pDB, "PeakDayProfileN3SetupNew", pPage) {
      // The set reads and writes its values through this group, so it is registered once the base
      // has created the group.
      Sets.Add(new ECSetPeakDayProfileN3SetupActive(this));

    }

    #endregion

    #region ECGroupPeakDayProfileSetupBase Implementation

    /// <summary>
    ///   Returns the contract number for this class.
    /// </summary>
    public override int ContractNumber {
      // Used both as the base's contract number and, offset by 100, as the switching-point
      // contract id; 3 gives id 103.
      get { return 3; }
    }

    #endregion
  }

}
