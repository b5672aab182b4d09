/*
 * Event objects that turn stored log fields for a PMU group into display text. Each constructor
 * passes its connection, group and index to a generic base, together with the table name from the
 * matching ED record class and one or more ENPMUItemType values. Most classes then override one
 * text property. Contactor events decode a source bit field into a cause and an outcome, and AMI
 * events format an end timestamp. The billing event lists every set cause bit, the CT ratio event
 * maps a small code to a port, and the battery failure event overrides nothing.
 */
using TELLERA.AppFwk;
using System;
namespace TELLERA.PMU
{
    /// <summary>
    /// Each contactor event class in this file holds its own copy of the same Source decoding, so a
    /// change to the bit layout has to be made in every copy.
    /// </summary>
    class ECContArmOptEvent : ECLogEventSource<ECPMUGroup>, IEContArmOptEvent
    {
        /// <summary>
        /// Both ENPMUItemType values carry the ContArmOpt name, and the second is tagged Source,
        /// the field this class decodes below.
        /// </summary>
        public ECContArmOptEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
            : base(pDB, EDContArmOptEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.ContArmOptEvent,
            ENPMUItemType.ContArmOptEventSource)
        { }

        public override String SourceAsString
        {
            get
            {
                // Starts empty, so a Source whose low two bits are 3 and whose value-8 bit is
                // clear yields the outcome text alone, with no cause label and no comma.
                String lOutput = "";
                // Bit 3 (value 8) marks load limiting and takes precedence; when it is set, the
                // low two bits are not read.
                if ((Source & 8) > 0)
                    lOutput = ELSecurity.ContactorLoadLimiting + ", ";
                else
                    switch (Source & 3)
                    {
                        // The low two bits pick the cause: 0 is local comms, 1 is remote comms and
                        // 2 is push button; 3 falls to default and adds nothing.
                        case 0:
                            lOutput = ELSecurity.ContactorLocalComms + ", ";
                            break;
                        case 1:
                            lOutput = ELSecurity.ContactorRemoteComms + ", ";
                            break;
                        case 2:
                            lOutput = ELSecurity.ContactorPushButton + ", ";
                            break;
                        default:
                            break;
                    }

                // Bit 2 (value 4) gives the outcome and is read in every case: clear means
                // success, set means failure. For example, Source 5 gives 5 & 8 = 0, 5 & 3 = 1 and
                // 5 & 4 = 4, so the text is the remote comms label, a comma and the failure label;
                // Source 12 gives load limiting and failure.
                if ((Source & 4) == 0)
                    lOutput += ELSecurity.ContactorSuccess;
                else
                    lOutput += ELSecurity.ContactorFailure;

                // Bits above value 8 play no part in the text.
                return lOutput;
            }
        }
    }

    class ECContCloseOptEvent : ECLogEventSource<ECPMUGroup>, IEContCloseOptEvent
    {
        public ECContCloseOptEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
            : base(pDB, EDContCloseOptEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.ContCloseOptEvent,
            ENPMUItemType.ContCloseOptEventSource)
        { }

        /// <summary>
        /// Same decoding as the arm event above, so here too Source 3 shows only success or
        /// failure.
        /// </summary>
        public override String SourceAsString
        {
            get
            {
                String lOutput = "";
                if ((Source & 8) > 0)
                    lOutput = ELSecurity.ContactorLoadLimiting + ", ";
                else
                    switch (Source & 3)
                    {
                        case 0:
                            lOutput = ELSecurity.ContactorLocalComms + ", ";
                            break;
                        case 1:
                            lOutput = ELSecurity.ContactorRemoteComms + ", ";
                            break;
                        case 2:
                            lOutput = ELSecurity.ContactorPushButton + ", ";
                            break;
                        default:
                            break;
                    }

                if ((Source & 4) == 0)
                    lOutput += ELSecurity.ContactorSuccess;
                else
                    lOutput += ELSecurity.ContactorFailure;

                return lOutput;
            }
        }
    }

    class ECContOpenOptEvent : ECLogEventSource<ECPMUGroup>, IEContOpenOptEvent
    {
        public ECContOpenOptEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
            : base(pDB, EDContOpenOptEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.ContOpenOptEvent,
            ENPMUItemType.ContOpenOptEventSource)
        { }

        public override String SourceAsString
        {
            get
            {
                String lOutput = "";
                if ((Source & 8) > 0)
                    lOutput = ELSecurity.ContactorLoadLimiting + ", ";
                else
                    switch (Source & 3)
                    {
                        case 0:
                            lOutput = ELSecurity.ContactorLocalComms + ", ";
                            break;
                        case 1:
                            lOutput = ELSecurity.ContactorRemoteComms + ", ";
                            break;
                        case 2:
                            lOutput = ELSecurity.ContactorPushButton + ", ";
                            break;
                        default:
                            break;
                    }

                if ((Source & 4) == 0)
                    lOutput += ELSecurity.ContactorSuccess;
                else
                    lOutput += ELSecurity.ContactorFailure;

                return lOutput;
            }
        }
    }

