/*
 * Provides seven fixed font sizes, each pairing a value from 1 to 7 with a display size, built
 * once into a shared list and looked up by value.
 */
using System.Collections.Generic;

namespace TELLERA.AppFwk
{
    public class ECHTMLFontSize
    {
        private readonly int FValueSize;
        private readonly int FDisplaySize;
        private static List<ECHTMLFontSize> FAllFontSize;

        private ECHTMLFontSize(int pDisplay, int pValue)
        {
            FDisplaySize = pDisplay;
            FValueSize = pValue;
        }

        public static ECHTMLFontSize Find(int pValue)
        {
            // Out-of-range values are clamped: 0 gives the first entry (display 8) and 9 gives the
            // last (display 36), while 3 maps to index 2 (display 12).
            if (pValue < 1) return All[0];
            if (pValue > 7) return All[6];
            return All[pValue - 1];
        }

        public override string ToString()
        {
            return FDisplaySize.ToString();
        }

        public static List<ECHTMLFontSize> All
        {
            get
            {
                // The list is built on first access and cached in the static field. Its entries
                // must stay in value order, because Find indexes by value minus one.
                List<ECHTMLFontSize> lResult = FAllFontSize;

                if (lResult == null)
                {
                    lResult = new List<ECHTMLFontSize>();
                    lResult.Add(new ECHTMLFontSize(8, 1));
                    lResult.Add(new ECHTMLFontSize(10, 2));
                    lResult.Add(new ECHTMLFontSize(12, 3));
                    lResult.Add(new ECHTMLFontSize(14, 4));
                    lResult.Add(new ECHTMLFontSize(18, 5));
                    lResult.Add(new ECHTMLFontSize(24, 6));
                    lResult.Add(new ECHTMLFontSize(36, 7));

                    FAllFontSize = lResult;
                }

                return lResult;
            }
        }

        public int Value { get { return FValueSize; } }

        public int Display { get { return FDisplaySize; } }
    }
}
