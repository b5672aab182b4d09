using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using TELLERA.PMU;
using System.Xml.Schema;
using TELLERA.AppFwk;
using TELLERA;

namespace TELLERA.PMU
{
    partial class UIInstallCheckPlugIn : UIForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblXMLFileTitle;
        private System.Windows.Forms.Label lblXMLFileName;
        private System.Windows.Forms.RichTextBox rtbErrors;
        private System.Windows.Forms.ProgressBar pbrProgress;
        private System.Windows.Forms.Label lblCurrentStatus;
        private System.Windows.Forms.OpenFileDialog ofdXML;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblXMLFileTitle = new System.Windows.Forms.Label();
            this.lblXMLFileName = new System.Windows.Forms.Label();
            this.rtbErrors = new System.Windows.Forms.RichTextBox();
            this.pbrProgress = new System.Windows.Forms.ProgressBar();
            this.lblCurrentStatus = new System.Windows.Forms.Label();
            this.ofdXML = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.AutoSize = true;
            this.btnClose.Enabled = false;
            this.btnClose.Location = new System.Drawing.Point(331, 268);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // lblXMLFileTitle
            // 
            this.lblXMLFileTitle.AutoSize = true;
            this.lblXMLFileTitle.Location = new System.Drawing.Point(9, 9);
            this.lblXMLFileTitle.Name = "lblXMLFileTitle";
            this.lblXMLFileTitle.Size = new System.Drawing.Size(75, 13);
            this.lblXMLFileTitle.TabIndex = 1;
            this.lblXMLFileTitle.Text = "lblXMLFileTitle";
            // 
            // lblXMLFileName
            // 
            this.lblXMLFileName.AutoSize = true;
            this.lblXMLFileName.Location = new System.Drawing.Point(9, 22);
            this.lblXMLFileName.Name = "lblXMLFileName";
            this.lblXMLFileName.Size = new System.Drawing.Size(83, 13);
            this.lblXMLFileName.TabIndex = 2;
            this.lblXMLFileName.Text = "lblXMLFileName";
            // 
            // rtbErrors
            // 
            this.rtbErrors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbErrors.Location = new System.Drawing.Point(12, 77);
            this.rtbErrors.Name = "rtbErrors";
            this.rtbErrors.ReadOnly = true;
            this.rtbErrors.Size = new System.Drawing.Size(394, 185);
            this.rtbErrors.TabIndex = 3;
            this.rtbErrors.Text = "";
            // 
            // pbrProgress
            // 
            this.pbrProgress.Location = new System.Drawing.Point(12, 56);
            this.pbrProgress.Name = "pbrProgress";
            this.pbrProgress.Size = new System.Drawing.Size(394, 15);
            this.pbrProgress.TabIndex = 4;
            // 
            // lblCurrentStatus
            // 
            this.lblCurrentStatus.AutoSize = true;
            this.lblCurrentStatus.Location = new System.Drawing.Point(9, 40);
            this.lblCurrentStatus.Name = "lblCurrentStatus";
            this.lblCurrentStatus.Size = new System.Drawing.Size(0, 13);
            this.lblCurrentStatus.TabIndex = 5;
            // 
            // ofdXML
            // 
            this.ofdXML.Filter = "XML files|*.xml|All files|*.*";
            // 
            // UIInstallCheckPlugIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(418, 297);
            this.Controls.Add(this.lblCurrentStatus);
            this.Controls.Add(this.pbrProgress);
            this.Controls.Add(this.rtbErrors);
            this.Controls.Add(this.lblXMLFileName);
            this.Controls.Add(this.lblXMLFileTitle);
            this.Controls.Add(this.btnClose);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Name = "UIInstallCheckPlugIn";
            this.Text = "Midafen Metering Systems - Meter Check Tool";
            this.Load += new System.EventHandler(this.UIInstallCheckPlugIn_Load);
            this.Shown += new System.EventHandler(this.Start);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
