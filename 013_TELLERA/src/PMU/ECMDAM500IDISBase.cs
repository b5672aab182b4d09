/*
 * Declares, for one DLMS/COSEM device definition, which objects exist for a given logical device
 * and client ID, and gives each object's interface class number, attribute data model, method
 * parameter model and access rights. GetCOSEMObjects builds a grouped object tree by calling
 * CreateCOSEMObject with OBIS code strings. The access, class and model methods answer one code
 * and one element at a time, and each one hands anything it does not list to the base
 * ECDLMSLNDeviceDefinition. The same OBIS strings recur across the attribute access, method
 * access, class and model switches, so an object added or removed in one switch usually has to be
 * matched in the others. In the access switches, only client IDs 1 and 16 on logical device 1 get
 * rights of their own; association names and the frame counter reference are chosen by client ID
 * alone.
 */
using System;
using System.Collections.Generic;


namespace TELLERA.PMU
{
    /// <remarks/>
    public abstract class ECMDAM500IDISBase : ECDLMSLNDeviceDefinition
    {
        #region ** OVERRIDES **
        /// <summary>
        /// Picks an attribute's access mode in two steps: first by OBIS code in
        /// pElement.InstanceID, then by attribute number in pElement.Element. A case returns only
        /// when the caller is logical device 1 with client 16 (vPSCPrivateCandidate) or client 1
        /// (vPSCCandidate). Any other caller, an unlisted element or an unlisted code breaks out to
        /// the base class answer at the end. Example: client 1 asking for clock attribute 2 gets
        /// ReadAndWrite, while client 16 asking for the same attribute falls through to the base.
        /// </summary>
        protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // Both parts must match. Client 16 on any logical device other than 1 leaves this flag
            // false and gets only what the base grants.
            bool vPSCPrivateCandidate = (pLogicalDevice == 1) && (pClientID == 16);
            // pClientID cannot be 1 and 16 at once, so at most one of the two flags is ever true.
            // That is why the order of the paired if statements in the blocks below never changes
            // the result.
            bool vPSCCandidate = (pLogicalDevice == 1) && (pClientID == 1);