    class ECContArmLMEvent : ECLogEventSource<ECPMUGroup>, IEContArmLMEvent
    {
        public ECContArmLMEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
            : base(pDB, EDContArmLMEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.ContArmLMEvent,
            ENPMUItemType.ContArmLMEventSource)
        { }

        public override String SourceAsString
        {
            get
            {
                String lOutput = "";
                if ((Source & 8) > 0)
                    lOutput = ELSecurity.ContactorLoadLimiting + ", ";
                else
                    switch (Source & 3)
                    {
                        case 0:
                            lOutput = ELSecurity.ContactorLocalComms + ", ";
                            break;
                        case 1:
                            lOutput = ELSecurity.ContactorRemoteComms + ", ";
                            break;
                        case 2:
                            lOutput = ELSecurity.ContactorPushButton + ", ";
                            break;
                        default:
                            break;
                    }

                if ((Source & 4) == 0)
                    lOutput += ELSecurity.ContactorSuccess;
                else
                    lOutput += ELSecurity.ContactorFailure;

                return lOutput;
            }
        }
    }

    /// <summary>
    /// The low-limit open event decodes Source exactly like the other contactor classes; only its
    /// table and item types differ.
    /// </summary>
    class ECContOpenLMLowEvent : ECLogEventSource<ECPMUGroup>, IEContOpenLMLowEvent
    {
        public ECContOpenLMLowEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
            : base(pDB, EDContOpenLMLowEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.ContOpenLMLowEvent,
            ENPMUItemType.ContOpenLMLowEventSource)
        { }

        public override String SourceAsString
        {
            get
            {
                String lOutput = "";
                if ((Source & 8) > 0)
                    lOutput = ELSecurity.ContactorLoadLimiting + ", ";
                else
                    switch (Source & 3)
                    {
                        case 0:
                            lOutput = ELSecurity.ContactorLocalComms + ", ";
                            break;
                        case 1:
                            lOutput = ELSecurity.ContactorRemoteComms + ", ";
                            break;
                        case 2:
                            lOutput = ELSecurity.ContactorPushButton + ", ";
                            break;
                        default:
                            break;
                    }

                if ((Source & 4) == 0)
                    lOutput += ELSecurity.ContactorSuccess;
                else
                    lOutput += ELSecurity.ContactorFailure;

                return lOutput;
            }
        }
    }
    /// <summary>
    /// AMI event classes derive from ECLogEventTimestampEnd and pass an item type for the end
    /// timestamp, where the contactor classes pass one for the source.
    /// </summary>
    class ECModuleCommAMIEvent : ECLogEventTimestampEnd<ECPMUGroup>, IEModuleCommAMIEvent
    {
        public ECModuleCommAMIEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
            : base(pDB, EDModuleCommAMIEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.ModuleCommAMIEvent,
            ENPMUItemType.ModuleCommAMIEventTimestampEnd)
        { }

        public override String TimestampEndAsString
        {
            get
            {
                // Long date, a space, then short time, both in the current culture, so the text
                // follows the machine's regional settings and the short time pattern of common
                // cultures drops seconds. The other three AMI classes use the same format.
                return TimestampEnd.ToLongDateString() + " " + TimestampEnd.ToShortTimeString();
            }
        }
    }

    class ECOpticalCommAMIEvent : ECLogEventTimestampEnd<ECPMUGroup>, IEOpticalCommAMIEvent
    {
        public ECOpticalCommAMIEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
            : base(pDB, EDOpticalCommAMIEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.OpticalCommAMIEvent,
            ENPMUItemType.OpticalCommAMIEventTimestampEnd)
        { }

        public override String TimestampEndAsString
        {
            get
            {
                return TimestampEnd.ToLongDateString() + " " + TimestampEnd.ToShortTimeString();
            }
        }
    }

    class ECUnderVoltageAMIEvent : ECLogEventTimestampEnd<ECPMUGroup>, IEUnderVoltageAMIEvent
    {
        public ECUnderVoltageAMIEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
            : base(pDB, EDUnderVoltageAMIEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.UnderVoltageAMIEvent,
            ENPMUItemType.UnderVoltageAMIEventTimestampEnd)
        { }

        public override String TimestampEndAsString
        {
            get
            {
                return TimestampEnd.ToLongDateString() + " " + TimestampEnd.ToShortTimeString();
            }
        }
    }

