using System.Collections.Generic;
using UserChannelsLib = System.UInt32;
using System;

namespace TELLERA.PMU
{
    public abstract partial class ECMDAS300RussiaBase : ECDLMSLNDeviceDefinition
    {
        /// <summary>
        /// Resolves the access mode for one attribute of one object, as seen by one client on one
        /// logical device. A non-empty result is returned only for the pairs listed here. Every
        /// other object code, attribute number or client falls through to the general meter
        /// definition in the base class. A `break` inside an inner switch therefore means "no
        /// override", not "no access".
        /// </summary>
        protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // The five client flags are only ever true on logical device 1. On any other logical
            // device all five are false, so no case here returns and every request goes to the
            // base class.
            bool LLS = (pLogicalDevice == 1 && pClientID == 16);
            // Each flag tests a different client ID on the same device, so at most one flag is
            // true per call. That is why the order of the `if` tests in a case never changes the
            // result between two flags.
            bool HLS_ADMIN = (pLogicalDevice == 1 && pClientID == 3);
            bool HLS_READER = (pLogicalDevice == 1 && pClientID == 2);
            bool HLS_USER = (pLogicalDevice == 1 && pClientID == 1);
            // Client ID 0 gets the widest rights in most entries below. It is often granted
            // read-write where HLS_READER only reads. Keep this in mind before narrowing a
            // PUBLIC_CLIENT branch, since the base class then decides instead.
            bool PUBLIC_CLIENT = (pLogicalDevice == 1 && pClientID == 0);