            // The C# string switch compares exactly and with case sensitivity. A code written in
            // lower-case hex, or with separators, matches no label and goes straight to the base.
            switch (pElement.InstanceID)
            {
                // Only client 1 gets clock rights here. Client 16 matches no if below, so every
                // clock attribute it asks about is decided by the base.
                case "0000010000FF": // Clock
#region Access Rights
                    switch (pElement.Element)
                    {
                        // For client 1, attributes 1, 4 and 9 are read-only, and attributes 2, 3
                        // and 5 to 8 (the next block) are writable. Attribute numbers outside 1 to
                        // 9 match no case. The custom clock element -121 is handled in
                        // GetCustomCOSEMAttributeAccessMode instead.
                        case 1:
                        case 4:
                        case 9:
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                        case 3:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    // This break leaves the outer switch as well. So whenever a block does not
                    // return, for the wrong client or an unlisted element, control ends at the
                    // base call after the switch.
                    break;
#endregion

                // Same shape as the clock block, with client 1 only: attribute 4 may be written,
                // attributes 1 to 3 only read, and client 16 is left to the base.
                case "00000F0000FF": // Tariffcontroller
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 4:
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion

                // For client 1, attribute 2 is the one writable attribute, and attributes 1 and 3
                // are read-only. GetDLMSAttributeModel gives this object models for attributes 2
                // and 3.
                case "070000090BFF": // Message handler
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion

                // Unlike most blocks, both clients get the same answer here: read-only for
                // attributes 1 to 6, 8 and 9.
                case "0000280000FF": // Activate passive calendar
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 8:
                        case 9:
                            if (vPSCPrivateCandidate || vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        // Attribute 7 returns NoAccess for both clients, so the base is never
                        // asked about it for them. This is the only attribute in the block that is
                        // not at least readable.
                        case 7:
                            if (vPSCPrivateCandidate || vPSCCandidate) return ENAttributeAccessMode.NoAccess;
                            break;
                    }
                    break;
#endregion

                // Two codes share one rule: attributes 1 and 2 are read-only for both clients.
                // Attribute 2 of 00002B0101FF is also the value GetFrameCounterReference points at
                // for client 1, so that client can read it but cannot change it.
                case "0000290000FF": // Switch Day Time
                case "00002B0101FF": // Default Push Setup Boot
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vPSCPrivateCandidate || vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
#endregion

                // For client 1, attributes 2 and 3 are writable and 1, 4 and 5 are read-only.
                // Client 16 is not mentioned, so its answers come from the base.
                case "00002B0000FF": // Push Setup Alarm
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 4:
                        case 5:
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                        case 3:
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion

                // Data-style objects from several groups share a read-only rule for client 1 on
                // attributes 1 and 2. 0000600100FF and 0000600105FF are here, while their siblings
                // 0000600101FF to 0000600104FF have a block further down that makes attribute 2
                // writable.
                case "0101000200FF": // Monthly Maintenance Window
                case "0000600100FF":
                case "0000600105FF":
                case "0000600B00FF":
                case "0000600B01FF":
                case "0000600B02FF":
                case "0000600B04FF":
                case "0001600A03FF": // Assign to DC
                case "0002600A03FF":
                case "0003600A03FF":
                case "0004600A03FF":
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
#endregion

                // Covers the event and DCU profile logs and the four M-Bus capture objects. For
                // client 1, attributes 3 and 4 are writable and 1, 2 and 5 to 8 are read-only.
                // Client 16 falls to the base.
                case "0100630100FF": // Profile Generic Event Log
                case "0100630200FF": // Profile Generic Dcu Log
                case "0001180300FF": // M-Bus capture
                case "0002180300FF":
                case "0003180300FF":
                case "0004180300FF":
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 3:
                        case 4:
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion

                // Client 16 gets an explicit NoAccess on every attribute listed, so the base is
                // never consulted for it on attributes 1 to 9. Client 1 gets read-only on
                // attribute 1 and read/write on 2 to 9.
                case "0000160000FF": // IEC Setup
#region Access Rights
                    switch (pElement.Element)
                    {
                        // The client 16 test comes first, but since the flags exclude each other,
                        // swapping the two lines would not change any answer.
                        case 1:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion

                // Both ZigBee objects share a mixed rule. On attribute 1, client 16 is denied and
                // client 1 may read. On attribute 2, client 16 may read and client 1 may write.
                case "0000600D00FF": // ZigBee PRO
                case "0000600D01FF": // ZigBee SmartEnergy 1.0
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.ReadOnly;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion

                // Attributes 1 to 7 are all covered. Client 16 is denied every one. Client 1 may
                // write only attribute 5 and may read the other six.
                case "00002C0000FF": // Image Transfer Profile
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 6:
                        case 7:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 5:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion

                // Client 16 is denied attributes 1 to 4. Client 1 may read attributes 1 to 3 and
                // write attribute 4.
                case "00000F0002FF": // Assign Disconnectorcriterion
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 4:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion

                // A shared rule for attributes 1 and 2 only: read-only for client 1 and NoAccess
                // for client 16. Attribute 3 or higher of any of these codes matches nothing and
                // goes to the base for both clients.
                case "00000A006BFF": // Assign Disconnector
                case "00001A0100FF": // ss setup fluctuation suppression
                case "0000600715FF":
                case "0000600709FF":
                case "0100202000FF":
                case "0100342000FF":
                case "0100482000FF":
                case "0100202400FF":
                case "0100342400FF":
                case "0100482400FF":
                case "0000600A01FF":
                case "0000600A02FF":
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
#endregion

                // Used by the three 60030A objects and the four M-Bus 180400 objects. Attribute 4
                // is the one writable attribute for client 1, and client 16 is denied 1 to 4.
                case "000060030AFF": // Unipolar LS switch 1
                case "000160030AFF": // Unipolar LS switch 2
                case "000260030AFF": // Unipolar LS switch 3
                case "0001180400FF": // M-Bus profile generic
                case "0002180400FF":
                case "0003180400FF":
                case "0004180400FF":
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 4:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion

                // For client 1, attributes 2 and 4 are writable and 1 and 3 are read-only. The
                // M-Bus disconnect control 00010F0001FF further down uses a different split.
                case "00000F0001FF": // Disconnect Control
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                        case 4:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion

                // Attributes 1 and 2 are listed separately but give identical answers: NoAccess
                // for client 16 and ReadOnly for client 1.
                case "00000A006AFF":  // loadctrl_schedule
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
#endregion

                // For client 1, attributes 1, 3 and 10 are read-only, and 2, 4 to 9 and 11 are
                // writable. Client 16 is denied the whole range 1 to 11.
                case "0000110000FF": // Limiter
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                        case 10:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 11:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion

                // Covers attributes 1 to 15. For client 1, 1, 3, 8, 9, 11, 13 and 14 are
                // read-only, and the rest are writable. Client 16 is denied all fifteen.
                case "00001A0000FF": // ss setup
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                        case 8:
                        case 9:
                        case 11:
                        case 13:
                        case 14:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 10:
                        case 12:
                        case 15:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion

                // Attribute 1 is read-only for client 1 and attributes 2 to 5 are writable. Client
                // 16 is denied all five.
                case "00001A0200FF": // ss setup threshold 
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion

                // All eight attributes are read-only for client 1 and denied to client 16, so
                // neither client can write this object through these rules.
                case "00001A0300FF": // ss setup boundary 
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
#endregion

                // For client 1, attribute 2 is writable and attributes 1 and 3 are read-only.
                // Client 16 is denied all three.
                case "00001A0500FF": // ss setup residual
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion

                // The power quality profile and the many single-value profile codes share
                // read-only attributes 1 to 3 for client 1, with client 16 denied.
                // GetDLMSAttributeModel gives these codes models for exactly attributes 1 to 3.
                case "01005A0700FF": // Power Quality Profile
                case "0000600713FF":  // cosemloadprofile
                case "0100202100FF":  // cosemloadprofile
                case "0100342100FF":  // cosemloadprofile
                case "0100482100FF":  // cosemloadprofile
                case "0100202200FF":  // cosemloadprofile
                case "0100342200FF":  // cosemloadprofile
                case "0100482200FF":  // cosemloadprofile
                case "0100202500FF":  // cosemloadprofile
                case "0100342500FF":  // cosemloadprofile
                case "0100482500FF":  // cosemloadprofile
                case "0100202600FF":  // cosemloadprofile
                case "0100342600FF":  // cosemloadprofile
                case "0100482600FF":  // cosemloadprofile
                case "0100200700FF":  // cosemloadprofile
                case "0100340700FF":  // cosemloadprofile
                case "0100480700FF":  // cosemloadprofile
                case "01001F0700FF":  // cosemloadprofile
                case "0100330700FF":  // cosemloadprofile
                case "0100470700FF":  // cosemloadprofile
                case "01000F0700FF":  // cosemloadprofile
                case "0100010700FF":  // cosemloadprofile
                case "0100020700FF":  // cosemloadprofile
                case "0100030700FF":  // cosemloadprofile
                case "0100040700FF":  // cosemloadprofile
                case "0100201800FF":  // cosemloadprofile
                case "0100341800FF":  // cosemloadprofile
                case "0100481800FF":  // cosemloadprofile
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
#endregion

                // Attribute 9 is the only writable attribute, and only for client 1. Attributes 1
                // to 8 are read-only. GetDLMSAttributeModel gives these objects models for
                // attributes 1 to 9.
                case "0100011800FF": // Load Profile
                case "01000F1800FF": // Dcu Log
                case "01001F0400FF":  // CosemMaxDemandBreaker
                case "0100330400FF":  // CosemMaxDemandBreaker
                case "0100470400FF":  // CosemMaxDemandBreaker
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 9:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion

                // Every energy register code shares one rule: attributes 1 to 3 read-only for
                // client 1 and denied to client 16. This covers the total, fundamental and tariff
                // suffixes alike.
                case "0100010800FF": // Summive Total CT-VT Primary Active Import
                case "0100010801FF": // Summive Fundamental CT-VT Primary Active Import
                case "0100010802FF": // Summive Tariff 1 CT-VT Primary Active Import
                case "0100010803FF": // Summive Tariff 2 CT-VT Primary Active Import
                case "0100010804FF": // Summive Tariff 3 CT-VT Primary Active Import
                case "0100010805FF": // Summive Tariff 4 CT-VT Primary Active Import
                case "0100010806FF": // Summive Tariff 5 CT-VT Primary Active Import
                case "0100010807FF": // Summive Tariff 6 CT-VT Primary Active Import                    
                case "0100020800FF": // Summive Total CT-VT Primary Active Export
                case "0100020801FF": // Summive Fundamental CT-VT Primary Active Export
                case "0100020802FF": // Summive Tariff 1 CT-VT Primary Active Export
                case "0100020803FF": // Summive Tariff 2 CT-VT Primary Active Export
                case "0100020804FF": // Summive Tariff 3 CT-VT Primary Active Export
                case "0100020805FF": // Summive Tariff 4 CT-VT Primary Active Export
                case "0100020806FF": // Summive Tariff 5 CT-VT Primary Active Export
                case "0100020807FF": // Summive Tariff 6 CT-VT Primary Active Export
                case "0100030800FF": // Summive Total CT-VT Primary Reactive Import
                case "0100030801FF": // Summive Fundamental CT-VT Primary Reactive Import
                case "0100030802FF": // Summive Tariff 1 CT-VT Primary Reactive Import
                case "0100030803FF": // Summive Tariff 2 CT-VT Primary Reactive Import
                case "0100030804FF": // Summive Tariff 3 CT-VT Primary Reactive Import
                case "0100030805FF": // Summive Tariff 4 CT-VT Primary Reactive Import
                case "0100030806FF": // Summive Tariff 5 CT-VT Primary Reactive Import
                case "0100030807FF": // Summive Tariff 6 CT-VT Primary Reactive Import              
                case "0100040800FF": // Summive Total CT-VT Primary Reactive Export
                case "0100040801FF": // Summive Fundamental CT-VT Primary Reactive Export
                case "0100040802FF": // Summive Tariff 1 CT-VT Primary Reactive Export
                case "0100040803FF": // Summive Tariff 2 CT-VT Primary Reactive Export
                case "0100040804FF": // Summive Tariff 3 CT-VT Primary Reactive Export
                case "0100040805FF": // Summive Tariff 4 CT-VT Primary Reactive Export
                case "0100040806FF": // Summive Tariff 5 CT-VT Primary Reactive Export
                case "0100040807FF": // Summive Tariff 6 CT-VT Primary Reactive Export
                case "0100050800FF": // Summive Total CT-VT Primary Reactive Q1
                case "0100050801FF": // Summive Fundamental CT-VT Primary Reactive Q1
                case "0100050802FF": // Summive Tariff 1 CT-VT Primary Reactive Q1
                case "0100050803FF": // Summive Tariff 2 CT-VT Primary Reactive Q1
                case "0100050804FF": // Summive Tariff 3 CT-VT Primary Reactive Q1
                case "0100050805FF": // Summive Tariff 4 CT-VT Primary Reactive Q1
                case "0100050806FF": // Summive Tariff 5 CT-VT Primary Reactive Q1
                case "0100050807FF": // Summive Tariff 6 CT-VT Primary Reactive Q1              
                case "0100060800FF": // Summive Total CT-VT Primary Reactive Q2
                case "0100060801FF": // Summive Fundamental CT-VT Primary Reactive Q2
                case "0100060802FF": // Summive Tariff 1 CT-VT Primary Reactive Q2
                case "0100060803FF": // Summive Tariff 2 CT-VT Primary Reactive Q2
                case "0100060804FF": // Summive Tariff 3 CT-VT Primary Reactive Q2
                case "0100060805FF": // Summive Tariff 4 CT-VT Primary Reactive Q2
                case "0100060806FF": // Summive Tariff 5 CT-VT Primary Reactive Q2
                case "0100060807FF": // Summive Tariff 6 CT-VT Primary Reactive Q2              
                case "0100070800FF": // Summive Total CT-VT Primary Reactive Q3
                case "0100070801FF": // Summive Fundamental CT-VT Primary Reactive Q3
                case "0100070802FF": // Summive Tariff 1 CT-VT Primary Reactive Q3
                case "0100070803FF": // Summive Tariff 2 CT-VT Primary Reactive Q3
                case "0100070804FF": // Summive Tariff 3 CT-VT Primary Reactive Q3
                case "0100070805FF": // Summive Tariff 4 CT-VT Primary Reactive Q3
                case "0100070806FF": // Summive Tariff 5 CT-VT Primary Reactive Q3
                case "0100070807FF": // Summive Tariff 6 CT-VT Primary Reactive Q3
                case "0100080800FF": // Summive Total CT-VT Primary Reactive Q4
                case "0100080801FF": // Summive Fundamental CT-VT Primary Reactive Q4
                case "0100080802FF": // Summive Tariff 1 CT-VT Primary Reactive Q4
                case "0100080803FF": // Summive Tariff 2 CT-VT Primary Reactive Q4
                case "0100080804FF": // Summive Tariff 3 CT-VT Primary Reactive Q4
                case "0100080805FF": // Summive Tariff 4 CT-VT Primary Reactive Q4
                case "0100080806FF": // Summive Tariff 5 CT-VT Primary Reactive Q4
                case "0100080807FF": // Summive Tariff 6 CT-VT Primary Reactive Q4
                case "01000F0800FF": // Summive Total CT-VT Primary Apparent Export
                case "0100100800FF": // Summive Total CT-VT Primary Apparent Import
                case "0100090801FF": // Summive Fundamental CT-VT Primary Active Export
                case "0100090802FF": // Summive Fundamental CT-VT Primary Reactive Export
                case "0100090803FF": // Summive Fundamental CT-VT Primary Reactive Q2
                case "0100090804FF": // Summive Fundamental CT-VT Primary Reactive Q3
                case "01000A0801FF": // Summive Fundamental CT-VT Primary Active Import
                case "01000A0802FF": // Summive Fundamental CT-VT Primary Reactive Import
                case "01000A0803FF": // Summive Fundamental CT-VT Primary Reactive Q1
                case "01000A0804FF": // Summive Fundamental CT-VT Primary Reactive Q4
                case "01000F0801FF": // Summive Fundamental CT-VT Primary Apparent Export
                case "01000F0802FF": // Summive Fundamental CT-VT Primary Apparent Import
                case "01000F0803FF": // Summive Fundamental CT-VT Primary Apparent Q1
                case "01000F0804FF": // Summive Fundamental CT-VT Primary Apparent Q4
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
#endregion

                // For client 1, attributes 8 and 9 are writable and 1 to 7 are read-only. Client
                // 16 is denied attributes 1 to 9.
                case "0100010400FF": // Maximum Demand Summive CT-VT Primary Active Im
                case "0100020400FF": // Maximum Demand Summive CT-VT Primary Active Ex
                case "0100030400FF": // Maximum Demand Summive CT-VT Primary Reactive Im
                case "0100040400FF": // Maximum Demand Summive CT-VT Primary Reactive Ex
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 8:
                        case 9:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion

                // These twenty codes are exactly the ones the demand loops in GetCOSEMObjects can
                // produce, with source i from 1 to 4 and suffix 00 to 04. For client 1, attributes
                // 1 to 5 are read-only and none is writable.
                case "0100010600FF": // Average Demand Summive CT-VT Primary Active Im
                case "0100010601FF": // Average Demand Summive CT-VT Primary Active Im T1
                case "0100010602FF": // Average Demand Summive CT-VT Primary Active Im T2
                case "0100010603FF": // Average Demand Summive CT-VT Primary Active Im T3
                case "0100010604FF": // Average Demand Summive CT-VT Primary Active Im T4
                case "0100020600FF": // Average Demand Summive CT-VT Primary Active Ex
                case "0100020601FF": // Average Demand Summive CT-VT Primary Active Ex T1
                case "0100020602FF": // Average Demand Summive CT-VT Primary Active Ex T2
                case "0100020603FF": // Average Demand Summive CT-VT Primary Active Ex T3
                case "0100020604FF": // Average Demand Summive CT-VT Primary Active Ex T4
                case "0100030600FF": // Average Demand Summive CT-VT Primary Reactive Im
                case "0100030601FF": // Average Demand Summive CT-VT Primary Reactive Im T1
                case "0100030602FF": // Average Demand Summive CT-VT Primary Reactive Im T2
                case "0100030603FF": // Average Demand Summive CT-VT Primary Reactive Im T3
                case "0100030604FF": // Average Demand Summive CT-VT Primary Reactive Im T4
                case "0100040600FF": // Average Demand Summive CT-VT Primary Reactive Ex
                case "0100040601FF": // Average Demand Summive CT-VT Primary Reactive Ex T1
                case "0100040602FF": // Average Demand Summive CT-VT Primary Reactive Ex T2
                case "0100040603FF": // Average Demand Summive CT-VT Primary Reactive Ex T3
                case "0100040604FF": // Average Demand Summive CT-VT Primary Reactive Ex T4
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
#endregion

                // Siblings of 0000600100FF and 0000600105FF, which have read-only rights further
                // up. Here client 1 may write attribute 2. Client 16 is not mentioned and falls to
                // the base.
                case "0000600101FF":
                case "0000600102FF":
                case "0000600103FF":
                case "0000600104FF":
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion

                // For client 1, attribute 3 is the one writable attribute and 1, 2 and 4 to 8 are
                // read-only. Client 16 falls to the base.
                case "0000620100FF": // Data Concentrator Log
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 3:
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion

                // All eight attributes of these four logs are read-only for client 1. Client 16 is
                // not mentioned, so the base decides for it.
                case "0000636200FF": // Logevent
                case "0000636201FF": // Log event list
                case "0000636202FF": // Meter Config Log
                case "0000636204FF": // Communication Log
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
#endregion

                // These profile codes are kept apart from the larger read-only list above because
                // client 1 may write attribute 2 here. Client 16 is denied attributes 1 to 3.
                case "0000600714FF":  // cosemloadprofile
                case "01000C1F00FF":  // cosemloadprofile
                case "01000C2B00FF":  // cosemloadprofile
                case "01000C2300FF":  // cosemloadprofile
                case "01000C2C00FF":  // cosemloadprofile
                case "01000C2700FF":  // cosemloadprofile
                case "01000C2D00FF":  // cosemloadprofile
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion

                // Attributes 1 to 5 are read-only for both clients. Attributes 6 to 10 are
                // read-only for client 16 and writable for client 1. GetDLMSAttributeModel gives 2
                // and 6, 3 and 7, 4 and 8, and 5 and 9 the same models.
                case "00000D0000FF": // Special Days Table
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (vPSCPrivateCandidate || vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.ReadOnly;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion

                // For attributes 1 and 2 of both objects, client 16 may read and client 1 may
                // write.
                case "00000B0000FF": // Week profile
                case "00000A0064FF": // Season Profile
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.ReadOnly;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion

                // The writable set, 2 to 5, is listed before the read-only set, 1 and 6 to 12. In
                // a C# switch the order of case labels does not affect which one matches. Client
                // 16 is denied all twelve.
                case "0001180100FF": // Static Values
                case "0002180100FF":
                case "0003180100FF":
                case "0004180100FF":
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 1:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
#endregion

                // All eight M-Bus string codes share one rule: attribute 1 is read-only and
                // attribute 2 writable for client 1. Client 16 is denied both.
                case "0001600100FF": // M-Bus String 1
                case "0001600101FF":
                case "0002600100FF":
                case "0002600101FF":
                case "0003600100FF":
                case "0003600101FF":
                case "0004600100FF":
                case "0004600101FF":
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion

                // Differs from 00000F0001FF above: attribute 3 is writable here, as are 2 and 4,
                // and only attribute 1 is read-only for client 1.
                case "00010F0001FF": // Disconnect Control
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                        case 3:
                        case 4:
                            if (vPSCPrivateCandidate) return ENAttributeAccessMode.NoAccess;
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion

                // For client 1, attribute 3 of the sixteen single action schedules is writable and
                // 1, 2, 4 and 5 are read-only. Client 16 falls to the base.
                case "0001180201FF": // Single Action Schedule 1
                case "0001180202FF": // Single Action Schedule 2
                case "0001180203FF": // Single Action Schedule 3
                case "0001180204FF": // Single Action Schedule 4
                case "0002180201FF":
                case "0002180202FF":
                case "0002180203FF":
                case "0002180204FF":
                case "0003180201FF":
                case "0003180202FF":
                case "0003180203FF":
                case "0003180204FF":
                case "0004180201FF":
                case "0004180202FF":
                case "0004180203FF":
                case "0004180204FF":
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 4:
                        case 5:
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 3:
                            if (vPSCCandidate) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
#endregion
            }

            // Reached when no block returned: an unlisted code, an element the block does not
            // list, or a caller matching neither flag.
            return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Picks whether a method may be called, by OBIS code and by method number carried in
        /// pElement.Element. It uses the same two caller tests as the attribute method. An explicit
        /// NoAccess here keeps the base from granting the call. An unmatched combination goes to
        /// the base.
        /// </summary>
        protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // Same test as vPSCPrivateCandidate in the attribute method: client 16 on logical
            // device 1. Since client IDs differ, it can never be true together with vPSCCandidate.
            bool vAllHLSCandidate = (pLogicalDevice == 1) && (pClientID == 16);
            bool vPSCCandidate = (pLogicalDevice == 1) && (pClientID == 1);

            // Codes are matched exactly, as in the attribute switch. A code listed only in the
            // attribute method has its method rights decided entirely by the base.
            switch (pElement.InstanceID)
            {
                // Method 1 may be called by client 1 and is refused to client 16. Methods 2 to 4
                // are refused to both clients. Method numbers above 4 go to the base.
                case "0000280000FF": // Activate passive calendar
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vAllHLSCandidate) return ENMethodAccessMode.NoAccess;
                            if (vPSCCandidate) return ENMethodAccessMode.Access;
                            break;
                        case 2:
                        case 3:
                        case 4:
                            if (vAllHLSCandidate || vPSCCandidate) return ENMethodAccessMode.NoAccess;
                            break;
                    }
                    break;
#endregion

                // Methods 1 and 2 may be called by client 1 and are refused to client 16, for push
                // setup alarm, the three 60030A objects and the M-Bus 180400 objects.
                case "00002B0000FF": // Push Setup Alarm
                case "000060030AFF": // Unipolar LS switch 1
                case "000160030AFF": // Unipolar LS switch 2
                case "000260030AFF": // Unipolar LS switch 3
                case "0001180400FF": // M-Bus
                case "0002180400FF":
                case "0003180400FF":
                case "0004180400FF":
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vAllHLSCandidate) return ENMethodAccessMode.NoAccess;
                            if (vPSCCandidate) return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
#endregion

                // Methods 1 to 4 of image transfer may be called by client 1 and are refused to
                // client 16. Any higher method number goes to the base.
                case "00002C0000FF": // Image Transfer Profile
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                            if (vAllHLSCandidate) return ENMethodAccessMode.NoAccess;
                            if (vPSCCandidate) return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
#endregion

                // Only method 1 is decided here: allowed for client 1 and refused to client 16.
                // Method 2 or higher of these objects is left to the base.
                case "00000A006BFF": // Assign Disconnector at Cycle End
                case "00000A006AFF": // Load control
                case "00001A0100FF": // LS setup fluctuation suppression
                case "00001A0300FF": // LS setup boundary
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vAllHLSCandidate) return ENMethodAccessMode.NoAccess;
                            if (vPSCCandidate) return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
#endregion

