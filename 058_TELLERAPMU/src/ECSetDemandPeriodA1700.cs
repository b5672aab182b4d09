/*
 * Exposes the demand-period group's values to the UI and reports: period, sub-interval count and
 * input-module status. Each reads and writes straight through the group's items. The period and
 * sub-interval setters change the shared demand-period object in place and mark the item dirty
 * only when the value really changes. The offered sub-interval choices are the object's
 * ValidSubIntervals, capped by a maximum taken from the meter feature mask. The report shows a
 * sub-interval row only when more than one choice remains.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class ECSetDemandPeriodA1700 : ECPMUSet<ECGroupDemandPeriodA1700>
  {

    public ECSetDemandPeriodA1700(ECGroupDemandPeriodA1700 pGroup)
      : base(pGroup)
    {
    }

    protected override void InitialiseDataItems()
    {
      // These are the group's own item instances, so a change made through the set or the group is
      // seen by both.
      DataItems.Add(Group.DemandPeriod);
      DataItems.Add(Group.InputModuleInstalledStatus);
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.DemandPeriodA1700;
    }

    public override void PopulateReport(IEReportSection pReport)
    {
      IEReportSection LDemandPeriodSection = EGScheme.Factory.NewReportSection(ELLoadProfileConfig.DemandPeriodSection);
      pReport.AddSubItem(LDemandPeriodSection);

      // Without the view right the section still appears, holding only the access-denied text in
      // place of the values.
      if (EGPMUSecurity.CanView(ENSecurityItem.LoadProfileIntegrationPeriod))
      {
        IEReportSettingsTable LTable = EGScheme.Factory.NewReportSettingsTable("", "");
        LDemandPeriodSection.AddSubItem(LTable);
        LTable.AddRow(ELLoadProfileConfig.DemandPeriodLabel, DemandPeriod.ToString());
        // For example, with ValidSubIntervals of 1, 3 and 5 and a mask giving a maximum of 1, only
        // 1 survives, the count is 1 and the row is left out.
        if (DemandPeriodSubIntervalsSelections.Count > 1)
        {
          LTable.AddRow(ELLoadProfileConfig.DemandPeriodSubIntervalLabel, DemandPeriodSubIntervals.ToString());
        }
      }
      else
      {
        LDemandPeriodSection.AddSubItem(EGScheme.Factory.NewReportText(ELLoadProfileConfig.AccessDenied));
      }
    }

    protected int MaxSubIntervals
    {
      get
      {
        // The checks run from the largest flag down, so a mask holding both SubInterval5 and
        // SubInterval15 gives 15, and a mask with none of the three gives 1.
        List<ENMaximumSubIntervals> LMaximumSubIntervals = EGMeterType.Manager.GetFlagsFromMask<ENMaximumSubIntervals>(GetFeatureMask(ENMaskedFeature.MaximumSubIntervals));
        if (LMaximumSubIntervals.Contains(ENMaximumSubIntervals.SubInterval15))
        {
          return 15;
        }
        else if (LMaximumSubIntervals.Contains(ENMaximumSubIntervals.SubInterval5))
        {
          return 5;
        }
        else if (LMaximumSubIntervals.Contains(ENMaximumSubIntervals.SubInterval3))
        {
          return 3;
        }
        else
        {
          return 1;
        }
      }
    }

    public byte DemandPeriod
    {
      get { return Group.DemandPeriod.Value.DemandPeriod; }
      set
      {
        // Assigning the current value is a no-op, so it does not mark the item dirty.
        if (DemandPeriod != value)
        {
          Group.DemandPeriod.Value.DemandPeriod = value;
          Group.DemandPeriod.SetDirty();
        }
      }
    }

    public List<IESelection<byte>> DemandPeriodSelections
    {
      get
      {
        // A new list is built on each read; the group's default period of 30 is among these
        // values.
        return new List<IESelection<byte>>
        {
          EGFwk.Factory.NewSelection<byte>("1", 1),
          EGFwk.Factory.NewSelection<byte>("2", 2),
          EGFwk.Factory.NewSelection<byte>("3", 3),
          EGFwk.Factory.NewSelection<byte>("4", 4),
          EGFwk.Factory.NewSelection<byte>("5", 5),
          EGFwk.Factory.NewSelection<byte>("10", 10),
          EGFwk.Factory.NewSelection<byte>("12", 12),
          EGFwk.Factory.NewSelection<byte>("15", 15),
          EGFwk.Factory.NewSelection<byte>("20", 20),
          EGFwk.Factory.NewSelection<byte>("30", 30),
          EGFwk.Factory.NewSelection<byte>("60", 60)
        };
      }
    }

    public byte DemandPeriodSubIntervals
    {
      get { return Group.DemandPeriod.Value.NumberOfSubIntervals; }
      set
      {
        if (DemandPeriodSubIntervals != value)
        {
          Group.DemandPeriod.Value.NumberOfSubIntervals = value;
          Group.DemandPeriod.SetDirty();
        }
      }
    }

    public List<IESelection<byte>> DemandPeriodSubIntervalsSelections
    {
      get
      {
        // MaxSubIntervals is evaluated again for each candidate, which decodes the feature mask
        // each time, and only values at or below it are kept.
        return (from subinterval in Group.DemandPeriod.Value.ValidSubIntervals where subinterval <= MaxSubIntervals select EGFwk.Factory.NewSelection(subinterval.ToString(), subinterval)).ToList();
      }
    }

    public byte InputModuleInstalledStatus
    {
      get { return Group.InputModuleInstalledStatus.Value; }
      // Writes Value directly, with no comparison and no SetDirty call of its own, unlike the
      // other two setters.
      set { Group.InputModuleInstalledStatus.Value = value; }
    }
  }
}
