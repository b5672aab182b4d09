/*
 * Extends the A1120 register format set with three external display sets. Each set is held in the
 * shared ECGroupRegisterFormat as a digit count, a decimal count, four scale flags and an unused
 * item. The properties read and write those group items directly, and the class declares no fields
 * of its own. UpdateRegisterCategory lets the base apply its values first and then overwrites the
 * external sets for categories 3 to 6. DoSubReport reports each set. The DisplayedAs properties
 * turn digits, decimals, scale and the inherited comma option into a preview cut from the
 * inherited sample string.
 */
using TELLERA.AppFwk;
using System;

namespace TELLERA.PMU
{
  /// <summary>
  /// PMU set for the A1120 device register format configuration section.
  /// </summary>
  internal class ECSetRegisterFormatA112002 : ECSetRegisterFormatA1120
  {
    /// <summary>
    /// Initialising constructor.
    /// </summary>
    /// <param name="pGroup">The parent PMU group.</param>
    public ECSetRegisterFormatA112002(ECGroupRegisterFormat pGroup)
      : base(pGroup)
    {
    }

    /// <summary>
    /// Populates the report for the device register format section.
    /// </summary>
    /// <param name="pSection">The section to be populated.</param>
    protected override void DoSubReport( IEReportSection pSection )
    {
      // Each external set gets its own subsection and settings table, added to pSection in set 1,
      // 2, 3 order.
      IEReportSection wExternalSet1Section = EGScheme.Factory.NewReportSection( ELMeterOptions.ExternalSet1Display );
      pSection.AddSubItem( wExternalSet1Section );

      IEReportSettingsTable wExternalSet1Settings = EGScheme.Factory.NewReportSettingsTable("", "");
      wExternalSet1Section.AddSubItem( wExternalSet1Settings );
      wExternalSet1Settings.AddRow( ELMeterOptions.CumulativeRegisterNoOfDigitsLabel, ExternalSet1Digits.ToString() );
      wExternalSet1Settings.AddRow( ELMeterOptions.CumulativeRegisterNoOfDecimalsLabel, ExternalSet1Decimals.ToString() );
      // The report passes pCanBeBlank false, while the DisplayedAs previews pass true for the same
      // scale.
      wExternalSet1Settings.AddRow( ELMeterOptions.CumulativeRegisterDisplayScaleLabel, DisplayScaleToString( ExternalSet1Scale, pCanBeBlank: false ) );

      IEReportSection wExternalSet2Section = EGScheme.Factory.NewReportSection( ELMeterOptions.ExternalSet2Display );
      pSection.AddSubItem( wExternalSet2Section );

      IEReportSettingsTable wExternalSet2Settings = EGScheme.Factory.NewReportSettingsTable("", "");
      wExternalSet2Section.AddSubItem( wExternalSet2Settings );
      wExternalSet2Settings.AddRow( ELMeterOptions.CumulativeRegisterNoOfDigitsLabel, ExternalSet2Digits.ToString() );
      wExternalSet2Settings.AddRow( ELMeterOptions.CumulativeRegisterNoOfDecimalsLabel, ExternalSet2Decimals.ToString() );
      wExternalSet2Settings.AddRow( ELMeterOptions.CumulativeRegisterDisplayScaleLabel, DisplayScaleToString( ExternalSet2Scale, pCanBeBlank: false ) );

      IEReportSection wExternalSet3Section = EGScheme.Factory.NewReportSection( ELMeterOptions.ExternalSet3Display );
      pSection.AddSubItem( wExternalSet3Section );

      IEReportSettingsTable wExternalSet3Settings = EGScheme.Factory.NewReportSettingsTable("", "");
      wExternalSet3Section.AddSubItem( wExternalSet3Settings );
      wExternalSet3Settings.AddRow( ELMeterOptions.CumulativeRegisterNoOfDigitsLabel, ExternalSet3Digits.ToString() );
      wExternalSet3Settings.AddRow( ELMeterOptions.CumulativeRegisterNoOfDecimalsLabel, ExternalSet3Decimals.ToString() );
      wExternalSet3Settings.AddRow( ELMeterOptions.CumulativeRegisterDisplayScaleLabel, DisplayScaleToString( ExternalSet3Scale, pCanBeBlank: false ) );
    }//DoSubReport

