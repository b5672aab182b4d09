/*
 * Holds A1140 current values for one group and turns them into report tables. InitialiseDataItems
 * registers the group's value, source and timestamp items; the Get methods read registers from the
 * group by index; the Show methods test a register's source number against the EnabledRegisters
 * bit mask; and RegisterToString names a source. PopulateReport combines these, writing one row
 * per shown register under cumulative and demand sections, after a permission check that can
 * replace the whole report with an access-denied line.
 */
using System;
using System.Xml.Serialization;

namespace TELLERA.PMU
{
  /// <summary>
  /// A1140 current values: cumulative totals, rates, maximum demands and cumulative maximum
  /// demands. The A114002 set adds the external registers and the A1160 set the load limit.
  /// </summary>
  internal class ECSetCurrentValuesA1140 : ECPMUSet<ECGroupCurrentValuesA1140>
  {
    /// <summary>
    /// Source number meaning no source: the Show methods display such registers and
    /// RegisterToString names them as no source.
    /// </summary>
    private const byte NO_SOURCE = 255;

    public ECSetCurrentValuesA1140([XmlElement("Group")] ECGroupCurrentValuesA1140 pGroup) : base(pGroup)
    {
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.CurrentValuesA1140;
    }

    /// <summary>
    /// Items are added per list in a fixed order: cumulative registers contribute only their value,
    /// rates value and source, maximum demands value, source and timestamp, and cumulative maximum
    /// demands value and source.
    /// </summary>
    protected override void InitialiseDataItems()
    {
      foreach (IECumulativeRegister Register in Group.CumulativeRegisters)
      {
        DataItems.Add(Register.RegisterItem);
      }

      foreach (IETOURegister Register in Group.TOURegisters)
      {
        DataItems.Add(Register.RegisterItem);
        DataItems.Add(Register.SourceItem);
      }

      foreach (IEMDRegister Register in Group.MDRegisters)
      {
        DataItems.Add(Register.RegisterItem);
        DataItems.Add(Register.SourceItem);
        DataItems.Add(Register.TimestampItem);
      }

      foreach (IECMDRegister Register in Group.CMDRegisters)
      {
        DataItems.Add(Register.RegisterItem);
        DataItems.Add(Register.SourceItem);
      }
    }

    public double GetCumulativeRegister(byte pIndex)
    {
      return Group.CumulativeRegisters[pIndex].Register;
    }

    public double GetTOURegister(byte pIndex)
    {
      return Group.TOURegisters[pIndex].Register;
    }

    public byte GetTOUSource(byte pIndex)
    {
      return Group.TOURegisters[pIndex].Source;
    }

    public string GetMDReference(byte pSetIndex, byte pRecordIndex)
    {
      // Set and record indexes are zero-based: set 0 record 0 gives MD 1a, set 1 record 2 gives MD
      // 2c.
      return "MD " + (pSetIndex + 1).ToString() + (char)('a' + pRecordIndex);
    }

    public double GetMDRegister(byte pSetIndex, byte pRecordIndex)
    {
      return Group.GetMDRegister(pSetIndex, pRecordIndex).Register;
    }

    public byte GetMDSource(byte pSetIndex, byte pRecordIndex)
    {
      return Group.GetMDRegister(pSetIndex, pRecordIndex).Source;
    }

    public string GetMDTimestamp(byte pSetIndex, byte pRecordIndex)
    {
      DateTime Timestamp = Group.GetMDRegister(pSetIndex, pRecordIndex).Timestamp;
      // A timestamp equal to DefaultTimestamp shows as the not-available text; other values print
      // long date then long time in the current culture.
      if (Timestamp == EGScheme.DefaultTimestamp)
      {
        return ELCurrentValues.TimestampNotAvailable;
      }
      return Timestamp.ToLongDateString() + " " + Timestamp.ToLongTimeString();
    }

    public double GetCMDRegister(byte pIndex)
    {
      return Group.CMDRegisters[pIndex].Register;
    }

    public byte GetCMDSource(byte pIndex)
    {
      return Group.CMDRegisters[pIndex].Source;
    }

    public bool ShowCumulativeRegister(byte pIndex)
    {
      // Bit pIndex of EnabledRegisters decides visibility: with EnabledRegisters 5 (binary 101),
      // registers 0 and 2 show and register 1 does not.
      return (Convert.ToUInt64(1UL << pIndex) & EnabledRegisters) != 0;
    }

