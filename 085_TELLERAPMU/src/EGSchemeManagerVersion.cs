namespace TELLERA.PMU
{
    using System;
   
   /// <summary>
   /// Helper class for the version of Scheme Manager
   /// </summary>
   internal static class EGSchemeManagerVersion
   {
      /// <summary>
      /// Scheme Manager version number as a constant, here 0x33 (51 decimal).
      /// </summary>
      public const UInt32 VERSION = 0x33;
   }
}