    /// <summary>
    /// Returns the type of the current set (register format parent section) with respect to the PMU firmware.
    /// </summary>
    /// <returns>The type of the PMU set.</returns>
    protected override ENPMUSetType GetParentType()
    {
      // The parent is the plain A1120 format set, which this class extends through its base class.
      return ENPMUSetType.RegisterFormatA1120;
    }//GetParentType

    /// <summary>
    /// Returns the type of the current set (device register format section) with respect to the PMU firmware.
    /// </summary>
    /// <returns>The type of the PMU set.</returns>
    protected override ENPMUSetType GetSetType()
    {
      // This set type is distinct from the parent type returned above, so the two sections are
      // identified separately.
      return ENPMUSetType.RegisterFormatA112002;
    }//GetSetType

    /// <summary>
    /// Populates the list of data items for the PMU set.
    /// </summary>
    protected override void InitialiseDataItems()
    {
      // The base items come first. Then 21 more follow: seven per external set, in set 1, 2, 3
      // order, each as digits, decimals, the four scale flags and the unused item.
      base.InitialiseDataItems();

      DataItems.Add(Group.ExternalSet1Digits);
      DataItems.Add(Group.ExternalSet1Decimals);
      DataItems.Add(Group.ExternalSet1ScaleX10);
      DataItems.Add(Group.ExternalSet1ScaleX100);
      DataItems.Add(Group.ExternalSet1ScaleK);
      DataItems.Add(Group.ExternalSet1ScaleM);
      DataItems.Add(Group.ExternalSet1Unused);

      DataItems.Add(Group.ExternalSet2Digits);
      DataItems.Add(Group.ExternalSet2Decimals);
      DataItems.Add(Group.ExternalSet2ScaleX10);
      DataItems.Add(Group.ExternalSet2ScaleX100);
      DataItems.Add(Group.ExternalSet2ScaleK);
      DataItems.Add(Group.ExternalSet2ScaleM);
      DataItems.Add(Group.ExternalSet2Unused);

      DataItems.Add(Group.ExternalSet3Digits);
      DataItems.Add(Group.ExternalSet3Decimals);
      DataItems.Add(Group.ExternalSet3ScaleX10);
      DataItems.Add(Group.ExternalSet3ScaleX100);
      DataItems.Add(Group.ExternalSet3ScaleK);
      DataItems.Add(Group.ExternalSet3ScaleM);
      DataItems.Add(Group.ExternalSet3Unused);
    }//InitialiseDataItems

