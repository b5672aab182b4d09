/*
 * Pairs an array of block sizes with a comms method.
 */
using System.Windows.Forms;

namespace TELLERA.PMU
{
    public interface IEBlockStructure
    {
        int[] BlockSizes { get; }
        ENCommsMethod Method { get; }
    }
}