                // Only client 1 is mentioned, so it may call method 1 of these logs. Client 16,
                // and any method number other than 1, go to the base.
                case "0100630100FF": // Profile Generic Event Log
                case "0100630200FF": // Profile Generic Dcu Log
                case "0000620100FF": // Data Concentrator Log
                case "0000636200FF": // Logevent
                case "0000636201FF": // Log event list
                case "0000636202FF": // Meter Config Log
                case "0000636204FF": // Communication Log
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vPSCCandidate) return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
#endregion

                // Methods 1 and 2 are refused to both clients. For the same codes, the attribute
                // method lets client 1 write attribute 9.
                case "0100011800FF": // Load Profile
                case "01000F1800FF": // Dcu Log
                case "01001F0400FF":  // CosemMaxDemandBreaker
                case "0100330400FF":  // CosemMaxDemandBreaker
                case "0100470400FF":  // CosemMaxDemandBreaker
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vAllHLSCandidate || vPSCCandidate) return ENMethodAccessMode.NoAccess;
                            break;
                    }
                    break;
#endregion

                // Method 1 is refused to both clients for every code in this list, and higher
                // method numbers go to the base. The load profile, DCU log and breaker codes are
                // not here because the block above already refuses their methods 1 and 2.
                case "01005A0700FF": // Power Quality Profile
                case "0100010800FF": // Summive Total CT-VT Primary Active Import
                case "0100010801FF": // Summive Fundamental CT-VT Primary Active Import
                case "0100010802FF": // Summive Tariff 1 CT-VT Primary Active Import
                case "0100010803FF": // Summive Tariff 2 CT-VT Primary Active Import
                case "0100010804FF": // Summive Tariff 3 CT-VT Primary Active Import
                case "0100010805FF": // Summive Tariff 4 CT-VT Primary Active Import
                case "0100010806FF": // Summive Tariff 5 CT-VT Primary Active Import
                case "0100010807FF": // Summive Tariff 6 CT-VT Primary Active Import                    
                case "0100020800FF": // Summive Total CT-VT Primary Active Export
                case "0100020801FF": // Summive Fundamental CT-VT Primary Active Export
                case "0100020802FF": // Summive Tariff 1 CT-VT Primary Active Export
                case "0100020803FF": // Summive Tariff 2 CT-VT Primary Active Export
                case "0100020804FF": // Summive Tariff 3 CT-VT Primary Active Export
                case "0100020805FF": // Summive Tariff 4 CT-VT Primary Active Export
                case "0100020806FF": // Summive Tariff 5 CT-VT Primary Active Export
                case "0100020807FF": // Summive Tariff 6 CT-VT Primary Active Export
                case "0100030800FF": // Summive Total CT-VT Primary Reactive Import
                case "0100030801FF": // Summive Fundamental CT-VT Primary Reactive Import
                case "0100030802FF": // Summive Tariff 1 CT-VT Primary Reactive Import
                case "0100030803FF": // Summive Tariff 2 CT-VT Primary Reactive Import
                case "0100030804FF": // Summive Tariff 3 CT-VT Primary Reactive Import
                case "0100030805FF": // Summive Tariff 4 CT-VT Primary Reactive Import
                case "0100030806FF": // Summive Tariff 5 CT-VT Primary Reactive Import
                case "0100030807FF": // Summive Tariff 6 CT-VT Primary Reactive Import              
                case "0100040800FF": // Summive Total CT-VT Primary Reactive Export
                case "0100040801FF": // Summive Fundamental CT-VT Primary Reactive Export
                case "0100040802FF": // Summive Tariff 1 CT-VT Primary Reactive Export
                case "0100040803FF": // Summive Tariff 2 CT-VT Primary Reactive Export
                case "0100040804FF": // Summive Tariff 3 CT-VT Primary Reactive Export
                case "0100040805FF": // Summive Tariff 4 CT-VT Primary Reactive Export
                case "0100040806FF": // Summive Tariff 5 CT-VT Primary Reactive Export
                case "0100040807FF": // Summive Tariff 6 CT-VT Primary Reactive Export
                case "0100050800FF": // Summive Total CT-VT Primary Reactive Q1
                case "0100050801FF": // Summive Fundamental CT-VT Primary Reactive Q1
                case "0100050802FF": // Summive Tariff 1 CT-VT Primary Reactive Q1
                case "0100050803FF": // Summive Tariff 2 CT-VT Primary Reactive Q1
                case "0100050804FF": // Summive Tariff 3 CT-VT Primary Reactive Q1
                case "0100050805FF": // Summive Tariff 4 CT-VT Primary Reactive Q1
                case "0100050806FF": // Summive Tariff 5 CT-VT Primary Reactive Q1
                case "0100050807FF": // Summive Tariff 6 CT-VT Primary Reactive Q1              
                case "0100060800FF": // Summive Total CT-VT Primary Reactive Q2
                case "0100060801FF": // Summive Fundamental CT-VT Primary Reactive Q2
                case "0100060802FF": // Summive Tariff 1 CT-VT Primary Reactive Q2
                case "0100060803FF": // Summive Tariff 2 CT-VT Primary Reactive Q2
                case "0100060804FF": // Summive Tariff 3 CT-VT Primary Reactive Q2
                case "0100060805FF": // Summive Tariff 4 CT-VT Primary Reactive Q2
                case "0100060806FF": // Summive Tariff 5 CT-VT Primary Reactive Q2
                case "0100060807FF": // Summive Tariff 6 CT-VT Primary Reactive Q2              
                case "0100070800FF": // Summive Total CT-VT Primary Reactive Q3
                case "0100070801FF": // Summive Fundamental CT-VT Primary Reactive Q3
                case "0100070802FF": // Summive Tariff 1 CT-VT Primary Reactive Q3
                case "0100070803FF": // Summive Tariff 2 CT-VT Primary Reactive Q3
                case "0100070804FF": // Summive Tariff 3 CT-VT Primary Reactive Q3
                case "0100070805FF": // Summive Tariff 4 CT-VT Primary Reactive Q3
                case "0100070806FF": // Summive Tariff 5 CT-VT Primary Reactive Q3
                case "0100070807FF": // Summive Tariff 6 CT-VT Primary Reactive Q3
                case "0100080800FF": // Summive Total CT-VT Primary Reactive Q4
                case "0100080801FF": // Summive Fundamental CT-VT Primary Reactive Q4
                case "0100080802FF": // Summive Tariff 1 CT-VT Primary Reactive Q4
                case "0100080803FF": // Summive Tariff 2 CT-VT Primary Reactive Q4
                case "0100080804FF": // Summive Tariff 3 CT-VT Primary Reactive Q4
                case "0100080805FF": // Summive Tariff 4 CT-VT Primary Reactive Q4
                case "0100080806FF": // Summive Tariff 5 CT-VT Primary Reactive Q4
                case "0100080807FF": // Summive Tariff 6 CT-VT Primary Reactive Q4 
                case "01000F0800FF": // Summive Total CT-VT Primary Apparent Export
                case "0100100800FF": // Summive Total CT-VT Primary Apparent Import
                case "0100090801FF": // Summive Fundamental CT-VT Primary Active Export
                case "0100090802FF": // Summive Fundamental CT-VT Primary Reactive Export
                case "0100090803FF": // Summive Fundamental CT-VT Primary Reactive Q2
                case "0100090804FF": // Summive Fundamental CT-VT Primary Reactive Q3
                case "01000A0801FF": // Summive Fundamental CT-VT Primary Active Import
                case "01000A0802FF": // Summive Fundamental CT-VT Primary Reactive Import
                case "01000A0803FF": // Summive Fundamental CT-VT Primary Reactive Q1
                case "01000A0804FF": // Summive Fundamental CT-VT Primary Reactive Q4
                case "01000F0801FF": // Summive Fundamental CT-VT Primary Apparent Export
                case "01000F0802FF": // Summive Fundamental CT-VT Primary Apparent Import
                case "01000F0803FF": // Summive Fundamental CT-VT Primary Apparent Q1
                case "01000F0804FF": // Summive Fundamental CT-VT Primary Apparent Q4
                case "0100010400FF": // Maximum Demand Summive CT-VT Primary Active Im
                case "0100020400FF": // Maximum Demand Summive CT-VT Primary Active Ex
                case "0100030400FF": // Maximum Demand Summive CT-VT Primary Reactive Im
                case "0100040400FF": // Maximum Demand Summive CT-VT Primary Reactive Ex
                case "0100010600FF": // Average Demand Summive CT-VT Primary Active Im
                case "0100010601FF": // Average Demand Summive CT-VT Primary Active Im T1
                case "0100010602FF": // Average Demand Summive CT-VT Primary Active Im T2
                case "0100010603FF": // Average Demand Summive CT-VT Primary Active Im T3
                case "0100010604FF": // Average Demand Summive CT-VT Primary Active Im T4
                case "0100020600FF": // Average Demand Summive CT-VT Primary Active Ex
                case "0100020601FF": // Average Demand Summive CT-VT Primary Active Ex T1
                case "0100020602FF": // Average Demand Summive CT-VT Primary Active Ex T2
                case "0100020603FF": // Average Demand Summive CT-VT Primary Active Ex T3
                case "0100020604FF": // Average Demand Summive CT-VT Primary Active Ex T4
                case "0100030600FF": // Average Demand Summive CT-VT Primary Reactive Im
                case "0100030601FF": // Average Demand Summive CT-VT Primary Reactive Im T1
                case "0100030602FF": // Average Demand Summive CT-VT Primary Reactive Im T2
                case "0100030603FF": // Average Demand Summive CT-VT Primary Reactive Im T3
                case "0100030604FF": // Average Demand Summive CT-VT Primary Reactive Im T4
                case "0100040600FF": // Average Demand Summive CT-VT Primary Reactive Ex
                case "0100040601FF": // Average Demand Summive CT-VT Primary Reactive Ex T1
                case "0100040602FF": // Average Demand Summive CT-VT Primary Reactive Ex T2
                case "0100040603FF": // Average Demand Summive CT-VT Primary Reactive Ex T3
                case "0100040604FF": // Average Demand Summive CT-VT Primary Reactive Ex T4
                case "0000600714FF":  // cosemloadprofile
                case "0000600713FF":  // cosemloadprofile
                case "01000C1F00FF":  // cosemloadprofile
                case "01000C2B00FF":  // cosemloadprofile
                case "0100202100FF":  // cosemloadprofile
                case "0100342100FF":  // cosemloadprofile
                case "0100482100FF":  // cosemloadprofile
                case "0100202200FF":  // cosemloadprofile
                case "0100342200FF":  // cosemloadprofile
                case "0100482200FF":  // cosemloadprofile
                case "01000C2300FF":  // cosemloadprofile
                case "01000C2C00FF":  // cosemloadprofile
                case "0100202500FF":  // cosemloadprofile
                case "0100342500FF":  // cosemloadprofile
                case "0100482500FF":  // cosemloadprofile
                case "0100202600FF":  // cosemloadprofile
                case "0100342600FF":  // cosemloadprofile
                case "0100482600FF":  // cosemloadprofile
                case "01000C2700FF":  // cosemloadprofile
                case "01000C2D00FF":  // cosemloadprofile
                case "0100200700FF":  // cosemloadprofile
                case "0100340700FF":  // cosemloadprofile
                case "0100480700FF":  // cosemloadprofile
                case "01001F0700FF":  // cosemloadprofile
                case "0100330700FF":  // cosemloadprofile
                case "0100470700FF":  // cosemloadprofile
                case "0100201800FF":  // cosemloadprofile
                case "0100341800FF":  // cosemloadprofile 
                case "0100481800FF":  // cosemloadprofile
#region Access Rights
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vAllHLSCandidate || vPSCCandidate) return ENMethodAccessMode.NoAccess;
                            break;
                    }
                    break;
