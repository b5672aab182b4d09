/*
 * Turns each ENA1700UserMessage value into a display string by returning the matching ELTariff
 * member, as an extension method named Name on the enum. The lookup is a single switch with no
 * state kept between calls, so it can be called in any order and from any thread that can read
 * ELTariff. The values it covers include bill events, opto states, phases, unit labels, wiring
 * types, bill sources, input module states, instantaneous events and CTVTInh states. A value with
 * no case still yields text, built from ELTariff.UnknownMessageType and the value's own ToString
 * output.
 */
namespace TELLERA.PMU
{
    public static partial class EGTariff
    {
        /// <summary>
        /// Because of the this modifier, callers write pType.Name(). pType is a value type, so
        /// there is no null case to handle.
        /// </summary>
        public static string Name(this ENA1700UserMessage pType)
        {
            // The cases are compile-time constants, so their order has no effect on the result.
            // Two enum members that share one underlying number cannot both be listed, because the
            // compiler rejects duplicate case values.
            switch (pType)
            {
                // Bill lifecycle messages map to ELTariff members with the same suffix, for
                // example BillStarted returns ELTariff.MessageNameBillStarted.
                case ENA1700UserMessage.BillRequested:
                    return ELTariff.MessageNameBillRequested;
                case ENA1700UserMessage.BillBtnDisabled:
                    return ELTariff.MessageNameBillBtnDisabled;
                case ENA1700UserMessage.BillTimedLock:
                    return ELTariff.MessageNameBillTimedLock;
                case ENA1700UserMessage.BillStarted:
                    return ELTariff.MessageNameBillStarted;
                case ENA1700UserMessage.BillComplete:
                    return ELTariff.MessageNameBillComplete;
                case ENA1700UserMessage.BillAborted:
                    return ELTariff.MessageNameBillAborted;
                // Opto enabled and completed each map to their own ELTariff string.
                case ENA1700UserMessage.OptoEnabled:
                    return ELTariff.MessageNameOptoEnabled;
                case ENA1700UserMessage.OptoCompleted:
                    return ELTariff.MessageNameOptoCompleted;
                // Each Def value returns the ELTariff member with the same suffix.
                case ENA1700UserMessage.DefBil:
                    return ELTariff.MessageNameDefBil;
                case ENA1700UserMessage.DefOptEnable:
                    return ELTariff.MessageNameDefOptEnable;
                case ENA1700UserMessage.DefRevRun:
                    return ELTariff.MessageNameDefRevRun;
                case ENA1700UserMessage.DefOvrCurrent:
                    return ELTariff.MessageNameDefOvrCurrent;
                case ENA1700UserMessage.DefPhaseFail:
                    return ELTariff.MessageNameDefPhaseFail;
                case ENA1700UserMessage.DefBattWarn:
                    return ELTariff.MessageNameDefBattWarn;
                // The enum names here have no underscore, but the ELTariff members do: PhaseA
                // returns MessageNamePhase_A. A new phase entry must follow the same pairing.
                case ENA1700UserMessage.PhaseA:
                    return ELTariff.MessageNamePhase_A;
                case ENA1700UserMessage.PhaseB:
                    return ELTariff.MessageNamePhase_B;
                case ENA1700UserMessage.PhaseC:
                    return ELTariff.MessageNamePhase_C;
                case ENA1700UserMessage.MeterError:
                    return ELTariff.MessageNameMeterError;
                // Exit and title messages map one to one onto their ELTariff strings.
                case ENA1700UserMessage.ExitMenu:
                    return ELTariff.MessageNameExitMenu;
                case ENA1700UserMessage.ExitConsumer:
                    return ELTariff.MessageNameExitConsumer;
                case ENA1700UserMessage.ExitUtil:
                    return ELTariff.MessageNameExitUtil;
                case ENA1700UserMessage.ConsTitle:
                    return ELTariff.MessageNameConsTitle;
                case ENA1700UserMessage.UtilTitle:
                    return ELTariff.MessageNameUtilTitle;
                // Unit labels keep the enum member's exact casing in the ELTariff name, so varh
                // returns MessageNamevarh and VAh returns MessageNameVAh.
                case ENA1700UserMessage.Minutes:
                    return ELTariff.MessageNameMinutes;
                case ENA1700UserMessage.Active:
                    return ELTariff.MessageNameActive;
                case ENA1700UserMessage.Inactive:
                    return ELTariff.MessageNameInactive;
                case ENA1700UserMessage.Wh:
                    return ELTariff.MessageNameWh;
                case ENA1700UserMessage.varh:
                    return ELTariff.MessageNamevarh;
                case ENA1700UserMessage.VAh:
                    return ELTariff.MessageNameVAh;
                case ENA1700UserMessage.W:
                    return ELTariff.MessageNameW;
                case ENA1700UserMessage.var:
                    return ELTariff.MessageNamevar;
                case ENA1700UserMessage.VA:
                    return ELTariff.MessageNameVA;
                case ENA1700UserMessage.Days:
                    return ELTariff.MessageNameDays;
                case ENA1700UserMessage.Volts:
                    return ELTariff.MessageNameVolts;
                case ENA1700UserMessage.Amps:
                    return ELTariff.MessageNameAmps;
                // Wiring values map one to one to the ELTariff wiring strings with the same
                // suffix.
                case ENA1700UserMessage.Wiring3P4W:
                    return ELTariff.MessageNameWiring3P4W;
                case ENA1700UserMessage.Wiring3P3W:
                    return ELTariff.MessageNameWiring3P3W;
                case ENA1700UserMessage.Wiring2Pof3P4W:
                    return ELTariff.MessageNameWiring2Pof3P4W;
                case ENA1700UserMessage.Wiring1P3W:
                    return ELTariff.MessageNameWiring1P3W;
                case ENA1700UserMessage.Wiring2P3W:
                    return ELTariff.MessageNameWiring2P3W;
                case ENA1700UserMessage.Wiring1P2W:
                    return ELTariff.MessageNameWiring1P2W;
                // From here the bill source values map to ELTariff members in a lower-case
                // underscore form, so BillNoSource returns MessageNamebill_nosrc. The enum name
                // cannot be used to guess the ELTariff member here.
                case ENA1700UserMessage.BillNoSource:
                    return ELTariff.MessageNamebill_nosrc;
                case ENA1700UserMessage.BillAuto:
                    return ELTariff.MessageNamebill_auto;
                case ENA1700UserMessage.BillSeasonChange:
                    return ELTariff.MessageNamebill_seasonchange;
                case ENA1700UserMessage.BillTariffChange:
                    return ELTariff.MessageNamebill_tariffchange;
                case ENA1700UserMessage.BillRS232:
                    return ELTariff.MessageNamebill_rs232;
                case ENA1700UserMessage.BillOptical:
                    return ELTariff.MessageNamebill_optical;
                case ENA1700UserMessage.BillButton:
                    return ELTariff.MessageNamebill_button;
                case ENA1700UserMessage.BillExternal:
                    return ELTariff.MessageNamebill_external;
                case ENA1700UserMessage.BillMultiple:
                    return ELTariff.MessageNamebill_multiple;
                // Hz, GMT and BST each return the ELTariff member with the same suffix.
                case ENA1700UserMessage.Hz:
                    return ELTariff.MessageNameHz;
                case ENA1700UserMessage.GMT:
                    return ELTariff.MessageNameGMT;
                case ENA1700UserMessage.BST:
                    return ELTariff.MessageNameBST;
                case ENA1700UserMessage.None:
                    return ELTariff.MessageNameNone;
                // D, H, M and S each return the ELTariff member with the same suffix, for example
                // D returns MessageNameD.
                case ENA1700UserMessage.D:
                    return ELTariff.MessageNameD;
                case ENA1700UserMessage.H:
                    return ELTariff.MessageNameH;
                case ENA1700UserMessage.M:
                    return ELTariff.MessageNameM;
                case ENA1700UserMessage.S:
                    return ELTariff.MessageNameS;
                // Every InputModue value maps to an ELTariff member with the IM_ prefix in place
                // of InputModue. For example, InputModueRemoveNow returns MessageNameIM_RemoveNow.
                // The enum spelling InputModue must be used exactly as it stands when adding
                // cases.
                case ENA1700UserMessage.InputModueHoldToToggle:
                    return ELTariff.MessageNameIM_HoldToToggle;
                case ENA1700UserMessage.InputModueUnknown:
                    return ELTariff.MessageNameIM_Unknown;
                case ENA1700UserMessage.InputModueNotPresent:
                    return ELTariff.MessageNameIM_NotPresent;
                case ENA1700UserMessage.InputModuePresent:
                    return ELTariff.MessageNameIM_Present;
                case ENA1700UserMessage.InputModueNotConfigured:
                    return ELTariff.MessageNameIM_NotConfigured;
                case ENA1700UserMessage.InputModueConfigured:
                    return ELTariff.MessageNameIM_Configured;
                case ENA1700UserMessage.InputModueDetecting:
                    return ELTariff.MessageNameIM_Detecting;
                case ENA1700UserMessage.InputModueDisabled:
                    return ELTariff.MessageNameIM_Disabled;
                case ENA1700UserMessage.InputModueInitialWindow:
                    return ELTariff.MessageNameIM_InitialWindow;
                case ENA1700UserMessage.InputModueUnlocked:
                    return ELTariff.MessageNameIM_Unlocked;
                case ENA1700UserMessage.InputModueLocked:
                    return ELTariff.MessageNameIM_Locked;
                case ENA1700UserMessage.InputModueRemoveNow:
                    return ELTariff.MessageNameIM_RemoveNow;
                // DefVoltImbalance, SystemReverseRun and the two FieldTest values return the
                // ELTariff members with the same suffixes.
                case ENA1700UserMessage.DefVoltImbalance:
                    return ELTariff.MessageNameDefVoltImbalance;
                case ENA1700UserMessage.SystemReverseRun:
                    return ELTariff.MessageNameSystemReverseRun;
                case ENA1700UserMessage.FieldTestMode:
                    return ELTariff.MessageNameFieldTestMode;
                case ENA1700UserMessage.FieldTestActive:
                    return ELTariff.MessageNameFieldTestActive;
                // The five InstEvt values map one to one, so InstEvt3 returns MessageNameInstEvt3.
                case ENA1700UserMessage.InstEvt1:
                    return ELTariff.MessageNameInstEvt1;
                case ENA1700UserMessage.InstEvt2:
                    return ELTariff.MessageNameInstEvt2;
                case ENA1700UserMessage.InstEvt3:
                    return ELTariff.MessageNameInstEvt3;
                case ENA1700UserMessage.InstEvt4:
                    return ELTariff.MessageNameInstEvt4;
                case ENA1700UserMessage.InstEvt5:
                    return ELTariff.MessageNameInstEvt5;
                // The four CTVTInh values return the ELTariff members with the same suffixes.
                case ENA1700UserMessage.CTVTInhBottom:
                    return ELTariff.MessageNameCTVTInhBottom;
                case ENA1700UserMessage.CTVTInhNotPermit:
                    return ELTariff.MessageNameCTVTInhNotPermit;
                case ENA1700UserMessage.CTVTInhPermit:
                    return ELTariff.MessageNameCTVTInhPermit;
                case ENA1700UserMessage.CTVTInhNoRule:
                    return ELTariff.MessageNameCTVTInhNoRule;
                // This branch catches any enum member that has no case above, as well as any
                // number cast to the enum type that matches no named member.
                default:
                    // ToString supplies the placeholder text. A named member that has no case
                    // gives its member name. An unnamed number such as (ENA1700UserMessage)999
                    // gives "999", as long as the enum is not a flags enum. UnknownMessageType
                    // needs a {0} placeholder to show that text. Any placeholder above {0} makes
                    // string.Format throw a FormatException, because only one argument is passed.
                    return string.Format(ELTariff.UnknownMessageType, pType.ToString());
            }
        }
    }
}
