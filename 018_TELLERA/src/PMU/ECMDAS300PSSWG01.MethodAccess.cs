/*
 * Decides, per COSEM method, whether a given client may invoke it on this meter model, overriding
 * the base class's automatic rule. The caller passes the element (its InstanceID string and its
 * method number in Element), the logical device and the client ID. The code first classifies the
 * client into seven mutually exclusive flags, then walks a two-level switch on instance ID and
 * method number. A matching branch returns Access or NoAccess at once. Any combination that no
 * branch answers, whether an unlisted client, instance or method number, drops out of the switch
 * and is settled by the base class implementation.
 */
using System;


namespace TELLERA.PMU
{
    public partial class ECMDAS300PSSWG01 : ECMDAS300PBase
    {
        /// <summary>
        /// Returns as soon as a rule matches, and only the final statement defers to the base. A
        /// new instance added below should therefore either return a mode or break so that the base
        /// rule still applies.
        /// </summary>
        protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // Each flag needs logical device 1 or 45 plus one exact client ID, and the seven IDs
            // differ, so at most one flag is true. For example, device 45 with client 0x20 sets
            // only bIsSSWGClient. Device 2 with client 0x20 sets none, so every flag-based rule
            // below fails and the base call decides.
            bool bIsPublicClient = (pLogicalDevice == 0x1 || pLogicalDevice == 45) && pClientID == 0x0;           
            bool bIsMeterProgramClient = (pLogicalDevice == 0x1 || pLogicalDevice == 45) && pClientID == 0x10;
            bool bIsSSWGClient = (pLogicalDevice == 0x1 || pLogicalDevice == 45) && pClientID == 0x20;
            bool bSSWG2Client = (pLogicalDevice == 0x1 || pLogicalDevice == 45) && pClientID == 0x30;
            bool bLocalMantClient = (pLogicalDevice == 0x1 || pLogicalDevice == 45) && pClientID == 0x40;
            // bRemoteMantClient is missing from several Access lists below, so for those entries
            // this client gets no decision here and reaches the base rule.
            bool bRemoteMantClient = (pLogicalDevice == 0x1 || pLogicalDevice == 45) && pClientID == 0x50;
            bool bDisplMeterClient = (pLogicalDevice == 0x1 || pLogicalDevice == 45) && pClientID == 0x60;



