/*
 * Maps A1700 user message types to their display name strings and, for an included group, turns
 * the raw display data from a result file into parsed display sequences. LoadFromResults runs the
 * base load first, then stops unless the group is included. It then initialises the A1700
 * resources and cuts the display string down to the used length. Each section (default, consumer,
 * utility, billing, optical port, meter error, field test and five instantaneous events) parses
 * that same string from its own offset. GetSequenceFromOffset later looks up sequences only in the
 * default, consumer and utility sections that this load has filled.
 */
using System;

using TELLERA.Database;
using TELLERA.Database.Hardware;

namespace TELLERA.PMU
{
    /// <summary>
    /// This class represents the A1700 display sequence group.
    /// </summary>
    public abstract partial class ECGroupA1700DisplayBase : ECPMUGroup
    {
        #region Public functions

        /// <summary>
        /// Gets the display message name for the given message type.
        /// </summary>
        /// <param name="pType">The message type</param>
        /// <returns>The message name</returns>
        public string GetDisplayName(ENA1700UserMessage pType)
        {
            // Each case returns the matching ELTariff resource string, so adding a value to
            // ENA1700UserMessage needs a new case and resource here; without one the value falls
            // through to the default branch and shows as an unknown message.
            switch (pType)
            {
                // The billing cases are grouped by meaning rather than by enum value, so their
                // order here does not affect the result.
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

                case ENA1700UserMessage.OptoEnabled:
                    return ELTariff.MessageNameOptoEnabled;

                case ENA1700UserMessage.OptoCompleted:
                    return ELTariff.MessageNameOptoCompleted;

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

                case ENA1700UserMessage.Phase_A:
                    return ELTariff.MessageNamePhase_A;

                case ENA1700UserMessage.Phase_B:
                    return ELTariff.MessageNamePhase_B;

                case ENA1700UserMessage.Phase_C:
                    return ELTariff.MessageNamePhase_C;

                case ENA1700UserMessage.MeterError:
                    return ELTariff.MessageNameMeterError;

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

                case ENA1700UserMessage.@var:
                    return ELTariff.MessageNamevar;

                case ENA1700UserMessage.VA:
                    return ELTariff.MessageNameVA;

                case ENA1700UserMessage.Days:
                    return ELTariff.MessageNameDays;

                case ENA1700UserMessage.Volts:
                    return ELTariff.MessageNameVolts;

                case ENA1700UserMessage.Amps:
                    return ELTariff.MessageNameAmps;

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

                case ENA1700UserMessage.bill_nosrc:
                    return ELTariff.MessageNamebill_nosrc;

                case ENA1700UserMessage.bill_auto:
                    return ELTariff.MessageNamebill_auto;

                case ENA1700UserMessage.bill_seasonchange:
                    return ELTariff.MessageNamebill_seasonchange;

                case ENA1700UserMessage.bill_tariffchange:
                    return ELTariff.MessageNamebill_tariffchange;

                case ENA1700UserMessage.bill_rs232:
                    return ELTariff.MessageNamebill_rs232;

                case ENA1700UserMessage.bill_optical:
                    return ELTariff.MessageNamebill_optical;

                case ENA1700UserMessage.bill_button:
                    return ELTariff.MessageNamebill_button;

                case ENA1700UserMessage.bill_external:
                    return ELTariff.MessageNamebill_external;

                case ENA1700UserMessage.bill_multiple:
                    return ELTariff.MessageNamebill_multiple;

                case ENA1700UserMessage.Hz:
                    return ELTariff.MessageNameHz;

                case ENA1700UserMessage.GMT:
                    return ELTariff.MessageNameGMT;

                case ENA1700UserMessage.BST:
                    return ELTariff.MessageNameBST;

                // None has its own resource string, so it is shown as a normal name and not
                // reported through the unknown-message format.
                case ENA1700UserMessage.None:
                    return ELTariff.MessageNameNone;

                case ENA1700UserMessage.D:
                    return ELTariff.MessageNameD;

                case ENA1700UserMessage.H:
                    return ELTariff.MessageNameH;

                case ENA1700UserMessage.M:
                    return ELTariff.MessageNameM;

                case ENA1700UserMessage.S:
                    return ELTariff.MessageNameS;

                case ENA1700UserMessage.IM_HoldToToggle:
                    return ELTariff.MessageNameIM_HoldToToggle;

                case ENA1700UserMessage.IM_Unknown:
                    return ELTariff.MessageNameIM_Unknown;

                case ENA1700UserMessage.IM_NotPresent:
                    return ELTariff.MessageNameIM_NotPresent;

                case ENA1700UserMessage.IM_Present:
                    return ELTariff.MessageNameIM_Present;

                case ENA1700UserMessage.IM_NotConfigured:
                    return ELTariff.MessageNameIM_NotConfigured;

                case ENA1700UserMessage.IM_Configured:
                    return ELTariff.MessageNameIM_Configured;

                case ENA1700UserMessage.IM_Detecting:
                    return ELTariff.MessageNameIM_Detecting;

                case ENA1700UserMessage.IM_Disabled:
                    return ELTariff.MessageNameIM_Disabled;

                case ENA1700UserMessage.IM_InitialWindow:
                    return ELTariff.MessageNameIM_InitialWindow;

                case ENA1700UserMessage.IM_Unlocked:
                    return ELTariff.MessageNameIM_Unlocked;

                case ENA1700UserMessage.IM_Locked:
                    return ELTariff.MessageNameIM_Locked;

                case ENA1700UserMessage.IM_RemoveNow:
                    return ELTariff.MessageNameIM_RemoveNow;

                case ENA1700UserMessage.DefVoltImbalance:
                    return ELTariff.MessageNameDefVoltImbalance;

                case ENA1700UserMessage.SystemReverseRun:
                    return ELTariff.MessageNameSystemReverseRun;

                case ENA1700UserMessage.FieldTestMode:
                    return ELTariff.MessageNameFieldTestMode;

                case ENA1700UserMessage.FieldTestActive:
                    return ELTariff.MessageNameFieldTestActive;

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

                case ENA1700UserMessage.CTVTInhBottom:
                    return ELTariff.MessageNameCTVTInhBottom;

                case ENA1700UserMessage.CTVTInhNotPermit:
                    return ELTariff.MessageNameCTVTInhNotPermit;

                case ENA1700UserMessage.CTVTInhPermit:
                    return ELTariff.MessageNameCTVTInhPermit;

                case ENA1700UserMessage.CTVTInhNoRule:
                    return ELTariff.MessageNameCTVTInhNoRule;

                default:
                    // Any value without a case is formatted into the UnknownMessageType text using
                    // the enum's ToString. A named member yields its name, while an undefined
                    // numeric value cast to the enum yields just the number, for example "42".
                    return string.Format(ELTariff.UnknownMessageType, pType.ToString());
            }
        }

