namespace TELLERA.PMU
{
    partial class ECSummaryEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlSummary = new System.Windows.Forms.Panel();
            this.dgvPages = new System.Windows.Forms.DataGridView();
            this.dgcPlugInName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPageName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSelect = new System.Windows.Forms.DataGridViewButtonColumn();
            this.pnlSchemeSummary = new System.Windows.Forms.Panel();
            this.pnlAuditTrail = new System.Windows.Forms.Panel();
            this.dgvTransactions = new System.Windows.Forms.DataGridView();
            this.lblTransactions = new System.Windows.Forms.Label();
            this.dgvSchemes = new System.Windows.Forms.DataGridView();
            this.dgcScheme = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSchemeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSchemeType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSchemeExists = new TELLERA.AppFwk.ECDataGridViewButtonColumn();
            this.txtScriptApplicationName = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblSchemes = new System.Windows.Forms.Label();
            this.lblScriptSource = new System.Windows.Forms.Label();
            this.lblDeviceIdentifier = new System.Windows.Forms.Label();
            this.lblApplicationName = new System.Windows.Forms.Label();
            this.txtDeviceIdentifier = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.txtScriptApplicationVersion = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblDeviceType = new System.Windows.Forms.Label();
            this.lblApplicationVersion = new System.Windows.Forms.Label();
            this.txtDeviceType = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.txtScriptApplicationComponent = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.txtEventUserName = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblApplicationComponent = new System.Windows.Forms.Label();
            this.txtEventCreated = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.txtScriptCreated = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.txtImportUserName = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblCreated = new System.Windows.Forms.Label();
            this.txtImportCreated = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.txtScriptUserName = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.txtImportMachineName = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtImportApplicationVersion = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.txtScriptMachineName = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.txtImportApplicationName = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblMachineName = new System.Windows.Forms.Label();
            this.lblResultImport = new System.Windows.Forms.Label();
            this.lblScriptExecution = new System.Windows.Forms.Label();
            this.txtEventMachineName = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.pnlAchievement = new System.Windows.Forms.Panel();
            this.txtAchievementCode = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.txtAchievementDescription = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblCode = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.dgcTransactionTimestamp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTransactionType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTransactionDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTransactionResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPages)).BeginInit();
            this.pnlSchemeSummary.SuspendLayout();
            this.pnlAuditTrail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchemes)).BeginInit();
            this.pnlAchievement.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSummary
            // 
            this.pnlSummary.Controls.Add(this.dgvPages);
            this.pnlSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSummary.Location = new System.Drawing.Point(4, 4);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Padding = new System.Windows.Forms.Padding(4);
            this.pnlSummary.Size = new System.Drawing.Size(632, 503);
            this.pnlSummary.TabIndex = 1;
            // 
            // dgvPages
            // 
            this.dgvPages.AllowUserToAddRows = false;
            this.dgvPages.AllowUserToDeleteRows = false;
            this.dgvPages.AllowUserToResizeRows = false;
            this.dgvPages.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvPages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPages.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcPlugInName,
            this.dgcPageName,
            this.dgcSelect});
            this.dgvPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPages.Location = new System.Drawing.Point(4, 4);
            this.dgvPages.MultiSelect = false;
            this.dgvPages.Name = "dgvPages";
            this.dgvPages.ReadOnly = true;
            this.dgvPages.RowHeadersVisible = false;
            this.dgvPages.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPages.Size = new System.Drawing.Size(624, 495);
            this.dgvPages.TabIndex = 0;
            this.dgvPages.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPages_CellClick);
            // 
            // dgcPlugInName
            // 
            this.dgcPlugInName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcPlugInName.HeaderText = "Page";
            this.dgcPlugInName.Name = "dgcPlugInName";
            this.dgcPlugInName.ReadOnly = true;
            this.dgcPlugInName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcPlugInName.Width = 38;
            // 
            // dgcPageName
            // 
            this.dgcPageName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcPageName.HeaderText = "Selection";
            this.dgcPageName.Name = "dgcPageName";
            this.dgcPageName.ReadOnly = true;
            this.dgcPageName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcSelect
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dgcSelect.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcSelect.HeaderText = "...";
            this.dgcSelect.Name = "dgcSelect";
            this.dgcSelect.ReadOnly = true;
            this.dgcSelect.Width = 25;
            // 
            // pnlSchemeSummary
            // 
            this.pnlSchemeSummary.Controls.Add(this.pnlAuditTrail);
            this.pnlSchemeSummary.Controls.Add(this.pnlAchievement);
            this.pnlSchemeSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSchemeSummary.Location = new System.Drawing.Point(4, 4);
            this.pnlSchemeSummary.Name = "pnlSchemeSummary";
            this.pnlSchemeSummary.Padding = new System.Windows.Forms.Padding(4);
            this.pnlSchemeSummary.Size = new System.Drawing.Size(632, 503);
            this.pnlSchemeSummary.TabIndex = 0;
            // 
            // pnlAuditTrail
            // 
            this.pnlAuditTrail.Controls.Add(this.dgvTransactions);
            this.pnlAuditTrail.Controls.Add(this.lblTransactions);
            this.pnlAuditTrail.Controls.Add(this.dgvSchemes);
            this.pnlAuditTrail.Controls.Add(this.txtScriptApplicationName);
            this.pnlAuditTrail.Controls.Add(this.lblSchemes);
            this.pnlAuditTrail.Controls.Add(this.lblScriptSource);
            this.pnlAuditTrail.Controls.Add(this.lblDeviceIdentifier);
            this.pnlAuditTrail.Controls.Add(this.lblApplicationName);
            this.pnlAuditTrail.Controls.Add(this.txtDeviceIdentifier);
            this.pnlAuditTrail.Controls.Add(this.txtScriptApplicationVersion);
            this.pnlAuditTrail.Controls.Add(this.lblDeviceType);
            this.pnlAuditTrail.Controls.Add(this.lblApplicationVersion);
            this.pnlAuditTrail.Controls.Add(this.txtDeviceType);
            this.pnlAuditTrail.Controls.Add(this.txtScriptApplicationComponent);
            this.pnlAuditTrail.Controls.Add(this.txtEventUserName);
            this.pnlAuditTrail.Controls.Add(this.lblApplicationComponent);
            this.pnlAuditTrail.Controls.Add(this.txtEventCreated);
            this.pnlAuditTrail.Controls.Add(this.txtScriptCreated);
            this.pnlAuditTrail.Controls.Add(this.txtImportUserName);
            this.pnlAuditTrail.Controls.Add(this.lblCreated);
            this.pnlAuditTrail.Controls.Add(this.txtImportCreated);
            this.pnlAuditTrail.Controls.Add(this.txtScriptUserName);
            this.pnlAuditTrail.Controls.Add(this.txtImportMachineName);
            this.pnlAuditTrail.Controls.Add(this.lblUserName);
            this.pnlAuditTrail.Controls.Add(this.txtImportApplicationVersion);
            this.pnlAuditTrail.Controls.Add(this.txtScriptMachineName);
            this.pnlAuditTrail.Controls.Add(this.txtImportApplicationName);
            this.pnlAuditTrail.Controls.Add(this.lblMachineName);
            this.pnlAuditTrail.Controls.Add(this.lblResultImport);
            this.pnlAuditTrail.Controls.Add(this.lblScriptExecution);
            this.pnlAuditTrail.Controls.Add(this.txtEventMachineName);
            this.pnlAuditTrail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAuditTrail.Location = new System.Drawing.Point(4, 82);
            this.pnlAuditTrail.Name = "pnlAuditTrail";
            this.pnlAuditTrail.Size = new System.Drawing.Size(624, 417);
            this.pnlAuditTrail.TabIndex = 33;
            // 
            // dgvTransactions
            // 
            this.dgvTransactions.AllowUserToAddRows = false;
            this.dgvTransactions.AllowUserToDeleteRows = false;
            this.dgvTransactions.AllowUserToResizeColumns = false;
            this.dgvTransactions.AllowUserToResizeRows = false;
            this.dgvTransactions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTransactions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTransactions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcTransactionTimestamp,
            this.dgcTransactionType,
            this.dgcTransactionDescription,
            this.dgcTransactionResult});
            this.dgvTransactions.Location = new System.Drawing.Point(6, 275);
            this.dgvTransactions.Name = "dgvTransactions";
            this.dgvTransactions.ReadOnly = true;
            this.dgvTransactions.RowHeadersVisible = false;
            this.dgvTransactions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTransactions.Size = new System.Drawing.Size(615, 139);
            this.dgvTransactions.TabIndex = 34;
            // 
            // lblTransactions
            // 
            this.lblTransactions.AutoSize = true;
            this.lblTransactions.Location = new System.Drawing.Point(3, 259);
            this.lblTransactions.Name = "lblTransactions";
            this.lblTransactions.Size = new System.Drawing.Size(71, 13);
            this.lblTransactions.TabIndex = 33;
            this.lblTransactions.Text = "Transactions:";
            // 
            // dgvSchemes
            // 
            this.dgvSchemes.AllowUserToAddRows = false;
            this.dgvSchemes.AllowUserToDeleteRows = false;
            this.dgvSchemes.AllowUserToResizeColumns = false;
            this.dgvSchemes.AllowUserToResizeRows = false;
            this.dgvSchemes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSchemes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSchemes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcScheme,
            this.dgcSchemeName,
            this.dgcSchemeType,
            this.dgcSchemeExists});
            this.dgvSchemes.Location = new System.Drawing.Point(224, 177);
            this.dgvSchemes.Name = "dgvSchemes";
            this.dgvSchemes.ReadOnly = true;
            this.dgvSchemes.RowHeadersVisible = false;
            this.dgvSchemes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSchemes.Size = new System.Drawing.Size(397, 72);
            this.dgvSchemes.TabIndex = 32;
            this.dgvSchemes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSchemes_CellClick);
            // 
            // dgcScheme
            // 
            this.dgcScheme.HeaderText = "";
            this.dgcScheme.Name = "dgcScheme";
            this.dgcScheme.ReadOnly = true;
            this.dgcScheme.Visible = false;
            // 
            // dgcSchemeName
            // 
            this.dgcSchemeName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcSchemeName.HeaderText = "Name";
            this.dgcSchemeName.Name = "dgcSchemeName";
            this.dgcSchemeName.ReadOnly = true;
            // 
            // dgcSchemeType
            // 
            this.dgcSchemeType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcSchemeType.HeaderText = "Type";
            this.dgcSchemeType.Name = "dgcSchemeType";
            this.dgcSchemeType.ReadOnly = true;
            this.dgcSchemeType.Width = 56;
            // 
            // dgcSchemeExists
            // 
            this.dgcSchemeExists.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcSchemeExists.HeaderText = "...";
            this.dgcSchemeExists.Name = "dgcSchemeExists";
            this.dgcSchemeExists.ReadOnly = true;
            this.dgcSchemeExists.Width = 22;
            // 
            // txtScriptApplicationName
            // 
            this.txtScriptApplicationName.AllowBlank = true;
            this.txtScriptApplicationName.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtScriptApplicationName.DecimalPlaces = 2;
            this.txtScriptApplicationName.ErrorIndicator = null;
            this.txtScriptApplicationName.Location = new System.Drawing.Point(106, 24);
            this.txtScriptApplicationName.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtScriptApplicationName.MaxValue = double.MaxValue;
            this.txtScriptApplicationName.MinDateTime = new System.DateTime(0L);
            this.txtScriptApplicationName.MinValue = double.MinValue;
            this.txtScriptApplicationName.Name = "txtScriptApplicationName";
            this.txtScriptApplicationName.ReadOnly = true;
            this.txtScriptApplicationName.ShowHoursIfZero = false;
            this.txtScriptApplicationName.ShowSeconds = true;
            this.txtScriptApplicationName.Size = new System.Drawing.Size(112, 20);
            this.txtScriptApplicationName.TabIndex = 8;
            // 
            // lblSchemes
            // 
            this.lblSchemes.AutoSize = true;
            this.lblSchemes.Location = new System.Drawing.Point(221, 160);
            this.lblSchemes.Name = "lblSchemes";
            this.lblSchemes.Size = new System.Drawing.Size(54, 13);
            this.lblSchemes.TabIndex = 31;
            this.lblSchemes.Text = "Schemes:";
            // 
            // lblScriptSource
            // 
            this.lblScriptSource.AutoSize = true;
            this.lblScriptSource.Location = new System.Drawing.Point(103, 8);
            this.lblScriptSource.Name = "lblScriptSource";
            this.lblScriptSource.Size = new System.Drawing.Size(92, 13);
            this.lblScriptSource.TabIndex = 4;
            this.lblScriptSource.Text = "Script Generation:";
            // 
            // lblDeviceIdentifier
            // 
            this.lblDeviceIdentifier.AutoSize = true;
            this.lblDeviceIdentifier.Location = new System.Drawing.Point(3, 232);
            this.lblDeviceIdentifier.Name = "lblDeviceIdentifier";
            this.lblDeviceIdentifier.Size = new System.Drawing.Size(84, 13);
            this.lblDeviceIdentifier.TabIndex = 29;
            this.lblDeviceIdentifier.Text = "Device Identifier";
            // 
            // lblApplicationName
            // 
            this.lblApplicationName.AutoSize = true;
            this.lblApplicationName.Location = new System.Drawing.Point(3, 27);
            this.lblApplicationName.Name = "lblApplicationName";
            this.lblApplicationName.Size = new System.Drawing.Size(59, 13);
            this.lblApplicationName.TabIndex = 7;
            this.lblApplicationName.Text = "Application";
            // 
            // txtDeviceIdentifier
            // 
            this.txtDeviceIdentifier.AllowBlank = true;
            this.txtDeviceIdentifier.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtDeviceIdentifier.DecimalPlaces = 2;
            this.txtDeviceIdentifier.ErrorIndicator = null;
            this.txtDeviceIdentifier.Location = new System.Drawing.Point(106, 229);
            this.txtDeviceIdentifier.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtDeviceIdentifier.MaxValue = double.MaxValue;
            this.txtDeviceIdentifier.MinDateTime = new System.DateTime(0L);
            this.txtDeviceIdentifier.MinValue = double.MinValue;
            this.txtDeviceIdentifier.Name = "txtDeviceIdentifier";
            this.txtDeviceIdentifier.ReadOnly = true;
            this.txtDeviceIdentifier.ShowHoursIfZero = false;
            this.txtDeviceIdentifier.ShowSeconds = true;
            this.txtDeviceIdentifier.Size = new System.Drawing.Size(112, 20);
            this.txtDeviceIdentifier.TabIndex = 30;
            // 
            // txtScriptApplicationVersion
            // 
            this.txtScriptApplicationVersion.AllowBlank = true;
            this.txtScriptApplicationVersion.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtScriptApplicationVersion.DecimalPlaces = 2;
            this.txtScriptApplicationVersion.ErrorIndicator = null;
            this.txtScriptApplicationVersion.Location = new System.Drawing.Point(106, 50);
            this.txtScriptApplicationVersion.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtScriptApplicationVersion.MaxValue = double.MaxValue;
            this.txtScriptApplicationVersion.MinDateTime = new System.DateTime(0L);
            this.txtScriptApplicationVersion.MinValue = double.MinValue;
            this.txtScriptApplicationVersion.Name = "txtScriptApplicationVersion";
            this.txtScriptApplicationVersion.ReadOnly = true;
            this.txtScriptApplicationVersion.ShowHoursIfZero = false;
            this.txtScriptApplicationVersion.ShowSeconds = true;
            this.txtScriptApplicationVersion.Size = new System.Drawing.Size(112, 20);
            this.txtScriptApplicationVersion.TabIndex = 11;
            // 
            // lblDeviceType
            // 
            this.lblDeviceType.AutoSize = true;
            this.lblDeviceType.Location = new System.Drawing.Point(3, 206);
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.Size = new System.Drawing.Size(68, 13);
            this.lblDeviceType.TabIndex = 27;
            this.lblDeviceType.Text = "Device Type";
            // 
            // lblApplicationVersion
            // 
            this.lblApplicationVersion.AutoSize = true;
            this.lblApplicationVersion.Location = new System.Drawing.Point(3, 53);
            this.lblApplicationVersion.Name = "lblApplicationVersion";
            this.lblApplicationVersion.Size = new System.Drawing.Size(42, 13);
            this.lblApplicationVersion.TabIndex = 10;
            this.lblApplicationVersion.Text = "Version";
            // 
            // txtDeviceType
            // 
            this.txtDeviceType.AllowBlank = true;
            this.txtDeviceType.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtDeviceType.DecimalPlaces = 2;
            this.txtDeviceType.ErrorIndicator = null;
            this.txtDeviceType.Location = new System.Drawing.Point(106, 203);
            this.txtDeviceType.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtDeviceType.MaxValue = double.MaxValue;
            this.txtDeviceType.MinDateTime = new System.DateTime(0L);
            this.txtDeviceType.MinValue = double.MinValue;
            this.txtDeviceType.Name = "txtDeviceType";
            this.txtDeviceType.ReadOnly = true;
            this.txtDeviceType.ShowHoursIfZero = false;
            this.txtDeviceType.ShowSeconds = true;
            this.txtDeviceType.Size = new System.Drawing.Size(112, 20);
            this.txtDeviceType.TabIndex = 28;
            // 
            // txtScriptApplicationComponent
            // 
            this.txtScriptApplicationComponent.AllowBlank = true;
            this.txtScriptApplicationComponent.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtScriptApplicationComponent.DecimalPlaces = 2;
            this.txtScriptApplicationComponent.ErrorIndicator = null;
            this.txtScriptApplicationComponent.Location = new System.Drawing.Point(106, 177);
            this.txtScriptApplicationComponent.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtScriptApplicationComponent.MaxValue = double.MaxValue;
            this.txtScriptApplicationComponent.MinDateTime = new System.DateTime(0L);
            this.txtScriptApplicationComponent.MinValue = double.MinValue;
            this.txtScriptApplicationComponent.Name = "txtScriptApplicationComponent";
            this.txtScriptApplicationComponent.ReadOnly = true;
            this.txtScriptApplicationComponent.ShowHoursIfZero = false;
            this.txtScriptApplicationComponent.ShowSeconds = true;
            this.txtScriptApplicationComponent.Size = new System.Drawing.Size(112, 20);
            this.txtScriptApplicationComponent.TabIndex = 26;
            // 
            // txtEventUserName
            // 
            this.txtEventUserName.AllowBlank = true;
            this.txtEventUserName.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtEventUserName.DecimalPlaces = 2;
            this.txtEventUserName.ErrorIndicator = null;
            this.txtEventUserName.Location = new System.Drawing.Point(224, 102);
            this.txtEventUserName.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtEventUserName.MaxValue = double.MaxValue;
            this.txtEventUserName.MinDateTime = new System.DateTime(0L);
            this.txtEventUserName.MinValue = double.MinValue;
            this.txtEventUserName.Name = "txtEventUserName";
            this.txtEventUserName.ReadOnly = true;
            this.txtEventUserName.ShowHoursIfZero = false;
            this.txtEventUserName.ShowSeconds = true;
            this.txtEventUserName.Size = new System.Drawing.Size(112, 20);
            this.txtEventUserName.TabIndex = 19;
            // 
            // lblApplicationComponent
            // 
            this.lblApplicationComponent.AutoSize = true;
            this.lblApplicationComponent.Location = new System.Drawing.Point(3, 180);
            this.lblApplicationComponent.Name = "lblApplicationComponent";
            this.lblApplicationComponent.Size = new System.Drawing.Size(61, 13);
            this.lblApplicationComponent.TabIndex = 25;
            this.lblApplicationComponent.Text = "Script Type";
            // 
            // txtEventCreated
            // 
            this.txtEventCreated.AllowBlank = true;
            this.txtEventCreated.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtEventCreated.DecimalPlaces = 2;
            this.txtEventCreated.ErrorIndicator = null;
            this.txtEventCreated.Location = new System.Drawing.Point(224, 76);
            this.txtEventCreated.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtEventCreated.MaxValue = double.MaxValue;
            this.txtEventCreated.MinDateTime = new System.DateTime(0L);
            this.txtEventCreated.MinValue = double.MinValue;
            this.txtEventCreated.Name = "txtEventCreated";
            this.txtEventCreated.ReadOnly = true;
            this.txtEventCreated.ShowHoursIfZero = false;
            this.txtEventCreated.ShowSeconds = true;
            this.txtEventCreated.Size = new System.Drawing.Size(112, 20);
            this.txtEventCreated.TabIndex = 15;
            // 
            // txtScriptCreated
            // 
            this.txtScriptCreated.AllowBlank = true;
            this.txtScriptCreated.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtScriptCreated.DecimalPlaces = 2;
            this.txtScriptCreated.ErrorIndicator = null;
            this.txtScriptCreated.Location = new System.Drawing.Point(106, 76);
            this.txtScriptCreated.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtScriptCreated.MaxValue = double.MaxValue;
            this.txtScriptCreated.MinDateTime = new System.DateTime(0L);
            this.txtScriptCreated.MinValue = double.MinValue;
            this.txtScriptCreated.Name = "txtScriptCreated";
            this.txtScriptCreated.ReadOnly = true;
            this.txtScriptCreated.ShowHoursIfZero = false;
            this.txtScriptCreated.ShowSeconds = true;
            this.txtScriptCreated.Size = new System.Drawing.Size(112, 20);
            this.txtScriptCreated.TabIndex = 14;
            // 
            // txtImportUserName
            // 
            this.txtImportUserName.AllowBlank = true;
            this.txtImportUserName.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtImportUserName.DecimalPlaces = 2;
            this.txtImportUserName.ErrorIndicator = null;
            this.txtImportUserName.Location = new System.Drawing.Point(342, 102);
            this.txtImportUserName.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtImportUserName.MaxValue = double.MaxValue;
            this.txtImportUserName.MinDateTime = new System.DateTime(0L);
            this.txtImportUserName.MinValue = double.MinValue;
            this.txtImportUserName.Name = "txtImportUserName";
            this.txtImportUserName.ReadOnly = true;
            this.txtImportUserName.ShowHoursIfZero = false;
            this.txtImportUserName.ShowSeconds = true;
            this.txtImportUserName.Size = new System.Drawing.Size(112, 20);
            this.txtImportUserName.TabIndex = 20;
            // 
            // lblCreated
            // 
            this.lblCreated.AutoSize = true;
            this.lblCreated.Location = new System.Drawing.Point(3, 79);
            this.lblCreated.Name = "lblCreated";
            this.lblCreated.Size = new System.Drawing.Size(44, 13);
            this.lblCreated.TabIndex = 13;
            this.lblCreated.Text = "Created";
            // 
            // txtImportCreated
            // 
            this.txtImportCreated.AllowBlank = true;
            this.txtImportCreated.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtImportCreated.DecimalPlaces = 2;
            this.txtImportCreated.ErrorIndicator = null;
            this.txtImportCreated.Location = new System.Drawing.Point(342, 76);
            this.txtImportCreated.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtImportCreated.MaxValue = double.MaxValue;
            this.txtImportCreated.MinDateTime = new System.DateTime(0L);
            this.txtImportCreated.MinValue = double.MinValue;
            this.txtImportCreated.Name = "txtImportCreated";
            this.txtImportCreated.ReadOnly = true;
            this.txtImportCreated.ShowHoursIfZero = false;
            this.txtImportCreated.ShowSeconds = true;
            this.txtImportCreated.Size = new System.Drawing.Size(112, 20);
            this.txtImportCreated.TabIndex = 16;
            // 
            // txtScriptUserName
            // 
            this.txtScriptUserName.AllowBlank = true;
            this.txtScriptUserName.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtScriptUserName.DecimalPlaces = 2;
            this.txtScriptUserName.ErrorIndicator = null;
            this.txtScriptUserName.Location = new System.Drawing.Point(106, 102);
            this.txtScriptUserName.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtScriptUserName.MaxValue = double.MaxValue;
            this.txtScriptUserName.MinDateTime = new System.DateTime(0L);
            this.txtScriptUserName.MinValue = double.MinValue;
            this.txtScriptUserName.Name = "txtScriptUserName";
            this.txtScriptUserName.ReadOnly = true;
            this.txtScriptUserName.ShowHoursIfZero = false;
            this.txtScriptUserName.ShowSeconds = true;
            this.txtScriptUserName.Size = new System.Drawing.Size(112, 20);
            this.txtScriptUserName.TabIndex = 18;
            // 
            // txtImportMachineName
            // 
            this.txtImportMachineName.AllowBlank = true;
            this.txtImportMachineName.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtImportMachineName.DecimalPlaces = 2;
            this.txtImportMachineName.ErrorIndicator = null;
            this.txtImportMachineName.Location = new System.Drawing.Point(342, 128);
            this.txtImportMachineName.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtImportMachineName.MaxValue = double.MaxValue;
            this.txtImportMachineName.MinDateTime = new System.DateTime(0L);
            this.txtImportMachineName.MinValue = double.MinValue;
            this.txtImportMachineName.Name = "txtImportMachineName";
            this.txtImportMachineName.ReadOnly = true;
            this.txtImportMachineName.ShowHoursIfZero = false;
            this.txtImportMachineName.ShowSeconds = true;
            this.txtImportMachineName.Size = new System.Drawing.Size(112, 20);
            this.txtImportMachineName.TabIndex = 24;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(3, 105);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(59, 13);
            this.lblUserName.TabIndex = 17;
            this.lblUserName.Text = "Created By";
            // 
            // txtImportApplicationVersion
            // 
            this.txtImportApplicationVersion.AllowBlank = true;
            this.txtImportApplicationVersion.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtImportApplicationVersion.DecimalPlaces = 2;
            this.txtImportApplicationVersion.ErrorIndicator = null;
            this.txtImportApplicationVersion.Location = new System.Drawing.Point(342, 50);
            this.txtImportApplicationVersion.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtImportApplicationVersion.MaxValue = double.MaxValue;
            this.txtImportApplicationVersion.MinDateTime = new System.DateTime(0L);
            this.txtImportApplicationVersion.MinValue = double.MinValue;
            this.txtImportApplicationVersion.Name = "txtImportApplicationVersion";
            this.txtImportApplicationVersion.ReadOnly = true;
            this.txtImportApplicationVersion.ShowHoursIfZero = false;
            this.txtImportApplicationVersion.ShowSeconds = true;
            this.txtImportApplicationVersion.Size = new System.Drawing.Size(112, 20);
            this.txtImportApplicationVersion.TabIndex = 12;
            // 
            // txtScriptMachineName
            // 
            this.txtScriptMachineName.AllowBlank = true;
            this.txtScriptMachineName.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtScriptMachineName.DecimalPlaces = 2;
            this.txtScriptMachineName.ErrorIndicator = null;
            this.txtScriptMachineName.Location = new System.Drawing.Point(106, 128);
            this.txtScriptMachineName.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtScriptMachineName.MaxValue = double.MaxValue;
            this.txtScriptMachineName.MinDateTime = new System.DateTime(0L);
            this.txtScriptMachineName.MinValue = double.MinValue;
            this.txtScriptMachineName.Name = "txtScriptMachineName";
            this.txtScriptMachineName.ReadOnly = true;
            this.txtScriptMachineName.ShowHoursIfZero = false;
            this.txtScriptMachineName.ShowSeconds = true;
            this.txtScriptMachineName.Size = new System.Drawing.Size(112, 20);
            this.txtScriptMachineName.TabIndex = 22;
            // 
            // txtImportApplicationName
            // 
            this.txtImportApplicationName.AllowBlank = true;
            this.txtImportApplicationName.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtImportApplicationName.DecimalPlaces = 2;
            this.txtImportApplicationName.ErrorIndicator = null;
            this.txtImportApplicationName.Location = new System.Drawing.Point(342, 24);
            this.txtImportApplicationName.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtImportApplicationName.MaxValue = double.MaxValue;
            this.txtImportApplicationName.MinDateTime = new System.DateTime(0L);
            this.txtImportApplicationName.MinValue = double.MinValue;
            this.txtImportApplicationName.Name = "txtImportApplicationName";
            this.txtImportApplicationName.ReadOnly = true;
            this.txtImportApplicationName.ShowHoursIfZero = false;
            this.txtImportApplicationName.ShowSeconds = true;
            this.txtImportApplicationName.Size = new System.Drawing.Size(112, 20);
            this.txtImportApplicationName.TabIndex = 9;
            // 
            // lblMachineName
            // 
            this.lblMachineName.AutoSize = true;
            this.lblMachineName.Location = new System.Drawing.Point(3, 131);
            this.lblMachineName.Name = "lblMachineName";
            this.lblMachineName.Size = new System.Drawing.Size(61, 13);
            this.lblMachineName.TabIndex = 21;
            this.lblMachineName.Text = "Created On";
            // 
            // lblResultImport
            // 
            this.lblResultImport.AutoSize = true;
            this.lblResultImport.Location = new System.Drawing.Point(339, 8);
            this.lblResultImport.Name = "lblResultImport";
            this.lblResultImport.Size = new System.Drawing.Size(72, 13);
            this.lblResultImport.TabIndex = 6;
            this.lblResultImport.Text = "Result Import:";
            // 
            // lblScriptExecution
            // 
            this.lblScriptExecution.AutoSize = true;
            this.lblScriptExecution.Location = new System.Drawing.Point(221, 8);
            this.lblScriptExecution.Name = "lblScriptExecution";
            this.lblScriptExecution.Size = new System.Drawing.Size(87, 13);
            this.lblScriptExecution.TabIndex = 5;
            this.lblScriptExecution.Text = "Script Execution:";
            // 
            // txtEventMachineName
            // 
            this.txtEventMachineName.AllowBlank = true;
            this.txtEventMachineName.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtEventMachineName.DecimalPlaces = 2;
            this.txtEventMachineName.ErrorIndicator = null;
            this.txtEventMachineName.Location = new System.Drawing.Point(224, 128);
            this.txtEventMachineName.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtEventMachineName.MaxValue = double.MaxValue;
            this.txtEventMachineName.MinDateTime = new System.DateTime(0L);
            this.txtEventMachineName.MinValue = double.MinValue;
            this.txtEventMachineName.Name = "txtEventMachineName";
            this.txtEventMachineName.ReadOnly = true;
            this.txtEventMachineName.ShowHoursIfZero = false;
            this.txtEventMachineName.ShowSeconds = true;
            this.txtEventMachineName.Size = new System.Drawing.Size(112, 20);
            this.txtEventMachineName.TabIndex = 23;
            // 
            // pnlAchievement
            // 
            this.pnlAchievement.Controls.Add(this.txtAchievementCode);
            this.pnlAchievement.Controls.Add(this.txtAchievementDescription);
            this.pnlAchievement.Controls.Add(this.lblCode);
            this.pnlAchievement.Controls.Add(this.lblDescription);
            this.pnlAchievement.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAchievement.Location = new System.Drawing.Point(4, 4);
            this.pnlAchievement.Name = "pnlAchievement";
            this.pnlAchievement.Size = new System.Drawing.Size(624, 78);
            this.pnlAchievement.TabIndex = 4;
            // 
            // txtAchievementCode
            // 
            this.txtAchievementCode.AllowBlank = true;
            this.txtAchievementCode.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtAchievementCode.DecimalPlaces = 2;
            this.txtAchievementCode.ErrorIndicator = null;
            this.txtAchievementCode.Location = new System.Drawing.Point(106, 3);
            this.txtAchievementCode.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtAchievementCode.MaxValue = double.MaxValue;
            this.txtAchievementCode.MinDateTime = new System.DateTime(0L);
            this.txtAchievementCode.MinValue = double.MinValue;
            this.txtAchievementCode.Name = "txtAchievementCode";
            this.txtAchievementCode.ReadOnly = true;
            this.txtAchievementCode.ShowHoursIfZero = false;
            this.txtAchievementCode.ShowSeconds = true;
            this.txtAchievementCode.Size = new System.Drawing.Size(144, 20);
            this.txtAchievementCode.TabIndex = 1;
            // 
            // txtAchievementDescription
            // 
            this.txtAchievementDescription.AllowBlank = true;
            this.txtAchievementDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAchievementDescription.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtAchievementDescription.DecimalPlaces = 2;
            this.txtAchievementDescription.ErrorIndicator = null;
            this.txtAchievementDescription.Location = new System.Drawing.Point(106, 29);
            this.txtAchievementDescription.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtAchievementDescription.MaxValue = double.MaxValue;
            this.txtAchievementDescription.MinDateTime = new System.DateTime(0L);
            this.txtAchievementDescription.MinValue = double.MinValue;
            this.txtAchievementDescription.Multiline = true;
            this.txtAchievementDescription.Name = "txtAchievementDescription";
            this.txtAchievementDescription.ReadOnly = true;
            this.txtAchievementDescription.ShowHoursIfZero = false;
            this.txtAchievementDescription.ShowSeconds = true;
            this.txtAchievementDescription.Size = new System.Drawing.Size(515, 43);
            this.txtAchievementDescription.TabIndex = 3;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(3, 6);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(97, 13);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "Achievement Code";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(3, 32);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(60, 13);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "Description";
            // 
            // dgcTransactionTimestamp
            // 
            this.dgcTransactionTimestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Format = "G";
            this.dgcTransactionTimestamp.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcTransactionTimestamp.HeaderText = "Time";
            this.dgcTransactionTimestamp.Name = "dgcTransactionTimestamp";
            this.dgcTransactionTimestamp.ReadOnly = true;
            this.dgcTransactionTimestamp.Width = 55;
            // 
            // dgcTransactionType
            // 
            this.dgcTransactionType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcTransactionType.HeaderText = "Type";
            this.dgcTransactionType.Name = "dgcTransactionType";
            this.dgcTransactionType.ReadOnly = true;
            this.dgcTransactionType.Width = 56;
            // 
            // dgcTransactionDescription
            // 
            this.dgcTransactionDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcTransactionDescription.HeaderText = "Description";
            this.dgcTransactionDescription.Name = "dgcTransactionDescription";
            this.dgcTransactionDescription.ReadOnly = true;
            // 
            // dgcTransactionResult
            // 
            this.dgcTransactionResult.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcTransactionResult.HeaderText = "Result";
            this.dgcTransactionResult.Name = "dgcTransactionResult";
            this.dgcTransactionResult.ReadOnly = true;
            this.dgcTransactionResult.Width = 62;
            // 
            // ECSummaryEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.pnlSchemeSummary);
            this.Controls.Add(this.pnlSummary);
            this.hlpEditor.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Name = "ECSummaryEditor";
            this.hlpEditor.SetShowHelp(this, true);
            this.Size = new System.Drawing.Size(640, 602);
            this.Load += new System.EventHandler(this.ECSummaryEditor_Load);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlSchemeSummary, 0);
            this.pnlSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPages)).EndInit();
            this.pnlSchemeSummary.ResumeLayout(false);
            this.pnlAuditTrail.ResumeLayout(false);
            this.pnlAuditTrail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchemes)).EndInit();
            this.pnlAchievement.ResumeLayout(false);
            this.pnlAchievement.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlSummary;
        private System.Windows.Forms.DataGridView dgvPages;
        private System.Windows.Forms.Panel pnlSchemeSummary;
        private System.Windows.Forms.Label lblCode;
        private TELLERA.AppFwk.ECTypedTextBox txtAchievementDescription;
        private System.Windows.Forms.Label lblDescription;
        private TELLERA.AppFwk.ECTypedTextBox txtAchievementCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPlugInName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPageName;
        private System.Windows.Forms.DataGridViewButtonColumn dgcSelect;
        private System.Windows.Forms.Label lblMachineName;
        private TELLERA.AppFwk.ECTypedTextBox txtScriptMachineName;
        private System.Windows.Forms.Label lblUserName;
        private TELLERA.AppFwk.ECTypedTextBox txtScriptUserName;
        private System.Windows.Forms.Label lblCreated;
        private TELLERA.AppFwk.ECTypedTextBox txtScriptCreated;
        private System.Windows.Forms.Label lblApplicationComponent;
        private TELLERA.AppFwk.ECTypedTextBox txtScriptApplicationComponent;
        private System.Windows.Forms.Label lblApplicationVersion;
        private TELLERA.AppFwk.ECTypedTextBox txtScriptApplicationVersion;
        private System.Windows.Forms.Label lblApplicationName;
        private TELLERA.AppFwk.ECTypedTextBox txtScriptApplicationName;
        private System.Windows.Forms.Label lblScriptSource;
        private TELLERA.AppFwk.ECTypedTextBox txtEventMachineName;
        private System.Windows.Forms.Label lblScriptExecution;
        private System.Windows.Forms.Label lblResultImport;
        private TELLERA.AppFwk.ECTypedTextBox txtImportUserName;
        private TELLERA.AppFwk.ECTypedTextBox txtImportCreated;
        private TELLERA.AppFwk.ECTypedTextBox txtImportMachineName;
        private TELLERA.AppFwk.ECTypedTextBox txtImportApplicationVersion;
        private TELLERA.AppFwk.ECTypedTextBox txtImportApplicationName;
        private TELLERA.AppFwk.ECTypedTextBox txtEventCreated;
        private TELLERA.AppFwk.ECTypedTextBox txtEventUserName;
        private System.Windows.Forms.Label lblDeviceType;
        private TELLERA.AppFwk.ECTypedTextBox txtDeviceType;
        private System.Windows.Forms.Label lblDeviceIdentifier;
        private TELLERA.AppFwk.ECTypedTextBox txtDeviceIdentifier;
        private System.Windows.Forms.Label lblSchemes;
        private System.Windows.Forms.DataGridView dgvSchemes;
        private System.Windows.Forms.Panel pnlAuditTrail;
        private System.Windows.Forms.Panel pnlAchievement;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcScheme;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSchemeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSchemeType;
        private TELLERA.AppFwk.ECDataGridViewButtonColumn dgcSchemeExists;
        private System.Windows.Forms.Label lblTransactions;
        private System.Windows.Forms.DataGridView dgvTransactions;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTransactionTimestamp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTransactionType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTransactionDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTransactionResult;
    }
}
