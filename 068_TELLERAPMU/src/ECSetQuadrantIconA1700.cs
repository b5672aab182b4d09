using System;
using System.Collections.Generic;
using TELLERA.AppFwk;


namespace TELLERA.PMU
{
  /// <summary>
  /// The definition of the Quadrant Icon mode which manages the data items and actions required for the Quadrant Icon
  /// </summary>
  internal class ECSetQuadrantIconA1700 : ECPMUSet<ECGroupQuadrantIcon>
  {
    #region Constants

    /// <summary>
    /// Each icon set stores one byte per quadrant plus one for non-registration. The report prints
    /// each byte through Convert.ToChar, so the value is the character code the display shows.
    /// </summary>
    const byte Q1_SQUARES = 232;
    const byte Q2_SQUARES = 235;
    const byte Q3_SQUARES = 234;
    const byte Q4_SQUARES = 233;
    const byte NONREG_SQUARES = 252;

    const byte Q1_ARROWS = 236;
    const byte Q2_ARROWS = 239;
    const byte Q3_ARROWS = 238;
    const byte Q4_ARROWS = 237;
    const byte NONREG_ARROWS = 63;

    /// <summary>
    /// The digit codes are the character codes of '1' to '4'. The getter only tells sets apart by
    /// the Q1 byte, so Q2 to Q4 may differ freely.
    /// </summary>
    const byte Q1_DIGITS = 49;
    const byte Q2_DIGITS = 50;
    const byte Q3_DIGITS = 51;
    const byte Q4_DIGITS = 52;
    /// <summary>
    /// The digits set shares its non-registration code with the squares set. Because of this, the
    /// non-registration byte cannot be used to tell those two sets apart.
    /// </summary>
    const byte NONREG_DIGITS = 252;

    #endregion Constants

    /// <summary>
    /// The constructor for the ECSetQuadrantIconA1700 class
    /// </summary>
    /// <param name="pGroup">The ECGroupQuadrantIcon which uses this set</param>
    public ECSetQuadrantIconA1700(ECGroupQuadrantIcon pGroup)
      : base(pGroup)
    {

    }

    /// <summary>
    /// Converts the quadrant icon set selection to a string
    /// </summary>
    /// <param name="pSelection">The quadrant icon set selection to change to a string</param>
    /// <returns>The string representing the set selection</returns>
    string QuadrantIconSetToString(ENQuadrantIconSets pSelection)
    {
      // Any value outside the four known sets falls back to the Unknown label rather than
      // throwing, so the report still builds.
      switch (pSelection)
      {
        case ENQuadrantIconSets.Disabled:
          return ELMeterUIOptions.QuadrantIconSetDisabled;
        case ENQuadrantIconSets.SQUARES:
          return ELMeterUIOptions.QuadrantIconSetSquares;
        case ENQuadrantIconSets.ARROWS:
          return ELMeterUIOptions.QuadrantIconSetArrows;
        case ENQuadrantIconSets.DIGITS:
          return ELMeterUIOptions.QuadrantIconSetDigits;
        default:
          return ELMeterUIOptions.Unknown;
      }
    }
    /// <summary>
    /// Called when the derived class needs to identify its type
    /// </summary>
    /// <returns>The PMU Set type of the derived class</returns>
    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.QuadrantIconA1700;
    }

    /// <summary>
    /// Initialises the data items which are to be visible to the data manager
    /// </summary>
    protected override void InitialiseDataItems()
    {
      DataItems.Add(Group.QuadrantIcon);
      DataItems.Add(Group.ReactivePowerQuadrant1);
      DataItems.Add(Group.ReactivePowerQuadrant2);
      DataItems.Add(Group.ReactivePowerQuadrant3);
      DataItems.Add(Group.ReactivePowerQuadrant4);
      DataItems.Add(Group.ReactivePowerNonRegistration);
      DataItems.Add(Group.CommunicationsStatusSymbolMode);
    }

    /// <summary>
    /// Builds up the section of the report for the quadrant icon
    /// </summary>
    /// <param name="pReport">The report where this report section is being added</param>
    public override void PopulateReport(IEReportSection pReport)
    {
      IEReportSection reportQuadIcon = EGScheme.Factory.NewReportSection(ELMeterUIOptions.QuadrantIconLabel);
      pReport.AddSubItem(reportQuadIcon);

      // The section heading is always added. When viewing is denied, only the access-denied text
      // goes under it, and no setting values are shown.
      if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
      {
        IEReportSettingsTable reportTable = EGScheme.Factory.NewReportSettingsTable("", ""); // All we need is the value
        reportQuadIcon.AddSubItem(reportTable);

        reportTable.AddRow(ELMeterUIOptions.QuadrantIconLabel, this.QuadrantIconSetToString(QuadrantIconSet));
        
        // The per-quadrant characters are listed only while the icon is enabled. Once disabled,
        // the bytes keep their last values, but they are not reported.
        if (Group.QuadrantIcon.Value == true)
        {
          reportTable.AddRow(ELMeterUIOptions.ReactivePowerQuadrant1Label, Convert.ToChar(this.ReactivePowerQuadrant1).ToString());
          reportTable.AddRow(ELMeterUIOptions.ReactivePowerQuadrant2Label, Convert.ToChar(this.ReactivePowerQuadrant2).ToString());
          reportTable.AddRow(ELMeterUIOptions.ReactivePowerQuadrant3Label, Convert.ToChar(this.ReactivePowerQuadrant3).ToString());
          reportTable.AddRow(ELMeterUIOptions.ReactivePowerQuadrant4Label, Convert.ToChar(this.ReactivePowerQuadrant4).ToString());
          reportTable.AddRow(ELMeterUIOptions.ReactivePowerNonRegistrationLabel, Convert.ToChar(this.ReactivePowerNonRegistration).ToString());
        }
      }
      else
      {
        reportQuadIcon.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
      }
    }

