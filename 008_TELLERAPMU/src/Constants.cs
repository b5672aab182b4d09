namespace TELLERA.Definition
{
    /// <summary>
    /// Display terminators: the byte that ends display data read from a meter.
    /// </summary>
    public static class Constants
    {
        public const byte DEFAULT_DISPLAY_TERMINATOR_CC = 0xCC;
        public const byte DEFAULT_DISPLAY_TERMINATOR_FF = 0xFF;
    }
}
