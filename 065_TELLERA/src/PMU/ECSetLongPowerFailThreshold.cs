using TELLERA.AppFwk;
using System;

namespace TELLERA.PMU
{
  /// <summary>
  /// PMU set for long power fail threshold section.
  /// </summary>
  internal class ECSetLongPowerFailThreshold : ECPMUSet<ECGroupLongPowerFailThreshold>
  {
    /// <summary>
    /// Initialising constructor.
    /// </summary>
    /// <param name="pGroup">The parent PMU group.</param>
    public ECSetLongPowerFailThreshold( ECGroupLongPowerFailThreshold pGroup )
      : base( pGroup )
    {
    }

    /// <summary>
    /// Returns the type of the current set (long power fail threshold section) with respect to the PMU firmware.
    /// </summary>
    /// <returns>The type of the PMU set.</returns>
    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.LongPowerFailThreshold;
    }//GetSetType

    /// <summary>
    /// Populates the list of data items for the PMU set.
    /// </summary>
    protected override void InitialiseDataItems()
    {
      // This section holds a single value, so the set exposes only the group's threshold item.
      DataItems.Add( Group.Threshold );
    }//InitialiseDataItems

    /// <summary>
    /// Populates the report for the long power fail threshold section.
    /// </summary>
    /// <param name="pReport">The section to be populated.</param>
    public override void PopulateReport( IEReportSection pReport )
    {
      IEReportSection wSection = EGScheme.Factory.NewReportSection( ELMeterOptions.LongPowerFailThresholdSection );
      pReport.AddSubItem( wSection );

      // The section heading is always added. Without view permission, only an access-denied line
      // appears in place of the value.
      if( EGPMUSecurity.CanView( ENSecurityItem.OtherErrorSettings ) )
      {
        IEReportSettingsTable wSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
        wSection.AddSubItem( wSettingsTable );
        // The threshold is formatted into the localised minutes text, so the unit comes from that
        // resource string.
        wSettingsTable.AddRow( ELMeterOptions.LongPowerFailThresholdLabel, String.Format( ELMeterOptions.Minutes, Threshold ) );
      }
      else
        wSection.AddSubItem( EGScheme.Factory.NewReportText( ELMeterOptions.AccessDenied ) );
    }//PopulateReport

    /// <summary>
    /// Gets value for the Threshold field maximum.
    /// </summary>
    public UInt16 MaximumThreshold
    {
      get
      {
        // These limits are the full UInt16 range, so any stored value is accepted, including 0.
        return 0xFFFF;
      }
    }//MaximumThreshold

    /// <summary>
    /// Gets value for the Threshold field minimum.
    /// </summary>
    public UInt16 MinimumThreshold
    {
      get
      {
        return 0x0000;
      }
    }//MinimumThreshold

    /// <summary>
    /// Gets/sets the value for the Threshold field.
    /// </summary>
    public UInt16 Threshold
    {
      get
      {
        return Group.Threshold.Value;
      }
      set
      {
        Group.Threshold.Value = value;
      }
    }//Threshold
  }//ECSetLongPowerFailThreshold
}//TELLERA.PMU
