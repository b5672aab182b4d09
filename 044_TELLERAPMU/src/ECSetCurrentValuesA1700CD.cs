/*
 * Extends the A1700 current-values set with coincident demand registers. InitialiseDataItems adds
 * each CD register's value and source items after every base item. PopulateReport first builds the
 * full A1700 report and then appends a coincident demands table laid out by set and record. Sets
 * are separated by blank rows, and references are built like the MD ones.
 */
using System.Xml.Serialization;

namespace TELLERA.PMU
{
  /// <summary>
  /// Maintains a <see cref="TELLERA.PMU.ECSetCurrentValuesA1700"/> set of coincident demand register values.
  /// </summary>
  /// <seealso cref="TELLERA.PMU.ECSetCurrentValuesA1700" />
  internal class ECSetCurrentValuesA1700CD : ECSetCurrentValuesA1700
  {
    private const byte NO_SOURCE = 255;

    /// <remarks/>
    public ECSetCurrentValuesA1700CD([XmlElement("Group")] ECGroupCurrentValuesA1700 pGroup) : base(pGroup)
    {
    }

    /// <remarks/>
    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.CurrentValuesA1700CD;
    }

    /// <remarks/>
    protected override void InitialiseDataItems()
    {
      // The base items are added first, so the CD items come at the end of DataItems.
      base.InitialiseDataItems();

      // coincident demands
      foreach (IECDRegister CD in Group.CDRegisters)
      {
        DataItems.Add(CD.RegisterItem);
        DataItems.Add(CD.SourceItem);
      }
    }

    #region Coincident Demand Registers

    /// <remarks/>
    public string GetCDReference(byte pSetIndex, byte pRecordIndex)
    {
      // Set 1, record 0 gives "CD 2a".
      return "CD " + (pSetIndex + 1).ToString() + (char)('a' + pRecordIndex);
    }

    /// <remarks/>
    public double GetCDRegister(byte pSetIndex, byte pRecordIndex)
    {
      return Group.GetCDRegister(pSetIndex, pRecordIndex).Register;
    }

    /// <remarks/>
    public byte GetCDSource(byte pSetIndex, byte pRecordIndex)
    {
      return Group.GetCDRegister(pSetIndex, pRecordIndex).Source;
    }

    #endregion

    /// <remarks/>
    public override void PopulateReport(IEReportSection pReport)
    {
      // The base report is built first, so when view is denied it already holds the access-denied
      // text and nothing more is added here.
      base.PopulateReport(pReport);

      if (EGPMUSecurity.CanView(ENSecurityItem.CurrentValues))
      {

        // the section on current values
        IEReportSection CVSection = EGScheme.Factory.NewReportSection(ELCurrentValues.CoincidentDemandsSection);
        pReport.AddSubItem(CVSection);

        IEReportSection CDSubSection = EGScheme.Factory.NewReportSection(ELCurrentValues.CoincidentDemandsSubSection);
        CVSection.AddSubItem(CDSubSection);

        // the coincident demands, a table of registers
        IEReportTable Register = EGScheme.Factory.NewReportTable(false, false);
        CDSubSection.AddSubItem(Register);
        Register.AddColumn(ELCurrentValues.IndexColumnHeader);
        Register.AddColumn(ELCurrentValues.ValueColumnHeader, ENReportTextJustification.Right);
        Register.AddColumn(ELCurrentValues.SourceColumnHeader);

        // Both the set count and the records per set come from the group, not from a feature mask.
        for (byte SetIndex = 0; SetIndex < Group.MaximumCDSets; SetIndex++)
        {
          // A blank row before each set except the first keeps the sets apart.
          if (SetIndex > 0) Register.AddRow(); // white gap

          for (byte RecordIndex = 0; RecordIndex < Group.MaximumCDRecordsPerSet; RecordIndex++)
          {
            IEReportRow Row = Register.AddRow();
            Row[0].Value = GetCDReference(SetIndex, RecordIndex);
            Row[1].Value = GetCDRegister(SetIndex, RecordIndex).ToString("N3");
            // CD sources use the non-cumulative labels, so codes 1 to 7 show power units.
            Row[2].Value = RegisterToString(GetCDSource(SetIndex, RecordIndex), false);
          }
        }
      }
    }
  }
}
