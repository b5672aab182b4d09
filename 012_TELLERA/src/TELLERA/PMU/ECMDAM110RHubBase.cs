/*
 * Describes one family of hub devices for a DLMS client. It sets, per client ID, which COSEM
 * attributes and methods that client may use, its association name, its frame counter object and
 * the object tree it sees. It also gives the interface class of each object and the value shape of
 * each attribute and method parameter. Every lookup is a switch on the OBIS string and then on the
 * element number, and anything unmatched goes to the base definition. GetCOSEMObjects brings these
 * together: it creates each object from class, attribute and method counts and asks the base for
 * access on extra negative elements. The class holds no fields, so each answer depends only on its
 * arguments and the base.
 */
using System.Collections.Generic;
using libCosemClientDotNet;
namespace TELLERA.PMU
{
    /// <summary>
    /// Device definition for this hub model. It maps each client ID to an association, frame
    /// counter and access rules, and gives the value shape of each attribute and method. Any object
    /// or element not handled here falls through to the base definition.
    /// </summary>
    public abstract class ECMDAM110RHubBase : ECDLMSLNDeviceDefinition
    {
        /// <summary>
        /// Returns the access a client has to one attribute. Within each object the first matching
        /// return wins. A client with no matching branch, including client 0, gets the base class
        /// answer rather than a default of no access.
        /// </summary>
        protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement,
            ushort pLogicalDevice,
            byte pClientID)
        {
            // These flags follow GetAssociationName: 16 is Public, 32 DataCollection, 48
            // ExtendedDataCollection, 64 Management and 80 FirmwareUpdate. Adding a client here
            // without adding it there leaves the association name to the base class.
            bool isPublic = (pClientID == 16);
            // Each flag compares the client ID with its own constant, so at most one flag is ever
            // true. For any other ID, such as 1 or 96, all five stay false. No return in the table
            // can then fire, and the call ends at the base lookup after the switch.
            bool isDataCollection = (pClientID == 32);
            bool isExtendedDataCollection = (pClientID == 48);
            bool isManagement = (pClientID == 64);
            bool isFirmwareUpdate = (pClientID == 80);
            // The OBIS key is matched by exact, case-sensitive string comparison. A lowercase hex
            // code, or one with separators, matches no case and goes to the base. A null
            // InstanceID also matches no case rather than throwing. pLogicalDevice is not read by
            // any branch, so every logical device gets the same table.
            switch (pElement.InstanceID)
            {//This is where we check for any COSEM Attributes that are not automatically accessible, depending on the ClientID.
                // Attribute 7 is singled out so that clients 32 and 64 get NoAccess on it while
                // reading the other attributes. Clients 16, 48 and 80 get the base answer for
                // every attribute.
                case "0000280000FF":
                    // Each object has an inner switch on the element number. If the element is not
                    // listed, or it is listed but its client test fails, the inner break and then
                    // the outer break lead to the base call at the end. For example, client 16
                    // asking for attribute 3 here matches case 3, fails the test and gets the base
                    // answer.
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
                            // Trace: client 32 asking for attribute 9 sets only isDataCollection,
                            // so this returns ReadOnly. Client 48 asking for the same attribute
                            // fails the test, breaks out and gets the base answer.
                            if (isDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 7:
                            if (isDataCollection || isManagement) { return ENAttributeAccessMode.NoAccess; }
                            break;
                    }
                    break;
                // Clients 32 and 64 read attributes 1 and 2, which are the two attributes
                // GetCOSEMObjects gives this object. Any higher attribute number has no case here
                // and goes to the base.
                case "0000290000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            // Trace: client 64 asking for attribute 2 returns ReadOnly. Client 80
                            // matches case 2 but fails the test, so it breaks out of both switches
                            // and gets the base answer.
                            if (isDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // Same rule as the object above, for clients 32 and 64 on attributes 1 and 2.
                // GetCOSEMObjects also creates this object with two attributes.
                case "00002A0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (isDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // Four of the five named clients read this object, and client 16 is left to the
                // base. GetCOSEMObjects attaches a -1 entry to this object, and the access case
                // below mirrors attributes 1 and 2 for it.
                case "0000000200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            // Trace: client 80 asking for attribute 1 returns ReadOnly. Client 16
                            // matches case 1 but has no flag in the test, so the base decides.
                            if (isDataCollection || isExtendedDataCollection || isManagement || isFirmwareUpdate) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        // Element -1 is not a numbered attribute of the object. Negative elements
                        // are extra entries the definition adds itself, as GetCOSEMObjects does
                        // with the -1 version attributes.
                        case -1:
                            // Case -1 repeats the test of cases 1 and 2 exactly. If the set of
                            // readers changes, both tests need the same edit, or the extra entry
                            // and the numbered attributes will start to differ.
                            if (isDataCollection || isExtendedDataCollection || isManagement || isFirmwareUpdate) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // Only client 80 may write attribute 7, and only as AuthenticatedWriteOnly, so it
                // cannot read the value back. Client 64 can read the rest of the object but gets
                // the base answer for attribute 7.
                case "0000280005FF":
                    // Compared with 0000280000FF above, the readers change from clients 32 and 64
                    // to clients 64 and 80. Client 32 now gets the base answer on every attribute
                    // of this object.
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
                            // Trace: client 80 asking for attribute 9 returns ReadOnly here.
                            // Asking for attribute 7, it skips this case and reaches the
                            // write-only grant below.
                            if (isManagement || isFirmwareUpdate) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 7:
                            // AuthenticatedWriteOnly is used only here in this table.
                            if (isFirmwareUpdate) { return ENAttributeAccessMode.AuthenticatedWriteOnly; }
                            break;
                    }
                    break;
                // These three objects, and the matching 2C objects below, are granted only to
                // client 80. Every other client gets the base answer.
                case "00000F0002FF":
                case "00010F0002FF":
                case "00020F0002FF":
                    // These three objects share one case list. GetCOSEMObjects gives each of them
                    // four attributes, so this table covers every numbered attribute for client 80
                    // and leaves all other clients to the base.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            // Trace: client 80 asking for attribute 3 of 00020F0002FF returns
                            // ReadOnly. Client 48 asking for the same attribute fails the test and
                            // gets the base answer.
                            if (isFirmwareUpdate) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 4:
                            // Attribute 4 is the only writable attribute of these objects. Client
                            // 80 gets ReadAndWrite on it. Client 64 reaching this line fails the
                            // test and gets the base answer instead.
                            if (isFirmwareUpdate) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                case "00002C0000FF":
                case "00012C0000FF":
                case "00022C0000FF":
                    // The cases cover attributes 1 to 7, the seven attributes GetCOSEMObjects
                    // gives these objects, and only attribute 5 is writable. The method table
                    // grants client 80 methods 1 to 4 on the same three objects.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 6:
                        case 7:
                            // Trace: client 80 asking for attribute 7 of 00012C0000FF returns
                            // ReadOnly. Asking for attribute 5, it drops to the next case and gets
                            // ReadAndWrite.
                            if (isFirmwareUpdate) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 5:
                            if (isFirmwareUpdate) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // Only this 00 variant has access cases. 00010A006BFF and 00020A006BFF, which
                // GetCOSEMObjects also creates, reach the base for every client.
                case "00000A006BFF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            // Client 80 is the only client this test names, so every other client
                            // gets the base answer for attributes 1 and 2.
                            if (isFirmwareUpdate) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // No clock case tests clients 16 or 80. For those two clients, every clock
                // attribute, including element -121, goes to the base.
                case "0000010000FF":
                    switch (pElement.Element)
                    {
                        // Element -121 is an extra entry of the clock object. Its model is a
                        // DateTime in GetDLMSAttributeModel.
                        case -121:
                        case 1:
                        case 2:
                            // The three branches grant the same access. They are kept apart only
                            // by attribute group.
                            if (isDataCollection || isExtendedDataCollection || isManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 3:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (isDataCollection || isExtendedDataCollection || isManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 4:
                        case 9:
                            if (isDataCollection || isExtendedDataCollection || isManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                case "010000090BFF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (isDataCollection || isManagement)
                            { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        // Attribute 2 is the one element of this object that client 64 may write.
                        // Client 32 gets read only.
                        case 2:
                            if (isDataCollection) { return ENAttributeAccessMode.ReadOnly; }
                            if (isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // Each case here gives the same answer as for 010000090BFF above. An edit to one
                // of these two objects does not carry over to the other.
                case "0100000909FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (isDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (isDataCollection) { return ENAttributeAccessMode.ReadOnly; }
                            if (isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // Clients 48, 32 and 64 read all three attributes, and clients 16 and 80 get the
                // base answer. The method table grants method 1 of this object to client 64 only.
                case "0000616100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (isExtendedDataCollection || isDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // Same rule as 0000616100FF above for attributes 1 to 3. The method table also
                // treats these two objects alike.
                case "0000616200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (isExtendedDataCollection || isDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // Attribute 2 (a 512-bit string in the model) is writable by clients 48 and 64,
                // while client 32 only reads it.
                case "000061610AFF":
                case "000061620AFF":
                case "000161620AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            // Attribute 1 stays read-only for clients 48 and 64, even though both
                            // may write attribute 2 of the same object.
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (isDataCollection) { return ENAttributeAccessMode.ReadOnly; }
                            // Trace: client 48 asking for attribute 2 fails the ReadOnly test,
                            // which names only client 32, and then gets ReadAndWrite. Client 16
                            // fails both tests and reaches the base.
                            if (isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // Same three readers as 0000616100FF. Its method 1 is also granted to client 64
                // only.
                case "0000616201FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;

                // This is the only key-transfer object where client 16 has access, including
                // ReadWrite on attributes 3 to 7. The 01 to 04 variants below leave client 16 to
                // the base.
                case "0000190900FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            // Attributes 1 and 2 stay read-only on every key object, even where
                            // attributes 3 to 7 can be written.
                            if (isPublic || isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            // This is the only ReadAndWrite result for client 16 anywhere in this
                            // method. Clients 32, 48 and 64 get the same write access here.
                            if (isPublic || isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // Same as 0000190900FF except that client 16 is dropped. Client 16 therefore gets
                // the base answer on every attribute of this object.
                case "0001190900FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            // On this object and 0000190900FF, client 32 may write attributes 3 to
                            // 7. On the 02 to 04 objects below it only reads them.
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // From here on, write rights narrow per object. The 02 object is writable by 48
                // and 64, the 03 object by 64 only, and the 04 object by 64 and 80.
                case "0002190900FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            if (isDataCollection) { return ENAttributeAccessMode.ReadOnly; }
                            // Trace: client 48 asking for attribute 6 fails the ReadOnly test,
                            // which names only client 32, and gets ReadAndWrite. Client 80 fails
                            // both tests and reaches the base.
                            if (isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                case "0003190900FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            // Trace: client 48 asking for attribute 5 returns ReadOnly here. On
                            // the 02 object above, the same request returns ReadAndWrite.
                            if (isDataCollection || isExtendedDataCollection) { return ENAttributeAccessMode.ReadOnly; }
                            if (isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // The 04 object is the only one of the five that client 80 may read and write. It
                // matches the Access grant for client 80 on its method.
                case "0004190900FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            // On the five key objects, client 80 reads attributes 1 and 2 only on
                            // this one. On the 00 to 03 objects its request goes to the base.
                            if (isDataCollection || isExtendedDataCollection || isManagement || isFirmwareUpdate) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            if (isDataCollection || isExtendedDataCollection) { return ENAttributeAccessMode.ReadOnly; }
                            if (isManagement || isFirmwareUpdate) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // These four objects share attributes 1 to 8, which clients 32, 48 and 64 may
                // read. GetCOSEMObjects in this class does not create any of them, so this table
                // only matters where they arrive by another path.
                case "0000636214FF":
                case "0000636290FF":
                case "0000636291FF":
                case "0000636292FF":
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
                            // Trace: client 48 asking for attribute 8 returns ReadOnly. Client 80
                            // fails the test and reaches the base.
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                case "0000600C05FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            // Clients 16 and 80 are denied explicitly before the read check, so
                            // the base answer can never open this object to them.
                            if (isPublic || isFirmwareUpdate) { return ENAttributeAccessMode.NoAccess; }
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;

                // Attribute 1 is read-only for clients 32, 48 and 64, and attributes 2 to 4 become
                // writable for client 64. Clients 16 and 80 are refused on all four attributes
                // that GetCOSEMObjects creates for this object.
                case "0000190400FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isPublic || isFirmwareUpdate) { return ENAttributeAccessMode.NoAccess; }
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                        case 3:
                        case 4:
                            if (isPublic || isFirmwareUpdate) { return ENAttributeAccessMode.NoAccess; }
                            if (isDataCollection || isExtendedDataCollection) { return ENAttributeAccessMode.ReadOnly; }
                            // Trace: client 64 asking for attribute 3 is not refused, fails the
                            // ReadOnly test and gets ReadAndWrite. Client 48 stops one line
                            // earlier with ReadOnly. Several objects below use the same three-step
                            // test.
                            if (isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // The attribute numbers run to 15, matching the attribute count of 15 this object
                // is created with in GetCOSEMObjects.
                case "0080000008FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isPublic || isFirmwareUpdate) { return ENAttributeAccessMode.NoAccess; }
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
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
                        case 14:
                        case 15:
                            if (isPublic || isFirmwareUpdate) { return ENAttributeAccessMode.NoAccess; }
                            if (isDataCollection || isExtendedDataCollection) { return ENAttributeAccessMode.ReadOnly; }
                            if (isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // Element -1 here is the extra version attribute that GetCOSEMObjects attaches to
                // this object. It stays readable by the same clients as attributes 1 and 2.
                case "0000600100FF":
                    switch (pElement.Element)
                    {
                        case -1:
                        case 1:
                        case 2:
                            if (isPublic || isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // Attribute 2 of these six objects is writable by client 64 only. The four objects
                // listed next stay read-only for everyone granted.
                case "0000600101FF":
                case "0000600102FF":
                case "0000600103FF":
                case "0000600107FF":
                case "0000600108FF":
                case "000060010AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isPublic || isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            // Client 16 may read attribute 2 of these six objects, but only client
                            // 64 may write it. Client 80 gets the base answer.
                            if (isPublic || isDataCollection || isExtendedDataCollection) { return ENAttributeAccessMode.ReadOnly; }
                            if (isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                case "0000600104FF":
                case "0000600105FF":
                case "0000600106FF":
                case "0000600109FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            // Clients 16, 32, 48 and 64 read attributes 1 and 2. Client 80 gets
                            // the base answer.
                            if (isPublic || isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                case "0000600200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            // Client 80 is the only extra reader compared with the neighbouring
                            // identifier objects.
                            if (isPublic || isDataCollection || isExtendedDataCollection || isManagement || isFirmwareUpdate) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // Same four readers as the identifier objects above. Client 80 gets the base
                // answer here, while on 0000600200FF it may read.
                case "0000600132FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (isPublic || isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // Unlike the 00005D2C objects further down, this one refuses clients 16 and 80
                // outright instead of leaving them to the base.
                case "00005D2C11FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isPublic || isFirmwareUpdate) { return ENAttributeAccessMode.NoAccess; }
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            // Trace: client 64 asking for attribute 2 passes the refusal and the
                            // ReadOnly test and gets ReadAndWrite. Client 80 returns NoAccess at
                            // the first test.
                            if (isPublic || isFirmwareUpdate) { return ENAttributeAccessMode.NoAccess; }
                            if (isDataCollection || isExtendedDataCollection) { return ENAttributeAccessMode.ReadOnly; }
                            if (isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // All 32 entries share one rule. Clients 16 and 80 are denied, and 32, 48 and 64
                // may read.
                case "0000190200FF":
                case "0000190201FF":
                case "0000190202FF":
                case "0000190203FF":
                case "0000190204FF":
                case "0000190205FF":
                case "0000190206FF":
                case "0000190207FF":
                case "0000190208FF":
                case "0000190209FF":
                case "000019020AFF":
                case "000019020BFF":
                case "000019020CFF":
                case "000019020DFF":
                case "000019020EFF":
                case "000019020FFF":
                case "0000190210FF":
                case "0000190211FF":
                case "0000190212FF":
                case "0000190213FF":
                case "0000190214FF":
                case "0000190215FF":
                case "0000190216FF":
                case "0000190217FF":
                case "0000190218FF":
                case "0000190219FF":
                case "000019021AFF":
                case "000019021BFF":
                case "000019021CFF":
                case "000019021DFF":
                case "000019021EFF":
                case "000019021FFF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (isPublic || isFirmwareUpdate) { return ENAttributeAccessMode.NoAccess; }
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;

                // Attribute 3 is absent, so for this object it gets the base answer for every
                // client.
                case "0000608000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // These six objects share the read rule for attributes 1 to 8. GetCOSEMObjects in
                // this class creates none of them.
                case "0000636200FF":
                case "0000636201FF":
                case "0000636204FF":
                case "0000636205FF":
                case "000063620CFF":
                case "000063620FFF":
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
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // This entry differs from the list above only in also granting read to client 16.
                case "0000636203FF":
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
                            if (isPublic || isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // Ten codes from two families share one rule that includes client 16.
                // GetCOSEMObjects here creates none of these codes. Of both families, only
                // 0000600B04FF and 0000600F04FF, in the next list, have value models in
                // GetDLMSAttributeModel.
                case "0000600B00FF":
                case "0000600B01FF":
                case "0000600B03FF":
                case "0000600B06FF":
                case "0000600B0FFF":
                case "0000600F00FF":
                case "0000600F01FF":
                case "0000600F03FF":
                case "0000600F06FF":
                case "0000600F0FFF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (isPublic || isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // Unlike the list above, client 16 is not granted here.
                case "0000600B0CFF":
                case "0000600B04FF":
                case "0000600F0CFF":
                case "0000600F04FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // On these four objects, client 64 alone may write attribute 2. The next list
                // differs only in also letting client 48 write it. Clients 16 and 80 get the base
                // answer on both lists.
                case "00005D2C00FF":
                case "00005D2C01FF":
                case "00005D2C03FF":
                case "00005D2C0FFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (isDataCollection || isExtendedDataCollection) { return ENAttributeAccessMode.ReadOnly; }
                            if (isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                case "00005D2C0CFF":
                case "00005D2C04FF":
                case "00005D2C05FF":
                case "00805D2C1FFF":
                case "00005D2C1FFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (isDataCollection) { return ENAttributeAccessMode.ReadOnly; }
                            if (isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // Of these eight codes, GetCOSEMObjects creates 0102000200FF, 0103000200FF and
                // 0004000200FF to 0008000200FF. It looks up element -1 only for 0102000200FF and
                // 0103000200FF.
                case "0001000200FF":
                case "0102000200FF":
                case "0103000200FF":
                case "0004000200FF":
                case "0005000200FF":
                case "0006000200FF":
                case "0007000200FF":
                case "0008000200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            // All five named clients read attributes 1 and 2 of these objects, so
                            // none of them depends on the base for those two attributes.
                            if (isPublic || isDataCollection || isExtendedDataCollection || isManagement || isFirmwareUpdate) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case -1:
                            // On these objects, client 16 may read attributes 1 and 2 but is
                            // denied the extra -1 entry. Client 80 keeps read on it.
                            if (isPublic) { return ENAttributeAccessMode.NoAccess; }
                            if (isDataCollection || isExtendedDataCollection || isManagement || isFirmwareUpdate) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // All ten attributes follow the refuse-16-and-80, read-for-the-rest rule, and none
                // of them is writable. The method table still lets client 64 invoke methods 1 to 3
                // of this object.
                case "0000190100FF":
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
                        case 9:
                        case 10:
                            if (isPublic || isFirmwareUpdate) { return ENAttributeAccessMode.NoAccess; }
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // Attributes 2 and 6 are the two that client 64 may write. Attributes 1, 3, 4 and
                // 5 stay read-only for every client granted here.
                case "0000190000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                        case 4:
                        case 5:
                            if (isPublic || isFirmwareUpdate) { return ENAttributeAccessMode.NoAccess; }
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                        case 6:
                            if (isPublic || isFirmwareUpdate) { return ENAttributeAccessMode.NoAccess; }
                            if (isDataCollection || isExtendedDataCollection) { return ENAttributeAccessMode.ReadOnly; }
                            // Trace: client 48 asking for attribute 6 returns ReadOnly. Client 64
                            // gets ReadAndWrite. Client 16 returns NoAccess before either test.
                            if (isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // Only attribute 1 stays read-only for client 64. Attributes 2 to 6 are writable
                // for it.
                case "0000020200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isPublic || isFirmwareUpdate) { return ENAttributeAccessMode.NoAccess; }
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                            if (isPublic || isFirmwareUpdate) { return ENAttributeAccessMode.NoAccess; }
                            if (isDataCollection || isExtendedDataCollection) { return ENAttributeAccessMode.ReadOnly; }
                            if (isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // Attributes 1 and 6 are read-only, and attributes 2 to 5 are writable for client
                // 64. The negative elements further down use a different client set from the
                // numbered attributes.
                case "0000020100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 6:
                            if (isPublic || isFirmwareUpdate) { return ENAttributeAccessMode.NoAccess; }
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (isPublic || isFirmwareUpdate) { return ENAttributeAccessMode.NoAccess; }
                            if (isDataCollection || isExtendedDataCollection) { return ENAttributeAccessMode.ReadOnly; }
                            if (isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                        // Elements -1 and -2 are extra entries, modelled as Unsigned32. Client 16
                        // reads them, client 64 writes them, and clients 48 and 80 get the base
                        // answer.
                        case -1:
                        case -2:
                            if (isPublic || isDataCollection) { return ENAttributeAccessMode.ReadOnly; }
                            if (isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // Same pattern as 0000020200FF with four attributes: attribute 1 is read-only, and
                // attributes 2 to 4 are writable for client 64.
                case "0000020000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isPublic || isFirmwareUpdate) { return ENAttributeAccessMode.NoAccess; }
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                        case 3:
                        case 4:
                            if (isPublic || isFirmwareUpdate) { return ENAttributeAccessMode.NoAccess; }
                            if (isDataCollection || isExtendedDataCollection) { return ENAttributeAccessMode.ReadOnly; }
                            if (isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // Clients 32, 16 and 80 are absent from the 23 group, so they get the base answer
                // on these objects.
                case "0000230100FF":
                    // Client 64 may write attributes 3, 8, 9, 11 and 12, and client 48 only reads
                    // them. The other seven attributes are read-only for both clients.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 10:
                            if (isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 3:
                        case 8:
                        case 9:
                        case 11:
                        case 12:
                            if (isExtendedDataCollection) { return ENAttributeAccessMode.ReadOnly; }
                            // Trace: client 48 asking for attribute 11 returns ReadOnly, and
                            // client 64 gets ReadAndWrite. Client 32 matches the case but has no
                            // test here and reaches the base.
                            if (isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // Only attribute 1 stays read-only. Attributes 2 to 5 are writable for client 64
                // and readable for client 48.
                case "0000230101FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (isExtendedDataCollection) { return ENAttributeAccessMode.ReadOnly; }
                            if (isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // Same split for a three-attribute object: attribute 1 is read-only, and
                // attributes 2 and 3 are writable for client 64.
                case "0000230102FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                        case 3:
                            if (isExtendedDataCollection) { return ENAttributeAccessMode.ReadOnly; }
                            if (isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                case "0000230200FF":
                    switch (pElement.Element)
                    {
                        // Extra elements -1 to -4 and attributes 1 and 4 are ReadWrite for both 48
                        // and 64. Attributes 2 and 3 are writable only by 64.
                        case -1:
                        case 1:
                        case -2:
                        case -3:
                        case -4:
                        case 4:
                            if (isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                        case 2:
                        case 3:
                            if (isExtendedDataCollection) { return ENAttributeAccessMode.ReadOnly; }
                            if (isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                case "0000190300FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                            // Here Read is checked before NoAccess. The client sets are disjoint,
                            // so the order does not change the result.
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            if (isPublic || isFirmwareUpdate) { return ENAttributeAccessMode.NoAccess; }
                            break;
                        // Attribute 5 is the only element of this object that client 64 may write.
                        // Attributes 1 to 4 stay read-only.
                        case 5:
                            if (isDataCollection || isExtendedDataCollection) { return ENAttributeAccessMode.ReadOnly; }
                            if (isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            if (isPublic || isFirmwareUpdate) { return ENAttributeAccessMode.NoAccess; }
                            break;
                    }
                    break;
                // All seven objects share this rule for attributes 1 and 2, including
                // 0000603203FF. GetCOSEMObjects creates 0000603203FF with three attributes, and
                // attribute 3 has no case here, so it gets the base answer.
                case "0000603200FF":
                case "0000603201FF":
                case "0000603202FF":
                case "0000603203FF":
                case "0000603204FF":
                case "0000603205FF":
                case "0000603206FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (isPublic || isFirmwareUpdate) { return ENAttributeAccessMode.NoAccess; }
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
                // Attribute 2 of these three objects is writable for client 64. The neighbouring
                // 6032 objects keep attribute 2 read-only.
                case "0000603300FF":
                case "0000603301FF":
                case "0000603302FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isPublic || isFirmwareUpdate) { return ENAttributeAccessMode.NoAccess; }
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                        case 2:
                            if (isPublic || isFirmwareUpdate) { return ENAttributeAccessMode.NoAccess; }
                            if (isDataCollection || isExtendedDataCollection) { return ENAttributeAccessMode.ReadOnly; }
                            if (isManagement) { return ENAttributeAccessMode.ReadAndWrite; }
                            break;
                    }
                    break;
                // Only attributes 1 and 2 are listed. GetCOSEMObjects creates this object with
                // five attributes, so attributes 3 to 5 get the base answer for every client.
                case "0080000007FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (isPublic || isFirmwareUpdate) { return ENAttributeAccessMode.NoAccess; }
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENAttributeAccessMode.ReadOnly; }
                            break;
                    }
                    break;
            }
            // Every unmatched object, element or client arrives here, and so does any named client
            // whose test did not grant it. The base answer is returned unchanged, so a case above
            // overrides the base only for the clients that case names.
            return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }
        /// <summary>
        /// Returns whether a client may invoke one method. Order matters the same way as for
        /// attributes. A client missing from a branch gets the base answer.
        /// </summary>
        protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement,
            ushort pLogicalDevice,
            byte pClientID)
        {
            // Same five flags as the attribute method. Here too pLogicalDevice is only passed on
            // to the base, so method access does not vary by logical device.
            bool isPublic = (pClientID == 16);
            bool isDataCollection = (pClientID == 32);
            bool isExtendedDataCollection = (pClientID == 48);
            bool isManagement = (pClientID == 64);
            bool isFirmwareUpdate = (pClientID == 80);
            // Only objects with methods appear here. An object that GetCOSEMObjects creates with a
            // method but that has no case here, such as 0000280005FF or 00000A006BFF, gets the
            // base answer for every client.
            switch (pElement.InstanceID)
            {
                // Methods 1 to 4 are open only to client 80. Clients 32 and 64 are refused
                // outright, and 16 and 48 fall to the base.
                case "00002C0000FF":
                case "00012C0000FF":
                case "00022C0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                            if (isDataCollection || isManagement) { return ENMethodAccessMode.NoAccess; }
                            if (isFirmwareUpdate) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // Method 1 goes to client 64 alone. Clients 32, 48 and 80 are refused, and client
                // 16 falls to the base.
                case "0000600C05FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isDataCollection || isExtendedDataCollection || isFirmwareUpdate) { return ENMethodAccessMode.NoAccess; }
                            if (isManagement) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // Same rule for methods 1 to 3, the three methods GetCOSEMObjects gives this
                // object.
                case "0000190100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (isDataCollection || isExtendedDataCollection || isFirmwareUpdate) { return ENMethodAccessMode.NoAccess; }
                            if (isManagement) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // Methods 1 to 11 are open to clients 48 and 64. Client 16 is not listed and falls
                // to the base.
                case "0000230200FF":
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
                        case 9:
                        case 10:
                        case 11:
                            if (isDataCollection || isFirmwareUpdate) { return ENMethodAccessMode.NoAccess; }
                            if (isExtendedDataCollection || isManagement) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // Trace: client 64 returns Access at the first test. Client 48 fails that test and
                // is refused by the second. Client 16 passes neither test and reaches the base.
                case "0000616100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isManagement) { return ENMethodAccessMode.Access; }
                            if (isDataCollection || isExtendedDataCollection || isFirmwareUpdate) { return ENMethodAccessMode.NoAccess; }
                            break;
                    }
                    break;
                // Same method rule as 0000616100FF above.
                case "0000616200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isManagement) { return ENMethodAccessMode.Access; }
                            if (isDataCollection || isExtendedDataCollection || isFirmwareUpdate) { return ENMethodAccessMode.NoAccess; }
                            break;
                    }
                    break;
                case "0000616201FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isDataCollection || isExtendedDataCollection || isFirmwareUpdate) { return ENMethodAccessMode.NoAccess; }
                            if (isManagement) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // Key object 00 method: clients 16 to 64 may invoke. Each following object grants
                // fewer clients: 01 drops 16, 02 allows 48 and 64, 03 allows 64 only, and 04
                // allows 64 and 80.
                case "0000190900FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            // This is the only Access grant to client 16 in this method.
                            if (isPublic || isDataCollection || isExtendedDataCollection || isManagement) { return ENMethodAccessMode.Access; }
                            if (isFirmwareUpdate) { return ENMethodAccessMode.NoAccess; }
                            break;
                    }
                    break;
                case "0001190900FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENMethodAccessMode.Access; }
                            if (isPublic || isFirmwareUpdate) { return ENMethodAccessMode.NoAccess; }
                            break;
                    }
                    break;
                case "0002190900FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            // Client 16 is refused here. In the attribute table it gets the base
                            // answer for this same object.
                            if (isPublic || isDataCollection || isFirmwareUpdate) { return ENMethodAccessMode.NoAccess; }
                            if (isExtendedDataCollection || isManagement) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                case "0003190900FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isManagement) { return ENMethodAccessMode.Access; }
                            if (isPublic || isDataCollection || isExtendedDataCollection || isFirmwareUpdate) { return ENMethodAccessMode.NoAccess; }
                            break;
                    }
                    break;
                case "0004190900FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isManagement || isFirmwareUpdate) { return ENMethodAccessMode.Access; }
                            if (isPublic || isDataCollection || isExtendedDataCollection) { return ENMethodAccessMode.NoAccess; }
                            break;
                    }
                    break;
                // These four objects share one method rule: client 64 may invoke method 1.
                // GetCOSEMObjects here creates none of them.
                case "0000636214FF":
                case "0000636290FF":
                case "0000636291FF":
                case "0000636292FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isDataCollection || isExtendedDataCollection || isFirmwareUpdate) { return ENMethodAccessMode.NoAccess; }
                            if (isManagement) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // No client is granted here. 32, 48 and 64 are refused, and others fall to the
                // base.
                case "0000608000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isDataCollection || isExtendedDataCollection || isManagement) { return ENMethodAccessMode.NoAccess; }
                            break;
                    }
                    break;
                // This entry is kept apart from the list below because it also refuses client 80.
                // The list below leaves client 80 to the base.
                case "0000636200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isDataCollection || isExtendedDataCollection || isFirmwareUpdate) { return ENMethodAccessMode.NoAccess; }
                            if (isManagement) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // Client 80 is not listed, so on these objects it gets the base answer rather than
                // a refusal.
                case "0000636201FF":
                case "0000636203FF":
                case "0000636205FF":
                case "000063620FFF":
                case "0000636204FF":
                case "000063620CFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isDataCollection || isExtendedDataCollection) { return ENMethodAccessMode.NoAccess; }
                            if (isManagement) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // Method 1 of this object takes an Unsigned8 parameter in GetDLMSMethodModel.
                // Client 64 alone may invoke it.
                case "0000020100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isDataCollection || isExtendedDataCollection || isFirmwareUpdate) { return ENMethodAccessMode.NoAccess; }
                            if (isManagement) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                case "0000603203FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isDataCollection || isExtendedDataCollection || isFirmwareUpdate) { return ENMethodAccessMode.NoAccess; }
                            if (isManagement) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                case "0080000007FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (isDataCollection || isExtendedDataCollection || isFirmwareUpdate) { return ENMethodAccessMode.NoAccess; }
                            if (isManagement) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                // The case covers methods 1 and 2, the two methods GetCOSEMObjects creates for
                // this object.
                case "0080000008FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (isDataCollection || isExtendedDataCollection || isFirmwareUpdate) { return ENMethodAccessMode.NoAccess; }
                            if (isManagement) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                case "0000010000FF":
                    switch (pElement.Element)
                    {
                        // Methods 1 to 3 are refused to 32, 48 and 80 without granting 64. Client
                        // 64 gets the base answer for them, but Access for 4 and 5.
                        case 1:
                        case 2:
                        case 3:
                            if (isDataCollection || isExtendedDataCollection || isFirmwareUpdate) { return ENMethodAccessMode.NoAccess; }
                            break;
                        case 4:
                        case 5:
                            if (isDataCollection || isExtendedDataCollection || isFirmwareUpdate) { return ENMethodAccessMode.NoAccess; }
                            if (isManagement) { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
            }
            // As with attributes, the base answer is returned unchanged for anything these cases
            // do not decide.
            return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
        }
        /// <summary>
        /// Maps the client ID to the association name constant. IDs other than 0, 16, 32, 48, 64
        /// and 80 use the base name.
        /// </summary>
        public override string GetAssociationName(ushort pLogicalDevice,
            byte pClientID,
            ENDLMSAuthentication pAuthentication,
            libCosemClientDotNet.CosemMode pCOSEMMode,
            ENConnectionType pConnectionType)
        {
            // The match is on the exact byte. For the six listed IDs, the authentication, COSEM
            // mode, connection type and logical device have no effect on the result. They only
            // reach the base for other IDs.
            switch (pClientID)
            {
                case 0:
                    // Client 0 gets its own association name here but has no flag in the access
                    // tables, so every access request it makes is answered by the base.
                    return ERMDAM110RHubBase.AssociationNameManufacturing;
                case 16:
                    return ERMDAM110RHubBase.AssociationNamePublic;
                case 32:
                    return ERMDAM110RHubBase.AssociationNameDataCollection;
                case 48:
                    return ERMDAM110RHubBase.AssociationNameExtendedDataCollection;
                case 64:
                    return ERMDAM110RHubBase.AssociationNameManagement;
                case 80:
                    return ERMDAM110RHubBase.AssociationNameFirmwareUpdate;
            }
            // Any client ID other than the six above gets the base name, with all arguments passed
            // through.
            return base.GetAssociationName(pLogicalDevice,
                pClientID,
                pAuthentication,
                pCOSEMMode,
                pConnectionType);
        }
        /// <summary>
        /// Builds the object tree this client sees, group by group. Each CreateCOSEMObject call
        /// passes class, version, attribute count and method count. For example, the clock is class
        /// 8 with 9 attributes and 5 methods, matching GetDLMSClass and the element numbers in the
        /// access tables. Keep these in step when adding elements.
        /// </summary>
        public override System.Collections.Generic.IList<IEDLMSCOSEMItem> GetCOSEMObjects(ushort pLogicalDevice,
            byte pClientID)
        {
            // The base list comes first, and the six groups below are appended after its items in
            // a fixed order. The list has to accept Add, because a read-only IList throws
            // NotSupportedException on Add.
            System.Collections.Generic.IList<IEDLMSCOSEMItem> result = base.GetCOSEMObjects(pLogicalDevice, pClientID);
            // The tmpCOSEMGroup variable is reused for every group. Each group therefore has to be
            // added to result before the variable is reassigned, or its objects are lost.
            IEDLMSCOSEMGroup tmpCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RHubBase.COSEMGroupStandard);
            // The arguments after the OBIS string are class, version, attribute count and method
            // count, followed by logical device and client. The attribute counts in this group, 2,
            // 9, 2 and 9, match the highest attribute numbers in the access table for these
            // objects.
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000290000FF, "0000290000FF", 17, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000280000FF, "0000280000FF", 15, 1, 9, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject00002A0000FF, "00002A0000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // Same class, version and attribute count as 0000280000FF, plus one method. The method
            // table has no case for that method, so its access comes from the base.
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000280005FF, "0000280005FF", 15, 1, 9, 1, pLogicalDevice, pClientID);
            // A group is added only if at least one object was created in it for this client, so a
            // client with no access sees no empty group.
            if (tmpCOSEMGroup.Items.Count > 0)
            {
                result.Add(tmpCOSEMGroup);
            }
            //Identifiers
            tmpCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RHubBase.COSEMGroupIdentifiers);
            // The created object is kept so that an extra attribute can be attached to it after
            // creation.
            IEDLMSCOSEMObject tmpCOSEMObject = base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600100FF, "0000600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // The extra -1 attribute is attached by hand. It is added only when this client has
            // some access mode other than None for it.
            ENAttributeAccessMode tmpAttributeAccessMode = base.GetCOSEMAttributeAccessMode("0000600100FF", -1, pLogicalDevice, pClientID);
            // The test is against Unavailable only. A NoAccess answer still attaches the
            // attribute, and it carries NoAccess as its mode.
            if (tmpAttributeAccessMode != ENAttributeAccessMode.Unavailable)
            {
                // The attribute is built with element number -1 and the mode read just above, so
                // its access in the object tree is fixed at this point.
                tmpCOSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RHubBase.EICTVersion, -1, tmpAttributeAccessMode));
            }
            // The ten objects from here to 000060010AFF each get class 1, version 0 and two
            // attributes, with no extra entries.
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600101FF, "0000600101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600102FF, "0000600102FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600103FF, "0000600103FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600104FF, "0000600104FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600105FF, "0000600105FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600106FF, "0000600106FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600107FF, "0000600107FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600108FF, "0000600108FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600109FF, "0000600109FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject000060010AFF, "000060010AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // The item constant and the OBIS string differ on this line and the next object. The
            // OBIS string is what the access and model tables key on.
            tmpCOSEMObject = base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0002000200FF, "0102000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            tmpAttributeAccessMode = base.GetCOSEMAttributeAccessMode("0102000200FF", -1, pLogicalDevice, pClientID);
            if (tmpAttributeAccessMode != ENAttributeAccessMode.Unavailable)
            {
                // In GetDLMSAttributeModel, the -1 attribute of this object is a 17-long octet
                // string, while attribute 2 is 7 long.
                tmpCOSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RHubBase.COSEMAttributeACORVersion, -1, tmpAttributeAccessMode));
            }
            tmpCOSEMObject = base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0003000200FF, "0103000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            tmpAttributeAccessMode = base.GetCOSEMAttributeAccessMode("0103000200FF", -1, pLogicalDevice, pClientID);
            if (tmpAttributeAccessMode != ENAttributeAccessMode.Unavailable)
            {
                // For 0103000200FF, both -1 and attribute 2 are modelled as 17-long octet strings.
                tmpCOSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RHubBase.COSEMAttibuteBootloaderVersion, -1, tmpAttributeAccessMode));
            }
            // The access mode tested here is the one last read, for 0103000200FF. No lookup is
            // made for 0000000200FF at element -1.
            tmpCOSEMObject = base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000000200FF, "0000000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // Because the mode is carried over, moving or removing the 0103000200FF lookup above
            // changes whether this object gets its -1 attribute and with what mode. The attribute
            // also reuses the COSEMAttributeACORVersion name given to 0102000200FF.
            if (tmpAttributeAccessMode != ENAttributeAccessMode.Unavailable)
            {
                tmpCOSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RHubBase.COSEMAttributeACORVersion, -1, tmpAttributeAccessMode));
            }
            // 0004000200FF to 0008000200FF get no -1 attribute in this method, although the access
            // table has a -1 case for them.
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0004000200FF, "0004000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0005000200FF, "0005000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0006000200FF, "0006000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0007000200FF, "0007000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0008000200FF, "0008000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600200FF, "0000600200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600132FF, "0000600132FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            if (tmpCOSEMGroup.Items.Count > 0)
            {
                result.Add(tmpCOSEMGroup);
            }
            //Clock
            tmpCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RHubBase.COSEMGroupClock);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000010000FF, "0000010000FF", 8, 0, 9, 5, pLogicalDevice, pClientID);
            // The two objects after the clock are class 3 with three attributes and no methods,
            // which matches what GetDLMSClass returns for them.
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject010000090BFF, "010000090BFF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0100000909FF, "0100000909FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            if (tmpCOSEMGroup.Items.Count > 0)
            {
                result.Add(tmpCOSEMGroup);
            }
            //ErrorAndAlarmHandling
            tmpCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RHubBase.COSEMGroupErrorAndAlarmHandling);
            // 0000616100FF, 0000616200FF and 0000616201FF each get one method, which the method
            // table grants to client 64. The three 0A objects get two attributes and no methods.
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000616100FF, "0000616100FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000616200FF, "0000616200FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject000061610AFF, "000061610AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject000061620AFF, "000061620AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject000161620AFF, "000161620AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000616201FF, "0000616201FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            // The five key objects are class 40 with seven attributes and one method. This matches
            // attributes 1 to 7 and method 1 in the access tables.
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190900FF, "0000190900FF", 40, 0, 7, 1, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0001190900FF, "0001190900FF", 40, 0, 7, 1, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0002190900FF, "0002190900FF", 40, 0, 7, 1, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0003190900FF, "0003190900FF", 40, 0, 7, 1, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0004190900FF, "0004190900FF", 40, 0, 7, 1, pLogicalDevice, pClientID);
            if (tmpCOSEMGroup.Items.Count > 0)
            {
                result.Add(tmpCOSEMGroup);
            }
            //FirmwareUpdate
            tmpCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RHubBase.COSEMGroupFirmwareUpdate);
            // The nine objects come in three sets, one for each value 00, 01 and 02 in the second
            // byte of the code. Each set has the same class and counts: class 22 with four
            // attributes, class 9 with two attributes and one method, and class 18 with seven
            // attributes and four methods.
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject00000F0002FF, "00000F0002FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject00000A006BFF, "00000A006BFF", 9, 0, 2, 1, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject00002C0000FF, "00002C0000FF", 18, 0, 7, 4, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject00010F0002FF, "00010F0002FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject00010A006BFF, "00010A006BFF", 9, 0, 2, 1, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject00012C0000FF, "00012C0000FF", 18, 0, 7, 4, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject00020F0002FF, "00020F0002FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject00020A006BFF, "00020A006BFF", 9, 0, 2, 1, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject00022C0000FF, "00022C0000FF", 18, 0, 7, 4, pLogicalDevice, pClientID);
            if (tmpCOSEMGroup.Items.Count > 0)
            {
                result.Add(tmpCOSEMGroup);
            }
            //GSMGPRSSetup
            tmpCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RHubBase.COSEMGroupGSMGPRSSetup);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600C05FF, "0000600C05FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            // Class 42 with ten attributes and three methods. This matches attributes 1 to 10 and
            // methods 1 to 3 in the access tables.
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190100FF, "0000190100FF", 42, 0, 10, 3, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190400FF, "0000190400FF", 45, 0, 4, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190000FF, "0000190000FF", 41, 0, 6, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000020200FF, "0000020200FF", 28, 0, 6, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000020100FF, "0000020100FF", 29, 0, 8, 1, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000020000FF, "0000020000FF", 27, 0, 4, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190300FF, "0000190300FF", 44, 0, 5, 0, pLogicalDevice, pClientID);
            // Here the constant names use 6030/6031 while the OBIS strings use 6032/6033. The OBIS
            // strings match the access, class and model tables.
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000603000FF, "0000603200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000603001FF, "0000603201FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000603002FF, "0000603202FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // Of the 6032 and 6033 run, 0000603203FF is the only object with class 3, three
            // attributes and a method. The others are class 1 with two attributes.
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000603003FF, "0000603203FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000603004FF, "0000603204FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000603005FF, "0000603205FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000603006FF, "0000603206FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000603100FF, "0000603300FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000603101FF, "0000603301FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000603102FF, "0000603302FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // Class 4, version 1, five attributes and one method. The method table grants method 1
            // to client 64.
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0080000007FF, "0080000007FF", 4, 1, 5, 1, pLogicalDevice, pClientID);
            // Class 10000 must match GetDLMSClass for this OBIS code.
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0080000008FF, "0080000008FF", 10000, 1, 15, 2, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject00005D2C11FF, "00005D2C11FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // The 32 objects from 0000190200FF to 000019021FFF are all class 43 with two
            // attributes. They match the shared access and model cases for the same range.
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190200FF, "0000190200FF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190201FF, "0000190201FF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190202FF, "0000190202FF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190203FF, "0000190203FF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190204FF, "0000190204FF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190205FF, "0000190205FF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190206FF, "0000190206FF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190207FF, "0000190207FF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190208FF, "0000190208FF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190209FF, "0000190209FF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject000019020AFF, "000019020AFF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject000019020BFF, "000019020BFF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject000019020CFF, "000019020CFF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject000019020DFF, "000019020DFF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject000019020EFF, "000019020EFF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject000019020FFF, "000019020FFF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190210FF, "0000190210FF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190211FF, "0000190211FF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190212FF, "0000190212FF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190213FF, "0000190213FF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190214FF, "0000190214FF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190215FF, "0000190215FF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190216FF, "0000190216FF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190217FF, "0000190217FF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190218FF, "0000190218FF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000190219FF, "0000190219FF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject000019021AFF, "000019021AFF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject000019021BFF, "000019021BFF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject000019021CFF, "000019021CFF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject000019021DFF, "000019021DFF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject000019021EFF, "000019021EFF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject000019021FFF, "000019021FFF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            if (tmpCOSEMGroup.Items.Count > 0)
            {
                result.Add(tmpCOSEMGroup);
            }
            // The returned list is the base list itself, now extended, not a copy of it.
            return result;
        }
        /// <summary>
        /// Maps an OBIS code to its interface class. The numbers must agree with the class passed
        /// to CreateCOSEMObject. Unknown codes go to the base.
        /// </summary>
        public override ushort GetDLMSClass(string pOBISCode)
        {
            // The same exact string match is used here, and a code with no case goes to the base.
            // Several case groups return the same number, so the grouping means nothing beyond the
            // value each returns.
            switch (pOBISCode)
            {
                case "0000000200FF":
                case "000061620AFF":
                case "000161620AFF":
                    // These three codes return class 1, which is also the class GetCOSEMObjects
                    // passes for them.
                    return 1;
                case "0000190900FF":
                case "0001190900FF":
                case "0002190900FF":
                case "0003190900FF":
                case "0004190900FF":
                    // Class 40 for all five key objects, the same class passed to
                    // CreateCOSEMObject for them.
                    return 40;
                case "0000280005FF":
                    return 15;
                case "0000010000FF":
                    return 8;
                case "010000090BFF":
                    return 3;
                case "0100000909FF":
                    return 3;
                case "00000F0002FF":
                case "00010F0002FF":
                case "00020F0002FF":
                    return 22;
                case "00002C0000FF":
                case "00012C0000FF":
                case "00022C0000FF":
                    return 18;
                case "00000A006BFF":
                    return 9;
                case "0000616100FF":
                case "0000616200FF":
                case "0000616201FF":
                    return 3;
                // Every code in this list returns class 7. GetCOSEMObjects in this class creates
                // none of them.
                case "0000608000FF":
                case "0000636200FF":
                case "0000636201FF":
                case "0000636202FF":
                case "0000636203FF":
                case "0000636204FF":
                case "0000636205FF":
                case "000063620FFF":
                case "000063620CFF":
                case "008063621FFF":
                case "000063621FFF":
                case "0000636214FF":
                case "0000636290FF":
                case "0000636291FF":
                    return 7;
                //Terminal-1
                case "0000600B00FF":
                case "0000600B01FF":
                case "0000600B02FF":
                case "0000600B03FF":
                case "0000600B06FF":
                case "0000600B0CFF":
                case "0000600B1FFF":
                case "0000600B0FFF":
                //Terminal-3
                case "0000600F00FF":
                case "0000600F01FF":
                case "0000600F02FF":
                case "0000600F03FF":
                case "0000600F06FF":
                case "0000600F0CFF":
                case "0000600F0FFF":
                case "0000600F1FFF":
                //Terminal-2
                case "00005D2C00FF":
                case "00005D2C01FF":
                case "00005D2C02FF":
                case "00005D2C03FF":
                case "00005D2C05FF":
                case "00005D2C0CFF":
                case "00005D2C0FFF":
                case "00805D2C1FFF":
                case "00005D2C1FFF":
                case "0000600B04FF":
                case "00005D2C04FF":
                case "0000600F04FF":
                // 000061610AFF is listed with the terminal codes, away from 000061620AFF above,
                // but both return class 1.
                case "000061610AFF":
                    return 1;
                case "0000600C05FF":
                    return 3;
                case "0000190400FF":
                    return 45;
                case "0000190100FF":
                    return 42;
                case "0000190200FF":
                case "0000190201FF":
                case "0000190202FF":
                case "0000190203FF":
                case "0000190204FF":
                case "0000190205FF":
                case "0000190206FF":
                case "0000190207FF":
                case "0000190208FF":
                case "0000190209FF":
                case "000019020AFF":
                case "000019020BFF":
                case "000019020CFF":
                case "000019020DFF":
                case "000019020EFF":
                case "000019020FFF":
                case "0000190210FF":
                case "0000190211FF":
                case "0000190212FF":
                case "0000190213FF":
                case "0000190214FF":
                case "0000190215FF":
                case "0000190216FF":
                case "0000190217FF":
                case "0000190218FF":
                case "0000190219FF":
                case "000019021AFF":
                case "000019021BFF":
                case "000019021CFF":
                case "000019021DFF":
                case "000019021EFF":
                case "000019021FFF":
                    // All 32 codes of this run return class 43.
                    return 43;
                case "0000190000FF":
                    return 41;
                case "0000020200FF":
                    return 28;
                case "0000020100FF":
                    return 29;
                case "0000020000FF":
                    return 27;
                case "0000190300FF":
                    return 44;
                case "0000603200FF":
                case "0000603201FF":
                case "0000603202FF":
                case "0000603204FF":
                case "0000603205FF":
                case "0000603206FF":
                case "0000603300FF":
                case "0000603301FF":
                case "0000603302FF":
                    // 0000603203FF is handled separately because it is class 3. The other nine
                    // 6032 and 6033 codes are class 1.
                    return 1;
                case "0000603203FF":
                    return 3;
                case "0080000007FF":
                    return 4;
                case "0080000008FF":
                    return 10000;
                case "00005D2C11FF":
                    return 1;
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
                case "0102000200FF":
                case "0103000200FF":
                case "0004000200FF":
                case "0005000200FF":
                case "0007000200FF":
                case "0008000200FF":
                case "0000600200FF":
                case "0000600132FF":
                    return 1;
                // Classes 9901 to 9904 are specific to this definition. The 23 group objects have
                // no CreateCOSEMObject call here, so they only appear if the base adds them.
                case "0000230100FF":
                    return 9901;
                case "0000230101FF":
                    return 9902;
                case "0000230102FF":
                    return 9903;
                case "0000230200FF":
                    return 9904;
            }
            // Codes not listed go to the base, including 0000280000FF, 0000290000FF and
            // 00002A0000FF. GetCOSEMObjects creates those three with classes 15, 17 and 1.
            return base.GetDLMSClass(pOBISCode);
        }
        /// <summary>
        /// Each associated client reads its frame counter from its own object. The fifth OBIS byte
        /// differs per client: 02 for 32, 03 for 48, 04 for 64, 05 for 80, and FF for client 0.
        /// Client 16 is not listed and uses the base reference.
        /// </summary>
        public override IEFrameCounterReference GetFrameCounterReference(ushort pLogicalDevice,
            byte pClientID,
            ENDLMSAuthentication pAuthentication,
            libCosemClientDotNet.CosemMode pCOSEMMode,
            ENConnectionType pConnectionType)
        {
            // The match is on the exact client ID. Authentication, COSEM mode, connection type and
            // logical device do not change the result for the five listed IDs.
            switch (pClientID)
            {
                case 0:
                    // Each case builds a new reference with the same flags and numbers, and only
                    // the OBIS string differs. The counter value is modelled as an Unsigned32 at
                    // position 1.
                    return EGCommsCommon.NewFrameCounterReference(true, false, 1,
                        "00002B01FFFF", 2,
                        EGCommsCommon.NewDLMSModelUnsigned32(1),
                        1);
                case 32:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 1,
                        "00002B0102FF", 2,
                        EGCommsCommon.NewDLMSModelUnsigned32(1),
                        1);
                case 48:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 1,
                        "00002B0103FF", 2,
                        EGCommsCommon.NewDLMSModelUnsigned32(1),
                        1);
                case 64:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 1,
                        "00002B0104FF", 2,
                        EGCommsCommon.NewDLMSModelUnsigned32(1),
                        1);
                case 80:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 1,
                        "00002B0105FF", 2,
                        EGCommsCommon.NewDLMSModelUnsigned32(1),
                        1);
            }
            // Client 16 and every ID other than 0, 32, 48, 64 and 80 reach this base call.
            return base.GetFrameCounterReference(pLogicalDevice,
                pClientID,
                pAuthentication,
                pCOSEMMode,
                pConnectionType);
        }
        /// <summary>
        /// Gives the data shape of one attribute value. The first argument of each New call is the
        /// item's position inside its parent. Positions must stay unique within a structure.
        /// Unhandled elements go to the base.
        /// </summary>
        public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
        {
            // Each call builds its model from New calls rather than returning a stored item. The
            // same exact string match on the OBIS code applies here as in the other tables.
            switch (pElement.InstanceID)
            {
                case "0000608000FF":
                    switch (pElement.Element)
                    {
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 1:
                            // Wherever attribute 1 is modelled in this method, it is a 6-long
                            // octet string. Objects with no case 1 here, such as the clock, take
                            // the base model for it.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 3:
                            // Three structures of four items. Position is i*4+k, so the third
                            // structure (i=2) uses positions 8, 9, 10 and 11.
                            IEDLMSModelArray tmpvariableRegArray = EGCommsCommon.NewDLMSModelArray(0, 3, false);
                            for (int i = 0; i < 3; i++)
                            {
                                IEDLMSModelStructure tmpvariableRegStructure = EGCommsCommon.NewDLMSModelStructure();
                                tmpvariableRegStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4)));
                                tmpvariableRegStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 6));
                                tmpvariableRegStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2)));
                                tmpvariableRegStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));
                                tmpvariableRegArray.Items.Add(tmpvariableRegStructure);
                            }
                            return tmpvariableRegArray;
                    }
                    break;
                case "0000000200FF":
                    switch (pElement.Element)
                    {
                        case -1:
                            // The extra -1 entry is one octet longer than attribute 2: 17 against
                            // 16.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 17);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 16);
                    }
                    break;
                case "0000010000FF":
                    switch (pElement.Element)
                    {
                        case -121:
                            // Element -121 uses the plain DateTime model, as attributes 5 and 6
                            // do.
                            return EGCommsCommon.NewDLMSModelDateTime(1);
                        case 2:
                            // Attribute 2 is the only clock attribute that uses the
                            // CurrentUTCDateTime model.
                            return EGCommsCommon.NewDLMSModelCurrentUTCDateTime(1);
                        case 3:
                            return EGCommsCommon.NewDLMSModelInteger16(1);
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 5:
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
                case "010000090BFF":
                    switch (pElement.Element)
                    {
                        // Attribute 2 is Unsigned8 here but Unsigned16 on 0100000909FF. Attribute
                        // 3 has the same structure on both objects.
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 3:
                            // The structure items sit at positions 1 and 2. This
                            // Integer8-then-Unsigned8 pair recurs as attribute 3 of 0100000909FF,
                            // 0000616100FF, 0000616200FF, 0000616201FF, 0000600C05FF, 0000603203FF
                            // and 0080000007FF.
                            IEDLMSModelStructure tmpsendIntervalStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpsendIntervalStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            tmpsendIntervalStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            return tmpsendIntervalStructure;
                    }
                    break;
                case "0100000909FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 3:
                            IEDLMSModelStructure tmpsendIntervalStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpsendIntervalStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            tmpsendIntervalStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            return tmpsendIntervalStructure;
                    }
                    break;
                case "0000280005FF":
                    switch (pElement.Element)
                    {
                        case 7:
                            // Only attribute 7 of this object is modelled here, as an 8-long octet
                            // string. The access table makes it AuthenticatedWriteOnly for client
                            // 80.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 8);
                    }
                    break;
                case "00002C0000FF":
                case "00012C0000FF":
                case "00022C0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 3:
                            // The second argument is 0 here. The other bit strings in this method
                            // give 8 or 512.
                            return EGCommsCommon.NewDLMSModelBitStringLSBLeading(1, 0);
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 5:
                            return EGCommsCommon.NewDLMSModelBoolean(1);
                        case 6:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                        case 7:
                            // One template structure describes every buffer entry, with no fixed
                            // octet-string length.
                            IEDLMSModelArray tmpBufferArray = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            IEDLMSModelStructure tmpBufferStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpBufferStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1));//image_block_number
                            tmpBufferStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 0));//image_block_value
                            tmpBufferStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(3, 0));//image_block_signature
                            tmpBufferArray.Items.Add(tmpBufferStructure);
                            return tmpBufferArray;
                    }
                    break;
                case "0000616100FF":
                case "0000616200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 3:
                            IEDLMSModelStructure tmpIPAddressStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpIPAddressStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            tmpIPAddressStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            return tmpIPAddressStructure;
                    }
                    break;
                case "000061610AFF":
                case "000061620AFF":
                case "000161620AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1, 512);
                    }
                    break;
                case "0000616201FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 3:
                            IEDLMSModelStructure tmpIPAddressStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpIPAddressStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            tmpIPAddressStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            return tmpIPAddressStructure;
                    }
                    break;
                case "0000600B04FF":
                case "0000600F04FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            // Only these two of the 600B and 600F codes get a model here. The rest
                            // take the base model.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;
                case "0000190900FF":
                    switch (pElement.Element)
                    {
                        // Attribute 3 is a structure of an enum, an octet string and an enum at
                        // positions 1 to 3. The same shape is used on all five key objects.
                        case 3:
                            IEDLMSModelStructure takeoverKeyStructure = EGCommsCommon.NewDLMSModelStructure();
                            takeoverKeyStructure.Items.Add(EGCommsCommon.NewDLMSModelEnum(1));
                            // The key octet string is 24 long on objects 00, 01, 03 and 04, but 63
                            // long on object 02.
                            takeoverKeyStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 24));
                            takeoverKeyStructure.Items.Add(EGCommsCommon.NewDLMSModelEnum(3));
                            return takeoverKeyStructure;
                        case 4:
                            // Attribute 4 is an array holding one template structure of two
                            // DateTime items at positions 1 and 2. All five key objects use this
                            // shape.
                            IEDLMSModelArray tmpvalidityWindowArray = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            IEDLMSModelStructure tmpvalidityWindowStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpvalidityWindowStructure.Items.Add(EGCommsCommon.NewDLMSModelDateTime(1));
                            tmpvalidityWindowStructure.Items.Add(EGCommsCommon.NewDLMSModelDateTime(2));
                            tmpvalidityWindowArray.Items.Add(tmpvalidityWindowStructure);
                            return tmpvalidityWindowArray;
                        case 5:
                            // On every key object, attributes 5 and 7 are Unsigned16 and attribute
                            // 6 is Unsigned8.
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 6:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 7:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;
                case "0001190900FF":
                    switch (pElement.Element)
                    {
                        case 3:
                            IEDLMSModelStructure tmpreverseKeyStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpreverseKeyStructure.Items.Add(EGCommsCommon.NewDLMSModelEnum(1));
                            tmpreverseKeyStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 24));
                            tmpreverseKeyStructure.Items.Add(EGCommsCommon.NewDLMSModelEnum(3));
                            return tmpreverseKeyStructure;
                        case 4:
                            IEDLMSModelArray tmpvalidityWindowArray = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            IEDLMSModelStructure tmpvalidityWindowStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpvalidityWindowStructure.Items.Add(EGCommsCommon.NewDLMSModelDateTime(1));
                            tmpvalidityWindowStructure.Items.Add(EGCommsCommon.NewDLMSModelDateTime(2));
                            tmpvalidityWindowArray.Items.Add(tmpvalidityWindowStructure);
                            return tmpvalidityWindowArray;
                        case 5:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 6:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 7:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;
                case "0002190900FF":
                    switch (pElement.Element)
                    {
                        case 3:
                            IEDLMSModelStructure tmpreverseKeyStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpreverseKeyStructure.Items.Add(EGCommsCommon.NewDLMSModelEnum(1));
                            tmpreverseKeyStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 63));
                            tmpreverseKeyStructure.Items.Add(EGCommsCommon.NewDLMSModelEnum(3));
                            return tmpreverseKeyStructure;
                        case 4:
                            IEDLMSModelArray tmpvalidityWindowArray = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            IEDLMSModelStructure tmpvalidityWindowStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpvalidityWindowStructure.Items.Add(EGCommsCommon.NewDLMSModelDateTime(1));
                            tmpvalidityWindowStructure.Items.Add(EGCommsCommon.NewDLMSModelDateTime(2));
                            tmpvalidityWindowArray.Items.Add(tmpvalidityWindowStructure);
                            return tmpvalidityWindowArray;
                        case 5:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 6:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 7:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;
                case "0003190900FF":
                    switch (pElement.Element)
                    {
                        case 3:
                            IEDLMSModelStructure tmpreverseKeyStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpreverseKeyStructure.Items.Add(EGCommsCommon.NewDLMSModelEnum(1));
                            tmpreverseKeyStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 24));
                            tmpreverseKeyStructure.Items.Add(EGCommsCommon.NewDLMSModelEnum(3));
                            return tmpreverseKeyStructure;
                        case 4:
                            IEDLMSModelArray tmpvalidityWindowArray = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            IEDLMSModelStructure tmpvalidityWindowStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpvalidityWindowStructure.Items.Add(EGCommsCommon.NewDLMSModelDateTime(1));
                            tmpvalidityWindowStructure.Items.Add(EGCommsCommon.NewDLMSModelDateTime(2));
                            tmpvalidityWindowArray.Items.Add(tmpvalidityWindowStructure);
                            return tmpvalidityWindowArray;
                        case 5:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 6:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 7:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;
                case "0004190900FF":
                    switch (pElement.Element)
                    {
                        case 3:
                            IEDLMSModelStructure tmpreverseKeyStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpreverseKeyStructure.Items.Add(EGCommsCommon.NewDLMSModelEnum(1));
                            tmpreverseKeyStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 24));
                            tmpreverseKeyStructure.Items.Add(EGCommsCommon.NewDLMSModelEnum(3));
                            return tmpreverseKeyStructure;
                        case 4:
                            IEDLMSModelArray tmpvalidityWindowArray = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            IEDLMSModelStructure tmpvalidityWindowStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpvalidityWindowStructure.Items.Add(EGCommsCommon.NewDLMSModelDateTime(1));
                            tmpvalidityWindowStructure.Items.Add(EGCommsCommon.NewDLMSModelDateTime(2));
                            tmpvalidityWindowArray.Items.Add(tmpvalidityWindowStructure);
                            return tmpvalidityWindowArray;
                        case 5:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 6:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 7:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;
                case "00005D2C00FF":
                case "00005D2C01FF":
                case "00005D2C02FF":
                case "00005D2C03FF":
                case "00005D2C04FF":
                case "00005D2C05FF":
                case "00005D2C0CFF":
                case "00005D2C0FFF":
                case "00805D2C1FFF":
                case "00005D2C1FFF":
                    // Same models as the three 0A objects: a 6-long name and a 512-long
                    // MSB-leading bit string.
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1, 512);
                    }
                    break;
                case "00000F0002FF":
                case "00010F0002FF":
                case "00020F0002FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            // Attribute 2 is a structure of a 6-long octet string at position 1
                            // and an Unsigned16 at position 2.
                            IEDLMSModelStructure tmpFileStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpFileStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 6));
                            tmpFileStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2));
                            return tmpFileStructure;
                        case 3:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                        case 4:
                            IEDLMSModelArray tmpBufferArray = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            for (int i = 0; i < 1; i++)
                            {
                                IEDLMSModelStructure tmpBufferStructure = EGCommsCommon.NewDLMSModelStructure();
                                // The loop runs once. With i=0 the positions are 1 and 2.
                                tmpBufferStructure.Items.Add(EGCommsCommon.NewDLMSModelTime((uint)(i * 2 + 1)));
                                tmpBufferStructure.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(i * 2 + 2)));
                                tmpBufferArray.Items.Add(tmpBufferStructure);
                            }
                            return tmpBufferArray;
                    }
                    break;
                case "0000600C05FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            // Attribute 2 is Integer16 here, whereas 0000616100FF and 0000616200FF
                            // model attribute 2 as Unsigned32.
                            return EGCommsCommon.NewDLMSModelInteger16(1);
                        case 3:
                            IEDLMSModelStructure tmpIPAddressStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpIPAddressStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            tmpIPAddressStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            return tmpIPAddressStructure;
                    }
                    break;
                case "0000190400FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            // Attribute 2 is a 20-long octet string, and attribute 3 is an
                            // Unsigned32.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 20);
                        case 3:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 4:
                            IEDLMSModelStructure myncStructure = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure tmpncStructure;
                            // The value is a structure of two inner structures, not an array.
                            // Positions run 0 to 4 for the first and 5 to 9 for the second
                            // (i*5+k).
                            for (int i = 0; i < 2; i++)
                            {
                                tmpncStructure = EGCommsCommon.NewDLMSModelStructure();
                                tmpncStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 5)));
                                tmpncStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 5 + 1)));
                                tmpncStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 5 + 2)));
                                tmpncStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 5 + 3)));
                                tmpncStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 5 + 4)));
                                myncStructure.Items.Add(tmpncStructure);
                            }
                            return myncStructure;
                    }
                    break;
                case "0080000008FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                        case 3:
                            // Ten node entries of two octet strings each. Positions 2i and 2i+1
                            // give 0 to 19 in all.
                            IEDLMSModelArray tmpNodeArray = EGCommsCommon.NewDLMSModelArray(0, 10, false);
                            for (int i = 0; i < 10; i++)
                            {
                                IEDLMSModelStructure tmpNodeStructure = EGCommsCommon.NewDLMSModelStructure();
                                tmpNodeStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 2), 6));
                                tmpNodeStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 2 + 1), 6));
                                tmpNodeArray.Items.Add(tmpNodeStructure);
                            }
                            return tmpNodeArray;
                        // Attributes 4 to 14 each get one scalar model. Attribute 15 is a
                        // structure of two 3-long octet strings at positions 1 and 2.
                        case 4:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                        case 5:
                            return EGCommsCommon.NewDLMSModelBoolean(1);
                        case 6:
                        case 7:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 8:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                        case 9:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 10:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 11:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 12:
                        case 13:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 14:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 15:
                            IEDLMSModelStructure tmpIdStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpIdStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 3));
                            tmpIdStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 3));
                            return tmpIdStructure;
                    }
                    break;
                case "0000190100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 3:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 4:
                            IEDLMSModelArray tmpPhoneNoArray = EGCommsCommon.NewDLMSModelArray(0, 512, false);
                            // The bound is the array's MaxQuantity, so the entry count follows the
                            // second constructor argument. Starting at i=1 gives 511 entries.
                            for (int i = 1; i < tmpPhoneNoArray.MaxQuantity; i++)
                            {
                                // Each item's position equals i, so the items hold positions 1 up
                                // to MaxQuantity minus 1.
                                tmpPhoneNoArray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)i));
                            }
                            return tmpPhoneNoArray;
                        case 5:
                            IEDLMSModelArray tmpEntryArray = EGCommsCommon.NewDLMSModelArray(0, 512, false);
                            // Each entry takes positions i*3 to i*3+2. Starting at 1, the first
                            // entry uses 3, 4 and 5.
                            for (int i = 1; i < tmpEntryArray.MaxQuantity; i++)
                            {
                                IEDLMSModelStructure tmpEntryStructure = EGCommsCommon.NewDLMSModelStructure();
                                tmpEntryStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 3)));
                                tmpEntryStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 3 + 1)));
                                tmpEntryStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 3 + 2), 6));
                                tmpEntryArray.Items.Add(tmpEntryStructure);
                            }
                            return tmpEntryArray;
                        case 6:
                        case 7:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 8:
                            return EGCommsCommon.NewDLMSModelBoolean(1);
                        case 9:
                        case 10:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                    }
                    break;
                case "0000190000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            // Attributes 1 and 3 share the 6-long octet string. Attributes 2, 4
                            // and 6 are Unsigned16, and attribute 5 is Unsigned8.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                        case 4:
                        case 6:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 5:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                    }
                    break;
                case "0000020200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                        case 4:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                        case 3:
                            IEDLMSModelArray tmpTimeArray = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            IEDLMSModelStructure tmpTimeStructure;
                            // MaxQuantity is 1, so there is one entry at positions 0 and 1.
                            for (int i = 0; i < tmpTimeArray.MaxQuantity; i++)
                            {
                                tmpTimeStructure = EGCommsCommon.NewDLMSModelStructure();
                                tmpTimeStructure.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(i * 2)));
                                tmpTimeStructure.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(i * 2 + 1)));
                                tmpTimeArray.Items.Add(tmpTimeStructure);
                            }
                            return tmpTimeArray;
                        case 5:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 6:
                            IEDLMSModelStructure tmpValueStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpValueStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(1));
                            tmpValueStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            return tmpValueStructure;
                    }
                    break;
                case "0000020100FF":
                    switch (pElement.Element)
                    {
                        case -2:
                        case -1:
                            // The extra elements -1 and -2 are both Unsigned32. The access table
                            // lets client 64 write them.
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                        case 3:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 5:
                            // Same two-DateTime layout as attribute 3 of 0000020200FF, with
                            // positions 2i and 2i+1.
                            IEDLMSModelArray alarmRegArray = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            IEDLMSModelStructure alarmRegStructure;
                            for (int i = 0; i < alarmRegArray.MaxQuantity; i++)
                            {
                                alarmRegStructure = EGCommsCommon.NewDLMSModelStructure();
                                alarmRegStructure.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(i * 2)));
                                alarmRegStructure.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(i * 2 + 1)));
                                alarmRegArray.Items.Add(alarmRegStructure);
                            }
                            return alarmRegArray;
                        case 6:
                            IEDLMSModelArray tmpNameArray = EGCommsCommon.NewDLMSModelArray(0, 512, false);
                            // 512 octet strings of length 20 at positions 0 to 511.
                            for (int i = 0; i < tmpNameArray.MaxQuantity; i++)
                            {
                                tmpNameArray.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)i, 20));
                            }
                            return tmpNameArray;
                    }
                    break;
                case "0000020000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                        case 3:
                            IEDLMSModelArray tmpListArray = EGCommsCommon.NewDLMSModelArray(0, 512, false);
                            // 512 entries of three items. The last (i=511) uses positions 1533,
                            // 1534 and 1535.
                            for (int i = 0; i < tmpListArray.MaxQuantity; i++)
                            {
                                IEDLMSModelStructure tmpListStructure = EGCommsCommon.NewDLMSModelStructure();
                                tmpListStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 3), 20));
                                tmpListStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 3 + 1), 20));
                                tmpListStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 3 + 2)));
                                tmpListArray.Items.Add(tmpListStructure);
                            }
                            return tmpListArray;
                        case 4:
                            IEDLMSModelArray tmpNameArray = EGCommsCommon.NewDLMSModelArray(0, 17, false);
                            // 17 names, bounded by MaxQuantity, at positions 0 to 16.
                            for (int i = 0; i < tmpNameArray.MaxQuantity; i++)
                            {
                                tmpNameArray.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)i, 20));
                            }
                            return tmpNameArray;
                    }
                    break;
                case "00005D2C11FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            // Four items at positions 1 to 4: an Unsigned16, two Unsigned8 values
                            // and a 32-long octet string.
                            IEDLMSModelStructure tmpValueStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpValueStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1));
                            tmpValueStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            tmpValueStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(3));
                            tmpValueStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(4, 32));
                            return tmpValueStructure;
                    }
                    break;
                case "0000190200FF":
                case "0000190201FF":
                case "0000190202FF":
                case "0000190203FF":
                case "0000190204FF":
                case "0000190205FF":
                case "0000190206FF":
                case "0000190207FF":
                case "0000190208FF":
                case "0000190209FF":
                case "000019020AFF":
                case "000019020BFF":
                case "000019020CFF":
                case "000019020DFF":
                case "000019020EFF":
                case "000019020FFF":
                case "0000190210FF":
                case "0000190211FF":
                case "0000190212FF":
                case "0000190213FF":
                case "0000190214FF":
                case "0000190215FF":
                case "0000190216FF":
                case "0000190217FF":
                case "0000190218FF":
                case "0000190219FF":
                case "000019021AFF":
                case "000019021BFF":
                case "000019021CFF":
                case "000019021DFF":
                case "000019021EFF":
                case "000019021FFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            // All 32 objects in this range model attribute 2 as a 32-long octet
                            // string.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 32);
                    }
                    break;
                case "0000190300FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 3:
                        case 4:
                            IEDLMSModelArray tmpAssRepeaterArray = EGCommsCommon.NewDLMSModelArray(0, 512, false);
                            // Attributes 3 and 4 share this layout. The third item of each entry
                            // is generic, so its type is not fixed by the model.
                            for (int i = 0; i < tmpAssRepeaterArray.MaxQuantity; i++)
                            {
                                IEDLMSModelStructure tmpSrepeaterStructure = EGCommsCommon.NewDLMSModelStructure();
                                tmpSrepeaterStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 3)));
                                tmpSrepeaterStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 3 + 1)));
                                tmpSrepeaterStructure.Items.Add(EGCommsCommon.NewDLMSModelGeneric((uint)(i * 3 + 2)));
                                tmpAssRepeaterArray.Items.Add(tmpSrepeaterStructure);
                            }
                            return tmpAssRepeaterArray;
                        case 5:
                            IEDLMSModelStructure tmpReconfigureStructure = EGCommsCommon.NewDLMSModelStructure();
                            // Attribute 5 is a structure of two octet strings, 15 and 12 long.
                            tmpReconfigureStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 15));
                            tmpReconfigureStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 12));
                            return tmpReconfigureStructure;
                    }
                    break;
                case "0000600100FF":
                    switch (pElement.Element)
                    {
                        case -1:
                        case 2:
                            // Element -1 and attribute 2 share the 16-long model.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 16);
                    }
                    break;
                case "0000600101FF":
                case "0000600102FF":
                case "0000600103FF":
                case "0000600104FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            // The first four identifier objects use 48-long strings. The five in
                            // the next case use 16-long strings.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 48);
                    }
                    break;
                case "0000600105FF":
                case "0000600106FF":
                case "0000600107FF":
                case "0000600109FF":
                case "000060010AFF":
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 16);
                    }
                    break;
                case "0000600108FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            // Among 0000600101FF to 000060010AFF, this object alone has a numeric
                            // attribute 2, modelled as Unsigned8.
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                    }
                    break;
                case "0100000200FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            // This code has a model only. It is neither created nor given access
                            // cases in this class.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 7);
                    }
                    break;
                case "0001000200FF":
                case "0102000200FF":
                    switch (pElement.Element)
                    {
                        case -1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 17);
                        case 2:
                            // For these two codes, element -1 is 17 long and attribute 2 is 7
                            // long.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 7);
                    }
                    break;
                case "0103000200FF":
                    switch (pElement.Element)
                    {
                        case -1:
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 17);
                    }
                    break;
                case "0004000200FF":
                case "0005000200FF":
                case "0007000200FF":
                case "0008000200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 16);
                    }
                    break;
                case "0000600200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;
                case "0000600132FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                    }
                    break;
                // This code has a model here but no class or access case in this class.
                case "0000230000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 4:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                        case 3:
                        case 5:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;
                case "0000230100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        // Attributes 3 and 9 are 8-long octet strings, 10 and 11 are 16 long, and
                        // 12 is Boolean. Attributes 2 and 4 are Unsigned16, 5 is Unsigned32, and 6
                        // to 8 are Unsigned8.
                        case 3:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 8);
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 5:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 6:
                        case 7:
                        case 8:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 9:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 8);
                        case 10:
                        case 11:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 16);
                        case 12:
                            return EGCommsCommon.NewDLMSModelBoolean(1);
                    }
                    break;
                case "0000230101FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 3:
                        case 4:
                        case 5:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;
                case "0000230102FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                        case 3:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;
                case "0000230200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelBoolean(1);
                        case 3:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case -1:
                            // Elements -1 and -4 are Boolean, and -2 and -3 are Unsigned32.
                            return EGCommsCommon.NewDLMSModelBoolean(1);
                        case -2:
                        case -3:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case -4:
                            return EGCommsCommon.NewDLMSModelBoolean(1);
                    }
                    break;
                case "0100014100FF":
                case "0100024100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            // Three bit strings, each 8 long, at positions 1 to 3 (i+1). Most
                            // arrays in this method start their positions at 0 instead.
                            IEDLMSModelArray tmpBitArray = EGCommsCommon.NewDLMSModelArray(0, 3, false);
                            for (int i = 0; i < 3; i++)
                            {
                                tmpBitArray.Items.Add(EGCommsCommon.NewDLMSModelBitStringLSBLeading((uint)(i + 1), 8));
                            }
                            return tmpBitArray;
                    }
                    break;
                case "0000603200FF":
                case "0000603201FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            // Attribute 2 is 4 long for these two codes and 16 long for
                            // 0000603202FF, 0000603205FF and 0000603206FF.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 4);
                    }
                    break;
                case "0000603202FF":
                case "0000603205FF":
                case "0000603206FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 16);
                    }
                    break;
                case "0000603203FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                        case 3:
                            IEDLMSModelStructure tmpIPAddressStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpIPAddressStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            tmpIPAddressStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            return tmpIPAddressStructure;
                    }
                    break;
                case "0000603204FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelBoolean(1);
                    }
                    break;
                case "0000603300FF":
                case "0000603301FF":
                case "0000603302FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 20);
                    }
                    break;
                case "0080000007FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            IEDLMSModelArray tmpPropStatusArray = EGCommsCommon.NewDLMSModelArray(0, 10, false);
                            // Ten entries. Each holds a nested two-part identifier at i*4 and
                            // i*4+1, then rssi and state at i*4+2 and i*4+3.
                            for (int i = 0; i != 10; i++)
                            {
                                IEDLMSModelStructure tmpPropStatusStructure = EGCommsCommon.NewDLMSModelStructure();
                                IEDLMSModelStructure tmpMacId = EGCommsCommon.NewDLMSModelStructure();
                                tmpMacId.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4), 3));
                                tmpMacId.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 3));
                                tmpPropStatusStructure.Items.Add(tmpMacId);
                                tmpPropStatusStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2)));//rssi
                                tmpPropStatusStructure.Items.Add(EGCommsCommon.NewDLMSModelEnum((uint)(i * 4 + 3)));//state
                                tmpPropStatusArray.Items.Add(tmpPropStatusStructure);
                            }
                            return tmpPropStatusArray;
                        case 3:
                            IEDLMSModelStructure tmpNetStatusStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpNetStatusStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            tmpNetStatusStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            return tmpNetStatusStructure;
                        case 4:
                            // Attribute 4 is Unsigned16, and attribute 5 is a 12-long octet
                            // string.
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 5:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 12);
                    }
                    break;
            }
            // The base model is used for any object or element not listed here.
            return base.GetDLMSAttributeModel(pElement);
        }
        /// <summary>
        /// Gives the parameter shape for invoking a method. Most methods take one Integer8.
        /// Unhandled methods go to the base.
        /// </summary>
        public override IEDLMSModelItem GetDLMSMethodModel(ESElement pElement)
        {
            // Each case returns the parameter model for one method. Methods with no case here take
            // the base model.
            switch (pElement.InstanceID)
            {
                case "0000616100FF":
                case "0000616200FF":
                case "0000616201FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                    }
                    break;
                case "0000190900FF":
                case "0001190900FF":
                case "0002190900FF":
                case "0003190900FF":
                case "0004190900FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            // All five key objects take a single Integer8 for method 1.
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                    }
                    break;
                case "0000636214FF":
                case "0000636290FF":
                case "0000636291FF":
                case "0000636292FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                    }
                    break;
                case "0000608000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                    }
                    break;
                case "0000020100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            // This method takes Unsigned8 rather than the Integer8 that most
                            // methods here use.
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                    }
                    break;
                case "0000636200FF":
                case "0000636201FF":
                case "0000636203FF":
                case "0000636204FF":
                case "0000636205FF":
                case "000063620CFF":
                case "008063621FFF":
                case "000063621FFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                    }
                    break;
                case "0000230200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            // Method 1 takes a structure of an 8-long octet string, a 16-long
                            // octet string and an enum at positions 1 to 3.
                            IEDLMSModelStructure tmpRebootStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpRebootStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 8));
                            tmpRebootStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 16));
                            tmpRebootStructure.Items.Add(EGCommsCommon.NewDLMSModelEnum(3));
                            return tmpRebootStructure;
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 8);
                        case 3:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                        case 4:
                            IEDLMSModelStructure tmpCommandStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpCommandStructure.Items.Add(EGCommsCommon.NewDLMSModelDateTime(1));
                            // Positions continue across the nesting. The outer structure uses 1
                            // and 2, and the structure inside the array uses 3 and 4.
                            tmpCommandStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 8));
                            // The inner array is created with 1 and 1, unlike the attribute arrays
                            // that start at 0. This array holds exactly one entry.
                            IEDLMSModelArray tmpCommandArray = EGCommsCommon.NewDLMSModelArray(1, 1, false);
                            IEDLMSModelStructure tmpCommandStructure1 = EGCommsCommon.NewDLMSModelStructure();
                            tmpCommandStructure1.Items.Add(EGCommsCommon.NewDLMSModelOctetString(3, 8));
                            tmpCommandStructure1.Items.Add(EGCommsCommon.NewDLMSModelOctetString(4, 16));
                            tmpCommandArray.Items.Add(tmpCommandStructure1);
                            tmpCommandStructure.Items.Add(tmpCommandArray);
                            return tmpCommandStructure;
                        // Method 5 reuses the variables declared in case 4. It nests the other way
                        // round: an octet string, then an array of one structure with positions 2
                        // and 3.
                        case 5:
                            // The variables from case 4 are in scope here because all switch
                            // sections share one block. Case 4's assignments do not run on this
                            // path, so each variable is assigned before it is read; reading one
                            // first would not compile.
                            tmpCommandStructure1 = EGCommsCommon.NewDLMSModelStructure();
                            tmpCommandStructure1.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 8));
                            tmpCommandArray = EGCommsCommon.NewDLMSModelArray(1, 1, false);
                            tmpCommandStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpCommandStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 8));
                            tmpCommandStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(3, 16));
                            tmpCommandArray.Items.Add(tmpCommandStructure);
                            tmpCommandStructure1.Items.Add(tmpCommandArray);
                            return tmpCommandStructure1;
                        case 6:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 8);
                        case 7:
                            IEDLMSModelStructure tmpSupervisionStructure = EGCommsCommon.NewDLMSModelStructure();
                            tmpSupervisionStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 8));
                            // Method 7 pairs an 8-long octet string with a 16-long LSB-leading bit
                            // string.
                            tmpSupervisionStructure.Items.Add(EGCommsCommon.NewDLMSModelBitStringLSBLeading(2, 16));
                            return tmpSupervisionStructure;
                        case 8:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                        case 9:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 8);
                        case 10:
                        case 11:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                    }
                    break;
                case "0080000008FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            // Methods 1 and 2 both take an Unsigned8.
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                    }
                    break;
                case "0000010000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            // Clock methods 1 to 5 each take one Integer8.
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                    }
                    break;
            }
            return base.GetDLMSMethodModel(pElement);
        }
        /// <summary>
        /// Only synchronous communication is offered. A new list is returned on each read, so
        /// callers cannot change what later reads return.
        /// </summary>
        public override IList<ENCommsMethod> SupportedCommsMethods
        {
            get
            {
                // The list holds exactly one entry, ENCommsMethod.DLMS. Offering another method
                // means adding it to this array.
                return new List<ENCommsMethod>(new ENCommsMethod[] { ENCommsMethod.DLMS });
            }
        }
    }
}
