/*
 * A read-mode page for the PMU scheme editor that owns one pages-to-read group and keeps it in
 * step with the page's lifecycle. InitGroups creates that group, and it must run before Branch,
 * CopyFromPage, MakeNew, OnCompatibilityChanged, PopulateEditor or GetDataItemsToRead, because
 * each of these goes through the group field. Deleting a page removes its PageToRead rows before
 * its ReadScheme rows. ImportFromV2 turns each "datread" XML node into a page record, one
 * read-scheme group row and one PageToRead row for every collected page type.
 */
namespace TELLERA.PMU
{
  using System;
  using System.Collections.Generic;
  using System.Xml;

  using TELLERA.AppFwk;
  using System.Windows.Forms;

  /// <summary>
  /// A page whose mode is Read. The data items it reads come from its single pages-to-read group,
  /// not from the page itself.
  /// </summary>
  internal class ECReadPage: ECPage
  {
    /// <summary>
    /// The connection and plug-in go straight to the base page. FPagesToReadGroup stays null until
    /// InitGroups runs.
    /// </summary>
    public ECReadPage(IEDBConnection pDB, IEPagePlugIn pPlugIn): base( pDB, pPlugIn){}

    //---------------------------------------------------------------------------
    // Fields
    //---------------------------------------------------------------------------

    private ECGroupPagesToRead FPagesToReadGroup;
    
    //---------------------------------------------------------------------------
    // Protected methods
    //---------------------------------------------------------------------------

    protected override void DoDeletePage( int pPageID )
    {
      // This delete must run first. Its subquery finds group IDs through ReadScheme, so deleting
      // the ReadScheme rows first would leave PageToRead rows it could no longer match. For page 7
      // the filter becomes GroupID IN (SELECT GroupID FROM ReadScheme WHERE PageID = 7).
      DB.Delete( "PageToRead", 
                 "GroupID IN (SELECT GroupID   " +
                              "FROM ReadScheme  " +
                              "WHERE PageID = " + pPageID + ")" );
      DB.Delete( "ReadScheme", "PageID = " + pPageID );
    }

    protected override void OnCompatibilityChanged( IEMeterTypeList pMeterTypes )
    {
      base.OnCompatibilityChanged( pMeterTypes );
      // The group gets the current Scheme only after the base class has handled the new meter
      // types.
      FPagesToReadGroup.SchemeChanged( Scheme );
    }

    /// <summary>
    /// Editor must be the ECReadEditor built by InitEditor. With any other editor, the as-cast
    /// yields null and the call throws.
    /// </summary>
    protected override void PopulateEditor()
    {
      (Editor as ECReadEditor).PopulatePagesToReadGroup( FPagesToReadGroup );
    }

    //---------------------------------------------------------------------------
    // Public methods
    //---------------------------------------------------------------------------

    public override void Branch()
    {
      base.Branch();

      // The group refreshes after base.Branch, so it works from the state the base call leaves.
      // CopyFromPage and MakeNew follow the same order.
      FPagesToReadGroup.UpdatePagesToRead();
    }

    public override void CopyFromPage( IECompatiblePage pPage )
    {
      base.CopyFromPage( pPage );

      FPagesToReadGroup.UpdatePagesToRead();
    }

    public override IEMeterDataItemsList GetDataItemsToRead( IEMeterTypeList pMeterTypes )
    {
      // Data items are chosen entirely by the group, for the given meter types.
      return FPagesToReadGroup.GetDataItemsToRead( pMeterTypes );
    }

