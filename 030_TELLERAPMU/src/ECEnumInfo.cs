using System.Xml;

namespace TELLERA.PMU
{
    /// <summary>
    /// One eml:Value of an enum: its text and, optionally, the field that gives its unit.
    /// </summary>
    internal class ECEnumInfo : IEInitFromXml
    {
        public string Description { get; private set; }

        public string UnitFieldName { get; private set; }

        public void InitFromXml(XmlNode pNode)
        {
            Description = pNode.InnerText;
            XmlAttribute lAttr = pNode.Attributes["UnitFieldName"];
            UnitFieldName = lAttr != null ? lAttr.Value : "";
        }
    }
}
