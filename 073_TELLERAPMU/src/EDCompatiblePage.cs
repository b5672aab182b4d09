/*
 * Loads pages that are compatible with a given page into a table of PageID, Name and SchemeType. A
 * compatible page has the same page type, is not the page itself, and is actively linked to a
 * scheme of an accepted scheme type that covers at least one of the given page's meter types. Temp
 * pages are matched only against meter-read schemes, using the read scheme's meter types. Other
 * pages are matched against configuration or data schemes, depending on the page's scheme, and
 * always also against meter data manager schemes.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    class EDCompatiblePage : ECSQLDataTable
    {
        public EDCompatiblePage()
        {
            // The column names match the select list of both queries below.
            Columns.Add(EGStorage.Factory.NewDataColumn("PageID", ENDataType.PersistKey, true));
            Columns.Add(EGStorage.Factory.NewDataColumn("Name", ENDataType.String, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("SchemeType", ENDataType.PersistKey, false));
        }

        #region Abstract members
        /// <summary>
        /// Returns no reference-check SQL, no uniqueness-check SQL, and Delete does nothing. The
        /// table is only filled by GetCompatiblePages.
        /// </summary>
        protected override string GetCheckReferencesSQL(int pRecordIdx)
        {
            return null;
        }

        protected override string GetCheckUniquenessSQL(int pRecordIdx)
        {
            return null;
        }

        protected override void Delete(int pRecordIdx)
        {
        }
        #endregion

        public void GetCompatiblePages(IEPage pPage)
        {
            // The page type is taken as an int for the query, and the same type is required of
            // every page returned.
            int LPageType = (int)pPage.PageType;
            if (pPage.PageType == ENPageType.Temp)
            {
                string LMType = "";
                // A temp page whose scheme is not a read scheme adds no meter types and so finds
                // no pages.
                if (pPage.Scheme is IEReadScheme)
                {
                    IEReadScheme LScheme = (pPage.Scheme as IEReadScheme);
                    foreach (IEMeterType LMeterType in LScheme.MeterTypes)
                    {
                        if (LMType != "")
                        {
                            LMType = LMType + ",";
                        }
                        // The meter types are joined as a comma list, e.g. "3,7", for the SQL in
                        // clause. With no meter types the list becomes null, so the in clause
                        // matches nothing.
                        LMType = LMType + (int)LMeterType.MeterType;
                    }
                }
                if (LMType == "")
                {
                    LMType = "null";
                }
                // distinct is needed because one page can be linked to several qualifying schemes.
                GetDataSet($@"select distinct p.PageID,
                                    p.Name,
                                    s.SchemeType 
                                from Page p 
                                join SchemePage sp 
                                  on sp.PageID = p.PageID 
                                join Scheme s
                                  on s.SchemeID = sp.SchemeID
                             where p.PageType = {LPageType}
                               and p.PageID != {pPage.ID}
                               and sp.Active = 'Y'
                               and s.SchemeType = {(int)ENSchemeType.MeterRead}
                               and exists (select * 
                                             from SchemeMeter sm
                                            where sm.SchemeID = s.SchemeID 
                                              and sm.MeterType in ({LMType})) order by p.Name");
            }
            else
            {
                string LMType = "";
                // Stays None when the scheme is neither a configuration nor a write scheme. In
                // that case the meter list is also "null", so no rows come back.
                ENSchemeType LSchemeType = ENSchemeType.None;
                if (pPage.Scheme is IEConfigScheme)
                {
                    LSchemeType = ENSchemeType.MeterConfiguration;
                    IEConfigScheme LScheme = (pPage.Scheme as IEConfigScheme);
                    foreach (IEMeterType LMeterType in LScheme.MeterTypes)
                    {
                        if (LMType != "")
                        {
                            LMType = LMType + ",";
                        }
                        LMType = LMType + (int)LMeterType.MeterType;
                    }
                }
                else if (pPage.Scheme is IEWriteScheme)
                {
                    LSchemeType = ENSchemeType.MeterData;
                    IEWriteScheme LScheme = (pPage.Scheme as IEWriteScheme);
                    foreach (IEMeterType LMeterType in LScheme.MeterTypes)
                    {
                        if (LMType != "")
                        {
                            LMType = LMType + ",";
                        }
                        LMType = LMType + (int)LMeterType.MeterType;
                    }
                }
                // in (null) matches no row, so a page with no meter types gets an empty result
                // instead of malformed SQL.
                if (LMType == "")
                {
                    LMType = "null";
                }
                // The page's own scheme type is accepted together with MeterDataManager, so
                // manager pages show up for both configuration and data pages.
                GetDataSet($@"select distinct p.PageID,
                                    p.Name,
                                    s.SchemeType 
                                from Page p 
                                join SchemePage sp 
                                  on sp.PageID = p.PageID 
                                join Scheme s
                                  on s.SchemeID = sp.SchemeID
                             where p.PageType = {LPageType}
                               and p.PageID != {pPage.ID}
                               and sp.Active = 'Y'
                               and s.SchemeType in ({(int)LSchemeType},{(int)ENSchemeType.MeterDataManager})
                               and exists (select * 
                                             from SchemeMeter sm
                                            where sm.SchemeID = s.SchemeID 
                                              and sm.MeterType in ({LMType})) order by p.Name");
            }
        }

    }
}