    /// <summary>
    /// Updates the register category of the device.
    /// </summary>
    /// <param name="pRegisterCategory">The device register category.</param>
    protected override void UpdateRegisterCategory( byte pRegisterCategory )
    {
      // The base update runs first, so for categories 3 to 6 the values set below replace whatever
      // it left in the external set items.
      base.UpdateRegisterCategory( pRegisterCategory );

      // Every handled category gives all three sets the same settings: 6 digits, 0 decimals and
      // one scale flag pattern. Only the flags differ between cases.
      switch( pRegisterCategory )
      {
        // Category 3: only the K flag is true.
        case 3:
          // Digits and decimals go through this class's properties, while the flags are written
          // straight to the group items. Both routes end in the same group values.
          ExternalSet1Digits = 6;
          ExternalSet1Decimals = 0;
          Group.ExternalSet1ScaleX10.Value = false;
          Group.ExternalSet1ScaleX100.Value = false;
          Group.ExternalSet1ScaleK.Value = true;
          Group.ExternalSet1ScaleM.Value = false;

          ExternalSet2Digits = 6;
          ExternalSet2Decimals = 0;
          Group.ExternalSet2ScaleX10.Value = false;
          Group.ExternalSet2ScaleX100.Value = false;
          Group.ExternalSet2ScaleK.Value = true;
          Group.ExternalSet2ScaleM.Value = false;

          ExternalSet3Digits = 6;
          ExternalSet3Decimals = 0;
          Group.ExternalSet3ScaleX10.Value = false;
          Group.ExternalSet3ScaleX100.Value = false;
          Group.ExternalSet3ScaleK.Value = true;
          Group.ExternalSet3ScaleM.Value = false;

          break;

        // Category 4: X10 and K are both true, and X100 and M are false.
        case 4:
          ExternalSet1Digits = 6;
          ExternalSet1Decimals = 0;
          Group.ExternalSet1ScaleX10.Value = true;
          Group.ExternalSet1ScaleX100.Value = false;
          Group.ExternalSet1ScaleK.Value = true;
          Group.ExternalSet1ScaleM.Value = false;

          ExternalSet2Digits = 6;
          ExternalSet2Decimals = 0;
          Group.ExternalSet2ScaleX10.Value = true;
          Group.ExternalSet2ScaleX100.Value = false;
          Group.ExternalSet2ScaleK.Value = true;
          Group.ExternalSet2ScaleM.Value = false;

          ExternalSet3Digits = 6;
          ExternalSet3Decimals = 0;
          Group.ExternalSet3ScaleX10.Value = true;
          Group.ExternalSet3ScaleX100.Value = false;
          Group.ExternalSet3ScaleK.Value = true;
          Group.ExternalSet3ScaleM.Value = false;
          break;

        // Category 5: X100 and K are both true, and X10 and M are false.
        case 5:
          ExternalSet1Digits = 6;
          ExternalSet1Decimals = 0;
          Group.ExternalSet1ScaleX10.Value = false;
          Group.ExternalSet1ScaleX100.Value = true;
          Group.ExternalSet1ScaleK.Value = true;
          Group.ExternalSet1ScaleM.Value = false;

          ExternalSet2Digits = 6;
          ExternalSet2Decimals = 0;
          Group.ExternalSet2ScaleX10.Value = false;
          Group.ExternalSet2ScaleX100.Value = true;
          Group.ExternalSet2ScaleK.Value = true;
          Group.ExternalSet2ScaleM.Value = false;

          ExternalSet3Digits = 6;
          ExternalSet3Decimals = 0;
          Group.ExternalSet3ScaleX10.Value = false;
          Group.ExternalSet3ScaleX100.Value = true;
          Group.ExternalSet3ScaleK.Value = true;
          Group.ExternalSet3ScaleM.Value = false;

          break;

        // Category 6: only the M flag is true, and K is cleared.
        case 6:
          ExternalSet1Digits = 6;
          ExternalSet1Decimals = 0;
          Group.ExternalSet1ScaleX10.Value = false;
          Group.ExternalSet1ScaleX100.Value = false;
          Group.ExternalSet1ScaleK.Value = false;
          Group.ExternalSet1ScaleM.Value = true;

          ExternalSet2Digits = 6;
          ExternalSet2Decimals = 0;
          Group.ExternalSet2ScaleX10.Value = false;
          Group.ExternalSet2ScaleX100.Value = false;
          Group.ExternalSet2ScaleK.Value = false;
          Group.ExternalSet2ScaleM.Value = true;

          ExternalSet3Digits = 6;
          ExternalSet3Decimals = 0;
          Group.ExternalSet3ScaleX10.Value = false;
          Group.ExternalSet3ScaleX100.Value = false;
          Group.ExternalSet3ScaleK.Value = false;
          Group.ExternalSet3ScaleM.Value = true;

          break;

        // Any other category value leaves the external sets exactly as the base update left them.
        default:
          break;
      }
    }//UpdateRegisterCategory
    #region properties

    /// <summary>
    /// Reads and writes pass straight through to the group item, so no copy is kept here and the
    /// report and database see each change.
    /// </summary>
    public byte ExternalSet1Digits
    {
      get
      {
        return Group.ExternalSet1Digits.Value;
      }
      set
      {
        Group.ExternalSet1Digits.Value = value;
      }
    }//ExternalSet1Digits

