namespace TELLERA.PMU
{
    /// <summary>
    /// Numbers the meter constants page compares and assigns: ratio values (uint) and assertion
    /// failure codes (byte).
    /// </summary>
    internal static class EConst
    {
        public const uint ZERO = 0;
        public const uint ONE = 1;
        public const uint FIVE = 5;
        public const uint FIVE_HUNDRED = 500;
        public const byte TEN = 10;
        public const byte ELEVEN = 11;
    }
}
