using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// The definition of the Display overrides mode for Poly Phase Plus that adds specific settings relating to PPP
  /// </summary>
  internal class ECSetDisplayOverridesA1700PPP : ECSetDisplayOverridesA1700
  {
    /// <summary>
    /// The constructor for the ECSetDisplayOverridesA1700PPP class
    /// </summary>
    /// <param name="pGroup">The ECGroupDisplayOverridesA1700 which uses this set</param>
    public ECSetDisplayOverridesA1700PPP(ECGroupDisplayOverridesA1700 pGroup)
      : base(pGroup)
    {
    }

    /// <summary>
    /// The five instantaneous event rows are appended after the base rows. This works because
    /// PopulateReport calls this method last, inside the permission check.
    /// </summary>
    protected override void DoOverridesReport(IEReportSettingsTable pTable)
    {
      pTable.AddRow(String.Format(ELMeterUIOptions.InstEventLabel, 1), Inst1Event.ToText());
      pTable.AddRow(String.Format(ELMeterUIOptions.InstEventLabel, 2), Inst2Event.ToText());
      pTable.AddRow(String.Format(ELMeterUIOptions.InstEventLabel, 3), Inst3Event.ToText());
      pTable.AddRow(String.Format(ELMeterUIOptions.InstEventLabel, 4), Inst4Event.ToText());
      pTable.AddRow(String.Format(ELMeterUIOptions.InstEventLabel, 5), Inst5Event.ToText());
    }
    
    /// <summary>
    /// Called when the derived class needs to identify its type
    /// </summary>
    /// <returns>The PMU Set type of the derived class</returns>
    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.DisplayOverridesA1700PPP;
    }

    /// <summary>
    /// The parent type links this set to the plain A1700 overrides set.
    /// </summary>
    protected override ENPMUSetType GetParentType()
    {
      return ENPMUSetType.DisplayOverridesA1700;
    }

    /// <summary>
    /// Initialises the data items which are to be visible to the data manager
    /// </summary>
    protected override void InitialiseDataItems()
    {
      // The base override items come before the five Inst events. Skipping this call would drop
      // the six common flags.
      base.InitialiseDataItems();

      DataItems.Add(Group.Inst1Event);
      DataItems.Add(Group.Inst2Event);
      DataItems.Add(Group.Inst3Event);
      DataItems.Add(Group.Inst4Event);
      DataItems.Add(Group.Inst5Event);
    }

    /// <summary>
    /// Gets or sets the Inst1 Event data item
    /// </summary>
    public bool Inst1Event
    {
      get { return Group.Inst1Event.Value; }
      set { Group.Inst1Event.Value = value; }
    }
    /// <summary>
    /// Gets or sets the Inst2 Event data item
    /// </summary>
    public bool Inst2Event
    {
      get { return Group.Inst2Event.Value; }
      set { Group.Inst2Event.Value = value; }
    }
    /// <summary>
    /// Gets or sets the Inst3 Event data item
    /// </summary>
    public bool Inst3Event
    {
      get { return Group.Inst3Event.Value; }
      set { Group.Inst3Event.Value = value; }
    }
    /// <summary>
    /// Gets or sets the Inst4 Event data item
    /// </summary>
    public bool Inst4Event
    {
      get { return Group.Inst4Event.Value; }
      set { Group.Inst4Event.Value = value; }
    }
    /// <summary>
    /// Gets or sets the Inst5 Event data item
    /// </summary>
    public bool Inst5Event
    {
      get { return Group.Inst5Event.Value; }
      set { Group.Inst5Event.Value = value; }
    }
  }
}
