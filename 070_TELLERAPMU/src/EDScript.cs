/*
 * Defines the scripts table: column name constants used by ECScript and ECScriptList, four integer
 * columns, and an index on the page.
 */
using TELLERA.AppFwk;
 

namespace TELLERA.PMU
{
    public class EDScript : ECDBTable
    {
        // Table name

        public const string TABLE_NAME = "Scripts";  // public to allow queries

        // Field names

        public const string SCRIPT_ID = "ScriptID";
        public const string PAGE_ID = "PageID";
        public const string SCRIPT_INDEX = "ScriptIndex";
        /// <summary>
        /// Holds the script's unsigned identifier, where 0 reads back as no identifier.
        /// </summary>
        public const string SCRIPT_IDENTIFIER = "ScriptIdentifier";
     
        public EDScript()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[] 
            { 
			    EGFwk.Factory.NewDBColumn(TABLE_NAME, SCRIPT_ID,         ENDBDataType.Integer, true, false), 
			    EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID,           ENDBDataType.Integer), 
			    EGFwk.Factory.NewDBColumn(TABLE_NAME, SCRIPT_INDEX,      ENDBDataType.Integer),
			    EGFwk.Factory.NewDBColumn(TABLE_NAME, SCRIPT_IDENTIFIER, ENDBDataType.Integer)
            })
        {
        }

        protected override void CreateIndices(IEDBConnection pDB)
        {
            // Matches the page-only filter used by ECScriptList.GetForPage.
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
       }
    }
}
