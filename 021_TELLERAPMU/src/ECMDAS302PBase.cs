/*
 * Supplies per-object DLMS/COSEM settings for one family of meters by overriding a
 * device-definition base class: attribute and method access rights, association names, interface
 * class numbers, data models for a few attributes, and the supported comms method. Objects are
 * looked up by InstanceID, a 12-character hex string that the adjacent comments give as the six
 * OBIS value groups, two digits each, and by Element, the attribute or method index. Each access
 * method turns the logical device and client ID into role flags, then walks a two-level switch. A
 * matching entry whose role flag is true returns at once; every other path, including unknown
 * objects, unlisted indices and other clients, ends in the same-named base method, so only the
 * values listed here override the base.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace TELLERA.PMU
{
    /// <summary>
    /// Abstract, so a concrete device definition must derive from it. It declares no fields and
    /// keeps no state between calls; every member is an override that looks values up in tables
    /// written as switch statements and otherwise defers to ECDLMSLNDeviceDefinition. When adding
    /// an object, check each table, because access, class number and model are looked up
    /// independently and a code missing from one of them silently takes the base answer there.
    /// </summary>
    public abstract class ECMDAS302PBase: ECDLMSLNDeviceDefinition
    {


        /// <summary>
        /// Gives the access one client has to one attribute of one COSEM object. Matching on
        /// InstanceID is exact ordinal string comparison, so a lowercase hex digit or a string of
        /// another length misses every case, and a null InstanceID also matches nothing. A returned
        /// mode, including NoAccess, is final; a break out of an inner switch leads to the base
        /// call at the end, so leaving a case out differs from writing NoAccess.
        /// </summary>
        protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // Role flags: each is true only for logical device 1 or 45 together with one
            // particular client ID, and since the client IDs differ, at most one flag is true per
            // call. Example: logical device 45 with client 0 sets only vIsMeterOwner; logical
            // device 2 with client 0 sets none, and every branch below then falls through to the
            // base.
            bool vIsMeterOwner = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 0;
            // The branches of this method test only this flag and vIsMeterOwner, so clients that
            // match only the flags below get the base result for every object, attribute and
            // logical device.
            bool vIsPublic = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 16;
            bool vIsSupplierCritical = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 35;
            bool vIsSupplierNonCritical = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 32;
            bool vIsSupplierTopUp = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 36;
            bool vIsNetworkOperatorCritical = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 51;
            bool vIsNetworkOperatorNonCritical = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 48;
            bool vIsAccessControlBroker = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 112;
            bool vIsSecurityTransitionalCOTCritical = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 83;



            // The outer switch picks the object and each inner switch on pElement.Element picks
            // the attribute index. Because the owner and public flags cannot both be true in one
            // call, the order of two if tests inside one case never changes the result. The
            // bitwise | used on two bools below evaluates both sides and gives the same truth
            // value as ||.
            switch (pElement.InstanceID)
            { //  OBIS code=0.0.0.1.11.255 Clock Object
                // Only attributes 1 and 2 of this object are listed, read-only for the owner; any
                // other index, and any client but the owner, goes to the base. This code is not
                // the clock code that GetDLMSClass maps to 8; it maps to class 1 there.
                case "000000010BFF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.0.61.1.255 Disconnect Controlo
                case "0000003D01FF":
                    // Owner reads attributes 1 to 3 and may also write 4 to 6; an owner request
                    // for any other index, and every request from another client, breaks out to
                    // the base. GetDLMSClass returns 9000 for this code.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 4:
                        case 5:
                        case 6:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.10.0.1.255 Image Identification
                case "00000A0001FF":
                    // This and the next three image identification objects give the owner
                    // read-only access to attributes 1 and 2 and nothing more. GetDLMSClass
                    // returns 9 for this code.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.10.0.100.255 Image Identification
                case "00000A0064FF":
                    // Same table as the entry above. Method 1 of this object is granted to the
                    // owner in GetAutoCOSEMMethodAccessMode, and GetDLMSClass returns 9.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.10.0.106.255 Image Identification
                case "00000A006AFF":
                    // Same owner-only, read-only table for attributes 1 and 2; the method table
                    // grants method 1, and the class is 9.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.10.0.107.255 Image Identification
                case "00000A006BFF":
                    // Owner reads attributes 1 and 2; method 1 is granted elsewhere and
                    // GetDLMSClass returns 9, as for the other image identification codes.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.10.1.100.255 Image Identification
                case "00000A0164FF":
                    // Unlike the four image identification objects above, attribute 2 here is
                    // read-write for the owner while attribute 1 stays read-only. Method 1 is
                    // granted in the method table and the class is 9.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.14.0.1.255 ~ 0.0.14.0.7.255 ACTIVE_FUNDS
                case "00000E0001FF":
                case "00000E0002FF":
                case "00000E0003FF":
                case "00000E0004FF":
                case "00000E0005FF":
                case "00000E0006FF":
                case "00000E0007FF":
                    // Seven stacked labels share one table, so a change here applies to all of
                    // them together. Owner reads attributes 1 to 3 and writes 4. Example: client 0
                    // on logical device 1 asking attribute 4 of 00000E0005FF gets ReadAndWrite;
                    // attribute 5 breaks out to the base. The method table explicitly refuses
                    // methods 1 to 3 to the owner, and GetDLMSClass returns 6 for all seven.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 4:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  OBIS code=0.0.15.0.0.255 Addiocnal Funds
                case "00000F0000FF":
                    // Owner reads attributes 1 to 3 and writes 4; the same table is repeated for
                    // 0.0.15.0.2.255 and 0.0.15.1.0.255 below, while 0.0.15.0.1.255 differs. All
                    // four of these 0.0.15 objects return class 22 in GetDLMSClass.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 4:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  OBIS code=0.0.15.0.1.255 Additional Funds
                case "00000F0001FF":
                    // Unlike its neighbours, this object makes attribute 2 as well as attribute 4
                    // read-write for the owner, leaving 1 and 3 read-only. Example: owner asking
                    // attribute 2 gets ReadAndWrite here, where the 0.0.15.0.0.255 entry would
                    // give ReadOnly.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                        case 4:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.15.0.2.255 Additional Funds
                case "00000F0002FF":
                    // Same table as 0.0.15.0.0.255: attributes 1 to 3 read-only and 4 read-write
                    // for the owner, nothing for other clients.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 4:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.15.1.0.255 Additional Funds
                case "00000F0100FF":
                    // Same owner table again, read-only on 1 to 3 and read-write on 4;
                    // GetDLMSClass returns 22.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 4:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.21.0.5.255 Replace Emergency Credit
                case "0000150005FF":
                    // All eight listed attributes are read-only for the owner, so this table never
                    // allows a write to this object; methods 1 and 2 are granted separately in the
                    // method table, and GetDLMSClass returns 7.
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
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.21.0.6.255 Clear Emergency Credit
                case "0000150006FF":
                    // Same read-only table for attributes 1 to 8; the method table grants methods
                    // 1 and 2 here as well, and the class is also 7.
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
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.22.0.0.255 Image Transfer
                case "0000160000FF":
                    // Owner reads attribute 1 and may write attributes 2 through 9. The two case
                    // groups, 2, 8 and 9, and 3 to 7, return the same mode. GetDLMSClass returns
                    // 23 for this and the next object.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                        case 8:
                        case 9:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.22.0.1.255 Image Transfer
                case "0000160001FF":
                    // Same table as 0.0.22.0.0.255 above: attribute 1 read-only and 2 to 9
                    // read-write for the owner only.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                        case 8:
                        case 9:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.35.0.0.255 Relay Control Switch
                case "0000230000FF":
                    // Owner: attribute 1 read-only, 2 to 5 read-write; other indices and clients
                    // go to the base. GetDLMSClass returns 9001 for this object, passed straight
                    // back to the caller.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.35.10.0.255 Relay Switch
                case "0000230A00FF":
                    // Owner reads attributes 1, 2, 3 and 5 and may write 4 and 6. Methods 1 and 2
                    // are granted in the method table, and GetDLMSClass returns 9000.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 5:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 4:
                        case 6:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.40.0.0.255  Activation Date
                case "0000280000FF":
                    // Owner and public both read attributes 1 to 6, 8 and 9. Attribute 7 is split
                    // between the two roles, and this code has no entry in GetDLMSClass, so its
                    // class comes from the base.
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
                            // Either flag being true grants read-only. Example: client 16 on
                            // logical device 1 asking attribute 3 gets ReadOnly; client 32 on the
                            // same device gets the base result.
                            if (vIsMeterOwner | vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 7:
                            // Public gets an explicit NoAccess on attribute 7, which stops the
                            // base from granting anything; the owner instead gets WriteOnly, so
                            // even the owner cannot read attribute 7 through this table.
                            if (vIsPublic) { return ENAttributeAccessMode.NoAccess; }
                            if (vIsMeterOwner) { return ENAttributeAccessMode.WriteOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.40.0.1.255  Activation Date
                case "0000280001FF":
                    // Same table as 0.0.40.0.0.255, including read access for public and its
                    // explicit denial on attribute 7. From this code through 0.0.40.0.6.255,
                    // GetDLMSClass returns 15.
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
                            if (vIsMeterOwner | vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 7:
                            if (vIsPublic) { return ENAttributeAccessMode.NoAccess; }
                            if (vIsMeterOwner) { return ENAttributeAccessMode.WriteOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.40.0.2.255  Activation Date
                case "0000280002FF":
                    // From 0.0.40.0.2.255 through 0.0.40.0.6.255 public is not named, so a public
                    // client falls to the base for every attribute; the owner keeps read-only on 1
                    // to 6, 8 and 9 and WriteOnly on 7.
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
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 7:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.WriteOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.40.0.3.255  Activation Date
                case "0000280003FF":
                    // Owner-only copy of the table above: attribute 7 is write-only and the other
                    // listed attributes are read-only.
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
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 7:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.WriteOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.40.0.4.255  Activation Date
                case "0000280004FF":
                    // Same owner-only activation-date table; methods 1 and 2 of this object are
                    // granted in the method table.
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
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 7:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.WriteOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.40.0.5.255  Activation Date
                case "0000280005FF":
                    // Same owner-only table, with attribute 7 write-only and the rest of the
                    // listed indices read-only.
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
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 7:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.WriteOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.40.0.6.255  Activation Date
                case "0000280006FF":
                    // Last of the activation-date entries, identical to the four before it; a
                    // change to one of them is not copied to the others.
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
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 7:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.WriteOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.41.0.0.255  Tariff Change
                case "0000290000FF":
                    // Owner and public may read attributes 1 and 2; nothing is writable here. This
                    // code has no entry in GetDLMSClass.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner | vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.42.0.0.255  Tariff Change
                case "00002A0000FF":
                    // Attribute 1 is readable by owner and public. On attribute 2 public stays
                    // read-only while the owner may also write; the same two-role table recurs for
                    // several identification and configuration objects below. GetDLMSClass returns
                    // 1.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner | vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.43.0.0.255  Unit Data
                case "00002B0000FF":
                    // Owner and public read attributes 1 to 5. For this object and 0.0.43.0.1.255
                    // the method table grants methods 1 and 2 to the owner and refuses them to
                    // public.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (vIsMeterOwner | vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.43.0.1.255  Unit Data
                case "00002B0001FF":
                    // Same two-role read-only table as 0.0.43.0.0.255.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (vIsMeterOwner | vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.43.0.2.255  Unit Data
                case "00002B0002FF":
                    // From 0.0.43.0.2.255 to 0.0.43.0.6.255 only the owner is listed: read-only on
                    // attributes 1 to 5, with methods 1 and 2 allowed in the method table; a
                    // public client falls to the base.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.43.0.3.255  Unit Data
                case "00002B0003FF":
                    // Owner-only read access to attributes 1 to 5, as in the neighbouring
                    // unit-data entries.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.43.0.4.255  Unit Data
                case "00002B0004FF":
                    // Same owner-only, read-only table for attributes 1 to 5.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.43.0.5.255  Unit Data
                case "00002B0005FF":
                    // Same owner-only, read-only table for attributes 1 to 5.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.43.0.6.255  Unit Data
                case "00002B0006FF":
                    // Last of the unit-data entries; owner reads attributes 1 to 5, other indices
                    // and clients go to the base.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.93.44.10.255  Last Load Identifier
                case "00005D2C0AFF":
                    // Owner has read-only access to attributes 1 and 2. GetDLMSClass maps this
                    // code and 0.0.93.44.11.255 to class 1.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.93.44.11.255  ~ 0.0.93.44.20.255 ~ Last X Credit Acceptances
                case "00005D2C0BFF":
                    // Owner reads attribute 1 and may write attribute 2; this is the only object
                    // of the range named in the comment that has an entry here.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.93.44.30.255  Event Code
                case "00005D2C1EFF":
                    // Attribute 1 is readable by owner and public; attribute 2 is read-only for
                    // public and read-write for the owner.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner | vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.94.34.70.255   Token Gateway Value
                case "00005E2246FF":
                    // Owner reads attributes 1 and 3 and writes 2; GetDLMSClass returns 3 for this
                    // code.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.94.34.80.255   Token Gateway Status
                case "00005E2250FF":
                    // Owner read-only on attributes 1 and 2; this code has no entry in
                    // GetDLMSClass.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.96.1.0.255   Identification
                case "0000600100FF":
                    // Two-role table: owner and public read attribute 1, only the owner writes
                    // attribute 2. The codes from 0.0.96.1.0.255 through 0.0.96.1.10.255 all map
                    // to class 1 in GetDLMSClass.
                    switch (pElement.Element)

                    {
                        case 1:
                            if (vIsMeterOwner | vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.96.1.5.255   Identification
                case "0000600105FF":
                    // This object is listed again in GetCustomCOSEMAttributeAccessMode, where
                    // attribute 2 is also read-only for supplier, network-operator and broker
                    // roles, and in GetDLMSAttributeModel; keep those entries in mind when
                    // changing this one.
                    switch (pElement.Element)

                    {
                        case 1:
                            if (vIsMeterOwner | vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.96.1.50.255   Meter Type Identifier
                case "0000600132FF":
                    // Owner reads attributes 1 to 3; GetDLMSClass returns 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.96.2.12.255   Single Tariff Signal
                case "000060020CFF":
                    // Owner reads attributes 1 and 2; GetDLMSClass returns 1.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.96.2.50.255   Meter Type Identifier 2
                case "0000600232FF":
                    // Owner reads attributes 1 to 3; GetDLMSClass returns 3, as for
                    // 0.0.96.1.50.255.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;

                //  OBIS code=0.0.96.3.10.255   Disconnect Control
                case "000060030AFF":
                    // Owner reads attributes 1 to 3 and writes 4. GetDLMSClass returns 70 for this
                    // code.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 4:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  OBIS code=0.0.96.7.9.255   Power Failure Counter
                case "0000600709FF":
                    // Owner reads attributes 1 to 3; method 1 is granted in the method table and
                    // the class is 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.96.7.19.255   Power Failure Event Log
                case "0000600713FF":
                    // Owner reads attributes 1 to 3; method 1 is granted in the method table and
                    // the class is 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.96.7.20.255   Power Failure Event Log 2
                case "0000600714FF":
                    // Unlike the other power-failure entries, attribute 2 here is read-write for
                    // the owner and there is no method entry; the class is 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.96.7.21.255   Non-Power Failure Event Log
                case "0000600715FF":
                    // Owner reads attributes 1 to 3; method 1 is granted and the class is 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.96.10.1.255   Communication Module Switch
                case "0000600A01FF":
                    // Owner reads attributes 1 and 2; GetDLMSClass returns 1.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.96.10.2.255   Communication Port Switch
                case "0000600A02FF":
                    // Owner reads attributes 1 and 2; this code has no entry in GetDLMSClass, so
                    // its class comes from the base.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.96.13.3.255   Text Message
                case "0000600D03FF":
                    // Owner reads attributes 1 and 2; GetDLMSClass returns 1.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.96.14.0.255   TOU Tariff Control
                case "0000600E00FF":
                    // Owner reads attributes 1 and 2; there is no class or method entry for this
                    // code.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.96.60.1.255   Accepted Credit and Payment Mode
                case "0000603C01FF":
                    // Owner reads attributes 1 and 2; there is no class or method entry for this
                    // code.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.98.1.0.255   Event Log
                case "0000620100FF":
                case "0000620101FF":
                    // Two stacked labels share this table. Owner reads attributes 1, 2, 4 and 5
                    // and writes 3 and 6 to 8; the separate groups for 3 and for 6 to 8 return the
                    // same mode. Methods 1 and 2 are granted in the method table and GetDLMSClass
                    // returns 7 for both codes.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 4:
                        case 5:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                        case 6:
                        case 7:
                        case 8:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.98.2.0.255   Event Log
                case "0000620200FF":
                case "0000620201FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 4:
                        case 5:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                        case 6:
                        case 7:
                        case 8:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.99.97.22.255   Change Current Max Demand Cap Command      
                case "0000636116FF":
                    // Attributes 1 to 8 are read-only for the owner, so writes come only through
                    // methods 1 and 2, which the method table grants. GetDLMSClass returns 7.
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
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.99.97.23.255   Set Current Max Demand Cap Command      
                case "0000636117FF":
                    // Same read-only table for attributes 1 to 8; methods 1 and 2 are granted and
                    // the class is 7.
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
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // Register 1(Register object, Identification LDN):0.1.96.1.0.255 , Register 2(Register object, Identification LDN):0.2.96.1.0.255
                case "0001600100FF":

                case "0002600100FF":
                    // Two stacked codes, split by a blank line, share one two-role table: owner
                    // and public read attribute 1, public reads and the owner writes attribute 2.
                    // GetDLMSClass returns 1 for both.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner | vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // OBIS code=0.1.94.34.1.255  ~ 0.1.94.34.8.255  Credit amount
                case "00015E2201FF":
                case "00015E2202FF":
                case "00015E2203FF":
                case "00015E2204FF":
                case "00015E2205FF":
                case "00015E2206FF":
                case "00015E2207FF":
                case "00015E2208FF":
                    // Eight stacked objects share owner read-only access to attributes 1 to 3;
                    // GetDLMSClass returns 3 for all of them.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // OBIS code=0.1.94.34.11.255  ~ 0.1.94.34.18.255  Credit amount
                case "00015E220BFF":
                case "00015E220CFF":
                case "00015E220DFF":
                case "00015E220EFF":
                case "00015E220FFF":
                case "00015E2210FF":
                case "00015E2211FF":
                case "00015E2212FF":
                    // Eight stacked objects: owner reads attributes 1 and 3 and writes 2. They
                    // share class 3 with the eight codes above.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                // OBIS code=0.1.94.34.20.255  Emergency Credit amount
                case "00015E2214FF":
                    // Owner reads attributes 1 to 4; GetDLMSClass returns 70 for this code.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // OBIS code=0.1.94.34.30.255  Debt
                case "00015E221EFF":
                    // Owner reads attributes 1 and 2; GetDLMSClass returns 1.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // OBIS code=0.1.94.34.31.255  Debt Recovery Rate
                case "00015E221FFF":
                    // Owner reads attributes 1 to 3; GetDLMSClass returns 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.1.94.34.40.255 Maximum Monetary Credit
                case "00015E2228FF":
                    // Owner reads attribute 1 and writes attribute 2; GetDLMSClass returns 1.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // OBIS code=0.128.1.1.0.255 ~ 0.128.1.4.0.255  Energy Register
                // OBIS code=0.128.2.1.0.255 ~ 0.128.2.4.0.255  Energy Register
                case "0080010100FF":
                case "0080010200FF":
                case "0080010300FF":
                case "0080010400FF":
                case "0080020100FF":
                case "0080020200FF":
                case "0080020300FF":
                case "0080020400FF":
                    // Eight stacked codes: owner reads attributes 1, 3, 4 and 5 and writes 2;
                    // attribute 4 has its own case with the same result as 1, 3 and 5.
                    // GetDLMSClass gives 4 for all eight, and in the method table the two groups
                    // of four are separate cases that both grant method 1.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                        case 5:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                        case 4:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // OBIS code=0.128.61.10.0.255 ~ 0.128.62.10.0.255
                case "00803D0A00FF":
                case "00803E0A00FF":
                    // Two stacked codes, owner read-only on attributes 1 to 3; GetDLMSClass
                    // returns 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // OBIS code=0.128.1.61.0.255 ~ 0.128.2.61.0.255
                case "0080013D00FF":
                case "0080023D00FF":
                    // Two stacked codes, owner read-only on attributes 1 to 3; GetDLMSClass
                    // returns 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // OBIS code=0.128.1.61.1.255 ~ 0.128.2.61.1.255
                case "0080013D01FF":
                case "0080023D01FF":
                    // Two stacked codes, owner read-only on attributes 1 to 3; GetDLMSClass
                    // returns 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // OBIS code=0.128.0.0.0.255  Over Usage Limit
                case "0080000000FF":
                    // Only attribute 1 is listed, read-only for the owner; methods 1 and 2 are
                    // granted in the method table, and there is no class entry.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // OBIS code=0.128.1.0.0.255
                case "0080010000FF":
                    // Owner reads attribute 1 and writes 2; GetDLMSClass returns 1.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // OBIS code=0.128.3.0.0.255  Cumulative active energy
                case "0080030000FF":
                    // Owner reads attributes 1 and 3 and writes 2; GetDLMSClass returns 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //OBIS code=0.128.3.0.1.255   CT Ratio
                case "0080030001FF":
                    // Two-role table: owner and public read attribute 1, public reads and the
                    // owner writes attribute 2. This and the next three objects have no class
                    // entry.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner | vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //OBIS code=0.128.3.0.2.255   PT Ratio
                case "0080030002FF":
                    // Same two-role table as the entry above.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner | vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //OBIS code=0.128.3.0.3.255   Measurement system Voltage
                case "0080030003FF":
                    // Same two-role table: only the owner can write attribute 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner | vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //OBIS code=0.128.3.0.4.255   Measurement system Current
                case "0080030004FF":
                    // Same two-role table: only the owner can write attribute 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner | vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //OBIS code=0.128.3.1.0.255    Demand Management Value
                case "0080030100FF":
                    // Owner reads attribute 1 and writes 2; there is no class entry for this code.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //OBIS code=0.128.3.2.0.255   Time Remaining for Temporary Power limit
                case "0080030200FF":
                    // Owner reads attributes 1 and 3 and writes 2; GetDLMSClass returns 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //OBIS code=0.128.3.3.0.255   Demand Management Threshold  Demand Management Overload Threshold
                case "0080030300FF":
                    // Owner reads attributes 1, 2 and 4 to 8 and writes only attribute 3. The
                    // method table returns an explicit NoAccess to the owner for methods 1 and 2,
                    // and GetDLMSClass returns 7.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //OBIS code=0.128.3.3.1.255   Demand Management Threshold
                case "0080030301FF":
                    // Same table as the object above: only attribute 3 is writable; methods 1 and
                    // 2 are refused and the class is 7.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //OBIS code=0.128.3.5.0.255    Demand Management Threshold
                case "0080030500FF":
                    // Owner reads attribute 1 and writes 2; GetDLMSClass returns 1.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //OBIS code=0.128.3.5.1.255    Demand Management Threshold
                case "0080030501FF":
                    // Owner reads attribute 1 and writes 2; GetDLMSClass returns 1.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //OBIS code=0.128.3.6.0.255    Activate WPS
                case "0080030600FF":
                    // Owner reads attributes 1 and 2; there is no class or method entry.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //OBIS code=0.128.3.7.0.255   Overusage Action Timer
                case "0080030700FF":
                    // Owner reads attributes 1 and 3 and writes 2; GetDLMSClass returns 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //OBIS code=0.128.3.8.0.255   Conventional Power Limit Status
                case "0080030800FF":
                    // Owner reads attribute 1 and writes 2; method 1 is granted, and GetDLMSClass
                    // returns 8888 for this code.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //OBIS code=0.128.3.9.0.255   Temporary Power Limit OCD Override
                case "0080030900FF":
                    // Two-role table: owner and public read attribute 1, only the owner writes
                    // attribute 2; GetDLMSClass returns 1.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner | vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //OBIS code=0.128.4.0.0.255   Meter Configuration
                case "0080040000FF":
                    // Attribute 2 returns an explicit NoAccess even for the owner, so the base
                    // never decides it; attribute 1 is read-only. Method 1 is granted and
                    // GetDLMSClass returns 9.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.NoAccess; }
                            break;
                    }
                    break;
                //OBIS code=0.128.6.0.0.255    Meter Status
                case "0080060000FF":
                    // Owner reads attributes 1 and 3 and writes 2; GetDLMSClass returns 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //OBIS code=0.128.6.0.1.255    Meter Status
                case "0080060001FF":
                    // Same table as the entry above, and also class 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //OBIS code=0.128.7.0.0.255    Relative Power Quality
                case "0080070000FF":
                    // Owner reads attributes 1 and 3 and writes 2; GetDLMSClass returns 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //OBIS code=0.128.7.0.1.255    Power Quality RMS Events
                case "0080070001FF":
                    // Same table as the entry above, and also class 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //OBIS code=0.128.7.1.0.255   Power Quality Status
                case "0080070100FF":
                    // Attributes 1 to 8 are read-only for the owner; the method table explicitly
                    // refuses methods 1 and 2, and GetDLMSClass returns 7.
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
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //OBIS code=0.128.7.2.0.255     Power Quality Changed Status
                case "0080070200FF":
                    // Same read-only table for attributes 1 to 8; methods 1 and 2 are refused and
                    // the class is 7.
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
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //OBIS code=0.128.7.3.0.255     Power Quality Status Energized
                case "0080070300FF":
                    // Same read-only table for attributes 1 to 8; methods 1 and 2 are refused and
                    // the class is 7.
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
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //OBIS code=0.128.7.4.0.255   Power Quality Dip and Swell Magnitude Records
                case "0080070400FF":
                    // Owner reads attributes 1 and 3 and writes 2; GetDLMSClass returns 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //OBIS code=0.128.9.0.0.255 Display Sequencer
                case "0080090000FF":
                    // Two-role table: owner and public read attribute 1, only the owner writes
                    // attribute 2; GetDLMSClass returns 1.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner | vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //OBIS code=0.128.9.24.0.255   Display Round-robin period
                case "0080091800FF":
                    // Owner reads attributes 1 to 5; GetDLMSClass returns 9099, shared with the
                    // other codes ending in 1800FF below.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //OBIS code=0.128.10.0.0.255  Maximum Monetary Credit Available
                case "00800A0000FF":
                    // Two-role table; GetDLMSClass returns 1 for this code.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner | vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //OBIS code=0.128.10.1.0.255  Maximum Monetary Credit Configure Value
                case "00800A0100FF":
                    // Two-role table; this code has no class entry.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner | vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //OBIS code=0.128.11.0.0.255  Change Emergency Credit Limit
                case "00800B0000FF":
                    // Two-role table: owner and public read attribute 1, only the owner writes
                    // attribute 2; no class entry.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner | vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                // OBIS code=0.128.13.24.0.255
                case "00800D1800FF":
                    // Owner reads attributes 1 to 5; GetDLMSClass returns 9099.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;

                // OBIS code=0.128.14.24.0.255
                case "00800E1800FF":
                    // Owner reads attributes 1 to 5; GetDLMSClass returns 9099.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // OBIS code=0.128.15.24.0.255
                case "00800F1800FF":
                    // Owner reads attributes 1 to 5; GetDLMSClass returns 9099.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // OBIS code=0.128.22.0.0.255
                case "0080160000FF":
                    // Owner reads attribute 1 and writes 2; method 1 is granted, and GetDLMSClass
                    // returns 9.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // OBIS code=0.128.31.24.0.255
                case "00801F1800FF":
                    // Owner reads attributes 1 to 5; GetDLMSClass returns 9099.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // OBIS code=0.128.32.24.0.255
                case "0080201800FF":
                    // Owner reads attributes 1 to 5; GetDLMSClass returns 9099.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;

                // OBIS code=0.128.81.24.0.255
                case "0080511800FF":
                    // Owner reads attributes 1 to 5; GetDLMSClass returns 9099.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;

                // OBIS code=0.128.128.1.0.255 : Decoder Key Table
                case "0080800100FF":
                    // Owner reads attributes 1, 2, 3 and 5 and writes 4 and 6. Methods 1 and 2 are
                    // granted and GetDLMSClass returns 9000.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 5:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 4:
                        case 6:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // OBIS code=0.128.130.24.0.255 : Access Mode
                case "0080821800FF":
                    // Owner reads attributes 1 to 5; GetDLMSClass returns 9099.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // OBIS code=1.0.0.1.0.255
                case "0100000100FF":
                    // Owner and public read attributes 1 and 2 and also the negative indices -1
                    // and -2. Element accepts negative values, and these are matched like any
                    // other case label. GetDLMSClass returns 1.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner | vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case -2:
                        case -1:
                            if (vIsMeterOwner | vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // OBIS code=1.0.0.2.8.255
                case "0100000208FF":
                    // Owner and public read attributes 1 and 2. Index -1 of this object is handled
                    // in GetCustomCOSEMAttributeAccessMode instead, and GetDLMSClass returns 1.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner | vIsPublic) { return ENAttributeAccessMode.ReadOnly; }
                            break;

                    }
                    break;

                // OBIS code==1.0.0.6.4.255
                case "0100000604FF":
                    // Owner reads attributes 1 and 3 and writes 2; in GetDLMSClass this label
                    // falls through to the next one and so returns 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // OBIS code=1.0.0.8.2.255
                case "0100000802FF":
                    switch (pElement.Element)
                    {

                        // Owner reads attributes 1 and 3 and writes 2; method 1 is granted, and
                        // there is no class entry.
                        case 1:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                // OBIS code==1.0.0.8.4.255
                case "0100000804FF":
                    // Owner reads attributes 1 and 2; there is no class entry.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;

                    }
                    break;
                // OBIS code==1.0.0.9.0.255
                case "0100000900FF":
                    // Owner reads attributes 1 to 3; GetDLMSClass returns 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;

                    }
                    break;
                // OBIS code==1.0.0.9.1.255
                case "0100000901FF":
                    // Owner reads attributes 1 and 2; there is no class entry.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;

                    }
                    break;
                // OBIS code==1.0.0.9.2.255
                case "0100000902FF":
                    // Owner reads attributes 1 and 2; there is no class entry.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;

                    }
                    break;
                // OBIS code=1.0.0.9.9.255
                case "0100000909FF":
                    // Owner reads attributes 1 and 3 and writes 2; GetDLMSClass returns 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // OBIS code=1.0.0.9.11.255
                case "010000090BFF":
                    // Same table as 1.0.0.9.9.255; GetDLMSClass also returns 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //  OBIS code=1.0.1.4.0.255 ~1.0.10.4.0.255 : Instantaneous Electrical Measurement
                case "0100010400FF":
                case "0100020400FF":
                case "0100030400FF":
                case "0100040400FF":
                case "0100090400FF":
                case "01000A0400FF":
                    // Six stacked codes: owner reads attributes 1 to 7 and 9 and writes only 8.
                    // GetDLMSClass returns 5 for all six.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 9:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 8:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // OBIS code=1.0.1.6.x.255 ~1.0.4.6.x.255 : Maximum demand register
                case "0100010600FF":
                case "0100010601FF":
                case "0100010602FF":
                case "0100020600FF":
                case "0100030600FF":
                case "0100040600FF":
                    // Six stacked codes: owner reads attributes 1 to 5; GetDLMSClass returns 4 for
                    // all six.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // OBIS code=1.0.1.7.0.255 ~ OBIS code=1.0.2.7.0.255  Instantaneous power
                // OBIS code=1.0.9.7.0.255 ~ OBIS code=1.0.130.7.0.255 Instantaneous power
                case "0100010700FF":
                case "0100020700FF":
                case "0100090700FF":
                case "01000D0700FF":
                case "01000E0700FF":
                case "01000F0700FF":
                case "01001F0700FF":
                case "0100200700FF":
                case "0100510700FF":
                case "0100820700FF":
                    // Ten stacked codes: owner reads attributes 1 to 3; each of the ten maps to
                    // class 3 in GetDLMSClass, though they are spread over several groups there.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // OBIS code=1.0.1.8.x.255 ~ OBIS code=1.0.10.8.x.255  Instantaneous power
                case "0100010800FF":
                case "0100010801FF":
                case "0100010802FF":
                case "0100010803FF":
                case "0100010804FF":
                case "0100010805FF":
                case "0100010806FF":
                case "0100010807FF":
                case "0100010808FF":
                case "0100010809FF":
                case "010001080AFF":
                case "010001080BFF":
                case "010001080CFF":
                case "010001080DFF":
                case "010001080EFF":
                case "010001080FFF":
                case "0100010810FF":
                case "0100010811FF":
                case "0100010812FF":
                case "0100010813FF":
                case "0100010814FF":
                case "0100010815FF":
                case "0100010816FF":
                case "0100010817FF":
                case "0100010818FF":
                case "0100010819FF":
                case "010001081AFF":
                case "010001081BFF":
                case "010001081CFF":
                case "010001081DFF":
                case "010001081EFF":
                case "010001081FFF":
                case "0100010820FF":
                case "0100010821FF":
                case "0100010822FF":
                case "0100010823FF":
                case "0100010824FF":
                case "0100010825FF":
                case "0100010826FF":
                case "0100010827FF":
                case "0100010828FF":
                case "0100010829FF":
                case "010001082AFF":
                case "010001082BFF":
                case "010001082CFF":
                case "010001082DFF":
                case "010001082EFF":
                case "010001082FFF":
                case "0100010830FF":
                case "0100020800FF":
                case "0100020801FF":
                case "0100020802FF":
                case "0100020803FF":
                case "0100020804FF":
                case "0100020805FF":
                case "0100020806FF":
                case "0100020807FF":
                case "0100020808FF":
                case "0100020809FF":
                case "010002080AFF":
                case "010002080BFF":
                case "010002080CFF":
                case "010002080DFF":
                case "010002080EFF":
                case "010002080FFF":
                case "0100020810FF":
                case "0100020811FF":
                case "0100020812FF":
                case "0100020813FF":
                case "0100020814FF":
                case "0100020815FF":
                case "0100020816FF":
                case "0100020817FF":
                case "0100020818FF":
                case "0100020819FF":
                case "010002081AFF":
                case "010002081BFF":
                case "010002081CFF":
                case "010002081DFF":
                case "010002081EFF":
                case "010002081FFF":
                case "0100020820FF":
                case "0100020821FF":
                case "0100020822FF":
                case "0100020823FF":
                case "0100020824FF":
                case "0100020825FF":
                case "0100020826FF":
                case "0100020827FF":
                case "0100020828FF":
                case "0100020829FF":
                case "010002082AFF":
                case "010002082BFF":
                case "010002082CFF":
                case "010002082DFF":
                case "010002082EFF":
                case "010002082FFF":
                case "0100020830FF":
                case "0100030800FF":
                case "0100030801FF":
                case "0100030802FF":
                case "0100030803FF":
                case "0100030804FF":
                case "0100040800FF":
                case "0100040801FF":
                case "0100040802FF":
                case "0100040803FF":
                case "0100040804FF":
                case "0100050800FF":
                case "0100060800FF":
                case "0100070800FF":
                case "0100080800FF":
                case "0100090800FF":
                case "0100090801FF":
                case "0100090802FF":
                case "0100090803FF":
                case "0100090804FF":
                case "01000A0800FF":
                case "01000A0801FF":
                case "01000A0802FF":
                case "01000A0803FF":
                case "01000A0804FF":
                    // Every label in this long list shares one table: owner read-only on
                    // attributes 1 to 3. The same codes form one group returning 3 in
                    // GetDLMSClass, so a code added here but not there takes its class from the
                    // base.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;

                // OBIS code=1.0.14.24.0.255, 1.0.31.24.0.255, 1.0.32.24.0.255
                case "01000E1800FF":
                case "01001F1800FF":
                case "0100201800FF":
                    // Three stacked codes: owner reads attributes 1 to 3; method 1 is granted and
                    // GetDLMSClass returns 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;

                    }
                    break;
                // OBIS code=1.0.1.60.0.255
                case "0100013C00FF":
                case "0100023C00FF":
                    // Two stacked codes: owner reads attributes 1 to 3 and writes 4 to 6. Methods
                    // 1 and 2 are granted and GetDLMSClass returns 9000.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 4:
                        case 5:
                        case 6:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // OBIS code=1.0.1.60.3.255 ~1.0.2.60.3.255 : Cumulative energy register
                case "0100013C03FF":
                case "0100023C03FF":
                    // Same table as above for two stacked codes; methods 1 and 2 and class 9000
                    // also match.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 4:
                        case 5:
                        case 6:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // OBIS code=1.0.1.62.0.255
                case "0100013E00FF":
                case "0100023E00FF":
                    // Same table for two stacked codes; no method entry exists for them, and
                    // GetDLMSClass returns 9000.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 4:
                        case 5:
                        case 6:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // OBIS code=1.0.1.62.1.255 ~1.0.2.62.1.255 : Cumulative energy register
                case "0100013E01FF":
                case "0100023E01FF":
                    // Same table for two stacked codes; no method entry, class 9000.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 4:
                        case 5:
                        case 6:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // OBIS code=1.0.1.64.0.255
                case "0100014000FF":
                case "0100024000FF":
                    // Same table for two stacked codes; methods 1 and 2 are granted, class 9000.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 4:
                        case 5:
                        case 6:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //  OBIS code=1.0.1.64.1.255 ~OBIS code=1.0.2.64.1.255  Energy Register
                case "0100014001FF":
                case "0100024001FF":
                    // Same table for two stacked codes; methods 1 and 2 are granted, class 9000.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 4:
                        case 5:
                        case 6:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // OBIS code=1.0.1.65.0.255 ~OBIS code=1.0.2.65.0.255  Energy Register
                case "0100014100FF":
                case "0100024100FF":
                    // Two stacked codes: owner reads attribute 1 and writes 2; GetDLMSClass
                    // returns 1.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                //  OBIS code=1.0.11.36.0.255  Instantaneous monetary balance register
                case "01000B2400FF":
                    // Owner reads attributes 1 to 3; method 1 is granted and GetDLMSClass returns
                    // 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }

                    break;
                // OBIS code=1.0.13.32.0.255
                case "01000D2000FF":
                    // Owner reads attributes 1 to 3; method 1 is granted and GetDLMSClass returns
                    // 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // OBIS code=1.0.14.32.0.255
                case "01000E2000FF":
                    // Owner reads attributes 1 to 3; method 1 is granted and GetDLMSClass returns
                    // 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // OBIS code=1.0.14.36.0.255
                case "01000E2400FF":
                    // Owner reads attributes 1 to 3; method 1 is granted and GetDLMSClass returns
                    // 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //OBIS code= 1.0.16.32.0.255  and  1.0.16.32.1.255 : Present Price
                case "010020200000":
                case "010020200001":
                    // The two labels are matched exactly as written. Owner reads attributes 1 to
                    // 3; method 1 is granted and GetDLMSClass returns 3 for both.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //OBIS code= 1.0.16.36.0.255  and  1.0.16.36.1.255 : Present Price
                case "010020240000":
                case "010020240001":
                    // Same as the pair above: owner reads attributes 1 to 3, method 1 granted,
                    // class 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=1.0.35.3.8.255  Demand Register
                case "0100230308FF":
                    // Owner reads attributes 1 to 3 and writes 4 to 6; methods 1 and 2 are granted
                    // and GetDLMSClass returns 9000.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 4:
                        case 5:
                        case 6:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // OBiS code==1.0.99.1.0.255
                case "0100630100FF":
                    // Owner reads attributes 1, 2 and 4 to 8 and writes only 3; methods 1 and 2
                    // are granted and GetDLMSClass returns 7.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // OBiS code==1.0.99.2.0.255
                case "0100630200FF":
                    // Compared with 1.0.99.1.0.255, attribute 4 is also writable here; the rest of
                    // the listed indices are read-only. Methods 1 and 2 are granted and the class
                    // is 7.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 3:
                        case 4:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  OBIS code=1.1.1.8.X.255  Instantaneous power
                case "01010108C0FF":

                case "01020108C0FF":
                case "01030108C0FF":
                case "01040108C0FF":

                case "0101010800FF":
                case "0101010801FF":
                case "0101010802FF":
                case "0101010803FF":
                case "0101010804FF":
                case "0101010805FF":
                case "0101010806FF":
                case "0101010807FF":
                case "0101010808FF":

                case "0102010800FF":
                case "0102010801FF":
                case "0102010802FF":
                case "0102010803FF":
                case "0102010804FF":
                case "0102010805FF":
                case "0102010806FF":
                case "0102010807FF":
                case "0102010808FF":

                case "0103010800FF":
                case "0103010801FF":
                case "0103010802FF":
                case "0103010803FF":
                case "0103010804FF":
                case "0103010805FF":
                case "0103010806FF":
                case "0103010807FF":
                case "0103010808FF":

                case "0104010800FF":
                case "0104010801FF":
                case "0104010802FF":
                case "0104010803FF":
                case "0104010804FF":
                case "0104010805FF":
                case "0104010806FF":
                case "0104010807FF":
                case "0104010808FF":

                case "0105010800FF":
                case "0105010801FF":
                case "0105010802FF":
                case "0105010803FF":
                case "0105010804FF":
                case "0105010805FF":
                case "0105010806FF":
                case "0105010807FF":
                case "0105010808FF":

                case "0106010800FF":
                case "0106010801FF":
                case "0106010802FF":
                case "0106010803FF":
                case "0106010804FF":
                case "0106010805FF":
                case "0106010806FF":
                case "0106010807FF":
                case "0106010808FF":

                case "0107010800FF":
                case "0107010801FF":
                case "0107010802FF":
                case "0107010803FF":
                case "0107010804FF":
                case "0107010805FF":
                case "0107010806FF":
                case "0107010807FF":
                case "0107010808FF":

                case "0108010800FF":
                case "0108010801FF":
                case "0108010802FF":
                case "0108010803FF":
                case "0108010804FF":
                case "0108010805FF":
                case "0108010806FF":
                case "0108010807FF":
                case "0108010808FF":
                //  OBIS code=1.2.1.8.X.255  Instantaneous power
                case "0101020800FF":
                case "0101020801FF":
                case "0101020802FF":
                case "0101020803FF":
                case "0101020804FF":
                case "0101020805FF":
                case "0101020806FF":
                case "0101020807FF":
                case "0101020808FF":

                case "0102020800FF":
                case "0102020801FF":
                case "0102020802FF":
                case "0102020803FF":
                case "0102020804FF":
                case "0102020805FF":
                case "0102020806FF":
                case "0102020807FF":
                case "0102020808FF":

                case "0103020800FF":
                case "0103020801FF":
                case "0103020802FF":
                case "0103020803FF":
                case "0103020804FF":
                case "0103020805FF":
                case "0103020806FF":
                case "0103020807FF":
                case "0103020808FF":

                case "0104020800FF":
                case "0104020801FF":
                case "0104020802FF":
                case "0104020803FF":
                case "0104020804FF":
                case "0104020805FF":
                case "0104020806FF":
                case "0104020807FF":
                case "0104020808FF":

                case "0105020800FF":
                case "0105020801FF":
                case "0105020802FF":
                case "0105020803FF":
                case "0105020804FF":
                case "0105020805FF":
                case "0105020806FF":
                case "0105020807FF":
                case "0105020808FF":

                case "0106020800FF":
                case "0106020801FF":
                case "0106020802FF":
                case "0106020803FF":
                case "0106020804FF":
                case "0106020805FF":
                case "0106020806FF":
                case "0106020807FF":
                case "0106020808FF":

                case "0107020800FF":
                case "0107020801FF":
                case "0107020802FF":
                case "0107020803FF":
                case "0107020804FF":
                case "0107020805FF":
                case "0107020806FF":
                case "0107020807FF":
                case "0107020808FF":

                case "0108020800FF":
                case "0108020801FF":
                case "0108020802FF":
                case "0108020803FF":
                case "0108020804FF":
                case "0108020805FF":
                case "0108020806FF":
                case "0108020807FF":
                case "0108020808FF":
                //  OBIS code=1.1.1.9.X.255  Instantaneous power
                case "01010109C0FF":
                case "01020109C0FF":
                case "01030109C0FF":
                case "01040109C0FF":

                case "0101010900FF":
                case "0101010901FF":
                case "0101010902FF":
                case "0101010903FF":
                case "0101010904FF":
                case "0101010905FF":
                case "0101010906FF":
                case "0101010907FF":
                case "0101010908FF":

                case "0102010900FF":
                case "0102010901FF":
                case "0102010902FF":
                case "0102010903FF":
                case "0102010904FF":
                case "0102010905FF":
                case "0102010906FF":
                case "0102010907FF":
                case "0102010908FF":

                case "0103010900FF":
                case "0103010901FF":
                case "0103010902FF":
                case "0103010903FF":
                case "0103010904FF":
                case "0103010905FF":
                case "0103010906FF":
                case "0103010907FF":
                case "0103010908FF":

                case "0104010900FF":
                case "0104010901FF":
                case "0104010902FF":
                case "0104010903FF":
                case "0104010904FF":
                case "0104010905FF":
                case "0104010906FF":
                case "0104010907FF":
                case "0104010908FF":

                case "0105010900FF":
                case "0105010901FF":
                case "0105010902FF":
                case "0105010903FF":
                case "0105010904FF":
                case "0105010905FF":
                case "0105010906FF":
                case "0105010907FF":
                case "0105010908FF":

                case "0106010900FF":
                case "0106010901FF":
                case "0106010902FF":
                case "0106010903FF":
                case "0106010904FF":
                case "0106010905FF":
                case "0106010906FF":
                case "0106010907FF":
                case "0106010908FF":

                case "0107010900FF":
                case "0107010901FF":
                case "0107010902FF":
                case "0107010903FF":
                case "0107010904FF":
                case "0107010905FF":
                case "0107010906FF":
                case "0107010907FF":
                case "0107010908FF":

                case "0108010900FF":
                case "0108010901FF":
                case "0108010902FF":
                case "0108010903FF":
                case "0108010904FF":
                case "0108010905FF":
                case "0108010906FF":
                case "0108010907FF":
                case "0108010908FF":
                //  OBIS code=1.2.1.9.X.255  Instantaneous power
                case "0101020900FF":
                case "0101020901FF":
                case "0101020902FF":
                case "0101020903FF":
                case "0101020904FF":
                case "0101020905FF":
                case "0101020906FF":
                case "0101020907FF":
                case "0101020908FF":

                case "0102020900FF":
                case "0102020901FF":
                case "0102020902FF":
                case "0102020903FF":
                case "0102020904FF":
                case "0102020905FF":
                case "0102020906FF":
                case "0102020907FF":
                case "0102020908FF":

                case "0103020900FF":
                case "0103020901FF":
                case "0103020902FF":
                case "0103020903FF":
                case "0103020904FF":
                case "0103020905FF":
                case "0103020906FF":
                case "0103020907FF":
                case "0103020908FF":

                case "0104020900FF":
                case "0104020901FF":
                case "0104020902FF":
                case "0104020903FF":
                case "0104020904FF":
                case "0104020905FF":
                case "0104020906FF":
                case "0104020907FF":
                case "0104020908FF":

                case "0105020900FF":
                case "0105020901FF":
                case "0105020902FF":
                case "0105020903FF":
                case "0105020904FF":
                case "0105020905FF":
                case "0105020906FF":
                case "0105020907FF":
                case "0105020908FF":

                case "0106020900FF":
                case "0106020901FF":
                case "0106020902FF":
                case "0106020903FF":
                case "0106020904FF":
                case "0106020905FF":
                case "0106020906FF":
                case "0106020907FF":
                case "0106020908FF":

                case "0107020900FF":
                case "0107020901FF":
                case "0107020902FF":
                case "0107020903FF":
                case "0107020904FF":
                case "0107020905FF":
                case "0107020906FF":
                case "0107020907FF":
                case "0107020908FF":

                case "0108020900FF":
                case "0108020901FF":
                case "0108020902FF":
                case "0108020903FF":
                case "0108020904FF":
                case "0108020905FF":
                case "0108020906FF":
                case "0108020907FF":
                case "0108020908FF":
                    // All labels from the 1.1.1.8.X.255 comment down to here fall through to this
                    // one table: owner read-only on attributes 1 to 3. The labels ending in C0FF
                    // are matched here and in the method table, but GetDLMSClass does not list
                    // them, so their class comes from the base.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;

                    }
                    break;
                // OBIS code=1.1.94.34.1.255  Active Credit Status
                case "01015E2201FF":
                    // Owner reads attributes 1 and 3 and writes 2; GetDLMSClass returns 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }

                    break;
                // OBIS code=1.1.94.34.100.255 Active Key Identifier
                case "01015E2264FF":
                    // Owner reads attributes 1 and 2; there is no class entry.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // Register 1 (Extended register, Value 1:0.1.1.0.1.255):0.1.1.0.1.255  , Register 2 (Extended register, Value 1:0.1.1.0.1.255):0.2.1.0.1.255,Register 3 (Extended register, Value 1:0.1.1.0.1.255):0.3.1.0.1.255, Register 4 (Extended register, Value 1:0.1.1.0.1.255):0.4.1.0.1.255,
                // Cumulative Active Energy (kWh)  Pressure Measured  Temperature Measured  Reverse cumulative active energy (kWh)
                case "018001010101":
                    // Attribute 2 is WriteOnly for the owner, so even the owner cannot read it
                    // back through this table; 018001010105 below is the same, while 102 and 103
                    // allow read-write. None of the codes beginning 018001 appear in GetDLMSClass.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.WriteOnly; }
                            break;
                    }
                    break;

                case "018001010102":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                case "018001010103":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                case "018001010105":
                    // Owner reads attribute 1; attribute 2 is write-only.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.WriteOnly; }
                            break;
                    }
                    break;

                // Register 11 (Extended register, Value 1:1.0.1.0.1.255):0.11.1.0.1.255 
                // 11th Minute Average EImp active
                case "018001010114":
                    // Owner read-only on attributes 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;

                //  Register 12 (Extended register, Value 1:2.0.1.0.1.255):0.12.1.0.1.255 
                //  12th Minute Average EImp active
                case "018001010115":
                    // Owner read-only on attributes 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;

                // Register 13 (Extended register, Value 1:0.3.1.0.1.255):0.13.1.0.1.255 
                // 13th Minute Average EImp active
                case "018001010116":
                    // Owner read-only on attributes 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;

                //  Register 14 (Extended register, Value 1:0.4.1.0.1.255):0.14.1.0.1.255 CumulativePower Factor
                case "018001010117":
                    // Owner read-only on attributes 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;

                // Register 21:0.21.1.0.1.255 
                // 01st Minute Avg VRMS1
                case "01800101011E":
                    // Owner read-only on attributes 1 and 2; the following five entries repeat
                    // this table.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;

                // Register 22:0.22.1.0.1.255 
                // 02nd Minute Avg VRMS1
                case "01800101011F":
                    // Owner read-only on attributes 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;

                // Register 23:0.23.1.0.1.255 
                // 03rd Minute Avg VRMS1
                case "018001010120":
                    // Owner read-only on attributes 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;

                // Register 24:0.24.1.0.1.255 
                // 04th Minute Avg VRMS1
                case "018001010121":
                    // Owner read-only on attributes 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;

                // Register 25:0.25.1.0.1.255 
                // 5th Minute Avg VRMS1
                case "018001010122":
                    // Owner read-only on attributes 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;

                // Register 26:0.26.1.0.1.255 
                // 06th Minute Avg VRMS1
                case "018001010123":
                    // Owner read-only on attributes 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;

                //  Register 40 (Extended register, Value 1:1.6.1.0.1.255):0.40.1.0.1.255 
                //  Cumulative power
                case "018001010128":
                    // Owner reads attribute 1 and writes 2; the next five entries use the same
                    // table.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 41 (Extended register, Value 1:2.6.1.0.1.255):0.41.1.0.1.255 
                //  Cumulative power
                case "018001010129":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                // Register 42 (Extended register, Value 1:3.6.1.0.1.255):0.42.1.0.1.255 
                // Cumulative power
                case "01800101012A":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                // Register 43 (Extended register, Value 1:4.6.1.0.1.255):0.43.1.0.1.255 
                // Cumulative power
                case "01800101012B":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 44 (Extended register, Value 1:0.7.1.0.1.255):0.44.1.0.1.255 
                //  Cumulative Reactive PowerQ
                case "01800101012C":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 45 (Extended register, Value 1:1.7.1.0.1.255):0.45.1.0.1.255 
                //  Cumulative Reactive PowerQ
                case "01800101012D":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 60 (Extended register, Value 1:8.5.1.0.1.255):0.60.1.0.1.255 
                //  Power Reading Accuracy
                case "01800101013C":
                    // Owner read-only on attributes 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;

                //  Register 61 (Extended register, Value 1:9.5.1.0.1.255):0.61.1.0.1.255 
                //  Voltage Reading Accuracy
                case "01800101013D":
                    // Owner read-only on attributes 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;

                //  Register 200:0.200.1.0.1.255
                //  Miscellaneous meter data Byte0
                case "0180010101C8":
                    // Owner reads attribute 1 and writes 2; most of the entries from here down use
                    // the same table.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 201 (Extended register, Value 1:1.5.1.0.1.255):0.201.1.0.1.255
                //  Miscellaneous meter data Byte1
                case "0180010101C9":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 202 (Extended register, Value 1:2.5.1.0.1.255):0.202.1.0.1.255
                //  Miscellaneous meter data Byte2
                case "0180010101CA":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 203 (Extended register, Value 1:0.9.1.0.1.255):0.203.1.0.1.255
                //  Voltage with respect to earth
                case "0180010101CB":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 204 (Extended register, Value 1:0.10.1.0.1.255):0.204.1.0.1.255
                //  Max Temperature seen=0
                case "0180010101CC":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 205 (Extended register, Value 1:0.10.2.0.1.255):0.205.1.0.1.255
                //  Min Temperature seen=0
                case "0180010101CD":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 206 (Extended register, Value 1:0.13.0.0.0.255):0.206.1.0.1.255
                //  Ambient temperature
                case "0180010101CE":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 207:0.207.1.0.1.255
                //  Miscellaneous meter data Byte3
                case "0180010101CF":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 208 (Extended register, Value 1:1.0.0.0.0.255):0.208.1.0.1.255 
                //  Miscellaneous meter data Byte4
                case "0180010101D0":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 209 (Extended register, Value 1:0.1.0.0.0.255):0.209.1.0.1.255 
                //  Miscellaneous meter data Byte5
                case "0180010101D1":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 210 (Extended register, Value 1:2.0.0.0.0.255):0.210.1.0.1.255 
                //  Miscellaneous meter data Byte6
                case "0180010101D2":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 211 (Extended register, Value 1:3.0.0.0.0.255):0.211.1.0.1.255 
                //  Miscellaneous meter data Byte7
                case "0180010101D3":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 212 (Extended register, Value 1:4.0.0.0.0.255):0.212.1.0.1.255 
                //  Miscellaneous meter data Byte8
                case "0180010101D4":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 213 (Extended register, Value 1:5.0.0.0.0.255):0.213.1.0.1.255 
                //  Miscellaneous meter data Byte9
                case "0180010101D5":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 214 (Extended register, Value 1:6.0.0.0.0.255):0.214.1.0.1.255 
                //  Miscellaneous meter data Byte10
                case "0180010101D6":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 215 (Extended register, Value 1:7.0.0.0.0.255):0.215.1.0.1.255 
                //  Miscellaneous meter data Byte11
                case "0180010101D7":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 220 (Extended register, Value 1:12.0.0.0.0.255):0.220.1.0.1.255 
                //  CIU Identification Miscellaneous meter data Byte12
                case "0180010101DC":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 221 (Extended register, Value 1:13.0.0.0.0.255):0.221.1.0.1.255 
                //  CIU Banking Miscellaneous meter data Byte13
                case "0180010101DD":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 222:0.222.1.0.1.255 
                //  Debt  Miscellaneous meter data Byte14
                case "0180010101DE":
                    // Unlike its neighbours, attribute 2 here is read-only for the owner.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;

                //  Register 223:0.223.1.0.1.255 
                //  Avg Power Factor
                case "0180010101DF":
                    // Owner read-only on attributes 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;

                //  Register 224 (Extended register, Value 1:16.0.0.0.0.255):0.224.1.0.1.255 
                //  Credit Surplus Miscellaneous meter data Byte16
                case "0180010101E0":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 253 (Extended register, Value 1:2.1.0.0.0.255):0.253.1.0.1.255 
                //  Max Voltage WRT. Threshold Miscellaneous meter data Byte19
                case "0180010101FD":
                    // Owner reads attribute 1 and writes 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;

                //  Register 254:0.254.1.0.1.255 
                //  45 Mins Running Avg EImp  Miscellaneous meter data Byte20
                case "0180010101FE":
                    switch (pElement.Element)
                    {

                        // Owner read-only on attributes 1 and 2; this is the last entry, after
                        // which every unmatched request reaches the base call.
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;



            }

            // Reached by every path that did not return above: an unlisted object, an unlisted
            // attribute index, or a client whose flag was false. Example: client 32 on logical
            // device 1 asking attribute 2 of 0.0.0.1.11.255 arrives here.
            return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Same two-level lookup as the attribute method, but Element is a method index and the
        /// answer is Access or NoAccess. NoAccess returned here is an explicit refusal, while a
        /// break leaves the decision to the base.
        /// </summary>
        protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // Role flags are built as in the attribute method: each needs logical device 1 or 45
            // plus one client ID. The branches below test only the owner and public flags, so
            // every other client gets the base result for every method.
            bool vIsMeterOwner = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 0;
            bool vIsPublic = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 16;
            bool vIsSupplierCritical = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 32;
            bool vIsSupplierNonCritical = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 36;
            bool vIsNetworkOperatorCritical = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 51;
            bool vIsNetworkOperatorNonCritical = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 48;
            bool vIsAccessControlBroker = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 128;
            bool vIsSecurityTransitionalCOTCritical = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 83;

            // Matching is exact ordinal comparison on InstanceID, as in the attribute method; an
            // object missing here can still have attribute entries there, and the reverse.
            switch (pElement.InstanceID)
            {
                // OBIS code=0.0.10.0.100.255 Image Identification
                case "00000A0064FF":
                    // Owner may invoke method 1; no other method index is listed.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.10.0.106.255 Image Identification
                case "00000A006AFF":
                    // Owner may invoke method 1; no other method index is listed.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.10.0.107.255 Image Identification
                case "00000A006BFF":
                    // Owner may invoke method 1; no other method index is listed.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.10.1.100.255 Image Identification
                case "00000A0164FF":
                    // Owner may invoke method 1; attribute 2 of this object is also writable in
                    // the attribute table.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.14.0.1.255 ~ 0.0.14.0.7.255 ACTIVE_FUNDS
                case "00000E0001FF":
                case "00000E0002FF":
                case "00000E0003FF":
                case "00000E0004FF":
                case "00000E0005FF":
                case "00000E0006FF":
                case "00000E0007FF":
                    // The owner is explicitly refused methods 1 to 3 on all seven stacked objects,
                    // so the base cannot grant them; other clients and other method indices still
                    // go to the base.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (vIsMeterOwner) { return ENMethodAccessMode.NoAccess; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.21.0.5.255 
                case "0000150005FF":
                    // Owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;

                //  OBIS code=0.0.21.0.6.255 
                case "0000150006FF":
                    // Owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.35.10.0.255 Relay Switch
                case "0000230A00FF":
                    // Owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.40.0.0.255  Activation Date
                case "0000280000FF":
                    // For methods 1 and 2, written as two cases with the same body, public gets an
                    // explicit NoAccess and the owner gets Access. Example: client 16 on logical
                    // device 45 invoking method 2 returns NoAccess.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsPublic) { return ENMethodAccessMode.NoAccess; }
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            if (vIsPublic) { return ENMethodAccessMode.NoAccess; }
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.40.0.1.255  Activation Date
                case "0000280001FF":
                    // Same rule as 0.0.40.0.0.255 above, with the two method indices stacked into
                    // one case.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsPublic) { return ENMethodAccessMode.NoAccess; }
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;

                // OBIS code=0.0.40.0.2.255  Activation Date
                case "0000280002FF":
                    // Public is not named from here through 0.0.40.0.6.255, so a public client
                    // falls to the base; the owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.40.0.3.255  Activation Date
                case "0000280003FF":
                    // Owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.40.0.4.255  Activation Date
                case "0000280004FF":
                    // Owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.40.0.5.255  Activation Date
                case "0000280005FF":
                    // Owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.40.0.6.255  Activation Date
                case "0000280006FF":
                    // Owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.43.0.0.255
                case "00002B0000FF":
                    // Methods 1 and 2 are refused to public and allowed for the owner; this
                    // matches the two-role read access in the attribute table.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsPublic) { return ENMethodAccessMode.NoAccess; }
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            if (vIsPublic) { return ENMethodAccessMode.NoAccess; }
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;

                    }
                    break;
                // OBIS code=0.0.43.0.1.255
                case "00002B0001FF":
                    // Same rule as 0.0.43.0.0.255: public explicitly refused, owner allowed, for
                    // methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsPublic) { return ENMethodAccessMode.NoAccess; }
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            if (vIsPublic) { return ENMethodAccessMode.NoAccess; }
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.43.0.2.255
                case "00002B0002FF":
                    // Owner may invoke methods 1 and 2; public falls to the base from here through
                    // 0.0.43.0.6.255.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;

                    }
                    break;
                // OBIS code=0.0.43.0.3.255
                case "00002B0003FF":
                    // Owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.43.0.4.255
                case "00002B0004FF":
                    // Owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.43.0.5.255
                case "00002B0005FF":
                    // Owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.43.0.6.255
                case "00002B0006FF":
                    // Owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.44.0.0.255  Tariff Change
                case "00002C0000FF":
                    // Owner may invoke methods 1 to 4. This object has no entry in the attribute
                    // table, so its attribute access is left to the base; GetDLMSClass returns 18.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.96.7.9.255   Power Failure Counter
                case "0000600709FF":
                    // Owner may invoke method 1.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.96.7.19.255   Power Failure Event Log
                case "0000600713FF":
                    // Owner may invoke method 1.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.96.7.21.255   Non-Power Failure Event Log
                case "0000600715FF":
                    // Owner may invoke method 1.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.97.97.0.255 :Reset Alarm (Clear the register)
                case "0000616100FF":
                    // Owner may invoke method 1; this object has no attribute or class entry in
                    // this file.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.97.98.0.255 :Reset Alarm (Clear the register)
                case "0000616200FF":
                    // Owner may invoke method 1; this object has no attribute or class entry in
                    // this file.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;


                // OBIS code=0.0.98.1.0.255   Event Log
                case "0000620100FF":
                case "0000620101FF":
                    // Two stacked codes; owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.98.2.0.255   Event Log
                case "0000620200FF":
                case "0000620201FF":
                    // Two stacked codes; owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.99.97.22.255   Change Current Max Demand Cap Command      
                case "0000636116FF":
                    // Owner may invoke methods 1 and 2; together with read-only attributes, these
                    // are the owner's only way to change the object.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.99.97.23.255   Set Current Max Demand Cap Command      
                case "0000636117FF":
                    // Owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.99.98.0.255   Fraud Detection Log
                case "0000636200FF":
                    // Owner may invoke methods 1 and 2. This and the following fraud and
                    // engineering log objects have no entry in the attribute table or in
                    // GetDLMSClass.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.99.98.1.255   Fraud Detection Log      
                case "0000636201FF":
                    // Owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.99.98.2.255   Fraud Detection Log
                case "0000636202FF":
                    // Owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.99.98.3.255   Fraud Detection Log
                case "0000636203FF":
                    // Owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.99.98.4.255   Fraud Detection Log      
                case "0000636204FF":
                    // Owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.99.98.5.255   Fraud Detection Log      
                case "0000636205FF":
                    // Owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.99.98.6.255   Fraud Detection Log      
                case "0000636206FF":
                    // Owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.99.98.9.255   Fraud Detection Log
                case "0000636209FF":
                    // Owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.0.99.98.30.255   Engineering Event Log     
                case "000063621EFF":
                    // Owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                //OBIS code=0.1.96.3.10.255 : Disconnect Command Log
                case "000160030AFF":
                    // Public is explicitly refused methods 1 and 2 and the owner is allowed; this
                    // object has no attribute entry, and GetDLMSClass returns 70.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsPublic) { return ENMethodAccessMode.NoAccess; }
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                //  OBIS code=0.128.0.0.0.255 : Over Usage Limit      
                case "0080000000FF":
                    // Owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                //  OBIS code=0.128.1.1.0.255 ~ 0.128.1.4.0.255  Energy Register
                //  OBIS code=0.128.2.1.0.255 ~ 0.128.2.4.0.255  Energy Register  
                case "0080010100FF":
                case "0080010200FF":
                case "0080010300FF":
                case "0080010400FF":
                    // First four energy-register codes; owner may invoke method 1.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // Remaining four energy-register codes, with the same rule as the group above.
                case "0080020100FF":
                case "0080020200FF":
                case "0080020300FF":
                case "0080020400FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                //OBIS code=0.128.3.3.0.255   Demand Management Threshold
                case "0080030300FF":
                    // The owner is explicitly refused methods 1 and 2; its only write access to
                    // this object is attribute 3.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.NoAccess; }
                            break;
                    }
                    break;
                //OBIS code=0.128.3.3.1.255   Demand Management Threshold
                case "0080030301FF":
                    // The owner is explicitly refused methods 1 and 2, as for 0.0.128.3.3.0.255.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.NoAccess; }
                            break;
                    }
                    break;
                //OBIS code=0.128.3.8.0.255   Conventional Power Limit Status
                case "0080030800FF":
                    // Owner may invoke method 1.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.128.4.0.0.255   Meter Configuration
                case "0080040000FF":
                    // Owner may invoke method 1, although attribute 2 of the same object is denied
                    // to the owner in the attribute table.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                //OBIS code=0.128.7.1.0.255   Power Quality Status
                case "0080070100FF":
                //OBIS code=0.128.7.2.0.255     Power Quality Changed Status
                case "0080070200FF":
                //OBIS code=0.128.7.3.0. 255    Power Quality Status Energized   
                case "0080070300FF":
                    // The comments between the three labels do not break the fall-through; all
                    // three objects refuse methods 1 and 2 to the owner.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.NoAccess; }
                            break;
                    }
                    break;
                // OBIS code=0.128.22.0.0.255
                case "0080160000FF":
                    // Owner may invoke method 1.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=0.128.128.1.0.255 : Decoder Key Table
                case "0080800100FF":
                    // Owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=1.0.0.8.2.255
                case "0100000802FF":
                    // Owner may invoke method 1.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=1.0.1.60.0.0.255
                case "0100013C00FF":
                case "0100023C00FF":
                    // Two stacked codes; owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=1.0.1.60.3.0.255
                case "0100013C03FF":
                case "0100023C03FF":
                    // Two stacked codes; owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;

                // OBIS code=1.0.1.64.0.0.255
                case "0100014000FF":
                case "0100024000FF":
                    // Two stacked codes; owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                //  OBIS code=1.0.1.64.1.0.255 ~OBIS code=1.0.2.64.1.0.255  Convert kWh
                case "0100014001FF":
                case "0100024001FF":
                    // Two stacked codes; owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                //  OBIS code=1.0.11.36.0.255  Credit Register
                case "01000B2400FF":
                    // Owner may invoke method 1.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=1.0.13.32.0.0.255 
                case "01000D2000FF":
                    // Owner may invoke method 1.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=1.0.14.24.0.255, 1.0.31.24.0.255, 1.0.32.24.0.255
                case "01000E1800FF":
                case "01001F1800FF":
                case "0100201800FF":
                    // Three stacked codes; owner may invoke method 1.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=1.0.14.32.0.0.255
                case "01000E2000FF":
                    // Owner may invoke method 1.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBIS code=1.0.14.36.0.0.255
                case "01000E2400FF":
                    // Owner may invoke method 1.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // Present Price
                case "010020200000":
                case "010020200001":
                    // Two stacked codes; owner may invoke method 1.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // Present Price
                case "010020240000":
                case "010020240001":
                    // Two stacked codes; owner may invoke method 1.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                //  OBIS code=1.0.35.3.8.255  Reset Demand Value
                case "0100230308FF":
                    // Owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // OBiS code==1.0.99.1.0.0.255
                // OBiS code==1.0.99.2.0.0.255
                case "0100630100FF":
                case "0100630200FF":
                    // Two stacked codes; owner may invoke methods 1 and 2.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                //  OBIS code=1.1.1.8.X.255  rering the count function. The register is a cumulative counter for incremental time intervals.
                //  OBIS code=1.2.1.8.X.255  
                case "01010108C0FF":
                case "01020108C0FF":
                case "01030108C0FF":
                case "01040108C0FF":

                case "0101010800FF":
                case "0101010801FF":
                case "0101010802FF":
                case "0101010803FF":
                case "0101010804FF":
                case "0101010805FF":
                case "0101010806FF":
                case "0101010807FF":
                case "0101010808FF":

                case "0102010800FF":
                case "0102010801FF":
                case "0102010802FF":
                case "0102010803FF":
                case "0102010804FF":
                case "0102010805FF":
                case "0102010806FF":
                case "0102010807FF":
                case "0102010808FF":

                case "0103010800FF":
                case "0103010801FF":
                case "0103010802FF":
                case "0103010803FF":
                case "0103010804FF":
                case "0103010805FF":
                case "0103010806FF":
                case "0103010807FF":
                case "0103010808FF":

                case "0104010800FF":
                case "0104010801FF":
                case "0104010802FF":
                case "0104010803FF":
                case "0104010804FF":
                case "0104010805FF":
                case "0104010806FF":
                case "0104010807FF":
                case "0104010808FF":

                case "0105010800FF":
                case "0105010801FF":
                case "0105010802FF":
                case "0105010803FF":
                case "0105010804FF":
                case "0105010805FF":
                case "0105010806FF":
                case "0105010807FF":
                case "0105010808FF":

                case "0106010800FF":
                case "0106010801FF":
                case "0106010802FF":
                case "0106010803FF":
                case "0106010804FF":
                case "0106010805FF":
                case "0106010806FF":
                case "0106010807FF":
                case "0106010808FF":

                case "0107010800FF":
                case "0107010801FF":
                case "0107010802FF":
                case "0107010803FF":
                case "0107010804FF":
                case "0107010805FF":
                case "0107010806FF":
                case "0107010807FF":
                case "0107010808FF":

                case "0108010800FF":
                case "0108010801FF":
                case "0108010802FF":
                case "0108010803FF":
                case "0108010804FF":
                case "0108010805FF":
                case "0108010806FF":
                case "0108010807FF":
                case "0108010808FF":

                case "0101020800FF":
                case "0101020801FF":
                case "0101020802FF":
                case "0101020803FF":
                case "0101020804FF":
                case "0101020805FF":
                case "0101020806FF":
                case "0101020807FF":
                case "0101020808FF":

                case "0102020800FF":
                case "0102020801FF":
                case "0102020802FF":
                case "0102020803FF":
                case "0102020804FF":
                case "0102020805FF":
                case "0102020806FF":
                case "0102020807FF":
                case "0102020808FF":

                case "0103020800FF":
                case "0103020801FF":
                case "0103020802FF":
                case "0103020803FF":
                case "0103020804FF":
                case "0103020805FF":
                case "0103020806FF":
                case "0103020807FF":
                case "0103020808FF":

                case "0104020800FF":
                case "0104020801FF":
                case "0104020802FF":
                case "0104020803FF":
                case "0104020804FF":
                case "0104020805FF":
                case "0104020806FF":
                case "0104020807FF":
                case "0104020808FF":

                case "0105020800FF":
                case "0105020801FF":
                case "0105020802FF":
                case "0105020803FF":
                case "0105020804FF":
                case "0105020805FF":
                case "0105020806FF":
                case "0105020807FF":
                case "0105020808FF":

                case "0106020800FF":
                case "0106020801FF":
                case "0106020802FF":
                case "0106020803FF":
                case "0106020804FF":
                case "0106020805FF":
                case "0106020806FF":
                case "0106020807FF":
                case "0106020808FF":

                case "0107020800FF":
                case "0107020801FF":
                case "0107020802FF":
                case "0107020803FF":
                case "0107020804FF":
                case "0107020805FF":
                case "0107020806FF":
                case "0107020807FF":
                case "0107020808FF":

                case "0108020800FF":
                case "0108020801FF":
                case "0108020802FF":
                case "0108020803FF":
                case "0108020804FF":
                case "0108020805FF":
                case "0108020806FF":
                case "0108020807FF":
                case "0108020808FF":
                //  OBIS code=1.1.1.9.X.255
                //  OBIS code=1.2.1.9.X.255
                case "01010109C0FF":
                case "01020109C0FF":
                case "01030109C0FF":
                case "01040109C0FF":

                case "0101010900FF":
                case "0101010901FF":
                case "0101010902FF":
                case "0101010903FF":
                case "0101010904FF":
                case "0101010905FF":
                case "0101010906FF":
                case "0101010907FF":
                case "0101010908FF":

                case "0102010900FF":
                case "0102010901FF":
                case "0102010902FF":
                case "0102010903FF":
                case "0102010904FF":
                case "0102010905FF":
                case "0102010906FF":
                case "0102010907FF":
                case "0102010908FF":

                case "0103010900FF":
                case "0103010901FF":
                case "0103010902FF":
                case "0103010903FF":
                case "0103010904FF":
                case "0103010905FF":
                case "0103010906FF":
                case "0103010907FF":
                case "0103010908FF":

                case "0104010900FF":
                case "0104010901FF":
                case "0104010902FF":
                case "0104010903FF":
                case "0104010904FF":
                case "0104010905FF":
                case "0104010906FF":
                case "0104010907FF":
                case "0104010908FF":

                case "0105010900FF":
                case "0105010901FF":
                case "0105010902FF":
                case "0105010903FF":
                case "0105010904FF":
                case "0105010905FF":
                case "0105010906FF":
                case "0105010907FF":
                case "0105010908FF":

                case "0106010900FF":
                case "0106010901FF":
                case "0106010902FF":
                case "0106010903FF":
                case "0106010904FF":
                case "0106010905FF":
                case "0106010906FF":
                case "0106010907FF":
                case "0106010908FF":

                case "0107010900FF":
                case "0107010901FF":
                case "0107010902FF":
                case "0107010903FF":
                case "0107010904FF":
                case "0107010905FF":
                case "0107010906FF":
                case "0107010907FF":
                case "0107010908FF":

                case "0108010900FF":
                case "0108010901FF":
                case "0108010902FF":
                case "0108010903FF":
                case "0108010904FF":
                case "0108010905FF":
                case "0108010906FF":
                case "0108010907FF":
                case "0108010908FF":

                case "0101020900FF":
                case "0101020901FF":
                case "0101020902FF":
                case "0101020903FF":
                case "0101020904FF":
                case "0101020905FF":
                case "0101020906FF":
                case "0101020907FF":
                case "0101020908FF":

                case "0102020900FF":
                case "0102020901FF":
                case "0102020902FF":
                case "0102020903FF":
                case "0102020904FF":
                case "0102020905FF":
                case "0102020906FF":
                case "0102020907FF":
                case "0102020908FF":

                case "0103020900FF":
                case "0103020901FF":
                case "0103020902FF":
                case "0103020903FF":
                case "0103020904FF":
                case "0103020905FF":
                case "0103020906FF":
                case "0103020907FF":
                case "0103020908FF":

                case "0104020900FF":
                case "0104020901FF":
                case "0104020902FF":
                case "0104020903FF":
                case "0104020904FF":
                case "0104020905FF":
                case "0104020906FF":
                case "0104020907FF":
                case "0104020908FF":

                case "0105020900FF":
                case "0105020901FF":
                case "0105020902FF":
                case "0105020903FF":
                case "0105020904FF":
                case "0105020905FF":
                case "0105020906FF":
                case "0105020907FF":
                case "0105020908FF":

                case "0106020900FF":
                case "0106020901FF":
                case "0106020902FF":
                case "0106020903FF":
                case "0106020904FF":
                case "0106020905FF":
                case "0106020906FF":
                case "0106020907FF":
                case "0106020908FF":

                case "0107020900FF":
                case "0107020901FF":
                case "0107020902FF":
                case "0107020903FF":
                case "0107020904FF":
                case "0107020905FF":
                case "0107020906FF":
                case "0107020907FF":
                case "0107020908FF":

                case "0108020900FF":
                case "0108020901FF":
                case "0108020902FF":
                case "0108020903FF":
                case "0108020904FF":
                case "0108020905FF":
                case "0108020906FF":
                case "0108020907FF":
                case "0108020908FF":
                    // All labels from the 1.1.1.8.X.255 comment down to here, including those
                    // ending in C0FF, share one rule: the owner may invoke method 1.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (vIsMeterOwner) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
            }

            // Reached for every object, method index or client not answered above.
            return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);

        }
        /// <summary>
        /// Chooses the association name by client ID alone: for the listed IDs the logical device,
        /// authentication, COSEM mode and connection type are not consulted, and they only reach
        /// the base for other clients. Example: client 36 on any logical device returns
        /// AssociationNameSupplierTopUp; client 17 goes to the base.
        /// </summary>
        public override string GetAssociationName(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, libCosemClientDotNet.CosemMode pCOSEMMode, ENConnectionType pConnectionType)
        {
            // The names are static or constant members of ERMDAS302PBase, read through the type
            // name; client 0 maps to the root name.
            switch (pClientID)
            {
                case 16:
                    return ERMDAS302PBase.AssociationNamePublic;
                case 35:
                    return ERMDAS302PBase.AssociationNameSupplierCritical;
                case 32:
                    return ERMDAS302PBase.AssociationNameSupplierNonCritical;
                case 36:
                    return ERMDAS302PBase.AssociationNameSupplierTopUp;
                case 51:
                    return ERMDAS302PBase.AssociationNameNetworkOperatorCritical;
                case 48:
                    return ERMDAS302PBase.AssociationNameNetworkOperatorNonCritical;
                case 112:
                    return ERMDAS302PBase.AssociationNameAccessControlBrokerNonCriticak;
                case 83:
                    return ERMDAS302PBase.AssociationNameSecurityTransitionalCOTCritical;
                case 0:
                    return ERMDAS302PBase.AssociationNameRoot;

            }
            return base.GetAssociationName(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
        }
        /// <summary>
        /// Maps an OBIS hex string to a DLMS interface class number. Stacked labels share the next
        /// return, and comments between labels do not break that. Unlisted codes, including
        /// lowercase or otherwise formatted strings, fall to the base. Some returns (8888, 9000,
        /// 9001, 9099) are far larger than the others and are passed back unchanged like any other
        /// value.
        /// </summary>
        public override ushort GetDLMSClass(string pOBISCode)
        {
            switch (pOBISCode)
            {
                case "000000000000":
                    return 0;
                // This clock-style code maps to 8; the clock code used in the access tables,
                // 0.0.0.1.11.255, maps to 1 further down.
                case "0000010000FF":
                    return 8;
                // Three register codes share class 3; each also has owner read access in the
                // attribute table.
                case "010000090BFF":
                    return 3;
                case "01015E2201FF":
                    return 3;
                case "0100000909FF":
                    return 3;
                case "00002A0000FF":
                    return 1;
                case "000060020CFF":
                    return 1;
                // Eleven identification codes, 0.0.96.1.0.255 through 0.0.96.1.10.255, share class
                // 1; several of them also have entries in GetCustomCOSEMAttributeAccessMode and
                // GetDLMSAttributeModel.
                case "0000600100FF":
                case "0000600101FF":
                case "0000600102FF":
                case "0000600103FF":
                case "0000600104FF":
                case "0000600105FF":
                case "0000600106FF":
                case "0000600107FF":
                case "0000600108FF":
                case "0000600109FF":
                case "000060010AFF":
                    return 1;
                // Of these six codes, 1.1.0.2.0.255, 0.0.0.2.1.255, 1.3.0.2.0.255 and
                // 1.0.0.2.8.255 also have index -1 entries in GetCustomCOSEMAttributeAccessMode.
                case "0100000200FF":
                case "0100000100FF":
                case "0101000200FF":
                case "0000000201FF":
                case "0103000200FF":
                case "0100000208FF":
                    return 1;
                // OBIS code=0.0.40.0.1.255 ~ 0.0.40.0.6.255  Activation Date
                case "0000280001FF":
                case "0000280002FF":
                case "0000280003FF":
                case "0000280004FF":
                case "0000280005FF":
                case "0000280006FF":
                    // 0.0.40.0.0.255 is not in this group, so its class comes from the base even
                    // though both access tables list it.
                    return 15;
                // OBIS code=0.128.1.0.0.255
                case "0080010000FF":
                //  OBIS code=0.128.9.0.0.255
                case "0080090000FF":
                //  OBIS code=0.128.10.0.0.255
                case "00800A0000FF":
                    // The three labels with comments between them fall through to one return of 1.
                    return 1;

                // OBIS code=0.0.96.1.50.255
                case "0000600132FF":
                    return 3;
                // OBIS code=0.0.96.2.50.255
                case "0000600232FF":
                    return 3;
                // OBIS code=0.0.21.0.6.255
                case "0000150006FF":
                // OBIS code=0.128.7.1.0.255
                case "0080070100FF":
                    // Both stacked codes return 7 despite the comment line separating them.
                    return 7;
                //  OBIS code=1.0.1.8.X.255  Measured active energy
                case "0100010800FF":
                case "0100010801FF":
                case "0100010802FF":
                case "0100010803FF":
                case "0100010804FF":
                case "0100010805FF":
                case "0100010806FF":
                case "0100010807FF":
                case "0100010808FF":
                case "0100010809FF":
                case "010001080AFF":
                case "010001080BFF":
                case "010001080CFF":
                case "010001080DFF":
                case "010001080EFF":
                case "010001080FFF":
                case "0100010810FF":
                case "0100010811FF":
                case "0100010812FF":
                case "0100010813FF":
                case "0100010814FF":
                case "0100010815FF":
                case "0100010816FF":
                case "0100010817FF":
                case "0100010818FF":
                case "0100010819FF":
                case "010001081AFF":
                case "010001081BFF":
                case "010001081CFF":
                case "010001081DFF":
                case "010001081EFF":
                case "010001081FFF":
                case "0100010820FF":
                case "0100010821FF":
                case "0100010822FF":
                case "0100010823FF":
                case "0100010824FF":
                case "0100010825FF":
                case "0100010826FF":
                case "0100010827FF":
                case "0100010828FF":
                case "0100010829FF":
                case "010001082AFF":
                case "010001082BFF":
                case "010001082CFF":
                case "010001082DFF":
                case "010001082EFF":
                case "010001082FFF":
                case "0100010830FF":
                case "0100020800FF":
                case "0100020801FF":
                case "0100020802FF":
                case "0100020803FF":
                case "0100020804FF":
                case "0100020805FF":
                case "0100020806FF":
                case "0100020807FF":
                case "0100020808FF":
                case "0100020809FF":
                case "010002080AFF":
                case "010002080BFF":
                case "010002080CFF":
                case "010002080DFF":
                case "010002080EFF":
                case "010002080FFF":
                case "0100020810FF":
                case "0100020811FF":
                case "0100020812FF":
                case "0100020813FF":
                case "0100020814FF":
                case "0100020815FF":
                case "0100020816FF":
                case "0100020817FF":
                case "0100020818FF":
                case "0100020819FF":
                case "010002081AFF":
                case "010002081BFF":
                case "010002081CFF":
                case "010002081DFF":
                case "010002081EFF":
                case "010002081FFF":
                case "0100020820FF":
                case "0100020821FF":
                case "0100020822FF":
                case "0100020823FF":
                case "0100020824FF":
                case "0100020825FF":
                case "0100020826FF":
                case "0100020827FF":
                case "0100020828FF":
                case "0100020829FF":
                case "010002082AFF":
                case "010002082BFF":
                case "010002082CFF":
                case "010002082DFF":
                case "010002082EFF":
                case "010002082FFF":
                case "0100020830FF":
                case "0100030800FF":
                case "0100030801FF":
                case "0100030802FF":
                case "0100030803FF":
                case "0100030804FF":
                case "0100040800FF":
                case "0100040801FF":
                case "0100040802FF":
                case "0100040803FF":
                case "0100040804FF":
                case "0100050800FF":
                case "0100060800FF":
                case "0100070800FF":
                case "0100080800FF":
                case "0100090800FF":
                case "0100090801FF":
                case "0100090802FF":
                case "0100090803FF":
                case "0100090804FF":
                case "01000A0800FF":
                case "01000A0801FF":
                case "01000A0802FF":
                case "01000A0803FF":
                case "01000A0804FF":
                    // The same long list that forms one group in the attribute table returns class
                    // 3 here.
                    return 3;
                //  OBIS code=1.1.1.8.X.255  
                case "0101010800FF":
                case "0101010801FF":
                case "0101010802FF":
                case "0101010803FF":
                case "0101010804FF":
                case "0101010805FF":
                case "0101010806FF":
                case "0101010807FF":
                case "0101010808FF":
                case "0102010800FF":
                case "0102010801FF":
                case "0102010802FF":
                case "0102010803FF":
                case "0102010804FF":
                case "0102010805FF":
                case "0102010806FF":
                case "0102010807FF":
                case "0102010808FF":
                case "0103010800FF":
                case "0103010801FF":
                case "0103010802FF":
                case "0103010803FF":
                case "0103010804FF":
                case "0103010805FF":
                case "0103010806FF":
                case "0103010807FF":
                case "0103010808FF":
                case "0104010800FF":
                case "0104010801FF":
                case "0104010802FF":
                case "0104010803FF":
                case "0104010804FF":
                case "0104010805FF":
                case "0104010806FF":
                case "0104010807FF":
                case "0104010808FF":
                case "0105010800FF":
                case "0105010801FF":
                case "0105010802FF":
                case "0105010803FF":
                case "0105010804FF":
                case "0105010805FF":
                case "0105010806FF":
                case "0105010807FF":
                case "0105010808FF":
                case "0106010800FF":
                case "0106010801FF":
                case "0106010802FF":
                case "0106010803FF":
                case "0106010804FF":
                case "0106010805FF":
                case "0106010806FF":
                case "0106010807FF":
                case "0106010808FF":
                case "0107010800FF":
                case "0107010801FF":
                case "0107010802FF":
                case "0107010803FF":
                case "0107010804FF":
                case "0107010805FF":
                case "0107010806FF":
                case "0107010807FF":
                case "0107010808FF":
                case "0108010800FF":
                case "0108010801FF":
                case "0108010802FF":
                case "0108010803FF":
                case "0108010804FF":
                case "0108010805FF":
                case "0108010806FF":
                case "0108010807FF":
                case "0108010808FF":
                //  OBIS code=1.2.1.8.X.255 Measured active energy
                case "0101020800FF":
                case "0101020801FF":
                case "0101020802FF":
                case "0101020803FF":
                case "0101020804FF":
                case "0101020805FF":
                case "0101020806FF":
                case "0101020807FF":
                case "0101020808FF":
                case "0102020800FF":
                case "0102020801FF":
                case "0102020802FF":
                case "0102020803FF":
                case "0102020804FF":
                case "0102020805FF":
                case "0102020806FF":
                case "0102020807FF":
                case "0102020808FF":
                case "0103020800FF":
                case "0103020801FF":
                case "0103020802FF":
                case "0103020803FF":
                case "0103020804FF":
                case "0103020805FF":
                case "0103020806FF":
                case "0103020807FF":
                case "0103020808FF":
                case "0104020800FF":
                case "0104020801FF":
                case "0104020802FF":
                case "0104020803FF":
                case "0104020804FF":
                case "0104020805FF":
                case "0104020806FF":
                case "0104020807FF":
                case "0104020808FF":
                case "0105020800FF":
                case "0105020801FF":
                case "0105020802FF":
                case "0105020803FF":
                case "0105020804FF":
                case "0105020805FF":
                case "0105020806FF":
                case "0105020807FF":
                case "0105020808FF":
                case "0106020800FF":
                case "0106020801FF":
                case "0106020802FF":
                case "0106020803FF":
                case "0106020804FF":
                case "0106020805FF":
                case "0106020806FF":
                case "0106020807FF":
                case "0106020808FF":
                case "0107020800FF":
                case "0107020801FF":
                case "0107020802FF":
                case "0107020803FF":
                case "0107020804FF":
                case "0107020805FF":
                case "0107020806FF":
                case "0107020807FF":
                case "0107020808FF":
                case "0108020800FF":
                case "0108020801FF":
                case "0108020802FF":
                case "0108020803FF":
                case "0108020804FF":
                case "0108020805FF":
                case "0108020806FF":
                case "0108020807FF":
                case "0108020808FF":
                //   OBIS code=1.1.1.9.X.255
                case "0101010900FF":
                case "0101010901FF":
                case "0101010902FF":
                case "0101010903FF":
                case "0101010904FF":
                case "0101010905FF":
                case "0101010906FF":
                case "0101010907FF":
                case "0101010908FF":
                case "0102010900FF":
                case "0102010901FF":
                case "0102010902FF":
                case "0102010903FF":
                case "0102010904FF":
                case "0102010905FF":
                case "0102010906FF":
                case "0102010907FF":
                case "0102010908FF":
                case "0103010900FF":
                case "0103010901FF":
                case "0103010902FF":
                case "0103010903FF":
                case "0103010904FF":
                case "0103010905FF":
                case "0103010906FF":
                case "0103010907FF":
                case "0103010908FF":
                case "0104010900FF":
                case "0104010901FF":
                case "0104010902FF":
                case "0104010903FF":
                case "0104010904FF":
                case "0104010905FF":
                case "0104010906FF":
                case "0104010907FF":
                case "0104010908FF":
                case "0105010900FF":
                case "0105010901FF":
                case "0105010902FF":
                case "0105010903FF":
                case "0105010904FF":
                case "0105010905FF":
                case "0105010906FF":
                case "0105010907FF":
                case "0105010908FF":
                case "0106010900FF":
                case "0106010901FF":
                case "0106010902FF":
                case "0106010903FF":
                case "0106010904FF":
                case "0106010905FF":
                case "0106010906FF":
                case "0106010907FF":
                case "0106010908FF":
                case "0107010900FF":
                case "0107010901FF":
                case "0107010902FF":
                case "0107010903FF":
                case "0107010904FF":
                case "0107010905FF":
                case "0107010906FF":
                case "0107010907FF":
                case "0107010908FF":
                case "0108010900FF":
                case "0108010901FF":
                case "0108010902FF":
                case "0108010903FF":
                case "0108010904FF":
                case "0108010905FF":
                case "0108010906FF":
                case "0108010907FF":
                case "0108010908FF":
                //  OBIS code=1.2.1.9.X.255
                case "0101020900FF":
                case "0101020901FF":
                case "0101020902FF":
                case "0101020903FF":
                case "0101020904FF":
                case "0101020905FF":
                case "0101020906FF":
                case "0101020907FF":
                case "0101020908FF":
                case "0102020900FF":
                case "0102020901FF":
                case "0102020902FF":
                case "0102020903FF":
                case "0102020904FF":
                case "0102020905FF":
                case "0102020906FF":
                case "0102020907FF":
                case "0102020908FF":
                case "0103020900FF":
                case "0103020901FF":
                case "0103020902FF":
                case "0103020903FF":
                case "0103020904FF":
                case "0103020905FF":
                case "0103020906FF":
                case "0103020907FF":
                case "0103020908FF":
                case "0104020900FF":
                case "0104020901FF":
                case "0104020902FF":
                case "0104020903FF":
                case "0104020904FF":
                case "0104020905FF":
                case "0104020906FF":
                case "0104020907FF":
                case "0104020908FF":
                case "0105020900FF":
                case "0105020901FF":
                case "0105020902FF":
                case "0105020903FF":
                case "0105020904FF":
                case "0105020905FF":
                case "0105020906FF":
                case "0105020907FF":
                case "0105020908FF":
                case "0106020900FF":
                case "0106020901FF":
                case "0106020902FF":
                case "0106020903FF":
                case "0106020904FF":
                case "0106020905FF":
                case "0106020906FF":
                case "0106020907FF":
                case "0106020908FF":
                case "0107020900FF":
                case "0107020901FF":
                case "0107020902FF":
                case "0107020903FF":
                case "0107020904FF":
                case "0107020905FF":
                case "0107020906FF":
                case "0107020907FF":
                case "0107020908FF":
                case "0108020900FF":
                case "0108020901FF":
                case "0108020902FF":
                case "0108020903FF":
                case "0108020904FF":
                case "0108020905FF":
                case "0108020906FF":
                case "0108020907FF":
                case "0108020908FF":
                    // The 1.1 and 1.2 groups for .8 and .9 all return 3; the codes ending in C0FF
                    // that the access tables list are not among them.
                    return 3;

                // OBIS code=0.128.7.2.0.255 & 0.128.7.3.0.255
                case "0080070200FF":
                case "0080070300FF":
                    // Both stacked codes return 7, matching 0.0.128.7.1.0.255 above.
                    return 7;
                // OBIS code=1.0.1.4.0.255
                case "0100010400FF":
                case "0100020400FF":
                case "0100030400FF":
                case "0100040400FF":
                case "0100090400FF":
                case "01000A0400FF":
                    // Six stacked codes return 5.
                    return 5;
                // OBIS code=1.0.1.6.X.255
                case "0100010600FF":
                case "0100010601FF":
                case "0100010602FF":
                case "0100020600FF":
                case "0100030600FF":
                case "0100040600FF":
                    // Six stacked codes return 4.
                    return 4;
                // OBIS code=0.0.98.1.0.255
                case "0000620100FF":
                case "0000620101FF":
                    // Two stacked codes return 7.
                    return 7;
                // OBIS code=0.0.98.2.0.255
                case "0000620200FF":
                case "0000620201FF":
                    // Two stacked codes return 7.
                    return 7;
                //  OBIS code=0.128.3.2.0.255
                case "0080030200FF":
                    return 3;
                //  OBIS code=0.128.3.3.0.255
                case "0080030300FF":
                    return 7;
                //  OBIS code=0.128.3.3.1.255
                case "0080030301FF":
                    return 7;
                //  OBIS code=0.128.3.5.0.255
                case "0080030500FF":
                    return 1;
                //  OBIS code=0.128.3.5.1.255
                case "0080030501FF":
                    return 1;
                // OBIS code=0.128.3.7.0.255
                case "0080030700FF":
                    return 3;
                //  OBIS code=0.128.8.0.0.255
                case "0080080000FF":
                    return 4;
                // OBIS code=0.128.3.8.0.255
                case "0080030800FF":
                    //OCTET_STRING
                    return 8888;
                // OBIS code=1.0.99.1.0.0.255
                case "0100630100FF":
                    return 7;
                // OBIS code=0.0.96.10.8.255
                case "0000600A08FF":
                    return 1;
                // OBIS code=0.0.96.10.1.255
                case "0000600A01FF":
                    return 1;
                // OBIS code=0.0.10.0.1.255
                case "00000A0001FF":
                    return 9;
                // OBIS code=0.0.15.1.0.255
                case "00000F0100FF":
                    return 22;
                // OBIS code=0.0.15.0.0.255
                case "00000F0000FF":
                    return 22;
                // OBIS code=0.0.0.1.11.255  Clock File
                case "000000010BFF":
                    return 1;
                case "00015E2228FF":
                    return 1;
                // OBIS code=1.0.0.9.0.255
                case "0100000900FF":
                    return 3;
                // OBIS code=0.0.22.0.0.255    Image Transfer
                case "0000160000FF":
                case "0000160001FF":
                    return 23;
                // This label has no body of its own and falls through to the return on the next
                // line, so it also gets 3.
                case "0100000604FF":
                case "01000C2B0000": return 3;
                // Each following one-line case returns 3 directly; several of these codes have no
                // entry in the access tables of this class.
                case "01000C2B0001": return 3;
                case "01000C1F0000": return 3;
                case "01000C1F0001": return 3;
                case "01000C2C0000": return 3;
                case "01000C2C0001": return 3;
                case "01000C230000": return 3;
                case "01000C230001": return 3;
                case "010020200000": return 3;
                case "010020200001": return 3;
                case "010020240000": return 3;
                case "010020240001": return 3;
                case "01000B2C00FF": return 3;
                case "01000B2300FF": return 3;
                case "01000B2400FF": return 3;
                case "0000600714FF": return 3;
                case "0000600713FF": return 3;
                case "0000600709FF": return 3;
                case "0000600715FF": return 3;
                case "0080060000FF": return 3;
                case "0080060001FF": return 3;
                case "0080070000FF": return 3;
                case "0080070001FF": return 3;
                case "01000E2C00FF": return 3;
                case "01000E2300FF": return 3;
                case "01000E2400FF": return 3;
                case "01000E2B00FF": return 3;
                case "01000E1F00FF": return 3;
                case "01000E2000FF": return 3;
                case "01000D2B00FF": return 3;
                case "01000D1F00FF": return 3;
                case "01000D2000FF": return 3;
                case "01000C2D0000": return 3;
                case "01000C2D0001": return 3;
                case "01000C270000": return 3;
                case "01000C270001": return 3;
                //  OBIS code=0.0.15.0.1.255
                case "00000F0001FF":
                    return 22;
                //  OBIS code=0.0.10.0.106.255
                case "00000A006AFF":
                    return 9;
                // OBIS code=0.0.96.3.10.255
                case "000060030AFF":
                // Disconnect control, the emergency credit amount and the disconnect command log
                // further down all return 70.
                return 70;
                //  OBIS code=0.1.94.34.20.255 : Debt Recovery
                case "00015E2214FF":
                    return 70;
                // OBIS code=0.1.94.34.30.255  Debt
                case "00015E221EFF":
                // The debt object returns 1, unlike the debt recovery rate just below, which
                // returns 3.
                return 1;
                // OBIS code=0.1.94.34.31.255  Debt Recovery Rate
                case "00015E221FFF":
                    return 3;
                // OBIS code=0.0.94.34.70.255 : Enable Credit Series  [ORG]
                case "00005E2246FF":
                    return 3;
                // OBIS code=0.128.3.0.0.255    Cumulative active energy (Total import active energy)
                case "0080030000FF":
                    return 3;
                // OBIS code=0.128.7.4.0.255 :  VSwell Magnitude Records - CIU
                case "0080070400FF":
                    return 3;
                // OBIS code=0.0.21.0.5.255
                case "0000150005FF":
                    return 7;

                // OBIS code=1.0.32.7.0.255
                // OBIS code=1.0.52.7.0.255
                // OBIS code=1.0.72.7.0.255
                // OBIS code=1.0.31.7.0.255
                // OBIS code=1.0.51.7.0.255
                // OBIS code=1.0.71.7.0.255
                // OBIS code=1.0.90.7.0.255
                // OBIS code=1.0.13.7.0.255
                // OBIS code=1.0.15.7.0.255
                // OBIS code=1.0.2.7.0.255
                // OBIS code=1.1.94.34.50.255
                // OBIS code=1.0.4.7.0.255
                // OBIS code=1.0.14.7.0.255
                case "0100200700FF":
                case "0100340700FF":
                case "0100480700FF":
                case "01001F0700FF":
                case "0100330700FF":
                case "0100470700FF":
                case "01005A0700FF":
                case "01000D0700FF":
                case "01000F0700FF":
                case "0100020700FF":
                case "01015E2232FF":
                case "0100040700FF":
                case "01000E0700FF":
                    // Thirteen stacked codes, listed in the comments above, share class 3.
                    return 3;
                case "0080040000FF":
                    return 9;
                // OBIS code=0.0.15.0.2.255
                case "00000F0002FF":
                    return 22;
                // OBIS code=0.0.10.0.107.255
                case "00000A006BFF":
                    return 9;
                // OBIS code=0.0.44.0.0.255
                case "00002C0000FF":
                    return 18;
                // OBIS code=1.0.1.60.3.255 ~1.0.2.60.3.255 : Cumulative energy register
                case "0100013C03FF":
                case "0100023C03FF":
                    // Two stacked codes return 9000.
                    return 9000;
                // OBIS code=0.0.10.0.100.255  :  Image Identification
                // OBIS code=0.0.10.1.100.255  :  Image Identification
                case "00000A0064FF":
                case "00000A0164FF":
                    return 9;
                // OBIS code=0.0.93.44.10.255 ~ 0.0.93.44.11.255
                case "00005D2C0BFF":
                case "00005D2C0AFF":
                    return 1;
                // OBIS code=0.1.94.34.1.255  ~0.1.94.34.8.255  cumulative amount of credit           
                case "00015E2201FF":
                case "00015E2202FF":
                case "00015E2203FF":
                case "00015E2204FF":
                case "00015E2205FF":
                case "00015E2206FF":
                case "00015E2207FF":
                case "00015E2208FF":
                // OBIS code=0.1.94.34.11.255  ~ 0.1.94.34.18.255
                case "00015E220BFF":
                case "00015E220CFF":
                case "00015E220DFF":
                case "00015E220EFF":
                case "00015E220FFF":
                case "00015E2210FF":
                case "00015E2211FF":
                case "00015E2212FF":
                    // Sixteen credit-amount codes in two stacked groups share class 3.
                    return 3;
                //  OBIS code=0.128.1.1.0.255 ~ 0.128.1.4.0.255  Energy Register
                //  OBIS code=0.128.2.1.0.255 ~ 0.128.2.4.0.255  Energy Register
                case "0080010100FF":
                case "0080010200FF":
                case "0080010300FF":
                case "0080010400FF":
                case "0080020100FF":
                case "0080020200FF":
                case "0080020300FF":
                case "0080020400FF":
                    // Eight stacked energy-register codes return 4.
                    return 4;
                // OBIS code=0.1.96.1.0.255 ~ 0.2.96.1.0.255
                case "0001600100FF":
                case "0002600100FF":
                    return 1;
                // OBIS code=0.0.14.0.1.255 ~ 0.0.14.0.7.255 ACTIVE_FUNDS
                case "00000E0001FF":
                case "00000E0002FF":
                case "00000E0003FF":
                case "00000E0004FF":
                case "00000E0005FF":
                case "00000E0006FF":
                case "00000E0007FF":
                    // Seven stacked codes return 6.
                    return 6;
                //  OBIS code=1.0.1.60.0.255 ~ 1.0.2.60.0.255
                case "0100013C00FF":
                case "0100023C00FF":
                    // Two stacked codes return 9000.
                    return 9000;
                // OBIS code=1.0.99.2.0.255
                case "0100630200FF":
                    return 7;
                // OBIS code=0.0.35.10.0.255
                //  OBIS code=0.128.128.1.0.255  Decoder Key Table
                case "0000230A00FF":
                case "0080800100FF":
                    // Two stacked codes from unrelated objects both return 9000.
                    return 9000;
                //  OBIS code=0.128.13.24.0.255 ~ 0.128.15.24.0.255
                //  OBIS code=0.128.31.24.0.255 ~ 0.128.32.24.0.255
                //  OBIS code=0.128.9.24.0.255
                //  OBIS code=0.128.81.24.0.255
                //  OBIS code=0.128.130.24.0.255
                case "0080201800FF":
                case "00801F1800FF":
                case "00800F1800FF":
                case "0080821800FF":
                case "0080091800FF":
                case "00800D1800FF":
                case "0080511800FF":
                case "00800E1800FF":
                    // Eight stacked codes return 9099.
                    return 9099;
                //  OBIS code=1.0.1.64.0.255 ~ 1.0.2.64.0.255
                //  OBIS code=1.0.1.64.1.255 ~ 1.0.2.64.1.255
                //   [ EImp T2 ,T3 -CIU Bill Details]
                case "0100014000FF":
                case "0100024000FF":
                case "0100014001FF":
                case "0100024001FF":
                    // Four stacked codes return 9000.
                    return 9000;
                // OBIS code=1.0.35.3.8.255:
                case "0100230308FF":
                    return 9000;
                // OBIS code=0.0.99.97.22.255
                case "0000636116FF":
                    return 7;
                // OBIS code=0.0.96.13.3.255
                case "0000600D03FF":
                    return 1;
                // OBIS code=0.0.99.97.23.255
                case "0000636117FF":
                    return 7;
                //  OBIS code=0.128.3.9.0.255
                case "0080030900FF":
                    return 1;
                // OBIS code=0.128.22.0.0.255
                case "0080160000FF":
                    return 9;
                //  OBIS code=0.0.0.61.1.255
                case "0000003D01FF":
                    return 9000;
                //  OBIS code=0.128.1.61.0.255 ~ 0.128.2.61.0.255
                case "0080013D00FF":
                case "0080023D00FF":
                    return 3;
                // OBIS code=0.128.1.61.1.255 ~ 0.128.2.61.1.255, 0.128.61.10.0.255 ~ 0.128.62.10.0.255
                case "0080013D01FF":
                case "0080023D01FF":
                case "00803D0A00FF":
                case "00803E0A00FF":
                    return 3;
                // OBIS code=1.0.32.24.0.255 ~
                case "0100201800FF":
                case "01001F1800FF":
                case "01000E1800FF":
                case "0100010700FF":
                case "0100820700FF":
                case "0100090700FF":
                case "0100510700FF":
                    return 3;
                // OBIS code=0.0.35.0.0.255      : Relay Control Switch
                case "0000230000FF":
                    return 9001;
                // OBIS code=1.0.1.65.0.255 ~ 1.0.2.65.0.255
                case "0100014100FF":
                case "0100024100FF":
                    return 1;
                // OBIS code=0.1.96.3.10.255: Disconnect Command Log
                case "000160030AFF":
                    return 70;
                // OBIS code=1.0.1.62.0.255 ~ 1.0.2.62.1.255
                case "0100013E00FF":
                case "0100023E00FF":
                case "0100013E01FF":
                case "0100023E01FF":
                    return 9000;
            }
            // Reached for any code not listed above.
            return base.GetDLMSClass(pOBISCode);
        }


        /// <summary>
        /// Second attribute access table, for objects whose rights depend on more roles. Its
        /// branches test supplier critical and non-critical, network-operator critical and
        /// non-critical and access-control-broker flags as well as the owner; public, top-up and
        /// transitional clients are not tested and always fall to the base here. Matching, early
        /// return and fall-through work as in GetAutoCOSEMAttributeAccessMode.
        /// </summary>
        protected override ENAttributeAccessMode GetCustomCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // Role flags built as in the other access methods: logical device 1 or 45 plus one
            // client ID each, so at most one is true.
            bool vIsMeterOwner = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 0;
            bool vIsPublic = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 16;
            bool vIsSupplierCritical = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 35;
            bool vIsSupplierNonCritical = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 32;
            bool vIsSupplierTopUp = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 36;
            bool vIsNetworkOperatorCritical = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 51;
            bool vIsNetworkOperatorNonCritical = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 48;
            bool vIsAccessControlBroker = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 112;
            bool vIsSecurityTransitionalCOTCritical = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 83;

            // Most objects here are also listed in GetDLMSAttributeModel; an index listed in one
            // method and not the other gets the base answer for the missing part.
            switch (pElement.InstanceID)
            {
                //  OBIS code=0.0.94.44.34.11
                case "00005E2C220B":
                    // For attribute 2, owner and both supplier roles may read and write, while
                    // both network-operator roles and the broker may only read. Example: client 51
                    // on logical device 1 gets ReadOnly; client 16 falls to the base.
                    switch (pElement.Element)
                    {
                        case 2:
                            if (vIsMeterOwner | vIsSupplierCritical | vIsSupplierNonCritical) { return ENAttributeAccessMode.ReadAndWrite; }
                            if (vIsNetworkOperatorCritical | vIsNetworkOperatorNonCritical | vIsAccessControlBroker) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=1.0.0.0.2.255
                case "0100000002FF":
                    // For attribute 2, owner and broker may read and write; supplier and
                    // network-operator roles may only read.
                    switch (pElement.Element)
                    {
                        case 2:
                            if (vIsMeterOwner | vIsAccessControlBroker) { return ENAttributeAccessMode.ReadAndWrite; }
                            if (vIsSupplierCritical | vIsSupplierNonCritical | vIsNetworkOperatorCritical | vIsNetworkOperatorNonCritical) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.3.96.13.1.255
                case "0003600D01FF":
                    // For attribute 2, the owner may read and write while the broker may only
                    // write; every other role falls to the base.
                    switch (pElement.Element)
                    {
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            if (vIsAccessControlBroker) { return ENAttributeAccessMode.WriteOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.96.1.1.255
                case "0000600101FF":
                    // Owner reads and writes attribute 2; supplier, network-operator and broker
                    // roles read only. Example: client 35 on logical device 45 gets ReadOnly.
                    switch (pElement.Element)
                    {
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            if (vIsSupplierCritical | vIsSupplierNonCritical | vIsNetworkOperatorCritical | vIsNetworkOperatorNonCritical | vIsAccessControlBroker) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.96.1.2.255
                case "0000600102FF":
                    // All six tested roles, the owner included, get read-only access to attribute
                    // 2; no client can write it through this table.
                    switch (pElement.Element)
                    {
                        case 2:
                            if (vIsMeterOwner | vIsSupplierCritical | vIsSupplierNonCritical | vIsNetworkOperatorCritical | vIsNetworkOperatorNonCritical | vIsAccessControlBroker) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.96.1.4.255
                case "0000600104FF":
                    // Owner reads and writes attribute 2; the other five tested roles read only.
                    switch (pElement.Element)
                    {
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            if (vIsSupplierCritical | vIsSupplierNonCritical | vIsNetworkOperatorCritical | vIsNetworkOperatorNonCritical | vIsAccessControlBroker) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.96.1.6.255
                case "0000600106FF":
                    // Owner reads and writes attribute 2; the other five tested roles read only.
                    switch (pElement.Element)
                    {
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            if (vIsSupplierCritical | vIsSupplierNonCritical | vIsNetworkOperatorCritical | vIsNetworkOperatorNonCritical | vIsAccessControlBroker) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.96.1.5.255
                case "0000600105FF":
                    // Owner reads and writes attribute 2; the other five tested roles read only.
                    // In the auto table the same attribute is read-only for public and read-write
                    // for the owner.
                    switch (pElement.Element)
                    {
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            if (vIsSupplierCritical | vIsSupplierNonCritical | vIsNetworkOperatorCritical | vIsNetworkOperatorNonCritical | vIsAccessControlBroker) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.96.1.7.255
                case "0000600107FF":
                    // Owner reads and writes attribute 2; the other five tested roles read only.
                    switch (pElement.Element)
                    {
                        case 2:
                            if (vIsMeterOwner) { return ENAttributeAccessMode.ReadAndWrite; }
                            if (vIsSupplierCritical | vIsSupplierNonCritical | vIsNetworkOperatorCritical | vIsNetworkOperatorNonCritical | vIsAccessControlBroker) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=1.1.0.2.0.255
                // For database configuration
                case "0101000200FF":
                    // Index -1 is the only one listed and is read-only for all six tested roles;
                    // GetDLMSAttributeModel also models index -1 of this object.
                    switch (pElement.Element)
                    {
                        case -1:
                            if (vIsMeterOwner | vIsSupplierCritical | vIsSupplierNonCritical | vIsNetworkOperatorCritical | vIsNetworkOperatorNonCritical | vIsAccessControlBroker) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=0.0.0.2.1.255
                case "0000000201FF":
                    // Index -1 is read-only for all six tested roles; GetDLMSAttributeModel models
                    // it as a structure.
                    switch (pElement.Element)
                    {
                        case -1:
                            if (vIsMeterOwner | vIsSupplierCritical | vIsSupplierNonCritical | vIsNetworkOperatorCritical | vIsNetworkOperatorNonCritical | vIsAccessControlBroker) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=1.3.0.2.0.255
                case "0103000200FF":
                    // Only index -1 is listed here, although GetDLMSAttributeModel also models
                    // attribute 2 of this object; access to attribute 2 therefore comes from the
                    // base.
                    switch (pElement.Element)
                    {
                        case -1:
                            if (vIsMeterOwner | vIsSupplierCritical | vIsSupplierNonCritical | vIsNetworkOperatorCritical | vIsNetworkOperatorNonCritical | vIsAccessControlBroker) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                //  OBIS code=1.0.0.2.8.255
                case "0100000208FF":
                    // Index -1 is read-only for all six tested roles; attributes 1 and 2 of this
                    // object are handled in the auto table, and there is no model entry for it.
                    switch (pElement.Element)
                    {
                        case -1:
                            if (vIsMeterOwner | vIsSupplierCritical | vIsSupplierNonCritical | vIsNetworkOperatorCritical | vIsNetworkOperatorNonCritical | vIsAccessControlBroker) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
            }
            // Reached for any object, index or role not answered above.
            return base.GetCustomCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }
        /// <summary>
        /// Returns a data model for one attribute, built by EGCommsCommon factory calls. The result
        /// does not depend on client or logical device. Any object or index not listed, including
        /// attribute 1 of every object here, falls to the base.
        /// </summary>
        public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
        {
            switch (pElement.InstanceID)
            {
                //OBIS code=1.3.0.2.0.255
                case "0103000200FF":
                    switch (pElement.Element)
                    {
                        case -1:
                            // Index -1 and attribute 2 of this object are modelled separately,
                            // with second arguments 17 and 7.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 17);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 7);
                    }
                    break;
                //  OBIS code=0.0.94.44.34.11
                case "00005E2C220B":
                    switch (pElement.Element)
                    {
                        case 2:
                            // Attribute 2 is an octet string whose second argument, 26, is the
                            // largest of those in this method.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 26);
                    }
                    break;
                //  OBIS code=1.0.0.0.2.255
                case "0100000002FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            // Attribute 2 is an octet string with second argument 13.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 13);
                    }
                    break;
                //  OBIS code=0.3.96.13.1.255
                case "0003600D01FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            // Attribute 2 is an octet string with second argument 4.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 4);
                    }
                    break;
                //  OBIS code=0.0.96.1.1.255
                case "0000600101FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            // Attribute 2 is an octet string with second argument 8, the same as
                            // for 0.0.96.1.4.255.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 8);
                    }
                    break;
                //  OBIS code=0.0.96.1.2.255
                case "0000600102FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            // Attribute 2 is an octet string with second argument 1.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 1);
                    }
                    break;
                //  OBIS code=0.0.96.1.4.255
                case "0000600104FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            // Attribute 2 is an octet string with second argument 8.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 8);
                    }
                    break;
                //  OBIS code=0.0.96.1.6.255
                case "0000600106FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            // Attribute 2 is an octet string with second argument 3.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 3);
                    }
                    break;
                //  OBIS code=0.0.96.1.5.255
                case "0000600105FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            // Attribute 2 is an octet string with second argument 16, the same as
                            // for 0.0.96.1.7.255.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 16);
                    }
                    break;
                //  OBIS code=0.0.96.1.7.255
                case "0000600107FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            // Attribute 2 is an octet string with second argument 16.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 16);
                    }
                    break;
                //  OBIS code=1.1.0.2.0.255
                // For database configuration
                case "0101000200FF":
                    switch (pElement.Element)
                    {
                        case -1:
                            // Index -1 is an octet string with second argument 17, as for index -1
                            // of 1.3.0.2.0.255.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 17);
                    }
                    break;
                //  OBIS code=0.0.0.2.1.255
                case "0000000201FF":
                    switch (pElement.Element)
                    {
                        case -1:
                            // Index -1 of this object is a structure holding two octet-string
                            // items, added with first arguments 1 then 2 and second argument 17
                            // each; this is the only non-octet-string model in the method.
                            IEDLMSModelStructure vStructure = EGCommsCommon.NewDLMSModelStructure();
                            vStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 17));
                            vStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 17));
                            return vStructure;
                    }
                    break;




            }
            // Reached for any object or index not listed above.
            return base.GetDLMSAttributeModel(pElement);
        }
        /// <summary>
        /// Adds no method models; every request goes to the base.
        /// </summary>
        public override IEDLMSModelItem GetDLMSMethodModel(ESElement pElement)
        {
            return base.GetDLMSMethodModel(pElement);
        }


        /// <summary>
        /// Frame counter lookup is not specialised for this device family; all arguments pass
        /// straight to the base.
        /// </summary>
        public override IEFrameCounterReference GetFrameCounterReference(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, libCosemClientDotNet.CosemMode pCOSEMMode, ENConnectionType pConnectionType)
        {
            return base.GetFrameCounterReference(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
        }


        /// <summary>
        /// Reports DLMS as the only comms method. A new list is built on each get, so a caller that
        /// adds to or clears the list it receives does not change what later reads return.
        /// </summary>
        public override IList<ENCommsMethod> SupportedCommsMethods
        {
            get
            {
                return new List<ENCommsMethod> { ENCommsMethod.DLMS };
            }
        }
    }
}
