/*
 * Defines a read-write scheme page that manages SOOutput and SOOutputConfiguration data.
 * InitGroups creates a group object for each requested type and stores it in a field.
 * PopulateEditor later hands those fields to the editor that InitEditor built. DoDeletePage
 * removes the page's rows from both matching tables.
 */
using System.Collections.Generic;
using System.Windows.Forms;


namespace TELLERA.PMU
{
  internal class ECSOOutputConfigurationPage : ECPage
  {
    private ECGroupSOOutput FSOOutputGroup;
    private ECGroupSOOutputConfiguration FSOOutputConfigurationGroup;

    public ECSOOutputConfigurationPage
    (TELLERA.AppFwk.IEDBConnection pDB, IEPagePlugIn pPlugIn)
      : base(pDB, pPlugIn)
    {
    }


    protected override void DoDeletePage(int pPageID)
    {
      // Rows are chosen by PageID, with the integer joined straight into the filter text.
      base.DB.Delete("SOOutputConfiguration", "PageID = " + pPageID);
      base.DB.Delete("SOOutput", "PageID = " + pPageID); 
    }


    /// <summary>
    /// Needs InitEditor to have run first so that Editor is an ECSOOutputConfigurationEditor; a
    /// group type that InitGroups skipped is passed on as null.
    /// </summary>
    protected override void PopulateEditor()
    {
      (base.Editor as ECSOOutputConfigurationEditor).PopulateSOOutputGroup(FSOOutputGroup);
      (base.Editor as ECSOOutputConfigurationEditor).PopulateSOOutputConfigurationGroup(FSOOutputConfigurationGroup);
    }


    /// <summary>
    /// Groups are added in a fixed order, SOOutput before SOOutputConfiguration, no matter how the
    /// list is ordered.
    /// </summary>
    public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
    {
      if (pGroupTypes.Contains(ENPMUGroupType.SOOutput))
      {
        FSOOutputGroup = new ECGroupSOOutput(base.DB, this);
        base.Groups.Add(FSOOutputGroup);
      }
      if (pGroupTypes.Contains(ENPMUGroupType.SOOutputConfiguration))
      {
        FSOOutputConfigurationGroup = new ECGroupSOOutputConfiguration(base.DB, this);
        base.Groups.Add(FSOOutputConfigurationGroup);
      }
    }


    public override void InitEditor(ENMeterFamily pFamily, Control pParent)
    {
        // pFamily is ignored, so every family gets the same editor.
        base.Editor = new ECSOOutputConfigurationEditor(this, pParent);
    }


    public override uint SchemeManagerVersion
    {
      get { return 51; }
    }


    public override int ListPosition
    {
      get { return 31000; }
    }


    public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
    {
        get
        {
            // A new dictionary is built on each read, and both families allow the same two group
            // types.
            return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
            {
                { ENMeterFamily.A10XCFlag, new[] { ENPMUGroupType.SOOutput, ENPMUGroupType.SOOutputConfiguration } },
                { ENMeterFamily.A10XCIrDA, new[] { ENPMUGroupType.SOOutput, ENPMUGroupType.SOOutputConfiguration } }
            };
        }
    }

    public override ENPageCategory Category
    {
      get { return ENPageCategory.SchemePage; }
    }


    public override ENPageMode PageMode
    {
        get { return ENPageMode.ReadWrite; }
    }

  }
}
