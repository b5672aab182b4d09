/*
 * Finds other pages that share a page's page type and whose scheme is active for that page and
 * covers at least one of the page's meter types. The constructor takes the joined Page, SchemePage
 * and Scheme mapping from ECCompatiblePage and registers the factory that builds items.
 * GetCompatiblePages turns the scheme's meter types into a comma list and builds a filter string
 * from it. That filter goes through GetDataWithFilter into LoadData, and the list is then sorted.
 */
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    /// <summary>
    /// Summary description for ECCompatiblePageList
    /// </summary>
    internal class ECCompatiblePageList : ECViewList<IECompatiblePage>, IECompatiblePageList
    {
        /// <summary>
        /// Constructor (Persisted)
        /// </summary>
        public ECCompatiblePageList(IEDBConnection pDB)
            : base(pDB, "Page")
        {
            // This mapping gives Page the alias p, SchemePage sp and Scheme s, which are the
            // aliases the filter text below uses.
            Mapping = ECCompatiblePage.GetMapping(pDB);
            // Hooks the factory's NewCompatiblePage to OnNeedNewItem, the base list's source of
            // new items.
            OnNeedNewItem += EGScheme.Factory.NewCompatiblePage;
        }

        /// <summary>
        /// An IHD message page matches only Read schemes, and only when its own scheme is a read
        /// scheme. Any other page accepts its own scheme type plus Read. The page itself is
        /// excluded by its ID. Example: a write scheme with meter types 3 and 7 gives the list
        /// "3,7" and the clause "s.SchemeType IN (Write, Read)".
        /// </summary>
        public void GetCompatiblePages(IEPage pPage)
        {
            // The int form is needed because the value is concatenated into the SQL text as a
            // number.
            int pageType = (int) pPage.PageType;

            if (pPage.PageType == ENPageType.IHDMessage)
            {
                string meterTypes = "";

                // For a scheme that is not a read scheme, meterTypes stays empty, no query runs
                // and the list is only sorted.
                if (pPage.Scheme is IEReadScheme)
                {
                    foreach (IEMeterType meterType in (pPage.Scheme as IEReadScheme).MeterTypes)
                    {
                        if (meterTypes != "")
                            meterTypes += ",";

                        // The ushort cast writes the meter type's numeric value, where
                        // concatenating the enum itself would write its name.
                        meterTypes += (ushort) meterType.MeterType;
                    }
                }

                // Values are concatenated into the SQL text. If meterTypes stays empty, nothing is
                // searched, as an empty "IN ()" clause is not valid SQL.
                if (meterTypes != "")
                LoadData(
                    Mapping.GetDataWithFilter(
                        DB,
						"       p.PageType = " + pageType
						+ "   AND p.PageID != " + pPage.ID
                        + "   AND sp.Active = 'Y'"
                        + "   AND s.SchemeType = " + (int) ENSchemeType.Read
                        + "   AND EXISTS (SELECT *"
                        + "                 FROM SchemeMeter sm"
                        + "                WHERE sm.SchemeID = s.SchemeID "
                        + " 				 AND sm.MeterType IN (" + meterTypes + "))"
                        ),
                    true);
            }
            else
            {
                string meterTypes = "";
                // A scheme that matches none of the checks below leaves meterTypes empty, and then
                // nothing is searched.
                ENSchemeType schemeType = 0;

                // The first interface that matches decides the type, so a scheme implementing
                // several of these takes the earliest one in this order.
                if (pPage.Scheme is IEClearBatteryElapsedFlagScheme)
                {
                    schemeType = ENSchemeType.ClearBatteryElapsedFlag;

                    foreach (IEMeterType meterType in (pPage.Scheme as IEClearBatteryElapsedFlagScheme).MeterTypes)
                    {
                        if (meterTypes != "")
                            meterTypes += ",";

                        meterTypes += (ushort) meterType.MeterType;
                    }
                }
                else if (pPage.Scheme is IEConfigScheme)
                {
                    schemeType = ENSchemeType.Configuration;

                    foreach (IEMeterType meterType in (pPage.Scheme as IEConfigScheme).MeterTypes)
                    {
                        if (meterTypes != "")
                            meterTypes += ",";

                        meterTypes += (ushort) meterType.MeterType;
                    }
                }
                else if (pPage.Scheme is IEWriteScheme)
                {
                    schemeType = ENSchemeType.Write;

                    foreach (IEMeterType meterType in (pPage.Scheme as IEWriteScheme).MeterTypes)
                    {
                        if (meterTypes != "")
                            meterTypes += ",";

                        meterTypes += (ushort) meterType.MeterType;
                    }
                }
                else if (pPage.Scheme is IEReadScheme)
                {
                    schemeType = ENSchemeType.Read;

                    foreach (IEMeterType meterType in (pPage.Scheme as IEReadScheme).MeterTypes)
                    {
                        if (meterTypes != "")
                            meterTypes += ",";

                        meterTypes += (ushort) meterType.MeterType;
                    }
                }

                // Read schemes are always accepted as well as the page's own scheme type. For a
                // read scheme, the IN list holds the same value twice.
                if (meterTypes != "")
                LoadData(
                    Mapping.GetDataWithFilter(
                        DB,
						"       p.PageType = " + pageType
						+ "   AND p.PageID != " + pPage.ID
                        + "   AND sp.Active = 'Y'"
                        + "   AND s.SchemeType IN (" + (int) schemeType + "," + (int) ENSchemeType.Read + ")"
                        + "   AND EXISTS (SELECT *"
                        + "                 FROM SchemeMeter sm"
                        + "                WHERE sm.SchemeID = s.SchemeID "
                        + " 				 AND sm.MeterType IN (" + meterTypes + "))"
                        ),
                    true);
            }

            // Sort runs whether or not any query was made.
            Sort();
        }
    }
}
