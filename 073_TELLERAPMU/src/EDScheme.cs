/*
 * Defines the Scheme database table: its columns, an index on the name, and the ECDBTable
 * overrides that cascade deletes into SchemeMeter, SchemePage and SchemeTreeItem, block deletion
 * while a scheme sequence still uses the scheme, and reject duplicate names. Static helpers read a
 * scheme's meter family, import a version 2 scheme under a name made unique with numbered
 * suffixes, and prune stored scheme pages that the in-memory scheme no longer holds.
 * ImportV2Scheme writes the Scheme row first, so that the scheme meters and tree item it adds next
 * can refer to the new ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class EDScheme : ECDBTable
  {
    #region Constants

    internal const string TABLE_NAME = "Scheme";

    internal const string SCHEME_ID = "SchemeID";
    internal const string SCHEME_TYPE = "SchemeType";
    internal const string NAME = "Name";
    internal const string ACHIEVEMENT_CODE = "AchievementCode";
    internal const string READING_DATE = "ReadingDate";
    internal const string HAS_FAILED_RESULT = "HasFailedResult";
    internal const string MDS_NAME = "MDSName";
    internal const string MDS_ORIGINATOR = "MDSOriginator";
    internal const string METER_FAMILY = "MeterFamily";
    internal const string PMU_SCRIPT_VERSION = "PMUScriptVersion";
    internal const string PMU_READ_VERSION = "PMUReadVersion";
    internal const string AUDIT_TRAIL_ID = "AuditTrailID";

    #endregion

    #region Constructors

    /// <summary>
    /// The number after each Varchar type sets that column's size, so Name holds up to 100
    /// characters, AchievementCode 10, the MDS columns 80 and the two version columns 20.
    /// </summary>
    public EDScheme()
      : base(TABLE_NAME,
              true,
              1,
              ENDBTableState.Created,
              new IEDBColumn[]
            {
              EGFwk.Factory.NewDBColumn(TABLE_NAME, SCHEME_ID, ENDBDataType.Integer, true, false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, SCHEME_TYPE, ENDBDataType.Integer, false,false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, NAME,  ENDBDataType.Varchar, 100, false, false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, ACHIEVEMENT_CODE,  ENDBDataType.Varchar, 10, false, false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, READING_DATE, ENDBDataType.Date, false, true),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, HAS_FAILED_RESULT, ENDBDataType.Boolean, false, false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, MDS_NAME, ENDBDataType.Varchar, 80, false, false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, MDS_ORIGINATOR, ENDBDataType.Varchar, 80, false, false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_FAMILY, ENDBDataType.Integer, false, false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, PMU_SCRIPT_VERSION, ENDBDataType.Varchar, 20, false, false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, PMU_READ_VERSION, ENDBDataType.Varchar, 20, false, false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, AUDIT_TRAIL_ID, ENDBDataType.Integer, false, false)
            })
    { }

    #endregion

    #region Handling Referential Integrity

    /// <summary>
    /// Returns one row for each distinct scheme and meter list pair in which a SchemeSequenceItem
    /// points at the scheme. The reason text comes from the message template: {0} and {1} become
    /// fragments that close the string literal, join in sc.Name or l.Name with the database's own
    /// concatenation operator, and reopen it. For example, the template "Scheme {0} in {1}" gives
    /// 'Scheme ' || sc.Name || ' in ' || l.Name || '' as reason.
    /// </summary>
    protected static string BuildCheckReferencesSQL(IEDBConnection pDB, int pSchemeID)
    {
      return "SELECT distinct '" + string.Format(pDB.Manager.MakeValueCompatible(ELSchemeManager.SchemeReferencedByMeterList),
                                                 "' " + pDB.Manager.ConcatenationOperator + " sc.Name " + pDB.Manager.ConcatenationOperator + " '",
                                                 "' " + pDB.Manager.ConcatenationOperator + " l.Name " + pDB.Manager.ConcatenationOperator + " '") + @"' as reason 
FROM SchemeSequenceItem i 
JOIN SchemeSequence s 
  ON s.SchemeSequenceID = i.SchemeSequenceID 
JOIN MeterList l 
  ON l.MeterListID = s.MeterListID 
JOIN Scheme sc 
  ON sc.SchemeID = i.SchemeID
WHERE i.SchemeID = " + pSchemeID;
    }

    /// <summary>
    /// Does nothing when the SchemeSequenceItem table does not exist. Otherwise it throws
    /// EXIntegrityException carrying the reason of the first referencing row found, so callers can
    /// stop before deleting a scheme that is still in use.
    /// </summary>
    public static void CheckSchemeReferentialIntegrity(IEDBConnection pDB, int pSchemeID)
    {
     
      //
      // Check scheme sequences
      //
      if (pDB.TableExists("SchemeSequenceItem"))
      {
        String sql = BuildCheckReferencesSQL(pDB, pSchemeID);

        if (!String.IsNullOrEmpty(sql))
        {
          List<IEDBResult> rs = pDB.GetDataSet(sql);

          if (rs.Count > 0)
          {
            throw new EXIntegrityException(rs[0].GetValue<String>("reason", ""));
          }
        }
      }
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Returns Undefined when no row matches the ID, and also when the column can't be read as an
    /// int, because Undefined is the default passed to GetValue.
    /// </summary>
    public static ENMeterFamily GetMeterFamily(IEDBConnection pDB, int pSchemeID)
    {
      ENMeterFamily lFamily = ENMeterFamily.Undefined;

      foreach (IEDBResult lRow in pDB.GetDataSet("SELECT " + METER_FAMILY +
                                            "  FROM " + TABLE_NAME +
                                            " WHERE " + SCHEME_ID + " = " + pSchemeID))
      {
        lFamily = (ENMeterFamily)lRow.GetValue<int>(METER_FAMILY, (int)ENMeterFamily.Undefined);
      }

      return lFamily;
    }

    /// <summary>
    /// Import a version 2 scheme
    /// </summary>
    public static int ImportV2Scheme(IEDBConnection pDB,
                                     int pParentID,
                                     ENSchemeType pType,
                                     string pName,
                                     string pAchievementCode,
                                     IEMeterTypeList pCompat,
                                     DateTime pReadingDate)
    {
      // Keeps the given name if it is free. Otherwise it tries the VersionedSchemeName template
      // with counters 1, 2, 3 and so on. For example, if "Main" and the name for counter 1 are
      // taken, the counter-2 name is used. Passing a null item means every existing scheme counts
      // as a clash.
      string newSchemeName = pName;

      //
      // Make sure the scheme name will be unique
      //
      if (EGScheme.Manager.SchemeNameExists(pDB, newSchemeName, null))
      {
        int i = 1;

        newSchemeName = String.Format(ELSchemeManager.VersionedSchemeName, pName, i.ToString());
        while (EGScheme.Manager.SchemeNameExists(pDB, newSchemeName, null))
        {
          i++;
          newSchemeName = String.Format(ELSchemeManager.VersionedSchemeName, pName, i.ToString());
        }
      }

      // The ID is reserved before the insert because the scheme meters and the tree item below
      // need it. HasFailedResult is true for any achievement code except "000000". The meter
      // family is taken from the first entry of pCompat, so pCompat must hold at least one meter
      // type. The MDS and version columns start empty, and AuditTrailID starts at -1.
      int schemeID = pDB.GetNextID(TABLE_NAME, SCHEME_ID);

      //
      // Insert the scheme
      //
      pDB.Insert(TABLE_NAME, 
        new string[] {SCHEME_ID, SCHEME_TYPE, NAME,      ACHIEVEMENT_CODE, READING_DATE, HAS_FAILED_RESULT, MDS_NAME, MDS_ORIGINATOR, METER_FAMILY, PMU_SCRIPT_VERSION, PMU_READ_VERSION, AUDIT_TRAIL_ID},
        new object[] {schemeID, (int)pType, newSchemeName,    pAchievementCode, pReadingDate, pAchievementCode != "000000", "",       "",              (int)EGMeterType.Manager.GetFamilyForMeterType(pCompat[0]).FamilyType, "", "", -1},
        true, "CURRENT"
      );

      //
      // Insert the scheme meters
      //
      EDSchemeMeter.ImportFromV2(pDB, schemeID, pCompat);

      //
      // Insert the scheme tree item
      //
      ENSchemeTreeItemType schemeTreeItemType = ENSchemeTreeItemType.Scheme;

      if(pType == ENSchemeType.Configuration)
        schemeTreeItemType = ENSchemeTreeItemType.Scheme;
 
      // The tree item gets the possibly suffixed name, so the tree shows the same name as the
      // Scheme row.
      EDSchemeTreeItem.ImportV2Scheme(pDB,
                                      pParentID,
                                      schemeID,
                                      newSchemeName,
                                      schemeTreeItemType);

      return schemeID;
    }

    #endregion

    #region Protected Methods

    /// <summary>
    /// The index on Name serves the name lookups made by SchemeNameExists and the uniqueness query.
    /// </summary>
    protected override void CreateIndices(IEDBConnection pDB)
    {
      pDB.CreateIndex(TABLE_NAME,  
        new string[] {NAME}
      );
    }

    /// <summary>
    /// SchemeMeter and SchemePage rows are removed before the base delete, and SchemeTreeItem rows
    /// after it. If the record has no SchemeID, the -1 default makes each filter match no real
    /// scheme.
    /// </summary>
    protected override void Delete(IEDBConnection pDB, IEDBResult pRecord)
    {
      //
      // Remove from SchemeMeter
      //
      pDB.Delete("SchemeMeter", "SchemeID=" + pDB.ToSQL(pRecord.GetValue<Int32>(SCHEME_ID, -1)));

      //
      // Remove from SchemePage
      //
      pDB.Delete("SchemePage", "SchemeID=" + pDB.ToSQL(pRecord.GetValue<Int32>(SCHEME_ID, -1)));

      base.Delete(pDB, pRecord);

      //
      // Remove from SchemeTreeItem
      //
      pDB.Delete("SchemeTreeItem", "SchemeID=" + pDB.ToSQL(pRecord.GetValue<int>(SCHEME_ID, -1)));
    }

    /// <summary>
    /// Returns null, meaning there is no reference query, when the SchemeSequenceItem table is
    /// absent. Otherwise it returns the same query that CheckSchemeReferentialIntegrity runs.
    /// </summary>
    protected override string GetCheckReferencesSQL(IEDBConnection pDB, IEDBResult pRecord)
    {
      string sql = null;

      //
      // Check scheme sequences
      //
      if (pDB.TableExists("SchemeSequenceItem"))
      {
        sql = BuildCheckReferencesSQL(pDB, pRecord.GetValue<int>(SCHEME_ID, -1));
      }

      return sql;
    }

    /// <summary>
    /// Counts other schemes with the same name. It leaves out the record's own SchemeID, so a
    /// scheme saved again under its unchanged name is not counted as a duplicate. The formatted
    /// error message and the literal SchemeName are selected as extra columns next to the Dups
    /// count.
    /// </summary>
    protected override string GetCheckUniquenessSQL(IEDBConnection pDB, IEDBResult pRecord)
    {
      return "SELECT COUNT(*) as Dups," + pDB.ToSQL(String.Format(ELSchemeManager.DuplicateSchemeNameError, pRecord.GetValue<string>(NAME, ""))) + @",
       " + pDB.ToSQL("SchemeName") + @"
  FROM " + TABLE_NAME +
       " WHERE " + SCHEME_ID + " != " + pDB.ToSQL(pRecord.GetValue<int>(SCHEME_ID, -1)) + 
       " AND " + NAME + " = " + pDB.ToSQL(pRecord.GetValue<string>(NAME, ""));
    }

    #endregion
    /// <summary>
    /// With a null item, any row with this name counts as a clash. With an item, rows whose
    /// SchemeID equals the item's SchemeID are ignored, so a scheme keeping its own name does not
    /// clash with itself.
    /// </summary>
    public bool SchemeNameExists(IEDBConnection pDB, string pName, IESchemeTreeItem pItem)
    {
      if (pItem == null)
        return MainMapping.GetDataWithFilter(pDB, new string[] { NAME }, new object[] { pName }).Count > 0;

      return MainMapping.GetDataWithFilter(pDB, new string[] { NAME }, new object[] { pName }).Count(pRecord => pRecord.GetValue<int>(SCHEME_ID, -1) != pItem.SchemeID) > 0;
    }

    /// <summary>
    /// For each page linked to the scheme in the database, the link is kept only if the in-memory
    /// scheme has a page with the same ID and type that has at least one group. Otherwise the link
    /// is deleted. If no SchemePage row still points at that page, the page itself is removed
    /// through the handler for its type.
    /// </summary>
    public static void DeleteRedundantSchemePages(IEDBConnection pDB, IESchemeBase pScheme)
    {
      foreach(IEDBResult dbResult in pDB.GetDataSet("SELECT sp.PageID," +
                                                           " p.PageType " +
                                                      " FROM SchemePage sp " +
                                                      " LEFT JOIN Page p " +
                                                        " ON p.PageID = sp.PageID" +
                                                     " WHERE sp.SchemeID = " + pScheme.ID))
      {
        int pageID = dbResult.GetValue<int>("PageID", -1);
        // Because of the LEFT JOIN, a link whose Page row is missing comes back with a null
        // PageType, which reads as the default 0.
        ENPageType pageType = (ENPageType)dbResult.GetValue<int>("PageType", 0);

        if (!pScheme.Pages.Any(pSchemePage => pSchemePage.Page.ID == pageID && 
                                              pSchemePage.Page.PageType == pageType &&
                                              pSchemePage.Page.Groups.Count > 0))
        {
          pDB.Delete("SchemePage", "SchemeID=" + pScheme.ID + " AND PageID=" + pageID);

          List<IEDBResult> refCountResult = pDB.GetDataSet("SELECT COUNT(*) as RefCount " +
                                                        "FROM SchemePage " +
                                                       "WHERE PageID=" + pageID);

          // Only an exact count of zero deletes the page. The -1 default means a count that can't
          // be read leaves the page alone.
          if (refCountResult.Count == 1 && refCountResult[0].GetValue<int>("RefCount", -1) == 0)
          {
            // If no handler exists for this page type, the page row stays even though no scheme
            // links to it any more.
            IEPage page = EGScheme.Manager.GetPageByType(pDB, pageType);
            if (page != null)
              page.DeletePage(pageID);
          }
        }
      }
    }

  }
}
