/*
 * Decodes hex-encoded display text, two hex characters per byte, and moves the caller's offset
 * past the decoded bytes.
 */
using System.Globalization;
using System.Windows.Forms;
using TELLERA.AppFwk;
using System.Runtime.ExceptionServices;

namespace TELLERA.PMU
{
    internal static partial class EGTariffA1700
    {
        public static string GetTextFromDisplayData(string pData, ref ushort pOffset)
        {
            string lText = "";
            // Stops at the first byte of 0x12 or lower and leaves pOffset on it; "414200" gives
            // "AB" and advances pOffset by 4.
            while (int.Parse(pData.Substring(pOffset, 2), NumberStyles.HexNumber) > 0x12)
            {
                lText += EGFwk.HexToAscii(pData.Substring(pOffset, 2));
                pOffset += 2;
            }
            return lText;
        }
    }
}
