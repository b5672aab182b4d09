/*
 * Each member receives a display item and the user message list. AsMeterData returns a string,
 * while Parse and UpdateAddress take a ushort offset and return a ushort.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    public interface IEA1700DisplayElementBase : IEBase    
    {
        string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages);
        ushort Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages);
        ushort UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages);
    }
}
