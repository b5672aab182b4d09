using System.Xml;

namespace TELLERA.PMU
{
    /// <summary>
    /// Where the fields of an eml:DataSource are read from: the FLAG code, the length of one set in
    /// bytes and the highest set index. A set longer than a packet (64 bytes) spans consecutive
    /// packets.
    /// </summary>
    internal struct ESDataIdInfo : IEInitFromXml
    {
        public string DataId;
        public int DataSetLen;
        public int MaxSetIdx;

        public int PacketsPerSet
        {
            get { return (DataSetLen + 63) / 64; }
        }

        public void InitFromXml(XmlNode pNode)
        {
            DataId = pNode.Attributes["DataId"].Value;
            DataSetLen = int.Parse(pNode.Attributes["DataSetLen"].Value);
            XmlAttribute lAttr = pNode.Attributes["MaxSetIdx"];
            MaxSetIdx = lAttr != null ? int.Parse(lAttr.Value) : 0;
        }
    }
}