#endregion
            }            
            
            // Reached for unlisted codes and method numbers, and for callers matching neither
            // flag.
            return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
        }
        
        /// <summary>
        /// Picks the association name from pClientID alone: 16 gives AssociationNamePublic and 1
        /// gives AssociationNameManagement, whatever the logical device, authentication, COSEM mode
        /// or connection type. Unlike the access methods, client 16 on a logical device other than
        /// 1 still gets the public name here.
        /// </summary>
        public override string GetAssociationName(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, libCosemClientDotNet.CosemMode pCOSEMMode, ENConnectionType pConnectionType)
        {
            switch (pClientID)
            {
                case 16:
                    return ERMDAM500IDISBase.AssociationNamePublic;
                case 1:
                    return ERMDAM500IDISBase.AssociationNameManagement;
                default:
                    // Every other client ID gets the base name, with all five arguments passed on
                    // unchanged.
                    return base.GetAssociationName(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
            }
        }
        
        /// <summary>
        /// Builds the object tree by appending groups to the base list. Each block creates a group,
        /// fills it with CreateCOSEMObject calls and adds the group only if it holds items. Each
        /// call passes a display name, the OBIS code and four numbers. Wherever GetDLMSClass lists
        /// the same code, the first number is the value it returns, for example 8 for the clock.
        /// The method is sealed, so derived definitions cannot replace this list.
        /// </summary>
        public sealed override IList<IEDLMSCOSEMItem> GetCOSEMObjects(ushort pLogicalDevice, byte pClientID)
        {
            // Starting from the base list puts objects defined by the base first. The groups built
            // here follow in the order of the blocks below.
            IList<IEDLMSCOSEMItem> vResult = base.GetCOSEMObjects(pLogicalDevice, pClientID);

            // One variable is reused for every block. Each block assigns a new group before
            // filling it, so items never carry over from one group to the next.
            IEDLMSCOSEMGroup vGroup;

#region 2096-43-10 specific - security

            // The security group holds the calendar activation, day-switch and push setup objects.
            // None of them is listed in GetDLMSClass, so their class numbers come only from the
            // arguments passed here.
            vGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM500IDISBase.COSEMGroupStandard);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000290000FF, "0000290000FF", 17, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000280000FF, "0000280000FF", 15, 1, 9, 4, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject00002B0000FF, "00002B0000FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject00002B0101FF, "00002B0101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            
            // Adding a group only when it holds items keeps empty groups out of the result. The
            // same check ends every block below.
            if (vGroup.Items.Count > 0) vResult.Add(vGroup);

#endregion

#region Stand. Clock, calendars, msgdhr

            // The clock is created with class 8 and the message handler with class 3, the same
            // numbers GetDLMSClass returns for their codes.
            vGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM500IDISBase.COSEMGroupTimeRelated);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000010000FF, "0000010000FF", 8, 0, 9, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject070000090BFF, "070000090BFF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            
            if (vGroup.Items.Count > 0) vResult.Add(vGroup);
                       
            // The tariff group holds the special days table, week profile and season profile, with
            // classes 20, 11 and 9.
            vGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM500IDISBase.COSEMGroupTariffs);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject00000D0000FF, "00000D0000FF", 20, 0, 10, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject00000B0000FF, "00000B0000FF", 11, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject00000A0064FF, "00000A0064FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
            
            if (vGroup.Items.Count > 0) vResult.Add(vGroup);

#endregion


#region Abstract objects 

            // Six class 1 objects. The access method splits them: 0100 and 0105 read-only for
            // client 1, and 0101 to 0104 with writable attribute 2.
            vGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM500IDISBase.COSEMGroupAbstractObjectIdentifiers);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000600100FF, "0000600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000600101FF, "0000600101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000600102FF, "0000600102FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000600103FF, "0000600103FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000600104FF, "0000600104FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000600105FF, "0000600105FF", 1, 0, 2, 0, pLogicalDevice, pClientID);

            if (vGroup.Items.Count > 0) vResult.Add(vGroup);

#endregion

#region Standard BILLING PROFILE

            // The tariff controller is created with class 22, and the data concentrator log with
            // class 7, like the other profile logs.
            vGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM500IDISBase.COSEMGroupBilling);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject00000F0000FF, "00000F0000FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000620100FF, "0000620100FF", 7, 0, 8, 1, pLogicalDevice, pClientID);

            if (vGroup.Items.Count > 0) vResult.Add(vGroup);

#endregion

#region Standard Communications objects

            // The IEC setup object is the only member of this group. Its class number 23 matches
            // GetDLMSClass.
            vGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM500IDISBase.COSEMGroupCommunications);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000160000FF, "0000160000FF", 23, 1, 9, 0, pLogicalDevice, pClientID);

            if (vGroup.Items.Count > 0) vResult.Add(vGroup);
#endregion

#region ABSTRACT OBJECTS DISCONNECTOR LOAD MANAGEMENT SUPERVISION

            // The disconnector and load management objects: class 22 disconnect control, class 9
            // script table, three class 70 objects and the class 71 limiter.
            vGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM500IDISBase.COSEMGroupAbstractObjectsDisconnectorLoadMgmtSupervision);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject00000F0001FF, "00000F0001FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject00000A006AFF, "00000A006AFF", 9, 0, 2, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject000060030AFF, "000060030AFF", 70, 0, 4, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject000160030AFF, "000160030AFF", 70, 0, 4, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject000260030AFF, "000260030AFF", 70, 0, 4, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000110000FF, "0000110000FF", 71, 0, 11, 0, pLogicalDevice, pClientID);
            
            if (vGroup.Items.Count > 0) vResult.Add(vGroup);

#endregion

#region Standard LoadProfile

            // Alternates an abstract object with the profile log that follows it. Both logs get a
            // selective access entry after creation.
            vGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM500IDISBase.COSEMGroupLoadProfiles);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000600A01FF, "0000600A01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // The returned object is kept so that its second attribute, index 1, can get a default
            // selective access entry. The Count > 1 check keeps that index in range when the
            // object has fewer than two attributes.
            IEDLMSCOSEMObject vObject = CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100630100FF, "0100630100FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            if (vObject.Attributes.Count > 1)
                ((IEDLMSAttribute)vObject.Attributes[1]).SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000600A02FF, "0000600A02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // Same pattern as the event log above, with the same default selective access
            // arguments.
            vObject = CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100630200FF, "0100630200FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            if (vObject.Attributes.Count > 1)
                ((IEDLMSAttribute)vObject.Attributes[1]).SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));

            if (vGroup.Items.Count > 0) vResult.Add(vGroup);

#endregion

#region ABSTRACT OBJECTS USER INTERFACE

            // Both ZigBee objects are class 1. Their attribute 2 models differ in
            // GetDLMSAttributeModel.
            vGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM500IDISBase.COSEMGroupAbstractObjectsUserInterface);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000600D00FF, "0000600D00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000600D01FF, "0000600D01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            
            if (vGroup.Items.Count > 0) vResult.Add(vGroup);

#endregion

#region ABSTRACT OBJECTS FIRMWARE UPGRADE IMAGE TRANSFER

            // Mixes image transfer, the disconnect criterion, the schedule script table and the
            // monthly maintenance window under one group.
            vGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM500IDISBase.COSEMGroupAbstractObjectsFirmwareUpgrade);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject00002C0000FF, "00002C0000FF", 18, 0, 7, 4, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject00000F0002FF, "00000F0002FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject00000A006BFF, "00000A006BFF", 9, 0, 2, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0101000200FF, "0101000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            
            if (vGroup.Items.Count > 0) vResult.Add(vGroup);

#endregion

#region ABSTRACT OBJECTS EVENT HANDLING

            // Each abstract object is followed by its log. Every log gets the same selective
            // access entry on its second attribute, under the same Count > 1 guard.
            vGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM500IDISBase.COSEMGroupEventHandling);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000600B00FF, "0000600B00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // Unlike the logs in the load profile group, these pass 1 and 2 instead of 0 and 1 as
            // the second and fifth arguments.
            vObject = CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000636200FF, "0000636200FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
            if (vObject.Attributes.Count > 1)
                ((IEDLMSAttribute)vObject.Attributes[1]).SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000600B01FF, "0000600B01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            vObject = CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000636201FF, "0000636201FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
            if (vObject.Attributes.Count > 1)
                ((IEDLMSAttribute)vObject.Attributes[1]).SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000600B04FF, "0000600B04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            vObject = CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000636204FF, "0000636204FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
            if (vObject.Attributes.Count > 1)
                ((IEDLMSAttribute)vObject.Attributes[1]).SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000600B02FF, "0000600B02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            vObject = CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000636202FF, "0000636202FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
            if (vObject.Attributes.Count > 1)
                ((IEDLMSAttribute)vObject.Attributes[1]).SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));

            if (vGroup.Items.Count > 0) vResult.Add(vGroup);

#endregion

#region ABSTRACT OBJECT 5 ELECTRICITY RELATED OBJECTS PQ MONITORED VALUES

            // The largest flat group: the power quality profile, load profile, DCU log, breaker
            // objects and the single-value profile codes. All of them get read-only attributes for
            // client 1 in the attribute method.
            vGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM500IDISBase.COSEMGroupElectricityRelatedObjectsPQMonitoredValues);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject01005A0700FF, "01005A0700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100011800FF, "0100011800FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject01000F1800FF, "01000F1800FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000600715FF, "0000600715FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000600709FF, "0000600709FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000600714FF, "0000600714FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0000600713FF, "0000600713FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject01000C1F00FF, "01000C1F00FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject01000C2B00FF, "01000C2B00FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100202000FF, "0100202000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100342000FF, "0100342000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100482000FF, "0100482000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100202100FF, "0100202100FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100342100FF, "0100342100FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100482100FF, "0100482100FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100202200FF, "0100202200FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100342200FF, "0100342200FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100482200FF, "0100482200FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject01000C2300FF, "01000C2300FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject01000C2C00FF, "01000C2C00FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100202400FF, "0100202400FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100342400FF, "0100342400FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100482400FF, "0100482400FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100202500FF, "0100202500FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100342500FF, "0100342500FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100482500FF, "0100482500FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100202600FF, "0100202600FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100342600FF, "0100342600FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100482600FF, "0100482600FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject01000C2700FF, "01000C2700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject01000C2D00FF, "01000C2D00FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100200700FF, "0100200700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100340700FF, "0100340700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100480700FF, "0100480700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100201800FF, "0100201800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100341800FF, "0100341800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100481800FF, "0100481800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject01001F0700FF, "01001F0700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100330700FF, "0100330700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100470700FF, "0100470700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject01001F0400FF, "01001F0400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100330400FF, "0100330400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100470400FF, "0100470400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100010700FF, "0100010700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100020700FF, "0100020700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100030700FF, "0100030700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0100040700FF, "0100040700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject01000F0700FF, "01000F0700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);

            if (vGroup.Items.Count > 0) vResult.Add(vGroup);

#endregion

#region ABSTRACT OBJECT 6 ENERGY RELATED OBJECTS ENERGY REGISTERS

            // The energy registers are nested: vGroup holds one subgroup per energy source, and
            // each subgroup holds that source's registers.
            vGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM500IDISBase.COSEMGroupEnergyRelatedObjectsEnergyRegisters);

            // i runs from 1 to 8 and picks the source name. It also becomes the third byte of the
            // OBIS code, so i = 5 names the subgroup after SourceReactiveQ1 and produces
            // 0100050800FF.
            for (int i = 1; i <= 8; i++)
            {
                // Every i from 1 to 8 matches one case below, so each subgroup gets a source name.
                string vSourceName = "";
                switch (i)
                {
                    case 1: vSourceName = ERMDAM500IDISBase.SourceActiveImport; break;
                    case 2: vSourceName = ERMDAM500IDISBase.SourceActiveExport; break;
                    case 3: vSourceName = ERMDAM500IDISBase.SourceReactiveImport; break;
                    case 4: vSourceName = ERMDAM500IDISBase.SourceReactiveExport; break;
                    case 5: vSourceName = ERMDAM500IDISBase.SourceReactiveQ1; break;
                    case 6: vSourceName = ERMDAM500IDISBase.SourceReactiveQ2; break;
                    case 7: vSourceName = ERMDAM500IDISBase.SourceReactiveQ3; break;
                    case 8: vSourceName = ERMDAM500IDISBase.SourceReactiveQ4; break;
                }

                // The subgroup goes into vGroup, not directly into vResult, so registers appear
                // under their source within the energy group.
                IEDLMSCOSEMGroup vGroupReg = EGCommsCommon.NewDLMSCOSEMGroup(vSourceName);
                // The total register for source i. {0:X2} writes i as two upper-case hex digits,
                // so i = 3 gives 0100030800FF.
                CreateCOSEMObject(vGroupReg,
                    ERMDAM500IDISBase.COSEMObject0100qq0800FF, string.Format("0100{0:X2}0800FF", i), 3, 0, 3, 0, pLogicalDevice, pClientID);

                // j adds four more registers per source, giving the fifth byte. For example, i = 3
                // and j = 2 give 0100030802FF. The display name comes from COSEMObject0100qq080rFF
                // with j formatted into it.
                for (int j = 1; j <= 4; j++)
                {
                    CreateCOSEMObject(vGroupReg, string.Format(ERMDAM500IDISBase.COSEMObject0100qq080rFF, j),
                        string.Format("0100{0:X2}08{1:X2}FF", i, j), 3, 0, 3, 0, pLogicalDevice, pClientID);
                }

                // A subgroup joins vGroup only if it holds items, so an empty source never
                // appears.
                if (vGroupReg.Items.Count > 0)
                    vGroup.Items.Add(vGroupReg);
            }

            if (vGroup.Items.Count > 0) vResult.Add(vGroup);
#endregion