    public override int ImportFromV2( XmlNode pNode )
    {
      // N stays -1 when no child is named datread. With several datread children, the ID of the
      // last imported page is returned.
      int N = -1;

      // Get the node children
      foreach ( XmlNode child in pNode.ChildNodes )
        if ( child.Name.ToLower() == "datread" )
        {
          // Each attribute used below is read with the dictionary indexer, so a missing key throws
          // KeyNotFoundException. UInt16.Parse throws on non-numeric text or on values above
          // 65535.
          Dictionary<string, string> attribs = EGScheme.Manager.GetNodeAttributes( child );

          N = EDPage.ImportFromV2( DB, PageType, attribs["name"] );

          // It is needed to prepare some data from node attributes
          List<ENPageType> pages = new List<ENPageType>();

          // hasPP is read only by the DTR cases 3 and 4 further down.
          bool hasPP = attribs["haspp"].ToLower() == "true"; // Read with Power Profile

          if ( attribs["currvals"].ToLower() == "true" ) // Electrical Variables
            pages.Add( ENPageType.CurrentValues );
          if ( attribs["histregs"].ToLower() == "true" ) // Historical Billing
            pages.Add( ENPageType.HistoricalData );

          ushort numBH = UInt16.Parse( attribs["numhistreg"] );
          ENHistoricalRead bhRead = ENHistoricalRead.None; // Historical Billing Reading
          // When allhistreg is true, AllData wins whatever the count. Otherwise a count of at
          // least one gives NumberOfSets, and 0 leaves None. For example, allhistreg=false and
          // numhistreg=3 give NumberOfSets with 3 sets.
          if ( attribs["allhistreg"].ToLower() == "true" )
            bhRead = ENHistoricalRead.AllData;
          else if ( numBH >= 1 )
            bhRead = ENHistoricalRead.NumberOfSets;

          if ( attribs["instparams"].ToLower() == "true" ) // Timing parameters
            pages.Add( ENPageType.Instrumentation );

          ushort lpDays = UInt16.Parse( attribs["loadpdays"] ); // Load Profile Days

          string dateStr = attribs["fromdate"];
          // An empty date attribute is replaced by an eight-character string before it goes to the
          // factory.
          if ( dateStr == "" )
            dateStr = "00000000";
          IE32BitActionDate date = EGMeterType.Factory.New32BitActionDate( dateStr );

          // Seconds are set to zero. The DateTime constructor throws if the parsed year, month,
          // day, hour or minute is out of range.
          DateTime lpFromTimeFR = new DateTime( date.Year, date.Month,
            date.Day, date.Hour, date.Minute, 0 );
          dateStr = attribs["todate"];
          if ( dateStr == "" )
            dateStr = "00000000";
          date = EGMeterType.Factory.New32BitActionDate( dateStr );

          DateTime lptoTimeFR = new DateTime( date.Year, date.Month,
            date.Day, date.Hour, date.Minute, 0 );

          ENLoadProfileRead lpRead;

          // The checks run in order and the first match wins. With doloadprof=true,
          // allloadpro=false, dolpbydate=false and dolpbyraw=true, the result is None. If all
          // three later flags are false, it falls through to ByDate.
          if ( attribs["doloadprof"].ToLower() != "true" )
            lpRead = ENLoadProfileRead.None;       // Load Profile Reading
          else if ( attribs["allloadpro"].ToLower() == "true" )
            lpRead = ENLoadProfileRead.AllData;
          else if ( attribs["dolpbydate"].ToLower() == "true" )
            lpRead = ENLoadProfileRead.ByDate;
          else if ( attribs["dolpbyraw"].ToLower() == "true" )
            lpRead = ENLoadProfileRead.None;
          else
            lpRead = ENLoadProfileRead.ByDate;

          if ( attribs["secdata"].ToLower() == "true" ) // Meter Secured Data
            pages.Add( ENPageType.Security );
          if ( attribs["metertype"].ToLower() == "true" ) // Meter Type
            pages.Add( ENPageType.Undefined );

          ushort instDays = UInt16.Parse( attribs["instdays"] ); // Instant Profile Days

          // ByDate is the default and is kept only when doinstprof is true and allinstpro is not.
          ENInstProfileRead ipRead = ENInstProfileRead.ByDate; // Instant Profile Reading
          if ( attribs["doinstprof"].ToLower() != "true" )
            ipRead = ENInstProfileRead.None;
          else if ( attribs["allinstpro"].ToLower() == "true" )
            ipRead = ENInstProfileRead.AllData;

          if ( attribs["histacc"].ToLower() == "true" ) // Historical Accumulative
            pages.Add( ENPageType.HistoricalAccount );

          ushort numAllH = UInt16.Parse( attribs["histaccsets"] );
          ENHistoricalRead haRead = ENHistoricalRead.None; // Historical Accumulative Reading
          // This uses the same allhistreg flag as historical billing, so that one attribute can
          // switch every historical selection to AllData at once.
          if ( attribs["allhistreg"].ToLower() == "true" )
            haRead = ENHistoricalRead.AllData;
          else if ( numAllH >= 1 )
            haRead = ENHistoricalRead.NumberOfSets;

          if ( attribs["histfin"].ToLower() == "true" ) // Historical Financial
            pages.Add( ENPageType.HistoricalFinancial );

          // numDays comes from histfinsets here and is re-read before the next two selections. The
          // financial, daily financial billing and snapshot financial settings therefore all share
          // that count.
          ushort numDays = UInt16.Parse( attribs["histfinsets"] );
          ENHistoricalRead hfRead = ENHistoricalRead.None; // Historical Financial Reading
          if ( attribs["allhistreg"].ToLower() == "true" )
            hfRead = ENHistoricalRead.AllData;
          else if ( numDays >= 1 )
            hfRead = ENHistoricalRead.NumberOfSets;

          if ( attribs["dayfinbill"].ToLower() == "true" ) // Historical Daily Financial Billing
            pages.Add( ENPageType.Undefined );

          numDays = UInt16.Parse( attribs["histfinsets"] );
          ENHistoricalRead dfbRead = ENHistoricalRead.None;
          // Historical Daily Financial Billing Reading
          if ( attribs["allhistreg"].ToLower() == "true" )
            dfbRead = ENHistoricalRead.AllData;
          else if ( numDays >= 1 )
            dfbRead = ENHistoricalRead.NumberOfSets;

          if ( attribs["finsna"].ToLower() == "true" ) // Historical Snapshot Financial
            pages.Add( ENPageType.Undefined );

          numDays = UInt16.Parse( attribs["histfinsets"] );
          ENHistoricalRead fsRead = ENHistoricalRead.None; // Historical Snapshot Financial Reading
          if ( attribs["allhistreg"].ToLower() == "true" )
            fsRead = ENHistoricalRead.AllData;
          else if ( numDays >= 1 )
            fsRead = ENHistoricalRead.NumberOfSets;

          // This flag goes unchanged into the group import as the events option.
          bool incEvents = attribs["inchistevt"].ToLower() == "true"; // Include Historical Events

          //DTR Paging
          foreach ( XmlNode subChild in child.ChildNodes )
            if ( subChild.Name.ToLower() == "dtrpage" ) // DTR Page
            {
              Dictionary<string, string> subAttribs = 
                EGScheme.Manager.GetNodeAttributes( subChild );

              // Each dtrpage child adds page types according to its readprocid. Case 10 adds two
              // entries, and IDs without a case add nothing. Byte.Parse throws for text outside 0
              // to 255.
              switch ( Byte.Parse( subAttribs["readprocid"] ) )
              {
                case 0: // Display
                  pages.Add( ENPageType.Undefined );
                  break;
                case 2: // Overall
                  pages.Add( ENPageType.Undefined );
                  break;
                case 3: // Events
                  pages.Add( hasPP ? ENPageType.Undefined : ENPageType.Undefined );
                  break;
                case 4: // Historical Events
                  pages.Add( hasPP ? ENPageType.Undefined : ENPageType.Undefined );
                  break;
                case 5: // Long Time
                  pages.Add( ENPageType.Undefined );
                  break;
                case 7: // Contractual
                  pages.Add( ENPageType.Undefined );
                  break;
                case 8: // IEC
                  pages.Add( ENPageType.Undefined );
                  break;
                case 9: // Power Thresholds
                  pages.Add( ENPageType.Undefined );
                  break;
                case 10: // Event Counter
                  pages.Add( ENPageType.Undefined );
                  pages.Add( ENPageType.Undefined );
                  break;
                case 11: // Instant Meters
                  pages.Add( ENPageType.Undefined );
                  break;
                case 12: // Cold Load Starting
                  pages.Add( ENPageType.Undefined );
                  break;
                case 13: // Instant Errors
                  pages.Add( ENPageType.Undefined );
                  break;
                case 15: // Event parameters
                  pages.Add( ENPageType.Undefined );
                  break;
                case 16: // Quality Of Service
                  pages.Add( ENPageType.Undefined );
                  break;
                case 17: // Extended Historical Meters
                  pages.Add( ENPageType.Undefined );
                  break;
                case 18: // Dem. Ove. Contractual
                  pages.Add( ENPageType.Undefined );
                  break;
                case 19: // Max Dem. Residual
                  pages.Add( ENPageType.Undefined );
                  break;
                default:
                  break;
              }
            }

          //Collect historical paging
          IEPageList pageList = EGScheme.Manager.GetSetOfPages( DB );
          // Each page in the set is checked against every rule, so one page can be added more than
          // once. For example, a Historical page is added for bhRead and again for fsRead when
          // neither is None.
          foreach ( IEPage page in pageList )
          {
            if ( page.Category == ENPageCategory.Historical && 
              bhRead != ENHistoricalRead.None )
              pages.Add( page.PageType ); // Historical Billing

            if ( page.Category == ENPageCategory.InstProfile && 
              ipRead != ENInstProfileRead.None )
              pages.Add( page.PageType ); // Instant Profile

            if ( page.Category == ENPageCategory.DLMSInstProfile && 
              ipRead != ENInstProfileRead.None )
              pages.Add( page.PageType ); // Extended Instant Profile

            if ( page.Category == ENPageCategory.LoadProfile && 
              lpRead != ENLoadProfileRead.None )
              pages.Add( page.PageType ); // Load Profile

            if ( page.Category == ENPageCategory.DLMSLoadProfile && 
              lpRead != ENLoadProfileRead.None )
              pages.Add( page.PageType ); // Extended Load Profile

            if ( page.Category == ENPageCategory.HistoricalAccount && 
              haRead != ENHistoricalRead.None )
              pages.Add( page.PageType ); // Historical Meters

            if ( page.Category == ENPageCategory.Historical && 
              fsRead != ENHistoricalRead.None )
              pages.Add( page.PageType ); // Historical Selectable
          }

          // The first flag is true when at least one page type was collected. A literal 0 follows
          // numBH. Every date range with no attribute source is given DateTime.Today for both
          // ends. The returned group ID links the PageToRead rows written next.
          int groupID = EDGroupPagesToRead.ImportFromV2( DB, N, pages.Count > 0,
            bhRead, numBH, 0, incEvents, lpRead, lpDays, lpFromTimeFR,
            lptoTimeFR, ipRead, instDays, DateTime.Today, DateTime.Today, haRead,
            numAllH, DateTime.Today, DateTime.Today, hfRead, numDays, DateTime.Today,
            DateTime.Today, dfbRead, numDays, DateTime.Today, DateTime.Today, fsRead, numDays,
            DateTime.Today, DateTime.Today );

          // One row is written per list entry, in collected order, duplicates included.
          foreach ( ENPageType pageType in pages )
            EDPageToRead.ImportFromV2( DB, groupID, pageType );
        }

      return N;
    }

