/*
 * Resolves A1120 item types to meter data mappings (file address, byte offset, length, data type,
 * byte order) for the firmware 03 and 04 families, and decides which data sets each variant
 * accepts for each scheme type. Each family's DoGetDataMapping and IsCompatible handles its own
 * cases and otherwise hands the same arguments to its base, so a lookup on a 04 meter is tried in
 * the 04 family, then the 03 family, then ECMTA112002Family. Some mappings answer only for the
 * Flag comms method and others for Flag or DSM. Indexed items build their offset from pIndices, so
 * callers must pass as many indices as each formula reads. The concrete 04.001 to 04.007 classes
 * each supply their own device definition, one sign-on and a register mask that is widened when
 * per-phase registration is unlocked, and some add set types to IsCompatible before delegating.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.PMU {
    /// <summary>
    /// A1120 (Firmware 03) Family Class.
    /// This class manages communications to A1120 meters using V1.1 device definitions.
    /// </summary>
    /// <remarks>This class will be unique for each actual instance of a meter, so can contain unique meter state, 
    /// i.e. last full read datetime, number of open connections existing at any instant.
    /// </remarks>
    internal abstract class ECMTA112003Family : ECMTA112002Family
    {
        /// <summary>
        /// Byte stride between consecutive historical event sets in file 544, so set n starts at n
        /// * 311 (set 2 starts at 622). With three entries per indexed field, the last field in the
        /// layout below (the LCD segment test triggered bytes at 308 + index) ends at byte 311 when
        /// the index is 2, so one set fills the stride exactly.
        /// </summary>
        private const int HIST_EVENT_SET_SIZE = 311;

        /// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="pDefinition">Device definition.</param>
		protected ECMTA112003Family(IEFLAGDeviceDefinition pDefinition) : base(pDefinition) 
		{
		}

        /// <summary>
		/// Obtain a meter address for an item type.
		/// </summary>
		/// <param name="pItemType">Type of item.</param>
		/// <param name="pIndices">Additional indexing information.</param>
		/// <param name="pMethod">Communication method.</param>
		/// <returns>Return an address for the specified item type. Can return a null reference if no mappings are defined.</returns>
		protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            //---------------------
            // Configuration Data.
            //---------------------
            if (pMethod == ENCommsMethod.Flag)
            {
                // These cases apply only to Flag. With DSM this switch is skipped, so the same
                // item types reach the base class instead of being mapped here. Any item type not
                // listed drops through to the Flag-or-DSM block below.
                switch (pItemType)
                {
                    case ENPMUItemType.File_SoftwareConfiguration_ReconnectInterval:
                        // Indices 0 to 35 map to two-byte values in file 663 at index * 2, so
                        // index 5 reads offsets 10 and 11. An index of 36 or more gets a mapping
                        // with an empty address, zero length and type None instead of falling
                        // through to the base class.
                        if (pIndices[0] < 36)
                            return EGMeterType.Factory.NewDataMapping(
                                "663", pIndices[0] * 2, 2, ENMeterDataType.UnsignedShort, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping(
                                "", 0, 0, ENMeterDataType.None, pMethod);
                    //-----------------
                    // Configuration.
                    //-----------------
                    case ENPMUItemType.ConfigurationData_Description:
                        // File 681 begins with a two-byte big-endian description at offset 0,
                        // followed by four-byte timestamps from offset 2. The reading numbers
                        // start at offset 14, which leaves room for three timestamps at offsets 2,
                        // 6 and 10.
                        return EGMeterType.Factory.NewDataMapping(
                            "681", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_BillingReadingDateTimestamp:
                        // Timestamp offset is index * 4 + 2, so index 1 reads bytes 6 to 9 of file
                        // 681.
                        return EGMeterType.Factory.NewDataMapping(
                            "681", pIndices[0] * 4 + 2, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                    //-----------------
                    // Configuration.
                    //-----------------
                    case ENPMUItemType.ConfigurationData_BillingReadingNumber:
                        // One byte per reading number at 14 + index, so index 1 reads byte 15. No
                        // byte order is passed because the value is a single byte.
                        return EGMeterType.Factory.NewDataMapping(
                            "681", pIndices[0] + 14, 1, ENMeterDataType.Byte, pMethod);
                    //-----------------
                    // Configuration.
                    //-----------------
                    case ENPMUItemType.ConfigurationData_ReadingDescriptor:
                        // File 682 uses the same head layout as 681: a two-byte big-endian
                        // descriptor at 0, then four-byte datestamps at index * 4 + 2 (index 2
                        // gives offset 10).
                        return EGMeterType.Factory.NewDataMapping(
                            "682", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_ReadingDatestamp:
                        return EGMeterType.Factory.NewDataMapping(
                            "682", pIndices[0] * 4 + 2, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                }
            }

            //-------------------------------
            // Configuration Data (Limited).
            //-------------------------------
            if (pMethod == ENCommsMethod.Flag || pMethod == ENCommsMethod.DSM)
            {
                // These mappings serve both Flag and DSM. Every case reads pIndices[0] as the
                // historical event set number, and every indexed case also reads pIndices[1], so
                // those cases need an array of at least two entries.
                switch (pItemType)
                {
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_Retention_EventInterval:
                        // The event interval is the first field of each set, at set * 311 + 0,
                        // read as a big-endian unsigned short.
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_Retention_EventIntervalTimestamp:
                        // Timestamps follow at +2 with a stride of 4. For set 1 and index 2 the
                        // offset is 311 + 8 + 2 = 321. Three timestamps fill bytes 2 to 13 before
                        // MinLevel at 14.
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 2, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_Retention_MinLevel:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + 14, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_Retention_MinLevelTimestamp:
                        // MinLevel timestamps start at 16 and run through byte 27 for indices 0 to
                        // 2, ending just before the degraded flags at 28.
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 16, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_Retention_DegradedFlag:
                        // One degraded-flag byte per index at 28 + index, covering 28 to 30.
                        // CaptureInterval begins at 31.
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 28, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_Generation_CaptureInterval:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + 31, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_Generation_CaptureIntervalTimestamp:
                        // Capture-interval timestamps occupy 33 to 44. CaptureCount follows at 45,
                        // and its timestamps occupy 47 to 58.
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 33, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_Generation_CaptureCount:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + 45, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_Generation_CaptureCountTimestamp:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 47, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_Generation_CaptureCountTriggered:
                        // Triggered bytes sit at 59 + index (59 to 61), just before the capture
                        // condition strings at 62.
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 59, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_Generation_CaptureCondition:
                        // Capture conditions are 12-byte strings at 62 + index * 12, so index 2
                        // covers 86 to 97. The voltage sag block starts at 98.
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 12 + 62, 12, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_VoltageSag_CaptureMode:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + 98, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_VoltageSag_CaptureModeTimestamp:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 100, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_VoltageSag_CaptureModeAssociatedEventsTriggered:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 112, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_VoltageSag_CaptureModeAssociatedEvents:
                        // Associated-event strings for voltage sag use the same 12-byte stride
                        // from 115, giving 115 to 150 for three entries before the voltage swell
                        // block at 151.
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 12 + 115, 12, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_VoltageSwell_CaptureMode:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + 151, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_VoltageSwell_CaptureModeTimestamp:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 153, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_VoltageSwell_CaptureModeAssociatedEventsTriggered:
                        // The voltage swell triggered bytes are at 165 + index. The eight EventA
                        // to EventH cases that follow point at the same byte.
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 165, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_VoltageSwell_CaptureModeAssociatedEventFlag_EventH:
                        // Each of these EventA to EventH cases passes the same address, offset and
                        // length. The cases differ only in the fourth argument, which counts 0 for
                        // EventA up to 7 for EventH, and all pass 1 after it.
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 165, 1, 7, 1, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_VoltageSwell_CaptureModeAssociatedEventFlag_EventG:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 165, 1, 6, 1, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_VoltageSwell_CaptureModeAssociatedEventFlag_EventF:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 165, 1, 5, 1, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_VoltageSwell_CaptureModeAssociatedEventFlag_EventE:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 165, 1, 4, 1, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_VoltageSwell_CaptureModeAssociatedEventFlag_EventD:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 165, 1, 3, 1, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_VoltageSwell_CaptureModeAssociatedEventFlag_EventC:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 165, 1, 2, 1, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_VoltageSwell_CaptureModeAssociatedEventFlag_EventB:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 165, 1, 1, 1, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_VoltageSwell_CaptureModeAssociatedEventFlag_EventA:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 165, 1, 0, 1, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_ChoppingDetection_CaptureMode:
                        // Chopping detection starts at 168 with timestamps from 170. Its capture
                        // count at 182 has timestamps from 184. Each timestamp run fills 12 bytes.
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + 168, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_ChoppingDetection_CaptureModeTimestamp:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 170, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_ChoppingDetection_CaptureCount:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + 182, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_ChoppingDetection_CaptureCountTimestamp:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 184, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_DirectionForwardSurge_CaptureMode:
                        // Forward surge (196), reverse surge (210), signal-to-noise (224) and
                        // magnetic tamper (238) each use a 14-byte block: a two-byte mode followed
                        // by three four-byte timestamps.
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + 196, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_DirectionForwardSurge_CaptureModeTimestamp:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 198, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_DirectionReverseSurge_CaptureMode:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + 210, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_DirectionReverseSurge_CaptureModeTimestamp:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 212, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_SignalToNoiseRatioLow_CaptureMode:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + 224, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_SignalToNoiseRatioLow_CaptureModeTimestamp:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 226, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_MagneticTamperDetection_CaptureMode:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + 238, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_MagneticTamperDetection_CaptureModeTimestamp:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 240, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_MaximumPhasePowerL1_CaptureCount:
                        // The maximum-power capture counts are single four-byte unsigned values at
                        // fixed offsets 252, 256, 260, 264 and 268. These cases read only
                        // pIndices[0].
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + 252, 4, ENMeterDataType.Unsigned, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_MaximumPhasePowerL2_CaptureCount:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + 256, 4, ENMeterDataType.Unsigned, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_MaximumPhasePowerL3_CaptureCount:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + 260, 4, ENMeterDataType.Unsigned, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_MaximumThreePhaseApparentPower_CaptureCount:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + 264, 4, ENMeterDataType.Unsigned, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_MaximumSiteApparentPower_CaptureCount:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + 268, 4, ENMeterDataType.Unsigned, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_MaximumPhasePowerL1_CaptureCountTimestamp:
                        // The L1 capture-count timestamp is a single four-byte value at 272. It is
                        // not indexed by pIndices[1].
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + 272, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_MaximumPhasePowerL2_CaptureCountTimestamp:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + 276, 4, ENMeterDataType.Unsigned, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_CommunicationsParameter_CaptureCount:
                        // The communications-parameter count is at 280, and its three timestamps
                        // fill 282 to 293.
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + 280, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_CommunicationsParameter_CaptureCountTimestamp:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 282, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_DisplayLCDSegmentTest_CaptureMode:
                        // The LCD segment test block begins at 294, with timestamps from 296 to
                        // 307.
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + 294, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_DisplayLCDSegmentTest_CaptureModeTimestamp:
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 296, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConfigurationData_HistoricalEvent_DisplayLCDSegmentTest_CaptureModeAssociatedEventsTriggered:
                        // This is the last field of the set. Index 2 gives offset 310, the final
                        // byte before the next set at 311.
                        return EGMeterType.Factory.NewDataMapping(
                            "544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 308, 1, ENMeterDataType.Byte, pMethod);
                    //-----------------
                    // Configuration.
                    //-----------------
                    case ENPMUItemType.ConfigurationData_IntervalReadingDescriptor:
                        // Unlike the file-number addresses above, this address string begins with
                        // PROC:. Offsets 0 and 1 separate the descriptor from the datestamp under
                        // the same address, and access is passed explicitly as ReadOnly.
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadA11XX03HistoricalEvents", 
                            0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.ConfigurationData_IntervalReadingDatestamp:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadA11XX03HistoricalEvents",
                            1, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod); 
                }
            }
            // Item types not matched above, the Flag-only items when the method is DSM, and every
            // item for any other comms method are passed unchanged to ECMTA112002Family.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// Initialises the Feature Masks
        /// </summary>
        protected override void InitialiseFeatureMasks()
        {
            //----------------
            // Base Features.
            //----------------
            base.InitialiseFeatureMasks();

            //--------------------------------------
			// A1120 Specific Feature Masks.
			//--------------------------------------
            SetFeatureMask(ENMaskedFeature.SupportedBillingDates, EGMeterType.Manager.BuildMask<ENSupportedBillingDates>(
                new List<ENSupportedBillingDates> {
                    ENSupportedBillingDates.Dates13,
                    ENSupportedBillingDates.Dates24,
                    ENSupportedBillingDates.Dates36
							}));
            // This list includes Sets18. The 04 family calls this method first and then sets the
            // same feature again with Sets36 in place of Sets18, so on 04 meters its own call is
            // the later of the two.
            SetFeatureMask(ENMaskedFeature.SupportedHistoricalSets, EGMeterType.Manager.BuildMask<ENSupportedHistoricalSets>(
                new List<ENSupportedHistoricalSets>
						{
						    ENSupportedHistoricalSets.Sets3,
						    ENSupportedHistoricalSets.Sets12,
						    ENSupportedHistoricalSets.Sets15,
						    ENSupportedHistoricalSets.Sets18,
	                        ENSupportedHistoricalSets.Sets24
						}));
        }

        /// <summary>
        /// Determines whether the specified data set is compatible with the specified scheme.
        /// </summary>
        /// <param name="pSetType">Type of the set.</param>
        /// <param name="pSchemeType">Type of the scheme.</param>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            // Read and Reading share one set of rules. The listed set types return true, and
            // everything else goes to the base class. Because this override never returns false
            // itself, it can only add to what ECMTA112002Family accepts.
            switch (pSchemeType)
            {
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    switch (pSetType)
                    {
                        case ENPMUSetType.ConfigurationNumber:
                        case ENPMUSetType.MeterSchemeID:
                        case ENPMUSetType.Level1Password:
                        case ENPMUSetType.Level2Password:
                            return true;
                    }
                    break;
                // The Configuration scheme accepts only the two password sets here.
                // ConfigurationNumber and MeterSchemeID are left for the base class to decide
                // under this scheme.
                case ENSchemeType.Configuration:
                    switch (pSetType)
                    {
                        case ENPMUSetType.Level1Password:
                        case ENPMUSetType.Level2Password:
                            return true;
                    }
                    break;
            }
            // Reached for any other scheme type and for unlisted set types after a break.
            return base.IsCompatible(pSetType, pSchemeType);
        
        }

        
    }

    /// <summary>
    /// A1120 Version 04.001 SignOn.
    /// </summary>
    internal class ECMTA112004001 : ECMTA112004Family
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ECMTA112004001()
            : base(new ECMDA112004001())
        {
        }

        /// <summary>
        /// Gets the compatible sign ons.
        /// </summary>
        /// <value>The compatible sign ons.</value>
        protected override IESignOn[] CompatibleSignOns
        {
            // Returns a new single-element array on each get. Among the 04.00x classes, only the
            // middle argument changes ("001" to "007"), while the first and last stay "050" and
            // "04".
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn( "050", "001", "04") }; }
        }

        /// <summary>
        /// Features the enabled in this family.
        /// </summary>
        public override UInt64 EnabledRegisters
        {
            get
            {
                // This is the mask used when per-phase registration is not unlocked.
                UInt64 enabled = 0xC001;

                // The manager's unlocked features are checked on every read, so unlocking the
                // feature changes the result on the next get without a new instance. Unlocked,
                // 0xC001 | 0x0700 gives 0xC701.
                if (EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.A1120PerPhaseRegistration))
                    enabled |= 0x0700;

                return enabled;
            }
        }
    }

    /// <summary>
    /// A1120 Version 04.002 SignOn.
    /// </summary>
    internal class ECMTA112004002 : ECMTA112004Family
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ECMTA112004002()
            : base(new ECMDA112004002())
        {
        }

        /// <summary>
        /// Gets the compatible sign ons.
        /// </summary>
        /// <value>The compatible sign ons.</value>
        protected override IESignOn[] CompatibleSignOns
        {
            // Differs from the 04.001 sign-on only in the middle argument "002".
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn( "050", "002", "04") }; }
        }

        /// <summary>
        /// Features the enabled in this family.
        /// </summary>
        public override UInt64 EnabledRegisters
        {
            get
            {
                // The locked mask is 0xC025. With per-phase registration unlocked, it becomes
                // 0xC025 | 0x0700 = 0xC725.
                UInt64 enabled = 0xC025;

                if (EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.A1120PerPhaseRegistration))
                    enabled |= 0x0700;

                return enabled;
            }
        }
    }

    /// <summary>
    /// A1120 Version 04.003 SignOn.
    /// </summary>
    internal class ECMTA112004003 : ECMTA112004Family
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ECMTA112004003()
            : base(new ECMDA112004003())
        {
        }

        /// <summary>
        /// Determines whether the specified data set is compatible with the specified scheme.
        /// </summary>
        /// <param name="pSetType">Type of the set.</param>
        /// <param name="pSchemeType">Type of the scheme.</param>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            // Level3Password is accepted for Read, Reading and Configuration before delegating.
            // Because this check runs first, its true answer takes effect before the 04 family's
            // rules are consulted.
            switch (pSchemeType)
            {
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    switch (pSetType)
                    {
                        case ENPMUSetType.Level3Password:
                            return true;
                    }
                    break;
                case ENSchemeType.Configuration:
                    switch (pSetType)
                    {
                        case ENPMUSetType.Level3Password:
                            return true;
                    }
                    break;
            }
            // Every other combination goes to ECMTA112004Family, then on down the chain.
            return base.IsCompatible(pSetType, pSchemeType);

        }

        /// <summary>
        /// Gets the compatible sign ons.
        /// </summary>
        /// <value>The compatible sign ons.</value>
        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn( "050", "003", "04") }; }
        }

        /// <summary>
        /// Features the enabled in this family.
        /// </summary>
        public override UInt64 EnabledRegisters
        {
            get
            {
                // The locked mask is 0xC07D. Unlocked, it becomes 0xC07D | 0x0700 = 0xC77D.
                UInt64 enabled = 0xC07D;

                if (EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.A1120PerPhaseRegistration))
                    enabled |= 0x0700;

                return enabled;
            }
        }
    }

    /// <summary>
    /// A1120 Version 04.004 SignOn.
    /// </summary>
    internal class ECMTA112004004 : ECMTA112004Family
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ECMTA112004004()
            : base(new ECMDA112004004())
        {
        }

        /// <summary>
        /// Gets the compatible sign ons.
        /// </summary>
        /// <value>The compatible sign ons.</value>
        protected override IESignOn[] CompatibleSignOns
        {
            // Sign-on for 04.004, differing in the middle argument "004".
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn( "050", "004", "04") }; }
        }

        /// <summary>
        /// Features the enabled in this family.
        /// </summary>
        public override UInt64 EnabledRegisters
        {
            get
            {
                UInt64 enabled = 0xC003;

                // From this variant on, the per-phase bits OR'd in are 0x3F00 rather than the
                // 0x0700 used by 04.001 to 04.003. Unlocked, 0xC003 | 0x3F00 gives 0xFF03.
                if (EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.A1120PerPhaseRegistration))
                    enabled |= 0x3F00;

                return enabled;
            }
        }
    }

    /// <summary>
    /// A1120 Version 04.005 SignOn.
    /// </summary>
    internal class ECMTA112004005 : ECMTA112004Family
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ECMTA112004005()
            : base(new ECMDA112004005())
        {
        }

        /// <summary>
        /// Gets the compatible sign ons.
        /// </summary>
        /// <value>The compatible sign ons.</value>
        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn( "050", "005", "04") }; }
        }

        /// <summary>
        /// Features the enabled in this family.
        /// </summary>
        public override UInt64 EnabledRegisters
        {
            get
            {
                // The locked mask is 0xC03F. Unlocked, it becomes 0xC03F | 0x3F00 = 0xFF3F.
                UInt64 enabled = 0xC03F;

                if (EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.A1120PerPhaseRegistration))
                    enabled |= 0x3F00;

                return enabled;
            }
        }
    }

    /// <summary>
    /// A1120 Version 04.006 SignOn.
    /// </summary>
    internal class ECMTA112004006 : ECMTA112004Family
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ECMTA112004006()
            : base(new ECMDA112004006())
        {
        }

        /// <summary>
        /// Determines whether the specified data set is compatible with the specified scheme.
        /// </summary>
        /// <param name="pSetType">Type of the set.</param>
        /// <param name="pSchemeType">Type of the scheme.</param>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            // Adds ReverseRunLatchReset alongside Level3Password for Read, Reading and
            // Configuration. 04.007 repeats the same rule.
            switch (pSchemeType)
            {
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    switch (pSetType)
                    {
                        case ENPMUSetType.Level3Password:
                        case ENPMUSetType.ReverseRunLatchReset:
                            return true;
                    }
                    break;
                case ENSchemeType.Configuration:
                    switch (pSetType)
                    {
                        case ENPMUSetType.Level3Password:
                        case ENPMUSetType.ReverseRunLatchReset:
                            return true;
                    }
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);

        }

        /// <summary>
        /// Gets the compatible sign ons.
        /// </summary>
        /// <value>The compatible sign ons.</value>
        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn( "050", "006", "04") }; }
        }

        /// <summary>
        /// Features the enabled in this family.
        /// </summary>
        public override UInt64 EnabledRegisters
        {
            get
            {
                // The locked mask is 0xC0C3. Unlocked, it becomes 0xC0C3 | 0x3F00 = 0xFFC3.
                UInt64 enabled = 0xC0C3;

                if (EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.A1120PerPhaseRegistration))
                    enabled |= 0x3F00;

                return enabled;
            }
        }
    }

    /// <summary>
    /// A1120 Version 04.007 SignOn.
    /// </summary>
    internal class ECMTA112004007 : ECMTA112004Family
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ECMTA112004007()
            : base(new ECMDA112004007())
        {
        }

        /// <summary>
        /// Determines whether the specified data set is compatible with the specified scheme.
        /// </summary>
        /// <param name="pSetType">Type of the set.</param>
        /// <param name="pSchemeType">Type of the scheme.</param>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            // Same accepted set types as 04.006. Anything else is decided by ECMTA112004Family.
            switch (pSchemeType)
            {
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    switch (pSetType)
                    {
                        case ENPMUSetType.Level3Password:
                        case ENPMUSetType.ReverseRunLatchReset:
                            return true;
                    }
                    break;
                case ENSchemeType.Configuration:
                    switch (pSetType)
                    {
                        case ENPMUSetType.Level3Password:
                        case ENPMUSetType.ReverseRunLatchReset:
                            return true;
                    }
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);

        }

        /// <summary>
        /// Gets the compatible sign ons.
        /// </summary>
        /// <value>The compatible sign ons.</value>
        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn( "050", "007", "04") }; }
        }

        /// <summary>
        /// Features the enabled in this family.
        /// </summary>
        public override UInt64 EnabledRegisters
        {
            get
            {
                // The locked mask is 0xC0FF. Unlocked, it becomes 0xC0FF | 0x3F00 = 0xFFFF, with
                // all sixteen low bits set.
                UInt64 enabled = 0xC0FF;

                if (EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.A1120PerPhaseRegistration))
                    enabled |= 0x3F00;

                return enabled;
            }
        }
    }

    /// <summary>
    /// A1120 Version 04 Family Class.
    /// </summary>
    internal abstract class ECMTA112004Family : ECMTA112003Family
    {
        /// <summary>
        /// Byte stride between daily billing sets in file 545. Each set holds 16 eight-byte values
        /// from 0, 16 previous values from 128, 16 status bytes from 256, four 9-byte max-demand
        /// records from 272, and four groups of three 12-byte entries from 308. A flags byte
        /// follows at 452 and a four-byte timestamp fills 453 to 456.
        /// </summary>
        private const int DAILY_BILLING_SET_SIZE = 457;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="pDefinition">The defintion.</param>
        protected ECMTA112004Family(IEFLAGDeviceDefinition pDefinition)
            : base(pDefinition)
        {
        }

        /// <summary>
        /// Obtain a meter address for an item type.
        /// </summary>
        /// <param name="pItemType">Type of item.</param>
        /// <param name="pIndices">Additional indexing information.</param>
        /// <param name="pMethod">Communication method.</param>
        /// <returns>Return an address for the specified item type. Can return a null reference if no mappings are defined.</returns>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            //---------------------
            // Configuration Data.
            //---------------------
            if (pMethod == ENCommsMethod.Flag)
            {
                // These daily billing control cases apply only to Flag and use single bytes in
                // file 730: enable at offset 0 and hour at offset 1.
                switch (pItemType)
                {
                    case ENPMUItemType.ConfigurationData_DailyBillingControl_Enable:
                        return EGMeterType.Factory.NewDataMapping(
                            "730", 0, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.ConfigurationData_DailyBillingControl_Hour:
                        return EGMeterType.Factory.NewDataMapping(
                            "730", 1, 1, ENMeterDataType.Byte, pMethod);
                }
            }

            //-------------------------------
            // Configuration Data (Limited).
            //-------------------------------
            if (pMethod == ENCommsMethod.Flag || pMethod == ENCommsMethod.DSM)
            {
                switch (pItemType)
                {
                    case ENPMUItemType.ConfigurationData_DailyBilling_ChannelName:
                        // Channel names are 16-byte strings in file 177 at index * 16, so index 3
                        // reads bytes 48 to 63. Units in file 178 use the same layout. Both read
                        // only pIndices[0].
                        return EGMeterType.Factory.NewDataMapping(
                            "177", pIndices[0] * 16, 16, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.ConfigurationData_DailyBilling_ChannelUnits:
                        return EGMeterType.Factory.NewDataMapping(
                            "178", pIndices[0] * 16, 16, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.ConfigurationData_DailyBilling_Value:
                        // The daily billing mappings in file 545 pass ReadWrite explicitly. The
                        // offset is set * 457 + index * 8, so set 1 and index 2 gives 457 + 16 =
                        // 473.
                        return EGMeterType.Factory.NewDataMapping(
                            "545", pIndices[0] * DAILY_BILLING_SET_SIZE + pIndices[1] * 8, 8, ENMeterDataType.Float, ENByteOrder.BigEndian, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.ConfigurationData_DailyBilling_PreviousValue:
                        // Previous values sit 128 bytes after the values. Index 15 gives 248,
                        // ending at 255 just before the status bytes at 256.
                        return EGMeterType.Factory.NewDataMapping(
                            "545", pIndices[0] * DAILY_BILLING_SET_SIZE + pIndices[1] * 8 + 128, 8, ENMeterDataType.Float, ENByteOrder.BigEndian, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.ConfigurationData_DailyBilling_ValueStatus:
                        // One status byte per value at 256 + index, covering 256 to 271.
                        return EGMeterType.Factory.NewDataMapping(
                            "545", pIndices[0] * DAILY_BILLING_SET_SIZE + pIndices[1] + 256, 1, ENMeterDataType.Byte, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.ConfigurationData_DailyBilling_MaxDemand:
                        // Max-demand records use a stride of 9: an eight-byte float followed by
                        // its status byte at +8, which is why the status case uses 280 = 272 + 8.
                        // Index 3 puts the float at 299 and its status at 307.
                        return EGMeterType.Factory.NewDataMapping(
                            "545", pIndices[0] * DAILY_BILLING_SET_SIZE + pIndices[1] * 9 + 272, 8, ENMeterDataType.Float, ENByteOrder.BigEndian, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.ConfigurationData_DailyBilling_MaxDemandStatus:
                        return EGMeterType.Factory.NewDataMapping(
                            "545", pIndices[0] * DAILY_BILLING_SET_SIZE + pIndices[1] * 9 + 280, 1, ENMeterDataType.Byte, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.ConfigurationData_DailyBilling_MaxDemandTimestamp:
                        // Reads three indices: set, group (stride 36) and entry within the group
                        // (stride 12). For set 0, group 1 and entry 2 the timestamp is at 36 + 24
                        // + 308 = 368. The rate byte is then at 372 and the seven-byte raw value
                        // at 373 to 379.
                        return EGMeterType.Factory.NewDataMapping(
                            "545", pIndices[0] * DAILY_BILLING_SET_SIZE + pIndices[1] * 36 + pIndices[2] * 12 + 308, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.ConfigurationData_DailyBilling_MaxDemandRate:
                        return EGMeterType.Factory.NewDataMapping(
                            "545", pIndices[0] * DAILY_BILLING_SET_SIZE + pIndices[1] * 36 + pIndices[2] * 12 + 312, 1, ENMeterDataType.Byte, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.ConfigurationData_DailyBilling_MaxDemandValue:
                        return EGMeterType.Factory.NewDataMapping(
                            "545", pIndices[0] * DAILY_BILLING_SET_SIZE + pIndices[1] * 36 + pIndices[2] * 12 + 313, 7, ENMeterDataType.RawString, ENByteOrder.BigEndian, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.ConfigurationData_DailyBilling_Flags:
                        // The whole flags byte is at 452. The Flag_H to Flag_A cases below address
                        // the same byte, differing only in the fourth argument, which runs from 7
                        // down to 0.
                        return EGMeterType.Factory.NewDataMapping(
                            "545", pIndices[0] * DAILY_BILLING_SET_SIZE + 452, 1, ENMeterDataType.Byte, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.ConfigurationData_DailyBilling_Flag_H:
                        return EGMeterType.Factory.NewDataMapping(
                            "545", pIndices[0] * DAILY_BILLING_SET_SIZE + 452, 1, 7, 1, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.ConfigurationData_DailyBilling_Flag_G:
                        return EGMeterType.Factory.NewDataMapping(
                            "545", pIndices[0] * DAILY_BILLING_SET_SIZE + 452, 1, 6, 1, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.ConfigurationData_DailyBilling_Flag_F:
                        return EGMeterType.Factory.NewDataMapping(
                            "545", pIndices[0] * DAILY_BILLING_SET_SIZE + 452, 1, 5, 1, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.ConfigurationData_DailyBilling_Flag_E:
                        return EGMeterType.Factory.NewDataMapping(
                            "545", pIndices[0] * DAILY_BILLING_SET_SIZE + 452, 1, 4, 1, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.ConfigurationData_DailyBilling_Flag_D:
                        return EGMeterType.Factory.NewDataMapping(
                            "545", pIndices[0] * DAILY_BILLING_SET_SIZE + 452, 1, 3, 1, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.ConfigurationData_DailyBilling_Flag_C:
                        return EGMeterType.Factory.NewDataMapping(
                            "545", pIndices[0] * DAILY_BILLING_SET_SIZE + 452, 1, 2, 1, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.ConfigurationData_DailyBilling_Flag_B:
                        return EGMeterType.Factory.NewDataMapping(
                            "545", pIndices[0] * DAILY_BILLING_SET_SIZE + 452, 1, 1, 1, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.ConfigurationData_DailyBilling_Flag_A:
                        return EGMeterType.Factory.NewDataMapping(
                            "545", pIndices[0] * DAILY_BILLING_SET_SIZE + 452, 1, 0, 1, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.ConfigurationData_DailyBilling_Timestamp:
                        // The set timestamp occupies the last four bytes, 453 to 456, so the set
                        // ends at the 457-byte stride.
                        return EGMeterType.Factory.NewDataMapping(
                            "545", pIndices[0] * DAILY_BILLING_SET_SIZE + 453, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, ENMappingAccess.ReadWrite, pMethod);
                    //-----------------
                    // Configuration.
                    //-----------------
                    case ENPMUItemType.ConfigurationData_DailyBillingDescriptor:
                        // Uses a PROC: address with offset 0 for the descriptor and 1 for the
                        // datestamp, read-only, matching the pattern used for historical events in
                        // the 03 family.
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadA1120DailyBillings",
                            0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.ConfigurationData_DailyBillingDatestamp:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadA1120DailyBillings",
                            1, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                }
            }

            // Anything not mapped here goes to ECMTA112003Family, which in turn falls back to
            // ECMTA112002Family.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// Initialises the Feature Masks
        /// </summary>
        protected override void InitialiseFeatureMasks()
        {
            //----------------
            // Base Features.
            //----------------
            base.InitialiseFeatureMasks();

            //--------------------------------
            // A1120 Version 04 Feature Masks.
            //--------------------------------
            SetFeatureMask(ENMaskedFeature.SupportedHistoricalSets, EGMeterType.Manager.BuildMask<ENSupportedHistoricalSets>(
                new List<ENSupportedHistoricalSets>
                        {
                            ENSupportedHistoricalSets.Sets3,
                            ENSupportedHistoricalSets.Sets12,
                            ENSupportedHistoricalSets.Sets15,
                            ENSupportedHistoricalSets.Sets36,
                            ENSupportedHistoricalSets.Sets24
                        }));
        }

        /// <summary>
        /// Determines whether the specified data set is compatible with the specified scheme.
        /// </summary>
        /// <param name="pSetType">Type of the set.</param>
        /// <param name="pSchemeType">Type of the scheme.</param>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            // Unlike the 03 family override, this one returns false outright for Level4Password
            // under Read, Reading and Configuration, so the base classes are never asked about it
            // for those schemes. Variants such as 04.003 can still accept their own additions
            // because they check before calling this method.
            switch (pSchemeType)
            {
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    switch (pSetType)
                    {
                        case ENPMUSetType.Level4Password:
                            return false;
                        // Read and Reading accept six set types. Configuration below accepts only
                        // the first four of them, so ClearBatteryElapsedFlag and
                        // ResetLatchedRelays are left to the base class under Configuration.
                        case ENPMUSetType.OutstationNumber:
                        case ENPMUSetType.DemandPeriodA1140:
                        case ENPMUSetType.VoltagePhaseStatus:
                        case ENPMUSetType.CurrentValuesA114002:
                        case ENPMUSetType.ClearBatteryElapsedFlag:
                        case ENPMUSetType.ResetLatchedRelays:
                            return true;
                    }
                    break;
                case ENSchemeType.Configuration:
                    switch (pSetType)
                    {
                        case ENPMUSetType.Level4Password:
                            return false;
                        case ENPMUSetType.OutstationNumber:
                        case ENPMUSetType.DemandPeriodA1140:
                        case ENPMUSetType.VoltagePhaseStatus:
                        case ENPMUSetType.CurrentValuesA114002:
                            return true;
                    }
                    break;
            }
            // Other combinations reach ECMTA112003Family, which adds the configuration number,
            // scheme ID and password sets before deferring to its own base.
            return base.IsCompatible(pSetType, pSchemeType);

        }
    }
}
