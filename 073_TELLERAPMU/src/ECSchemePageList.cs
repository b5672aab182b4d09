/*
 * Loads and holds the page links of one scheme, using the joined SchemePage/Page mapping from
 * ECSchemePage. GetForScheme filters rows by scheme ID and matches each row to a held item by page
 * type. It then assigns the scheme to every item, because the record does not set it.
 * SetSummaryPageInclusion passes the call on to each summary page.
 */
using System.Data;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>Implementation of the IESchemePageList interface. </summary>
  public class ECSchemePageList : ECPersistedList<IESchemePage>, IESchemePageList
  {
    /// <summary> Creates new instance of IESchemePageList without loading data. </summary>
    /// <param name="pDB">the IEDatabase connection</param>
    public ECSchemePageList(IEDBConnection pDB)
      : base(pDB, EDSchemePage.TABLE_NAME)
    { 
      // The joined mapping is needed because GetItemToLoad reads the page type from the p columns.
      Mapping = ECSchemePage.GetMapping(pDB);
      OnNeedNewItem += new EHNeedNewPersistedItem(EGScheme.Factory.NewSchemePage);
    }

    /// <inheritdoc />
    protected override IESchemePage GetItemToLoad(IEDBResult pRecord)
    {
      // Finds the first held item whose page has the page type read from the record's p columns,
      // or null when none matches. If two items share a type, only the first is ever chosen. Every
      // held item needs a non-null Page for this comparison.
      return
      this.FirstOrDefault(
        pSchemePage => pSchemePage.Page.PageType == (ENPageType)Mapping.GetValue(pRecord, EDPage.PAGE_TYPE, "p", -1)
      );
    } 

    /// <inheritdoc />
    public void GetForScheme(IESchemeBase pScheme)
    {
      LoadData(Mapping.GetDataWithFilter(DB, new string[]{EDSchemePage.SCHEME_ID}, new object[]{pScheme.ID}), false);
      foreach (IESchemePage schemePage in this)
      {
        schemePage.Scheme = pScheme;
      }
    }

    /// <inheritdoc />
    public void SetSummaryPageInclusion()
    {
      foreach (IESchemePage schemePage in this)
      {
        // Only pages in summary mode that also implement IESummaryPage are updated; all other
        // pages are skipped.
        if (schemePage.Page.PageMode == ENPageMode.Summary &&
            (schemePage.Page is IESummaryPage))
        {
          ((IESummaryPage)schemePage.Page).SetSummaryPageInclusion();
        }
      }
    }
  }
}
