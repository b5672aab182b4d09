/*
 * Meter family giving its family type, name and default model code, and reporting which scheme
 * types and output formats it supports.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    public interface IEMeterFamily : IEBase
    {
        ENMeterFamily FamilyType { get; }
        string Name { get; }
        bool SupportsSchemeType(ENSchemeType pSchemeType);
        bool SupportsOutputFormat(ENOutputFormat pOutputFormat);
        ENSchemeType[] SchemeTypes { get; }
        string DefaultModelCode { get; }
    }
}
