/*
 * Defines the rate labels table: the column name constants that the rate label classes use to
 * read, write and filter rows, the column definitions, and indices on the page and on page plus
 * energy type.
 */
using System;
using TELLERA.AppFwk;
 

namespace TELLERA.PMU
{
    internal class EDRateLabels : ECDBTable
    {
        // Table name

        public const string TABLE_NAME = "RateLabels";

        // Field names

        public const string RATE_LABEL_ID = "RateLabelID";
        public const string RATE_LABEL_INDEX = "RateLabelIndex";
        public const string PAGE_ID = "PageID";
        public const string ENERGY_TYPE = "EnergyType";
        public const string RATE_LABEL = "RateLabel";

        /// <summary>
        /// The label text column is declared as Varchar with size 12.
        /// </summary>
        public EDRateLabels()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[] 
            { 
			    EGFwk.Factory.NewDBColumn(TABLE_NAME, RATE_LABEL_ID,        ENDBDataType.Integer, true, false), 
			    EGFwk.Factory.NewDBColumn(TABLE_NAME, RATE_LABEL_INDEX,     ENDBDataType.Integer, false, false), 
			    EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID,              ENDBDataType.Integer), 
			    EGFwk.Factory.NewDBColumn(TABLE_NAME, ENERGY_TYPE,          ENDBDataType.Integer), 
			    EGFwk.Factory.NewDBColumn(TABLE_NAME, RATE_LABEL,           ENDBDataType.Varchar, 12, false, false) 
            })
        {
        }

        protected override void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
            // This pair matches the page and energy type filter used by
            // ECRateLabelsList.GetForPage.
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID, ENERGY_TYPE });   // to speed up deletion 
        }
    }
}
