using TELLERA.AppFwk;


namespace TELLERA.PMU
{
  /// <summary>
  /// The definition of the Voltage Phase Status A1700 set which adds the inactive state to the Voltage Phase Status data items
  /// </summary>
  internal class ECSetVoltagePhaseStatusA1700 : ECSetVoltagePhaseStatus
  {
    /// <summary>
    /// The constructor for the ECSetVoltagePhaseStatusA1700 set
    /// </summary>
    /// <param name="pGroup">The ECGroupVoltagePhaseStatus the set is related to</param>
    public ECSetVoltagePhaseStatusA1700(ECGroupVoltagePhaseStatus pGroup)
      : base(pGroup)
    {
    }

    /// <summary>
    /// Called when the derived class needs to identify its type
    /// </summary>
    /// <returns>The PMU Set type of the derived class</returns>
    protected override ENPMUSetType GetSetType()
    {
      // This type lets the A1700 variant be told apart from the base voltage phase status set.
      return ENPMUSetType.VoltagePhaseStatusA1700;
    }

    /// <summary>
    /// Initialises the data items which are to be visible to the data manager
    /// </summary>
    protected override void InitialiseDataItems()
    {
      // The base items are registered first, and the inactive state is appended after them. This
      // keeps the base item order unchanged.
      base.InitialiseDataItems();

      DataItems.Add(Group.InactiveState);
    }
  }
}
