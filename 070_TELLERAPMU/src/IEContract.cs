/*
 * Exposes one read-only integer contract number.
 */
namespace TELLERA.PMU
{
    public interface IEContract
    {
        int ContractNumber { get; }
    }
}