#region ABSTRACT OBJECT 6 ENERGY RELATED OBJECTS DEMAND REGISTERS

            // Holds two subgroups, for the ...0400FF and ...0600FF demand codes. Each subgroup
            // joins only if non-empty.
            vGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM500IDISBase.COSEMGroupEnergyRelatedObjectsDemandRegisters);
            
            // Receives the four ...0400FF codes with class 5, the number GetDLMSClass also returns
            // for them.
            IEDLMSCOSEMGroup vGroupAve = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM500IDISBase.CosemGroupAverageDemands);

            CreateCOSEMObject(vGroupAve, ERMDAM500IDISBase.COSEMObject0100010400FF, "0100010400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroupAve, ERMDAM500IDISBase.COSEMObject0100020400FF, "0100020400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroupAve, ERMDAM500IDISBase.COSEMObject0100030400FF, "0100030400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroupAve, ERMDAM500IDISBase.COSEMObject0100040400FF, "0100040400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);

            if (vGroupAve.Items.Count > 0) vGroup.Items.Add(vGroupAve);

            // Receives a nested subgroup per source with the ...0600FF codes, class 4 as in
            // GetDLMSClass.
            IEDLMSCOSEMGroup vGroupMax = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM500IDISBase.CosemGroupMaximumDemands);

            // i runs from 1 to 4, covering the first four sources only, so no demand registers are
            // built for the reactive quadrant sources used by the energy loop.
            for (int i = 1; i <= 4; i++)
            {
                string vSourceName = "";
                switch (i)
                {
                    case 1: vSourceName = ERMDAM500IDISBase.SourceActiveImport; break;
                    case 2: vSourceName = ERMDAM500IDISBase.SourceActiveExport; break;
                    case 3: vSourceName = ERMDAM500IDISBase.SourceReactiveImport; break;
                    case 4: vSourceName = ERMDAM500IDISBase.SourceReactiveExport; break;
                }

                IEDLMSCOSEMGroup vGroupReg = EGCommsCommon.NewDLMSCOSEMGroup(vSourceName);
                // The undivided register for source i. i = 2 gives 0100020600FF. Unlike the energy
                // loop, vSourceName is formatted into the display name.
                CreateCOSEMObject(vGroupReg,
                    string.Format(ERMDAM500IDISBase.COSEMObject0100qq0600FF, vSourceName), string.Format("0100{0:X2}0600FF", i), 4, 0, 5, 0, pLogicalDevice, pClientID);

                // Suffixes 01 to 04. i = 4 and j = 3 give 0100040603FF. The name template receives
                // vSourceName and j as format arguments.
                for (int j = 1; j <= 4; j++)
                {
                    CreateCOSEMObject(vGroupReg, string.Format(ERMDAM500IDISBase.COSEMObject0100qq060rFF, vSourceName, j),
                        string.Format("0100{0:X2}06{1:X2}FF", i, j), 4, 0, 5, 0, pLogicalDevice, pClientID);
                }

                if (vGroupReg.Items.Count > 0)
                    vGroupMax.Items.Add(vGroupReg);
            }

            // vGroupMax is added into vGroup, and vGroup then reaches vResult if either subgroup
            // was kept.
            if (vGroupMax.Items.Count > 0) vGroup.Items.Add  (vGroupMax);
            if (vGroup.Items.Count > 0) vResult.Add(vGroup);

#endregion

#region RemoteComm PLC setup objects

            // PLC setup objects with classes 50, 51, 52, 53 and 55, each matching its own case in
            // GetDLMSClass.
            vGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM500IDISBase.COSEMGroupRemoteCommunicationPLCSetupObjects);

            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject00001A0000FF, "00001A0000FF", 50, 0, 15, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject00001A0100FF, "00001A0100FF", 51, 0, 2, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject00001A0200FF, "00001A0200FF", 52, 0, 5, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject00001A0300FF, "00001A0300FF", 53, 0, 8, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject00001A0500FF, "00001A0500FF", 55, 0, 3, 0, pLogicalDevice, pClientID);

            if (vGroup.Items.Count > 0) vResult.Add(vGroup);

#endregion
            
#region M-Bus Client
            // Four sets of M-Bus objects with the first byte 01 to 04: clients, strings, profile
            // generics, disconnect control, single action schedules, script tables and capture
            // objects.
            vGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM500IDISBase.COSEMGroupMBUSRelatedObjects);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0001180100FF, "0001180100FF", 72, 0, 12, 8, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0002180100FF, "0002180100FF", 72, 0, 12, 8, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0003180100FF, "0003180100FF", 72, 0, 12, 8, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0004180100FF, "0004180100FF", 72, 0, 12, 8, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0001600100FF, "0001600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0001600101FF, "0001600101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0002600100FF, "0002600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0002600101FF, "0002600101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0003600100FF, "0003600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0003600101FF, "0003600101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0004600100FF, "0004600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0004600101FF, "0004600101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0001180400FF, "0001180400FF", 70, 0, 4, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0002180400FF, "0002180400FF", 70, 0, 4, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0003180400FF, "0003180400FF", 70, 0, 4, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0004180400FF, "0004180400FF", 70, 0, 4, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject00010F0001FF, "00010F0001FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0001180201FF, "0001180201FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0001180202FF, "0001180202FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0001180203FF, "0001180203FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0001180204FF, "0001180204FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0002180201FF, "0002180201FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0002180202FF, "0002180202FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0002180203FF, "0002180203FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0002180204FF, "0002180204FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0003180201FF, "0003180201FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0003180202FF, "0003180202FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0003180203FF, "0003180203FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0003180204FF, "0003180204FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0004180201FF, "0004180201FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0004180202FF, "0004180202FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0004180203FF, "0004180203FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0004180204FF, "0004180204FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0001600A03FF, "0001600A03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0002600A03FF, "0002600A03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0003600A03FF, "0003600A03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0004600A03FF, "0004600A03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // Each M-Bus capture object gets the same default selective access on its second
            // attribute as the logs, under the same Count > 1 guard.
            vObject = CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0001180300FF, "0001180300FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            if (vObject.Attributes.Count > 1)
                ((IEDLMSAttribute)vObject.Attributes[1]).SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            vObject = CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0002180300FF, "0002180300FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            if (vObject.Attributes.Count > 1)
                ((IEDLMSAttribute)vObject.Attributes[1]).SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            vObject = CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0003180300FF, "0003180300FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            if (vObject.Attributes.Count > 1)
                ((IEDLMSAttribute)vObject.Attributes[1]).SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            vObject = CreateCOSEMObject(vGroup, ERMDAM500IDISBase.COSEMObject0004180300FF, "0004180300FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            if (vObject.Attributes.Count > 1)
                ((IEDLMSAttribute)vObject.Attributes[1]).SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));

            if (vGroup.Items.Count > 0) vResult.Add(vGroup);
