using System;

namespace TELLERA.PMU
{
  /// <summary>
  /// The client IDs of the AM110R gas mirror associations on logical device 30.
  /// </summary>
  public static class RELDClientIDs
  {
    public const Byte Public = 16;
    public const Byte Data_Collection = 32;
    public const Byte Extended_Data_Collection = 48;
    public const Byte Management = 64;
    public const Byte Firmware_Update = 80;
  }
}
