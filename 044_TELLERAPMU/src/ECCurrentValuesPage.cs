/*
 * Defines the read page for current register values: InitGroups creates one group per requested
 * current-values type, InitEditor creates the grid editor, and PopulateEditor hands each group to
 * the editor method for its family. CompatibleGroups maps each meter family to the single group
 * type it uses, and DoDeletePage removes a page's rows from the group and register tables.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Read page holding the register values (cumulative, rates, demands) read from the meter.
  /// </summary>
  internal class ECCurrentValuesPage : ECPage
  {
    public ECCurrentValuesPage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
      : base(pDB, pPlugIn)
    {
    }

    /// <summary>
    /// Removes rows with this page ID from the three group tables and then the eight register
    /// tables.
    /// </summary>
    protected override void DoDeletePage(int pPageID)
    {
      DB.Delete(EDGroupCurrentValuesA1140.TABLE_NAME, "PageID = " + pPageID);
      DB.Delete(EDGroupCurrentValuesA1700.TABLE_NAME, "PageID = " + pPageID);
      DB.Delete(EDGroupCurrentValuesAMI.TABLE_NAME, "PageID = " + pPageID);
      DB.Delete(EDCumulativeRegister.TABLE_NAME, "PageID = " + pPageID);
      DB.Delete(EDTOURegister.TABLE_NAME, "PageID = " + pPageID);
      DB.Delete(EDMDRegister.TABLE_NAME, "PageID = " + pPageID);
      DB.Delete(EDCMDRegister.TABLE_NAME, "PageID = " + pPageID);
      DB.Delete(EDMultiUtilityRegister.TABLE_NAME, "PageID = " + pPageID);
      DB.Delete(EDCDRegister.TABLE_NAME, "PageID = " + pPageID);
      DB.Delete(EDExternalRegisterA1120.TABLE_NAME, "PageID = " + pPageID);
      DB.Delete(EDExternalRegisterAS230.TABLE_NAME, "PageID = " + pPageID);
    }

    protected override void PopulateEditor()
    {
      // The cast needs the editor that InitEditor created; any other editor type throws
      // InvalidCastException here.
      ECCurrentValuesEditor lEditor = (ECCurrentValuesEditor)Editor;
      foreach (IEPMUGroup lGroup in Groups)
      {
        // Groups of any other type are skipped without error.
        if (lGroup is ECGroupCurrentValuesA1140)
          lEditor.PopulateCurrentValuesA1140Group((ECGroupCurrentValuesA1140)lGroup);
        else if (lGroup is ECGroupCurrentValuesA1700)
          lEditor.PopulateCurrentValuesA1700Group((ECGroupCurrentValuesA1700)lGroup);
        else if (lGroup is ECGroupCurrentValuesAMI)
          lEditor.PopulateCurrentValuesAMIGroup((ECGroupCurrentValuesAMI)lGroup);
      }
    }

    public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
    {
      // Groups are added in the fixed order A1140, A1700, AMI whatever the list order, and a type
      // listed twice still adds one group.
      if (pGroupTypes.Contains(ENPMUGroupType.CurrentValuesA1140))
        Groups.Add(new ECGroupCurrentValuesA1140(DB, this));
      if (pGroupTypes.Contains(ENPMUGroupType.CurrentValuesA1700))
        Groups.Add(new ECGroupCurrentValuesA1700(DB, this));
      if (pGroupTypes.Contains(ENPMUGroupType.CurrentValuesAMI))
        Groups.Add(new ECGroupCurrentValuesAMI(DB, this));
    }

    public override void InitEditor(ENMeterFamily pFamily, Control pParent)
    {
      Editor = new ECCurrentValuesEditor(this, pParent);
    }

    public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
    {
      get
      {
        // A new dictionary is built on each read; A112040 and A1160 share the A1140 group type.
        return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
        {
          { ENMeterFamily.A112040, new[] { ENPMUGroupType.CurrentValuesA1140 } },
          { ENMeterFamily.A1160, new[] { ENPMUGroupType.CurrentValuesA1140 } },
          { ENMeterFamily.Alpha, new[] { ENPMUGroupType.CurrentValuesA1700 } },
          { ENMeterFamily.AMI, new[] { ENPMUGroupType.CurrentValuesAMI } }
        };
      }
    }

    public override ENPageCategory Category
    {
      get { return ENPageCategory.RegisterValues; }
    }

    public override int ListPosition
    {
      get { return 22000; }
    }

    public override ENPageMode PageMode
    {
      get { return ENPageMode.Read; }
    }

    public override uint SchemeManagerVersion
    {
      get { return 51; }
    }
  }
}
