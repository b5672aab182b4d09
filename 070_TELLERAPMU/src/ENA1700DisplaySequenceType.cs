/*
 * Numbers the display sequences 0 to 18 consecutively on the default int base, and
 * default(ENA1700DisplaySequenceType) is Default. Message names shared with ENA1700DisplayItem
 * carry different numbers there.
 */
namespace TELLERA.PMU
{
    public enum ENA1700DisplaySequenceType
    {
        Default           = 0,
        Consumer          = 1,
        Utility           = 2,
        UserMenu          = 3,
        BillingMessage    = 4,
        OpticalPortEnableMessage  = 5,
        MeterErrorMessage = 6,
        BatterySupportLifeElapsedMessage = 7,
        ReverseRunMessage = 8,
        PhaseFailureMessage = 9,
        PhaseOverCurrentMessage = 10,
        PhaseVoltImbalanceMessage = 11,
        MeterWarningMessage = 12,
        FieldTestModeMessage = 13,
        InstEvent1Message = 14,
        InstEvent2Message = 15,
        InstEvent3Message = 16,
        InstEvent4Message = 17,
        InstEvent5Message = 18
    };
}