    public byte ExternalSet1Decimals
    {
      get
      {
        return Group.ExternalSet1Decimals.Value;
      }
      set
      {
        Group.ExternalSet1Decimals.Value = value;
      }
    }//ExternalSet1Decimals

    /// <summary>
    /// Maps the four stored flags back to a known scale by searching FCumulativeDisplayScales for
    /// the first entry whose four flags all match.
    /// </summary>
    public ESDisplayScale ExternalSet1Scale
    {
      get
      {
        // If no list entry matches the stored flag combination, the getter returns this newly
        // constructed default scale.
        ESDisplayScale wResult = new ESDisplayScale();
        foreach( ESDisplayScale wScale in FCumulativeDisplayScales )
        {
          if( wScale.IsX10 == Group.ExternalSet1ScaleX10.Value
          && wScale.IsX100 == Group.ExternalSet1ScaleX100.Value
          && wScale.IsK == Group.ExternalSet1ScaleK.Value
          && wScale.IsM == Group.ExternalSet1ScaleM.Value )
          {
            wResult = wScale;
            break;
          }
        }
        return wResult;
      }
      // The setter stores the scale's four flags as given. It does not check that the scale is one
      // of the FCumulativeDisplayScales entries.
      set
      {
        Group.ExternalSet1ScaleX10.Value = value.IsX10;
        Group.ExternalSet1ScaleX100.Value = value.IsX100;
        Group.ExternalSet1ScaleK.Value = value.IsK;
        Group.ExternalSet1ScaleM.Value = value.IsM;
      }
    }//ExternalSet1Scale

    /// <summary>
    /// The example ignores this set's digits, decimals and scale, so all three Example properties
    /// return the same text.
    /// </summary>
    public String ExternalSet1Example
    {
      get
      {
        String wResult = "";
        Int32 wOriginalLength = CUMULATIVE_EXAMPLE.Length;

        // For a sample of length 10, wExampleLength is 6. The result is the first six characters,
        // a dot and characters 6 to 8, and the last character is dropped. The sample must be at
        // least four characters long.
        Int32 wExampleLength = wOriginalLength - 4;
        wResult = wResult + CUMULATIVE_EXAMPLE.Substring( wOriginalLength - 4 - wExampleLength, wExampleLength );
        wResult = wResult + ".";
        wResult = wResult + CUMULATIVE_EXAMPLE.Substring( wOriginalLength - 4, 3 );
        return wResult;
      }
    }//ExternalSet1Example

    /// <summary>
    /// The preview is built in three parts. First come wTotal integer characters taken just before
    /// the last wExampleLength characters of the padded sample. Then, if there are decimals, a
    /// separator and the first Decimals characters of that tail. Last comes the scale text.
    /// </summary>
    public String ExternalSet1DisplayedAs
    {
      get
      {
        String wResult = "";
        Int32 wOriginalLength = CUMULATIVE_EXAMPLE.Length;

        // A larger ScaleShift moves the cut point further left in the sample, so more of its
        // rightmost characters are left out of the integer part.
        Int32 wExampleLength = 4 + ExternalSet1Scale.ScaleShift;

        // wTotal is the integer digit count. For the 6 digits and 0 decimals set by categories 3
        // to 6, it is 6.
        Int32 wTotal = ExternalSet1Digits - ExternalSet1Decimals;

        // When wExampleLength + wTotal exceeds the sample, the sample is padded on the left with
        // zeros. If decimals exceed digits, the length goes negative and this still throws.
        String wExample = CUMULATIVE_EXAMPLE.PadLeft( wExampleLength + wTotal, '0' );
        wOriginalLength = wExample.Length;
        // Worked case: ScaleShift 0, 6 digits and 2 decimals give wExampleLength 4 and wTotal 4.
        // The sample is padded to at least 8, and for length L this takes characters L-8 to L-5.
        // The separator and characters L-4 and L-3 follow.
        wResult = wResult + wExample.Substring( wOriginalLength - wExampleLength - wTotal, wTotal );

        if( ExternalSet1Decimals > 0 )
        {
          // DisplayOptionsComma chooses the decimal separator. With zero decimals, no separator or
          // decimal part is added.
          if( DisplayOptionsComma )
            wResult = wResult + ",";
          else
            wResult = wResult + ".";

          wResult = wResult + wExample.Substring( wOriginalLength - wExampleLength, ExternalSet1Decimals );
        }

        // A space and the scale text always end the preview. pCanBeBlank is true here, unlike in
        // the report rows.
        wResult = wResult + " " + DisplayScaleToString( ExternalSet1Scale, pCanBeBlank: true );

        return wResult;
      }
    }//ExternalSet1DisplayedAs