    public bool ShowTOURegister(byte pIndex)
    {
      // The NO_SOURCE test runs first and short-circuits, so 255 never reaches the shift;
      // otherwise the source's bit decides, e.g. source 1 against a mask of 1 hides the rate.
      return GetTOUSource(pIndex) == NO_SOURCE || ((1UL << GetTOUSource(pIndex)) & EnabledRegisters) != 0;
    }

    public bool ShowMDRegister(byte pSetIndex, byte pRecordIndex)
    {
      // Same rule keyed on the MD register's source; GetMDSource is read a second time when the
      // source is not 255.
      return GetMDSource(pSetIndex, pRecordIndex) == NO_SOURCE || ((1UL << GetMDSource(pSetIndex, pRecordIndex)) & EnabledRegisters) != 0;
    }

    public bool ShowCMDRegister(byte pIndex)
    {
      return GetCMDSource(pIndex) == NO_SOURCE || ((1UL << GetCMDSource(pIndex)) & EnabledRegisters) != 0;
    }

    /// <summary>
    /// Register numbers follow the A1140 cumulative register order; 255 is no source.
    /// </summary>
    public string RegisterToString(int pIndex, bool pIsCumulative)
    {
      // Sources 0 to 7, 14, 15 and 255 have names; pIsCumulative picks the energy name (Wh, varh,
      // VAh) over the demand name (W, var, VA). Any other number, such as 8 to 13, gives an empty
      // string.
      switch (pIndex)
      {
        case 0: return pIsCumulative ? ELCurrentValues.RegisterImportWh : ELCurrentValues.RegisterImportW;
        case 1: return pIsCumulative ? ELCurrentValues.RegisterExportWh : ELCurrentValues.RegisterExportW;
        case 2: return pIsCumulative ? ELCurrentValues.RegisterQ1varh : ELCurrentValues.RegisterQ1var;
        case 3: return pIsCumulative ? ELCurrentValues.RegisterQ2varh : ELCurrentValues.RegisterQ2var;
        case 4: return pIsCumulative ? ELCurrentValues.RegisterQ3varh : ELCurrentValues.RegisterQ3var;
        case 5: return pIsCumulative ? ELCurrentValues.RegisterQ4varh : ELCurrentValues.RegisterQ4var;
        case 6: return pIsCumulative ? ELCurrentValues.RegisterVAh1 : ELCurrentValues.RegisterVA1;
        case 7: return pIsCumulative ? ELCurrentValues.RegisterVAh2 : ELCurrentValues.RegisterVA2;
        case 14: return pIsCumulative ? ELCurrentValues.RegisterImportvarh : ELCurrentValues.RegisterImportvar;
        case 15: return pIsCumulative ? ELCurrentValues.RegisterExportvarh : ELCurrentValues.RegisterExportvar;
        case NO_SOURCE: return ELCurrentValues.RegisterNoSource;
      }
      return "";
    }

