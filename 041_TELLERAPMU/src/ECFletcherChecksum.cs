/*
 * Running two-sum Fletcher checksum over bytes fed one at a time, with each sum reduced modulo
 * 255.
 */
using System.Xml;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECFletcherChecksum : ECBase, IEFletcherChecksum
    {
        #region Members
        /// <summary>
        /// Both sums start at 255, not 0, so an empty input gives 0xFFFF.
        /// </summary>
        private ushort FSum1 = 255;
        private ushort FSum2 = 255;
        #endregion //Members

        #region Construction
        public ECFletcherChecksum()
        {
        }
        #endregion //Construction

        #region Protected
        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Sum 1", FSum1);
            AddDebugData(pNode, "Sum 2", FSum2);
        }
        #endregion //Protected

        #region Public
        #region IEFletcherChecksum Members

        public void Update(byte pData)
        {
            // A sum that is at most 255 plus a byte that is at most 255 stays below 510, so one
            // subtraction is enough to keep each sum in the range 1 to 255.
            FSum1 += pData;
            if (FSum1 > 255)
            {
                FSum1 = (ushort)(FSum1 - 255);
            }

            FSum2 += FSum1;
            if (FSum2 > 255)
            {
                FSum2 = (ushort)(FSum2 - 255);
            }
        }

        /// <summary>
        /// Sum 2 is the high byte and sum 1 the low byte. From a fresh instance, Update(1) makes
        /// both sums 1, giving 0x0101.
        /// </summary>
        public ushort Checksum
        {
            get { return (ushort)((FSum2 * 256) + FSum1); }
        }

        #endregion
        #endregion //Public
    }
}
