/*
 * An evaluation element: token 10, a one-byte code, then a parameter template in which ## becomes
 * the item's historical set as two hex digits and * becomes 9 when the group formats CMD like
 * demand, otherwise 8. Without an item, the set defaults to 1 and * becomes 8. Parse reads these
 * values back from the same positions in the data, which works because ## and its replacement are
 * both two characters and * and its replacement both one.
 */
#region Using Directives

using System;
using System.Xml;

#endregion

namespace TELLERA.PMU
{
    internal class ECA1700PageEvaluate : ECA1700PageElementBase
    {
        #region Fields

        private readonly byte FCode;
        private readonly string FParameters = "";

        #endregion

        #region Constructors

        public ECA1700PageEvaluate(byte pCode, string pParameters)
        {
            FCode = pCode;
            FParameters = pParameters;
        }

        #endregion

        #region Methods

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Code", FCode);
            AddDebugData(pNode, "Parameters", FParameters);
        }

        public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            string mResult = "10" + String.Format("{0:X2}", FCode);
            byte mSet = 1;
            if(pDisplayItem != null)
                mSet = pDisplayItem.HistoricalSet;
            // Example: template ##*0 with set 3 and the flag off gives 0380, so the element is
            // written as 10, the code, then 0380.
            string mParameters = FParameters.Replace("##", String.Format("{0:X2}", mSet));
            if (pDisplayItem != null && pDisplayItem.Sequence.Group.FormatCMDLikeDemand)
                mParameters = mParameters.Replace("*", "9");
            else
                mParameters = mParameters.Replace("*", "8");
            mResult += mParameters;
            return mResult;
        }

        public override ushort Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages)
        {
            ushort mOffset = pOffset;
            mOffset += (ushort)("10").Length;   // Evaluation Token
            mOffset += 2;   // Evaluation Code - We already have it.

            // Only the first ## and the first * are read back; pDisplayItem must be non-null
            // whenever the template holds either.
            int mSetIndex = FParameters.IndexOf("##", StringComparison.Ordinal);
            if (mSetIndex >= 0)
                pDisplayItem.HistoricalSet = Byte.Parse(pData.Substring(mOffset + mSetIndex, 2), System.Globalization.NumberStyles.HexNumber);

            int mCMDIndex = FParameters.IndexOf("*", StringComparison.Ordinal);
            if (mCMDIndex >= 0)
                pDisplayItem.Sequence.Group.FormatCMDLikeDemand = (pData.Substring(mOffset + mCMDIndex, 1) == "9");

            mOffset += (ushort)FParameters.Length;
            return mOffset;
        }

        public override ushort UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            // Token and code take two bytes, and the template, as long as the written parameters,
            // adds half its character count.
            return (ushort)(pOffset + 2 + FParameters.Length / 2);
        }

        #endregion
    }
}