#endregion

            // Contains the base objects followed by every non-empty group built above.
            return vResult;
        }

        /// <summary>
        /// Maps an OBIS code string to an interface class number by exact match. Codes not listed
        /// get the base answer. Several blocks return the same number; C# rejects duplicate case
        /// labels at compile time, so each code can appear only once here.
        /// </summary>
        public override ushort GetDLMSClass(string pOBISCode)
        {
            switch (pOBISCode)
            {
                case "000000000000": return 0;
                // Clock is class 8, the same number passed when GetCOSEMObjects creates it.
                case "0000010000FF": /* Clock */ return 8;
                case "070000090BFF": /* Data receipt */ return 3;
                case "0101000200FF": /* Monthly maintenance window */
                case "0000600D00FF": /* ZigBee SAS */
                case "0000600D01FF": /* ZigBee SE */
                    return 1;
                // 23, the same class number GetCOSEMObjects passes for this code.
                case "0000160000FF": /* IEC local port setup */ return 23;
                case "00000F0002FF": /* Activity calendar */ return 22;
                case "00000A006BFF": /* Script table load schedule */ return 9;
                case "00002C0000FF": /* Image transfer */ return 18;
                // Disconnect control and the tariff controller share class 22 with the disconnect
                // criterion above.
                case "00000F0001FF":
                case "00000F0000FF":
                    return 22;
                case "00000A006AFF": /* Script table load control */ return 9;
                // The three 60030A objects are class 70, like the M-Bus profile generics further
                // down.
                case "000060030AFF":
                case "000160030AFF":
                case "000260030AFF":
                    return 70;
                case "0000110000FF": /* Limiter */ return 71;
                // Each PLC setup code has its own class, 50 to 55, and needs its own case.
                case "00001A0000FF": return 50;
                case "00001A0100FF": return 51;
                case "00001A0200FF": return 52;
                case "00001A0300FF": return 53;
                case "00001A0500FF": return 55;
                case "0100630100FF": return 7;
                case "0100630200FF": return 7;
                case "01005A0700FF": return 3;
                case "0100011800FF": return 5;
                case "01000F1800FF": return 5;
                case "0000600100FF":
                case "0000600101FF":
                case "0000600102FF":
                case "0000600103FF":
                case "0000600104FF":
                case "0000600105FF":
                    return 1;
                // All energy register codes, plus 01000F0700FF and 0100010700FF to 0100040700FF,
                // return class 3.
                case "0100010800FF":
                case "0100010801FF":
                case "0100010802FF":
                case "0100010803FF":
                case "0100010804FF":
                case "0100010805FF":
                case "0100010806FF":
                case "0100010807FF":
                case "0100020800FF":
                case "0100020801FF":
                case "0100020802FF":
                case "0100020803FF":
                case "0100020804FF":
                case "0100020805FF":
                case "0100020806FF":
                case "0100020807FF":
                case "0100030800FF":
                case "0100030801FF":
                case "0100030802FF":
                case "0100030803FF":
                case "0100030804FF":
                case "0100030805FF":
                case "0100030806FF":
                case "0100030807FF":
                case "0100040800FF":
                case "0100040801FF":
                case "0100040802FF":
                case "0100040803FF":
                case "0100040804FF":
                case "0100040805FF":
                case "0100040806FF":
                case "0100040807FF":
                case "0100050800FF":
                case "0100050801FF":
                case "0100050802FF":
                case "0100050803FF":
                case "0100050804FF":
                case "0100050805FF":
                case "0100050806FF":
                case "0100050807FF":
                case "0100060800FF":
                case "0100060801FF":
                case "0100060802FF":
                case "0100060803FF":
                case "0100060804FF":
                case "0100060805FF":
                case "0100060806FF":
                case "0100060807FF":
                case "0100070800FF":
                case "0100070801FF":
                case "0100070802FF":
                case "0100070803FF":
                case "0100070804FF":
                case "0100070805FF":
                case "0100070806FF":
                case "0100070807FF":
                case "0100080800FF":
                case "0100080801FF":
                case "0100080802FF":
                case "0100080803FF":
                case "0100080804FF":
                case "0100080805FF":
                case "0100080806FF":
                case "0100080807FF":
                case "01000F0700FF":
                case "0100010700FF":
                case "0100020700FF":
                case "0100030700FF":
                case "0100040700FF":
                case "01000F0800FF":
                case "0100100800FF":
                case "0100090801FF":
                case "0100090802FF":
                case "0100090803FF":
                case "0100090804FF":
                case "01000A0801FF":
                case "01000A0802FF":
                case "01000A0803FF":
                case "01000A0804FF":
                case "01000F0801FF":
                case "01000F0802FF":
                case "01000F0803FF":
                case "01000F0804FF":
                    return 3;
                // The ...0400FF codes return 5 and the ...0600FF codes return 4, matching the
                // numbers GetCOSEMObjects passes for the two demand subgroups.
                case "0100010400FF":
                case "0100020400FF":
                case "0100030400FF":
                case "0100040400FF":
                    return 5;
                case "0100010600FF":
                case "0100010601FF":
                case "0100010602FF":
                case "0100010603FF":
                case "0100010604FF":
                case "0100020600FF":
                case "0100020601FF":
                case "0100020602FF":
                case "0100020603FF":
                case "0100020604FF":
                case "0100030600FF":
                case "0100030601FF":
                case "0100030602FF":
                case "0100030603FF":
                case "0100030604FF":
                case "0100040600FF":
                case "0100040601FF":
                case "0100040602FF":
                case "0100040603FF":
                case "0100040604FF":
                    return 4;
                // The data concentrator log and the four event logs share class 7 with the profile
                // logs above.
                case "0000620100FF":
                case "0000636200FF":
                case "0000636201FF":
                case "0000636202FF":
                case "0000636204FF":
                    return 7;
                // Abstract event and load profile identifiers, all class 1.
                case "0000600B00FF":
                case "0000600B01FF":
                case "0000600B02FF":
                case "0000600B04FF":
                case "0000600A01FF":
                case "0000600A02FF":
                    return 1;
                // Single-value objects, class 1, which GetDLMSAttributeModel gives an Unsigned16
                // attribute 2.
                case "0000600715FF":
                case "0000600709FF":
                case "0100202000FF":
                case "0100342000FF":
                case "0100482000FF":
                case "0100202400FF":
                case "0100342400FF":
                case "0100482400FF":
                    return 1;
                // "0100202100FF" is listed here because GetCOSEMObjects creates it with class 3.
                case "0100202100FF":
                case "0000600714FF":
                case "0000600713FF":
                case "01000C1F00FF":
                case "01000C2B00FF":
                case "0100342100FF":
                case "0100482100FF":
                case "0100202200FF":
                case "0100342200FF":
                case "0100482200FF":
                case "01000C2300FF":
                case "01000C2C00FF":
                case "0100202500FF":
                case "0100342500FF":
                case "0100482500FF":
                case "0100202600FF":
                case "0100342600FF":
                case "0100482600FF":
                case "01000C2700FF":
                case "01000C2D00FF":
                case "0100200700FF":
                case "0100340700FF":
                case "0100480700FF":
                case "0100201800FF":
                case "0100341800FF":
                case "0100481800FF":
                case "01001F0700FF":
                case "0100330700FF":
                case "0100470700FF":
                    return 3;
                // The three breaker codes are class 5, as in GetCOSEMObjects.
                case "01001F0400FF":
                case "0100330400FF":
                case "0100470400FF":
                    return 5;
                // Tariff objects: special days table 20, week profile 11, season profile 9.
                case "00000D0000FF": /* Special days table */ return 20;
                case "00000B0000FF": /* Week profile */ return 11;
                case "00000A0064FF": /* Season profile */ return 9;
                case "00000E0001FF":
                case "00000E0002FF":
                    return 6;
                // The four M-Bus client objects are class 72.
                case "0001180100FF": /* M-Bus client */
                case "0002180100FF":
                case "0003180100FF":
                case "0004180100FF":
                    return 72;
                case "0001600100FF": /* M-Bus string */
                case "0001600101FF":
                case "0002600100FF":
                case "0002600101FF":
                case "0003600100FF":
                case "0003600101FF":
                case "0004600100FF":
                case "0004600101FF":
                    return 1;
                // The M-Bus profile generics are class 70, like the 60030A objects.
                case "0001180400FF": /* M-Bus profile generic */
                case "0002180400FF":
                case "0003180400FF":
                case "0004180400FF":
                    return 70;
                case "00010F0001FF": /* M-Bus disconnect control */ return 22;
                // The sixteen single action schedules are class 4.
                case "0001180201FF": /* M-Bus single action schedule */
                case "0001180202FF":
                case "0001180203FF":
                case "0001180204FF":
                case "0002180201FF":
                case "0002180202FF":
                case "0002180203FF":
                case "0002180204FF":
                case "0003180201FF":
                case "0003180202FF":
                case "0003180203FF":
                case "0003180204FF":
                case "0004180201FF":
                case "0004180202FF":
                case "0004180203FF":
                case "0004180204FF":
                    return 4;
                // The M-Bus capture objects are class 7, like the other logs.
                case "0001180300FF": /* M-Bus capture */
                case "0002180300FF":
                case "0003180300FF":
                case "0004180300FF":
                    return 7;
                case "0001600A03FF": /* M-Bus script table */
                case "0002600A03FF":
                case "0003600A03FF":
                case "0004600A03FF":
                    return 1;
                    
                default:
                    // Any code not matched above, including codes that no method here creates.
                    return base.GetDLMSClass(pOBISCode);
            }
        }

        /// <summary>
        /// Handles the clock's element -121, which the auto attribute switch does not list. Only
        /// client 1 on logical device 1 gets ReadOnly for it. Any other caller, element or code
        /// goes to the base.
        /// </summary>
        protected override ENAttributeAccessMode GetCustomCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // The same test as vPSCCandidate in the other access methods, under a different name.
            bool vAllLLSCandidate = (pLogicalDevice == 1) && (pClientID == 1);

            switch (pElement.InstanceID)
            {

                case "0000010000FF": // Clock
#region Access Rights
                    switch (pElement.Element)
                    {
                        case -121:
                            if (vAllLLSCandidate) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
#endregion
            }

            return base.GetCustomCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }
        
        /// <summary>
        /// Builds the data-type model for one attribute, picked by OBIS code and attribute number,
        /// from EGCommsCommon factory calls. Scalar attributes get one typed model. Compound
        /// attributes get structures, and arrays filled in loops, whose numeric arguments are
        /// computed so that no two items in one array share a number. An unmatched code or element
        /// returns the base model.
        /// </summary>
        public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
        {
            switch (pElement.InstanceID)
            {
#region Standard Clock, calendars, msgdhr

                case "0000010000FF": // clock
                    switch (pElement.Element)
                    {
                        // The custom clock element -121 gets the same date-time model as
                        // attributes 5 and 6. Its access is decided in
                        // GetCustomCOSEMAttributeAccessMode.
                        case -121:
                            return EGCommsCommon.NewDLMSModelDateTime(1);
                        case 2:
                            // Attribute 2 uses a separate current-UTC date-time factory, not the
                            // plain date-time model.
                            return EGCommsCommon.NewDLMSModelCurrentUTCDateTime(1);
                        case 3:
                            return EGCommsCommon.NewDLMSModelInteger16(1);
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 5:
                            return EGCommsCommon.NewDLMSModelDateTime(1);
                        case 6:
                            return EGCommsCommon.NewDLMSModelDateTime(1);
                        case 7:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                        case 8:
                            return EGCommsCommon.NewDLMSModelBoolean(1);
                        case 9:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                    }
                    break;

                case "070000090BFF": // msg handler input
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 3:
                            // A two-item structure, Integer8 then Unsigned8, numbered 1 and 2. The
                            // same pair appears later as attribute 3 or 4 of registers and
                            // profiles.
                            IEDLMSModelStructure vStrc1 = EGCommsCommon.NewDLMSModelStructure();
                            vStrc1.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            vStrc1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            return vStrc1;
                        default:
                            break;
                    }
                    break;

                case "00000F0000FF": // activity calendar
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 4:
                            // The loop runs once, so the array holds a single time/date structure
                            // whose items get i*2+1 = 1 and i*2+2 = 2.
                            IEDLMSModelArray vArr1 = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            for (int i = 0; i < 1; i++)
                            {
                                IEDLMSModelStructure vStrc2 = EGCommsCommon.NewDLMSModelStructure();
                                vStrc2.Items.Add(EGCommsCommon.NewDLMSModelTime((uint)(i * 2 + 1)));
                                vStrc2.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(i * 2 + 2)));
                                ((IEDLMSModelStructure)vArr1).Items.Add(vStrc2);
                            }
                            return vArr1;
                    }
                    break;

                case "00000D0000FF": // special days table
                    switch (pElement.Element)
                    {
                        // Attributes 2 and 6 share a model, as do 3 and 7, 4 and 8, and 5 and 9,
                        // which matches the grouping in the attribute access rules.
                        case 2:
                        case 6:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 8);
                        case 3:
                        case 7:
                            // Twelve entries of three items each, numbered i*3+1 to i*3+3. Entry
                            // 2, for example, uses 7, 8 and 9, so no two items share a number.
                            IEDLMSModelArray vArrSpecialDays = EGCommsCommon.NewDLMSModelArray(0, 12, false);
                            for (int i = 0; i < 12; i++)
                            {
                                IEDLMSModelStructure vStrcSpecialDay = EGCommsCommon.NewDLMSModelStructure();
                                vStrcSpecialDay.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 3 + 1), 1));
                                vStrcSpecialDay.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(i * 3 + 2)));
                                vStrcSpecialDay.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 3 + 3), 1));
                                ((IEDLMSModelStructure)vArrSpecialDays).Items.Add(vStrcSpecialDay);
                            }
                            return vArrSpecialDays;
                        case 4:
                        case 8:
                            // Twelve structures, each of one octet string and seven Unsigned8
                            // items. Entry i uses i*8+1 and then i*8+2 to i*8+8, so entry 1 uses 9
                            // and then 10 to 16.
                            IEDLMSModelArray vArrSeasons = EGCommsCommon.NewDLMSModelArray(0, 12, false);
                            for (int i = 0; i < 12; i++)
                            {
                                IEDLMSModelStructure vStrcSeason = EGCommsCommon.NewDLMSModelStructure();
                                vStrcSeason.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 8 + 1), 1));
                                // j is a uint, so (uint)(i * 8 + 2) + j stays unsigned without a
                                // further cast.
                                for (uint j = 0; j < 7; j++)
                                {
                                    vStrcSeason.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 8 + 2) + j));
                                }
                                ((IEDLMSModelStructure)vArrSeasons).Items.Add(vStrcSeason);
                            }
                            return vArrSeasons;
                        case 5:
                        case 9:
                            // Twenty-four day entries, each an Unsigned8 plus a nested array of 48
                            // action structures. Numbers step 500 per day and 5 per action. Day 1,
                            // action 47 uses 737, 738 and 739, still below 1001, where day 2
                            // begins.
                            IEDLMSModelArray vArrDays = EGCommsCommon.NewDLMSModelArray(0, 24, false);
                            for (int i = 0; i < 24; i++)
                            {
                                IEDLMSModelStructure vStrcDay = EGCommsCommon.NewDLMSModelStructure();
                                vStrcDay.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 500 + 1)));
                                // The nested action array is created with a first argument of 1,
                                // whereas the outer arrays here pass 0.
                                IEDLMSModelArray vArrActions = EGCommsCommon.NewDLMSModelArray(1, 48, false);
                                for (int j = 0; j < 48; j++)
                                {
                                    IEDLMSModelStructure vStrcAction = EGCommsCommon.NewDLMSModelStructure();
                                    vStrcAction.Items.Add(EGCommsCommon.NewDLMSModelTime((uint)(i * 500 + j * 5 + 2)));
                                    vStrcAction.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 500 + j * 5 + 3), 6));
                                    vStrcAction.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 500 + j * 5 + 4)));
                                    ((IEDLMSModelStructure)vArrActions).Items.Add(vStrcAction);
                                }
                                vStrcDay.Items.Add(vArrActions);
                                ((IEDLMSModelStructure)vArrDays).Items.Add(vStrcDay);
                            }
                            return vArrDays;
                        // Attribute 10 is a single date-time.
                        case 10:
                            return EGCommsCommon.NewDLMSModelDateTime(1);
                    }
                    break;

                case "00000B0000FF": // week profile
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            // Thirty entries of Unsigned16, date and Unsigned8, numbered i*3+1 to
                            // i*3+3. Entry 29 uses 88, 89 and 90.
                            IEDLMSModelArray vArrWeek = EGCommsCommon.NewDLMSModelArray(0, 30, false);
                            for (int i = 0; i < 30; i++)
                            {
                                IEDLMSModelStructure vStrcWeek = EGCommsCommon.NewDLMSModelStructure();
                                vStrcWeek.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 3 + 1)));
                                vStrcWeek.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(i * 3 + 2)));
                                vStrcWeek.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 3 + 3)));
                                ((IEDLMSModelStructure)vArrWeek).Items.Add(vStrcWeek);
                            }
                            return vArrWeek;
                    }
                    break;

                case "00000A0064FF": // season profile
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            // Ninety-seven entries, each an Unsigned16 plus twelve five-item
                            // action structures. Numbers step 150 per entry and 10 per action.
                            // Entry 1, action 11 uses 262 to 266, below 301, where entry 2 begins.
                            IEDLMSModelArray vArrSeasonScript = EGCommsCommon.NewDLMSModelArray(0, 97, false);
                            for (int i = 0; i < 97; i++)
                            {
                                IEDLMSModelStructure vStrcSeasonScript = EGCommsCommon.NewDLMSModelStructure();
                                vStrcSeasonScript.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 150 + 1)));
                                IEDLMSModelArray vArrSeasonActions = EGCommsCommon.NewDLMSModelArray(0, 12, false);
                                for (int j = 0; j < 12; j++)
                                {
                                    IEDLMSModelStructure vStrc = EGCommsCommon.NewDLMSModelStructure();
                                    vStrc.Items.Add(EGCommsCommon.NewDLMSModelEnum((uint)(i * 150 + j * 10 + 2)));
                                    vStrc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 150 + j * 10 + 3)));
                                    vStrc.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 150 + j * 10 + 4), 6));
                                    vStrc.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 150 + j * 10 + 5)));
                                    // The last item of each action uses the generic model rather
                                    // than a fixed type.
                                    vStrc.Items.Add(EGCommsCommon.NewDLMSModelGeneric((uint)(i * 150 + j * 10 + 6)));
                                    ((IEDLMSModelStructure)vArrSeasonActions).Items.Add(vStrc);
                                }
                                vStrcSeasonScript.Items.Add(vArrSeasonActions);
                                ((IEDLMSModelStructure)vArrSeasonScript).Items.Add(vStrcSeasonScript);
                            }
                            return vArrSeasonScript;
                    }
                    break;

                case "00000E0001FF":
                case "00000E0002FF":
                    switch (pElement.Element)
                    {
                        case 4:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 8);
                    }
                    break;
#endregion

#region Misc objects

                case "0101000200FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 10);
                    }
                    break;

                // 0000600100FF and 0000600105FF pass 16 for attribute 2, while 0000600101FF to
                // 0000600104FF below pass 48. This split matches the access rules, where only the
                // second set has a writable attribute 2.
                case "0000600100FF":
                case "0000600105FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 16);
                    }
                    break;

                case "0000600101FF":
                case "0000600102FF":
                case "0000600103FF":
                case "0000600104FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 48);
                    }
                    break;

                // Both abstract load profile identifiers model attribute 2 as Unsigned8.
                case "0000600A01FF":
                case "0000600A02FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                    }
                    break;

#endregion

#region IEC specific

                // IEC setup attributes 1 to 9 each get a fixed model: an octet string, an enum,
                // Unsigned8 for 3 and 4, and Unsigned16 for 5 to 9.
                case "0000160000FF": // IEC Local port setup
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2: return EGCommsCommon.NewDLMSModelEnum(1);
                        case 3: return EGCommsCommon.NewDLMSModelUnsigned8(1); /*IECDefaultMode*/
                        case 4: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 5: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 6: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 7: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 8: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 9: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;

#endregion

#region ZigBee specific
                // Attribute 2 passes 1024, while the SmartEnergy object below passes 64, so the
                // two ZigBee objects differ only in that argument.
                case "0000600D00FF": // ZigBee PRO 
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 1024);  
                    }
                    break;

                case "0000600D01FF": // ZigBee SmartEnergy 1.0 
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 64);
                    }
                    break;
#endregion

#region Image transfer PROFILE

                // Image transfer attributes 1 to 7; only attribute 7 is compound.
                case "00002C0000FF":  // Image transfer PROFILE
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 3:
                            return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1, 0);
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 5:
                            return EGCommsCommon.NewDLMSModelBoolean(1);
                        case 6:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                        case 7:
                            // A one-entry array holding a structure of Unsigned32 and two octet
                            // strings created with a second argument of 0.
                            IEDLMSModelArray vArrInfo = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            IEDLMSModelStructure vStrcInfo = EGCommsCommon.NewDLMSModelStructure();
                            vStrcInfo.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1));
                            vStrcInfo.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 0));
                            vStrcInfo.Items.Add(EGCommsCommon.NewDLMSModelOctetString(3, 0));
                            ((IEDLMSModelStructure)vArrInfo).Items.Add(vStrcInfo);
                            return vArrInfo;
                    }
                    break;

