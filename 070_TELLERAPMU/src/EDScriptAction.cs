/*
 * Defines the script actions table used by ECScriptAction and its list. It has a key, page, script
 * index and action index, four columns that ECScriptAction always writes as zero or empty, the
 * source item type, and the parameter text with its DLMS type and size. It is indexed by page and
 * by page plus script index.
 */
using System;
using TELLERA.AppFwk;
 
 

namespace TELLERA.PMU
{
    public class EDScriptAction : ECDBTable
    {
        // Table name
        public const string TABLE_NAME = "ScriptActions";  // public to allow queries

        // Field names
        public const string SCRIPT_ACTION_ID = "ScriptActionID";
        public const string PAGE_ID = "PageID";
        public const string SCRIPT_INDEX = "ScriptIndex";
        /// <summary>
        /// Matched against each action's index when loaded rows are fitted to existing actions.
        /// </summary>
        public const string ACTION_INDEX = "ActionIndex";
        public const string SERVICE_ID = "ServiceID";
        public const string CLASS_ID = "ClassID";
        public const string LOGICAL_NAME = "LogicalName";
        public const string ATT_MTD_INDEX = "AttMtdIndex";
        /// <summary>
        /// Holds the source item type as a UInt16, where Undefined marks an empty action.
        /// </summary>
        public const string SOURCE = "Source";
        /// <summary>
        /// Holds either a plain value's meter data or hex-encoded single-line XML, declared as
        /// Varchar with size 1024.
        /// </summary>
        public const string PARAMETER = "Parameter";
        /// <summary>
        /// Holds the DLMS data type as a byte, where octet string triggers the XML decoding attempt
        /// on read.
        /// </summary>
        public const string PARAMETER_TYPE = "ParameterType";
        /// <summary>
        /// Holds the value's size for plain values, or the joined XML length for model trees.
        /// </summary>
        public const string PARAMETER_SIZE = "ParameterSize";

        public EDScriptAction()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[] 
            { 
			    EGFwk.Factory.NewDBColumn(TABLE_NAME, SCRIPT_ACTION_ID,     ENDBDataType.Integer, true, false), 
			    EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID,              ENDBDataType.Integer), 
			    EGFwk.Factory.NewDBColumn(TABLE_NAME, SCRIPT_INDEX,         ENDBDataType.Integer),
			    EGFwk.Factory.NewDBColumn(TABLE_NAME, ACTION_INDEX,         ENDBDataType.Integer), 
                EGFwk.Factory.NewDBColumn(TABLE_NAME, SERVICE_ID,           ENDBDataType.Integer), 
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CLASS_ID,             ENDBDataType.Integer), 
                EGFwk.Factory.NewDBColumn(TABLE_NAME, LOGICAL_NAME,         ENDBDataType.Varchar,  12), 
                EGFwk.Factory.NewDBColumn(TABLE_NAME, ATT_MTD_INDEX,        ENDBDataType.Integer), 
                EGFwk.Factory.NewDBColumn(TABLE_NAME, SOURCE,               ENDBDataType.Integer), 
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PARAMETER,            ENDBDataType.Varchar,  1024), 
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PARAMETER_TYPE,       ENDBDataType.Integer), 
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PARAMETER_SIZE,       ENDBDataType.Integer)
            })
        {
        }


        protected override void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
            // This pair matches the page and script index filter used by
            // ECScriptActionList.GetForScript.
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID, SCRIPT_INDEX});   // to speed up deletion 
        }
    }
}
