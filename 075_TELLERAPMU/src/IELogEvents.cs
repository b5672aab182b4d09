/*
 * Declares one marker interface per meter log event and one per event list; none adds members, so
 * each gets its own type name while sharing the shape of its base. Event interfaces pick one of
 * five bases: IELogEventBase, IELogEventSource, IELogEventSourceUser, IELogEventTimestampEnd or
 * IELogEventTimestampEndSource. List interfaces close IELogEventListBase over an element type.
 * Code can therefore tell events apart by type while still handling all events of one shape alike.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// ASIC, battery, trip, cover, meter error, power fail, power down incomplete, programming
    /// A1700, reverse run, transient reset, password change and voltage imbalance events take the
    /// plain IELogEventBase shape.
    /// </summary>
    public interface IEASICEvent : IELogEventBase
    {
    }

    public interface IEBatteryVoltageLowEvent : IELogEventBase
    {
    }

    /// <summary>
    /// Billing, the contactor arm, close and open events, firmware download, invalid password
    /// attempt, AMI meter error, over-current and phase failure build on IELogEventSource.
    /// </summary>
    public interface IEBillingEvent : IELogEventSource
    {
    }

    /// <summary>
    /// CT ratio programming, programming and AMI programming are the events built on
    /// IELogEventSourceUser.
    /// </summary>
    public interface IECTRatioProgrammingEvent : IELogEventSourceUser
    {
    }

    public interface IEContArmDisconnectEvent : IELogEventSource
    {
    }

    public interface IEContArmLMEvent : IELogEventSource
    {
    }

    public interface IEContArmModEvent : IELogEventSource
    {
    }

    public interface IEContArmOptEvent : IELogEventSource
    {
    }

    public interface IEContCloseBtnEvent : IELogEventSource
    {
    }

    public interface IEContCloseModEvent : IELogEventSource
    {
    }

    public interface IEContCloseOptEvent : IELogEventSource
    {
    }

    public interface IEContOpenAutoEvent : IELogEventSource
    {
    }

    public interface IEContOpenLMHighEvent : IELogEventSource
    {
    }

    public interface IEContOpenLMLowEvent : IELogEventSource
    {
    }

    public interface IEContOpenModEvent : IELogEventSource
    {
    }

    public interface IEContOpenOptEvent : IELogEventSource
    {
    }

    public interface IEExternalBatteryFailureEvent : IELogEventBase
    {
    }

    public interface IEFirmwareDownloadEvent : IELogEventSource
    {
    }

    public interface IEHighTripEvent : IELogEventBase
    {
    }

    public interface IEInternalBatteryFailureEvent : IELogEventBase
    {
    }

    public interface IEInternalBatteryLifeWarningEvent : IELogEventBase
    {
    }

    public interface IEInvalidPasswordAttemptEvent : IELogEventSource
    {
    }

    /// <summary>
    /// Long power fail, magnetic, time/date change, the power fail, reverse run and voltage
    /// imbalance PPP events, and most AMI events build on IELogEventTimestampEnd.
    /// </summary>
    public interface IELongPowerFailEvent : IELogEventTimestampEnd
    {
    }

    public interface IELowTripEvent : IELogEventBase
    {
    }

    public interface IEMagneticEvent : IELogEventTimestampEnd
    {
    }

    public interface IEMainCoverAMIEvent : IELogEventTimestampEnd
    {
    }

    /// <summary>
    /// Events with the same name differ by variant: MainCoverEvent uses IELogEventBase while
    /// MainCoverAMIEvent uses IELogEventTimestampEnd. The same split holds for terminal cover,
    /// power fail (PPP and AMI), reverse run and voltage imbalance.
    /// </summary>
    public interface IEMainCoverEvent : IELogEventBase
    {
    }

    public interface IEMeterErrorAMIEvent : IELogEventSource
    {
    }

    public interface IEMeterErrorEvent : IELogEventBase
    {
    }

    public interface IEModuleCommAMIEvent : IELogEventTimestampEnd
    {
    }

    public interface IEOptBoardBattFailEvent : IELogEventBase
    {
    }

    public interface IEOpticalCommAMIEvent : IELogEventTimestampEnd
    {
    }

    public interface IEOverCurrentEvent : IELogEventSource
    {
    }

    public interface IEOverVoltageAMIEvent : IELogEventTimestampEnd
    {
    }

    public interface IEPasswordChangeEvent : IELogEventBase
    {
    }

    /// <summary>
    /// Per-phase reverse run and phase failure PPP are the only events that take
    /// IELogEventTimestampEndSource.
    /// </summary>
    public interface IEPerPhaseReverseRunEvent : IELogEventTimestampEndSource
    {
    }

    /// <summary>
    /// PhaseFailureEvent takes IELogEventSource, whereas PhaseFailurePPPEvent takes
    /// IELogEventTimestampEndSource.
    /// </summary>
    public interface IEPhaseFailureEvent : IELogEventSource
    {
    }

    public interface IEPhaseFailurePPPEvent : IELogEventTimestampEndSource
    {
    }

    public interface IEPowerDownIncompleteEvent : IELogEventBase
    {
    }

    public interface IEPowerFailAMIEvent : IELogEventTimestampEnd
    {
    }

    public interface IEPowerFailEvent : IELogEventBase
    {
    }

    public interface IEPowerFailPPPEvent : IELogEventTimestampEnd
    {
    }

    public interface IEProgrammingA1700Event : IELogEventBase
    {
    }

    public interface IEProgrammingAMIEvent : IELogEventSourceUser
    {
    }

    public interface IEProgrammingEvent : IELogEventSourceUser
    {
    }

    public interface IEReverseRunEvent : IELogEventBase
    {
    }

    public interface IEReverseRunPPPEvent : IELogEventTimestampEnd
    {
    }

    public interface IETerminalCoverAMIEvent : IELogEventTimestampEnd
    {
    }

    public interface IETerminalCoverEvent : IELogEventBase
    {
    }

    public interface IETimeDateChangeEvent : IELogEventTimestampEnd
    {
    }

    public interface IETransientResetEvent : IELogEventBase
    {
    }

    public interface IEUnderVoltageAMIEvent : IELogEventTimestampEnd
    {
    }

    public interface IEVoltImbEvent : IELogEventBase
    {
    }

    public interface IEVoltImbPPPEvent : IELogEventTimestampEnd
    {
    }

    /// <summary>
    /// Every list whose event interface derives directly from IELogEventBase closes
    /// IELogEventListBase over IELogEventBase itself. Its elements are therefore typed by the
    /// shared base, not by the specific event interface.
    /// </summary>
    public interface IEASICEventList : IELogEventListBase<IELogEventBase>
    {
    }

    public interface IEBatteryVoltageLowEventList : IELogEventListBase<IELogEventBase>
    {
    }

    /// <summary>
    /// Lists for the other shapes mostly name their own event interface as the element type, so
    /// each element keeps that specific type.
    /// </summary>
    public interface IEBillingEventList : IELogEventListBase<IEBillingEvent>
    {
    }

    public interface IECTRatioProgrammingEventList : IELogEventListBase<IECTRatioProgrammingEvent>
    {
    }

    public interface IEContArmDisconnectEventList : IELogEventListBase<IEContArmDisconnectEvent>
    {
    }

    public interface IEContArmLMEventList : IELogEventListBase<IEContArmLMEvent>
    {
    }

    public interface IEContArmModEventList : IELogEventListBase<IEContArmModEvent>
    {
    }

    public interface IEContArmOptEventList : IELogEventListBase<IEContArmOptEvent>
    {
    }

    public interface IEContCloseBtnEventList : IELogEventListBase<IEContCloseBtnEvent>
    {
    }

    public interface IEContCloseModEventList : IELogEventListBase<IEContCloseModEvent>
    {
    }

    public interface IEContCloseOptEventList : IELogEventListBase<IEContCloseOptEvent>
    {
    }

    public interface IEContOpenAutoEventList : IELogEventListBase<IEContOpenAutoEvent>
    {
    }

    public interface IEContOpenLMHighEventList : IELogEventListBase<IEContOpenLMHighEvent>
    {
    }

    public interface IEContOpenLMLowEventList : IELogEventListBase<IEContOpenLMLowEvent>
    {
    }

    public interface IEContOpenModEventList : IELogEventListBase<IEContOpenModEvent>
    {
    }

    public interface IEContOpenOptEventList : IELogEventListBase<IEContOpenOptEvent>
    {
    }

    public interface IEExternalBatteryFailureEventList : IELogEventListBase<IELogEventBase>
    {
    }

    public interface IEFirmwareDownloadEventList : IELogEventListBase<IEFirmwareDownloadEvent>
    {
    }

    public interface IEHighTripEventList : IELogEventListBase<IELogEventBase>
    {
    }

    public interface IEInstrumentationEventList : IELogEventListBase<IEInstrumentationEvent>
    {
    }

    public interface IEInternalBatteryFailureEventList : IELogEventListBase<IELogEventBase>
    {
    }

    public interface IEInternalBatteryLifeWarningEventList : IELogEventListBase<IELogEventBase>
    {
    }

    public interface IEInvalidPasswordAttemptEventList : IELogEventListBase<IEInvalidPasswordAttemptEvent>
    {
    }

    public interface IELongPowerFailEventList : IELogEventListBase<IELongPowerFailEvent>
    {
    }

    public interface IELowTripEventList : IELogEventListBase<IELogEventBase>
    {
    }

    public interface IEMagneticEventList : IELogEventListBase<IEMagneticEvent>
    {
    }

    public interface IEMainCoverAMIEventList : IELogEventListBase<IEMainCoverAMIEvent>
    {
    }

    public interface IEMainCoverEventList : IELogEventListBase<IELogEventBase>
    {
    }

    public interface IEMeterErrorAMIEventList : IELogEventListBase<IEMeterErrorAMIEvent>
    {
    }

    public interface IEMeterErrorEventList : IELogEventListBase<IELogEventBase>
    {
    }

    public interface IEModuleCommAMIEventList : IELogEventListBase<IEModuleCommAMIEvent>
    {
    }

    public interface IEOptBoardBattFailEventList : IELogEventListBase<IELogEventBase>
    {
    }

    public interface IEOpticalCommAMIEventList : IELogEventListBase<IEOpticalCommAMIEvent>
    {
    }

    /// <summary>
    /// The over-current list, like the phase failure list below, uses IELogEventSource rather than
    /// its own event interface. Elements read from it are therefore not typed as
    /// IEOverCurrentEvent.
    /// </summary>
    public interface IEOverCurrentEventList : IELogEventListBase<IELogEventSource>
    {
    }

    public interface IEOverVoltageAMIEventList : IELogEventListBase<IEOverVoltageAMIEvent>
    {
    }

    public interface IEPasswordChangeEventList : IELogEventListBase<IELogEventBase>
    {
    }

    public interface IEPerPhaseReverseRunEventList : IELogEventListBase<IEPerPhaseReverseRunEvent>
    {
    }

    public interface IEPhaseFailureEventList : IELogEventListBase<IELogEventSource>
    {
    }

    /// <summary>
    /// The PPP phase failure list keeps IEPhaseFailurePPPEvent as its element type, unlike the
    /// plain phase failure list above.
    /// </summary>
    public interface IEPhaseFailurePPPEventList : IELogEventListBase<IEPhaseFailurePPPEvent>
    {
    }

    public interface IEPowerDownIncompleteEventList : IELogEventListBase<IELogEventBase>
    {
    }

    public interface IEPowerFailAMIEventList : IELogEventListBase<IEPowerFailAMIEvent>
    {
    }

    public interface IEPowerFailEventList : IELogEventListBase<IELogEventBase>
    {
    }

    public interface IEPowerFailPPPEventList : IELogEventListBase<IEPowerFailPPPEvent>
    {
    }

    public interface IEProgrammingA1700EventList : IELogEventListBase<IELogEventBase>
    {
    }

    public interface IEProgrammingAMIEventList : IELogEventListBase<IEProgrammingAMIEvent>
    {
    }

    public interface IEProgrammingEVVANIXEventList : IELogEventListBase<IEProgrammingEVVANIXEvent>
    {
    }

    public interface IEProgrammingEventList : IELogEventListBase<IEProgrammingEvent>
    {
    }

    public interface IEReverseRunEventList : IELogEventListBase<IELogEventBase>
    {
    }

    public interface IEReverseRunPPPEventList : IELogEventListBase<IEReverseRunPPPEvent>
    {
    }

    public interface IETerminalCoverAMIEventList : IELogEventListBase<IETerminalCoverAMIEvent>
    {
    }

    public interface IETerminalCoverEventList : IELogEventListBase<IELogEventBase>
    {
    }

    public interface IETimeDateChangeEventList : IELogEventListBase<IETimeDateChangeEvent>
    {
    }

    public interface IETransientResetEventList : IELogEventListBase<IELogEventBase>
    {
    }

    public interface IEUnderVoltageAMIEventList : IELogEventListBase<IEUnderVoltageAMIEvent>
    {
    }

    public interface IEVoltImbEventList : IELogEventListBase<IELogEventBase>
    {
    }

    public interface IEVoltImbPPPEventList : IELogEventListBase<IEVoltImbPPPEvent>
    {
    }
}