    /// <summary>
    /// The set 2 and set 3 properties mirror the set 1 logic exactly, differing only in which group
    /// items they use.
    /// </summary>
    public byte ExternalSet2Digits
    {
      get
      {
        return Group.ExternalSet2Digits.Value;
      }
      set
      {
        Group.ExternalSet2Digits.Value = value;
      }
    }//ExternalSet2Digits

    public byte ExternalSet2Decimals
    {
      get
      {
        return Group.ExternalSet2Decimals.Value;
      }
      set
      {
        Group.ExternalSet2Decimals.Value = value;
      }
    }//ExternalSet2Decimals

    /// <summary>
    /// This is the same first-match flag search as ExternalSet1Scale, run against the set 2 flags,
    /// with the same default when nothing matches.
    /// </summary>
    public ESDisplayScale ExternalSet2Scale
    {
      get
      {
        ESDisplayScale wResult = new ESDisplayScale();
        foreach( ESDisplayScale wScale in FCumulativeDisplayScales )
        {
          if( wScale.IsX10 == Group.ExternalSet2ScaleX10.Value
          && wScale.IsX100 == Group.ExternalSet2ScaleX100.Value
          && wScale.IsK == Group.ExternalSet2ScaleK.Value
          && wScale.IsM == Group.ExternalSet2ScaleM.Value )
          {
            wResult = wScale;
            break;
          }
        }
        return wResult;
      }
      set
      {
        Group.ExternalSet2ScaleX10.Value = value.IsX10;
        Group.ExternalSet2ScaleX100.Value = value.IsX100;
        Group.ExternalSet2ScaleK.Value = value.IsK;
        Group.ExternalSet2ScaleM.Value = value.IsM;
      }
    }//ExternalSet2Scale

    /// <summary>
    /// Identical to ExternalSet1Example and independent of set 2 settings.
    /// </summary>
    public String ExternalSet2Example
    {
      get
      {
        String wResult = "";
        Int32 wOriginalLength = CUMULATIVE_EXAMPLE.Length;

        Int32 wExampleLength = wOriginalLength - 4;
        wResult = wResult + CUMULATIVE_EXAMPLE.Substring( wOriginalLength - 4 - wExampleLength, wExampleLength );
        wResult = wResult + ".";
        wResult = wResult + CUMULATIVE_EXAMPLE.Substring( wOriginalLength - 4, 3 );
        return wResult;
      }
    }//ExternalSet2Example

    /// <summary>
    /// This uses the same cut as ExternalSet1DisplayedAs, driven by the set 2 digits, decimals and
    /// scale.
    /// </summary>
    public String ExternalSet2DisplayedAs
    {
      get
      {
        String wResult = "";
        Int32 wOriginalLength = CUMULATIVE_EXAMPLE.Length;

        Int32 wExampleLength = 4 + ExternalSet2Scale.ScaleShift;

        Int32 wTotal = ExternalSet2Digits - ExternalSet2Decimals;

        // PadLeft only adds zeros when the sample is shorter than wExampleLength plus wTotal. A
        // longer sample is used unchanged.
        String wExample = CUMULATIVE_EXAMPLE.PadLeft( wExampleLength + wTotal, '0' );
        wOriginalLength = wExample.Length;
        wResult = wResult + wExample.Substring( wOriginalLength - wExampleLength - wTotal, wTotal );

        if( ExternalSet2Decimals > 0 )
        {
          if( DisplayOptionsComma )
            wResult = wResult + ",";
          else
            wResult = wResult + ".";

          wResult = wResult + wExample.Substring( wOriginalLength - wExampleLength, ExternalSet2Decimals );
        }

        wResult = wResult + " " + DisplayScaleToString( ExternalSet2Scale, pCanBeBlank: true );

        return wResult;
      }
    }//ExternalSet2DisplayedAs

