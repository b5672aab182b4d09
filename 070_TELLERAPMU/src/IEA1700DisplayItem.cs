/*
 * A persisted, viewable and sortable display item that collects elements through AddElement. Its
 * AsMeterData, Parse and UpdateAddress match those of the element interface but take no item
 * argument, and Parse and UpdateAddress still take and return a ushort offset. It also exposes top
 * and bottom lines with maximum sizes, a historical set with its maximum, a sequence, a settable
 * linked sequence and a Windows Forms TreeNode.
 */
#region Imports

using TELLERA.AppFwk;
using System.Windows.Forms;
using System;
#endregion Imports

namespace TELLERA.PMU
{
    public interface IEA1700DisplayItem : IEPersisted, IEView, IEBase, IComparable<IEA1700DisplayItem>
    {
        #region Properties

        void AddElement(IEA1700DisplayElementBase pElement);
        string AsMeterData(IEA1700UserMessageTextList pUserMessages);
        TreeNode AsNode { get; }
        string BottomLine { get; set; }
        string DisplayName { get; }
        int DisplayOrder { get; set; }
        byte HistoricalSet { get; set; }
        string HistPrefix { get; }
        ENA1700DisplayItem ItemType { get; }
        ushort Parse(string pData, ushort pOffset, IEA1700UserMessageTextList pMessages);
        IEA1700DisplaySequence LinkedSequence { get; set; }
        int MaxBottomLineSize { get; }
        byte MaxHistoricalSet { get; }
        int MaxTopLineSize { get; }
        IEA1700DisplaySequence Sequence { get; }
        string TopLine { get; set; }
        string TopLineWithoutPrefix { get; set; }
        ushort UpdateAddress(ushort pOffset, IEA1700UserMessageTextList pUserMessages);

        #endregion Properties
    }
}