            // Matching is an exact, case-sensitive string comparison. An instance ID written in
            // lower-case hex or formatted differently matches no case and is handled by the base.
            switch (pElement.InstanceID)
            {
                //----------CLOCK--------------------------------------
                case "0000630203FF":                                       
                    switch (pElement.Element)
                    {
                        // Method 2 is listed but only breaks, so its access is left to the base.
                        case 0x2: //ClockTime: Sync time request approved by the meter
                            break;
                        case 0x1: // ENDDEFINITION: End of definition phase approved by the meter
                            // These two tests check pClientID alone rather than the flags. Client
                            // 0 or 0x40 therefore gets Access on any logical device, not just 1 or
                            // 45.
                            if (pClientID == 0) { return ENMethodAccessMode.Access; }
                            if (pClientID == 0x40) { return ENMethodAccessMode.Access; } //Local Maint
                            break;
                    }
                    break;


                //----------LIMITERS------------------------------------                                       
                case "00003F0001FF"://eDisconnectControl: disconnect method
                case "00003F0002FF":
                    switch (pElement.Element)
                    {
                        case 0x1:
                        case 0x2: //disconnect remote session: disconnect output switch command approved by the meter
                            // NoAccess is tested before Access, but because the flags are
                            // exclusive the order does not change the outcome.
                            // bIsMeterProgramClient and bRemoteMantClient appear in neither list
                            // and fall through to the base.
                            if (bIsSSWGClient) { return ENMethodAccessMode.NoAccess; }
                            if (bIsPublicClient | bSSWG2Client | bLocalMantClient | bDisplMeterClient) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;

                case "00003F0101FF":
                case "00003F0102FF":
                    switch (pElement.Element)
                    {
                        case 0x1:
                        case 0x2: //disconnect local session: disconnect output switch command approved by the meter
                            // Same rule as the preceding pair of instances, applied to these two
                            // IDs.
                            if (bIsSSWGClient) { return ENMethodAccessMode.NoAccess; }
                            if (bIsPublicClient | bSSWG2Client | bLocalMantClient | bDisplMeterClient) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;

                case "0000630100FF":  //eTODProgrammingSwitch
                case "0000630101FF":  //eDSTProgrammingSwitch
                    switch (pElement.Element)
                    {
                        case 0x1: //activate: method approved by default 
                            // All seven flags are named in one of the two lists, so each known
                            // client on logical device 1 or 45 gets a decision here. Any other
                            // client still goes to the base.
                            if (bIsMeterProgramClient | bDisplMeterClient | bRemoteMantClient | bIsSSWGClient | bSSWG2Client) { return ENMethodAccessMode.NoAccess; }                            
                            if (bLocalMantClient | bIsPublicClient) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;

                //----------LOAD PROFILE---------------------------------

                case "0100010400FF":  //LoadProfile
                case "0100020400FF":  //Daily LoadProfile
                case "0100030400FF":  //Montly LoadProfile
                case "0100040400FF":  //Events LoadProfile
                    switch (pElement.Element)
                    {
                        case 0x1: //reset: reset data is approved
                            // Only the public client is granted reset; the other six flags are
                            // denied explicitly.
                            if (bIsMeterProgramClient | bIsSSWGClient | bSSWG2Client | bRemoteMantClient | bLocalMantClient | bDisplMeterClient) { return ENMethodAccessMode.NoAccess; }
                            if (bIsPublicClient) { return ENMethodAccessMode.Access; } // by default
                            break;
                    }
                    break;


                //--------------DIAGNOSTICS--------------------------------


                //--------------DIAGNOSTICS ASSOCIATION RESUME------

                case "0000636114FF":
                case "0000636115FF":
                case "0000636116FF":
                case "0000636117FF":
                    switch (pElement.Element)
                    {
                        case 0x1: //association-before-association-general-Global-Ciphering-pre 
                            // For method 1, the meter program and remote maintenance clients are
                            // in neither list and so reach the base.
                            if (bIsSSWGClient | bSSWG2Client) { return ENMethodAccessMode.NoAccess; }
                            if (bIsPublicClient | bLocalMantClient | bDisplMeterClient) { return ENMethodAccessMode.Access; }
                            break;
                        case 0x2:  //association-after-association-general-Global-Ciphering-pre
                            // Method 2 is stricter than method 1: only the public client gets
                            // Access, and the meter program and remote maintenance clients are
                            // still left to the base.
                            if (bIsSSWGClient | bSSWG2Client | bLocalMantClient | bDisplMeterClient) { return ENMethodAccessMode.NoAccess; }
                            if (bIsPublicClient) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;


                case "00003D0001FF":
                case "00003D0002FF":
                case "00003D0100FF":
                    switch (pElement.Element)
                    {
                        case 0x1:
                        case 0x2:
                            // Both methods share one rule: the SSWG client is denied, four clients
                            // are allowed, and the meter program and remote maintenance clients
                            // fall through.
                            if (bIsSSWGClient) { return ENMethodAccessMode.NoAccess; }
                            if (bIsPublicClient | bSSWG2Client | bLocalMantClient | bDisplMeterClient) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;



                case "00000D0000FF"://common-io-signal-P_Default-available-pre             
                    switch (pElement.Element)
                    {
                        case 0x1:
                            // Only method 1 is handled for this instance; any other method number
                            // goes to the base.
                            if (bIsSSWGClient) { return ENMethodAccessMode.NoAccess; }
                            if (bIsPublicClient | bSSWG2Client | bLocalMantClient | bDisplMeterClient) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                case "00000D0100FF"://common-io-signal-Power-out-pre
                    switch (pElement.Element)
                    {
                        case 0x1:
                        // Both toggle methods share one rule, the same split of clients as the
                        // instances above.
                        case 0x2: // toggle ou and toggle send
                            if (bIsSSWGClient) { return ENMethodAccessMode.NoAccess; }
                            if (bSSWG2Client | bIsPublicClient | bLocalMantClient | bDisplMeterClient) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;


                //--------------DIAGNOSTICS SECURITY--------------------------

                //Create TLS session
                case "00010E0001FF":
                    switch (pElement.Element)
                    {
                        case 0x1:
                        case 0x2:
                        case 0x3:
                            // This branch only ever denies. Six flags get NoAccess, while the
                            // meter program client, and any client outside the seven IDs or
                            // logical devices, reaches the base decision.
                            if (bIsSSWGClient | bSSWG2Client | bIsPublicClient | bLocalMantClient | bDisplMeterClient | bRemoteMantClient) { return ENMethodAccessMode.NoAccess; }
                            break;
                    }
                    break;

                case "00000A0B64FF":
                case "00000A0C64FF":
                case "00000A0D64FF":
                case "00000A0E64FF":
                case "00000A0F64FF":
                case "00000A1064FF":
                case "00000A1164FF":
                case "00000A1264FF":
                case "00000AC064FF":
                    switch (pElement.Element)
                    {
                        case 0x1:
                            // Public, local maintenance and display clients are allowed and the
                            // three other named clients are denied. The meter program client is
                            // left to the base.
                            if (bIsSSWGClient | bSSWG2Client | bRemoteMantClient) { return ENMethodAccessMode.NoAccess; }
                            if (bIsPublicClient | bLocalMantClient | bDisplMeterClient) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;

                case "00010E000BFF":
                case "00010E000CFF":
                case "00010E000DFF":
                case "00010E000EFF":
                case "00010E000FFF":
                case "00010E0010FF":
                case "00010E0011FF":
                case "00010E0012FF":
                case "00010E00C0FF":
                    switch (pElement.Element)
                    {
                        case 0x1:
                        case 0x2:
                        case 0x3:
                            // Same deny-only rule as the single TLS instance above, for methods 1
                            // to 3 of each listed ID.
                            if (bIsSSWGClient | bSSWG2Client | bIsPublicClient | bLocalMantClient | bDisplMeterClient | bRemoteMantClient) { return ENMethodAccessMode.NoAccess; }
                            break;
                    }
                    break;


                //Security Setup Object
                case "00005D2C0EFF":
                    switch (pElement.Element)
                    {
                        case 0x1:
                        case 0x2:
                            // Unlike most entries, bSSWG2Client is in neither list here, so that
                            // client reaches the base.
                            if (bIsMeterProgramClient | bIsSSWGClient | bRemoteMantClient) { return ENMethodAccessMode.NoAccess; }
                            if (bDisplMeterClient | bLocalMantClient | bIsPublicClient) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;

                case "00003F0301FF":                                   
                case "00003F0302FF":
                    switch (pElement.Element)
                    {
                        case 0x1:
                        case 0x2:
                            // Identical split to the security setup entry above, including
                            // bSSWG2Client being left to the base.
                            if (bIsMeterProgramClient | bIsSSWGClient | bRemoteMantClient) { return ENMethodAccessMode.NoAccess; }
                            if (bDisplMeterClient | bLocalMantClient | bIsPublicClient) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;

                //-----------DIAGNOSTICS GSM DIALER
                case "00000A0067FF"://FunctionalityControl_Dialer
                    switch (pElement.Element)
                    {
                        case 0x1:
                            // No NoAccess test exists for this instance, so every client other
                            // than these three falls to the base.
                            if (bDisplMeterClient | bLocalMantClient | bIsPublicClient) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;

                //-----------DIAGNOSTICS MISC.
                //Clock enable DST
                case "00003D0200FF":  //eDSTProgrammingControl
                    switch (pElement.Element)
                    {
                        case 0x1: //applying: apply DST
                        case 0x2: //removing: remove DST
                            // Applying and removing share one rule: only the SSWG client is
                            // denied, and the meter program and remote maintenance clients fall
                            // through.
                            if (bIsSSWGClient) { return ENMethodAccessMode.NoAccess; }
                            if (bIsPublicClient | bSSWG2Client | bLocalMantClient | bDisplMeterClient) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;


                case "00000A0001FF":  //GPRS_MODEM SETUP 
                    switch (pElement.Element)
                    {
                        case 0x1:
                            // bSSWG2Client, bRemoteMantClient and bIsMeterProgramClient are
                            // unlisted and so reach the base.
                            if (bIsSSWGClient) { return ENMethodAccessMode.NoAccess; }
                            if (bIsPublicClient | bLocalMantClient | bDisplMeterClient) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;


                case "000060030AFF"://MiscellaneousSetup                    
                    switch (pElement.Element)
                    {
                        // Element -1 is matched too, so Element must be a signed value. This
                        // negative method number is routed with methods 1 and 2.
                        case -1: //Reset
                        case 0x1: //Block
                        case 0x2:  //Non-Block
                            if (bIsSSWGClient | bSSWG2Client) { return ENMethodAccessMode.NoAccess; }
                            if (bIsPublicClient | bDisplMeterClient | bLocalMantClient) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;

                //-----------REGISTERS----------------------------------

                case "0100090400FF":  //BilkingPeriodRegisters
                case "01000A0400FF":
                    switch (pElement.Element)
                    {
                        case 0x1:
                        case 0x2:
                            // As with the load profile reset, only the public client is granted
                            // both methods. The meter program and remote maintenance clients are
                            // not named and fall through.
                            if (bIsSSWGClient | bSSWG2Client | bLocalMantClient | bDisplMeterClient) { return ENMethodAccessMode.NoAccess; }
                            if (bIsPublicClient) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;


                case "0100010600FF":  //SequenceRegisters
                case "0100010601FF": 
                case "0100010602FF":
                case "0100020600FF":                     
                case "0100030600FF":                    
                case "0100040600FF":                    
                    switch (pElement.Element)
                    {
                        case 0x1:
                            // Single-method version of the billing period rule above.
                            if (bIsSSWGClient | bSSWG2Client | bLocalMantClient | bDisplMeterClient) { return ENMethodAccessMode.NoAccess; }
                            if (bIsPublicClient) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;

                // This label has no body, so it shares the rules of the two instance IDs that
                // follow.
                case "0000410000FF"://IntegralError 

                case "0000410101FF":  //EnergyRegisters  
                case "0000410102FF":
                    switch (pElement.Element)
                    {
                        case 0x1:
                            // The meter program client is denied here along with SSWG and remote
                            // maintenance; the other four named clients are allowed.
                            if (bIsSSWGClient | bRemoteMantClient | bIsMeterProgramClient) { return ENMethodAccessMode.NoAccess; }
                            if (bIsPublicClient | bSSWG2Client | bLocalMantClient | bDisplMeterClient) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;


                case "00800D0000FF"://TransformeGain
                    switch (pElement.Element)
                    {
                        case 0x1:
                        case 0x2:
                            // Both methods follow the same four-allowed, three-denied split as the
                            // energy registers.
                            if (bIsSSWGClient | bRemoteMantClient | bIsMeterProgramClient) { return ENMethodAccessMode.NoAccess; }
                            if (bIsPublicClient | bLocalMantClient | bSSWG2Client | bDisplMeterClient) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;

                case "0000616100FF":
                case "0000616200FF":                
                case "0000616201FF":
                    switch (pElement.Element)
                    {
                        case 0x1:
                            // The four clients listed here are denied and the remaining three
                            // named clients get Access, so every flag is covered.
                            if (bIsMeterProgramClient | bIsSSWGClient | bSSWG2Client | bRemoteMantClient) {  return ENMethodAccessMode.NoAccess; }
                            if (bLocalMantClient | bDisplMeterClient | bIsPublicClient) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;

                case "000160030AFF"://MD_RESET
                    switch (pElement.Element)
                    {
                        case 0x1:
                            // bSSWG2Client is not named, so for this instance it reaches the base.
                            if (bIsMeterProgramClient | bIsSSWGClient | bRemoteMantClient) { return ENMethodAccessMode.NoAccess; }
                            if (bLocalMantClient | bDisplMeterClient | bIsPublicClient) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
            }
            // Reached whenever no branch returned. This covers an unknown instance or method
            // number, a client that no list in the matched branch names, and all flags being false
            // because the logical device is not 1 or 45.
            return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
        }
    }
}
