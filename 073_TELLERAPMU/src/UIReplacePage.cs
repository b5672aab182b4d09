/*
 * Lists the pages of other schemes that could stand in for a page, each shown by its name and its
 * scheme type's name, and offers Share or Copy by two radio buttons. The caller fills
 * CompatiblePages, shows the form as a dialog, then reads Page and ReplaceAction. ReplaceAction is
 * Cancelled unless the dialog closed with OK and a page is selected; otherwise it is Share or
 * Copy, depending on which radio button is checked.
 */
using System.Windows.Forms;

namespace TELLERA.PMU
{
  /// <summary>
  /// Offers the pages of other schemes that could take the place of a page: shared (one page for
  /// both schemes) or copied (this page takes the other's values).
  /// </summary>
  internal class UIReplacePage : Form, IUReplacePage
  {
    private ListBox lbPages;
    private RadioButton rbShare;
    private RadioButton rbCopy;

    public UIReplacePage()
    {
      lbPages = new ListBox();
      lbPages.Dock = DockStyle.Fill;
      lbPages.Format += (pSender, pArgs) => pArgs.Value = ((IECompatiblePage)pArgs.ListItem).Name + " (" + EGScheme.Manager.GetSchemeTypeName(((IECompatiblePage)pArgs.ListItem).SchemeType) + ")";
      rbShare = new RadioButton();
      rbShare.Text = ELSchemeManager.SharePageOption;
      // Share is the default; both radio buttons sit on the form itself, so checking one unchecks
      // the other.
      rbShare.Checked = true;
      rbShare.Dock = DockStyle.Bottom;
      rbCopy = new RadioButton();
      rbCopy.Text = ELSchemeManager.CopyPageOption;
      rbCopy.Dock = DockStyle.Bottom;
      Controls.Add(lbPages);
      Controls.Add(rbCopy);
      Controls.Add(rbShare);
      Controls.Add(UISchemeDialogs.NewButtonPanel(this));
      Text = ELSchemeManager.ShareCopyPageTitle;
      ClientSize = new System.Drawing.Size(360, 320);
      StartPosition = FormStartPosition.CenterParent;
    }

    public IECompatiblePageList CompatiblePages
    {
      set
      {
        lbPages.Items.Clear();
        foreach (IECompatiblePage lPage in value)
          lbPages.Items.Add(lPage);
        // Selecting the first entry lets OK return a page without a click; an empty list leaves
        // nothing selected, so ReplaceAction reports Cancelled.
        if (lbPages.Items.Count > 0)
          lbPages.SelectedIndex = 0;
      }
    }

    public ENPageReplaceAction ReplaceAction
    {
      get
      {
        if (DialogResult != DialogResult.OK || Page == null)
          return ENPageReplaceAction.Cancelled;
        return rbShare.Checked ? ENPageReplaceAction.Share : ENPageReplaceAction.Copy;
      }
    }

    public IECompatiblePage Page
    {
      get { return lbPages.SelectedItem as IECompatiblePage; }
    }
  }
}
