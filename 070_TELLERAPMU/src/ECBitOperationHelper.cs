/*
 * Extension that tests bit pos of any convertible value after converting it to Int64; for example,
 * 5 with pos 2 gives true.
 */
using System.Globalization;
using System;

namespace TELLERA.PMU
{
    public static class ECBitOperationHelper
    {
        public static bool IsBitSet<T>(this T t, int pos) where T : struct, IConvertible
        {
            return (t.ToInt64(CultureInfo.CurrentCulture) & (1 << pos)) != 0;
        }
    }
}
