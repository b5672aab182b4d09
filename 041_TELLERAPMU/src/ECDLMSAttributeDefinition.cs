/*
 * Holds one COSEM attribute as an immutable pair of OBIS code and attribute number, and lets a
 * list of them say whether any entry names the same attribute. ContainsMatch asks each item's
 * Matches, so the matching rule lives in one place.
 */
using System;
using System.Linq;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// One COSEM attribute, named by its OBIS code (hex) and attribute number.
    /// </summary>
    internal class ECDLMSAttributeDefinition : ECBase, IEDLMSAttributeDefinition
    {
        private readonly string FOBISCode;
        private readonly sbyte FAttribute;

        public ECDLMSAttributeDefinition(string pOBISCode, sbyte pAttribute)
        {
            FOBISCode = pOBISCode;
            FAttribute = pAttribute;
        }

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "OBISCode", FOBISCode);
            AddDebugData(pNode, "Attribute", FAttribute);
            base.AddDebugData(pNode);
        }

        public bool Matches(IEDLMSAttributeDefinition pAttribute)
        {
            // OBIS codes compare ordinally and ignore case, so "ab" matches "AB"; attribute
            // numbers must be exactly equal.
            return string.Equals(FOBISCode, pAttribute.OBISCode, StringComparison.OrdinalIgnoreCase) && (FAttribute == pAttribute.Attribute);
        }

        public string OBISCode
        {
            get { return FOBISCode; }
        }

        public sbyte Attribute
        {
            get { return FAttribute; }
        }
    }

    internal class ECDLMSAttributeDefinitionList : ECList<IEDLMSAttributeDefinition>, IEDLMSAttributeDefinitionList
    {
        public bool ContainsMatch(IEDLMSAttributeDefinition pAttribute)
        {
            // Stops at the first match; an empty list gives false.
            return this.Any(pItem => pItem.Matches(pAttribute));
        }
    }
}