    class ECOverVoltageAMIEvent : ECLogEventTimestampEnd<ECPMUGroup>, IEOverVoltageAMIEvent
    {
        public ECOverVoltageAMIEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
            : base(pDB, EDOverVoltageAMIEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.OverVoltageAMIEvent,
            ENPMUItemType.OverVoltageAMIEventTimestampEnd)
        { }

        public override String TimestampEndAsString
        {
            get
            {
                return TimestampEnd.ToLongDateString() + " " + TimestampEnd.ToShortTimeString();
            }
        }
    }

    class ECBillingEvent : ECLogEventSource<ECPMUGroup>, IEBillingEvent
    {
        public ECBillingEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
            : base(pDB, EDBillingEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.BillingEvent,
            ENPMUItemType.BillingEventSource)
        { }

        public override String SourceAsString
        {
            get
            {
                // Index i of this array is the label for bit i of Source, so order matters: bit 0
                // is billing date and bit 7 is power up.
                String[] lSource = { ELSecurity.BillingSourceBillingDate, ELSecurity.BillingSourceSeasonChange, ELSecurity.BillingSourceTariffChangeover,
                        ELSecurity.BillingSourceSerialPort, ELSecurity.BillingSourceOpticalPort, ELSecurity.BillingSourceBillingButton, ELSecurity.BillingSourceCTRatioChange,
                        ELSecurity.BillingSourcePowerUp };
                // Stays empty when no listed bit is set, so Source 0 shows as an empty string.
                String lOutput = "";

                // Each set bit adds its label. Source 33 has bits 0 and 5 set and gives the
                // billing date label, a comma and the billing button label. Bits from 8 upward are
                // never checked.
                for (int i = 0; i < lSource.Length; i++)
                    if ((Source & (1 << i)) > 0)
                    {
                        // Checking for text already present puts the separator only between
                        // labels, never before the first.
                        if (lOutput != "")
                            lOutput += ", ";
                        lOutput += lSource[i];
                    }

                return lOutput;
            }
        }
    }

    class ECCTRatioProgrammingEvent : ECLogEventSourceUser<ECPMUGroup>, IECTRatioProgrammingEvent
    {
        /// <summary>
        /// Three item types are passed, for timestamp, source and user, because the base here is
        /// ECLogEventSourceUser rather than ECLogEventSource.
        /// </summary>
        public ECCTRatioProgrammingEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
            : base(pDB, EDCTRatioProgrammingEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.CTRatioProgrammingTimestamp,
            ENPMUItemType.CTRatioProgrammingSource, ENPMUItemType.CTRatioProgrammingUser)
        {

        }

        public override String SourceAsString
        {
            get
            {
                // Source is a plain code here, not a bit field: 0 is the optical port, 1 is the
                // remote port, and any other value gives the unknown label.
                switch (Source)
                {
                    case 0:
                        return ELSecurity.SourceOpticalCommsPort;
                    case 1:
                        return ELSecurity.SourceRemoteCommsPort;
                    default:
                        return ELSecurity.SourceUnknown;
                }
            }
        }
    }

    /// <summary>
    /// Declared apart from the other contactor classes, but decodes Source the same way, so Source
    /// 8 gives the load limiting label followed by success.
    /// </summary>
    class ECContOpenLMHighEvent : ECLogEventSource<ECPMUGroup>, IEContOpenLMHighEvent
    {
        public ECContOpenLMHighEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
            : base(pDB, EDContOpenLMHighEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.ContOpenLMHighEvent,
            ENPMUItemType.ContOpenLMHighEventSource)
        { }

        public override String SourceAsString
        {
            get
            {
                String lOutput = "";
                if ((Source & 8) > 0)
                    lOutput = ELSecurity.ContactorLoadLimiting + ", ";
                else
                    switch (Source & 3)
                    {
                        case 0:
                            lOutput = ELSecurity.ContactorLocalComms + ", ";
                            break;
                        case 1:
                            lOutput = ELSecurity.ContactorRemoteComms + ", ";
                            break;
                        case 2:
                            lOutput = ELSecurity.ContactorPushButton + ", ";
                            break;
                        default:
                            break;
                    }

                if ((Source & 4) == 0)
                    lOutput += ELSecurity.ContactorSuccess;
                else
                    lOutput += ELSecurity.ContactorFailure;

                return lOutput;
            }
        }
    }

    /// <summary>
    /// Derives from ECLogEventBase and passes a single item type, so it has no source or end
    /// timestamp to format and adds no members.
    /// </summary>
    class ECExternalBatteryFailureEvent : ECLogEventBase<ECPMUGroup>, IEExternalBatteryFailureEvent
    {
        public ECExternalBatteryFailureEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex) : base(pDB, EDExternalBatteryFailureEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.ExternalBatteryFailureEvent)
        {

        }
    }
}
