/*
 * Persists one link between a scheme and a page as a row of SchemePage. It reads rows through a
 * mapping that left-joins the Page table, so each row also carries the page's type. The page is
 * registered as sub-data. Writing a record first saves the page so that its ID can be stored. The
 * scheme is not read back from the record and must be assigned by the loader. Restore reloads the
 * link from the database to discard editor changes.
 */
using System.Collections.Generic;
using System.Data;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>Implementation of the IESchemePage interface. </summary>
  public class ECSchemePage : ECPersisted, IESchemePage
  {
    private IESchemeBase FScheme;
    private IEPage FPage;

    /// <summary> Create new instance of IESchemePage. </summary>
    /// <param name="pDB">the IEDatabase connection</param>
    public ECSchemePage(IEDBConnection pDB)
      : base(pDB, EDSchemePage.TABLE_NAME)
    { 
      // Replaces the base mapping with the joined one from GetMapping, so records read for this
      // object include the page columns under the alias p.
      Mapping = GetMapping(pDB);
    }

    /// <inheritdoc />
    protected override void DoSubSave()
    {
      // nothing
    }

    /// <inheritdoc />
    protected override void ReadDataRecord(IEDBResult pRecord)
    {
      // Loads the referenced page into the existing Page object instead of creating one, so Page
      // must already be set before a read. A missing PageID is passed as -1.
      Page.Get(Mapping.GetValue(pRecord, EDSchemePage.PAGE_ID, -1));
    }

    /// <inheritdoc />
    protected override void WriteDataRecord(IEDBResult pRecord)
    {
      if (Page != null)
      {
        // Saving the page first gives a new page its ID before that ID is written into this row.
        Page.Save(false);
        Mapping.SetValue(pRecord, EDSchemePage.PAGE_ID, Page.ID);
        // Active copies whether the page's groups are included. With no page, the row gets PageID
        // -1 and Active false instead.
        Mapping.SetValue(pRecord, "Active", Page.Groups.IsIncluded);
      }
      else
      {
        Mapping.SetValue(pRecord, EDSchemePage.PAGE_ID, -1);
        Mapping.SetValue(pRecord, "Active", false);
      }
      // A missing scheme is written as -1 rather than failing.
      Mapping.SetValue(pRecord, EDSchemePage.SCHEME_ID, Scheme == null ? -1 : Scheme.ID);
    }

    /// <summary>
    /// Builds the joined mapping shared with ECSchemePageList. It takes all SchemePage columns
    /// under alias sp, plus PageID and PageType from Page under alias p. The left join on PageID
    /// keeps a link row even when no Page row matches.
    /// </summary>
    public static IEDBMapping GetMapping(IEDBConnection pDB)
    { 
      IEDBTable tSchemePage = pDB.Manager[EDSchemePage.TABLE_NAME];
      IEDBTable tPage = pDB.Manager[EDPage.TABLE_NAME];
      IEDBMapping mPage = EGFwk.Factory.NewDBMapping(tPage, "p",
        new IEDBColumn[]{
          tPage[EDPage.PAGE_ID],
		      tPage[EDPage.PAGE_TYPE]
		    }
      );
      return EGFwk.Factory.NewDBMapping(tSchemePage, "sp", tSchemePage.Columns,
          new IEDBJoin[]{
            EGFwk.Factory.NewDBJoin(mPage,
              new string[]{EDSchemePage.PAGE_ID},
              new string[]{EDSchemePage.PAGE_ID},
              ENDBJoinType.Left
            )
          }
      );
    }

    /// <summary> restores the scheme editor to an unaltered state </summary>
    public void Restore()
    {
      // Both IDs are captured first so that GetByKey can still find the stored row after the
      // current page is turned into a new one. FScheme and FPage must not be null here.
      int lSchemeID = FScheme.ID;
      int lPageID = FPage.ID;
      // get the previous state of the page
      FPage.MakeNew();  // do not want to save current page
      GetByKey(lSchemeID, lPageID);
      // Once the reload has refilled the page, the editor is refreshed from it.
      Page.UpdateEditor();
    }

    /// <inheritdoc />
    public IEPage Page
    {
      get { return FPage; }
      set
      {
        if (FPage != value)
        {
          // The old page is taken out of the sub-data before the new one is registered, so a
          // replaced page is no longer tracked with this object.
          if (FPage != null)
          {
            SubData.Remove(FPage);
          }
          FPage = value;
          RegisterSubData(FPage);
          SetDirty();
        }
      }
    }

    /// <inheritdoc />
    public IESchemeBase Scheme
    {
      get { return FScheme; }
      set
      {
        if (FScheme != value)
        {
          FScheme = value;
          SetDirty();
        }
      }
    }
  }
}