        /// <summary>
        /// Gets the display sequence which contains the given offset.
        /// </summary>
        /// <param name="pOffset">The data offset</param>
        /// <returns>The display sequence</returns>
        public IEA1700DisplaySequence GetSequenceFromOffset(UInt16 pOffset)
        {
            // Sections are searched in a fixed order: default, then consumer, then utility. The
            // first section that returns a non-null sequence wins, so if offsets overlapped, the
            // default section would take precedence.
            IEA1700DisplaySequence Res = FDefault.GetSequenceFromOffset(pOffset);

            if (Res == null)
            {
                // This is reached only when the default section has no sequence holding the
                // offset.
                Res = FConsumer.GetSequenceFromOffset(pOffset);
            }

            if (Res == null)
            {
                // The utility section is the last one tried. Billing, optical port, meter error,
                // field test and event sections are never searched here.
                Res = FUtility.GetSequenceFromOffset(pOffset);
            }

            // Null is returned when none of the three sections contains the offset, so callers
            // must handle a null result.
            return Res;
        }

        #endregion

        #region ECPMUGroup overrides

        /// <summary>
        /// Loads the group configuration from the given result file.
        /// </summary>
        /// <param name="pMeterType">The meter type</param>
        /// <param name="pResults">The result file</param>
        /// <param name="pMethod">The communications method</param>
        public override void LoadFromResults(IEMeterType pMeterType, IEResultFile pResults, ENCommsMethod pMethod)
        {
            // The base class load runs first, and the IsIncluded check after it depends on the
            // state the base load sets. Calling the base method after the parsing would check
            // inclusion before it was known.
            base.LoadFromResults(pMeterType, pResults, pMethod);

            // Proceed only if the group is included
            if (IsIncluded)
            {               
                // Initialise the resources
                EGTariff.Manager.InitialiseA1700Resources();
                
                // Get the byte data, minus the filler bytes
                int byteLength = (FLastAddress.Value + 1) * 2;
                // The length is derived from the last used address. For example, an FLastAddress
                // of 99 gives (99 + 1) * 2 = 200 characters, and anything beyond that is dropped
                // as filler. If FDisplayData is shorter than byteLength, Substring throws
                // ArgumentOutOfRangeException and none of the sections below are parsed.
                String byteData = FDisplayData.Value.Substring(0, byteLength);

                // Parse the data
                FDefault.Parse(byteData, FDefaultOffset.Value);
                // Every section gets the whole trimmed string plus its own start offset instead of
                // a pre-cut slice. Each Parse call therefore finds its own data by offset within
                // the shared string.
                FConsumer.Parse(byteData, FConsumerOffset.Value);
                FUtility.Parse(byteData, FUtilityOffset.Value);
                FBillingMessage.Parse(byteData, FBillingMessageOffset.Value);
                FOpticalPortEnable.Parse(byteData, FOpticalPortEnableOffset.Value);
                FMeterError.Parse(byteData, FMeterErrorOffset.Value);

                // See if we have a fixed error message
                if ((FMeterError.Items.Count > 0) && (FMeterError.Items[0].ItemType == ENA1700DisplayItem.MeterErrorMessage))
                {
                    // The message contains the error number
                    FUseFixedErrorMessage = false;
                }
                else
                {
                    // Use a fixed error message
                    FUseFixedErrorMessage = true;
                    // When the meter error section has no items, FUseFixedErrorMessage is still
                    // set to true, but the top and bottom lines are left unchanged. They keep
                    // whatever values they held before this load.
                    if (FMeterError.Items.Count > 0)
                    {
                        // Only the first item is used. Its two text lines become the fixed message
                        // shown for any meter error.
                        FMeterErrorTopLine = FMeterError.Items[0].TopLine;
                        FMeterErrorBottomLine = FMeterError.Items[0].BottomLine;
                    }
                }

                // The field test and instantaneous event sections do not depend on the meter error
                // decision above. They are parsed after it the same way, each from its own offset
                // into the same trimmed string.
                FFieldTestMode.Parse(byteData, FFieldTestModeOffset.Value);
                FInstEvent1.Parse(byteData, FInstEvent1Offset.Value);
                FInstEvent2.Parse(byteData, FInstEvent2Offset.Value);
                FInstEvent3.Parse(byteData, FInstEvent3Offset.Value);
                FInstEvent4.Parse(byteData, FInstEvent4Offset.Value);
                // The five event sections are separate fields with separate offsets. Each parses
                // independently, and no results are shared between them.
                FInstEvent5.Parse(byteData, FInstEvent5Offset.Value);
            }
        }

        #endregion
    }
}
