namespace TELLERA.PMU
{
    public partial class ECInstantaneousValuesUKEditor {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.pnlSummary = new System.Windows.Forms.Panel();
            this.txtMeterTime = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblMeterTime = new System.Windows.Forms.Label();
            this.txtPCTime = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblPCTime = new System.Windows.Forms.Label();
            this.txtScheme = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblScheme = new System.Windows.Forms.Label();
            this.txtMeterID = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblMeterID = new System.Windows.Forms.Label();
            this.pnlNoData = new System.Windows.Forms.Panel();
            this.lblNoData = new System.Windows.Forms.Label();
            this.pnlPhasor = new System.Windows.Forms.Panel();
            this.pnlValues = new System.Windows.Forms.Panel();
            this.pnlValuesMain = new System.Windows.Forms.Panel();
            this.pnlNoData.SuspendLayout();
            this.pnlValues.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSummary
            // 
            this.pnlSummary.Controls.Add(this.txtMeterTime);
            this.pnlSummary.Controls.Add(this.lblMeterTime);
            this.pnlSummary.Controls.Add(this.txtPCTime);
            this.pnlSummary.Controls.Add(this.lblPCTime);
            this.pnlSummary.Controls.Add(this.txtScheme);
            this.pnlSummary.Controls.Add(this.lblScheme);
            this.pnlSummary.Controls.Add(this.txtMeterID);
            this.pnlSummary.Controls.Add(this.lblMeterID);
            this.pnlSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSummary.Location = new System.Drawing.Point(4, 4);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(698, 69);
            this.pnlSummary.TabIndex = 6;
            // 
            // txtMeterTime
            // 
            this.txtMeterTime.AllowBlank = true;
            this.txtMeterTime.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtMeterTime.DecimalPlaces = 2;
            this.txtMeterTime.ErrorIndicator = null;
            this.txtMeterTime.Location = new System.Drawing.Point(375, 38);
            this.txtMeterTime.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtMeterTime.MaxValue = 1.7976931348623157E+308;
            this.txtMeterTime.MinDateTime = new System.DateTime(((long)(0)));
            this.txtMeterTime.MinValue = -1.7976931348623157E+308;
            this.txtMeterTime.Name = "txtMeterTime";
            this.txtMeterTime.ReadOnly = true;
            this.txtMeterTime.ShowHoursIfZero = false;
            this.txtMeterTime.ShowSeconds = true;
            this.txtMeterTime.Size = new System.Drawing.Size(222, 20);
            this.txtMeterTime.TabIndex = 7;
            // 
            // lblMeterTime
            // 
            this.lblMeterTime.AutoSize = true;
            this.lblMeterTime.Location = new System.Drawing.Point(271, 41);
            this.lblMeterTime.Name = "lblMeterTime";
            this.lblMeterTime.Size = new System.Drawing.Size(56, 13);
            this.lblMeterTime.TabIndex = 6;
            this.lblMeterTime.Text = "Meter time";
            // 
            // txtPCTime
            // 
            this.txtPCTime.AllowBlank = true;
            this.txtPCTime.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtPCTime.DecimalPlaces = 2;
            this.txtPCTime.ErrorIndicator = null;
            this.txtPCTime.Location = new System.Drawing.Point(375, 12);
            this.txtPCTime.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtPCTime.MaxValue = 1.7976931348623157E+308;
            this.txtPCTime.MinDateTime = new System.DateTime(((long)(0)));
            this.txtPCTime.MinValue = -1.7976931348623157E+308;
            this.txtPCTime.Name = "txtPCTime";
            this.txtPCTime.ReadOnly = true;
            this.txtPCTime.ShowHoursIfZero = false;
            this.txtPCTime.ShowSeconds = true;
            this.txtPCTime.Size = new System.Drawing.Size(222, 20);
            this.txtPCTime.TabIndex = 5;
            // 
            // lblPCTime
            // 
            this.lblPCTime.AutoSize = true;
            this.lblPCTime.Location = new System.Drawing.Point(271, 15);
            this.lblPCTime.Name = "lblPCTime";
            this.lblPCTime.Size = new System.Drawing.Size(43, 13);
            this.lblPCTime.TabIndex = 4;
            this.lblPCTime.Text = "PC time";
            // 
            // txtScheme
            // 
            this.txtScheme.AllowBlank = true;
            this.txtScheme.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtScheme.DecimalPlaces = 2;
            this.txtScheme.ErrorIndicator = null;
            this.txtScheme.Location = new System.Drawing.Point(80, 38);
            this.txtScheme.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtScheme.MaxValue = 1.7976931348623157E+308;
            this.txtScheme.MinDateTime = new System.DateTime(((long)(0)));
            this.txtScheme.MinValue = -1.7976931348623157E+308;
            this.txtScheme.Name = "txtScheme";
            this.txtScheme.ReadOnly = true;
            this.txtScheme.ShowHoursIfZero = false;
            this.txtScheme.ShowSeconds = true;
            this.txtScheme.Size = new System.Drawing.Size(185, 20);
            this.txtScheme.TabIndex = 3;
            // 
            // lblScheme
            // 
            this.lblScheme.AutoSize = true;
            this.lblScheme.Location = new System.Drawing.Point(16, 41);
            this.lblScheme.Name = "lblScheme";
            this.lblScheme.Size = new System.Drawing.Size(31, 13);
            this.lblScheme.TabIndex = 2;
            this.lblScheme.Text = "Tariff";
            // 
            // txtMeterID
            // 
            this.txtMeterID.AllowBlank = true;
            this.txtMeterID.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtMeterID.DecimalPlaces = 2;
            this.txtMeterID.ErrorIndicator = null;
            this.txtMeterID.Location = new System.Drawing.Point(80, 12);
            this.txtMeterID.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtMeterID.MaxValue = 1.7976931348623157E+308;
            this.txtMeterID.MinDateTime = new System.DateTime(((long)(0)));
            this.txtMeterID.MinValue = -1.7976931348623157E+308;
            this.txtMeterID.Name = "txtMeterID";
            this.txtMeterID.ReadOnly = true;
            this.txtMeterID.ShowHoursIfZero = false;
            this.txtMeterID.ShowSeconds = true;
            this.txtMeterID.Size = new System.Drawing.Size(185, 20);
            this.txtMeterID.TabIndex = 1;
            // 
            // lblMeterID
            // 
            this.lblMeterID.AutoSize = true;
            this.lblMeterID.Location = new System.Drawing.Point(16, 15);
            this.lblMeterID.Name = "lblMeterID";
            this.lblMeterID.Size = new System.Drawing.Size(48, 13);
            this.lblMeterID.TabIndex = 0;
            this.lblMeterID.Text = "Meter ID";
            // 
            // pnlNoData
            // 
            this.pnlNoData.Controls.Add(this.lblNoData);
            this.pnlNoData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNoData.Location = new System.Drawing.Point(4, 197);
            this.pnlNoData.Name = "pnlNoData";
            this.pnlNoData.Size = new System.Drawing.Size(698, 400);
            this.pnlNoData.TabIndex = 8;
            // 
            // lblNoData
            // 
            this.lblNoData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoData.Location = new System.Drawing.Point(0, 0);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Size = new System.Drawing.Size(698, 400);
            this.lblNoData.TabIndex = 0;
            this.lblNoData.Text = "Please Wait...";
            this.lblNoData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPhasor
            // 
            this.pnlPhasor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPhasor.Location = new System.Drawing.Point(4, 197);
            this.pnlPhasor.Name = "pnlPhasor";
            this.pnlPhasor.Size = new System.Drawing.Size(698, 400);
            this.pnlPhasor.TabIndex = 5;
            this.pnlPhasor.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPhasor_Paint);
            // 
            // pnlValues
            // 
            this.pnlValues.AutoSize = true;
            this.pnlValues.Controls.Add(this.pnlValuesMain);
            this.pnlValues.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlValues.Location = new System.Drawing.Point(4, 73);
            this.pnlValues.Name = "pnlValues";
            this.pnlValues.Padding = new System.Windows.Forms.Padding(4);
            this.pnlValues.Size = new System.Drawing.Size(698, 124);
            this.pnlValues.TabIndex = 7;
            // 
            // pnlValuesMain
            // 
            this.pnlValuesMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlValuesMain.Location = new System.Drawing.Point(4, 4);
            this.pnlValuesMain.Name = "pnlValuesMain";
            this.pnlValuesMain.Size = new System.Drawing.Size(690, 116);
            this.pnlValuesMain.TabIndex = 1;
            // 
            // ECInstantaneousValuesUKEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlPhasor);
            this.Controls.Add(this.pnlNoData);
            this.Controls.Add(this.pnlValues);
            this.Controls.Add(this.pnlSummary);
            this.hlpEditor.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Name = "ECInstantaneousValuesUKEditor";
            this.hlpEditor.SetShowHelp(this, true);
            this.Size = new System.Drawing.Size(706, 692);
            this.Load += new System.EventHandler(this.ECInstantaneousValuesUKEditor_Load);
            this.Resize += new System.EventHandler(this.ECInstantaneousValuesUKEditor_Resize);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlValues, 0);
            this.Controls.SetChildIndex(this.pnlNoData, 0);
            this.Controls.SetChildIndex(this.pnlPhasor, 0);
            this.pnlNoData.ResumeLayout(false);
            this.pnlValues.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.pnlSummary.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlNoData;
        private System.Windows.Forms.Label lblNoData;
        private System.Windows.Forms.Panel pnlPhasor;
        private System.Windows.Forms.Panel pnlValues;
        private System.Windows.Forms.Panel pnlValuesMain;
        private System.Windows.Forms.Panel pnlSummary;
        private TELLERA.AppFwk.ECTypedTextBox txtMeterTime;
        private System.Windows.Forms.Label lblMeterTime;
        private TELLERA.AppFwk.ECTypedTextBox txtPCTime;
        private System.Windows.Forms.Label lblPCTime;
        private TELLERA.AppFwk.ECTypedTextBox txtScheme;
        private System.Windows.Forms.Label lblScheme;
        private TELLERA.AppFwk.ECTypedTextBox txtMeterID;
        private System.Windows.Forms.Label lblMeterID;
    }
}
