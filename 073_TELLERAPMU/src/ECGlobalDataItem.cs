/*
 * Pairs a PMU data item with the group it belongs to, exposing the item, its type and whether that
 * group is included. AddDebugData allows a null group, but IsGroupIncluded reads the group
 * directly and so needs one.
 */
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECGlobalDataItem<ETDataType> : ECBase, IEGlobalDataItem<ETDataType>
    {
        private readonly IEPMUItem<ETDataType> FDataItem;
        private readonly IEPMUGroup FGroup;

        public ECGlobalDataItem(IEPMUGroup pGroup, IEPMUItem<ETDataType> pDataItem)
        {
            FGroup = pGroup;
            FDataItem = pDataItem;
        } //ECGlobalDataItem
        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Data Item", FDataItem);
            if (FGroup != null)
            {
                AddDebugData(pNode, "Group ID", FGroup.ID);
            }
        } //AddDebugData
        #region IEGlobalDataItem<ETDataType> Members

        public IEPMUItem<ETDataType> DataItem
        {
            get { return FDataItem; }
        }

        public bool IsGroupIncluded
        {
            get { return FGroup.IsIncluded; }
        }
        public ENPMUItemType ItemType
        {
            get { return FDataItem.ItemType; }
        }
        #endregion
    } //ECGlobalDataItem
} //TELLERA.PMU
