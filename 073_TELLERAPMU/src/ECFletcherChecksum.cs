/*
 * Keeps two running byte sums, each brought back under 0x100 by subtracting 0xFF, and packs them
 * into one ushort with FSum2 as the high byte and FSum1 as the low byte.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class ECFletcherChecksum : ECBase, IEFletcherChecksum
    {
        ushort FSum1 = 0xFF;
        ushort FSum2 = 0xFF;
        #region IEFletcherChecksum Members

        public void Update(byte pData)
        {
            // Both sums start at 0xFF, and one subtraction is always enough: a sum of at most 0xFF
            // + 0xFF = 0x1FE drops to 0xFF.
            FSum1 = (ushort)(FSum1 + pData);
            if (FSum1 > 0xFF)
                FSum1 = (ushort)(FSum1 - 0xFF);
            FSum2 = (ushort)(FSum2 + FSum1);
            if (FSum2 > 0xFF)
                FSum2 = (ushort)(FSum2 - 0xFF);
        }

        public ushort Checksum
        {
            get { return (ushort)((FSum2 * 0x100) + FSum1); }
        }
        #endregion
    }
}
