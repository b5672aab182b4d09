/*
 * Adds load-profile and free-object mappings, extra compatible sets and a load-profiling choice
 * list on top of ECMTA1120Base. DoGetDataMapping checks items shared by DSM and Flag first, then
 * DSM-only items, then defers to the base. IsCompatible accepts a few set types per scheme group
 * and passes the rest to the base. ECMTA1140VFamily builds on this class and can override these
 * answers, because it is asked first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   internal abstract class ECMTA1140Family : ECMTA1120Base
   {
      #region Constructors

      protected ECMTA1140Family(IEFLAGDeviceDefinition pDefinition)
         : base(pDefinition)
      {
      }

      #endregion Constructors

      #region Protected Methods

      /// <summary>
      /// The load-profile command items name the procedures ReadLoadProfile or
      /// ReadLoadProfileByDate with ReadByProc access instead of a numeric table. Their offsets
      /// place the fields end to end: a 1-byte command at 0, then a 2-byte value at 1, or 4-byte
      /// begin and end timestamps at 1 and 5.
      /// </summary>
      protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
      {
         if (pMethod == ENCommsMethod.DSM || pMethod == ENCommsMethod.Flag)
         {
            switch (pItemType)
            {
               case ENPMUItemType.Load_Profiling_Download_Command:
                  return EGMeterType.Factory.NewDataMapping("PROC:ReadLoadProfile", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadByProc, pMethod);
               case ENPMUItemType.Load_Profiling_From_Time_and_Date_Command:
                  return EGMeterType.Factory.NewDataMapping("PROC:ReadLoadProfile", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, ENMappingAccess.ReadByProc, pMethod);
               case ENPMUItemType.Date_Selected_Load_Profiling_Command:
                  return EGMeterType.Factory.NewDataMapping("PROC:ReadLoadProfileByDate", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadByProc, pMethod);
               case ENPMUItemType.Load_Profiling_Begin_Date:
                  return EGMeterType.Factory.NewDataMapping("PROC:ReadLoadProfileByDate", 1, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, ENMappingAccess.ReadByProc, pMethod);
               case ENPMUItemType.Load_Profiling_End_Date:
                  return EGMeterType.Factory.NewDataMapping("PROC:ReadLoadProfileByDate", 5, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, ENMappingAccess.ReadByProc, pMethod);
               // Free objects are 256-byte read-only slices of table "550", so index 3 reads
               // offset 768.
               case ENPMUItemType.Free_Objects_11:
                  return EGMeterType.Factory.NewDataMapping("550", 256 * pIndices[0], 256, ENMeterDataType.RawString, ENMappingAccess.ReadOnly, pMethod);
            }
         }
         // These DSM-only items are reached only after the shared block above found no match.
         if (pMethod == ENCommsMethod.DSM)
         {
            switch (pItemType)
            {
               case ENPMUItemType.Sample_Period:
                  return EGMeterType.Factory.NewDataMapping("777", 0, 2, ENMeterDataType.UnsignedShort, pMethod);
               case ENPMUItemType.Load_Profiling_State:
                  // The index must be present and within 0 to 15, and null is returned otherwise.
                  // Index 3 yields a mapping over the same 2-byte field at "777" offset 0 as
                  // Sample_Period, with 3 as the fourth argument and a width of 1.
                  if (pIndices.Length == 0 || pIndices[0] < 0 || pIndices[0] >= 16)
                     return null;

                  return EGMeterType.Factory.NewDataMapping("777", 0, 2, pIndices[0], 1, pMethod);
               // This is a write-only byte at "550" offset 0, the same place Free_Objects_11 index
               // 0 reads from.
               case ENPMUItemType.Meter_Mode_Command:
                  return EGMeterType.Factory.NewDataMapping("550", 0, 1, ENMeterDataType.Byte, ENMappingAccess.WriteOnly, pMethod);
            }
         }
         return base.DoGetDataMapping(pItemType, pIndices, pMethod);
      }

      /// <summary>
      /// Configuration accepts EndOfBilling, but ECMTA1140VFamily refuses it before this method is
      /// reached. Unlisted pairs defer to ECMTA1120Base.
      /// </summary>
      protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
      {
         switch (pSchemeType)
         {
            case ENSchemeType.Read:
            case ENSchemeType.Reading:
            {
               switch (pSetType)
               {
                  case ENPMUSetType.A1140HistoricalData:
                  case ENPMUSetType.DeferredSetup:
                  case ENPMUSetType.AutomaticBillingDatesSelfRead:
                     return true;
               }
               break;
            }
            case ENSchemeType.Configuration:
            {
               switch (pSetType)
               {
                  case ENPMUSetType.A1140HistoricalData:
                  case ENPMUSetType.EndOfBilling:
                     return true;
               }
               break;
            }
         }
         return base.IsCompatible(pSetType, pSchemeType);
      }

      #endregion Protected Methods

      #region Public Properties

      /// <summary>
      /// A new single-entry list offering only true is built on each read.
      /// </summary>
      public override List<IESelection<bool>> LoadProfilingSelections
      {
         get
         {
            return new List<IESelection<bool>>()
                   {
                      EGFwk.Factory.NewSelection(EGFwk.ToText(true), true),
                   };
         }
      }

      #endregion Public Properties
   }
}
