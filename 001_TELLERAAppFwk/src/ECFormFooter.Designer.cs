namespace TELLERA.AppFwk {
  partial class ECFormFooter {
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
      this.pnlStdButtons = new System.Windows.Forms.Panel();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnOK = new System.Windows.Forms.Button();
      this.lblStatus = new System.Windows.Forms.Label();
      this.pnlStdButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlStdButtons
      // 
      this.pnlStdButtons.Controls.Add(this.btnCancel);
      this.pnlStdButtons.Controls.Add(this.btnOK);
      this.pnlStdButtons.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnlStdButtons.Location = new System.Drawing.Point( 24, 0 );
      this.pnlStdButtons.Name = "pnlStdButtons";
      this.pnlStdButtons.Size = new System.Drawing.Size( 176, 100 );
      this.pnlStdButtons.TabIndex = 9999999;
      // 
      // btnCancel
      // 
      this.btnCancel.Location = new System.Drawing.Point( 92, 8 );
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size( 75, 23 );
      this.btnCancel.TabIndex = 1;
      this.btnCancel.Text = "&Cancel";
      this.btnCancel.Click += new System.EventHandler( this.btnCancel_Click );
      // 
      // btnOK
      // 
      this.btnOK.Location = new System.Drawing.Point( 8, 8 );
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size( 75, 23 );
      this.btnOK.TabIndex = 0;
      this.btnOK.Text = "&OK";
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // lblStatus
      // 
      this.lblStatus.Location = new System.Drawing.Point( 4, 2 );
			this.lblStatus.Name = "lblStatus";
      this.lblStatus.Size = new System.Drawing.Size( 172, 13 );
      this.lblStatus.TabIndex = 3;
      this.lblStatus.Text = "Status information is displayed here";
      // 
      // ECFormFooter
      //
      this.Controls.Add( this.pnlStdButtons );
      this.Controls.Add( this.lblStatus );
			this.Resize += new System.EventHandler(this.ECFormFooter_Resize);
			this.ParentChanged += new System.EventHandler(this.ECFormFooter_ParentChanged);
			this.pnlStdButtons.ResumeLayout( false );
      this.ResumeLayout( false );
    }

    #endregion

    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Label lblStatus;
    private System.Windows.Forms.Panel pnlStdButtons;
  }
}
