/*
 * Pairs a settable ushort ScriptSelector with a settable ENPMUItemType named
 * ScriptLogicalNameSource.
 */
namespace TELLERA.PMU
{
    public interface IEDLMSScriptDescriptor
    {
        ushort ScriptSelector { get; set; }
        ENPMUItemType ScriptLogicalNameSource { get; set; }
    }
}
