/*
 * Describes an attribute by an OBIS code string and a signed-byte attribute number, and pairs it
 * with a list type that can test for a matching entry.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEDLMSAttributeDefinition : IEBase
    {
        bool Matches(IEDLMSAttributeDefinition pAttribute);
        string OBISCode { get; }
        sbyte Attribute { get; }
    }

    public interface IEDLMSAttributeDefinitionList : IEList<IEDLMSAttributeDefinition>
    {
        bool ContainsMatch(IEDLMSAttributeDefinition pAttribute);
    }
}
