/*
 * Shows the scheme selections assigned through Selections as unticked entries formatted as "Name
 * (SchemeTypeName)". The extra button ticks every entry. SelectedSchemes returns the ticked ones.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TELLERA.PMU
{
  /// <summary>
  /// Lets the user tick the schemes to take, e.g. from an export file being imported.
  /// </summary>
  internal class UISelectSchemes : Form, IUSelectSchemes
  {
    private CheckedListBox clbSchemes;
    private List<IESchemeSelection> FSelections = new List<IESchemeSelection>();

    public UISelectSchemes()
    {
      clbSchemes = new CheckedListBox();
      clbSchemes.Dock = DockStyle.Fill;
      clbSchemes.CheckOnClick = true;
      clbSchemes.FormattingEnabled = true;
      clbSchemes.Format += (pSender, pArgs) => pArgs.Value = ((IESchemeSelection)pArgs.ListItem).Name + " (" + ((IESchemeSelection)pArgs.ListItem).SchemeTypeName + ")";
      Controls.Add(clbSchemes);
      Controls.Add(UISchemeDialogs.NewButtonPanel(this, ELSchemeManager.SelectAllButton, (pSender, pArgs) =>
      {
        for (int i = 0; i < clbSchemes.Items.Count; i++)
          clbSchemes.SetItemChecked(i, true);
      }));
      Text = ELSchemeManager.SelectSchemesTitle;
      ClientSize = new System.Drawing.Size(400, 360);
      StartPosition = FormStartPosition.CenterParent;
    }

    /// <summary>
    /// Returns the assigned list whatever is ticked; SelectedSchemes gives the ticked subset.
    /// </summary>
    public List<IESchemeSelection> Selections
    {
      get { return FSelections; }
      set
      {
        // Replacing the list clears the items, so any earlier ticks are lost.
        FSelections = value;
        clbSchemes.Items.Clear();
        clbSchemes.Items.AddRange(FSelections.Cast<object>().ToArray());
      }
    }

    public List<IESchemeSelection> SelectedSchemes
    {
      get { return clbSchemes.CheckedItems.Cast<IESchemeSelection>().ToList(); }
    }
  }
}
