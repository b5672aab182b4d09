using TELLERA.AppFwk;

namespace TELLERA.PMU {
  /// <summary>
  ///   Implements AS300P SSWG N2 peak day profile setup.
  /// </summary>
  public class ECGroupPeakDayProfileN2SetupActive : ECGroupPeakDayProfileSetupBase {

    #region Construction

    /// <summary>
    ///   Initialise an instance of this class.
    /// </summary>
    /// <param name="pDB">This group's database connection.</param>
    /// <param name="pPage">The page that this group belongs to.</param>
    public ECGroupPeakDayProfileN2SetupActive(IEDBConnection pDB, IEPage pPage)
      : base(pDB, "PeakDayProfileN2SetupNew", pPage) {
      // The set reads and writes its values through this group, so it is registered once the base
      // has created the group.
      Sets.Add(new ECSetPeakDayProfileN2SetupActive(this));

    }

    #endregion

    #region ECGroupPeakDayProfileSetupBase Implementation

    /// <summary>
    ///   Returns the contract number for this class.
    /// </summary>
    public override int ContractNumber {
      // Used both as the base's contract number and, offset by 100, as the switching-point
      // contract id; 2 gives id 102.
      get { return 2; }
    }

    #endregion

  }

}
