/*
 * Declares an interface that extends IEDLMSModelStructure without adding any members.
 */
namespace TELLERA.PMU
{
    public interface IEDLMSModelChoice : IEDLMSModelStructure
    {
    }
}
