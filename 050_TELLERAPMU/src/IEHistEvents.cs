/*
 * Declares one marker interface for each historical security event kind, each paired with a list
 * interface built on IEHistLogEventListBase. None of them declares any member of its own. An
 * event's fields come only from the base interface it extends: IEHistLogEventBase,
 * IEHistLogEventSource, IEHistLogEventSourceUser, IEHistLogEventTimestampEnd or
 * IEHistLogEventTimestampEndSource. The Hist*Event names match the tables that
 * ECHistoricalSecurityPage clears when a page is deleted.
 */
namespace TELLERA.PMU
{
    public interface IEHistBillingEvent : IEHistLogEventSource
    {
    }

    public interface IEHistBillingEventList : IEHistLogEventListBase<IEHistBillingEvent>
    {
    }

    /// <summary>
    /// CT ratio programming and programming events are the only two kinds built on the SourceUser
    /// base.
    /// </summary>
    public interface IEHistCTRatioProgrammingEvent : IEHistLogEventSourceUser
    {
    }

    public interface IEHistCTRatioProgrammingEventList : IEHistLogEventListBase<IEHistCTRatioProgrammingEvent>
    {
    }

    /// <summary>
    /// The battery, cover, meter error, power fail, reverse run and transient reset events add
    /// nothing to the plain base.
    /// </summary>
    public interface IEHistExternalBatteryFailureEvent : IEHistLogEventBase
    {
    }

    public interface IEHistExternalBatteryFailureEventList : IEHistLogEventListBase<IEHistExternalBatteryFailureEvent>
    {
    }

    public interface IEHistInternalBatteryFailureEvent : IEHistLogEventBase
    {
    }

    public interface IEHistInternalBatteryFailureEventList : IEHistLogEventListBase<IEHistInternalBatteryFailureEvent>
    {
    }

    public interface IEHistInternalBatteryLifeWarningEvent : IEHistLogEventBase
    {
    }

    public interface IEHistInternalBatteryLifeWarningEventList : IEHistLogEventListBase<IEHistLogEventBase>
    {
    }

    public interface IEHistInvalidPasswordAttemptEvent : IEHistLogEventSource
    {
    }

    public interface IEHistInvalidPasswordAttemptEventList : IEHistLogEventListBase<IEHistInvalidPasswordAttemptEvent>
    {
    }

    public interface IEHistMainCoverEvent : IEHistLogEventBase
    {
    }

    public interface IEHistMainCoverEventList : IEHistLogEventListBase<IEHistMainCoverEvent>
    {
    }

    public interface IEHistMeterErrorEvent : IEHistLogEventBase
    {
    }

    public interface IEHistMeterErrorEventList : IEHistLogEventListBase<IEHistMeterErrorEvent>
    {
    }

    public interface IEHistOverCurrentEvent : IEHistLogEventSource
    {
    }

    public interface IEHistOverCurrentEventList : IEHistLogEventListBase<IEHistOverCurrentEvent>
    {
    }

    public interface IEHistPhaseFailureEvent : IEHistLogEventSource
    {
    }

    public interface IEHistPhaseFailureEventList : IEHistLogEventListBase<IEHistPhaseFailureEvent>
    {
    }

    /// <summary>
    /// Both PPP kinds have an end timestamp, but only the phase failure one also has a source.
    /// Reverse run PPP below uses the base without a source.
    /// </summary>
    public interface IEHistPhaseFailurePPPEvent : IEHistLogEventTimestampEndSource
    {
    }

    public interface IEHistPhaseFailurePPPEventList : IEHistLogEventListBase<IEHistPhaseFailurePPPEvent>
    {
    }

    public interface IEHistPowerFailEvent : IEHistLogEventBase
    {
    }

    public interface IEHistPowerFailEventList : IEHistLogEventListBase<IEHistPowerFailEvent>
    {
    }

    public interface IEHistProgrammingEvent : IEHistLogEventSourceUser
    {
    }

    public interface IEHistProgrammingEventList : IEHistLogEventListBase<IEHistProgrammingEvent>
    {
    }

    public interface IEHistReverseRunEvent : IEHistLogEventBase
    {
    }

    public interface IEHistReverseRunEventList : IEHistLogEventListBase<IEHistReverseRunEvent>
    {
    }

    public interface IEHistReverseRunPPPEvent : IEHistLogEventTimestampEnd
    {
    }

    public interface IEHistReverseRunPPPEventList : IEHistLogEventListBase<IEHistReverseRunPPPEvent>
    {
    }

    public interface IEHistTerminalCoverEvent : IEHistLogEventBase
    {
    }

    public interface IEHistTerminalCoverEventList : IEHistLogEventListBase<IEHistTerminalCoverEvent>
    {
    }

    public interface IEHistTransientResetEvent : IEHistLogEventBase
    {
    }

    public interface IEHistTransientResetEventList : IEHistLogEventListBase<IEHistTransientResetEvent>
    {
    }
}
