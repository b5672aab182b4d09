/*
 * Builds and drives the grid that shows a LiveLink page. The page pushes its state in through
 * ShowHeader, ShowLines and ShowFailure, and reads the grid back through ShownValues and Status. A
 * user's tick or untick in the first column is committed at once and passed back to the page's
 * ShowLine with the row index. Row i therefore has to stand for line i of the page's Lines.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    /// <summary>
    /// Shows a LiveLink page: the meter's serial number and scheme ID, then one row per quantity
    /// with its phase A, B, C and system values. Unticking a row stops it being asked for.
    /// </summary>
    public class ECLiveLinkEditor : ECPMUEditor
    {
        /// <summary>
        /// Shows the meter's serial number. The text is built in ShowHeader.
        /// </summary>
        private readonly Label lblSerialNumber = new Label();
        private readonly Label lblSchemeID = new Label();
        /// <summary>
        /// Starts with the please-wait text. After that, ShowFailure owns it.
        /// </summary>
        private readonly Label lblStatus = new Label();
        private readonly DataGridView dgvValues = new DataGridView();
        /// <summary>
        /// The page that fills this editor and receives the tick changes.
        /// </summary>
        private readonly ECLiveLinkPage FPage;

        public ECLiveLinkEditor(ECLiveLinkPage pPage, Control pParent)
            : base(pPage, pParent)
        {
            FPage = pPage;
            foreach (Label lLabel in new[] { lblSerialNumber, lblSchemeID, lblStatus })
            {
                lLabel.Dock = DockStyle.Top;
                lLabel.Height = 20;
            }
            // Dark red marks the status line as a message, not a value.
            lblStatus.ForeColor = Color.DarkRed;
            lblStatus.Text = ELInstrumentation.PleaseWaitMessage;
            dgvValues.Dock = DockStyle.Fill;
            dgvValues.AllowUserToAddRows = false;
            dgvValues.AllowUserToDeleteRows = false;
            dgvValues.RowHeadersVisible = false;
            dgvValues.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The tick column is column 0 and the only editable column. ShowLines, ShownValues and
            // the change handler all rely on this column order.
            dgvValues.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Show", HeaderText = ELInstrumentation.SelectItemColumnHeader });
            // The five text columns are 1 to 5: title, phase A, B, C and system. They are
            // read-only, so only the tick can change.
            foreach (string lHeader in new[] { ELInstrumentation.TitleColumnHeader, ELInstrumentation.PhaseAColumnHeader, ELInstrumentation.PhaseBColumnHeader, ELInstrumentation.PhaseCColumnHeader, ELInstrumentation.SystemColumnHeader })
            {
                dgvValues.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = lHeader, ReadOnly = true });
            }
            // Both handlers are needed: the first commits a tick at once, and the second then sees
            // the new value.
            dgvValues.CurrentCellDirtyStateChanged += dgvValues_CurrentCellDirtyStateChanged;
            dgvValues.CellValueChanged += dgvValues_CellValueChanged;
            // Docked controls are laid out in reverse order of this list. The serial number docks
            // topmost, then scheme ID and status, and the grid fills what remains.
            Controls.AddRange(new Control[] { dgvValues, lblStatus, lblSchemeID, lblSerialNumber });
            Visible = true;
        }

        /// <summary>
        /// A null serial number or scheme ID shows just the label and a space.
        /// </summary>
        public void ShowHeader(string pSerialNumber, string pSchemeID)
        {
            lblSerialNumber.Text = ELInstrumentation.SerialNumberLabel + " " + pSerialNumber;
            lblSchemeID.Text = ELInstrumentation.SchemeIDLabel + " " + pSchemeID;
        }

        /// <summary>
        /// NotFailed blanks the status. Any reason not listed gets the general failure text.
        /// </summary>
        public void ShowFailure(ENFailureReason pReason)
        {
            switch (pReason)
            {
                case ENFailureReason.NotFailed:
                    lblStatus.Text = "";
                    break;
                case ENFailureReason.UnsupportedMeter:
                    lblStatus.Text = ELInstrumentation.LiveLinkUnsupportedMeter;
                    break;
                case ENFailureReason.LostConnection:
                    lblStatus.Text = ELInstrumentation.LiveLinkConnectionLost;
                    break;
                case ENFailureReason.FailedToConnect:
                    lblStatus.Text = ELInstrumentation.LiveLinkFailedToConnect;
                    break;
                default:
                    lblStatus.Text = ELInstrumentation.LiveLinkFailed;
                    break;
            }
        }

        /// <summary>
        /// Replaces the rows' values, keeping the rows while their number does not change.
        /// </summary>
        public void ShowLines(List<ESLiveLinkLine> pLines)
        {
            // Row values written between these two calls are not forwarded to the page as user
            // ticks.
            RefreshStarted();
            // Rows are rebuilt only when the count differs. For example, 10 rows and 12 lines
            // clears and adds 12 rows. 12 rows and 12 lines keeps the rows and overwrites their
            // cells. An empty list clears every row.
            if (dgvValues.Rows.Count != pLines.Count)
            {
                dgvValues.Rows.Clear();
                foreach (ESLiveLinkLine lLine in pLines)
                    dgvValues.Rows.Add();
            }
            for (int i = 0; i < pLines.Count; i++)
            {
                DataGridViewRow lRow = dgvValues.Rows[i];
                lRow.Cells[0].Value = pLines[i].Show;
                lRow.Cells[1].Value = pLines[i].Title;
                lRow.Cells[2].Value = pLines[i].PhaseA;
                lRow.Cells[3].Value = pLines[i].PhaseB;
                lRow.Cells[4].Value = pLines[i].PhaseC;
                lRow.Cells[5].Value = pLines[i].System;
            }
            RefreshCompleted();
        }

        /// <summary>
        /// The values shown, row by row: title, phase A, B, C and system.
        /// </summary>
        public List<string[]> ShownValues
        {
            // Column 0 is left out. A null cell gives a null entry, because the cast passes null
            // through.
            get
            {
                List<string[]> lValues = new List<string[]>();
                foreach (DataGridViewRow lRow in dgvValues.Rows)
                {
                    lValues.Add(new[] { (string)lRow.Cells[1].Value, (string)lRow.Cells[2].Value, (string)lRow.Cells[3].Value, (string)lRow.Cells[4].Value, (string)lRow.Cells[5].Value });
                }
                return lValues;
            }
        }

        /// <summary>
        /// Whatever ShowFailure last set, or the please-wait text before the first call.
        /// </summary>
        public string Status
        {
            get { return lblStatus.Text; }
        }

        private void dgvValues_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check box cell raises CellValueChanged only once its edit is committed. Committing
            // as soon as it turns dirty makes a tick take effect at once, without the user leaving
            // the cell.
            if (dgvValues.IsCurrentCellDirty)
                dgvValues.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgvValues_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only column 0 is forwarded, and only for rows whose index is 0 or more, which leaves
            // out the header row. Changes made while IsPopulating is true are skipped.
            if (!IsPopulating && e.ColumnIndex == 0 && e.RowIndex >= 0)
                FPage.ShowLine(e.RowIndex, (bool)dgvValues.Rows[e.RowIndex].Cells[0].Value);
        }
    }
}
