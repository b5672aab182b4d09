using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TELLERA.AppFwk
{
    public partial class UIBrowser<ETItemType>
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.ftrBrowser = new ECFormFooter(this.components);
            this.pnlFilter = new Panel();
            this.ckActiveOnly = new CheckBox();
            this.txtMatch = new TextBox();
            this.lblSortBy = new Label();
            this.gbMatchType = new GroupBox();
            this.rbAny = new RadioButton();
            this.rbAll = new RadioButton();
            this.lblMatchTo = new Label();
            this.lblFilterOn = new Label();
            this.gbFilterType = new GroupBox();
            this.rbExact = new RadioButton();
            this.rbStarts = new RadioButton();
            this.rbAnywhere = new RadioButton();
            this.clbCriteria = new CheckedListBox();
            this.cbSort = new ComboBox();
            this.btnReset = new Button();
            this.btnFilter = new Button();
            this.dgvResults = new DataGridView();
            this.pnlActions = new Panel();
            this.btnAction5 = new Button();
            this.btnAction4 = new Button();
            this.btnAction3 = new Button();
            this.btnAction2 = new Button();
            this.btnAction1 = new Button();
            this.pnlResults = new Panel();
            this.pnlFilter.SuspendLayout();
            this.gbMatchType.SuspendLayout();
            this.gbFilterType.SuspendLayout();
            ((ISupportInitialize)(this.dgvResults)).BeginInit();
            this.pnlActions.SuspendLayout();
            this.pnlResults.SuspendLayout();
            this.SuspendLayout();
            // 
            // ftrBrowser
            // 
            this.ftrBrowser.CancelText = "&Cancel";
            this.ftrBrowser.CloseText = "&Close";
            this.ftrBrowser.Dock = DockStyle.Right;
            this.ftrBrowser.HasOK = false;
            this.ftrBrowser.Location = new Point(592, 0);
            this.ftrBrowser.Name = "ftrBrowser";
            this.ftrBrowser.OKEnabled = true;
            this.ftrBrowser.OKText = "&OK";
            this.ftrBrowser.Size = new Size(200, 36);
            this.ftrBrowser.Status = "";
            this.ftrBrowser.TabIndex = 5;
            this.ftrBrowser.OnOKClick += new EHOKClick(this.ftrBrowser_OnOKClick);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.ckActiveOnly);
            this.pnlFilter.Controls.Add(this.txtMatch);
            this.pnlFilter.Controls.Add(this.lblSortBy);
            this.pnlFilter.Controls.Add(this.gbMatchType);
            this.pnlFilter.Controls.Add(this.lblMatchTo);
            this.pnlFilter.Controls.Add(this.lblFilterOn);
            this.pnlFilter.Controls.Add(this.gbFilterType);
            this.pnlFilter.Controls.Add(this.clbCriteria);
            this.pnlFilter.Controls.Add(this.cbSort);
            this.pnlFilter.Controls.Add(this.btnReset);
            this.pnlFilter.Controls.Add(this.btnFilter);
            this.pnlFilter.Dock = DockStyle.Top;
            this.pnlFilter.Location = new Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Padding = new Padding(4);
            this.pnlFilter.Size = new Size(792, 81);
            this.pnlFilter.TabIndex = 0;
            // 
            // ckActiveOnly
            // 
            this.ckActiveOnly.Location = new Point(256, 56);
            this.ckActiveOnly.Name = "ckActiveOnly";
            this.ckActiveOnly.Size = new Size(92, 24);
            this.ckActiveOnly.TabIndex = 4;
            this.ckActiveOnly.Text = "Active Only";
            this.ckActiveOnly.CheckStateChanged += new System.EventHandler(this.ckActiveOnly_CheckStateChanged);
            // 
            // txtMatch
            // 
            this.txtMatch.AcceptsReturn = true;
            this.txtMatch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtMatch.Location = new Point(348, 20);
            this.txtMatch.Multiline = true;
            this.txtMatch.Name = "txtMatch";
            this.txtMatch.Size = new Size(208, 52);
            this.txtMatch.TabIndex = 6;
            this.txtMatch.TextChanged += new System.EventHandler(this.txtMatch_TextChanged);
            // 
            // lblSortBy
            // 
            this.lblSortBy.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSortBy.Location = new Point(568, 16);
            this.lblSortBy.Name = "lblSortBy";
            this.lblSortBy.Size = new Size(44, 23);
            this.lblSortBy.TabIndex = 7;
            this.lblSortBy.Text = "Sort By";
            // 
            // gbMatchType
            // 
            this.gbMatchType.Controls.Add(this.rbAny);
            this.gbMatchType.Controls.Add(this.rbAll);
            this.gbMatchType.Location = new Point(248, 4);
            this.gbMatchType.Name = "gbMatchType";
            this.gbMatchType.Size = new Size(92, 52);
            this.gbMatchType.TabIndex = 3;
            this.gbMatchType.TabStop = false;
            this.gbMatchType.Text = "Match Type";
            // 
            // rbAny
            // 
            this.rbAny.Location = new Point(8, 30);
            this.rbAny.Name = "rbAny";
            this.rbAny.Size = new Size(80, 20);
            this.rbAny.TabIndex = 1;
            this.rbAny.Text = "Any";
            this.rbAny.CheckedChanged += new System.EventHandler(this.rbAny_CheckedChanged);
            // 
            // rbAll
            // 
            this.rbAll.Location = new Point(8, 14);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new Size(76, 16);
            this.rbAll.TabIndex = 0;
            this.rbAll.Text = "All";
            this.rbAll.CheckedChanged += new System.EventHandler(this.rbAll_CheckedChanged);
            // 
            // lblMatchTo
            // 
            this.lblMatchTo.Location = new Point(348, 4);
            this.lblMatchTo.Name = "lblMatchTo";
            this.lblMatchTo.Size = new Size(100, 16);
            this.lblMatchTo.TabIndex = 5;
            this.lblMatchTo.Text = "Match On:";
            // 
            // lblFilterOn
            // 
            this.lblFilterOn.Location = new Point(4, 4);
            this.lblFilterOn.Name = "lblFilterOn";
            this.lblFilterOn.Size = new Size(100, 16);
            this.lblFilterOn.TabIndex = 0;
            this.lblFilterOn.Text = "Filter On:";
            // 
            // gbFilterType
            // 
            this.gbFilterType.Controls.Add(this.rbExact);
            this.gbFilterType.Controls.Add(this.rbStarts);
            this.gbFilterType.Controls.Add(this.rbAnywhere);
            this.gbFilterType.Location = new Point(148, 4);
            this.gbFilterType.Name = "gbFilterType";
            this.gbFilterType.Size = new Size(92, 72);
            this.gbFilterType.TabIndex = 2;
            this.gbFilterType.TabStop = false;
            this.gbFilterType.Text = "Filter Type";
            // 
            // rbExact
            // 
            this.rbExact.Location = new Point(8, 14);
            this.rbExact.Name = "rbExact";
            this.rbExact.Size = new Size(76, 16);
            this.rbExact.TabIndex = 0;
            this.rbExact.Text = "Exact";
            this.rbExact.CheckedChanged += new System.EventHandler(this.rbExact_CheckedChanged);
            // 
            // rbStarts
            // 
            this.rbStarts.Location = new Point(8, 50);
            this.rbStarts.Name = "rbStarts";
            this.rbStarts.Size = new Size(76, 16);
            this.rbStarts.TabIndex = 2;
            this.rbStarts.Text = "Starts";
            this.rbStarts.CheckedChanged += new System.EventHandler(this.rbStarts_CheckedChanged);
            // 
            // rbAnywhere
            // 
            this.rbAnywhere.Location = new Point(8, 26);
            this.rbAnywhere.Name = "rbAnywhere";
            this.rbAnywhere.Size = new Size(80, 28);
            this.rbAnywhere.TabIndex = 1;
            this.rbAnywhere.Text = "Anywhere";
            this.rbAnywhere.CheckedChanged += new System.EventHandler(this.rbAnywhere_CheckedChanged);
            // 
            // clbCriteria
            // 
            this.clbCriteria.Location = new Point(4, 20);
            this.clbCriteria.Name = "clbCriteria";
            this.clbCriteria.Size = new Size(136, 49);
            this.clbCriteria.TabIndex = 1;
            this.clbCriteria.ItemCheck += new ItemCheckEventHandler(this.clbCriteria_ItemCheck);
            this.clbCriteria.SelectedIndexChanged += new System.EventHandler(this.clbCriteria_SelectedIndexChanged);
            // 
            // cbSort
            // 
            this.cbSort.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbSort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSort.Location = new Point(616, 12);
            this.cbSort.Name = "cbSort";
            this.cbSort.Size = new Size(160, 21);
            this.cbSort.TabIndex = 8;
            this.cbSort.SelectionChangeCommitted += new System.EventHandler(this.cbSort_SelectionChangeCommitted);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnReset.Location = new Point(616, 48);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(75, 23);
            this.btnReset.TabIndex = 9;
            this.btnReset.Text = "&Reset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnFilter.Location = new Point(704, 48);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new Size(75, 23);
            this.btnFilter.TabIndex = 10;
            this.btnFilter.Text = "&Filter";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // dgvResults
            // 
            this.dgvResults.AllowUserToAddRows = false;
            this.dgvResults.AllowUserToDeleteRows = false;
            this.dgvResults.AllowUserToOrderColumns = true;
            this.dgvResults.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResults.Dock = DockStyle.Fill;
            this.dgvResults.Location = new Point(8, 8);
            this.dgvResults.MultiSelect = false;
            this.dgvResults.Name = "dgvResults";
            this.dgvResults.ReadOnly = true;
            this.dgvResults.RowHeadersVisible = false;
            this.dgvResults.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvResults.Size = new Size(776, 411);
            this.dgvResults.TabIndex = 0;
            this.dgvResults.SelectionChanged += new System.EventHandler(this.dgvResults_SelectionChanged);
            this.dgvResults.DoubleClick += new System.EventHandler(this.dgvResults_DoubleClick);
            // 
            // pnlActions
            // 
            this.pnlActions.Controls.Add(this.btnAction5);
            this.pnlActions.Controls.Add(this.btnAction4);
            this.pnlActions.Controls.Add(this.btnAction3);
            this.pnlActions.Controls.Add(this.btnAction2);
            this.pnlActions.Controls.Add(this.btnAction1);
            this.pnlActions.Controls.Add(this.ftrBrowser);
            this.pnlActions.Dock = DockStyle.Bottom;
            this.pnlActions.Location = new Point(0, 500);
            this.pnlActions.Name = "pnlActions";
            this.pnlActions.Size = new Size(792, 36);
            this.pnlActions.TabIndex = 2;
            // 
            // btnAction5
            // 
            this.btnAction5.Location = new Point(348, 8);
            this.btnAction5.Name = "btnAction5";
            this.btnAction5.Size = new Size(75, 23);
            this.btnAction5.TabIndex = 4;
            this.btnAction5.Tag = "4";
            this.btnAction5.Text = "Co&py";
            this.btnAction5.Visible = false;
            this.btnAction5.Click += new System.EventHandler(this.btnAction_Click);
            // 
            // btnAction4
            // 
            this.btnAction4.Location = new Point(264, 8);
            this.btnAction4.Name = "btnAction4";
            this.btnAction4.Size = new Size(75, 23);
            this.btnAction4.TabIndex = 3;
            this.btnAction4.Tag = "3";
            this.btnAction4.Text = "&Delete";
            this.btnAction4.Visible = false;
            this.btnAction4.Click += new System.EventHandler(this.btnAction_Click);
            // 
            // btnAction3
            // 
            this.btnAction3.Location = new Point(180, 8);
            this.btnAction3.Name = "btnAction3";
            this.btnAction3.Size = new Size(75, 23);
            this.btnAction3.TabIndex = 2;
            this.btnAction3.Tag = "2";
            this.btnAction3.Text = "&Amend";
            this.btnAction3.Visible = false;
            this.btnAction3.Click += new System.EventHandler(this.btnAction_Click);
            // 
            // btnAction2
            // 
            this.btnAction2.Location = new Point(96, 8);
            this.btnAction2.Name = "btnAction2";
            this.btnAction2.Size = new Size(75, 23);
            this.btnAction2.TabIndex = 1;
            this.btnAction2.Tag = "1";
            this.btnAction2.Text = "&View";
            this.btnAction2.Visible = false;
            this.btnAction2.Click += new System.EventHandler(this.btnAction_Click);
            // 
            // btnAction1
            // 
            this.btnAction1.Location = new Point(12, 8);
            this.btnAction1.Name = "btnAction1";
            this.btnAction1.Size = new Size(75, 23);
            this.btnAction1.TabIndex = 0;
            this.btnAction1.Tag = "0";
            this.btnAction1.Text = "&New";
            this.btnAction1.Visible = false;
            this.btnAction1.Click += new System.EventHandler(this.btnAction_Click);
            // 
            // pnlResults
            // 
            this.pnlResults.Controls.Add(this.dgvResults);
            this.pnlResults.Dock = DockStyle.Fill;
            this.pnlResults.Location = new Point(0, 81);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Padding = new Padding(8, 8, 8, 0);
            this.pnlResults.Size = new Size(792, 419);
            this.pnlResults.TabIndex = 1;
            // 
            // UIBrowser
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(792, 536);
            this.Controls.Add(this.pnlResults);
            this.Controls.Add(this.pnlActions);
            this.Controls.Add(this.pnlFilter);
            this.Name = "UIBrowser";
            this.Text = "UIBrowser";
            this.Load += new System.EventHandler(this.UIBrowser_Load);
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.gbMatchType.ResumeLayout(false);
            this.gbFilterType.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvResults)).EndInit();
            this.pnlActions.ResumeLayout(false);
            this.pnlResults.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ECFormFooter ftrBrowser;
        private CheckBox ckActiveOnly;
        private TextBox txtMatch;
        private Label lblSortBy;
        private GroupBox gbMatchType;
        private RadioButton rbAny;
        private RadioButton rbAll;
        private Label lblMatchTo;
        private Label lblFilterOn;
        private GroupBox gbFilterType;
        private RadioButton rbExact;
        private RadioButton rbStarts;
        private RadioButton rbAnywhere;
        private CheckedListBox clbCriteria;
        private ComboBox cbSort;
        private Button btnReset;
        private Button btnFilter;
        private Button btnAction5;
        private Button btnAction4;
        private Button btnAction3;
        private Button btnAction2;
        private Button btnAction1;
        protected Panel pnlActions;
        protected Panel pnlFilter;
        protected Panel pnlResults;
        private DataGridView dgvResults;
    }
}
