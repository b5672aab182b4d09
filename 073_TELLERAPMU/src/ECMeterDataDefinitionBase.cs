/*
 * Holds the identity shared by every meter data block: code, block number and comms method.
 * CanBeCombinedWith and Matches run the same three-way equality test, and subclasses call these
 * first and then add their own checks. DoChecksum does nothing here, so blocks with no checksum
 * can be passed through MergeBlocks' checksum step unchanged.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal abstract class ECMeterDataDefinitionBase : ECBase
    {
        private string FCode = "";
        private int FBlockNumber = -1;
        private ENCommsMethod FMethod;

        public ECMeterDataDefinitionBase(string pCode, int pBlockNumber, ENCommsMethod pMethod)
        {
            FCode = pCode;
            FBlockNumber = pBlockNumber;
            FMethod = pMethod;
        }

        /// <summary>
        /// The code is compared with string equality, so case matters.
        /// </summary>
        public virtual bool CanBeCombinedWith(IEMeterDataSetCompatible pItem)
        {
            bool RVal = pItem is ECMeterDataDefinitionBase;
            if (RVal)
            {
                RVal = ((pItem as ECMeterDataDefinitionBase).Code == Code)
                       && ((pItem as ECMeterDataDefinitionBase).BlockNumber == BlockNumber)
                       && ((pItem as ECMeterDataDefinitionBase).Method == Method);
            }
            return RVal;
        }

        public virtual void DoChecksum()
        {
        }

        /// <summary>
        /// Uses the same test as CanBeCombinedWith, and subclasses make matching stricter than
        /// combining, for example by comparing data.
        /// </summary>
        public virtual bool Matches(IEMeterDataSetCompatible pItem)
        {
            bool RVal = pItem is ECMeterDataDefinitionBase;
            if (RVal)
            {
                RVal = ((pItem as ECMeterDataDefinitionBase).Code == Code)
                       && ((pItem as ECMeterDataDefinitionBase).BlockNumber == BlockNumber)
                       && ((pItem as ECMeterDataDefinitionBase).Method == Method);
            }
            return RVal;
        }

        public string Code
        {
            get { return FCode; }
        }

        public int BlockNumber
        {
            get { return FBlockNumber; }
        }

        public ENCommsMethod Method
        {
            get { return FMethod; }
        }
    }
}
