using System;
using System.Data.SqlClient;

using TELLERA.AppFwk;
using TELLERA.CommsAppDotNet;

namespace TELLERA.PMU
{
	/// <summary>
	/// Permits access to changeover date DB table
	/// </summary>
	class EDPPMChangeoverDate : ECDBTable
	{
        /// <summary>
        /// The constants below must match the column names given to the base constructor. The
        /// schema repeats them as literals, so renaming one requires changing both places.
        /// </summary>
        public const String TABLE_NAME = "PPMChangeoverDate";
        public const String CHANGEOVER_DATE_ID = "ChangeoverDateID";
        public const String PAGE_ID = "PageID";
        public const String SET_NUMBER = "SetNumber";
        public const String CHANGEOVER_DAY = "ChangeoverDay";
        public const String CHANGEOVER_MONTH = "ChangeoverMonth";
        public const String SEASON_NUMBER = "SeasonNumber";

        public EDPPMChangeoverDate() : base(
            "PPMChangeoverDate", true, 1, ENDBTableState.Existing, new IEDBColumn[]{ 
                EGFwk.Factory.NewDBColumn("PPMChangeoverDate", "ChangeoverDateID", ENDBDataType.Int, true, false), 
			    EGFwk.Factory.NewDBColumn("PPMChangeoverDate", "PageID", ENDBDataType.Int, false, false), 
			    EGFwk.Factory.NewDBColumn("PPMChangeoverDate", "SetNumber", ENDBDataType.Int, false, false), 
			    EGFwk.Factory.NewDBColumn("PPMChangeoverDate", "ChangeoverDay", ENDBDataType.Int, false, false),
			    EGFwk.Factory.NewDBColumn("PPMChangeoverDate", "ChangeoverMonth", ENDBDataType.Int, false, false),
                EGFwk.Factory.NewDBColumn("PPMChangeoverDate", "SeasonNumber", ENDBDataType.Int, false, false), 
		    })
		{
		}
	}
}
