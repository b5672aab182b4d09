using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU {
  /// <summary>
  ///   Implements common elements of the peak day profile setup for S303 and AS300P tariffs.
  /// </summary>
  public abstract class ECGroupPeakDayProfileSetupBase : ECPMUGroup, IEContract {

    #region Private Fields

    /// <summary>
    /// Created in InitialiseDataItems; every other member assumes that has already run.
    /// </summary>
    private IEDayProfile FDayProfile;

    #endregion

    #region Construction

    /// <summary>
    ///   Initialise an instance of this class.
    /// </summary>
    /// <param name="pDB">The group's database context.</param>
    /// <param name="pTableName">The name of the group's database table.</param>
    /// <param name="pPage">The page that the group belongs to.</param>
    protected ECGroupPeakDayProfileSetupBase(IEDBConnection pDB, string pTableName, IEPage pPage) : base(pDB, pTableName, pPage) {
    }

    #endregion

    #region Abstract Members

    /// <summary>
    ///   Returns the contract number for this instance.
    /// </summary>
    public abstract int ContractNumber { get; }

    #endregion

    #region ECPMUGroup Implementation

    /// <summary>
    ///   Loads all the data child groups.
    /// </summary>
    protected override void DoSubGet() {
      // The contract id passed here must match the one given to ECDayProfile in
      // InitialiseDataItems (ContractNumber + 100), or points load against a different contract
      // than the items they were built for.
      FDayProfile.SwitchingPoints.GetForDayProfile(Page.ID, ContractNumber + 100, DayProfile.DayNumber);
    }

    /// <summary>
    ///   Saves all the data child groups.
    /// </summary>
    protected override void DoSubSave() {
      FDayProfile.SwitchingPoints.Save();
    }

    /// <summary>
    ///   Sets the state of all the child groups.
    /// </summary>
    /// <param name="pState">The state to set the child groups to.</param>
    protected override void DoSubState(IEState pState) {
      FDayProfile.SwitchingPoints.SetState(pState);
    }

    /// <summary>
    ///   Determines whether this instance is dirty.
    /// </summary>
    /// <returns></returns>
    protected override bool GetIsDirty() {
      // The day identifier and switching points live outside the base data, so their dirty flags
      // are checked here as well.
      return base.GetIsDirty() || FDayProfile.DayIDItem.IsDirty || FDayProfile.SwitchingPoints.IsDirty;
    }

    /// <summary>
    ///   Validates the entire group.
    /// </summary>
    protected override void DoValidate() {
      FDayProfile.SwitchingPoints.Validate();
    }

    /// <summary>
    ///   Initialises the DataItems collection.
    /// </summary>
    protected override void InitialiseDataItems() {
      // The contract id is offset by 100 from ContractNumber, so N2 uses 102 and N3 uses 103.
      // SWITCHING_POINTS fixes how many points are created; the script logical name type is
      // Undefined, so that attribute is not added below.
      FDayProfile = new ECDayProfile(DB, this, DayIDItemType, StartTimeItemType, ScriptLogicalNameItemType, ScriptSelectorItemType,
        ContractNumber + 100, 0, SWITCHING_POINTS, 0, false);

      // Only the start time and script selector of each point are exposed as data items.
      DataItems.Add(FDayProfile.DayIDItem);

      //add all the relevant attributes
      foreach (IESwitchingPoint lPoint in FDayProfile.SwitchingPoints) {
        DataItems.Add(lPoint.StartItem);
        DataItems.Add(lPoint.ScriptSelectorItem);
      }

    }

    /// <summary>
    ///   Implements reading of group from the database.
    /// </summary>
    /// <param name="pRecord">The result pRecord that contains the data.</param>
    protected override void DoReadDataRecord(IEDBResult pRecord) {
      // A stored identifier of zero loads the item's default instead of an explicit value.
      if (Mapping.GetValue<ushort>(pRecord, "PeakDayIdentifier", 0) == 0) {
        FDayProfile.DayIDItem.Load();
      } else {
        FDayProfile.DayIDItem.Load(Mapping.GetValue<ushort>(pRecord, "PeakDayIdentifier", 0));
      }
    }

    /// <summary>
    ///   Implements the writing of group data to the database.
    /// </summary>
    /// <param name="pRecord">They result record to write the data to.</param>
    protected override void DoWriteDataRecord(IEDBResult pRecord) {
      // Written straight from the item, so a default loaded from a zero record is saved back as
      // that default.
      Mapping.SetValue(pRecord, "PeakDayIdentifier", FDayProfile.DayIDItem.Value);
    }

    #endregion

    #region Protected Members

    /// <summary>
    ///   Returns the item type for the peak day identifier.
    /// </summary>
    protected ENPMUItemType DayIDItemType {
      get { return ENPMUItemType.RalmevelPeakDayProfileSetupPeakIdentifier; }
    }

    /// <summary>
    ///   Returns the item type for the start time attribute.
    /// </summary>
    protected ENPMUItemType StartTimeItemType {
      get { return ENPMUItemType.RalmevelPeakDayProfileSetupStartTime; }
    }

    /// <summary>
    ///   Returns the item type for the script logical name attribute.
    /// </summary>
    protected ENPMUItemType ScriptLogicalNameItemType {
      get { return ENPMUItemType.Undefined; }
    }

    /// <summary>
    ///   Returns the item type for the script selector attribute.
    /// </summary>
    protected ENPMUItemType ScriptSelectorItemType {
      get { return ENPMUItemType.RalmevelPeakDayProfileSetupScriptSelector; }
    }

    #endregion

    #region Public Members

    /// <summary>
    ///   Returns the day profile.
    /// </summary>
    public IEDayProfile DayProfile {
      get { return FDayProfile; }
    }

    #endregion

    #region Constants

    /// <summary>
    /// Fixed count of switching points created for each peak day profile.
    /// </summary>
    public const int SWITCHING_POINTS = 11;

    #region Persistence Constants

    private const ushort DEF_DAY_ID = 0;

    #endregion

    #endregion
  }

}
