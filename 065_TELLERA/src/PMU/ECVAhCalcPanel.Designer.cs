namespace TELLERA.PMU
{
	partial class ECVAhCalcPanel
	{
		private System.ComponentModel.IContainer components = null;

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
			this.ckAQ2 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.ckRQ2 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.ckAQ3 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.ckRQ3 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.ckAQ4 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.ckRQ4 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.ckRQ1 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.ckAQ1 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.btnImportOnly = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ckAQ2
			// 
			this.ckAQ2.AutoSize = true;
			this.ckAQ2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ckAQ2.Location = new System.Drawing.Point(8, 47);
			this.ckAQ2.Name = "ckAQ2";
			this.ckAQ2.ReadOnly = false;
			this.ckAQ2.Size = new System.Drawing.Size(76, 17);
			this.ckAQ2.TabIndex = 0;
			this.ckAQ2.Text = "Export Wh";
			this.ckAQ2.UseVisualStyleBackColor = true;
			this.ckAQ2.CheckedChanged += new System.EventHandler(this.ckAQ2_CheckedChanged);
			// 
			// ckRQ2
			// 
			this.ckRQ2.AutoSize = true;
			this.ckRQ2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ckRQ2.Location = new System.Drawing.Point(5, 70);
			this.ckRQ2.Name = "ckRQ2";
			this.ckRQ2.ReadOnly = false;
			this.ckRQ2.Size = new System.Drawing.Size(79, 17);
			this.ckRQ2.TabIndex = 1;
			this.ckRQ2.Text = "Import varh";
			this.ckRQ2.UseVisualStyleBackColor = true;
			this.ckRQ2.CheckedChanged += new System.EventHandler(this.ckRQ2_CheckedChanged);
			// 
			// ckAQ3
			// 
			this.ckAQ3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ckAQ3.AutoSize = true;
			this.ckAQ3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ckAQ3.Location = new System.Drawing.Point(8, 271);
			this.ckAQ3.Name = "ckAQ3";
			this.ckAQ3.ReadOnly = false;
			this.ckAQ3.Size = new System.Drawing.Size(76, 17);
			this.ckAQ3.TabIndex = 3;
			this.ckAQ3.Text = "Export Wh";
			this.ckAQ3.UseVisualStyleBackColor = true;
			this.ckAQ3.CheckedChanged += new System.EventHandler(this.ckAQ3_CheckedChanged);
			// 
			// ckRQ3
			// 
			this.ckRQ3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ckRQ3.AutoSize = true;
			this.ckRQ3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ckRQ3.Location = new System.Drawing.Point(4, 248);
			this.ckRQ3.Name = "ckRQ3";
			this.ckRQ3.ReadOnly = false;
			this.ckRQ3.Size = new System.Drawing.Size(80, 17);
			this.ckRQ3.TabIndex = 2;
			this.ckRQ3.Text = "Export varh";
			this.ckRQ3.UseVisualStyleBackColor = true;
			this.ckRQ3.CheckedChanged += new System.EventHandler(this.ckRQ3_CheckedChanged);
			// 
			// ckAQ4
			// 
			this.ckAQ4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ckAQ4.AutoSize = true;
			this.ckAQ4.Location = new System.Drawing.Point(344, 271);
			this.ckAQ4.Name = "ckAQ4";
			this.ckAQ4.ReadOnly = false;
			this.ckAQ4.Size = new System.Drawing.Size(75, 17);
			this.ckAQ4.TabIndex = 7;
			this.ckAQ4.Text = "Import Wh";
			this.ckAQ4.UseVisualStyleBackColor = true;
			this.ckAQ4.CheckedChanged += new System.EventHandler(this.ckAQ4_CheckedChanged);
			// 
			// ckRQ4
			// 
			this.ckRQ4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ckRQ4.AutoSize = true;
			this.ckRQ4.Location = new System.Drawing.Point(344, 248);
			this.ckRQ4.Name = "ckRQ4";
			this.ckRQ4.ReadOnly = false;
			this.ckRQ4.Size = new System.Drawing.Size(80, 17);
			this.ckRQ4.TabIndex = 6;
			this.ckRQ4.Text = "Export varh";
			this.ckRQ4.UseVisualStyleBackColor = true;
			this.ckRQ4.CheckedChanged += new System.EventHandler(this.ckRQ4_CheckedChanged);
			// 
			// ckRQ1
			// 
			this.ckRQ1.AutoSize = true;
			this.ckRQ1.Location = new System.Drawing.Point(345, 70);
			this.ckRQ1.Name = "ckRQ1";
			this.ckRQ1.ReadOnly = false;
			this.ckRQ1.Size = new System.Drawing.Size(79, 17);
			this.ckRQ1.TabIndex = 5;
			this.ckRQ1.Text = "Import varh";
			this.ckRQ1.UseVisualStyleBackColor = true;
			this.ckRQ1.CheckedChanged += new System.EventHandler(this.ckRQ1_CheckedChanged);
			// 
			// ckAQ1
			// 
			this.ckAQ1.AutoSize = true;
			this.ckAQ1.Location = new System.Drawing.Point(344, 47);
			this.ckAQ1.Name = "ckAQ1";
			this.ckAQ1.ReadOnly = false;
			this.ckAQ1.Size = new System.Drawing.Size(75, 17);
			this.ckAQ1.TabIndex = 4;
			this.ckAQ1.Text = "Import Wh";
			this.ckAQ1.UseVisualStyleBackColor = true;
			this.ckAQ1.CheckedChanged += new System.EventHandler(this.ckAQ1_CheckedChanged);
			// 
			// btnImportOnly
			// 
			this.btnImportOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnImportOnly.Location = new System.Drawing.Point(311, 8);
			this.btnImportOnly.Name = "btnImportOnly";
			this.btnImportOnly.Size = new System.Drawing.Size(109, 23);
			this.btnImportOnly.TabIndex = 8;
			this.btnImportOnly.Text = "Import Pulses Only";
			this.btnImportOnly.UseVisualStyleBackColor = true;
			this.btnImportOnly.Click += new System.EventHandler(this.btnImportOnly_Click);
			// 
			// ECVAhCalcPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnImportOnly);
			this.Controls.Add(this.ckAQ4);
			this.Controls.Add(this.ckRQ4);
			this.Controls.Add(this.ckRQ1);
			this.Controls.Add(this.ckAQ1);
			this.Controls.Add(this.ckAQ3);
			this.Controls.Add(this.ckRQ3);
			this.Controls.Add(this.ckRQ2);
			this.Controls.Add(this.ckAQ2);
			this.Name = "ECVAhCalcPanel";
			this.Size = new System.Drawing.Size(427, 297);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.ECVAhCalcPanel_Paint);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ECVAhCalcPanel_MouseClick);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private TELLERA.AppFwk.ECReadOnlyCheckBox ckAQ2;
		private TELLERA.AppFwk.ECReadOnlyCheckBox ckRQ2;
		private TELLERA.AppFwk.ECReadOnlyCheckBox ckAQ3;
		private TELLERA.AppFwk.ECReadOnlyCheckBox ckRQ3;
		private TELLERA.AppFwk.ECReadOnlyCheckBox ckAQ4;
		private TELLERA.AppFwk.ECReadOnlyCheckBox ckRQ4;
		private TELLERA.AppFwk.ECReadOnlyCheckBox ckRQ1;
		private TELLERA.AppFwk.ECReadOnlyCheckBox ckAQ1;
		private System.Windows.Forms.Button btnImportOnly;
	}
}
