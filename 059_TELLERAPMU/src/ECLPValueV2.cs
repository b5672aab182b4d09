/*
 * Stores one channel's reading and encodes it as a five-digit mantissa followed by a decimal scale
 * digit.
 */
using TELLERA.AppFwk;
using System.Xml;

namespace TELLERA.PMU
{
    internal class ECLPValueV2 : ECBase
    {
        private readonly double FValue;
        private readonly byte FChannel;

        public ECLPValueV2(byte pChannel, double pValue)
        {
            FChannel = pChannel;
            FValue = pValue;
        }

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Value", FValue);
            AddDebugData(pNode, "Channel", FChannel);
        }

        public string AsBCD
        {
            get
            {
                int lScale = 0;
                // The reading is scaled to millionths and truncated, so 12.5 becomes 12500000.
                ulong lValue = (ulong)(FValue * 1000000);
                string lString = lValue.ToString();

                // ignore rightmost (lowest ordered) unused digits.
                if (lString.Length > 5)
                { // Scale needed.
                    // The scale counts the dropped low digits, for example 12500000 keeps "12500"
                    // with scale 3 and gives "125003". Fifteen or more digits make a two-digit
                    // scale and a seven-character result.
                    lScale = lString.Length - 5;
                    lString = lString.Substring(0, 5);
                }
                else
                {
                    // Short values keep scale 0, for example 0.001 becomes 1000, then "01000" and
                    // finally "010000".
                    lString = lString.PadLeft(5, '0');
                }

                // Append Scale to LSB.
                return (lString + lScale.ToString());
            }
        }

        public byte Channel
        {
            get { return FChannel; }
        }
    }
}
