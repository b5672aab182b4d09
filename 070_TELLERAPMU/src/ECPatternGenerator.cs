using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// Provides a way to generate output following a particular pattern.  Each call returns the
    /// next output in turn, the sequence is infinite but repeating.
    /// </summary>
    class ECPatternGenerator
    {
        /// <summary>
        /// Generates the next pattern in the sequence.  There are currently seven patterns. 1 input char
        /// field, 3 more again, none the same.  Each character field will be formed with a format string,
        /// taking Format("{0}")
        /// </summary>
        /// <param name="pIndex">Index of the required pattern</param>
        /// <returns>
        /// If pIndex is the index of the item requested, then the result is a string of 6 chars, where each of the groups
        /// of 2 was formed as per pIndex % 7:
        ///    0 - first 2 chars
        ///    1 - next 2 chars
        ///    2 - last 2 chars
        ///    3 - first 4 chars
        ///    4 - first and last but not middle chars
        ///    5 - middle and last chars
        ///    6 - all 6 chars
        /// </returns>
        public static string NextPattern(int pIndex)
        {
            // The result is taken modulo 7, so indexes 7 apart give the same pattern; for example,
            // 9 gives pattern 2. A negative pIndex yields a negative remainder in C#, which
            // matches no case and reaches the default throw.
            switch (pIndex % 7)
            {
                case 0:
                    {
                        // Each "{0}" is meant to take a two-character value, so the output is 6
                        // characters only when the argument formats to two characters. For
                        // example, Format("{0}0000", "12") gives "120000".
                        return "{0}0000";
                    }
                case 1:
                    {
                        return "00{0}00";
                    }
                case 2:
                    {
                        return "0000{0}";
                    }
                case 3:
                    {
                        return "{0}{0}00";
                    }
                case 4:
                    {
                        return "{0}00{0}";
                    }
                case 5:
                    {
                        return "00{0}{0}";
                    }
                case 6:
                    {
                        return "{0}{0}{0}";
                    }
                default:
                    {
                        // Only reached for a negative pIndex, since non-negative remainders are
                        // always 0 to 6.
                        throw new Exception("Math error");
                    }
            }
        }
    }
}
