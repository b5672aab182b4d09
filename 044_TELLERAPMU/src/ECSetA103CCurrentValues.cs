/*
 * Extends the A10XC current-values set with six maximum-demand values read from the same group,
 * adding their report rows and data items after those of the base set. Each MD value is the
 * group's raw integer divided by 1000. The units on the register 2 and 3 rows follow the low two
 * bits of the group's sources fields.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class ECSetA103CCurrentValues : ECSetA10XCCurrentValues
  {
    #region Public constructors

    public ECSetA103CCurrentValues( ECGroupA10XCCurrentValues pGroup )
      : base( pGroup )
    {
    }

    #endregion

    #region Public properties

    public Double Rate1Register1MDValue
    {
      get
      {
        // Any exception while reading the group item is caught and returned as 0, so the report
        // shows 0 instead of failing; a raw value of 12345 gives 12.345.
        try
        {
          return this.Group.Rate1Register1MDValue.Value / 1000d;
        }
        catch
        {
          return 0;
        }
      }
    }

    public Double Rate1Register2MDValue
    {
      get
      {
        try
        {
          return this.Group.Rate1Register2MDValue.Value / 1000d;
        }
        catch
        {
          return 0;
        }
      }
    }

    public Double Rate1Register3MDValue
    {
      get
      {
        try
        {
          return this.Group.Rate1Register3MDValue.Value / 1000d;
        }
        catch
        {
          return 0;
        }
      }
    }

    public Double Rate2Register1MDValue
    {
      get
      {
        try
        {
          return this.Group.Rate2Register1MDValue.Value / 1000d;
        }
        catch
        {
          return 0;
        }
      }
    }

    public Double Rate2Register2MDValue
    {
      get
      {
        try
        {
          return this.Group.Rate2Register2MDValue.Value / 1000d;
        }
        catch
        {
          return 0;
        }
      }
    }

    public Double Rate2Register3MDValue
    {
      get
      {
        try
        {
          return this.Group.Rate2Register3MDValue.Value / 1000d;
        }
        catch
        {
          return 0;
        }
      }
    }

    public String Reg2MDUnits
    {
      get
      {
        // Masking with 3 keeps the low two bits: a sources value of 2 gives kW, while 4 masks to 0
        // and gives kvar.
        if( ( Group.Reg2Sources.Value & 3 ) > 0 )
          return ELCurrentValues.kWUnits;
        else
          return ELCurrentValues.kvarUnits;
      }
    }

    public String Reg3MDUnits
    {
      get
      {
        if( ( Group.Reg3Sources.Value & 3 ) > 0 )
          return ELCurrentValues.kWUnits;
        else
          return ELCurrentValues.kvarUnits;
      }
    }

    #endregion

    #region Protected methods

    /// <summary>
    /// The base PopulateReport calls this between its register rows and its hour rows, so these six
    /// rows appear at that point in the table.
    /// </summary>
    protected override void DoValuesReport( IEReportSettingsTable pTable )
    {
      // Register 1 rows use the Register1MDValue format with no units argument; register 2 and 3
      // rows pass the unit chosen from their sources field.
      pTable.AddRow( ELCurrentValues.Rate1Register1MDValueLabel,
        String.Format( ELCurrentValues.Register1MDValue, Rate1Register1MDValue ) );
      pTable.AddRow( ELCurrentValues.Rate1Register2MDValueLabel,
        String.Format( ELCurrentValues.RegisterValue, Rate1Register2MDValue, Reg2MDUnits ) );
      pTable.AddRow( ELCurrentValues.Rate1Register3MDValueLabel,
        String.Format( ELCurrentValues.RegisterValue, Rate1Register3MDValue, Reg3MDUnits ) );
      pTable.AddRow( ELCurrentValues.Rate2Register1MDValueLabel,
        String.Format( ELCurrentValues.Register1MDValue, Rate2Register1MDValue ) );
      pTable.AddRow( ELCurrentValues.Rate2Register2MDValueLabel,
        String.Format( ELCurrentValues.RegisterValue, Rate2Register2MDValue, Reg2MDUnits ) );
      pTable.AddRow( ELCurrentValues.Rate2Register3MDValueLabel,
        String.Format( ELCurrentValues.RegisterValue, Rate2Register3MDValue, Reg3MDUnits ) );
    }

    /// <summary>
    /// Gives the A10XC set type as parent, while GetSetType gives this class its own A103C type.
    /// </summary>
    protected override ENPMUSetType GetParentType()
    {
      return ENPMUSetType.stCurrentValuesA10XC;
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.stCurrentValuesA103C;
    }

    protected override void InitialiseDataItems()
    {
      // The base items are added first, so the six MD items follow the twelve base items.
      base.InitialiseDataItems();
      DataItems.Add( Group.Rate1Register1MDValue );
      DataItems.Add( Group.Rate1Register2MDValue );
      DataItems.Add( Group.Rate1Register3MDValue );
      DataItems.Add( Group.Rate2Register1MDValue );
      DataItems.Add( Group.Rate2Register2MDValue );
      DataItems.Add( Group.Rate2Register3MDValue );
    }

    #endregion
  }
}
