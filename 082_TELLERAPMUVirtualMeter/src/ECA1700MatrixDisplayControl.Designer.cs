namespace TELLERA.PMUVirtualMeter
{
	partial class ECA1700MatrixDisplayControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.ImageList CharSets;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ECA1700MatrixDisplayControl));
			this.CharSets = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// CharSets
			// 
			this.CharSets.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("CharSets.ImageStream")));
			this.CharSets.TransparentColor = System.Drawing.Color.White;
			this.CharSets.Images.SetKeyName(0, "updated_set.bmp");
			this.CharSets.Images.SetKeyName(1, "definable_set.bmp");
			this.CharSets.Images.SetKeyName(2, "original_set.bmp");
			// 
			// ECA1700MatrixDisplayControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DoubleBuffered = true;
			this.Name = "ECA1700MatrixDisplayControl";
			this.Size = new System.Drawing.Size(288, 84);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.A1700DisplayControl_Paint);
			this.Resize += new System.EventHandler(this.A1700DisplayControl_Resize);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