            // Object codes are matched as exact upper-case hex strings of six bytes. A code that
            // differs only in letter case, or that has spaces or separators, matches no case and
            // goes to the base class.
            switch (pElement.InstanceID)
            {

                case "FEFEFEFEFEFE": // Reserved          
                    switch (pElement.Element)
                    {
                        // HLS_ADMIN and LLS are not named here, so for them attribute 1 of this
                        // object comes from the base class.
                        case 1:  if (HLS_READER) return ENAttributeAccessMode.ReadOnly; if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "000000010BFF": // IEEE 802.15.4 PAN ID          
                    switch (pElement.Element)
                    { 
                        case 1:                    /* PAN Identifier                   */                               
                        // Attributes 1 and 2 share one rule through the empty case above. Adding a
                        // statement between the two labels would be a compile error in C#, because
                        // a non-empty case may not fall through.
                        case 2:  if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000010000FF": // Electricity ID 1            
                    switch (pElement.Element)
                    { 
                        // Attribute 1 is read-only for the three HLS-side clients. Attributes 2–3
                        // and 5–9 below are writable by HLS_USER and PUBLIC_CLIENT.
                        case 1:  if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:  
                        case 3:  
                        case 5:                    /* Class Identifier              */ 
                        case 6:                    /* Version of the meter          */ 
                        case 7:                    /* Number of firmware interns    */ 
                        case 8:                    /* Creation date                 */ 
                        case 9:  if (HLS_READER) return ENAttributeAccessMode.ReadOnly; if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                        // Attribute 4 is listed after 9 but is a separate label. Here only
                        // PUBLIC_CLIENT may write, and HLS_USER only reads, unlike its neighbours.
                        case 4:  if (HLS_READER || HLS_USER) return ENAttributeAccessMode.ReadOnly; if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "00000A0001FF": // IPv4 SetupObject                    
                    switch (pElement.Element)
                    {
                        case 1:                    /* DL Reference          */ 
                        case 2:  if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "00000A006AFF": // Cellular Shared Data                   
                    switch (pElement.Element)
                    {
                       case 1:                     /* Access Point Name (APN)                 */
                         case 2:  if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "00000A006BFF": // Cellular Shared Data                  
                    switch (pElement.Element)
                    {
                        case 1:                     /* SIM PIN to unblock the SIM card                       */
                        // Only HLS_ADMIN and PUBLIC_CLIENT get a rule for this object. HLS_READER
                        // and HLS_USER fall through to the base class.
                        case 2:  if (HLS_ADMIN || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "00000B0001FF": // Ethernet HDLC Setup                   
                // Two object codes share one attribute table. A change here applies to both.
                case "00000B0004FF": // Ethernet HDLC Setup                    
                    switch (pElement.Element)
                    { 
                        case 1:  if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:                    /* Inactivity_time_out */ 
                            // Same pattern as most writable entries: HLS_READER is read-only,
                            // while HLS_USER and PUBLIC_CLIENT may read and write.
                            if (HLS_READER) return ENAttributeAccessMode.ReadOnly; if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "00000D0001FF": // SMTP Setup
                    switch (pElement.Element)
                    {
                        case 1:  
                        case 2:
                        case 3:
                        case 4:
                        case 5:           /* Debug data                                */     
                               // Attributes 1 to 5 fall into one read-only rule, and 6 to 10 into
                               // a read-write rule. Moving a label between the groups changes its
                               // rights without any other edit.
                               if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 6:
                        case 7: 
                        case 8:
                        case 9:
                        case 10:          /* MessageType MailID (Subject of the mail)  */     
                            if (HLS_READER) return ENAttributeAccessMode.ReadOnly; if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "00000F0001FF": // Common GSM setup 
                    switch (pElement.Element)
                    {
                        case 1:            /* GSM PIN the Pin must be added in the meter */ 
                        case 3:            /* (Roaming Mode) RoamingMode    */             
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                        case 2:            /* GSMOperatorList     */
                        case 4:            /* BoolIncomingSMSPermission   - GSM2: BoolIncomingSMS */                        
                            if (HLS_READER) return ENAttributeAccessMode.ReadOnly; if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "00000F0002FF": // SMS Setup
                    switch (pElement.Element)
                    {
                        case 1:                    /* SMS Center number                      */
                        case 2:                    /* Mail server number                     */
                        // Attributes 1 to 3 are read-only for HLS_ADMIN and PUBLIC_CLIENT.
                        // Attribute 4 is read-write for both. No other client has a rule for this
                        // object.
                        case 3:  if (HLS_ADMIN || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 4:  if (HLS_ADMIN || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "00000F0101FF": // GSM1 Setup
                    switch (pElement.Element)   
                    { 
                        /* GSMCallingMode*/ 
                        case 1:             /* PSTN */
                        case 2:             /* ISDN */
                        case 3:             /* ISDN Subaddress */
                        /* GSMDataType - type of the connection in the GSM network */
                        case 4:                    /* GSM data type */ 
                            // Unlike most entries, HLS_ADMIN is included here and gets read
                            // access.
                            if (HLS_ADMIN || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "00000F0201FF": // GSM2 Setup
                    switch (pElement.Element)
                    { 
                        /* GSMCallingMode*/ 
                        case 1: /* PSTN     */ 
                        case 2: /* ISDN     */ 
                        case 3: /* ISDN Sub */ 
                        case 4:             /* GSM data type */
                            if (HLS_ADMIN || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "0000150005FF": // IEC 62056-46:2002 HDLC addresses Setup
                    switch (pElement.Element)
                    { 
                        /* LLC source address */ 
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            // Attributes 1 to 8 all share one read-only rule. Any attribute above
                            // 8 goes to the base class.
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000150006FF": // IEC 62056-46:2002 HDLC addresses Setup
                    switch (pElement.Element)   
                    { 
                        /* LLC destination address */ 
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "0000160000FF": // PSTN Setup
                    switch (pElement.Element)   
                    { 
                        /* PhoneNumber- PSTN number */ 
                        case 1: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break; 
                        /* Dial tone */ 
                        /* Pulse dialling */ 
                        /* Remove call adder */ 
                        case 2: 
                        case 8: 
                        // Attributes 2, 8 and 9 share the read-write rule even though they are not
                        // next to each other. Attributes 3 to 7 have their own rule below.
                        case 9: if (HLS_READER) return ENAttributeAccessMode.ReadOnly; if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break; 
                        /* Module type */ 
                        /* Speaker volume */ 
                        /* Speaker mode */ 
                        /* Response time of the system */ 
                        /* Incomming calls enable and disable */  
                        case 3: 
                        case 4: 
                        case 5: 
                        case 6: 
                        case 7: 
                                // For attributes 3 to 7 only PUBLIC_CLIENT may write, and HLS_USER
                                // stays read-only. This is narrower than for attributes 2, 8 and
                                // 9.
                                if (HLS_READER || HLS_USER) return ENAttributeAccessMode.ReadOnly; 
                                if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; 
                                break; 
                    }
                    break;

                case "00001C0000FF": // Arbitrator Setup
                    switch (pElement.Element)
                    {
                        case 1: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:
                        // Both arms of this object give the same read-only result. The split into
                        // two case groups does not change behaviour.
                        case 3: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "00001C0100FF": // Arbitrator Setup
                    switch (pElement.Element)
                    {
                        case 1: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:
                        case 3:
                        case 4:
                        case 5: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "00001C0200FF": // Arbitrator Setup
                    switch (pElement.Element)
                    {
                        case 1: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            // In this object only attribute 1 is read-only. Attributes 2 to 8 are
                            // writable by HLS_USER and PUBLIC_CLIENT.
                            if (HLS_READER) return ENAttributeAccessMode.ReadOnly; if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "00001C0300FF": // Arbitrator Setup
                    switch (pElement.Element)
                    {
                        case 1: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                        case 13:
                            // Attributes 2 to 13 share the read-write rule, and attribute 1 stays
                            // read-only.
                            if (HLS_READER) return ENAttributeAccessMode.ReadOnly; if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "00001C0400FF": // Arbitrator Setup
                    switch (pElement.Element)
                    {
                        case 1: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "00001C0500FF": // Arbitrator Setup
                    switch (pElement.Element)
                    {
                        case 1: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "00001C0600FF": // Arbitrator Setup
                    switch (pElement.Element)
                    {
                        case 1: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:
                        case 3:
                        case 4:
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "00001C0700FF": // Arbitrator Setup
                    switch (pElement.Element)
                    {
                        case 1: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:
                        case 3:
                        case 4:
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000280000FF": // MODSetup instance
                    switch (pElement.Element)   
                    { 
                        /* BaudRateMOD1*/ 
                        case 1:             /* Baud rate available for MOD1 */
                        case 2:             /* Communication speed*/ 
                        /* FormatMOD1*/ 
                        case 3: 
                        case 4: 
                        case 5: 
                        case 6: 
                        case 8: 
                        // LLS and HLS_ADMIN appear in this object. Every client on device 1 gets
                        // read access to these attributes, so none of them reaches the base class
                        // here.
                        case 9: if (LLS || HLS_ADMIN || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break; 
                        case 7:             /* Baud rate setting*/ 
                               // The order of these tests matters only across the three return
                               // values. LLS and HLS_READER get write-only access to attribute 7,
                               // HLS_ADMIN and HLS_USER read-write with selective access, and
                               // PUBLIC_CLIENT plain read-write.
                               if (LLS || HLS_READER) return ENAttributeAccessMode.WriteOnly; 
                               if (HLS_ADMIN || HLS_USER) return ENAttributeAccessMode.ReadAndWrite; 
                               if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite;         
                               break; 
                    }
                    break;

                case "0000280001FF": // MODSetup instance                 
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 8:
                        // For this object HLS_ADMIN and HLS_READER have no rule, so they use the
                        // base class for every attribute.
                        case 9: if (LLS || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        // Attribute 7 is write-only here for LLS, HLS_USER and PUBLIC_CLIENT. The
                        // base class is never consulted for them on this attribute.
                        case 7: if (LLS || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.WriteOnly; break;
                    }
                    break;

                case "0000280002FF": // MODSetup instance
                    switch (pElement.Element)
                    { 
                        /* BaudRateMOD1*/ 
                        case 1:
                        /* FormatMOD1*/ 
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 8:
                        case 9: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 7: 
                            // HLS_READER may write attribute 7 but not read it, which is the
                            // opposite of its usual read-only rights.
                            if (HLS_READER) return ENAttributeAccessMode.WriteOnly; 
                            if (HLS_USER) return ENAttributeAccessMode.ReadAndWrite; 
                            if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; 
                            break; 
                    }
                    break;

                case "0000280003FF": // MODSetup instance
                    switch (pElement.Element)   
                    { 
                        /* BaudRateMOD1*/ 
                        case 1:
                        /* FormatMOD1*/ 
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6: 
                        case 8:
                        case 9: if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 7: 
                            // Only HLS_USER and PUBLIC_CLIENT are covered for this object.
                            // Selective access is granted to HLS_USER alone.
                            if (HLS_USER) return ENAttributeAccessMode.ReadAndWrite; 
                            if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; 
                            break;

                    }
                    break;

                case "0000280004FF": // MODSetup instance
                    switch (pElement.Element)
                    { 
                        /* BaudRateMOD1*/ 
                        case 1:
                        /* FormatMOD1*/ 
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 8:
                        case 9: if (HLS_ADMIN || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 7: 
                            // HLS_ADMIN gets selective read-write on attribute 7, and
                            // PUBLIC_CLIENT plain read-write. All other clients use the base
                            // class.
                            if (HLS_ADMIN) return ENAttributeAccessMode.ReadAndWrite; 
                            if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; 
                            break;

                    }
                    break;

                case "0000290000FF": // MODMasterSetup instance
                    switch (pElement.Element)
                    { 
                        /* Master used for MOD1*/ 
                        case 1: 
                        /* Management mode*/ 
                        case 2: if (LLS || HLS_ADMIN || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "00002A0000FF": // RegistryTableSetup instance
                    switch (pElement.Element)
                    { 
                        /* Last displayed register*/ 
                        case 1: if(LLS || HLS_ADMIN || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly;break;
                        /* Last register memory cell*/ 
                        case 2: if(LLS || HLS_ADMIN || HLS_READER || HLS_USER) return ENAttributeAccessMode.ReadOnly; if(PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "00002B0000FF": // DaylightSetup
                    switch (pElement.Element)
                    { 
                        /* Enable summer time*/ 
                        case 1:  
                        /* Start time*/ 
                        case 2: 
                        /* Stop time*/ 
                        case 3: 
                        /* Step(increment)*/ 
                        case 4: 
                        case 5: /* Assigment */ 
                            // Attributes 1 to 5 are read-only for every client on device 1.
                            if (LLS || HLS_ADMIN || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "00002B0001FF": // DaylightSetup
                    switch (pElement.Element)
                    { 
                        /* Enable summer time*/ 
                        case 1:  
                        /* Start time*/ 
                        case 2: 
                        // Attribute 5 sits between 2 and 3 in this list. Order of labels does not
                        // matter, and all five share the rule below.
                        case 5: /* Assigment */ 
                        /* Stop time*/ 
                        case 3: 
                        /* Step(increment)*/ 
                        case 4: if (LLS || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "00002B0002FF": // DaylightSetup
                    switch (pElement.Element)
                    { 
                        /* Enable summer time*/ 
                        case 1:  
                        /* Start time*/ 
                        case 2: 
                        /* Stop time*/ 
                        case 3: 
                        /* Step(increment)*/ 
                        case 4: 
                        case 5: /* Assigment */ 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "00002B0003FF": // DaylightSetup
                    switch (pElement.Element)
                    {
                        /* Enable summer time*/ 
                        case 1:  
                        /* Start time*/ 
                        case 2: 
                        /* Stop time*/ 
                        case 3: 
                        /* Step(increment)*/ 
                        case 4: 
                        case 5: /* Assigment */ 
                            if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "00002B0004FF": // DaylightSetup
                    switch (pElement.Element)
                    { 
                        /* Enable summer time*/ 
                        case 1:  
                        /* Start time*/ 
                        case 2: 
                        /* Stop time*/ 
                        case 3: 
                        /* Step(increment)*/ 
                        case 4: 
                        case 5: /* Assigment */ 
                            // Only HLS_ADMIN and PUBLIC_CLIENT are covered for this object.
                            if(HLS_ADMIN || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "00002C0000FF": // PrepaidControl  
                    switch (pElement.Element)
                    { 
                        /* Actual register*/ 
                        case 1:
                        /* Default register*/ 
                        case 2:
                        /* Emergency credit*/ 
                        case 3:
                        case 4:
                            /* Balance status */
                        case 6:
                            /* Activation date*/ 
                        case 7:
                        // Attributes 1 to 4, 6 and 7 share this read-only rule. The rule sits
                        // after the label for 7, so the comment lines above do not split the
                        // group.
                        if (HLS_ADMIN || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        // Attribute 5 is the one writable attribute of this object, and only for
                        // HLS_ADMIN and PUBLIC_CLIENT.
                        case 5:
                            /* Credit status */
                            if (HLS_ADMIN || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "00005E2229FF": // DisconnectControlSetup instance
                    switch (pElement.Element)
                    { 
                        /* Emergency profile activation */ 
                        case 1: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Default state */ 
                        case 2: if (HLS_READER) return ENAttributeAccessMode.ReadOnly; if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "00005E223CFF": // DisconnectControlSetup instance
                    switch (pElement.Element)
                    { 
                        /* Emergency profile activation */ 
                        case 1: 
                        /* Emergency profile*/ 
                        case 3: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Default state */ 
                        case 2: if (HLS_READER) return ENAttributeAccessMode.ReadOnly; if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "00005E2246FF": // DisconnectControlSetup instance
                    switch (pElement.Element)
                    { 
                        /* Emergency profile acivation*/ 
                        case 1: 
                        /* Emergency profile*/ 
                        case 3: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Default state */ 
                        case 2: if (HLS_READER) return ENAttributeAccessMode.ReadOnly; if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "00005E2250FF": // DisconnectControlSetup instance
                    switch (pElement.Element)    
                    { 
                        /* Emergency profile acivation*/ 
                        case 1: 
                        /* Default state*/ 
                        case 2: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "0000600100FF": // Electricity Rules instance
                    switch (pElement.Element)
                    { 
                        /* Name of rule*/ 
                        case 1:
                            if (LLS || HLS_ADMIN || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Action*/ 
                        case 2:
                            // Attribute 2 is writable by PUBLIC_CLIENT only. LLS, HLS_ADMIN,
                            // HLS_READER and HLS_USER read it.
                            if (LLS || HLS_ADMIN || HLS_READER || HLS_USER) return ENAttributeAccessMode.ReadOnly; if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "0000600101FF": // Electricity Rules instance
                    switch (pElement.Element)
                    { 
                        /* Name of rule*/ 
                        case 1:
                            if (LLS || HLS_ADMIN || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Action*/ 
                        case 2:
                            if (LLS || HLS_ADMIN || HLS_READER || HLS_USER) return ENAttributeAccessMode.ReadOnly; if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "0000600102FF": // Electricity Rules instance
                    switch (pElement.Element)
                    { 
                        /* Name of rule*/ 
                        case 1:
                            if (LLS || HLS_ADMIN || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Action*/ 
                        case 2:
                            if (LLS || HLS_ADMIN || HLS_READER || HLS_USER) return ENAttributeAccessMode.ReadOnly; if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "0000600103FF": // Electricity Rules instance
                    switch (pElement.Element)
                    { 
                        /* Name of rule*/ 
                        case 1: if (LLS || HLS_ADMIN || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Action*/ 
                        case 2:
                        // In this object every client on device 1 gets read-write on attribute 2,
                        // including LLS and HLS_READER.
                        if (LLS || HLS_ADMIN || HLS_READER || HLS_USER) return ENAttributeAccessMode.ReadAndWrite; if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "0000600104FF": // Electricity Rules instance
                    switch (pElement.Element)
                    { 
                        /* Name of rule*/ 
                        case 1:
                            if (LLS || HLS_ADMIN || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Action*/ 
                        case 2:
                            if (LLS || HLS_ADMIN || HLS_READER || HLS_USER) return ENAttributeAccessMode.ReadOnly; if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "0000600105FF": // Electricity Rules instance
                    switch (pElement.Element)
                    { 
                        /* Name of rule*/ 
                        case 1: 
                            if (LLS || HLS_ADMIN || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Action*/ 
                        case 2:
                            // Here HLS_USER joins PUBLIC_CLIENT in write access to attribute 2.
                            // That differs from the neighbouring objects, where only PUBLIC_CLIENT
                            // writes.
                            if (LLS || HLS_ADMIN || HLS_READER) return ENAttributeAccessMode.ReadOnly;if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "0000600106FF": // Electricity Rules instance
                    switch (pElement.Element)
                    { 
                        /* Name of rule*/ 
                        case 1:
                        /* Action*/ 
                        case 2:
                            if (LLS || HLS_ADMIN || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Status*/ 
                        case -2:
                        /* Total number of completes*/ 
                        case -1:
                            // LLS gets write-only access to attributes -2 and -1. It returns
                            // before the read rule, so LLS never gets read access to them here.
                            if (LLS) return ENAttributeAccessMode.WriteOnly;
                            if (HLS_ADMIN || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000600107FF": // Electricity Rules instance
                    switch (pElement.Element)
                    { 
                        /* Name of rule*/ 
                        case 1:
                            if (LLS || HLS_ADMIN || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Action*/ 
                        case 2:
                            if (LLS || HLS_ADMIN || HLS_READER) return ENAttributeAccessMode.ReadOnly; if (PUBLIC_CLIENT || HLS_USER) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "000060010AFF": // Electricity Rules instance
                    switch (pElement.Element)
                    { 
                        /* Name of rule*/ 
                        case 1: if (LLS || HLS_ADMIN || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Action*/ 
                        case 2:
                            if (LLS || HLS_ADMIN || HLS_READER) return ENAttributeAccessMode.ReadOnly;if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "000060020CFF": // Electricity Rules instance
                    switch (pElement.Element)
                    { 
                        /* Name of rule*/ 
                        case 1:
                        /* Action*/ 
                        case 2:
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "000060030AFF": // Electricity Rules instance 
                    switch (pElement.Element)
                    { 
                        /* Name of rule*/ 
                        case 1: 
                        /* Status */ 
                        case 2: 
                        /* Activation Watchdog */ 
                        case 3: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Connection control */ 
                        case 4:  if (HLS_READER) return ENAttributeAccessMode.ReadOnly; if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break; 
                    }
                    break;

                case "000060070FFF": // RELAY instance 
                    switch (pElement.Element)
                    { 
                        /* Relay name */ 
                        case 1: 
                        /* Mode */ 
                        case 2: 
                        /* State */ 
                        case 3: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000600714FF": // RELAY instance
                    switch (pElement.Element)
                    { 
                        /* Relay Name */ 
                        case 1: 
                        /* Switch mode */ 
                        case 3: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Switch Name */ 
                        case 2: if (HLS_READER) return ENAttributeAccessMode.ReadOnly; if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "0000600A07FF": // OperatorMessage 
                    switch (pElement.Element)
                    { 
                        /* Name of rule*/ 
                        case 1: 
                        /* Action*/ 
                        case 2: 
                            // LLS is included here but HLS_ADMIN is not, so HLS_ADMIN falls
                            // through to the base class.
                            if (LLS || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000600A08FF": // OperatorMessage
                    switch (pElement.Element)
                    { 
                        /* Name of rule*/ 
                        case 1: 
                        /* Action*/ 
                        case 2: 
                            if (LLS || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000600B00FF": // Announcement instance
                    switch (pElement.Element)
                    { 
                        /* Name of rule*/ 
                        case 1: 
                        /* Action*/ 
                        case 2: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000600B01FF": // Announcement instance
                    switch (pElement.Element)
                    { 
                        /* Name of rule*/ 
                        case 1: 
                        /* Action*/ 
                        case 2: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000600B02FF": // Announcement instance
                    switch (pElement.Element)
                    { 
                        /* Name of rule*/ 
                        case 1: 
                        /* Action*/ 
                        case 2: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000600B03FF": // Announcement instance
                    switch (pElement.Element)
                    { 
                        /* Name of rule*/ 
                        case 1: 
                        /* Action*/ 
                        case 2: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000600B04FF": // Announcement instance
                    switch (pElement.Element)
                    { 
                        /* Name of rule*/ 
                        case 1: 
                        /* Action*/ 
                        case 2: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000600B05FF": // Announcement instance
                    switch (pElement.Element)
                    { 
                        /* Name of rule*/ 
                        case 1: 
                        /* Action*/ 
                        case 2: 
                             if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000600B06FF": // Announcement instance
                    switch (pElement.Element)
                    { 
                        /* Name of rule*/ 
                        case 1: 
                        /* Action*/ 
                        case 2: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000600B07FF": // Announcement instance
                    switch (pElement.Element)
                    { 
                        /* Name of rule*/ 
                        case 1: 
                        /* Action*/ 
                        case 2: 
                             if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000600B08FF": // Announcement instance
                    switch (pElement.Element)
                    { 
                        /* Name of rule*/ 
                        case 1: 
                        /* Action*/ 
                        case 2: 
                             if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000600B09FF": // Announcement instance
                    switch (pElement.Element)
                    { 
                        /* Name of rule*/ 
                        case 1: 
                        /* Action*/ 
                        case 2: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000600E01FF": // MBusMasterPortSetup instance
                    switch (pElement.Element)
                    { 
                        /* Default baud*/ 
                        case 1: 
                        /* Only use default baud */ 
                        case 2: 
                            // HLS_ADMIN reads this object. LLS has no rule and uses the base
                            // class.
                            if (HLS_ADMIN || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000616100FF": // Limiter instance
                    switch (pElement.Element)
                    { 
                        /* Monitored value*/ 
                        case 1: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly;break; 
                        /* Actions*/ 
                        case 2: if (HLS_READER) return ENAttributeAccessMode.ReadOnly;if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "0000616200FF": // Limiter instance
                    switch (pElement.Element)
                    { 
                        /* Monitored value*/ 
                        case 1: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly;break; 
                        /* Actions*/ 
                        case 2: if (HLS_READER) return ENAttributeAccessMode.ReadOnly; if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "000061620AFF": // Limiter instance
                    switch (pElement.Element)
                    { 
                        /* Monitored value*/ 
                        case 1: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly;break; 
                        /* Actions*/ 
                        case 2: if (HLS_READER) return ENAttributeAccessMode.ReadOnly; if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "0000620101FF": // DEMAND OVERTHRESHOLD instance
                    switch (pElement.Element)
                    { 
                        /* Profile containing protocol NAME(LOGICAL NAME)*/ 
                        case 1: 
                        /* Element of the profile that depicts a voltage value */ 
                        case 2: 
                        /* Attribute element of the register array for betwen 1-5 periods*/ 
                        case 3: 
                        /* Attribute element of the register array for betwen 6-10 periods*/ 
                        case 4: 
                        /* Attribute element of the register array for betwen 11-15 periods*/ 
                        case 5: 
                        /* Attribute element of the register array for betwen 16-20 periods*/ 
                        case 6: 
                        /* Attribute element of the register array for betwen 21-25 periods*/ 
                        case 7: 
                        /* Attribute element of the register array for betwen 26-30 periods*/ 
                        case 8: 
                            // Attributes 1 to 8 are read-only for HLS_READER, HLS_USER and
                            // PUBLIC_CLIENT. The same table is repeated for the objects below, so
                            // a change must be made in each copy.
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000620201FF": // DEMAND OVERTHRESHOLD instance
                    switch (pElement.Element)
                    { 
                        /* Profile containing protocol NAME(LOGICAL NAME)*/ 
                        case 1: 
                        /* Element of the profile that depicts a voltage value */ 
                        case 2: 
                        /* Attribute element of the register array for betwen 1-5 periods*/ 
                        case 3: 
                        /* Attribute element of the register array for betwen 6-10 periods*/ 
                        case 4: 
                        /* Attribute element of the register array for betwen 11-15 periods*/ 
                        case 5: 
                        /* Attribute element of the register array for betwen 16-20 periods*/ 
                        case 6: 
                        /* Attribute element of the register array for betwen 21-25 periods*/ 
                        case 7: 
                        /* Attribute element of the register array for betwen 26-30 periods*/ 
                        case 8: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000636200FF": // AVERAGE RMS VOLTAGE SAGS instance
                    switch (pElement.Element)
                    { 
                        /* Profile containing protocol NAME(LOGICAL NAME)*/ 
                        case 1: 
                        /* Element of the profile that depicts a voltage value */ 
                        case 2: 
                        /* Attribute element of the register array for betwen 1-5 periods*/ 
                        case 3: 
                        /* Attribute element of the register array for betwen 6-10 periods*/ 
                        case 4: 
                        /* Attribute element of the register array for betwen 11-15 periods*/ 
                        case 5: 
                        /* Attribute element of the register array for betwen 16-20 periods*/ 
                        case 6: 
                        /* Attribute element of the register array for betwen 21-25 periods*/ 
                        case 7: 
                        /* Attribute element of the register array for betwen 26-30 periods*/ 
                        case 8: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000636201FF": // AVERAGE RMS VOLTAGE SAGS instance
                    switch (pElement.Element)
                    {  
                        /* Profile containing protocol NAME(LOGICAL NAME)*/ 
                        case 1: 
                        /* Element of the profile that depicts a voltage value */ 
                        case 2: 
                        /* Attribute element of the register array for betwen 1-5 periods*/ 
                        case 3: 
                        /* Attribute element of the register array for betwen 6-10 periods*/ 
                        case 4: 
                        /* Attribute element of the register array for betwen 11-15 periods*/ 
                        case 5: 
                        /* Attribute element of the register array for betwen 16-20 periods*/ 
                        case 6: 
                        /* Attribute element of the register array for betwen 21-25 periods*/ 
                        case 7: 
                        /* Attribute element of the register array for betwen 26-30 periods*/ 
                        case 8: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000636202FF": // AVERAGE RMS VOLTAGE SAGS instance
                    switch (pElement.Element)
                    {  
                        /* Profile containing protocol NAME(LOGICAL NAME)*/ 
                        case 1: 
                        /* Element of the profile that depicts a voltage value */ 
                        case 2: 
                        /* Attribute element of the register array for betwen 1-5 periods*/ 
                        case 3: 
                        /* Attribute element of the register array for betwen 6-10 periods*/ 
                        case 4: 
                        /* Attribute element of the register array for betwen 11-15 periods*/ 
                        case 5: 
                        /* Attribute element of the register array for betwen 16-20 periods*/ 
                        case 6: 
                        /* Attribute element of the register array for betwen 21-25 periods*/ 
                        case 7: 
                        /* Attribute element of the register array for betwen 26-30 periods*/ 
                        case 8: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000636203FF": // AVERAGE RMS VOLTAGE SAGS instance
                    switch (pElement.Element)
                    {     
                        /* Profile containing protocol NAME(LOGICAL NAME)*/ 
                        case 1: 
                        /* Element of the profile that depicts a voltage value */ 
                        case 2: 
                        /* Attribute element of the register array for betwen 1-5 periods*/ 
                        case 3: 
                        /* Attribute element of the register array for betwen 6-10 periods*/ 
                        case 4: 
                        /* Attribute element of the register array for betwen 11-15 periods*/ 
                        case 5: 
                        /* Attribute element of the register array for betwen 16-20 periods*/ 
                        case 6: 
                        /* Attribute element of the register array for betwen 21-25 periods*/ 
                        case 7: 
                        /* Attribute element of the register array for betwen 26-30 periods*/ 
                        case 8: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000636204FF": // AVERAGE RMS VOLTAGE SAGS instance
                    switch (pElement.Element)
                    { 
                        /* Profile containing protocol NAME(LOGICAL NAME)*/ 
                        case 1: 
                        /* Element of the profile that depicts a voltage value */ 
                        case 2: 
                        /* Attribute element of the register array for betwen 1-5 periods*/ 
                        case 3: 
                        /* Attribute element of the register array for betwen 6-10 periods*/ 
                        case 4: 
                        /* Attribute element of the register array for betwen 11-15 periods*/ 
                        case 5: 
                        /* Attribute element of the register array for betwen 16-20 periods*/ 
                        case 6: 
                        /* Attribute element of the register array for betwen 21-25 periods*/ 
                        case 7: 
                        /* Attribute element of the register array for betwen 26-30 periods*/ 
                        case 8: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000636205FF": // AVERAGE RMS VOLTAGE SAGS instance
                    switch (pElement.Element)
                    { 
                        /* Profile containing protocol NAME(LOGICAL NAME)*/ 
                        case 1: 
                        /* Element of the profile that depicts a voltage value */ 
                        case 2: 
                        /* Attribute element of the register array for betwen 1-5 periods*/ 
                        case 3: 
                        /* Attribute element of the register array for betwen 6-10 periods*/ 
                        case 4: 
                        /* Attribute element of the register array for betwen 11-15 periods*/ 
                        case 5: 
                        /* Attribute element of the register array for betwen 16-20 periods*/ 
                        case 6: 
                        /* Attribute element of the register array for betwen 21-25 periods*/ 
                        case 7: 
                        /* Attribute element of the register array for betwen 26-30 periods*/ 
                        case 8: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000636206FF": // AVERAGE RMS VOLTAGE SAGS instance
                    switch (pElement.Element)
                    { 
                        /* Profile containing protocol NAME(LOGICAL NAME)*/ 
                        case 1: 
                        /* Element of the profile that depicts a voltage value */ 
                        case 2: 
                        /* Attribute element of the register array for betwen 1-5 periods*/ 
                        case 3: 
                        /* Attribute element of the register array for betwen 6-10 periods*/ 
                        case 4: 
                        /* Attribute element of the register array for betwen 11-15 periods*/ 
                        case 5: 
                        /* Attribute element of the register array for betwen 16-20 periods*/ 
                        case 6: 
                        /* Attribute element of the register array for betwen 21-25 periods*/ 
                        case 7: 
                        /* Attribute element of the register array for betwen 26-30 periods*/ 
                        case 8: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000636207FF": // AVERAGE RMS VOLTAGE SAGS instance
                    switch (pElement.Element)
                    { 
                        /* Profile containing protocol NAME(LOGICAL NAME)*/ 
                        case 1: 
                        /* Element of the profile that depicts a voltage value */ 
                        case 2: 
                        /* Attribute element of the register array for betwen 1-5 periods*/ 
                        case 3: 
                        /* Attribute element of the register array for betwen 6-10 periods*/ 
                        case 4: 
                        /* Attribute element of the register array for betwen 11-15 periods*/ 
                        case 5: 
                        /* Attribute element of the register array for betwen 16-20 periods*/ 
                        case 6: 
                        /* Attribute element of the register array for betwen 21-25 periods*/ 
                        case 7: 
                        /* Attribute element of the register array for betwen 26-30 periods*/ 
                        case 8: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0000636208FF": // AVERAGE RMS VOLTAGE SAGS instance
                    switch (pElement.Element)
                    { 
                        /* Profile containing protocol NAME(LOGICAL NAME)*/ 
                        case 1: 
                        /* Element of the profile that depicts a voltage value */ 
                        case 2: 
                        /* Attribute element of the register array for betwen 1-5 periods*/ 
                        case 3: 
                        /* Attribute element of the register array for betwen 6-10 periods*/ 
                        case 4: 
                        /* Attribute element of the register array for betwen 11-15 periods*/ 
                        case 5: 
                        /* Attribute element of the register array for betwen 16-20 periods*/ 
                        case 6: 
                        /* Attribute element of the register array for betwen 21-25 periods*/ 
                        case 7: 
                        /* Attribute element of the register array for betwen 26-30 periods*/ 
                        case 8: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;
                // This object uses the same eight-attribute read-only table as the objects above
                // it.
                case "0000636209FF": // 62dlmsTS - Limits Maximal and Minimal voltage and currents instances Profiles
                    switch (pElement.Element)
                    { 
                        /* Profile containing protocol NAME(LOGICAL NAME)*/ 
                        case 1: 
                        /* Element of the profile that depicts a voltage value */ 
                        case 2: 
                        /* Attribute element of the register array for betwen 1-5 periods*/ 
                        case 3: 
                        /* Attribute element of the register array for betwen 6-10 periods*/ 
                        case 4: 
                        /* Attribute element of the register array for betwen 11-15 periods*/ 
                        case 5: 
                        /* Attribute element of the register array for betwen 16-20 periods*/ 
                        case 6: 
                        /* Attribute element of the register array for betwen 21-25 periods*/ 
                        case 7: 
                        /* Attribute element of the register array for betwen 26-30 periods*/ 
                        case 8: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "00015E2269FF": // LoadProfileTariffOne
                    switch (pElement.Element)
                    { 
                        /* Tariff algorithm  */ 
                        case 1:            
                            // In each of these objects attribute 1 is read-only and attribute 2 is
                            // writable by HLS_USER and PUBLIC_CLIENT. The block is repeated per
                            // object code.
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Capture period*/ 
                        case 2: 
                             if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                             if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "00015E226AFF": // LoadProfileTariffTwo
                    switch (pElement.Element)
                    { 
                        /* Tariff algorithm  */ 
                        case 1:            
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Capture period*/ 
                        case 2: 
                             if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                             if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "00015E226BFF": // LoadProfileTariffThree
                    switch (pElement.Element)
                    { 
                        /* Tariff algorithm  */ 
                        case 1:            
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Capture period*/ 
                        case 2: 
                             if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                             if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                    
                case "00015E226CFF": // LoadProfileTariffFour
                    switch (pElement.Element)
                    { 
                        /* Tariff algorithm  */ 
                        case 1:            
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Capture period*/ 
                        case 2: 
                             if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                             if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "00015E226DFF": // LoadProfileTariffOneCapturePeriod
                    switch (pElement.Element)
                    { 
                        /* Tariff algorithm  */ 
                        case 1:            
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Capture period*/ 
                        case 2: 
                             if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                             if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "00015E226EFF": // LoadProfileTariffTwoCapturePeriod
                    switch (pElement.Element)
                    { 
                        /* Tariff algorithm  */ 
                        case 1:            
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Capture period*/ 
                        case 2: 
                             if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                             if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                    
                case "00015E226FFF": // LoadProfileTariffThreeCapturePeriod
                    switch (pElement.Element)
                    { 
                        /* Tariff algorithm  */ 
                        case 1:            
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Capture period*/ 
                        case 2: 
                             if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                             if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "00015E2270FF": // LoadProfileTariffFourCapturePeriod
                    switch (pElement.Element)
                    { 
                        /* Tariff algorithm  */ 
                        case 1:            
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Capture period*/ 
                        case 2: 
                             if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                             if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "00015E2271FF": // LoadProfileNonTariffRawData
                    switch (pElement.Element)
                    { 
                        /* Tariff algorithm  */ 
                        case 1:            
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Capture period*/ 
                        case 2: 
                             if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                             if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "00015E2272FF": // LoadProfileNonTariffCompressedData
                    switch (pElement.Element)
                    { 
                        /* Tariff algorithm  */ 
                        case 1:            
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Capture period*/ 
                        case 2: 
                             if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                             if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                // Six object codes share one table. Attributes 1 to 3 are read-only for all of
                // them.
                case "00015E2201FF": // Instantaneous profile
                case "00015E2202FF": // 15 minutes profile
                case "00015E2203FF": // 30 minutes profile
                case "00015E2204FF": // Daily profile              
                case "00015E2205FF": // Monthly profile
                case "00015E2206FF": // Event profile
                    switch (pElement.Element)
                    { 
                        /* Capture objects */ 
                        case 1:
                        /* Capture period*/ 
                        case 2:
                        /* Shrank time Sec*/ 
                        case 3:
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                // Six object codes share this table. Unlike the group above, attribute 2 is
                // writable by HLS_USER and PUBLIC_CLIENT.
                case "00015E220BFF": // Instantaneous profile
                case "00015E220CFF": // 15 minutes profile
                case "00015E220DFF": // 30 minutes profile
                case "00015E220EFF": // Daily profile
                case "00015E220FFF": // Monthly profile
                case "00015E2210FF": // Event profile
                    switch (pElement.Element)
                    { 
                        /* Capture objects */ 
                        case 1:
                        case 3: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Capture period */ 
                        case 2: if (HLS_READER) return ENAttributeAccessMode.ReadOnly; if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                // This object has no trailing comment. Attributes 1 to 4 are read-only for the
                // three HLS-side clients.
                case "00015E2214FF":
                    switch (pElement.Element)
                    { 
                        /* List of object for 15 min profile.*/ 
                        case 1: 

                        /* Capture period.*/ 
                        case 2: 

                        /* profile Entries */ 
                        case 3: 

                        /* Shrank time */ 
                        case 4: 
                             if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "00015E221EFF": // SLAVE_SCANNING PROFILE
                    switch (pElement.Element)
                    {   /* OBIS Code */
                        case 1:     
                        /* Capture period*/ 
                        case 2: 
                            // LLS reads this object, while the next object does not list LLS.
                            if (LLS || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break; 

                case "00015E221FFF": // SLAVE_SCANNING PROFILE
                    switch (pElement.Element)
                    { 
                        /* OBIS Code */ 
                        case 1:  
                        /* Capture period*/ 
                        case 2: 
                        /* Capture Entries */
                        case 3: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "010000090CFF": // Monthly Activity calendar instance
                    switch (pElement.Element)
                    { 
                        /* Calendar name*/ 
                        case 1: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Season profile*/ 
                        case 2: 
                            if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                            if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "01005E2278FF": // OBIS scanner calendar
                    switch (pElement.Element)
                    { 
                        /* Calendar name*/ 
                        case 1: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Season profile*/ 
                        case 2: 
                            if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                            if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "0080000000FF": // packet_number
                    switch (pElement.Element)
                    { case 1: if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break; }
                    break;   
                case "0080010000FF": // receive_packet_counter
                    switch (pElement.Element)
                    { 
                        /* NumberReceivePackets */ 
                        case 1:
                            if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break; 
                        case 2: 
                            if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break; 
                    }
                    break;

                case "0080030000FF": // RAS Setup instance
                    switch (pElement.Element)
                    { 
                        /* Report Name*/ 
                        case 1: 
                        /* Summer Time Modification*/ 
                        case 3:
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Context Information*/ 
                        case 2:
                             if (HLS_READER || HLS_USER) return ENAttributeAccessMode.ReadOnly;
                             if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "0080030200FF": // RAS Setup instance 
                    switch (pElement.Element)
                    { 
                        /* HMACTypes*/ 
                        case 1: 
                            if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* KeyIDs*/ 
                        case 2: 
                            if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                        /* HMAC Operations*/ 
                        case 3:
                            // HLS_USER only reads attribute 3, while PUBLIC_CLIENT may write it.
                            if (HLS_USER) return ENAttributeAccessMode.ReadOnly; 
                            if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "0080040000FF": // General protection Setup
                    switch (pElement.Element)
                    {
                     /* Client title*/ 
                        case 1:
                        // The comment below belongs to attribute 2. Both attributes share one
                        // read-only rule.
                        case 2: 
                        /* gmac_frame_counter_invocation_field */ 
                            if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                case "0080050000FF": // Filtering Setup
                    switch (pElement.Element)
                    { 
                        /* Permitted IP Addresses */ 
                        case 1: 
                        /* Forwarding IP Addresses */ 
                        case 2: 
                        /* Filtering algorithm */ 
                        case 3: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Control word */ 
                        case 4:
                             if (HLS_READER || HLS_USER) return ENAttributeAccessMode.ReadOnly;
                             if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "0080050001FF": // Filtering Setup
                    switch (pElement.Element)
                    { 
                        /* Permitted IP Addresses */ 
                        case 1: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Forwarding IP Addresses */ 
                        case 2: 
                            if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                            if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "0080050100FF": // Filtering Setup 
                    switch (pElement.Element)
                    { 
                        /* Permitted IP Addresses */ 
                        case 1: 
                        /* Forwarding IP Addresses */ 
                        case 2: 
                        /* Filtering algorithm */ 
                        case 3: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Control word */ 
                        case 4: 
                             if (HLS_READER || HLS_USER) return ENAttributeAccessMode.ReadOnly;
                             if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "0080050101FF": // Filtering Setup
                    switch (pElement.Element)
                    { 
                        /* Permitted IP Addresses */ 
                        case 1: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Forwarding IP Addresses */ 
                        case 2: 
                            if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                            if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;


                case "0080060000FF": // Firewall Setup
                    switch (pElement.Element)
                    { 
                        /* Filtering call */ 
                        case 1: 
                        /* Response period */ 
                        case 3: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Message */ 
                        case 2:
                             if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                             if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "0080060001FF": // Firewall Setup 
                    switch (pElement.Element)
                    { 
                        /* Filtering call */ 
                        case 1: 
                        /* Response period */ 
                        case 3: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Good opacket */ 
                        case 2: 
                            if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                            if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "0080070000FF": // Firewall configuration
                    switch (pElement.Element)
                    { 
                        /* Lock mode */ 
                        case 1:
                        /* chek source mode */ 
                        case 3: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* audit */ 
                        case 2:
                             if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                             if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;

                case "0080070001FF": // FIREWALL CONFIG
                    switch (pElement.Element)
                    { 
                        /* Lock mode */ 
                        case 1: 
                        /* chek source mode */ 
                        case 3: 
                             if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* audit */ 
                        case 2: 
                             if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                             if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                // This object code ends in a value other than FF, so it is matched only in that
                // exact form.
                case "010000020001": // rf_out_power
                    switch (pElement.Element)
                    { 
                        /* Rf_out_power */ 
                        case 1:
                        /* Number of Bars */ 
                        case 2: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "010000020002": // rf_in_power
                    switch (pElement.Element)
                    { 
                        /* Rf_in_power */ 
                        case 1:
                        /* Number of Bars */ 
                        case 2: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "0100000200FF": // RF Power index value
                    switch (pElement.Element)    
                    { 
                        /* Given value*/ 
                        case 1: 
                        /* Current value*/ 
                        case 2: 
                            if (LLS || HLS_ADMIN || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Maximum Energy*/ 
                        case -2: 
                        /* Mimmum Energy*/ 
                        case -1: if (LLS) return ENAttributeAccessMode.WriteOnly; if (HLS_ADMIN || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly;break;

                    }
                    break;

                case "010000020802": // dlmsTS - the name of the parameter ”the name of the RF” instance
                    switch (pElement.Element)
                    { 
                        /* Value */ 
                        case 1: 
                        /* Index Number*/ 
                        case 2: 
                            if (HLS_ADMIN || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                // Two object codes share this table. Attributes 1 to 7 are read-only, and 8 and 9
                // are writable by HLS_USER and PUBLIC_CLIENT.
                case "0100010400FF": // Instantaneous energy profile
                case "0100020400FF": // Averege energy profile
                    switch (pElement.Element)
                    { 
                        /* Elements */ 
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7: /* Profile Entries*/ 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                        /* Capture Objects*/         
                        case 8:
                        /* Capture period*/ 
                        case 9: 
                            if (HLS_READER) return ENAttributeAccessMode.ReadOnly;if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "0100000604FF": // minimum_over_threshold_duration
                    switch (pElement.Element)
                    { 
                        /* Limit */ 
                        case 1: 
                        /* Capture period*/ 
                        case 3: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Capture period*/ 
                        case 2:
                             if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                             if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                // Fourteen object codes share one read-only rule for attributes 1 to 5.
                case "010001060AFF": // Current PHASE L1 overthershold instance
                case "010001060BFF": // Current PHASE L1 overthershold instance
                case "010001060CFF": // Current PHASE L1 overthershold instance
                case "010001060DFF": // Current PHASE L1 overthershold instance
                case "010001060EFF": // Current PHASE L1 overthershold instance
                case "010001060FFF": // Current PHASE L1 overthershold instance
                case "0100010610FF": // Current PHASE L1 overthershold instance
                case "010002060AFF": // Current PHASE L2 overthershold instance
                case "010002060BFF": // Current PHASE L2 overthershold instance
                case "010002060CFF": // Current PHASE L2 overthershold instance
                case "010002060DFF": // Current PHASE L2 overthershold instance
                case "010002060EFF": // Current PHASE L2 overthershold instance
                case "010002060FFF": // Current PHASE L2 overthershold instance
                case "0100020610FF": // Current PHASE L2 overthershold instance
                    switch (pElement.Element)
                    { 
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                // Five object codes share one read-only rule for attributes 1 to 3.
                case "0100010700FF": // Current PHASE L1 overthershold error instance
                case "0100020700FF": // Current PHASE L2 overthershold error instance
                case "0100030700FF": // Current PHASE L3 overthershold error instance
                case "0100040700FF": // Frequency overthershold error instance
                case "01000D0700FF": //Frequency overthershold error instance
                    switch (pElement.Element)
                    { 
                        case 1:
                        case 2:
                        case 3: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                // Every object code listed here shares the same read-only rule for attributes 1 to
                // 3. To change one object alone, move its label out of the group.
                case "0100010800FF": // Current PHASE L1 underthershold instance
                case "010001080AFF": // Current PHASE L1 underthershold instance
                case "010001080BFF": // Current PHASE L1 underthershold instance
                case "010001080CFF": // Current PHASE L1 underthershold instance
                case "010001080DFF": // Current PHASE L1 underthershold instance
                case "010001080EFF": // Current PHASE L1 underthershold instance
                case "010001080FFF": // Current PHASE L1 underthershold instance
                case "0100010810FF": // Current PHASE L1 underthershold instance
                case "0100020800FF": // Current PHASE L2 underthershold instance
                case "010002080AFF": // Current PHASE L2 underthershold instance
                case "010002080BFF": // Current PHASE L2 underthershold instance
                case "010002080CFF": // Current PHASE L2 underthershold instance
                case "010002080DFF": // Current PHASE L2 underthershold instance
                case "010002080EFF": // Current PHASE L2 underthershold instance
                case "010002080FFF": // Current PHASE L2 underthershold instance
                case "0100020810FF": // Current PHASE L2 underthershold instance
                case "0100030800FF": // Current PHASE L3 underthershold instance
                case "0100040800FF":
                case "0100050800FF": // Voltage unbalance overthreshold instance
                case "010005080AFF": // Voltage unbalance overthreshold instance
                case "010005080BFF": // Voltage unbalance overthreshold instance
                case "010005080CFF": // Voltage unbalance overthreshold instance
                case "010005080DFF": // Voltage unbalance overthreshold instance
                case "010005080EFF": // Voltage unbalance overthreshold instance
                case "010005080FFF": // Voltage unbalance overthreshold instance
                case "0100050810FF": // Voltage unbalance overthreshold instance
                case "0100060800FF": // Voltage unbalance overthreshold instance
                case "010006080AFF": // Voltage unbalance overthreshold instance
                case "010006080BFF": // Voltage unbalance overthreshold instance
                case "010006080CFF": // Voltage unbalance overthreshold instance
                case "010006080DFF": // Voltage unbalance overthreshold instance
                case "010006080EFF": // Voltage unbalance overthreshold instance
                case "010006080FFF": // Voltage unbalance overthreshold instance
                case "0100060810FF": // Voltage unbalance overthreshold instance
                case "0100070800FF": // Voltage unbalance overthreshold instance
                case "010007080AFF": // Voltage unbalance overthreshold instance
                case "010007080BFF": // Voltage unbalance overthreshold instance
                case "010007080CFF": // Voltage unbalance overthreshold instance
                case "010007080DFF": // Voltage unbalance overthreshold instance
                case "010007080EFF": // Voltage unbalance overthreshold instance
                case "010007080FFF": // Voltage unbalance overthreshold instance
                case "0100070810FF": // Voltage unbalance overthreshold instance
                case "0100080800FF": // Voltage unbalance overthreshold instance
                case "010008080AFF": // Voltage unbalance overthreshold instance
                case "010008080BFF": // Voltage unbalance overthreshold instance
                case "010008080CFF": // Voltage unbalance overthreshold instance
                case "010008080DFF": // Voltage unbalance overthreshold instance
                case "010008080EFF": // Voltage unbalance overthreshold instance
                case "010008080FFF": // Voltage unbalance overthreshold instance
                case "0100080810FF": // Voltage unbalance overthreshold instance
                case "0100090800FF": // Voltage unbalance overthreshold instance
                case "01000A0800FF": // Power factor unbalance overthreshold instance
                    switch (pElement.Element)
                    { 
                        case 1:
                        case 2:
                        case 3: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "010000090BFF": // Threshold delay instance
                    switch (pElement.Element)
                    { 
                        /* DelayOne*/ 
                        case 1: 
                        /* DelayTwo*/ 
                        case 3: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* DelayTwo*/ 
                        case 2:
                             if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                             if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                // Every object code in this group shares the read-only rule for attributes 1 to 3.
                case "010001090AFF": // Current L1 actual value
                case "010001090BFF": // Current L1 actual value
                case "010001090CFF": // Current L1 actual value
                case "010001090DFF": // Current L1 actual value
                case "010001090EFF": // Current L1 actual value
                case "010001090FFF": // Current L1 actual value
                case "0100010910FF": // Current L1 actual value
                case "010002090AFF": // Current L2 actual value
                case "010002090BFF": // Current L2 actual value
                case "010002090CFF": // Current L2 actual value
                case "010002090DFF": // Current L2 actual value
                case "010002090EFF": // Current L2 actual value
                case "010002090FFF": // Current L2 actual value
                case "0100020910FF":
                case "010005090AFF": // Voltage unbalance actual value
                case "010005090BFF": // Voltage unbalance actual value
                case "010005090CFF": // Voltage unbalance actual value
                case "010005090DFF": // Voltage unbalance actual value
                case "010005090EFF": // Voltage unbalance actual value
                case "010005090FFF": // Voltage unbalance actual value
                case "0100050910FF": // Voltage unbalance actual value
                case "010006090AFF": // Voltage unbalance actual value
                case "010006090BFF": // Voltage unbalance actual value
                case "010006090CFF": // Voltage unbalance actual value
                case "010006090DFF": // Voltage unbalance actual value
                case "010006090EFF": // Voltage unbalance actual value
                case "010006090FFF": // Voltage unbalance actual value
                case "0100060910FF": // Voltage unbalance actual value
                case "010007090AFF": // Voltage unbalance actual value
                case "010007090BFF": // Voltage unbalance actual value
                case "010007090CFF": // Voltage unbalance actual value
                case "010007090DFF": // Voltage unbalance actual value
                case "010007090EFF": // Voltage unbalance actual value
                case "010007090FFF": // Voltage unbalance actual value
                case "0100070910FF": // Voltage unbalance actual value
                case "010008090AFF": // Voltage unbalance actual value
                case "010008090BFF": // Voltage unbalance actual value
                case "010008090CFF": // Voltage unbalance actual value
                case "010008090DFF": // Voltage unbalance actual value
                case "010008090EFF": // Voltage unbalance actual value
                case "010008090FFF": // Voltage unbalance actual value
                case "0100080910FF": // Voltage unbalance actual value
                    switch (pElement.Element)    
                    { 
                        case 1:
                        case 2:
                        case 3: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                // Six history objects share the read-only rule for attributes 1 to 3.
                case "0100011D00FF": // Phase L1 query history instance
                case "0100021D00FF": // Phase L2 query history instance
                case "0100051D00FF": // Positive power history insance
                case "0100061D00FF": // Negative power history insance
                case "0100071D00FF": // Overall power factor history insance
                case "0100081D00FF": // L1 Current angle history instance
                    switch (pElement.Element)
                    { 
                        case 1:
                        case 2:
                        case 3: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "01000C1F00FF": // current_phase_average_L3 instance
                    switch (pElement.Element)  
                    { 
                        /* Value*/ 
                        case 1: 
                        /* Status*/ 
                        case 3: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Capture Time*/ 
                        case 2:
                             if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                             if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "01000C2000FF": // voltage_rms_row_outage instance
                    switch (pElement.Element)  
                    { 
                        /* Value*/ 
                        case 1: 
                        /* Status*/ 
                        case 2: if (LLS || HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "01000C2100FF": // interruption_period
                    switch (pElement.Element)  
                    { 
                        /* Value*/ 
                        case 1: 
                        case 2: 
                        case 3: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "01000C2300FF": // sustained_interruption_treshold_period instance
                    switch (pElement.Element)  
                    { 
                        /* Value*/ 
                        case 1: 
                        /* Status*/ 
                        case 3: 
                        if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Capture time*/ 
                        case 2:
                             if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                             if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "01000C2400FF": // last_history_sustained_interruption instance
                    switch (pElement.Element)  
                    { 
                        /* Value*/ 
                        case 1: 
                        /* Status*/ 
                        case 2: 
                        if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "01000C2B00FF": // ENTERING SAGS instance
                    switch (pElement.Element) 
                    { 
                        /* Value*/ 
                        case 1: 
                        /* Status*/ 
                        case 3: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Capture Time*/ 
                        case 2:
                             if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                             if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "01000C2C00FF": // ENTERING SWELLS instance
                    switch (pElement.Element) 
                    { 
                        /* Value*/ 
                        case 1: 
                        /* Status*/ 
                        case 3: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Capture Time*/ 
                        case 2:
                             if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                             if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "01001F0700FF": // Excessive Neutral Current error instance
                    switch (pElement.Element)  
                    { 
                        case 1:
                        case 2:
                        case 3: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "0100200700FF": // Limit threshold error instance
                    switch (pElement.Element)  
                    { 
                        case 1:
                        case 2:
                        case 3: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "0100202000FF": // auxiliary_fee_threshold_limit1_1
                    switch (pElement.Element)  
                    { 
                        /* Limit active*/ 
                        case 1: 
                        /* Limit reactive*/ 
                        case 2: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "0100202100FF": // auxiliary_fee_threshold_limit1_2
                    switch (pElement.Element) 
                    { 
                        /* Limit active*/ 
                        case 1: 
                        /* Limit reactive*/ 
                        case 2: 
                        /* Capture period*/ 
                        case 3: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "0100202400FF": // auxiliary_fee_threshold_limit2_1
                    switch (pElement.Element)  
                    { 
                        /* Limit active*/ 
                        case 1: 
                        /* Limit reactive*/ 
                        case 2: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "0100202500FF": // dlmsTS - Limits - auxiliary power fee threshold limit2_2
                    switch (pElement.Element)  
                    { 
                        /* Limit active*/ 
                        case 1: 
                        /* Limit reactive*/ 
                        case 2: 
                        /* Capture period*/ 
                        case 3: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "01005A0700FF": // ThresholdNeutralCurrent
                    switch (pElement.Element)  
                    { 
                        case 1:
                        case 2:
                        case 3: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;

                    }
                    break;

                case "0100630100FF": // Current average L1 mirror history instance
                    switch (pElement.Element)  
                    { 
                        /* Value*/ 
                        case 1: 
                        /* Capture Time*/ 
                        case 2: 
                        /* Status*/ 
                        case 5: 
                        /* Scaler unit*/ 
                        case 7: 
                        /* Status*/ 
                        case 6: 
                        /* Capture Time*/ 
                        case 8: 
                            // Attributes 1, 2 and 5 to 8 are read-only. Attributes 3 and 4 have
                            // their own rules below.
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Status(L1 overthreshold status)                   */ 
                        case 3:     if (HLS_READER || HLS_USER) return ENAttributeAccessMode.ReadOnly; if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite;break;
                        /* Duration(seconds) L1 current overtreshold duration*/ 
                        case 4: 
                            if (HLS_READER) return ENAttributeAccessMode.ReadOnly; 
                            if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "0100630200FF": // Current average L2 mirror history instance
                    switch (pElement.Element)  
                    { 
                        /* Value*/ 
                        case 1: 
                        /* Capture Time*/ 
                        case 2: 
                        /* Status*/ 
                        case 5: 
                        /* Scaler unit*/ 
                        case 7: 
                        /* Status*/ 
                        case 6: 
                        /* Capture Time*/ 
                        case 8: 
                            if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Status(L2 overthreshold status)                   */ 
                        case 3:     if (HLS_READER || HLS_USER) return ENAttributeAccessMode.ReadOnly;
                                    if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                        /* Duration(seconds) L2 current overtreshold duration*/ 
                        case 4: 
                            if (HLS_READER) return ENAttributeAccessMode.ReadOnly; 
                            if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "01015E2201FF": // InstantaneousProfile
                    switch (pElement.Element)  
                    { 
                        /* Capture objects */ 
                        case 1: 
                        /* Shrank time*/ 
                        case 3: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        /* Capture period*/ 
                        case 2: 
                                 if (HLS_READER) return ENAttributeAccessMode.ReadOnly;
                                 if (HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;

                    }
                    break;

                case "01015E2268FF":
                    switch (pElement.Element)  
                    { 
                        case 1: 
                        case 2: if (HLS_READER || HLS_USER || PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

                // AS300 scaler units instances
                case "018001010101": // Current Scaler Unit A 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly;break;
                        // Attribute 2 returns `cmWriteRead` here and in the frequency entry, while
                        // most sibling entries return `cmReadWrite`. These are two different enum
                        // members.
                        case 2:    if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "018001010102": // Voltage Scaler Unit V 
                    switch (pElement.Element)
                    { 
                        case 1: if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2: if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "018001010103": // Active Power Scaler Unit W 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:    if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "018001010105": // Frequency Scaler Unit HZ 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:    if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "018001010114": // dlmsTS 14 - Scaler Unit Watt hour 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        // For this group attribute 2 is read-only. Other scaler objects make it
                        // read-write, so check each code before copying a block.
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;
                case "018001010115": // dlmsTS 15 - Scaler Unit var hour 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;
                case "018001010116": // dlmsTS 16 - Scaler Unit VAh 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;
                case "018001010117": // dlmsTS 17 - Scaler Unit var 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;
                case "01800101011E": // dlmsTS 30 - Scaler Unit Watt 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;
                case "01800101011F": // dlmsTS 31 - Scaler Unit var 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;
                case "018001010120": // dlmsTS 32 - Scaler Unit VA 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;
                case "018001010121": // dlmsTS 33 - Scaler Unit var, 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;
                case "018001010122": // dlmsTS 34 - Scaler Unit VA 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;
                case "018001010123": // dlmsTS 35 - Scaler Unit Cosη 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;
                case "018001010128": // dlmsTS 40 - Scaler Unit Watt 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "018001010129": // dlmsTS 41 - Scaler Unit var 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "01800101012A": // dlmsTS 42 - Scaler Unit VA 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "01800101012B": // dlmsTS 43 - Scaler Unit var, 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "01800101012C": // dlmsTS 44 - Scaler Unit VA 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "01800101012D": // dlmsTS 45 - Scaler Unit Cosη 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "01800101013C": // dlmsTS 60 - Scaler Unit min 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;
                case "01800101013D": // dlmsTS 61 - Scaler Unit s 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;
                case "0180010101C8": // dlmsTS 200 - Scaler Unit varh 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "0180010101C9": // dlmsTS 201 - Scaler Unit varh 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "0180010101CA": // dlmsTS 202 - Scaler Unit varh 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "0180010101CB": // dlmsTS 203 - Scaler Unit varh, % 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "0180010101CC": // dlmsTS 204 - Scaler Unit minutes 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "0180010101CD": // dlmsTS 205 - Scaler Unit V 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "0180010101CE": // dlmsTS 206 - Scaler Unit V 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "0180010101CF": // dlmsTS 207 - Scaler Unit V 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "0180010101D0": // dlmsTS 208 - Scaler Unit μA 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "0180010101D1": // dlmsTS 209 - Scaler Unit μA 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "0180010101D2": // dlmsTS 210 - Scaler Unit μA 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "0180010101D3": // dlmsTS 211 - Scaler Unit varh 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "0180010101D4": // dlmsTS 212 - Scaler Unit varh 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "0180010101D5": // dlmsTS 213 - Scaler Unit varh 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "0180010101D6": // dlmsTS 214 - Scaler Unit varh 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "0180010101D7": // dlmsTS 215 - Scaler Unit varh 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "0180010101DC": // dlmsTS 220 - Scaler Unit varh 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "0180010101DD": // dlmsTS 221 - Scaler Unit varh 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "0180010101DE": // dlmsTS 222 - Scaler Unit varh, 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;
                case "0180010101DF": // dlmsTS 223 - Scaler Unit varh, 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;
                case "0180010101E0": // dlmsTS 224 - Scaler Unit varh 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "0180010101FD": // dlmsTS 253 - Scaler Unit Data 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadAndWrite; break;
                    }
                    break;
                case "0180010101FE": // dlmsTS 254 - Scaler Unit DateTime 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;
                case "0180010101FF": // dlmsTS 255 - Scaler Unit Time 
                    switch (pElement.Element)
                    { 
                        case 1:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                        case 2:     if (PUBLIC_CLIENT) return ENAttributeAccessMode.ReadOnly; break;
                    }
                    break;

            }
            // This is reached for any unlisted object code or attribute, any client not matched by
            // a flag, and any logical device other than 1. The base class decides in all of these
            // cases.
            return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }
    }
}
