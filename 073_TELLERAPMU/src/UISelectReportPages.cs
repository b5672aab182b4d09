/*
 * Lists one checked entry per page selection, each showing its Display text. After the dialog
 * closes, SelectedPages returns the Value of every still-ticked entry, in list order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Lets the user tick the pages a report is to hold; all pages start ticked.
  /// </summary>
  internal class UISelectReportPages : Form, IUSelectReportPages
  {
    private CheckedListBox clbPages;

    public UISelectReportPages(List<IESelection<IEPage>> pPages)
    {
      clbPages = new CheckedListBox();
      clbPages.Dock = DockStyle.Fill;
      clbPages.CheckOnClick = true;
      clbPages.Format += (pSender, pArgs) => pArgs.Value = ((IESelection<IEPage>)pArgs.ListItem).Display;
      foreach (IESelection<IEPage> lPage in pPages)
        clbPages.Items.Add(lPage, true);
      Controls.Add(clbPages);
      Controls.Add(UISchemeDialogs.NewButtonPanel(this));
      Text = ELSchemeManager.SelectReportPagesTitle;
      ClientSize = new System.Drawing.Size(360, 360);
      StartPosition = FormStartPosition.CenterParent;
    }

    public List<IEPage> SelectedPages
    {
      // Unticked entries are left out; unticking all pages gives an empty list.
      get { return clbPages.CheckedItems.Cast<IESelection<IEPage>>().Select(pItem => pItem.Value).ToList(); }
    }
  }
}
