using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TELLERA.PMU
{
  /// <summary>
  /// Asks, before a save, what to do with changed pages that other schemes share: a ticked page is
  /// branched into a copy of its own for this scheme; an unticked one is saved for all sharers.
  /// </summary>
  internal class UIBranchPage : Form, IUBranchPage
  {
    private CheckedListBox clbPages;

    public UIBranchPage()
    {
      Label lblPrompt = new Label();
      lblPrompt.Text = ELSchemeManager.BranchPagePrompt;
      lblPrompt.Dock = DockStyle.Top;
      lblPrompt.Height = 48;
      clbPages = new CheckedListBox();
      clbPages.Dock = DockStyle.Fill;
      clbPages.CheckOnClick = true;
      clbPages.Format += (pSender, pArgs) => pArgs.Value = ((IEPage)pArgs.ListItem).DisplayName + " - " + ((IEPage)pArgs.ListItem).Name;
      Controls.Add(clbPages);
      Controls.Add(lblPrompt);
      Controls.Add(UISchemeDialogs.NewButtonPanel(this));
      Text = ELSchemeManager.BranchPageTitle;
      ClientSize = new System.Drawing.Size(420, 300);
      StartPosition = FormStartPosition.CenterParent;
      FormClosed += (pSender, pArgs) =>
      {
        if (DialogResult == DialogResult.OK)
          foreach (IEPage lPage in clbPages.CheckedItems.Cast<IEPage>().ToList())
            lPage.Branch();
      };
    }

    public List<IEPage> Pages
    {
      set
      {
        clbPages.Items.Clear();
        foreach (IEPage lPage in value)
          clbPages.Items.Add(lPage, false);
      }
    }
  }
}
