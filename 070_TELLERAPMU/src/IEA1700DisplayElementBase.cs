/*
 * One element of an A1700 display item. AsMeterData, Parse and UpdateAddress each take the display
 * item and a message list, and Parse and UpdateAddress also take and return a ushort offset.
 */
#region Imports

using TELLERA.AppFwk;
#endregion Imports

namespace TELLERA.PMU
{
    public interface IEA1700DisplayElementBase : IEBase
    {
        #region Methods

        string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages);
        ushort Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages);
        ushort UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages);

        #endregion Methods
    }
}
