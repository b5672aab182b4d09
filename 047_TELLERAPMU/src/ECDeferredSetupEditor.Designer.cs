namespace TELLERA.PMU
{
    partial class ECDeferredSetupEditor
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
            this.pnlDeferredSetup = new System.Windows.Forms.Panel();
            this.cgbDeferredSetup = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.cbChangeoverEnabled = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblDoBillingReset = new System.Windows.Forms.Label();
            this.lblChangeOverTime = new System.Windows.Forms.Label();
            this.lblChangeOverEnabled = new System.Windows.Forms.Label();
            this.lblMinutes = new System.Windows.Forms.Label();
            this.ckDoBillingReset = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
            this.nudMinutes = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblHour = new System.Windows.Forms.Label();
            this.dtpChangeOverDate = new System.Windows.Forms.DateTimePicker();
            this.lblChangeOverDate = new System.Windows.Forms.Label();
            this.nudHour = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.pnlDeferredSetup.SuspendLayout();
            this.cgbDeferredSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHour)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDeferredSetup
            // 
            this.pnlDeferredSetup.Controls.Add(this.cgbDeferredSetup);
            this.pnlDeferredSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDeferredSetup.Location = new System.Drawing.Point(4, 4);
            this.pnlDeferredSetup.Name = "pnlDeferredSetup";
            this.pnlDeferredSetup.Padding = new System.Windows.Forms.Padding(4);
            this.pnlDeferredSetup.Size = new System.Drawing.Size(632, 168);
            this.pnlDeferredSetup.TabIndex = 0;
            // 
            // cgbDeferredSetup
            // 
            this.cgbDeferredSetup.Checked = false;
            this.cgbDeferredSetup.CheckEnabled = true;
            this.cgbDeferredSetup.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbDeferredSetup.Text = "Deferred Tariff Change-Over Date";
            this.cgbDeferredSetup.CheckVisible = true;
            this.cgbDeferredSetup.Controls.Add(this.cbChangeoverEnabled);
            this.cgbDeferredSetup.Controls.Add(this.lblDoBillingReset);
            this.cgbDeferredSetup.Controls.Add(this.lblChangeOverTime);
            this.cgbDeferredSetup.Controls.Add(this.lblChangeOverEnabled);
            this.cgbDeferredSetup.Controls.Add(this.lblMinutes);
            this.cgbDeferredSetup.Controls.Add(this.ckDoBillingReset);
            this.cgbDeferredSetup.Controls.Add(this.nudMinutes);
            this.cgbDeferredSetup.Controls.Add(this.lblHour);
            this.cgbDeferredSetup.Controls.Add(this.dtpChangeOverDate);
            this.cgbDeferredSetup.Controls.Add(this.lblChangeOverDate);
            this.cgbDeferredSetup.Controls.Add(this.nudHour);
            this.cgbDeferredSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbDeferredSetup.Location = new System.Drawing.Point(4, 4);
            this.cgbDeferredSetup.Name = "cgbDeferredSetup";
            this.cgbDeferredSetup.Size = new System.Drawing.Size(624, 160);
            this.cgbDeferredSetup.TabIndex = 0;
            this.cgbDeferredSetup.TabStop = false;
            this.cgbDeferredSetup.Text = "      Deferred Tariff Change-Over Date";
            this.cgbDeferredSetup.CheckedChanged += new System.EventHandler(this.cgbDeferredSetup_CheckedChanged);
            // 
            // cbChangeoverEnabled
            // 
            this.cbChangeoverEnabled.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChangeoverEnabled.FormattingEnabled = true;
            this.cbChangeoverEnabled.Location = new System.Drawing.Point(140, 29);
            this.cbChangeoverEnabled.Name = "cbChangeoverEnabled";
            this.cbChangeoverEnabled.ReadOnly = false;
            this.cbChangeoverEnabled.Size = new System.Drawing.Size(73, 21);
            this.cbChangeoverEnabled.TabIndex = 11;
            this.cbChangeoverEnabled.SelectedIndexChanged += new System.EventHandler(this.cbChangeoverEnabled_SelectedIndexChanged);
            // 
            // lblDoBillingReset
            // 
            this.lblDoBillingReset.Location = new System.Drawing.Point(6, 111);
            this.lblDoBillingReset.Name = "lblDoBillingReset";
            this.lblDoBillingReset.Size = new System.Drawing.Size(118, 47);
            this.lblDoBillingReset.TabIndex = 9;
            this.lblDoBillingReset.Text = "Perform a Billing Reset when switching to deferred tariff?";
            // 
            // lblChangeOverTime
            // 
            this.lblChangeOverTime.AutoSize = true;
            this.lblChangeOverTime.Location = new System.Drawing.Point(6, 87);
            this.lblChangeOverTime.Name = "lblChangeOverTime";
            this.lblChangeOverTime.Size = new System.Drawing.Size(96, 13);
            this.lblChangeOverTime.TabIndex = 4;
            this.lblChangeOverTime.Text = "Change-Over Time";
            // 
            // lblChangeOverEnabled
            // 
            this.lblChangeOverEnabled.AutoSize = true;
            this.lblChangeOverEnabled.Location = new System.Drawing.Point(6, 32);
            this.lblChangeOverEnabled.Name = "lblChangeOverEnabled";
            this.lblChangeOverEnabled.Size = new System.Drawing.Size(70, 13);
            this.lblChangeOverEnabled.TabIndex = 0;
            this.lblChangeOverEnabled.Text = "Change-Over";
            // 
            // lblMinutes
            // 
            this.lblMinutes.AutoSize = true;
            this.lblMinutes.Location = new System.Drawing.Point(290, 87);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new System.Drawing.Size(44, 13);
            this.lblMinutes.TabIndex = 8;
            this.lblMinutes.Text = "Minutes";
            // 
            // ckDoBillingReset
            // 
            this.ckDoBillingReset.AutoSize = true;
            this.ckDoBillingReset.Location = new System.Drawing.Point(140, 125);
            this.ckDoBillingReset.Name = "ckDoBillingReset";
            this.ckDoBillingReset.ReadOnly = false;
            this.ckDoBillingReset.Size = new System.Drawing.Size(15, 14);
            this.ckDoBillingReset.TabIndex = 10;
            this.ckDoBillingReset.UseVisualStyleBackColor = true;
            this.ckDoBillingReset.CheckedChanged += new System.EventHandler(this.ckDoBillingReset_CheckedChanged);
            // 
            // nudMinutes
            // 
            this.nudMinutes.Location = new System.Drawing.Point(240, 85);
            this.nudMinutes.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudMinutes.Name = "nudMinutes";
            this.nudMinutes.Size = new System.Drawing.Size(44, 20);
            this.nudMinutes.TabIndex = 7;
            this.nudMinutes.Validated += new System.EventHandler(this.nudMinutes_Validated);
            // 
            // lblHour
            // 
            this.lblHour.AutoSize = true;
            this.lblHour.Location = new System.Drawing.Point(190, 87);
            this.lblHour.Name = "lblHour";
            this.lblHour.Size = new System.Drawing.Size(30, 13);
            this.lblHour.TabIndex = 6;
            this.lblHour.Text = "Hour";
            // 
            // dtpChangeOverDate
            // 
            this.dtpChangeOverDate.Location = new System.Drawing.Point(140, 57);
            this.dtpChangeOverDate.Name = "dtpChangeOverDate";
            this.dtpChangeOverDate.Size = new System.Drawing.Size(194, 20);
            this.dtpChangeOverDate.TabIndex = 3;
            this.dtpChangeOverDate.Validated += new System.EventHandler(this.dtpChangeOverDate_Validated);
            // 
            // lblChangeOverDate
            // 
            this.lblChangeOverDate.AutoSize = true;
            this.lblChangeOverDate.Location = new System.Drawing.Point(6, 61);
            this.lblChangeOverDate.Name = "lblChangeOverDate";
            this.lblChangeOverDate.Size = new System.Drawing.Size(96, 13);
            this.lblChangeOverDate.TabIndex = 2;
            this.lblChangeOverDate.Text = "Change-Over Date";
            // 
            // nudHour
            // 
            this.nudHour.Location = new System.Drawing.Point(140, 85);
            this.nudHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.nudHour.Name = "nudHour";
            this.nudHour.Size = new System.Drawing.Size(44, 20);
            this.nudHour.TabIndex = 5;
            this.nudHour.Validated += new System.EventHandler(this.nudHour_Validated);
            // 
            // ECDeferredSetupEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.pnlDeferredSetup);
            this.hlpEditor.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Name = "ECDeferredSetupEditor";
            this.hlpEditor.SetShowHelp(this, true);
            this.Load += new System.EventHandler(this.ECDeferredSetupEditor_Load);
            this.Controls.SetChildIndex(this.pnlDeferredSetup, 0);
            this.pnlDeferredSetup.ResumeLayout(false);
            this.cgbDeferredSetup.ResumeLayout(false);
            this.cgbDeferredSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHour)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlDeferredSetup;
        private TELLERA.AppFwk.ECCheckedGroupBox cgbDeferredSetup;
        private System.Windows.Forms.Label lblChangeOverEnabled;
        private System.Windows.Forms.DateTimePicker dtpChangeOverDate;
        private System.Windows.Forms.Label lblChangeOverDate;
        private System.Windows.Forms.Label lblChangeOverTime;
        private System.Windows.Forms.Label lblMinutes;
        private AppFwk.ECReadOnlyNumericUpDown nudMinutes;
        private System.Windows.Forms.Label lblHour;
        private AppFwk.ECReadOnlyNumericUpDown nudHour;
        private System.Windows.Forms.Label lblDoBillingReset;
        private AppFwk.ECReadOnlyCheckBox ckDoBillingReset;
        private AppFwk.ECReadOnlyComboBox cbChangeoverEnabled;
    }
}
