/*
 * Shows a topmost wait window that has no control box: the constructor sets the caption and task
 * text, shows and paints the form, then subscribes to the framework status event. Each status
 * message then replaces the progress label, brings the form forward and repaints it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TELLERA.PMU
{
  /// <summary>
  /// This form is used to tell the user how long a task will take, the user cannot choose to cancel.
  /// </summary>
  class UIProgress : Form , TELLERA.AppFwk.IUForm
  {
    private System.ComponentModel.IContainer components;
    private Label lblTask;
    private Label lblProgress;

    public UIProgress(string pTask)
    {
      InitializeComponent();
      this.Text = TELLERA.AppFwk.ELFwk.WaitLabel;
      lblTask.Text = pTask;
      Show();
      // Update paints synchronously, so the text appears even if the message loop is not running.
      this.Update();
      TELLERA.AppFwk.EGFwk.OnStatusUpdate += Framework_OnStatusUpdate;
    }

    private void Framework_OnStatusUpdate(string pMessage)
    {
      lblProgress.Text = pMessage;
      this.BringToFront();
      this.Update();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // Unsubscribing here stops the static event keeping this form alive and updating it.
      TELLERA.AppFwk.EGFwk.OnStatusUpdate -= Framework_OnStatusUpdate;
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
      this.lblTask = new Label();
      this.lblProgress = new Label();
      this.SuspendLayout();
      // 
      // lblTask
      // 
      this.lblTask.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.lblTask.Location = new Point(12, 9);
      this.lblTask.Name = "lblTask";
      this.lblTask.Size = new Size(497, 79);
      this.lblTask.TabIndex = 0;
      this.lblTask.Text = "Describe task here";
      this.lblTask.TextAlign = ContentAlignment.MiddleCenter;
      this.lblTask.UseWaitCursor = true;
      // 
      // lblProgress
      // 
      this.lblProgress.Location = new Point(12, 105);
      this.lblProgress.Name = "lblProgress";
      this.lblProgress.Size = new Size(497, 43);
      this.lblProgress.TabIndex = 1;
      this.lblProgress.Text = "Describe progress here";
      this.lblProgress.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // UIProgress
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(521, 157);
      this.ControlBox = false;
      this.Controls.Add(this.lblProgress);
      this.Controls.Add(this.lblTask);
      this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
      this.Name = "UIProgress";
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "UIProgress";
      this.TopMost = true;
      this.UseWaitCursor = true;
      this.ResumeLayout(false);
    }

    #endregion
  }
}
