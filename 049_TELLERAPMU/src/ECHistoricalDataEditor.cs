/*
 * Fills a read-only grid with the historical registers of whichever meter group the page hands in,
 * and for groups that hold several sets it drives a selector that picks which set is listed. Each
 * multi-set populate method passes ShowSets the number of sets read and a closure that writes the
 * rows of one zero-based set. The selector's change event calls DisplaySelectedSet, which clears
 * the grid and runs the stored closure again. The A10XC group has a single fixed list and hides
 * the selector. FHasValues is set by the populate methods and cleared by DoPrePopulation, and
 * DoPostPopulation uses it with the view permission to decide whether the panel is shown.
 */
using System;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    /// <summary>
    /// Shows the historical billing sets of a reading, one set at a time: the set is chosen with
    /// the selector, and its registers are listed under rows naming their section.
    /// </summary>
    internal class ECHistoricalDataEditor : ECPMUEditor
    {
        /// <summary>
        /// Three decimals with the current culture's grouping, so 1234.5 shows as 1,234.500 where
        /// the culture groups with commas.
        /// </summary>
        private const string VALUE_FORMAT = "N3";

        private Panel pnlHistoricalData;
        private Panel pnlDataSet;
        private Label lblHistoricalSet;
        private NumericUpDown nudHistoricalSet;
        private Label lblOfSets;
        private DataGridView dgvValues;
        /// <summary>
        /// Writes the grid rows for one zero-based set. It is null while the selector is being
        /// reset or when no multi-set group has been shown, which keeps DisplaySelectedSet from
        /// drawing anything.
        /// </summary>
        private Action<byte> FDisplaySet;
        /// <summary>
        /// True once any populate method has accepted a group; DoPostPopulation reads it to hide
        /// the panel when nothing was shown.
        /// </summary>
        private bool FHasValues;

        public ECHistoricalDataEditor(IEPage pPage, Control pParent)
            : base(pPage, pParent)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            pnlHistoricalData = new Panel();
            pnlDataSet = new Panel();
            lblHistoricalSet = new Label();
            nudHistoricalSet = new NumericUpDown();
            lblOfSets = new Label();
            dgvValues = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)nudHistoricalSet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvValues).BeginInit();
            pnlHistoricalData.SuspendLayout();
            pnlDataSet.SuspendLayout();
            SuspendLayout();
            lblHistoricalSet.AutoSize = true;
            lblHistoricalSet.Location = new System.Drawing.Point(4, 8);
            lblHistoricalSet.Text = ELHistoricalData.HistoricalSetLabel;
            nudHistoricalSet.Location = new System.Drawing.Point(110, 5);
            nudHistoricalSet.Size = new System.Drawing.Size(50, 20);
            nudHistoricalSet.Name = "nudHistoricalSet";
            nudHistoricalSet.ValueChanged += nudHistoricalSet_ValueChanged;
            lblOfSets.AutoSize = true;
            lblOfSets.Location = new System.Drawing.Point(166, 8);
            pnlDataSet.Dock = DockStyle.Top;
            pnlDataSet.Height = 30;
            pnlDataSet.Controls.Add(lblHistoricalSet);
            pnlDataSet.Controls.Add(nudHistoricalSet);
            pnlDataSet.Controls.Add(lblOfSets);
            dgvValues.AllowUserToAddRows = false;
            dgvValues.AllowUserToDeleteRows = false;
            dgvValues.AllowUserToResizeRows = false;
            dgvValues.ReadOnly = true;
            dgvValues.RowHeadersVisible = false;
            dgvValues.Dock = DockStyle.Fill;
            dgvValues.Name = "dgvValues";
            dgvValues.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgvValues.Columns.Add("dgcItem", ELHistoricalData.IndexColumnHeader);
            dgvValues.Columns.Add("dgcValue", ELHistoricalData.ValueColumnHeader);
            dgvValues.Columns.Add("dgcSource", ELHistoricalData.SourceColumnHeader);
            dgvValues.Columns.Add("dgcTimestamp", ELHistoricalData.TimestampColumnHeader);
            dgvValues.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            pnlHistoricalData.Dock = DockStyle.Fill;
            pnlHistoricalData.Name = "pnlHistoricalData";
            pnlHistoricalData.Controls.Add(dgvValues);
            pnlHistoricalData.Controls.Add(pnlDataSet);
            Controls.Add(pnlHistoricalData);
            Name = "ECHistoricalDataEditor";
            ((System.ComponentModel.ISupportInitialize)nudHistoricalSet).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvValues).EndInit();
            pnlDataSet.ResumeLayout(false);
            pnlDataSet.PerformLayout();
            pnlHistoricalData.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void AddSection(string pTitle)
        {
            // A section row puts its title in the first column and leaves the value, source and
            // timestamp cells empty, so it reads as a heading between register rows.
            dgvValues.Rows.Add(pTitle, "", "", "");
        }

        private void AddRow(string pItem, double pValue, string pSource, string pTimestamp)
        {
            dgvValues.Rows.Add(pItem, pValue.ToString(VALUE_FORMAT), pSource, pTimestamp);
        }

        private static string DateText(DateTime pDate)
        {
            // Long date followed by the short time, both in the current culture; it is used for
            // billing rows, while MD timestamps arrive already formatted by the set.
            return pDate.ToLongDateString() + " " + pDate.ToShortTimeString();
        }

        /// <summary>
        /// With sets read, the selector runs from 1 to their number and the first set is shown.
        /// </summary>
        private void ShowSets(int pNumberRead, Action<byte> pDisplaySet)
        {
            FHasValues = true;
            // The delegate is cleared before the selector's range and value change, because those
            // assignments can raise ValueChanged, which would otherwise redraw with the previous
            // group's delegate.
            FDisplaySet = null;
            pnlDataSet.Visible = true;
            // With no sets read the range collapses to 0..0, and a value of 0 makes
            // DisplaySelectedSet show nothing; otherwise the range is 1..pNumberRead, so 5 sets
            // read gives 1 to 5.
            nudHistoricalSet.Minimum = pNumberRead > 0 ? 1 : 0;
            nudHistoricalSet.Maximum = pNumberRead;
            nudHistoricalSet.Value = nudHistoricalSet.Minimum;
            lblOfSets.Text = string.Format(ELHistoricalData.OfSetsLabel, pNumberRead);
            // The new delegate is stored only after the range is settled, and the first set is
            // drawn explicitly, since the value may not have changed and then no event fires.
            FDisplaySet = pDisplaySet;
            DisplaySelectedSet();
        }

        private void DisplaySelectedSet()
        {
            dgvValues.Rows.Clear();
            // Selector values are one-based and the delegates take a zero-based index, so selector
            // value 3 draws set index 2. A value of 0 means no sets and leaves the grid empty.
            // Convert.ToByte throws for a result above 255.
            if (FDisplaySet != null && nudHistoricalSet.Value > 0)
                FDisplaySet(Convert.ToByte(nudHistoricalSet.Value - 1));
        }

        private void nudHistoricalSet_ValueChanged(object sender, EventArgs e)
        {
            DisplaySelectedSet();
        }

        protected override void DoPrePopulation()
        {
            // Clears the grid, the delegate and the flag so a new population starts from an empty
            // view; the populate methods set them again.
            dgvValues.Rows.Clear();
            FDisplaySet = null;
            FHasValues = false;
        }

        protected override void DoPostPopulation()
        {
            // The panel stays hidden if no group supplied values or the user may not view
            // historical data, even when rows are already in the grid.
            pnlHistoricalData.Visible = FHasValues && EGPMUSecurity.CanView(ENSecurityItem.HistoricalData);
        }

        public void PopulateA10XCHistoricalDataGroup(ECGroupA10XCHistoricalData pGroup)
        {
            // Only a best set of the A103C type is shown; with any other set this group leaves the
            // editor untouched.
            if (!(pGroup.BestSet is ECSetA103CHistoricalData))
                return;
            FHasValues = true;
            // These twelve values form one fixed list, so the set selector is hidden rather than
            // reset.
            pnlDataSet.Visible = false;
            IEPMUItem<uint>[] lValues =
            {
                pGroup.Rate1Register1MDHistoricalValue1, pGroup.Rate1Register1MDHistoricalValue2,
                pGroup.Rate1Register2MDHistoricalValue1, pGroup.Rate1Register2MDHistoricalValue2,
                pGroup.Rate1Register3MDHistoricalValue1, pGroup.Rate1Register3MDHistoricalValue2,
                pGroup.Rate2Register1MDHistoricalValue1, pGroup.Rate2Register1MDHistoricalValue2,
                pGroup.Rate2Register2MDHistoricalValue1, pGroup.Rate2Register2MDHistoricalValue2,
                pGroup.Rate2Register3MDHistoricalValue1, pGroup.Rate2Register3MDHistoricalValue2
            };
            // Values are ordered by rate, then register, then first and second value, so i / 6 + 1
            // gives the rate and i / 2 % 3 + 1 the register. For example, i = 7 gives rate 2,
            // register 1, second value. Raw values are divided by 1000, so 12345 shows as 12.345.
            for (int i = 0; i < lValues.Length; i++)
                AddRow(string.Format(ELHistoricalData.RateRegisterMDReference, i / 6 + 1, i / 2 % 3 + 1), lValues[i].Value / 1000d, "", "");
        }

        public void PopulateA1140HistoricalDataGroup(ECGroupA1140HistoricalData pGroup)
        {
            // Nothing is shown unless the best set is the A1140 set, whose helpers name sources,
            // build MD references and join billing reasons.
            ECSetA1140HistoricalData lSet = pGroup.BestSet as ECSetA1140HistoricalData;
            if (lSet == null)
                return;
            // The closure captures the group and the set and is rerun with the zero-based index on
            // each selector change. Unlike the set's report, it lists every register without
            // filtering by enabled registers or sources.
            ShowSets(pGroup.NumberHistoricalSetsRead, pSet =>
            {
                AddSection(ELHistoricalData.CumulativeTotalsSubSection);
                for (byte i = 0; i < pGroup.MaximumCumulativeRegisters; i++)
                    AddRow((i + 1).ToString(), pGroup.GetCumulativeRegister(pSet, i).RegisterValue, lSet.RegisterToString(i, true), "");
                AddSection(ELHistoricalData.RatesSubSection);
                for (byte i = 0; i < pGroup.MaximumTOURegisters; i++)
                {
                    IEHistoricalTOURegisterA1140 lRegister = pGroup.GetTOURegister(pSet, i);
                    AddRow(string.Format(ELHistoricalData.TOURef, i + 1), lRegister.Register, lSet.RegisterToString(lRegister.Source, true), "");
                }
                AddSection(ELHistoricalData.MaximumDemandsSubSection);
                for (byte i = 0; i < pGroup.MaximumMDSets; i++)
                    for (byte j = 0; j < pGroup.MaximumMDRecordsPerSet; j++)
                    {
                        IEHistoricalMDRegister lRegister = pGroup.GetMDRegister(pSet, i, j);
                        AddRow(lSet.GetMDReference(i, j), lRegister.Register, lSet.RegisterToString(lRegister.Source, false), lSet.GetMDTimestamp(pSet, i, j));
                    }
                AddSection(ELHistoricalData.CumulativeMaximumDemandsSubSection);
                for (byte i = 0; i < pGroup.MaximumCMDRegisters; i++)
                {
                    IEHistoricalCMDRegister lRegister = pGroup.GetCMDRegister(pSet, i);
                    AddRow(string.Format(ELHistoricalData.CMDRef, i + 1), lRegister.Register, lSet.RegisterToString(lRegister.Source, false), "");
                }
                AddSection(ELHistoricalData.BillingEventDetailsSection);
                // The billing row leaves the value cell empty, puts the newline-joined billing
                // reasons in the source column and puts the billing time in the timestamp column.
                dgvValues.Rows.Add(ELHistoricalData.BillingDateLabel, "", lSet.GetBillingReasons(pSet), DateText(pGroup.GetBillingData(pSet).BillingTimestamp));
            });
        }

        public void PopulateA1700HistoricalDataGroup(ECGroupA1700HistoricalData pGroup)
        {
            ECSetA1700HistoricalData lSet = pGroup.BestSet as ECSetA1700HistoricalData;
            if (lSet == null)
                return;
            // Same layout as the A1140 view, but values and sources come from the set rather than
            // the group. The rates stop at the set's MaximumTOURegistersToShow.
            ShowSets(pGroup.NumberHistoricalSetsRead, pSet =>
            {
                AddSection(ELHistoricalData.CumulativeTotalsSubSection);
                // Here cumulative registers are named from index i + 1, whereas the A1140 view
                // passes i itself.
                for (byte i = 0; i < pGroup.MaximumCumulativeRegisters; i++)
                    AddRow((i + 1).ToString(), lSet.GetCumulativeRegister(pSet, i), lSet.RegisterToString(i + 1, true), "");
                AddSection(ELHistoricalData.RatesSubSection);
                for (byte i = 0; i < lSet.MaximumTOURegistersToShow; i++)
                    AddRow(string.Format(ELHistoricalData.TOURef, i + 1), lSet.GetTOURegister(pSet, i), lSet.RegisterToString(lSet.GetTOUSource(pSet, i), true), "");
                AddSection(ELHistoricalData.MaximumDemandsSubSection);
                for (byte i = 0; i < lSet.MaximumMDSets; i++)
                    for (byte j = 0; j < pGroup.MaximumMDRecordsPerSet; j++)
                        AddRow(lSet.GetMDReference(i, j), lSet.GetMDRegister(pSet, i, j), lSet.RegisterToString(lSet.GetMDSource(pSet, i, j), false), lSet.GetMDTimestamp(pSet, i, j));
                AddSection(ELHistoricalData.CumulativeMaximumDemandsSubSection);
                for (byte i = 0; i < lSet.MaximumMDSets; i++)
                    AddRow(string.Format(ELHistoricalData.CMDRef, i + 1), lSet.GetCMDRegister(pSet, i), lSet.RegisterToString(lSet.GetCMDSource(pSet, i), false), "");
                AddSection(ELHistoricalData.MUTotalsSubSection);
                // Multi-utility totals are named from the MU1 register number onward, so the third
                // one uses MU1 + 2.
                for (byte i = 0; i < pGroup.MaximumMultiUtilityRegisters; i++)
                    AddRow((i + 1).ToString(), lSet.GetMultiUtilityRegister(pSet, i), lSet.RegisterToString((int)ENHistoricalRegister.MU1 + i, true), "");
                // Coincident demands are listed only when the set is the CD variant; otherwise the
                // section is left out.
                if (lSet is ECSetA1700HistoricalDataCD)
                {
                    ECSetA1700HistoricalDataCD lCDSet = (ECSetA1700HistoricalDataCD)lSet;
                    AddSection(ELHistoricalData.CoincidentDemandsSubSection);
                    for (byte i = 0; i < pGroup.MaximumCDSets; i++)
                        for (byte j = 0; j < pGroup.MaximumCDRecordsPerSet; j++)
                            AddRow(lCDSet.GetCDReference(i, j), lCDSet.GetCDRegister(pSet, i, j), lSet.RegisterToString(lCDSet.GetCDSource(pSet, i, j), false), "");
                }
                AddSection(ELHistoricalData.BillingEventDetailsSection);
                // The A1700 billing row also shows the billing count in the value column.
                dgvValues.Rows.Add(ELHistoricalData.BillingDateLabel, lSet.GetBillingCount(pSet).ToString(), lSet.GetBillingReasons(pSet), DateText(lSet.GetBillingDate(pSet)));
            });
        }

        public void PopulateAMIHistoricalDataGroup(ECGroupAMIHistoricalData pGroup)
        {
            ECSetAMIHistoricalData lSet = pGroup.BestSet as ECSetAMIHistoricalData;
            if (lSet == null)
                return;
            // The AMI view gives its rates no source and gives the billing row neither count nor
            // reasons, only the date.
            ShowSets(pGroup.NumberHistoricalSetsRead, pSet =>
            {
                AddSection(ELHistoricalData.CumulativeTotalsSubSection);
                for (byte i = 0; i < pGroup.MaximumCumulativeRegisters; i++)
                    AddRow((i + 1).ToString(), lSet.GetCumulativeRegister(pSet, i), lSet.RegisterToString(i, true), "");
                AddSection(ELHistoricalData.RatesSubSection);
                for (byte i = 0; i < lSet.MaximumTOURegistersToShow; i++)
                    AddRow(string.Format(ELHistoricalData.TOURef, i + 1), lSet.GetTOURegister(pSet, i), "", "");
                AddSection(ELHistoricalData.MaximumDemandsSubSection);
                for (byte i = 0; i < pGroup.MaximumMDSets; i++)
                    for (byte j = 0; j < pGroup.MaximumMDRecordsPerSet; j++)
                        AddRow(lSet.GetMDReference(i, j), lSet.GetMDRegister(pSet, i, j), lSet.RegisterToString(lSet.GetMDSource(pSet, i, j), false), lSet.GetMDTimestamp(pSet, i, j));
                AddSection(ELHistoricalData.CumulativeMaximumDemandsSubSection);
                for (byte i = 0; i < pGroup.MaximumCMDRegisters; i++)
                    AddRow(string.Format(ELHistoricalData.CMDRef, i + 1), lSet.GetCMDRegister(pSet, i), lSet.RegisterToString(lSet.GetCMDSource(pSet, i), false), "");
                AddSection(ELHistoricalData.BillingEventDetailsSection);
                dgvValues.Rows.Add(ELHistoricalData.BillingDateLabel, "", "", DateText(lSet.GetBillingDate(pSet)));
            });
        }
    }
}
