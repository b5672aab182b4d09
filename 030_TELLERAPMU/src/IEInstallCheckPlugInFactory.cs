using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   /// <summary>
   /// Very simple stubbed out interface to a factory object instance, fit for purpose and no more.
   /// </summary>
   internal interface IEInstallCheckPlugInFactory
   {
      /// <summary>
      /// Creates a new instance of the plug-in user interface form.
      /// </summary>
      /// <returns>IUForm</returns>
      IUForm NewUIInstallCheckPlugIn();

      /// <summary>
      /// Create an instance of ECMeterDataCache.
      /// </summary>
      /// <returns>ECMeterDataCache</returns>
      ECMeterDataCache NewMeterDataCache();

      /// <summary>
      /// Creates an instance of ECMeterDescription.
      /// </summary>
      /// <returns>ECMeterDescription</returns>
      ECMeterDescription NewMeterDescription();

      /// <summary>
      /// Create an instance of ECWorksheet.
      /// </summary>
      /// <returns>ECWorksheet</returns>
      ECWorksheet NewWorksheet();
   }
}
