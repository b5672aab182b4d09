/*
 * Presents the A10XC current-values group as a settings report. Its properties convert the group's
 * raw register values, units and hour counters. PopulateReport writes them as table rows when the
 * current user may view current values. Subclasses can insert extra rows through DoValuesReport
 * and extend InitialiseDataItems, as the A103C set does with its MD values.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class ECSetA10XCCurrentValues : ECPMUSet<ECGroupA10XCCurrentValues>
  {
    #region Public constructors

    public ECSetA10XCCurrentValues( ECGroupA10XCCurrentValues pGroup )
      : base( pGroup )
    {
    }

    #endregion

    #region Public properties

    public Double Rate1Import
    {
      get
      {
        // The raw integer is converted to double before dividing by 1000, so 12345 reads as 12.345
        // and is not truncated.
        return (double)this.Group.Rate1Import.Value / 1000d;
      }
    }

    public Double Rate1Reg2Value
    {
      get
      {
        return (double)this.Group.Rate1Reg2Value.Value / 1000d;
      }
    }

    public Double Rate1Reg3Value
    {
      get
      {
        return (double)this.Group.Rate1Reg3Value.Value / 1000d;
      }
    }

    public Double Rate2Import
    {
      get
      {
        return (double)this.Group.Rate2Import.Value / 1000d;
      }
    }

    public Double Rate2Reg2Value
    {
      get
      {
        return (double)this.Group.Rate2Reg2Value.Value / 1000d;
      }
    }

    public Double Rate2Reg3Value
    {
      get
      {
        return (double)this.Group.Rate2Reg3Value.Value / 1000d;
      }
    }

    public String Reg2Units
    {
      get
      {
        // Units follow the low two bits of the sources field: any set bit, as in a value of 1,
        // selects kWh, and a value of 0 in both bits selects kvarh.
        if( ( Group.Reg2Sources.Value & 3 ) > 0 )
          return ELCurrentValues.kWhUnits;
        else
          return ELCurrentValues.kvarhUnits;
      }
    }

    public String Reg3Units
    {
      get
      {
        if( ( Group.Reg3Sources.Value & 3 ) > 0 )
          return ELCurrentValues.kWhUnits;
        else
          return ELCurrentValues.kvarhUnits;
      }
    }

    public UInt64 AntiCreepHours
    {
      get
      {
        // Hour counters are passed through without scaling.
        return this.Group.AntiCreepHours.Value;
      }
    }

    public UInt64 Rate1Hours
    {
      get
      {
        return this.Group.Rate1Hours.Value;
      }
    }

    public UInt64 Rate2Hours
    {
      get
      {
        return this.Group.Rate2Hours.Value;
      }
    }

    public UInt64 PowerUpHours
    {
      get
      {
        return this.Group.PowerUpHours.Value;
      }
    }

    #endregion

    #region Public methods

    public override void PopulateReport( IEReportSection pReport )
    {
      // Without view permission the report gets only an access-denied text, and none of the values
      // are read.
      if( EGPMUSecurity.CanView( ENSecurityItem.CurrentValues ) )
      {
        IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable( "", "" );
        pReport.AddSubItem( lTable );
        lTable.AddRow( ELCurrentValues.Rate1ImportLabel,
          String.Format( ELCurrentValues.ImportValue, Rate1Import ) );
        lTable.AddRow( ELCurrentValues.Rate1Register2Label,
          String.Format( ELCurrentValues.RegisterValue, Rate1Reg2Value, Reg2Units ) );
        lTable.AddRow( ELCurrentValues.Rate1Register3Label,
          String.Format( ELCurrentValues.RegisterValue, Rate1Reg3Value, Reg3Units ) );
        lTable.AddRow( ELCurrentValues.Rate2ImportLabel,
          String.Format( ELCurrentValues.ImportValue, Rate2Import ) );
        lTable.AddRow( ELCurrentValues.Rate2Register2Label,
          String.Format( ELCurrentValues.RegisterValue, Rate2Reg2Value, Reg2Units ) );
        lTable.AddRow( ELCurrentValues.Rate2Register3Label,
          String.Format( ELCurrentValues.RegisterValue, Rate2Reg3Value, Reg3Units ) );
        // Subclass hook; any rows it adds land after the six register rows and before the four
        // hour rows.
        DoValuesReport( lTable );
        lTable.AddRow( ELCurrentValues.AntiCreepTimeLabel,
          String.Format( ELCurrentValues.HoursValue, AntiCreepHours ) );
        lTable.AddRow( ELCurrentValues.Rate1TimeLabel,
          String.Format( ELCurrentValues.HoursValue, Rate1Hours ) );
        lTable.AddRow( ELCurrentValues.Rate2TimeLabel,
          String.Format( ELCurrentValues.HoursValue, Rate2Hours ) );
        lTable.AddRow( ELCurrentValues.PowerUpTimeLabel,
          String.Format( ELCurrentValues.HoursValue, PowerUpHours ) );
      }
      else
      {
        pReport.AddSubItem( EGScheme.Factory.NewReportText( ELCurrentValues.AccessDenied ) );
      }
    }

    #endregion

    #region protected methods

    /// <summary>
    /// Empty by default, so this set's table has only the ten base rows.
    /// </summary>
    protected virtual void DoValuesReport( IEReportSettingsTable pTable )
    {
    }

    /// <summary>
    /// The A103C subclass returns this same value as its parent type.
    /// </summary>
    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.stCurrentValuesA10XC;
    }

    protected override void InitialiseAssertItems()
    {
    }

    /// <summary>
    /// Registers twelve group items, including both sources fields that the unit properties read.
    /// </summary>
    protected override void InitialiseDataItems()
    {
      DataItems.Add( Group.Rate1Import );
      DataItems.Add( Group.Rate1Reg2Value );
      DataItems.Add( Group.Rate1Reg3Value );
      DataItems.Add( Group.Rate2Import );
      DataItems.Add( Group.Rate2Reg2Value );
      DataItems.Add( Group.Rate2Reg3Value );
      DataItems.Add( Group.Reg2Sources );
      DataItems.Add( Group.Reg3Sources );
      DataItems.Add( Group.AntiCreepHours );
      DataItems.Add( Group.Rate1Hours );
      DataItems.Add( Group.Rate2Hours );
      DataItems.Add( Group.PowerUpHours );
    }

    #endregion
  }
}