#endregion

#region disconnectcontrol
                // The disconnect criterion, disconnect control and M-Bus disconnect control build
                // the same models for attributes 1 to 4.
                case "00000F0002FF": // assign disconnect criterion
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            IEDLMSModelStructure vScriptNo = EGCommsCommon.NewDLMSModelStructure();
                            vScriptNo.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 6));
                            vScriptNo.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2));
                            return vScriptNo;
                        case 3:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                        case 4:
                            // The loop runs once, giving one time/date structure numbered 1 and 2,
                            // as in the tariff controller model.
                            IEDLMSModelArray vAssignCriteria = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            for (int i = 0; i < 1; i++)
                            {
                                IEDLMSModelStructure vStrcInfo = EGCommsCommon.NewDLMSModelStructure();
                                vStrcInfo.Items.Add(EGCommsCommon.NewDLMSModelTime((uint)(i * 2 + 1)));
                                vStrcInfo.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(i * 2 + 2)));
                                ((IEDLMSModelStructure)vAssignCriteria).Items.Add(vStrcInfo);
                            }
                            return vAssignCriteria;
                    }
                    break;

                case "00000F0001FF": // disconnect control
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            IEDLMSModelStructure vDCControlStatus = EGCommsCommon.NewDLMSModelStructure();
                            vDCControlStatus.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 6));
                            vDCControlStatus.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2));
                            return vDCControlStatus;
                        case 3:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                        case 4:
                            IEDLMSModelArray vControlActions = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            for (int i = 0; i < 1; i++)
                            {
                                IEDLMSModelStructure vStrcInfo = EGCommsCommon.NewDLMSModelStructure();
                                vStrcInfo.Items.Add(EGCommsCommon.NewDLMSModelTime((uint)(i * 2 + 1)));
                                vStrcInfo.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(i * 2 + 2)));
                                ((IEDLMSModelStructure)vControlActions).Items.Add(vStrcInfo);
                            }
                            return vControlActions;
                    }
                    break;

                // The three 60030A objects: attribute 2 is Boolean and attributes 3 and 4 are
                // enums.
                case "000060030AFF":
                case "000160030AFF":
                case "000260030AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelBoolean(1);
                        case 3:
                        case 4:
                            return EGCommsCommon.NewDLMSModelEnum(1);						
                    }
                    break;
#endregion

#region load control script table
                case "00000A006AFF": // load control script table
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            // Twelve script entries, each an Unsigned16 id and two five-item
                            // actions. The base i*12*2*6 is i*144, and each action steps 6. Entry
                            // 1, action 1 uses 152 to 156, below 289, where entry 2 begins.
                            IEDLMSModelArray vArrScript = EGCommsCommon.NewDLMSModelArray(0, 12, false);
                            for (int i = 0; i < 12; i++)
                            {
                                IEDLMSModelStructure vStrcScript = EGCommsCommon.NewDLMSModelStructure();
                                vStrcScript.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 12 * 2 * 6 + 1)));
                                IEDLMSModelArray vArrScriptData = EGCommsCommon.NewDLMSModelArray(0, 2, false);
                                for (int j = 0; j < 2; j++)
                                {
                                    IEDLMSModelStructure vStrc = EGCommsCommon.NewDLMSModelStructure();
                                    vStrc.Items.Add(EGCommsCommon.NewDLMSModelEnum((uint)(i * 12 * 2 * 6 + j * 6 + 2)));
                                    vStrc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 12 * 2 * 6 + j * 6 + 3)));
                                    vStrc.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 12 * 2 * 6 + j * 6 + 4), 6));
                                    vStrc.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 12 * 2 * 6 + j * 6 + 5)));
                                    vStrc.Items.Add(EGCommsCommon.NewDLMSModelGeneric((uint)(i * 12 * 2 * 6 + j * 6 + 6)));
                                    ((IEDLMSModelStructure)vArrScriptData).Items.Add(vStrc);
                                }
                                vStrcScript.Items.Add(vArrScriptData);

                                ((IEDLMSModelStructure)vArrScript).Items.Add(vStrcScript);
                            }
                            return vArrScript;
                    }
                    break;

#endregion

#region Limiter and PLC setup

                case "0000110000FF": // limiter
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            // Attribute 2 is a three-item structure: Unsigned16, octet string and
                            // Integer8.
                            IEDLMSModelStructure vStrcMonitored = EGCommsCommon.NewDLMSModelStructure();
                            vStrcMonitored.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1));
                            vStrcMonitored.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 6));
                            vStrcMonitored.Items.Add(EGCommsCommon.NewDLMSModelInteger8(3));
                            return vStrcMonitored;
                        case 3:
                        case 4:
                        case 5:
                            // Attributes 3 to 5 use the generic model.
                            return EGCommsCommon.NewDLMSModelGeneric(1);
                        case 6:
                        case 7:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 8:
                            // Attribute 8 is a structure of Unsigned16, date-time and Unsigned32,
                            // numbered 1 to 3.
                            IEDLMSModelStructure vStrcEmergency = EGCommsCommon.NewDLMSModelStructure();
                            vStrcEmergency.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1));
                            vStrcEmergency.Items.Add(EGCommsCommon.NewDLMSModelDateTime(2));
                            vStrcEmergency.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(3));
                            return vStrcEmergency;
                        case 9:
                            // Five Unsigned16 items numbered 1 to 5. i is a uint here, so i + 1
                            // needs no cast.
                            IEDLMSModelArray vArrGroups = EGCommsCommon.NewDLMSModelArray(0, 5, false);
                            for (uint i = 0; i < 5; i++)
                            {
                                ((IEDLMSModelStructure)vArrGroups).Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i + 1));
                            }
                            return vArrGroups;
                        case 10:
                            return EGCommsCommon.NewDLMSModelBoolean(1);
                        case 11:
                            IEDLMSModelStructure vStrcActions = EGCommsCommon.NewDLMSModelStructure();
                            // Two action structures of octet string and Unsigned16, numbered 1 and
                            // 2, then 3 and 4.
                            for (int i = 0; i < 2; i++)
                            {
                                IEDLMSModelStructure vStrcAction = EGCommsCommon.NewDLMSModelStructure();
                                vStrcAction.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 2 + 1), 6));
                                vStrcAction.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 2 + 2)));
                                vStrcActions.Items.Add(vStrcAction);
                            }
                            return vStrcActions;
                    }
                    break;

                // ss setup attributes are grouped by type: enums, Unsigned8, Unsigned16 and
                // Boolean. Only attributes 7 and 9 are compound.
                case "00001A0000FF": // ss setup
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                        case 3:
                        case 10:
                        case 15:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                        case 4:
                        case 5:
                        case 6:
                        case 12:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 8:
                        case 13:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 11:
                        case 14:
                            return EGCommsCommon.NewDLMSModelBoolean(1);
                        case 7:
                            IEDLMSModelStructure vStrcSetup = EGCommsCommon.NewDLMSModelStructure();
                            vStrcSetup.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1));
                            vStrcSetup.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(2));
                            return vStrcSetup;
                        case 9:
                            // The loop bound is read from vArrSetup.MaxQuantity, so it follows the
                            // array's own bound. Items here are numbered from 0 rather than 1.
                            IEDLMSModelArray vArrSetup = EGCommsCommon.NewDLMSModelArray(0, 5, false);
                            for (int i = 0; i < vArrSetup.MaxQuantity; i++)
                            {
                                ((IEDLMSModelStructure)vArrSetup).Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)i));
                            }
                            return vArrSetup;
                    }
                    break;

                case "00001A0100FF": // ss setup fluctuation suppression
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            // Attribute 2 is a structure of an octet string created with 32, an
                            // Unsigned16 and an Unsigned8.
                            IEDLMSModelStructure vStrcFluctuation = EGCommsCommon.NewDLMSModelStructure();
                            vStrcFluctuation.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 32));
                            vStrcFluctuation.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2));
                            vStrcFluctuation.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(3));
                            return vStrcFluctuation;
                    }
                    break;

                case "00001A0200FF": // ss setup threshold
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;

                case "00001A0300FF": // ss setup boundary
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                        case 4:
                            // Attributes 2 and 4 share a model: an array bounded by its
                            // MaxQuantity, whose pairs of Unsigned16 and Unsigned32 are numbered
                            // i*2+1 and i*2+2.
                            IEDLMSModelArray vArrBoundary = EGCommsCommon.NewDLMSModelArray(0, 3, false);
                            for (int i = 0; i < vArrBoundary.MaxQuantity; i++)
                            {
                                IEDLMSModelStructure vStrcBoundary = EGCommsCommon.NewDLMSModelStructure();
                                vStrcBoundary.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 2 + 1)));
                                vStrcBoundary.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 2 + 2)));
                                ((IEDLMSModelStructure)vArrBoundary).Items.Add(vStrcBoundary);
                            }
                            return vArrBoundary;
                        case 3:
                            // Attribute 3 is a structure of five Unsigned32 items numbered 1 to 5.
                            IEDLMSModelStructure vStrcC2 = EGCommsCommon.NewDLMSModelStructure();
                            vStrcC2.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1));
                            vStrcC2.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(2));
                            vStrcC2.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(3));
                            vStrcC2.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(4));
                            vStrcC2.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(5));
                            return vStrcC2;
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                    }
                    break;

                case "00001A0500FF": // ss setup residual
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 3:
                            // Built like the boundary arrays, with the loop bounded by MaxQuantity
                            // and pairs of Unsigned8 numbered i*2+1 and i*2+2.
                            IEDLMSModelArray vArrResidual = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            for (int i = 0; i < vArrResidual.MaxQuantity; i++)
                            {
                                IEDLMSModelStructure vStrcResidual = EGCommsCommon.NewDLMSModelStructure();
                                vStrcResidual.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 2 + 1)));
                                vStrcResidual.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 2 + 2)));
                                ((IEDLMSModelStructure)vArrResidual).Items.Add(vStrcResidual);
                            }
                            return vArrResidual;
                    }
                    break;

#endregion

