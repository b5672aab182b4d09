//===========================================================================
//                           ECScheme.cs
//===========================================================================

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using TELLERA.AppFwk;
using System.Linq;

namespace TELLERA.PMU
  {
  /// <summary>
  /// Base class class for all schemes
  /// </summary>
  public abstract class ECScheme : ECSchemeBase
    {
    private const string INVALID_SCHEME_NAME_CHARS = @"\/:*?""<>|";

    /// <summary>
    /// Resolves each default meter type through EGMeterType.Manager into a new list and assigns it
    /// as the scheme's meter types. An empty pDefaults leaves an empty list.
    /// </summary>
    protected ECScheme(IEDBConnection pDB, IEnumerable<ENMeterType> pDefaults, ENMeterFamily pFamily, Control pEditorParent)
      : base(pDB, pFamily, pEditorParent)
      {
      IEMeterTypeList List = EGMeterType.Factory.NewMeterTypeList();
      foreach (ENMeterType MeterType in pDefaults)
        List.Add(EGMeterType.Manager.GetMeterType(MeterType));

      MeterTypes = List;
      }

    protected ECScheme(IEDBConnection pDB, int pID, Control pEditorParent)
      : base(pDB, pID, pEditorParent)
      {
      }

    /// <summary>
    /// Deleting a scheme also deletes its pages that no other scheme references; export and import
    /// pages are never touched. On save only changed pages with groups are stored (the others are
    /// marked unchanged), and pages no longer used are removed afterwards.
    /// </summary>
    protected override void DoSubSave()
      {
      if (IsDeleted)
        {
        foreach (IESchemePage SchemePage in Pages)
          {
          if (SchemePage.Page.PageMode != ENPageMode.NotPersisted && SchemePage.Page.PageMode != ENPageMode.NotPersisted && SchemePage.Page.ReferenceCount == 0)
            {
            SchemePage.Page.SetDeleted();
            SchemePage.Page.Save(false);
            }
          }
        }
      else
        {
        foreach (IESchemePage SchemePage in Pages)
          {
          if (SchemePage.Page.PageMode != ENPageMode.NotPersisted && SchemePage.Page.PageMode != ENPageMode.NotPersisted && SchemePage.Page.Groups.Count > 0 && SchemePage.IsDirty)
            {
            SchemePage.Save(false);
            }
          else
            {
            // Pages that are not stored still have their dirty flag cleared, so all of the
            // scheme's pages read as unchanged after the save.
            SchemePage.Page.ResetDirty();
            }
          }
        // Runs only on a normal save, after the pages loop has stored the changed pages.
        EDScheme.DeleteRedundantSchemePages(DB, this);
        }
      base.DoSubSave();
      }

    /// <summary>
    /// Notifications go out only in Normal transfer mode, and a rename is announced before the save
    /// notification.
    /// </summary>
    protected override void DoPostSave()
      {
      if (TransferMode == ENTransferMode.Normal)
        {
        if (IsDeleted)
          EGScheme.Manager.NotifySchemeDeleted(ID);
        else
          {
          if (NameChanged)
            EGScheme.Manager.NotifySchemeRename(ID, Name);

          EGScheme.Manager.NotifySchemeSaved(ID);
          }
        }
      base.DoPostSave();
      }

    /// <summary>
    /// The base check runs with character validation off. This override then applies its own
    /// pattern when asked: only letters, digits, underscore, parentheses and spaces, so "Read
    /// (A)_1" passes and "Read-1" fails. Three consecutive single quotes are rejected even when
    /// character checks are off.
    /// </summary>
    protected override void ValidateName(String pName, Boolean toValidateChars)
      {
      base.ValidateName(pName, false);
      if (toValidateChars)
        {
        if (!System.Text.RegularExpressions.Regex.IsMatch(pName, @"^[a-zA-Z0-9_() ]*$")) // is alphanumeric with _ () and spaces only
          throw EGFwk.Factory.NewValidationException(ELSchemeManager.SchemeNameValidationMessage);
        }
      if (pName.Contains(@"'''"))
        throw EGFwk.Factory.NewValidationException(ELSchemeManager.SchemeNameTripleQuotes);
      }

    /// <summary>
    /// Re-declares the base MeterTypes as public, passing reads and writes straight through.
    /// </summary>
    public new IEMeterTypeList MeterTypes { get { return base.MeterTypes; } set { base.MeterTypes = value; } }

    /// <summary>
    /// Lists only persisted pages that have ShowPage set.
    /// </summary>
    public override List<IEPage> PagesRead
      {
      get { return Pages.Where(page => page.Page.PageMode != ENPageMode.NotPersisted && page.Page.PageMode != ENPageMode.NotPersisted && page.Page.ShowPage).Select(page => page.Page).ToList(); }
      }

    /// <summary>
    /// Unlike PagesRead, this keeps not-persisted pages as well. Each selection is labelled with
    /// the page's plug-in name.
    /// </summary>
    public override List<IESelection<IEPage>> PageSelections
      {
      get
        {
        return Pages.Where(sp => sp.Page.ShowPage)
                    .Select(sp => EGFwk.Factory.NewSelection(sp.Page.PlugIn.Name, sp.Page))
                    .ToList();
        }
      }
    }
  }
