/*
 * Read-only summary of one scheme: ID, name, type, type name and meter family.
 */
namespace TELLERA.PMU
{
    public interface IESchemeSelection
    {
        int ID { get; }
        string Name { get; }
        ENSchemeType SchemeType { get; }
        string SchemeTypeName { get; }
        ENMeterFamily FamilyType { get; }
    }
}