#region Profiles and registers

                // Only attributes 1, 3 and 4 are modelled for the event log. Attribute 2 and the
                // rest come from the base.
                case "0100630100FF": // event log
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 3:
                            // Six four-item entries numbered i*4 to i*4+3, starting at 0, so entry
                            // 5 uses 20 to 23.
                            IEDLMSModelArray vArrEventCO = EGCommsCommon.NewDLMSModelArray(0, 6, false);
                            for (int i = 0; i < 6; i++)
                            {
                                IEDLMSModelStructure vStrcCO = EGCommsCommon.NewDLMSModelStructure();
                                vStrcCO.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4)));
                                vStrcCO.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 6));
                                vStrcCO.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2)));
                                vStrcCO.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));
                                ((IEDLMSModelStructure)vArrEventCO).Items.Add(vStrcCO);
                            }
                            return vArrEventCO;
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                    }
                    break;

                case "0100630200FF": // dcu log
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 3:
                            // The same layout as the event log, with fourteen entries, so the last
                            // entry uses 52 to 55.
                            IEDLMSModelArray vArrDcuCO = EGCommsCommon.NewDLMSModelArray(0, 14, false);
                            for (int i = 0; i < 14; i++)
                            {
                                IEDLMSModelStructure vStrcCO = EGCommsCommon.NewDLMSModelStructure();
                                vStrcCO.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4)));
                                vStrcCO.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 6));
                                vStrcCO.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2)));
                                vStrcCO.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));
                                ((IEDLMSModelStructure)vArrDcuCO).Items.Add(vStrcCO);
                            }
                            return vArrDcuCO;
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                    }
                    break;

                case "0000620100FF": // data concentrator log
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 3:
                            // The same layout with seventeen entries, so the last entry uses 64 to
                            // 67.
                            IEDLMSModelArray vArrBillingCO = EGCommsCommon.NewDLMSModelArray(0, 17, false);
                            for (int i = 0; i < 17; i++)
                            {
                                IEDLMSModelStructure vStrcCO = EGCommsCommon.NewDLMSModelStructure();
                                vStrcCO.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4)));
                                vStrcCO.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 6));
                                vStrcCO.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2)));
                                vStrcCO.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));
                                ((IEDLMSModelStructure)vArrBillingCO).Items.Add(vStrcCO);
                            }
                            return vArrBillingCO;
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                    }
                    break;

                // The power quality profile gets the Integer8/Unsigned8 pair as attribute 3.
                case "01005A0700FF": // power quality profile
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 3:
                            IEDLMSModelStructure vStrcPQ = EGCommsCommon.NewDLMSModelStructure();
                            vStrcPQ.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            vStrcPQ.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            return vStrcPQ;
                    }
                    break;

                // Models for attributes 1 to 9. Attributes 2, 3 and 8 are Unsigned32, 6 and 7 are
                // octet strings created with 20, and 9 is Unsigned16.
                case "0100011800FF": // load profile
                case "01000F1800FF": // dcu log
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                        case 3:
                        case 8:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 4:
                            IEDLMSModelStructure vStrcLP = EGCommsCommon.NewDLMSModelStructure();
                            vStrcLP.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            vStrcLP.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            return vStrcLP;
                        case 5:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 6:
                        case 7:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 20);
                        case 9:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;

                // Every energy register code gets the same three models: octet string, Unsigned32
                // value and the Integer8/Unsigned8 pair.
                case "0100010800FF":
                case "0100010801FF":
                case "0100010802FF":
                case "0100010803FF":
                case "0100010804FF":
                case "0100010805FF":
                case "0100010806FF":
                case "0100010807FF":
                case "0100020800FF":
                case "0100020801FF":
                case "0100020802FF":
                case "0100020803FF":
                case "0100020804FF":
                case "0100020805FF":
                case "0100020806FF":
                case "0100020807FF":
                case "0100030800FF":
                case "0100030801FF":
                case "0100030802FF":
                case "0100030803FF":
                case "0100030804FF":
                case "0100030805FF":
                case "0100030806FF":
                case "0100030807FF":
                case "0100040800FF":
                case "0100040801FF":
                case "0100040802FF":
                case "0100040803FF":
                case "0100040804FF":
                case "0100040805FF":
                case "0100040806FF":
                case "0100040807FF":
                case "0100050800FF":
                case "0100050801FF":
                case "0100050802FF":
                case "0100050803FF":
                case "0100050804FF":
                case "0100050805FF":
                case "0100050806FF":
                case "0100050807FF":
                case "0100060800FF":
                case "0100060801FF":
                case "0100060802FF":
                case "0100060803FF":
                case "0100060804FF":
                case "0100060805FF":
                case "0100060806FF":
                case "0100060807FF":
                case "0100070800FF":
                case "0100070801FF":
                case "0100070802FF":
                case "0100070803FF":
                case "0100070804FF":
                case "0100070805FF":
                case "0100070806FF":
                case "0100070807FF":
                case "0100080800FF":
                case "0100080801FF":
                case "0100080802FF":
                case "0100080803FF":
                case "0100080804FF":
                case "0100080805FF":
                case "0100080806FF":
                case "0100080807FF":
                case "01000F0800FF":
                case "0100100800FF":
                case "0100090801FF":
                case "0100090802FF":
                case "0100090803FF":
                case "0100090804FF":
                case "01000A0801FF":
                case "01000A0802FF":
                case "01000A0803FF":
                case "01000A0804FF":
                case "01000F0801FF":
                case "01000F0802FF":
                case "01000F0803FF":
                case "01000F0804FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 3:
                            IEDLMSModelStructure vStrcEnergy = EGCommsCommon.NewDLMSModelStructure();
                            vStrcEnergy.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            vStrcEnergy.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            return vStrcEnergy;
                    }
                    break;

                // The ...0400FF demand objects model attributes 1 to 8, with date-time for 6 and
                // 7.
                case "0100010400FF":
                case "0100020400FF":
                case "0100030400FF":
                case "0100040400FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                        case 3:
                        case 8:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 4:
                            IEDLMSModelStructure vStrcMD = EGCommsCommon.NewDLMSModelStructure();
                            vStrcMD.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            vStrcMD.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            return vStrcMD;
                        case 5:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 6:
                        case 7:
                            return EGCommsCommon.NewDLMSModelDateTime(1);
                    }
                    break;

                // The ...0600FF objects model attributes 1 to 5, with date-time for attribute 5.
                case "0100010600FF":
                case "0100010601FF":
                case "0100010602FF":
                case "0100010603FF":
                case "0100010604FF":
                case "0100020600FF":
                case "0100020601FF":
                case "0100020602FF":
                case "0100020603FF":
                case "0100020604FF":
                case "0100030600FF":
                case "0100030601FF":
                case "0100030602FF":
                case "0100030603FF":
                case "0100030604FF":
                case "0100040600FF":
                case "0100040601FF":
                case "0100040602FF":
                case "0100040603FF":
                case "0100040604FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 3:
                            IEDLMSModelStructure vStrcDemand = EGCommsCommon.NewDLMSModelStructure();
                            vStrcDemand.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            vStrcDemand.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            return vStrcDemand;
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 5:
                            return EGCommsCommon.NewDLMSModelDateTime(1);
                    }
                    break;

                // The breaker codes share the ...0400FF layout and add attribute 9 as Unsigned16.
                case "01001F0400FF":  // CosemMaxDemandBreaker
                case "0100330400FF":
                case "0100470400FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                        case 3:
                        case 8:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 4:
                            IEDLMSModelStructure vStrcBreaker = EGCommsCommon.NewDLMSModelStructure();
                            vStrcBreaker.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            vStrcBreaker.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            return vStrcBreaker;
                        case 5:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 6:
                        case 7:
                            return EGCommsCommon.NewDLMSModelDateTime(1);
                        case 9:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;

                // Single-value objects: attribute 2 is Unsigned16.
                case "0000600715FF":
                case "0000600709FF":
                case "0100202000FF":
                case "0100342000FF":
                case "0100482000FF":
                case "0100202400FF":
                case "0100342400FF":
                case "0100482400FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;

                // The value is Unsigned16, unlike the energy registers' Unsigned32, and the same
                // Integer8/Unsigned8 pair is attribute 3.
                case "0000600714FF":  // cosemloadprofile
                case "0000600713FF":
                case "01000C1F00FF":
                case "01000C2B00FF":
                case "0100202100FF":
                case "0100342100FF":
                case "0100482100FF":
                case "0100202200FF":
                case "0100342200FF":
                case "0100482200FF":
                case "01000C2300FF":
                case "01000C2C00FF":
                case "0100202500FF":
                case "0100342500FF":
                case "0100482500FF":
                case "0100202600FF":
                case "0100342600FF":
                case "0100482600FF":
                case "01000C2700FF":
                case "01000C2D00FF":
                case "0100200700FF":
                case "0100340700FF":
                case "0100480700FF":
                case "0100201800FF":
                case "0100341800FF":
                case "0100481800FF":
                case "01001F0700FF":
                case "0100330700FF":
                case "0100470700FF":
                case "01000F0700FF":
                case "0100010700FF":
                case "0100020700FF":
                case "0100030700FF":
                case "0100040700FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 3:
                            IEDLMSModelStructure vStrcProfile = EGCommsCommon.NewDLMSModelStructure();
                            vStrcProfile.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            vStrcProfile.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            return vStrcProfile;
                    }
                    break;

#endregion

#region M-Bus

                // M-Bus client objects model attributes 1 to 12. Only attribute 3 is compound.
                case "0001180100FF": // static values
                case "0002180100FF":
                case "0003180100FF":
                case "0004180100FF":
                    switch (pElement.Element)
                    {
                        case 1: 
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2: 
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 3: 
                            // Four pairs of octet strings created with 11, numbered i*2 and i*2+1
                            // from 0, so the last pair uses 6 and 7.
                            IEDLMSModelArray vArrCO = EGCommsCommon.NewDLMSModelArray(0, 4, false);
                            for (int i = 0; i < 4; i++)
                            {
                                IEDLMSModelStructure vStrcCO = EGCommsCommon.NewDLMSModelStructure();
                                vStrcCO.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 2), 11));
                                vStrcCO.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 2 + 1), 11));
                                ((IEDLMSModelStructure)vArrCO).Items.Add(vStrcCO);
                            }
                            return vArrCO;
                        case 4: 
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 5: 
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 6: 
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 7: 
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 8: 
                        case 9: 
                        case 10: 
                        case 11: 
                        case 12: 
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                    }
                    break;

                case "0001600100FF": // M-Bus string
                case "0001600101FF":
                case "0002600100FF":
                case "0002600101FF":
                case "0003600100FF":
                case "0003600101FF":
                case "0004600100FF":
                case "0004600101FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 48);
                    }
                    break;

                // Attribute 2 is Boolean and attributes 3 and 4 are enums, as for the 60030A
                // objects.
                case "0001180400FF": // Mbus profile generic
                case "0002180400FF": // Mbus profile generic
                case "0003180400FF": // Mbus profile generic
                case "0004180400FF": // Mbus profile generic
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelBoolean(1);
                        case 3:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                        case 4:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                    }
                    break;

                case "00010F0001FF": // M-Bus disconnect control
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            IEDLMSModelStructure vDCControlStatus = EGCommsCommon.NewDLMSModelStructure();
                            vDCControlStatus.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 6));
                            vDCControlStatus.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2));
                            return vDCControlStatus;
                        case 3: 
                            return EGCommsCommon.NewDLMSModelEnum(1);
                        case 4: 
                            IEDLMSModelArray vControlActions = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            for (int i = 0; i < 1; i++)
                            {
                                IEDLMSModelStructure vStrcInfo = EGCommsCommon.NewDLMSModelStructure();
                                vStrcInfo.Items.Add(EGCommsCommon.NewDLMSModelTime((uint)(i * 2 + 1)));
                                vStrcInfo.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(i * 2 + 2)));
                                ((IEDLMSModelStructure)vControlActions).Items.Add(vStrcInfo);
                            }
                            return vControlActions;
                    }
                    break;

                // Sixteen single action schedules, with attribute 5 as a single date-time.
                case "0001180201FF": // m bus action schedule
                case "0001180202FF":
                case "0001180203FF":
                case "0001180204FF":
                case "0002180201FF":
                case "0002180202FF":
                case "0002180203FF":
                case "0002180204FF":
                case "0003180201FF":
                case "0003180202FF":
                case "0003180203FF":
                case "0003180204FF":
                case "0004180201FF":
                case "0004180202FF":
                case "0004180203FF":
                case "0004180204FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 3:
                            IEDLMSModelStructure vStrcES = EGCommsCommon.NewDLMSModelStructure();
                            vStrcES.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            vStrcES.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            return vStrcES;
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 5:
                            return EGCommsCommon.NewDLMSModelDateTime(1);
                    }
                    break;

                case "0001600A03FF": // m bus script tables
                case "0002600A03FF":
                case "0003600A03FF":
                case "0004600A03FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                    }
                    break;

                // M-Bus capture objects use the event log layout with six entries numbered from 0.
                // Attribute 2 is left to the base.
                case "0001180300FF": // m bus capture object
                case "0002180300FF":
                case "0003180300FF":
                case "0004180300FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 3:
                            IEDLMSModelArray vArrMBusCaptureOb = EGCommsCommon.NewDLMSModelArray(0, 6, false);
                            for (int i = 0; i < 6; i++)
                            {
                                IEDLMSModelStructure vStrcMBusCaptureOb = EGCommsCommon.NewDLMSModelStructure();
                                vStrcMBusCaptureOb.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4)));
                                vStrcMBusCaptureOb.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 6));
                                vStrcMBusCaptureOb.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2)));
                                vStrcMBusCaptureOb.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));

                                ((IEDLMSModelStructure)vArrMBusCaptureOb).Items.Add(vStrcMBusCaptureOb);
                            }
                            return vArrMBusCaptureOb;                            
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                    }
                    break;
#endregion

#region End other 

                default:
                    break;
#endregion
            }

            // Reached for any code or element no case returned for.
            return base.GetDLMSAttributeModel(pElement);
        }

        /// <summary>
        /// Builds the parameter model for a method call, by OBIS code and method number. Unmatched
        /// combinations get the base model.
        /// </summary>
        public override IEDLMSModelItem GetDLMSMethodModel(ESElement pElement)
        {
            switch (pElement.InstanceID)
            {
#region IEC 62056-5-3 types

                // Methods 1 and 2 take an Integer8. 00001A0300FF shares this block, although the
                // method access switch decides only its method 1.
                case "000060030AFF":
                case "000160030AFF":
                case "000260030AFF":
                case "00001A0300FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                    }
                    break;
                // Method 1 of these two objects takes an Unsigned16.
                case "00001A0100FF":
                case "00000A006AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;
                // The twenty average demand codes and the data concentrator log take an Integer8
                // for method 1.
                case "0100010600FF":
                case "0100010601FF":
                case "0100010602FF":
                case "0100010603FF":
                case "0100010604FF":
                case "0100020600FF":
                case "0100020601FF":
                case "0100020602FF":
                case "0100020603FF":
                case "0100020604FF":
                case "0100030600FF":
                case "0100030601FF":
                case "0100030602FF":
                case "0100030603FF":
                case "0100030604FF":
                case "0100040600FF":
                case "0100040601FF":
                case "0100040602FF":
                case "0100040603FF":
                case "0100040604FF":
                case "0000620100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                    }
                    break;

                // Both methods of the M-Bus profile generics take an Integer8.
                case "0001180400FF": // mbus profile generic
                case "0002180400FF":
                case "0003180400FF":
                case "0004180400FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                    }
                    break;		
					
#endregion
			
#region End other types

                default:
                    break;

#endregion
            }
            
            // Any code or method number not matched above.
            return base.GetDLMSMethodModel(pElement);
        }

        /// <summary>
        /// For client 1 only, returns a reference to attribute 2 of 00002B0101FF, modelled as
        /// Unsigned32. Logical device, authentication, mode and connection type are not consulted
        /// for it.
        /// </summary>
        public override IEFrameCounterReference GetFrameCounterReference(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, libCosemClientDotNet.CosemMode pCOSEMMode, ENConnectionType pConnectionType)
        {
            if (pClientID == 1)
                return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0101FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);

            // Every client other than 1 gets the base reference, with all arguments passed on.
            return base.GetFrameCounterReference(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
        }
        #endregion

        #region ** PERSISTENCE **
        /// <remarks/>
        public override IList<ENCommsMethod> SupportedCommsMethods
        {
            // A new list is built on every get, so a caller that changes the returned list does
            // not change what later callers see. DLMS is the only entry.
            get { return new List<ENCommsMethod>() { ENCommsMethod.DLMS }; }
        }
        #endregion
    }
}
