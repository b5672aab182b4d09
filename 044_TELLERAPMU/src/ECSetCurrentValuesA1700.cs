/*
 * Exposes the current-values group of an A1700 meter as data items and as report sections.
 * InitialiseDataItems adds the items of the cumulative, rate, MD, CMD and multi-utility
 * collections. The accessor methods read values by index from the group. PopulateReport calls
 * those accessors to fill one table for each register kind, or adds only an access-denied text.
 * RegisterToString turns a source code into a label. MaximumTOURegistersToShow and MaximumMDSets
 * derive row counts from the meter's feature masks.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace TELLERA.PMU
{
  /// <summary>
  /// 1700 has several register sets that are maintained. This is as follows: totals, rates, MD's, CMD's, CD's, MUR's
  /// </summary>
  /// <seealso cref="TELLERA.PMU.ECPMUSet{TELLERA.PMU.ECGroupCurrentValuesA1700}" />
  internal class ECSetCurrentValuesA1700 : ECPMUSet<ECGroupCurrentValuesA1700>
  {
    /// <remarks/>
    public ECSetCurrentValuesA1700([XmlElement("Group")] ECGroupCurrentValuesA1700 pGroup) : base(pGroup)
    {
    }

    /// <remarks/>
    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.CurrentValuesA1700;
    }

    /// <remarks/>
    protected override void InitialiseDataItems()
    {
      // cumulative normal
      foreach (IECumulativeRegister Register in Group.CumulativeRegisters)
      {
        // Cumulative registers add only their value item and no source item.
        DataItems.Add(Register.RegisterItem);
      }

      // rates
      foreach (IETOURegister Register in Group.TOURegisters)
      {
        DataItems.Add(Register.RegisterItem);
        DataItems.Add(Register.SourceItem);
      }

      // MDs
      foreach (IEMDRegister Register in Group.MDRegisters)
      {
        DataItems.Add(Register.RegisterItem);
        DataItems.Add(Register.SourceItem);
        // MD registers are the only ones here that also add a timestamp item.
        DataItems.Add(Register.TimestampItem);
      }

      // CMDs
      foreach (IECMDRegister Register in Group.CMDRegisters)
      {
        DataItems.Add(Register.RegisterItem);
        DataItems.Add(Register.SourceItem);
      }

      // Coincident demand registers are not added here; the CD subclass adds them after these.
      foreach (IEMultiUtilityRegister MU in Group.MultiUtilityRegisters)
      {
        DataItems.Add(MU.RegisterItem);
      }
    }

    #region Cumulative Registers

    /// <remarks/>
    public double GetCumulativeRegister(byte pIndex)
    {
      return Group.CumulativeRegisters[pIndex].Register;
    }

    #endregion

    #region TOU Registers

    /// <remarks/>
    public double GetTOURegister(byte pIndex)
    {
      return Group.TOURegisters[pIndex].Register;
    }

    /// <remarks/>
    public byte GetTOUSource(byte pIndex)
    {
      return Group.TOURegisters[pIndex].Source;
    }

    #endregion

    #region Max Demands

    /// <remarks/>
    public string GetMDReference(byte pSetIndex, byte pRecordIndex)
    {
      // The set is shown one-based and the record as a letter, so set 0, record 1 gives "MD 1b".
      return "MD " + (pSetIndex + 1).ToString() + (char)('a' + pRecordIndex);
    }

    /// <remarks/>
    public double GetMDRegister(byte pSetIndex, byte pRecordIndex)
    {
      return Group.GetMDRegister(pSetIndex, pRecordIndex).Register;
    }

    /// <remarks/>
    public byte GetMDSource(byte pSetIndex, byte pRecordIndex)
    {
      return Group.GetMDRegister(pSetIndex, pRecordIndex).Source;
    }

    /// <remarks/>
    public string GetMDTimestamp(byte pSetIndex, byte pRecordIndex)
    {
      DateTime Timestamp = Group.GetMDRegister(pSetIndex, pRecordIndex).Timestamp;
      // The scheme's default timestamp marks an MD that has no time recorded, and it is reported
      // as not available.
      if (Timestamp == EGScheme.DefaultTimestamp)
      {
        return ELCurrentValues.TimestampNotAvailable;
      }
      else
      {
        // Date and time are joined with a space in the long formats of the current culture.
        return Timestamp.ToLongDateString() + " " + Timestamp.ToLongTimeString();
      }
    }

    #endregion

    #region Cumulative Max Demands

    /// <remarks/>
    public double GetCMDRegister(byte pIndex)
    {
      return Group.CMDRegisters[pIndex].Register;
    }

    /// <remarks/>
    public byte GetCMDSource(byte pIndex)
    {
      return Group.CMDRegisters[pIndex].Source;
    }

    #endregion

    #region Multi Utilities

    /// <remarks/>
    public double GetMultiUtilityRegister(byte pIndex)
    {
      return Group.MultiUtilityRegisters[pIndex].Register;
    }

    #endregion

    /// <remarks/>
    public override void PopulateReport(IEReportSection pReport)
    {
      // All four register sections depend on this one check; the else branch adds only the
      // access-denied text.
      if (EGPMUSecurity.CanView(ENSecurityItem.CurrentValues))
      {
        #region Registers (Cumulative and Normals)

        IEReportSection RegistersSection = EGScheme.Factory.NewReportSection(ELCurrentValues.CumulativeRegistersSection);
        pReport.AddSubItem(RegistersSection);

        // cumulative totals section
        IEReportSection CumulativeSection = EGScheme.Factory.NewReportSection(ELCurrentValues.CumulativeTotalsSubSection);
        RegistersSection.AddSubItem(CumulativeSection);

        IEReportTable CumulativeTable = EGScheme.Factory.NewReportTable(false, false);
        CumulativeSection.AddSubItem(CumulativeTable);
        CumulativeTable.AddColumn(ELCurrentValues.ValueColumnHeader, ENReportTextJustification.Right);
        CumulativeTable.AddColumn(ELCurrentValues.SourceColumnHeader);

        // The cumulative table has no source column read from the register.
        for (byte RegisterIndex = 0; RegisterIndex < Group.MaximumCumulativeRegisters; RegisterIndex++)
        {
          IEReportRow Row = CumulativeTable.AddRow();
          Row[0].Value = GetCumulativeRegister(RegisterIndex).ToString("N3");
          // The label is chosen by row position: row 0 passes 1, which gives the import Wh label,
          // row 1 gives export.
          Row[1].Value = RegisterToString(RegisterIndex + 1, true);
        }

        // rates section
        IEReportSection RatesSection = EGScheme.Factory.NewReportSection(ELCurrentValues.RatesSubSection);
        RegistersSection.AddSubItem(RatesSection);

        IEReportTable RatesTable = EGScheme.Factory.NewReportTable(false, false);
        RatesSection.AddSubItem(RatesTable);
        RatesTable.AddColumn(ELCurrentValues.IndexColumnHeader);
        RatesTable.AddColumn(ELCurrentValues.ValueColumnHeader, ENReportTextJustification.Right);
        RatesTable.AddColumn(ELCurrentValues.SourceColumnHeader);

        // The row count comes from the feature mask and not from the group's list, so a mask with
        // no known rate flag leaves the table with headers only.
        for (byte RegisterIndex = 0; RegisterIndex < MaximumTOURegistersToShow; RegisterIndex++)
        {
          IEReportRow Row = RatesTable.AddRow();
          Row[0].Value = string.Format(ELCurrentValues.TOURateName, RegisterIndex + 1);
          Row[1].Value = GetTOURegister(RegisterIndex).ToString("N3");
          // Rate sources use the cumulative, energy-unit labels.
          Row[2].Value = RegisterToString(GetTOUSource(RegisterIndex), true);
        }

        #endregion

        #region Demands (max and cumualtive max)

        IEReportSection DemandsSection = EGScheme.Factory.NewReportSection(ELCurrentValues.MaximumDemandsSection);
        pReport.AddSubItem(DemandsSection);

        // max demands section
        IEReportSection MaxSubSection = EGScheme.Factory.NewReportSection(ELCurrentValues.MaximumDemandsSubSection);
        DemandsSection.AddSubItem(MaxSubSection);

        IEReportTable MaxTable = EGScheme.Factory.NewReportTable(false, false);
        MaxSubSection.AddSubItem(MaxTable);
        MaxTable.AddColumn(ELCurrentValues.IndexColumnHeader);
        MaxTable.AddColumn(ELCurrentValues.ValueColumnHeader, ENReportTextJustification.Right);
        MaxTable.AddColumn(ELCurrentValues.SourceColumnHeader);
        MaxTable.AddColumn(ELCurrentValues.TimestampColumnHeader);

        // The number of sets comes from the feature mask, and the number of records per set comes
        // from the group.
        for (byte SetIndex = 0; SetIndex < MaximumMDSets; SetIndex++)
        {
          // A blank row before each set except the first keeps the sets apart.
          if (SetIndex > 0) MaxTable.AddRow(); // white gap

          for (byte RecordIndex = 0; RecordIndex < Group.MaximumMDRecordsPerSet; RecordIndex++)
          {
            IEReportRow Row = MaxTable.AddRow();
            Row[0].Value = GetMDReference(SetIndex, RecordIndex);
            Row[1].Value = GetMDRegister(SetIndex, RecordIndex).ToString("N3");
            // MD sources use the non-cumulative, power-unit labels.
            Row[2].Value = RegisterToString(GetMDSource(SetIndex, RecordIndex), false);
            Row[3].Value = GetMDTimestamp(SetIndex, RecordIndex);
          }
        }

        // max cumulative demands section
        IEReportSection CumulativeMDSection = EGScheme.Factory.NewReportSection(ELCurrentValues.CumulativeMaximumDemandsSubSection);
        DemandsSection.AddSubItem(CumulativeMDSection);

        IEReportTable CumulativeMDTable = EGScheme.Factory.NewReportTable(false, false);
        CumulativeMDSection.AddSubItem(CumulativeMDTable);
        CumulativeMDTable.AddColumn(ELCurrentValues.IndexColumnHeader);
        CumulativeMDTable.AddColumn(ELCurrentValues.ValueColumnHeader, ENReportTextJustification.Right);
        CumulativeMDTable.AddColumn(ELCurrentValues.SourceColumnHeader);

        // One CMD row for each MD set, so CMDRegisters is indexed up to MaximumMDSets minus one.
        for (byte RegisterIndex = 0; RegisterIndex < MaximumMDSets; RegisterIndex++)
        {
          IEReportRow Row = CumulativeMDTable.AddRow();
          Row[0].Value = string.Format(ELCurrentValues.CMDName, RegisterIndex + 1);
          Row[1].Value = GetCMDRegister(RegisterIndex).ToString("N3");
          Row[2].Value = RegisterToString(GetCMDSource(RegisterIndex), false);
        }

        #endregion

        #region Multi Utility Registers

        IEReportSection MURegistersSection = EGScheme.Factory.NewReportSection(ELCurrentValues.MURegistersSection);
        pReport.AddSubItem(MURegistersSection);

        // multi utility totals section
        IEReportSection MUSubSection = EGScheme.Factory.NewReportSection(ELCurrentValues.MUTotalsSubSection);
        MURegistersSection.AddSubItem(MUSubSection);

        IEReportTable MUTable = EGScheme.Factory.NewReportTable(false, false);
        MUSubSection.AddSubItem(MUTable);
        MUTable.AddColumn(ELCurrentValues.ValueColumnHeader, ENReportTextJustification.Right);
        MUTable.AddColumn(ELCurrentValues.SourceColumnHeader);

        for (byte RegisterIndex = 0; RegisterIndex < Group.MaximumMultiUtilityRegisters; RegisterIndex++)
        {
          IEReportRow Row = MUTable.AddRow();
          Row[0].Value = GetMultiUtilityRegister(RegisterIndex).ToString("N3");
          // Adding 11 maps MU register 0 to case 11, which is the MU1 label, and register 3 to
          // MU4.
          Row[1].Value = RegisterToString(11 + RegisterIndex, false);
        }

        #endregion
      }
      else
      {
        pReport.AddSubItem(EGScheme.Factory.NewReportText(ELCurrentValues.AccessDenied));
      }
    }

    #region Register To String

    /// <remarks/>
    public string RegisterToString(int pIndex, bool pIsCumulative)
    {
      // Codes 0 and 8 to 17 give the same labels in both branches; codes 1 to 7 give energy units
      // when cumulative and power units when not.
      if (pIsCumulative)
      {
        switch (pIndex)
        {
          case 0:      return ELCurrentValues.RegisterNoSource;
          // energy
          case 1:      return ELCurrentValues.RegisterImportWh;
          case 2:      return ELCurrentValues.RegisterExportWh;
          // quadrants
          case 3:      return ELCurrentValues.RegisterQ1varh;
          case 4:      return ELCurrentValues.RegisterQ2varh;
          case 5:      return ELCurrentValues.RegisterQ3varh;
          case 6:      return ELCurrentValues.RegisterQ4varh;
          case 7:      return ELCurrentValues.RegisterTotalVAh;
          // cds
          case 8:      return ELCurrentValues.RegisterCD1;
          case 9:      return ELCurrentValues.RegisterCD2;
          case 10:     return ELCurrentValues.RegisterCD3;
          // MUs
          case 11:     return ELCurrentValues.MU1;
          case 12:     return ELCurrentValues.MU2;
          case 13:     return ELCurrentValues.MU3;
          case 14:     return ELCurrentValues.MU4;
          // slidings
          case 15:     return ELCurrentValues.SlidingDemand1;
          case 16:     return ELCurrentValues.SlidingDemand2;
          // pf
          case 17:     return ELCurrentValues.PowerFactor;
        }
      }
      else
      {
        switch (pIndex)
        {
          case 0:      return ELCurrentValues.RegisterNoSource;
          // energy
          case 1:      return ELCurrentValues.RegisterImportW;
          case 2:      return ELCurrentValues.RegisterExportW;
          // quadrants
          case 3:      return ELCurrentValues.RegisterQ1var;
          case 4:      return ELCurrentValues.RegisterQ2var;
          case 5:      return ELCurrentValues.RegisterQ3var;
          case 6:      return ELCurrentValues.RegisterQ4var;
          case 7:      return ELCurrentValues.RegisterTotalVA;
          // cds
          case 8:      return ELCurrentValues.RegisterCD1;
          case 9:      return ELCurrentValues.RegisterCD2;
          case 10:     return ELCurrentValues.RegisterCD3;
          // MUs
          case 11:     return ELCurrentValues.MU1;
          case 12:     return ELCurrentValues.MU2;
          case 13:     return ELCurrentValues.MU3;
          case 14:     return ELCurrentValues.MU4;
          // slidings
          case 15:     return ELCurrentValues.SlidingDemand1;
          case 16:     return ELCurrentValues.SlidingDemand2;
          // pf
          case 17:     return ELCurrentValues.PowerFactor;
        }
      }

      // Any code outside 0 to 17, such as a source byte of 255, falls through to the empty string.
      return ""; // should never hit this
    }

    #endregion

    /// <remarks/>
    public byte MaximumTOURegistersToShow
    {
      get
      {
        // The largest rate count is tested first, so a mask that holds both Rate32 and Rate16
        // gives 32.
        var TOUs = EGMeterType.Manager.GetFlagsFromMask<ENSupportedTOUs>(GetFeatureMask(ENMaskedFeature.SupportedTOUs));
        if (TOUs.Contains(ENSupportedTOUs.Rate32))
        {
          return 32;
        }
        else if (TOUs.Contains(ENSupportedTOUs.Rate16))
        {
          return 16;
        }
        else if (TOUs.Contains(ENSupportedTOUs.Rate8))
        {
          return 8;
        }
        else
        {
          // No known rate flag gives 0 rows.
          return 0;
        }
      }
    }

    /// <remarks/>
    public byte MaximumMDSets
    {
      get
      {
        // Tested from the largest down, so a mask that holds MD8 and MD2 gives 8.
        var MDs = EGMeterType.Manager.GetFlagsFromMask<ENSupportedMDs>(GetFeatureMask(ENMaskedFeature.SupportedMDs));
        if (MDs.Contains(ENSupportedMDs.MD8))
        {
          return 8;
        }
        else if (MDs.Contains(ENSupportedMDs.MD4))
        {
          return 4;
        }
        else if (MDs.Contains(ENSupportedMDs.MD2))
        {
          return 2;
        }
        else if (MDs.Contains(ENSupportedMDs.MD1))
        {
          return 1;
        }
        else
        {
          // No known MD flag gives 0, which leaves both demand tables empty.
          return 0;
        }
      }
    }
  }
}
