/*
 * Reports an item type and an index array, and dumps itself as a string with a given indent.
 */
namespace TELLERA.PMU
{
    public interface IEItemDefinition
    {
        string Dump(string pIndent);
        ENPMUItemType ItemType { get; }
        int[] Indices { get; }
    }
}
