/*
 * Byte codes for the meter's display messages, mostly numbered implicitly, so each member is one
 * more than the one before it unless a value is set explicitly.
 */
using System;

namespace TELLERA.PMU
{
    [Obsolete("Use form FrameA1700")]
    public enum ENA1700UserMessage : byte
    {
        BillRequested,
        BillBtnDisabled,
        BillTimedLock,
        BillStarted,
        BillComplete,
        BillAborted,
        OptoEnabled,
        OptoCompleted,
        DefBil,
        DefOptEnable,
        DefRevRun,
        /// <summary>
        /// The explicit 12 leaves 11 without a name, and counting resumes from 12, so DefBattWarn
        /// is 14.
        /// </summary>
        DefOvrCurrent = 12,
        DefPhaseFail,
        DefBattWarn,
        PhaseA,
        PhaseB,
        PhaseC,
        MeterError,
        ExitMenu,
        ExitConsumer,
        ExitUtil,
        ConsTitle,
        UtilTitle,
        Minutes,
        /// <summary>
        /// Set to 26, so 25 is unnamed and Inactive becomes 27.
        /// </summary>
        Active = 26,
        Inactive,
        /// <summary>
        /// Jumps to 36, leaving 28 to 35 unnamed; the unit labels then run from Wh at 36 to Amps at
        /// 44.
        /// </summary>
        Wh = 36,
        varh,
        VAh,
        W,
        var,
        VA,
        Days,
        Volts,
        Amps,
        Wiring3P4W,
        Wiring3P3W,
        Wiring2Pof3P4W,
        Wiring1P3W,
        Wiring2P3W,
        Wiring1P2W,
        /// <summary>
        /// The billing triggers follow the wiring codes directly, running from 51 to 59.
        /// </summary>
        BillNoSource,
        BillAuto,
        BillSeasonChange,
        BillTariffChange,
        BillRS232,
        BillOptical,
        BillButton,
        BillExternal,
        BillMultiple,
        Hz,
        GMT,
        BST,
        None,
        D,
        H,
        M,
        S,
        InputModueHoldToToggle,
        /// <summary>
        /// Set to 71, so 69 and 70 are unnamed; the following members count on, with
        /// InputModueNotPresent at 72 and InputModueRemoveNow at 81.
        /// </summary>
        InputModueUnknown = 71,
        InputModueNotPresent,                       // Content ID 0.0.0.8
        InputModuePresent,                          // Content ID 0.0.0.9
        InputModueNotConfigured,                    // Content ID 0.0.0.10
        InputModueConfigured,                       // Content ID 0.0.0.11
        InputModueDetecting,                        // Content ID 0.0.0.12
        InputModueDisabled,                         // Content ID 0.0.0.13
        InputModueInitialWindow,                    // Content ID 0.0.0.14
        InputModueUnlocked,                         // Content ID 0.0.0.15
        InputModueLocked,                           // Content ID 0.0.0.16
        InputModueRemoveNow,                        // Content ID 0.0.0.17
        /// <summary>
        /// Counting carries on from the input module entries, so DefVoltImbalance is 82 and
        /// SystemReverseRun is 83.
        /// </summary>
        DefVoltImbalance,
        SystemReverseRun,
        /// <summary>
        /// Jumps to 90, leaving 84 to 89 unnamed; the rest count up to CTVTInhNoRule at 100.
        /// </summary>
        FieldTestMode = 90,
        FieldTestActive,
        InstEvt1,
        InstEvt2,
        InstEvt3,
        InstEvt4,
        InstEvt5,
        CTVTInhBottom,
        CTVTInhNotPermit,
        CTVTInhPermit,
        CTVTInhNoRule        
    }
}
