namespace TELLERA.PMU
{
   /// <summary>
   /// Declares the version of the framework application that the assembly was built for.
   /// </summary>
   internal static class EGFrameworkVersion
   {
      /// <summary>
      /// Framework version number.
      /// </summary>
      public const uint FRAMEWORK_VERSION = 52;
   }
}
