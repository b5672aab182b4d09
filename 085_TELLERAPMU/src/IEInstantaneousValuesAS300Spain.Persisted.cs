/*
 * Declares a stored row of instantaneous readings: the clock, phase-one voltage and current,
 * active and reactive powers, power factor, line frequency and phase angle, plus one call that
 * clears the row.
 */
using System;

using TELLERA.AppFwk;


namespace TELLERA.PMU
{
   public interface IEInstantaneousValuesAS300Spain : IEPersisted
   {
      IEPMUItem<IEDLMSDateTime> Clock 
      {
         get;
      }

      IEPMUItem<UInt16> VoltageL1
      {
         get;
      }

      IEPMUItem<UInt16> CurrentL1 
      {
         get;
      }

      IEPMUItem<UInt16> ActivePower
      {
         get;
      }

      IEPMUItem<UInt16> ActivePowerExported 
      {
         get;
      }

      IEPMUItem<UInt16> ReactivePower
      {
         get;
      }

      IEPMUItem<UInt16> PowerFactor
      {
         get;
      }

      /// <summary>
      /// The phase angle is a plain double, not an IEPMUItem like the other readings, so it has no
      /// item wrapper.
      /// </summary>
      double PhaseAngle
      { 
         get; 
      }

      IEPMUItem<UInt16> LineFrequency
      { 
         get; 
      }

      void ClearAll();
   }
}