    public byte ExternalSet3Digits
    {
      get
      {
        return Group.ExternalSet3Digits.Value;
      }
      set
      {
        Group.ExternalSet3Digits.Value = value;
      }
    }//ExternalSet3Digits

    public byte ExternalSet3Decimals
    {
      get
      {
        return Group.ExternalSet3Decimals.Value;
      }
      set
      {
        Group.ExternalSet3Decimals.Value = value;
      }
    }//ExternalSet3Decimals

    /// <summary>
    /// This is the same first-match flag search as ExternalSet1Scale, run against the set 3 flags.
    /// </summary>
    public ESDisplayScale ExternalSet3Scale
    {
      get
      {
        ESDisplayScale wResult = new ESDisplayScale();
        foreach( ESDisplayScale wScale in FCumulativeDisplayScales )
        {
          if( wScale.IsX10 == Group.ExternalSet3ScaleX10.Value
          && wScale.IsX100 == Group.ExternalSet3ScaleX100.Value
          && wScale.IsK == Group.ExternalSet3ScaleK.Value
          && wScale.IsM == Group.ExternalSet3ScaleM.Value )
          {
            wResult = wScale;
            break;
          }
        }
        return wResult;
      }
      set
      {
        Group.ExternalSet3ScaleX10.Value = value.IsX10;
        Group.ExternalSet3ScaleX100.Value = value.IsX100;
        Group.ExternalSet3ScaleK.Value = value.IsK;
        Group.ExternalSet3ScaleM.Value = value.IsM;
      }
    }//ExternalSet3Scale

    /// <summary>
    /// Identical to ExternalSet1Example and independent of set 3 settings.
    /// </summary>
    public String ExternalSet3Example
    {
      get
      {
        String wResult = "";
        Int32 wOriginalLength = CUMULATIVE_EXAMPLE.Length;

        Int32 wExampleLength = wOriginalLength - 4;
        wResult = wResult + CUMULATIVE_EXAMPLE.Substring( wOriginalLength - 4 - wExampleLength, wExampleLength );
        wResult = wResult + ".";
        wResult = wResult + CUMULATIVE_EXAMPLE.Substring( wOriginalLength - 4, 3 );
        return wResult;
      }
    }//ExternalSet3Example

    /// <summary>
    /// This uses the same padding and cutting as set 1, with the set 3 digits, decimals and scale.
    /// </summary>
    public String ExternalSet3DisplayedAs
    {
      get
      {
        String wResult = "";
        Int32 wOriginalLength = CUMULATIVE_EXAMPLE.Length;

        Int32 wExampleLength = 4 + ExternalSet3Scale.ScaleShift;

        Int32 wTotal = ExternalSet3Digits - ExternalSet3Decimals;

        String wExample = CUMULATIVE_EXAMPLE.PadLeft( wExampleLength + wTotal, '0' );
        wOriginalLength = wExample.Length;
        wResult = wResult + wExample.Substring( wOriginalLength - wExampleLength - wTotal, wTotal );

        if( ExternalSet3Decimals > 0 )
        {
          if( DisplayOptionsComma )
            wResult = wResult + ",";
          else
            wResult = wResult + ".";

          wResult = wResult + wExample.Substring( wOriginalLength - wExampleLength, ExternalSet3Decimals );
        }

        wResult = wResult + " " + DisplayScaleToString( ExternalSet3Scale, pCanBeBlank: true );

        return wResult;
      }
    }//ExternalSet3DisplayedAs
    #endregion properties
  }//ECSetRegisterFormatA112002
}//TELLERA.PMU