    public override void PopulateReport(IEReportSection pReport)
    {
      // Without view permission the report gets a single access-denied text and no sections.
      if (!EGPMUSecurity.CanView(ENSecurityItem.CurrentValues))
      {
        pReport.AddSubItem(EGScheme.Factory.NewReportText(ELCurrentValues.AccessDenied));
        return;
      }

      // Layout: a Cumulative Registers section holding totals and rates, then a Maximum Demands
      // section holding maximum and cumulative maximum demands.
      IEReportSection RegistersSection = EGScheme.Factory.NewReportSection(ELCurrentValues.CumulativeRegistersSection);
      pReport.AddSubItem(RegistersSection);

      IEReportSection CumulativeSection = EGScheme.Factory.NewReportSection(ELCurrentValues.CumulativeTotalsSubSection);
      RegistersSection.AddSubItem(CumulativeSection);
      // The totals table has no index column, so its rows carry only value and source.
      IEReportTable CumulativeTable = EGScheme.Factory.NewReportTable(false, false);
      CumulativeSection.AddSubItem(CumulativeTable);
      CumulativeTable.AddColumn(ELCurrentValues.ValueColumnHeader, ENReportTextJustification.Right);
      CumulativeTable.AddColumn(ELCurrentValues.SourceColumnHeader);
      // Loop bounds come from the group's maximum counts, and only registers passing the Show test
      // get rows; the cumulative index doubles as its source number.
      for (byte Index = 0; Index < Group.MaximumCumulativeRegisters; Index++)
      {
        if (ShowCumulativeRegister(Index))
        {
          IEReportRow Row = CumulativeTable.AddRow();
          Row[0].Value = GetCumulativeRegister(Index).ToString("N3");
          Row[1].Value = RegisterToString(Index, true);
        }
      }

      IEReportSection RatesSection = EGScheme.Factory.NewReportSection(ELCurrentValues.RatesSubSection);
      RegistersSection.AddSubItem(RatesSection);
      IEReportTable RatesTable = EGScheme.Factory.NewReportTable(false, false);
      RatesSection.AddSubItem(RatesTable);
      RatesTable.AddColumn(ELCurrentValues.IndexColumnHeader);
      RatesTable.AddColumn(ELCurrentValues.ValueColumnHeader, ENReportTextJustification.Right);
      RatesTable.AddColumn(ELCurrentValues.SourceColumnHeader);
      for (byte Index = 0; Index < Group.MaximumTOURegisters; Index++)
      {
        if (ShowTOURegister(Index))
        {
          IEReportRow Row = RatesTable.AddRow();
          Row[0].Value = string.Format(ELCurrentValues.TOURateName, Index + 1);
          Row[1].Value = GetTOURegister(Index).ToString("N3");
          // Rates are named by their own source with pIsCumulative true, as totals are.
          Row[2].Value = RegisterToString(GetTOUSource(Index), true);
        }
      }

      IEReportSection DemandsSection = EGScheme.Factory.NewReportSection(ELCurrentValues.MaximumDemandsSection);
      pReport.AddSubItem(DemandsSection);
      IEReportSection MaxSubSection = EGScheme.Factory.NewReportSection(ELCurrentValues.MaximumDemandsSubSection);
      DemandsSection.AddSubItem(MaxSubSection);
      IEReportTable MaxTable = EGScheme.Factory.NewReportTable(false, false);
      MaxSubSection.AddSubItem(MaxTable);
      MaxTable.AddColumn(ELCurrentValues.IndexColumnHeader);
      MaxTable.AddColumn(ELCurrentValues.ValueColumnHeader, ENReportTextJustification.Right);
      MaxTable.AddColumn(ELCurrentValues.SourceColumnHeader);
      MaxTable.AddColumn(ELCurrentValues.TimestampColumnHeader);
      for (byte SetIndex = 0; SetIndex < Group.MaximumMDSets; SetIndex++)
      {
        // Before every set after the first an empty row is added, even if none of that set's
        // records is shown, so hidden sets still leave blank rows.
        if (SetIndex > 0) MaxTable.AddRow();
        for (byte RecordIndex = 0; RecordIndex < Group.MaximumMDRecordsPerSet; RecordIndex++)
        {
          if (ShowMDRegister(SetIndex, RecordIndex))
          {
            IEReportRow Row = MaxTable.AddRow();
            Row[0].Value = GetMDReference(SetIndex, RecordIndex);
            Row[1].Value = GetMDRegister(SetIndex, RecordIndex).ToString("N3");
            // Demand sources are named with pIsCumulative false, giving the W or var style names.
            Row[2].Value = RegisterToString(GetMDSource(SetIndex, RecordIndex), false);
            Row[3].Value = GetMDTimestamp(SetIndex, RecordIndex);
          }
        }
      }

      IEReportSection CumulativeMDSection = EGScheme.Factory.NewReportSection(ELCurrentValues.CumulativeMaximumDemandsSubSection);
      DemandsSection.AddSubItem(CumulativeMDSection);
      IEReportTable CumulativeMDTable = EGScheme.Factory.NewReportTable(false, false);
      CumulativeMDSection.AddSubItem(CumulativeMDTable);
      CumulativeMDTable.AddColumn(ELCurrentValues.IndexColumnHeader);
      CumulativeMDTable.AddColumn(ELCurrentValues.ValueColumnHeader, ENReportTextJustification.Right);
      CumulativeMDTable.AddColumn(ELCurrentValues.SourceColumnHeader);
      for (byte Index = 0; Index < Group.MaximumCMDRegisters; Index++)
      {
        if (ShowCMDRegister(Index))
        {
          IEReportRow Row = CumulativeMDTable.AddRow();
          // Rows are numbered from 1, so index 0 appears as CMD 1 through the resource format.
          Row[0].Value = string.Format(ELCurrentValues.CMDName, Index + 1);
          Row[1].Value = GetCMDRegister(Index).ToString("N3");
          Row[2].Value = RegisterToString(GetCMDSource(Index), false);
        }
      }
    }
  }
}
