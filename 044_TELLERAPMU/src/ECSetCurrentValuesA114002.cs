/*
 * Extends the A1140 current-values set with external registers taken from the group.
 * InitialiseDataItems adds each external register's value and description items after the base
 * items. PopulateReport appends an external registers table after the base report. The table runs
 * by set and then by index, with one-based references and a blank row between sets.
 */
using System.Xml.Serialization;

namespace TELLERA.PMU
{
  /// <seealso cref="TELLERA.PMU.ECSetCurrentValuesA1140" />
  internal class ECSetCurrentValuesA114002 : ECSetCurrentValuesA1140
  {
    /// <remarks/>
    public ECSetCurrentValuesA114002([XmlElement("Group")] ECGroupCurrentValuesA1140 pGroup) : base(pGroup)
    {

    }

    /// <remarks/>
    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.CurrentValuesA114002;
    }

    /// <remarks/>
    protected override ENPMUSetType GetParentType()
    {
      return ENPMUSetType.CurrentValuesA1140;
    }

    /// <remarks/>
    protected override void InitialiseDataItems()
    {
      base.InitialiseDataItems();

      // Follows the order of Group.ExternalRegisters, and each register adds its value item and
      // then its description item.
      foreach (IEExternalRegisterA1120 External in Group.ExternalRegisters)
      {
        DataItems.Add(External.RegisterItem);
        DataItems.Add(External.DescriptionItem);
      }
    }

    /// <remarks/>
    public string GetExternalReference(byte pSet, byte pIndex)
    {
      // Both indices are shown one-based: set 0, index 2 is formatted with 1 and 3.
      return string.Format(ELCurrentValues.ExternalRegisterReference, pSet + 1, pIndex + 1);
    }

    /// <remarks/>
    public double GetExternalRegister(byte pSet, byte pIndex)
    {
      return Group.GetExternalRegister(pSet, pIndex).Register;
    }

    /// <remarks/>
    public string GetExternalDescription(byte pSet, byte pIndex)
    {
      return Group.GetExternalRegister(pSet, pIndex).Description;
    }

    /// <remarks/>
    public override void PopulateReport(IEReportSection pReport)
    {
      base.PopulateReport(pReport);

      // Without view rights, nothing is added after the base report.
      if (EGPMUSecurity.CanView(ENSecurityItem.CurrentValues))
      {
        IEReportSection Section = EGScheme.Factory.NewReportSection(ELCurrentValues.ExternalRegistersSection);
        pReport.AddSubItem(Section);
        
        IEReportTable Register = EGScheme.Factory.NewReportTable(false, false);
        Section.AddSubItem(Register);
        Register.AddColumn(ELCurrentValues.IndexColumnHeader);
        Register.AddColumn(ELCurrentValues.ValueColumnHeader, ENReportTextJustification.Right);
        Register.AddColumn(ELCurrentValues.SourceColumnHeader);

        for (byte SetIndex = 0; SetIndex < Group.MaximumExternalRegisterSets; SetIndex++)
        {
          // A blank row before each set except the first keeps the sets apart.
          if (SetIndex > 0) Register.AddRow(); // white gap

          for (byte RecordIndex = 0; RecordIndex < Group.MaximumExternalRegistersPerSet; RecordIndex++)
          {
            IEReportRow Row = Register.AddRow();
            Row[0].Value = GetExternalReference(SetIndex, RecordIndex);
            Row[1].Value = GetExternalRegister(SetIndex, RecordIndex).ToString("N3");
            // The source column shows the register's description text.
            Row[2].Value = GetExternalDescription(SetIndex, RecordIndex);
          }
        }
      }
    }

    /// <remarks/>
    public bool HasExternalRegisterData
    {
      // The count check comes first, so an empty list gives false without reading element 0.
      get
      {
        // we don't know how many external registers are supported 
        // but a fully populated list assumes register #1 populates.
        return Group.ExternalRegisters.Count > 0 && Group.ExternalRegisters[0].RegisterItem.HasValue;
      }
    }
  }
}
