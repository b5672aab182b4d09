/*
 * Persists one script: an optional 32-bit identifier stored in the scripts table and a fixed
 * number of actions stored in the script actions table, all tied to the group's page. The
 * constructor registers the action list as sub-data and fills it with empty actions indexed from
 * zero. DoSubGet then loads their stored rows by page and script index, and those rows are matched
 * to actions by action index. A stored identifier of 0 reads back as no value. Copy and Clear work
 * on the identifier and every action together, and the script lists treat a script as in use when
 * its identifier item has a value.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECScript : ECPersisted, IEScript
    {
        /// <summary>
        /// The group the script belongs to
        /// </summary>
        private readonly ECPMUGroup FGroup = null;  // unassigned 

        /// <summary>
        /// The script index
        /// </summary>
        private int FScriptIndex = 0x00;

        /// <summary>
        /// The script identifier
        /// </summary>
        private readonly IEPMUItem<uint> FScriptIdentifierItem = null;


        /// <summary>
        /// The script actions
        /// </summary>
        private readonly IEScriptActionList FScriptActions;

        /// <summary>
        /// Serves both as the default identifier and as the stored marker for no identifier.
        /// </summary>
        private const uint DEF_SCRIPT_ID = 0x00;


        public ECScript(IEDBConnection pDB,
                        ECPMUGroup pGroup,
                        ENPMUItemType pScriptIndentifierItemType,
                        ENPMUItemType pActionSpecificationItemType,
                        ENPMUItemType pActionParameterItemType,
                        int pScriptIndex,
                        int pMaxScriptActions)
            : base(pDB, EDScript.TABLE_NAME)
        {
            FScriptActions = new ECScriptActionList(pDB);

            // Registering the list as sub-data links it to this record; DoSubGet fills it for this
            // page and script index.
            RegisterSubData(FScriptActions);

            FGroup = pGroup;
            FScriptIndex = pScriptIndex;

            FScriptIdentifierItem = EGScheme.Factory.NewDataItem(pScriptIndentifierItemType, pScriptIndex, DEF_SCRIPT_ID);
            FScriptIdentifierItem.IsOptional = true;

            FScriptActions.Clear();

            // All pMaxScriptActions actions are created up front. Loading only fills existing
            // actions, so a stored row with an action index of pMaxScriptActions or more finds no
            // matching item.
            for (int i = 0; i < pMaxScriptActions; i++)
            {
                IEScriptAction Action = new ECScriptAction(DB, pGroup, pActionSpecificationItemType, pActionParameterItemType, pScriptIndex, i);
                FScriptActions.Add(Action);
            }
            
        }


        protected override void DoSubGet()
        {
            // Filters by the script index rather than the record ID, so FScriptIndex must match
            // the index the actions were saved with.
            FScriptActions.GetForScript(FGroup.Page.ID, FScriptIndex);
        }

        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || FScriptIdentifierItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue<int>(pRecord, EDScript.SCRIPT_ID, -1);
            FScriptIndex = Mapping.GetValue<int>(pRecord, EDScript.SCRIPT_INDEX, -1);


            uint ScriptID = Mapping.GetValue<uint>(pRecord, EDScript.SCRIPT_IDENTIFIER, DEF_SCRIPT_ID);
            // A stored 0 loads the identifier with no value. Any other number, for example 5,
            // loads as 5.
            if (ScriptID == DEF_SCRIPT_ID)
                FScriptIdentifierItem.Load();
            else
                FScriptIdentifierItem.Load(ScriptID);
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDScript.SCRIPT_ID, ID);
            Mapping.SetValue(pRecord, EDScript.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDScript.SCRIPT_INDEX, FScriptIndex);
            Mapping.SetValue(pRecord, EDScript.SCRIPT_IDENTIFIER, FScriptIdentifierItem.Value);
        }

        #region IEScript Members

        public void Copy(IEScript pScript)
        {
            // Clearing first means the target ends up empty when the source script has no
            // identifier.
            Clear();

            if (pScript.ScriptIdentifierItem.HasValue)
            {
                // Indexes this script's actions by the source's count, so this script needs at
                // least as many actions as the source.
                for (int a = 0; a < pScript.ScriptActions.Count; a++)
                {
                    FScriptActions[a].Clear();
                    // Source actions without a value leave the matching target action cleared.
                    if (pScript.ScriptActions[a].ScriptActionItem.HasValue)
                    {
                        FScriptActions[a].Source = pScript.ScriptActions[a].Source;
                        FScriptActions[a].Parameter = pScript.ScriptActions[a].Parameter;
                    }
                }

                FScriptIdentifierItem.Value = pScript.ScriptIdentifierItem.Value;
            }
        }

        public void Clear()
        {
            // Empties the identifier and then every action, leaving the script unused.
            FScriptIdentifierItem.LoadFromObject(null);

            foreach (IEScriptAction Action in FScriptActions)
            {
                Action.Clear();
            }
        }

        public uint ScriptIdentifier
        {
            get { return FScriptIdentifierItem.Value; }
            set { FScriptIdentifierItem.Value = value; }
        }

        public int ScriptIndex
        {
            get { return FScriptIndex; }
        }

        public IEPMUItem<uint> ScriptIdentifierItem
        {
            get { return FScriptIdentifierItem; }
        }

        public IEScriptActionList ScriptActions
        {
            get { return FScriptActions; }
        }

        #endregion
    }
}