    public override void InitGroups( List<ENPMUGroupType> pGroupTypes )
    {
      // The group is bound to this page and registered in Groups. Every later member that uses
      // FPagesToReadGroup depends on this having run.
      FPagesToReadGroup = new ECGroupPagesToRead( DB, this );
      Groups.Add( FPagesToReadGroup );
    }

    public override void InitEditor( ENMeterFamily pFamily, Control pParent )
    {
      // PopulateEditor relies on this ECReadEditor type.
      Editor = new ECReadEditor( this, pParent );
    }

    public override void MakeNew()
    {
      base.MakeNew();

      FPagesToReadGroup.UpdatePagesToRead();
    }

    /// <summary>
    /// It indicates the Page mode
    /// </summary>
    public override ENPageMode PageMode
    {
      // The value is fixed, so every instance reports Read mode.
      get { return ENPageMode.Read; }
    }

    /// <summary>
    /// It indicates the Scheme Manager version
    /// </summary>
    public override UInt32 SchemeManagerVersion
    {
      get
      {
        return 51;
      }
    }

    //---------------------------------------------------------------------------
    // Public properties
    //---------------------------------------------------------------------------

    public override int ListPosition
    {
      get
      {
        return 1000;
      }
    }

    public override ENPageCategory Category
    {
      get { return ENPageCategory.Other; }
    }

    public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
    {
      get
      {
        // A new empty dictionary is built on each get. No meter family lists compatible groups for
        // this page, and changing the returned dictionary affects nothing stored.
        return new Dictionary<ENMeterFamily, ENPMUGroupType[]>();
      }
    }
  }
}
