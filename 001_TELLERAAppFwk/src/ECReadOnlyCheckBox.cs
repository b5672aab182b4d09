/*
 * A check box that can be made read-only. In that mode the underlying control is disabled, so it
 * cannot be toggled, but a dark tick is drawn over the greyed box when checked. Enabled and
 * ReadOnly are stored separately, and base.Enabled is true only when enabled and not read-only.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TELLERA.AppFwk
{
  [ToolboxBitmap(typeof(CheckBox)), DefaultProperty("Checked")]
  public class ECReadOnlyCheckBox : CheckBox
  {
    private bool FIsEnabled = true;

    private bool FIsReadOnly;
    
    private IContainer components;

    public ECReadOnlyCheckBox()
    {
      InitializeComponent();
    }

    public ECReadOnlyCheckBox(IContainer pContainer)
    {
      pContainer.Add(this);

      InitializeComponent();
    }

    protected override void  OnPaint(PaintEventArgs pEvent)
    {
      base.OnPaint(pEvent);

      // When disabled the base control paints a greyed check, so a tick in ForeColor is drawn on
      // top. X is 2 for left alignments and Width - 12 for right alignments, and stays 0 for
      // centre alignments.
      if (FIsReadOnly && Checked)
      {
        Graphics lGraphics = pEvent.Graphics;
        Pen lPen = new Pen(ForeColor);
        
        float lX = 0;
        float lY = 0;
        
        switch (CheckAlign)
        {
          case ContentAlignment.TopLeft:
          case ContentAlignment.MiddleLeft:
          case ContentAlignment.BottomLeft:
            lX = 2;
            break;
          case ContentAlignment.TopRight:
          case ContentAlignment.MiddleRight:
          case ContentAlignment.BottomRight:
            lX = Width - 12;
            break;
        }
 
        switch (CheckAlign)
        {
          case ContentAlignment.MiddleLeft:
          case ContentAlignment.MiddleCenter:
          case ContentAlignment.MiddleRight:
            // The integer division happens before the conversion. For example, Height 17 and
            // FontHeight 13 give (17 - 13 + 2) / 2 = 3.
            lY = Convert.ToSingle((Height - FontHeight + 2) / 2);
            break;
        }

        // Each pass draws the two strokes of a tick, one pixel lower each time, to give a tick
        // three pixels thick.
        for (int lInc = 0; lInc < 3; lInc++)
        {
          lGraphics.DrawLine(lPen, lX + 1, lY + 3 + lInc, lX + 3, lY + 5 + lInc);
          lGraphics.DrawLine(lPen, lX + 3, lY + 5 + lInc , lX + 7, lY + 1 + lInc);
        }
      }
    }

    /// <summary>
    /// Hides the base Enabled, so reading it returns the stored flag even while read-only mode
    /// keeps the control disabled.
    /// </summary>
    public new bool Enabled
    {
      get
      {
        return FIsEnabled;
      }
      set
      {
        if (value != FIsEnabled)
        {
          FIsEnabled = value;
          base.Enabled = FIsEnabled && !FIsReadOnly;
          Invalidate();
        }
      }
    }

    public bool ReadOnly
    {
      get
      {
        return FIsReadOnly;
      }
      set
      {
        if (value != FIsReadOnly)
        {
          FIsReadOnly = value;
          base.Enabled = FIsEnabled && !FIsReadOnly;
          Invalidate();
        }
      }
    }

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
    }
  }
}
