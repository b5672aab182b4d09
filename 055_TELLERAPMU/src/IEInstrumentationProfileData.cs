using System;

namespace TELLERA.PMU
{
   /// <summary>
   /// Interface
   /// </summary>
   public interface IEInstrumentationProfileData : AppFwk.IEPersisted
   {
      /// <summary>
      /// Get Method
      /// </summary>
      IEPMUItem<string> InstrumentationProfileDataItem { get; }

      /// <summary>
      /// Get Method
      /// </summary>
      string InstrumentationProfileData { get; }

      /// <summary>
      /// Get Method
      /// </summary>
      int Index { get; }
   }
}
