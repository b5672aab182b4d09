namespace TELLERA.ConnectionManager
{
	partial class UISelectConnectionType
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.fmgSelectConnType = new TELLERA.Base.ECFormManager(this.components);
            this.ftrSelectConnType = new TELLERA.Base.ECFormFooter(this.components);
            this.pnlDetails = new System.Windows.Forms.Panel();
            this.lbSelections = new System.Windows.Forms.ListBox();
            this.pnlDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // fmgSelectConnType
            // 
            this.fmgSelectConnType.HasSecurityFunctions = false;
            this.fmgSelectConnType.MainMenu = null;
            this.fmgSelectConnType.ParentForm = this;
            this.fmgSelectConnType.Title = "Select a Connection Type";
            // 
            // ftrSelectConnType
            // 
            this.ftrSelectConnType.CancelText = "&Cancel";
            this.ftrSelectConnType.CloseText = "&Close";
            this.ftrSelectConnType.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ftrSelectConnType.HasOK = true;
            this.ftrSelectConnType.Location = new System.Drawing.Point(0, 237);
            this.ftrSelectConnType.Name = "ftrSelectConnType";
            this.ftrSelectConnType.OKEnabled = true;
            this.ftrSelectConnType.OKText = "&OK";
            this.ftrSelectConnType.Size = new System.Drawing.Size(292, 36);
            this.ftrSelectConnType.Status = "";
            this.ftrSelectConnType.TabIndex = 0;
            // 
            // pnlDetails
            // 
            this.pnlDetails.Controls.Add(this.lbSelections);
            this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Padding = new System.Windows.Forms.Padding(8);
            this.pnlDetails.Size = new System.Drawing.Size(292, 237);
            this.pnlDetails.TabIndex = 1;
            // 
            // lbSelections
            // 
            this.lbSelections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSelections.FormattingEnabled = true;
            this.lbSelections.Location = new System.Drawing.Point(8, 8);
            this.lbSelections.Name = "lbSelections";
            this.lbSelections.Size = new System.Drawing.Size(276, 212);
            this.lbSelections.TabIndex = 0;
            this.lbSelections.DoubleClick += new System.EventHandler(this.lbSelections_DoubleClick);
            this.lbSelections.SelectedIndexChanged += new System.EventHandler(this.lbSelections_SelectedIndexChanged);
            // 
            // UISelectConnectionType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Controls.Add(this.pnlDetails);
            this.Controls.Add(this.ftrSelectConnType);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UISelectConnectionType";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Microsoft® Visual Studio® 2005 - Select a Connection Type";
            this.Load += new System.EventHandler(this.UISelectConnectionType_Load);
            this.pnlDetails.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

        private TELLERA.Base.ECFormManager fmgSelectConnType;
        private TELLERA.Base.ECFormFooter ftrSelectConnType;
        private System.Windows.Forms.Panel pnlDetails;
        private System.Windows.Forms.ListBox lbSelections;
	}
}
