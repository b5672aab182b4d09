/*
 * Fills a read-only grid with the register values of current-values groups for three meter
 * families. Each Populate method casts the group's BestSet to its family's set type and returns
 * early if that fails; otherwise AddRegisters writes the four common lists, naming sources through
 * the set's RegisterToString, and family-specific sections follow. DoPrePopulation clears the rows
 * and FHasValues, AddRegisters sets FHasValues, and DoPostPopulation reads it, so a refill starts
 * empty and the panel stays hidden if no group got through.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TELLERA.PMU
{
  /// <summary>
  /// Shows the register values of a reading: one row per register, under a row naming its section.
  /// </summary>
  public class ECCurrentValuesEditor : ECPMUEditor
  {
    /// <summary>
    /// Three decimals with group separators in the current culture: 1234.5 shows as 1,234.500 under
    /// an English culture.
    /// </summary>
    private const string VALUE_FORMAT = "N3";

    private Panel pnlCurrentValues;
    private DataGridView dgvValues;
    private bool FHasValues;

    public ECCurrentValuesEditor(IEPage pPage, Control pParent)
      : base(pPage, pParent)
    {
      InitializeComponent();
    }

    /// <summary>
    /// Columns are item, value, source, timestamp; AddSection and AddRow fill cells by position in
    /// that order, so reordering columns here misplaces every row.
    /// </summary>
    private void InitializeComponent()
    {
      pnlCurrentValues = new Panel();
      dgvValues = new DataGridView();
      ((System.ComponentModel.ISupportInitialize)dgvValues).BeginInit();
      pnlCurrentValues.SuspendLayout();
      SuspendLayout();
      dgvValues.AllowUserToAddRows = false;
      dgvValues.AllowUserToDeleteRows = false;
      dgvValues.AllowUserToResizeRows = false;
      dgvValues.ReadOnly = true;
      dgvValues.RowHeadersVisible = false;
      dgvValues.Dock = DockStyle.Fill;
      dgvValues.Name = "dgvValues";
      dgvValues.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
      dgvValues.Columns.Add("dgcItem", ELCurrentValues.IndexColumnHeader);
      dgvValues.Columns.Add("dgcValue", ELCurrentValues.ValueColumnHeader);
      dgvValues.Columns.Add("dgcSource", ELCurrentValues.SourceColumnHeader);
      dgvValues.Columns.Add("dgcTimestamp", ELCurrentValues.TimestampColumnHeader);
      dgvValues.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
      pnlCurrentValues.Dock = DockStyle.Fill;
      pnlCurrentValues.Name = "pnlCurrentValues";
      pnlCurrentValues.Controls.Add(dgvValues);
      Controls.Add(pnlCurrentValues);
      Name = "ECCurrentValuesEditor";
      ((System.ComponentModel.ISupportInitialize)dgvValues).EndInit();
      pnlCurrentValues.ResumeLayout(false);
      ResumeLayout(false);
    }

    private void AddSection(string pTitle)
    {
      dgvValues.Rows.Add(pTitle, "", "", "");
    }

    private void AddRow(string pItem, double pValue, string pSource, string pTimestamp)
    {
      dgvValues.Rows.Add(pItem, pValue.ToString(VALUE_FORMAT), pSource, pTimestamp);
    }

    private static string TimestampText(DateTime pTimestamp)
    {
      return pTimestamp == EGScheme.DefaultTimestamp ? ELCurrentValues.TimestampNotAvailable : pTimestamp.ToLongDateString() + " " + pTimestamp.ToLongTimeString();
    }

    /// <summary>
    /// The registers every family has; pSource names a register number (cumulative or demand).
    /// </summary>
    private void AddRegisters(IECumulativeRegisterList pCumulative, IETOURegisterList pTOU, IEMDRegisterList pMD, IECMDRegisterList pCMD,
      Func<int, bool, string> pSource)
    {
      // Set before any row is added, so a group whose lists are all empty still makes the panel
      // visible, showing only section headings.
      FHasValues = true;
      AddSection(ELCurrentValues.CumulativeTotalsSubSection);
      foreach (IECumulativeRegister lRegister in pCumulative)
        AddRow((lRegister.Index + 1).ToString(), lRegister.Register, pSource(lRegister.Index, true), "");
      AddSection(ELCurrentValues.RatesSubSection);
      foreach (IETOURegister lRegister in pTOU)
        AddRow(string.Format(ELCurrentValues.TOURateName, lRegister.Index + 1), lRegister.Register, pSource(lRegister.Source, true), "");
      AddSection(ELCurrentValues.MaximumDemandsSubSection);
      // Set 0, record 1 gives MD 1b. Maximum and cumulative maximum demand sources are named with
      // pIsCumulative false.
      foreach (IEMDRegister lRegister in pMD)
        AddRow("MD " + (lRegister.SetIndex + 1) + (char)('a' + lRegister.RecordIndex), lRegister.Register, pSource(lRegister.Source, false), TimestampText(lRegister.Timestamp));
      AddSection(ELCurrentValues.CumulativeMaximumDemandsSubSection);
      foreach (IECMDRegister lRegister in pCMD)
        AddRow(string.Format(ELCurrentValues.CMDName, lRegister.Index + 1), lRegister.Register, pSource(lRegister.Source, false), "");
    }

    protected override void DoPrePopulation()
    {
      dgvValues.Rows.Clear();
      FHasValues = false;
    }

    protected override void DoPostPopulation()
    {
      // Hides the panel, without clearing its rows, when nothing was added or current values may
      // not be viewed.
      pnlCurrentValues.Visible = FHasValues && EGPMUSecurity.CanView(ENSecurityItem.CurrentValues);
    }

    public void PopulateCurrentValuesA1140Group(ECGroupCurrentValuesA1140 pGroup)
    {
      ECSetCurrentValuesA1140 lSet = pGroup.BestSet as ECSetCurrentValuesA1140;
      // A missing or differently typed best set adds nothing and leaves FHasValues unchanged.
      if (lSet == null)
        return;
      AddRegisters(pGroup.CumulativeRegisters, pGroup.TOURegisters, pGroup.MDRegisters, pGroup.CMDRegisters, lSet.RegisterToString);
      // Only the A114002 set adds external registers: set 0, index 1 gives External 1.2, and the
      // register description fills the source column.
      if (lSet is ECSetCurrentValuesA114002)
      {
        AddSection(ELCurrentValues.ExternalRegistersSection);
        foreach (IEExternalRegisterA1120 lRegister in pGroup.ExternalRegisters)
          AddRow(string.Format(ELCurrentValues.ExternalRegisterReference, lRegister.Set + 1, lRegister.Index + 1), lRegister.Register, lRegister.Description, "");
      }
    }

    public void PopulateCurrentValuesA1700Group(ECGroupCurrentValuesA1700 pGroup)
    {
      ECSetCurrentValuesA1700 lSet = pGroup.BestSet as ECSetCurrentValuesA1700;
      if (lSet == null)
        return;
      AddRegisters(pGroup.CumulativeRegisters, pGroup.TOURegisters, pGroup.MDRegisters, pGroup.CMDRegisters, (pIndex, pIsCumulative) => lSet.RegisterToString(pIndex, pIsCumulative));
      AddSection(ELCurrentValues.MUTotalsSubSection);
      // Multi-utility sources are named by offsetting the register index by 11 and passing it as a
      // demand source.
      foreach (IEMultiUtilityRegister lRegister in pGroup.MultiUtilityRegisters)
        AddRow((lRegister.Index + 1).ToString(), lRegister.Register, lSet.RegisterToString(11 + lRegister.Index, false), "");
      if (lSet is ECSetCurrentValuesA1700CD)
      {
        AddSection(ELCurrentValues.CoincidentDemandsSubSection);
        foreach (IECDRegister lRegister in pGroup.CDRegisters)
          AddRow(((ECSetCurrentValuesA1700CD)lSet).GetCDReference((byte)lRegister.SetIndex, (byte)lRegister.RecordIndex), lRegister.Register, lSet.RegisterToString(lRegister.Source, false), "");
      }
    }

    public void PopulateCurrentValuesAMIGroup(ECGroupCurrentValuesAMI pGroup)
    {
      ECSetCurrentValuesAMI lSet = pGroup.BestSet as ECSetCurrentValuesAMI;
      if (lSet == null)
        return;
      AddRegisters(pGroup.CumulativeRegisters, pGroup.TOURegisters, pGroup.MDRegisters, pGroup.CMDRegisters, lSet.RegisterToString);
      // AMI external registers are added for every AMI set and, unlike the A114002 ones, carry
      // timestamps.
      AddSection(ELCurrentValues.ExternalRegistersSection);
      foreach (IEExternalRegisterAS230 lRegister in pGroup.ExternalRegisters)
        AddRow(string.Format(ELCurrentValues.ExternalRegisterReference, lRegister.Set + 1, lRegister.Index + 1), lRegister.Register, lRegister.Description, TimestampText(lRegister.Timestamp));
    }
  }
}
