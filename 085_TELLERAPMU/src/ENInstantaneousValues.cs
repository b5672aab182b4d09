/*
 * Names the fields of an instantaneous-values reading, from the clock to line frequency, and the
 * reasons an attempt can end in failure.
 */
using TELLERA.AppFwk;


namespace TELLERA.PMU
{
   internal enum ENInstantaneousValues
   {
      Clock,
      VoltageL1,
      VoltageL2,
      VoltageL3,
      CurrentL1,
      CurrentL2,
      CurrentL3,
      Current,
      ActivePower,
      ActivePowerExported,
      ReactivePower,
      ReactivePowerExported,
      PowerFactor,
      PhaseAngle,
      LineFrequency
   }

   /// <summary>
   ///  The Enumerator for Failed Reason
   /// </summary>
   public enum ENFailureReason
   {
      /// <summary>
      /// NotFailed comes first, so it holds zero and is what a default value of this enum reads as.
      /// </summary>
      NotFailed,
      UnsupportedMeter,
      LostConnection,
      FailedToConnect
   };
}
