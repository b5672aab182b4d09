/*
 * Declares a script as a persisted, viewable object with an identifier and a list of actions,
 * where each action names a source, a DLMS model parameter and that parameter's type and size.
 * Script lists are scoped by page, and action lists by page and script, and both report how many
 * entries are valid.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEScript : IEPersisted, IEView
    {
        uint ScriptIdentifier { get; set; }
        IEScriptActionList ScriptActions { get; }
        int ScriptIndex { get; }
        IEPMUItem<uint> ScriptIdentifierItem { get; }
        void Copy(IEScript pScript);
        void Clear();
    }

    /// <summary>
    /// Source and ScriptActionItem share the type ENPMUItemType, just as Parameter and
    /// ParameterItem share IEDLMSModelItem.
    /// </summary>
    public interface IEScriptAction : IEPersisted, IEView
    {
        int ActionIndex { get; }
        ENPMUItemType Source { get; set; }
        IEDLMSModelItem Parameter { get; set; }
        ENDLMSDataType ParameterType { get; set; }
        int ParameterSize { get; set; }
        IEPMUItem<ENPMUItemType> ScriptActionItem { get; }
        IEPMUItem<IEDLMSModelItem> ParameterItem { get; }
        void Clear();
        void Copy(IEScriptAction pAction);
    }

    public interface IEScriptActionList : IEPersistedList<IEScriptAction>, IEViewList<IEScriptAction>
    {
        void Delete(int pIndex);
        void GetForScript(int pPageID, int pScriptID);
        int ValidScriptActionsCount { get; }
    }

    public interface IEScriptList : IEPersistedList<IEScript>, IEViewList<IEScript>
    {
        void GetForPage(int pPageID);
        void Delete(int pIndex);
        int ValidScriptsCount { get; }
    }
}
