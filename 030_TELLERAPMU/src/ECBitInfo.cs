using System.Xml;

namespace TELLERA.PMU
{
    /// <summary>
    /// One eml:Bit of a bit field: it matches when the bits of Mask (hex) equal Value (hex, the mask
    /// itself when not given).
    /// </summary>
    internal class ECBitInfo : IEInitFromXml
    {
        private uint FMask;
        private uint FValue;

        public string Description { get; private set; }

        public void InitFromXml(XmlNode pNode)
        {
            FMask = uint.Parse(pNode.Attributes["Mask"].Value, System.Globalization.NumberStyles.AllowHexSpecifier);
            XmlAttribute lAttr = pNode.Attributes["Value"];
            FValue = lAttr != null ? uint.Parse(lAttr.Value, System.Globalization.NumberStyles.AllowHexSpecifier) : FMask;
            Description = pNode.InnerText;
        }

        public bool IsMatch(uint pValue)
        {
            return (pValue & FMask) == FValue;
        }
    }
}
