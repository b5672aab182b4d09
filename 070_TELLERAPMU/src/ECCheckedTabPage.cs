/*
 * Shows a three-state check image on a tab page's tab, worked out from the PMU groups it is given
 * and from the pages of any nested tab controls. Setting Groups, Sets or TabControls, or a group
 * raising InclusionChanged, runs UpdateState. UpdateState recomputes the state, picks the image
 * index, then calls UpdateState on the nearest enclosing page of the same kind, so a change climbs
 * up through nested tabs. Joining a TabControl gives that control the scheme's checked image list,
 * which the image indices refer to.
 */
namespace TELLERA.PMU {
  using System.Linq;
  using System.Windows.Forms;

  /// <summary>
  /// A <see cref="TabPage"/> with a tristate checkbox in the <see cref="TabControl"/> it belongs to, and on that of that that it is a child of.
  /// </summary>
  public class ECCheckedTabPage : TabPage {

    #region Private Fields - - - - - - - - - - - - - - - - - - - - - - - 

    /// <summary>
    /// Starts indeterminate, showing no check image, until UpdateState computes a state.
    /// </summary>
    private   CheckState        FChecked        = CheckState.Indeterminate;

    private   IEPMUGroup[]      FGroups;
    private   TabControl[]      FTabControls;
    
    /// <summary>
    /// Indices into the parent TabControl's image list; -1 shows no image.
    /// </summary>
    private   const int IDX_NOT_APPLICABLE      = -1;
    private   const int IDX_UNCHECKED           = 0;
    private   const int IDX_CHECKED             = 1;

    #endregion

    #region Private Methods - - - - - - - - - - - - - - - - - - - - - - - 

    /// <summary>
    /// Walks up the control chain from pParent and returns the first ECCheckedTabPage found, or
    /// null past the top, so a page can notify the page that encloses its tab control.
    /// </summary>
    private ECCheckedTabPage GetParentTabPage(Control pParent) {
      if (pParent == null) {
        return null;
      }
      if (pParent is ECCheckedTabPage) {
        return pParent as ECCheckedTabPage;
      }
      return GetParentTabPage(pParent.Parent);
    }

    #endregion

    #region Protected Properties- - - - - - - - - - - - - - - - - - - - - - - 

    /// <summary>
    /// Override the Hide on ImageIndex to stop Serialization
    /// </summary>
    protected new int ImageIndex {
      get { return base.ImageIndex; }
      set { base.ImageIndex = value; }
    }

    #endregion

    #region Protected Methods - - - - - - - - - - - - - - - - - - - - - - - 

    /// <summary>
    /// A change of parent will set the image list for the parent tab.
    /// </summary>
    protected override void OnParentChanged(System.EventArgs e) {
      base.OnParentChanged(e);

      var lParent = Parent as TabControl;

      if (lParent != null) {
        lParent.ImageList = EGScheme.CheckedImageList;
      }
    }

    #endregion

    #region Public Methods - - - - - - - - - - - - - - - - - - - - - - - 

    public void UpdateState() {
      if ((FGroups == null) && (FTabControls == null)) {
        FChecked     = CheckState.Indeterminate;
        ImageIndex   = IDX_NOT_APPLICABLE;
      }
      else {
        FChecked = CheckState.Indeterminate;
        if (FGroups != null) {
          // Empty groups, or any group whose page uses a Configuration or Reading scheme, give
          // Indeterminate; otherwise one included group gives Checked, else Unchecked. For
          // example, two groups on other scheme types with one included give Checked.
          FChecked = 
            FGroups.Length == 0 || 
            FGroups.Any(
              pItem =>
                pItem != null &&
                pItem.Page != null &&
                pItem.Page.Scheme != null &&
                (pItem.Page.Scheme.SchemeType == ENSchemeType.Configuration ||
                 pItem.Page.Scheme.SchemeType == ENSchemeType.Reading)
              ) == true
              ? CheckState.Indeterminate
              : FGroups.Any(pItem => pItem != null && pItem.IsIncluded)
              ? CheckState.Checked
              : CheckState.Unchecked;
        }

        // Child pages are consulted only when the groups did not give Checked. Any checked child
        // makes this page Checked, an unchecked child lifts Indeterminate to Unchecked, and
        // indeterminate children change nothing.
        if ((FChecked != CheckState.Checked) && (FTabControls != null)) {
          foreach (var lTC in FTabControls) {
            foreach (var lTP in lTC.TabPages) {
              var lChk = lTP as ECCheckedTabPage;

              if (lChk != null) {
                if (lChk.Checked == CheckState.Checked) {
                  FChecked = CheckState.Checked;
                }
                else if ((lChk.Checked == CheckState.Unchecked) && (FChecked == CheckState.Indeterminate)) {
                  FChecked = CheckState.Unchecked;
                }
              }
            }
          }
        }

        switch (FChecked) {
          case CheckState.Indeterminate:  ImageIndex = IDX_NOT_APPLICABLE;  break;
          case CheckState.Unchecked:      ImageIndex = IDX_UNCHECKED;       break;
          case CheckState.Checked:        ImageIndex = IDX_CHECKED;         break;
        }
      }

      // The enclosing page recomputes using this page's new state; the recursion ends at the
      // outermost ECCheckedTabPage.
      var lParentPage = GetParentTabPage(Parent);
      if (lParentPage != null) {
        lParentPage.UpdateState();
      }
    }

    #endregion

    #region Public Properties- - - - - - - - - - - - - - - - - - - - - - - 

    /// <summary>
    /// Groups to which this tab page applies, that determine state
    /// </summary>
    public IEPMUGroup[] Groups {
      get { return FGroups; }
      set {
        // Unsubscribe from the old groups first so replaced groups stop triggering updates on this
        // page.
        if (FGroups != null) {
          foreach (var lPMUGroup in FGroups) {
            if (lPMUGroup != null) {
              lPMUGroup.InclusionChanged -= GroupInclusionChanged;
            }
          }
        }

        FGroups = value;

        if (FGroups != null) {
          foreach (var lPMUGroup in FGroups) {
            if (lPMUGroup != null) {
              lPMUGroup.InclusionChanged += GroupInclusionChanged;
            }
          }
        }

        UpdateState();
      }
    }

    /// <summary>
    /// Set which is converted to Groups.
    /// </summary>
    public IEPMUSet[] Sets {
      // Null sets are dropped; a null group returned by GetGroup is kept and skipped by the Groups
      // setter and UpdateState.
      set { Groups = value.Where(pItem => pItem != null).Select(pItem => pItem.GetGroup()).ToArray(); }
    }

    /// <summary>
    /// TabControls that determine state
    /// </summary>
    public TabControl[] TabControls {
      get { return FTabControls; }
      set { 
        FTabControls = value; 
        UpdateState(); 
      }
    }

    public CheckState Checked {
      get { return FChecked; }
    }

    #endregion

    #region Event Handlers - - - - - - - - - - - - - - - - - - - - - - - 

    private void GroupInclusionChanged(IEPMUGroup pGroup) {
      UpdateState();
    }

    #endregion
  }
}
