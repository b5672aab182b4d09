/*
 * Describes the PPMChangeoverDate table for the framework: its name, the column-name constants
 * used by the changeover date classes for mapping, and the column definitions, all of integer
 * type.
 */
using System;
using System.Data.SqlClient;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Permits access to changeover date DB table
	/// </summary>
	class EDPPMChangeoverDate : ECDBTable
	{
        public const String TABLE_NAME = "PPMChangeoverDate";
        public const String CHANGEOVER_DATE_ID = "ChangeoverDateID";
        public const String PAGE_ID = "PageID";
        public const String SET_NUMBER = "SetNumber";
        public const String CHANGEOVER_DAY = "ChangeoverDay";
        public const String CHANGEOVER_MONTH = "ChangeoverMonth";
        public const String SEASON_NUMBER = "SeasonNumber";

        /// <summary>
        /// The table and column names are repeated here as literals, so renaming a constant also
        /// means changing the matching literal. Only ChangeoverDateID is created with true as its
        /// first flag. ChangeoverMonth holds the BCD byte written by ECPPMChangeoverDate, not a
        /// plain month number.
        /// </summary>
        public EDPPMChangeoverDate() : base(
            "PPMChangeoverDate", true, 1, ENDBTableState.Created, new IEDBColumn[]{ 
                EGFwk.Factory.NewDBColumn("PPMChangeoverDate", "ChangeoverDateID", ENDBDataType.Integer, true, false), 
			    EGFwk.Factory.NewDBColumn("PPMChangeoverDate", "PageID", ENDBDataType.Integer, false, false), 
			    EGFwk.Factory.NewDBColumn("PPMChangeoverDate", "SetNumber", ENDBDataType.Integer, false, false), 
			    EGFwk.Factory.NewDBColumn("PPMChangeoverDate", "ChangeoverDay", ENDBDataType.Integer, false, false),
			    EGFwk.Factory.NewDBColumn("PPMChangeoverDate", "ChangeoverMonth", ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn("PPMChangeoverDate", "SeasonNumber", ENDBDataType.Integer, false, false), 
		    })
		{
		}
	}
}