    #region Properties

    /// <summary>
    /// The property that exposes the Q1 data item
    /// </summary>
    public byte ReactivePowerQuadrant1
    {
      get { return Group.ReactivePowerQuadrant1.Value; }
      set { Group.ReactivePowerQuadrant1.Value = value; }
    }

    /// <summary>
    /// The property that exposes the Q2 data item
    /// </summary>
    public byte ReactivePowerQuadrant2
    {
      get { return Group.ReactivePowerQuadrant2.Value; }
      set { Group.ReactivePowerQuadrant2.Value = value; }
    }

    /// <summary>
    /// The property that exposes the Q3 data item
    /// </summary>
    public byte ReactivePowerQuadrant3
    {
      get { return Group.ReactivePowerQuadrant3.Value; }
      set { Group.ReactivePowerQuadrant3.Value = value; }
    }
    /// <summary>
    /// The property that exposes the Q4 data item
    /// </summary>
    public byte ReactivePowerQuadrant4
    {
      get { return Group.ReactivePowerQuadrant4.Value; }
      set { Group.ReactivePowerQuadrant4.Value = value; }
    }
    /// <summary>
    /// The property that exposes the NonReg data item
    /// </summary>
    public byte ReactivePowerNonRegistration
    {
      get { return Group.ReactivePowerNonRegistration.Value; }
      set { Group.ReactivePowerNonRegistration.Value = value; }
    }

    /// <summary>
    /// The property that exposes the Quadrant Icon Set combination. This then analyses the combination of Quadrant and NonReg Icons to 
    /// determine what the associated set is. Depending on what it is we set the Quadrant Icon Set to the corresponding combination
    /// </summary>
    public ENQuadrantIconSets QuadrantIconSet
    {
      get
      {
        if (Group.QuadrantIcon.Value == false)
        {
          return ENQuadrantIconSets.Disabled;
        }
        else
        {
          // The set is decided by the Q1 byte alone. If Q1 matches no known set (for example after
          // a hand edit), the getter reports Disabled even though the icon flag is true.
          switch (Group.ReactivePowerQuadrant1.Value)
          {
            case Q1_SQUARES:
              return ENQuadrantIconSets.SQUARES;
            case Q1_DIGITS:
              return ENQuadrantIconSets.DIGITS;
            case Q1_ARROWS:
              return ENQuadrantIconSets.ARROWS;
            default:
              return ENQuadrantIconSets.Disabled;
          }
        }
      }
      set
      {
        // Disabled clears only the enable flag and leaves the quadrant bytes untouched. If the
        // same set is chosen again later, all five bytes are written afresh.
        switch (value)
        {
          case ENQuadrantIconSets.Disabled:
            Group.QuadrantIcon.Value = false;
            break;
          case ENQuadrantIconSets.DIGITS:
            Group.QuadrantIcon.Value = true;
            Group.ReactivePowerQuadrant1.Value = Q1_DIGITS;
            Group.ReactivePowerQuadrant2.Value = Q2_DIGITS;
            Group.ReactivePowerQuadrant3.Value = Q3_DIGITS;
            Group.ReactivePowerQuadrant4.Value = Q4_DIGITS;
            Group.ReactivePowerNonRegistration.Value = NONREG_DIGITS;
            break;
          case ENQuadrantIconSets.ARROWS:
            Group.QuadrantIcon.Value = true;
            Group.ReactivePowerQuadrant1.Value = Q1_ARROWS;
            Group.ReactivePowerQuadrant2.Value = Q2_ARROWS;
            Group.ReactivePowerQuadrant3.Value = Q3_ARROWS;
            Group.ReactivePowerQuadrant4.Value = Q4_ARROWS;
            Group.ReactivePowerNonRegistration.Value = NONREG_ARROWS;
            break;
          case ENQuadrantIconSets.SQUARES:
            Group.QuadrantIcon.Value = true;
            Group.ReactivePowerQuadrant1.Value = Q1_SQUARES;
            Group.ReactivePowerQuadrant2.Value = Q2_SQUARES;
            Group.ReactivePowerQuadrant3.Value = Q3_SQUARES;
            Group.ReactivePowerQuadrant4.Value = Q4_SQUARES;
            Group.ReactivePowerNonRegistration.Value = NONREG_SQUARES;
            break;
          // An unrecognised enum value changes nothing.
          default:
            break;
        }
      }
    }

    /// <summary>
    /// Builds up the quadrant icon selection list
    /// </summary>
    public List<IESelection<ENQuadrantIconSets>> QuadrantIconSetSelections
    {
      get
      {
        // A new list is built on every read. The order here is the order shown in the selection
        // list.
        return new System.Collections.Generic.List<TELLERA.AppFwk.IESelection<ENQuadrantIconSets>>()
        {
          EGFwk.Factory.NewSelection(QuadrantIconSetToString(ENQuadrantIconSets.Disabled), ENQuadrantIconSets.Disabled),
          EGFwk.Factory.NewSelection(QuadrantIconSetToString(ENQuadrantIconSets.SQUARES), ENQuadrantIconSets.SQUARES),
          EGFwk.Factory.NewSelection(QuadrantIconSetToString(ENQuadrantIconSets.ARROWS), ENQuadrantIconSets.ARROWS),
          EGFwk.Factory.NewSelection(QuadrantIconSetToString(ENQuadrantIconSets.DIGITS), ENQuadrantIconSets.DIGITS)
        };
      }
    }

    #endregion Properties
  }
}
