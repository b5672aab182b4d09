/*
 * Supplies this meter family's data mappings, its supported historical-set mask and its set/scheme
 * compatibility, layered over ECMTA114003Family. DoGetDataMapping turns an item type and an index
 * array into a mapping through EGMeterType.Factory. It tries DSM-only items first, then items
 * shared by DSM and Flag, and passes anything unmatched to the base class. InitialiseFeatureMasks
 * adds one mask after the base has set its own. IsCompatible answers for a few set types and
 * defers every other pair to the base.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   internal abstract class ECMTA114004Family : ECMTA114003Family
   {
      #region Constructors

      protected ECMTA114004Family(IEFLAGDeviceDefinition pDefinition)
         : base(pDefinition)
      {
      }

      #endregion Constructors

      #region Protected Methods

      /// <summary>
      /// Indices are read without a length check, so callers must pass as many as the item's
      /// formula uses: one for the "177", "178" and per-block flag items, two for delta values and
      /// demands, and three for the time-and-date entries. A shorter array throws
      /// IndexOutOfRangeException.
      /// </summary>
      protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
      {
         // A DSM request for an item not listed here does not return yet; it drops to the shared
         // DSM/Flag block below.
         if (pMethod == ENCommsMethod.DSM)
         {
            switch (pItemType)
            {
               case ENPMUItemType.ICP_Minutes_2_Data_Flags:
                  return EGMeterType.Factory.NewDataMapping("730", 0, 1, ENMeterDataType.Byte, pMethod);
               case ENPMUItemType.ICP_Minutes_6_Data_Flags:
                  return EGMeterType.Factory.NewDataMapping("730", 1, 1, ENMeterDataType.Byte, pMethod);
            }
         }
         if (pMethod == ENCommsMethod.DSM || pMethod == ENCommsMethod.Flag)
         {
            switch (pItemType)
            {
               // These eight flag items share one mapping, a 16-byte raw string in table "177"
               // whose offset steps by 16 per first index, so index 2 reads bytes 32 to 47.
               case ENPMUItemType.Demand_Reset_Flags:
               case ENPMUItemType.Flag_07_01_Series_Load_Profile_Enabled:
               case ENPMUItemType.Flag_23_00_Real_Time_Clock_Battery_Failed:
               case ENPMUItemType.Flag_23_01_Flash_Failure:
               case ENPMUItemType.Flag_23_02_SDI_Failure:
               case ENPMUItemType.Flag_24_00_Modem_Failure:
               case ENPMUItemType.Flag_51_00_Meter_Configuration_Changed:
               case ENPMUItemType.Flag_51_01_Total_Usage_Threshold_Exceeded:
                  return EGMeterType.Factory.NewDataMapping("177", pIndices[0] * 16, 16, ENMeterDataType.RawString, pMethod);
               case ENPMUItemType.Instrument_Transformer_Flags:
                  return EGMeterType.Factory.NewDataMapping("178", pIndices[0] * 16, 16, ENMeterDataType.RawString, pMethod);
               // Table "545" is laid out in blocks 457 bytes apart by first index. Inside a block,
               // the second index steps through 8-byte little-endian floats from offset 0, so [2,
               // 3] gives 914 + 24 = 938.
               case ENPMUItemType.Instantaneous_Delta_Values:
                  return EGMeterType.Factory.NewDataMapping("545", (pIndices[0] * 457) + (pIndices[1] * 8), 8, ENMeterDataType.Float, ENByteOrder.LittleEndian, ENMappingAccess.ReadOnly, pMethod);
               // Same layout shifted by 128, so [2, 3] reads offset 1066.
               case ENPMUItemType.Instantaneous_Delta_Direction:
                  return EGMeterType.Factory.NewDataMapping("545", (pIndices[0] * 457) + (pIndices[1] * 8) + (128), 8, ENMeterDataType.Float, ENByteOrder.LittleEndian, ENMappingAccess.ReadOnly, pMethod);
               // One byte per second index, starting at 256, so [1, 4] gives 457 + 4 + 256 = 717.
               case ENPMUItemType.Instantaneous_Delta_Quality_Code:
                  return EGMeterType.Factory.NewDataMapping("545", (pIndices[0] * 457) + (pIndices[1]) + (256), 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
               // Demands step by 9 from 272, and each 8-byte float is followed by its quality byte
               // at +8. For [0, 1] the float is at 281 and its quality code at 289.
               case ENPMUItemType.Delta_Demands:
                  return EGMeterType.Factory.NewDataMapping("545", (pIndices[0] * 457) + (pIndices[1] * 9) + (272), 8, ENMeterDataType.Float, ENByteOrder.LittleEndian, ENMappingAccess.ReadOnly, pMethod);
               case ENPMUItemType.Delta_Demand_Quality_Code:
                  return EGMeterType.Factory.NewDataMapping("545", (pIndices[0] * 457) + (pIndices[1] * 9) + (280), 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
               // The second index steps by 36 and the third by 12 from 308. The 4-byte timestamp
               // is followed by its quality byte at +4 and a 7-byte raw string at +5, together
               // filling the 12-byte step. [1, 2, 1] puts the timestamp at 457 + 72 + 12 + 308 =
               // 849.
               case ENPMUItemType.Delta_Demand_Time_and_Date:
                  return EGMeterType.Factory.NewDataMapping("545", (pIndices[0] * 457) + (pIndices[1] * 36) + (pIndices[2] * 12) + (308), 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, ENMappingAccess.ReadOnly, pMethod);
               case ENPMUItemType.Delta_Demand_Time_Quality_Code:
                  return EGMeterType.Factory.NewDataMapping("545", (pIndices[0] * 457) + (pIndices[1] * 36) + (pIndices[2] * 12) + (312), 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
               case ENPMUItemType.Cumulative_Total_Character:
                  return EGMeterType.Factory.NewDataMapping("545", (pIndices[0] * 457) + (pIndices[1] * 36) + (pIndices[2] * 12) + (313), 7, ENMeterDataType.RawString, ENByteOrder.LittleEndian, ENMappingAccess.ReadOnly, pMethod);
               // Byte 452 of each block is read whole here. The next eight items read that same
               // byte, told apart only by the fourth argument, which runs from 7 down to 0 with a
               // width of 1.
               case ENPMUItemType.Alarm_Status_Flag:
                  return EGMeterType.Factory.NewDataMapping("545", (pIndices[0] * 457) + (452), 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
               case ENPMUItemType.Meter_Mode_Flag:
                  return EGMeterType.Factory.NewDataMapping("545", (pIndices[0] * 457) + (452), 1, 7, 1, ENMappingAccess.ReadOnly, pMethod);
               case ENPMUItemType.DST_Status_Flag:
                  return EGMeterType.Factory.NewDataMapping("545", (pIndices[0] * 457) + (452), 1, 6, 1, ENMappingAccess.ReadOnly, pMethod);
               case ENPMUItemType.RTC_Battery_Status_Flag:
                  return EGMeterType.Factory.NewDataMapping("545", (pIndices[0] * 457) + (452), 1, 5, 1, ENMappingAccess.ReadOnly, pMethod);
               case ENPMUItemType.Aux_Switchboard_Installed_Flag:
                  return EGMeterType.Factory.NewDataMapping("545", (pIndices[0] * 457) + (452), 1, 4, 1, ENMappingAccess.ReadOnly, pMethod);
               case ENPMUItemType.Comms_Card_2_Installed_Flag:
                  return EGMeterType.Factory.NewDataMapping("545", (pIndices[0] * 457) + (452), 1, 3, 1, ENMappingAccess.ReadOnly, pMethod);
               case ENPMUItemType.Rate_2_Enabled_Flag:
                  return EGMeterType.Factory.NewDataMapping("545", (pIndices[0] * 457) + (452), 1, 2, 1, ENMappingAccess.ReadOnly, pMethod);
               case ENPMUItemType.Rate_3_Enabled_Flag:
                  return EGMeterType.Factory.NewDataMapping("545", (pIndices[0] * 457) + (452), 1, 1, 1, ENMappingAccess.ReadOnly, pMethod);
               case ENPMUItemType.Rate_4_Enabled_Flag:
                  return EGMeterType.Factory.NewDataMapping("545", (pIndices[0] * 457) + (452), 1, 0, 1, ENMappingAccess.ReadOnly, pMethod);
               // The timestamp at 453 ends at 456, the last byte before the next 457-byte step.
               case ENPMUItemType.Snapshot_Time_and_Date:
                  return EGMeterType.Factory.NewDataMapping("545", (pIndices[0] * 457) + (453), 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, ENMappingAccess.ReadOnly, pMethod);
               // These two items name the procedure ReadA1120DailyBillings with ReadByProc access
               // instead of a numeric table, and take offsets 0 and 1.
               case ENPMUItemType.Historical_Billing_Billing_Date_Time:
                  return EGMeterType.Factory.NewDataMapping("PROC:ReadA1120DailyBillings", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadByProc, pMethod);
               case ENPMUItemType.Historical_Billing_Register_Data_Flags:
                  return EGMeterType.Factory.NewDataMapping("PROC:ReadA1120DailyBillings", 1, 1, ENMeterDataType.Byte, ENMappingAccess.ReadByProc, pMethod);
            }
         }
         // Other items, and methods other than DSM or Flag, are resolved by ECMTA114003Family.
         return base.DoGetDataMapping(pItemType, pIndices, pMethod);
      }

      /// <summary>
      /// The base runs first, so the SupportedHistoricalSets mask set here is applied after
      /// anything the base did.
      /// </summary>
      protected override void InitialiseFeatureMasks()
      {
         base.InitialiseFeatureMasks();
         // BuildMask folds the five listed values into one mask; editing the list changes which
         // historical sets this family reports.
         SetFeatureMask(ENMaskedFeature.SupportedHistoricalSets, EGMeterType.Manager.BuildMask<ENSupportedHistoricalSets>(new List<ENSupportedHistoricalSets>
                                                                                                               {
                                                                                                                  ENSupportedHistoricalSets.Sets3,
                                                                                                                  ENSupportedHistoricalSets.Sets12,
                                                                                                                  ENSupportedHistoricalSets.Sets15,
                                                                                                                  ENSupportedHistoricalSets.Sets18,
                                                                                                                  ENSupportedHistoricalSets.Sets24
                                                                                                               }));
      }

      /// <summary>
      /// An explicit false stops the base from being asked. An unlisted set type breaks out and
      /// defers to the base, as does any other scheme type.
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
                  case ENPMUSetType.ModelCode:
                  case ENPMUSetType.A1140HistoricalData:
                  case ENPMUSetType.CommsBillingReset:
                  case ENPMUSetType.A1120TariffAndDisplay:
                  case ENPMUSetType.TimeAdjustment:
                  case ENPMUSetType.DailyBilling:
                     return true;
                  // LoadProfileEventConfig is refused in both scheme groups, whatever the base
                  // would answer.
                  case ENPMUSetType.LoadProfileEventConfig:
                     return false;
               }
               break;
            }
            case ENSchemeType.Configuration:
            {
               switch (pSetType)
               {
                  case ENPMUSetType.LoadProfileEventConfig:
                     return false;
                  case ENPMUSetType.ModelCode:
                  case ENPMUSetType.A1120TariffAndDisplay:
                  case ENPMUSetType.TimeAdjustment:
                  case ENPMUSetType.DailyBilling:
                     return true;
               }
               break;
            }
         }
         return base.IsCompatible(pSetType, pSchemeType);
      }

      #endregion Protected Methods
   }
}
