/*
 * Gives each user message text a byte index; explicit values leave unused gaps so later members
 * keep fixed indexes.
 */
namespace TELLERA.PMU
{
	public enum ENA1700UserMessage : byte // Must be in the same order as user message array in Plugin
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
		/// DefRevRun is 10, so index 11 is skipped.
		/// </summary>
		DefOvrCurrent = 12,
		DefPhaseFail,
		DefBattWarn,
		Phase_A,
		Phase_B,
		Phase_C,
		MeterError,
		ExitMenu,
		ExitConsumer,
		ExitUtil,
		ConsTitle,
		UtilTitle,
		Minutes,
		/// <summary>
		/// Skips 25; Active is 26.
		/// </summary>
		Active = 26,
		Inactive,
		/// <summary>
		/// Skips 28 to 35; the units from Wh count on from 36.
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
		bill_nosrc,
		bill_auto,
		bill_seasonchange,
		bill_tariffchange,
		bill_rs232,
		bill_optical,
		bill_button,
		bill_external,
		bill_multiple,
		Hz,
		GMT,
		BST,
		None,
		D, H, M, S,
		IM_HoldToToggle = 68,
		/// <summary>
		/// Resolves to 71, leaving 69 and 70 unused.
		/// </summary>
		IM_Unknown = IM_HoldToToggle + 3,
		IM_NotPresent,
		IM_Present,
		IM_NotConfigured,
		IM_Configured,
		IM_Detecting,
		IM_Disabled,
		IM_InitialWindow,
		IM_Unlocked,
		IM_Locked,
		IM_RemoveNow,
		DefVoltImbalance,
		SystemReverseRun,
		/// <summary>
		/// Skips 84 to 89, since SystemReverseRun is 83.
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
