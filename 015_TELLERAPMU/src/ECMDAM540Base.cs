/*
 * Supplies the device-specific DLMS/COSEM tables that ECDLMSLNDeviceDefinition exposes through
 * overridable lookups, keyed by OBIS-style instance strings such as "0000010000FF". Two
 * access-mode overrides turn a logical device and client ID into a role flag. They then pick a
 * mode for each attribute or method element, and anything without a matching rule falls back to
 * the base class. GetCOSEMObjects builds the grouped object list for a client, and GetDLMSClass,
 * GetDLMSAttributeModel and GetDLMSMethodModel give each code its class number and the shape of
 * its values. GetAssociationName and GetFrameCounterReference choose per-client settings. No
 * fields are declared, so every answer depends only on the arguments and on what the base class
 * returns.
 */
using System;
using System.Collections.Generic;
using TELLERA.PMU;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
    /// <summary>
    /// Abstract and field-free, so concrete device classes derive from it and inherit these tables
    /// unchanged. Each lookup handles its listed codes and defers everything else to the
    /// ECDLMSLNDeviceDefinition member of the same name. GetCOSEMObjects is sealed, so a derived
    /// class cannot reshape the object list built here, though it can still override the other
    /// lookups.
    /// </summary>
    public abstract class ECMDAM540Base : ECDLMSLNDeviceDefinition
    {
        /// <summary>
        /// Decides the access mode of one attribute: InstanceID selects the object, Element selects
        /// the attribute number, and the client ID selects a role flag. Within a case the first if
        /// that matches returns; a case whose ifs all fail hits its break, leaves the outer switch
        /// and reaches the base call at the end, so a role not named in a rule keeps the base mode
        /// rather than getting NoAccess. Only rules that return NoAccess explicitly deny a role.
        /// </summary>
        protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, Byte pClientID)
        {
            // Each flag tests a different client ID (16, 0, 5, 7, 6, 2, 3, 1), so at most one flag
            // is true for any call. The order of the if tests inside a case therefore never
            // changes the outcome; moving a test up or down only matters if two flags could share
            // an ID.
            bool lPublic = pLogicalDevice == 1 && pClientID == 16;
            bool lManufacturing = pLogicalDevice == 1 && pClientID == 0;
            bool lManagement = pLogicalDevice == 1 && pClientID == 5;
            bool lInstallation = pLogicalDevice == 1 && pClientID == 7;
            bool lMaintenance = pLogicalDevice == 1 && pClientID == 6;
            // These three flags, unlike the five above, ignore pLogicalDevice: client 2, 3 or 1
            // counts as data readout, MBus or service on any logical device. Client 16, 0, 5, 6 or
            // 7 on a logical device other than 1 matches no flag, so every rule below skips it and
            // it always gets the base mode.
            bool lDataReadout = pClientID == 2;
            bool lMBus = pClientID == 3;
            bool lService = pClientID == 1;

            // Matching is an exact, case-sensitive string comparison, so a code must use the same
            // twelve upper-case hex characters as the labels here; an unlisted code, or one
            // written in lower case, skips the whole switch and goes straight to the base call.
            switch (pElement.InstanceID)
            {
                #region "Clock"
                // Five roles share most clock rules: service, installation, maintenance, data
                // readout and management. Public has a rule only for element 2 and manufacturing
                // only for element 7. MBus is named nowhere in this object, so it always gets the
                // base mode for the clock.
                case "0000010000FF":
                    switch (pElement.Element)
                    {
                        // -0x79 has the same 8-bit pattern as 0x87, because 256 - 121 = 135 =
                        // 0x87. Element therefore carries attribute numbers above 0x7F as negative
                        // values, and any new high-numbered attribute needs the same signed
                        // spelling to match.
                        case -0x79:
                        case 0x01:
                        case 0x04:
                        case 0x09:
                            {
                                // Read-only for the five shared roles on elements 0x87, 1, 4 and
                                // 9. Public, manufacturing and MBus are not listed, so for these
                                // elements they break out and take the base mode.
                                if (lService || lInstallation || lMaintenance || lDataReadout || lManagement) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x02:
                            {
                                // Element 2 is the only clock attribute that this override grants
                                // to public, and it grants it read and write along with the five
                                // shared roles.
                                if (lService || lInstallation || lMaintenance || lDataReadout || lManagement || lPublic) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                        case 0x03:
                        case 0x05:
                        case 0x06:
                        case 0x08:
                            {
                                // Elements 3, 5, 6 and 8 are writable for the same five roles that
                                // only read elements 1, 4 and 9. Public is absent here even though
                                // it may write element 2.
                                if (lService || lInstallation || lMaintenance || lDataReadout || lManagement) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                        case 0x07:
                            {
                                // Element 7 is the one clock attribute where manufacturing can
                                // write and service is held to reading. Because the flags are
                                // exclusive, swapping these two lines would give the same result.
                                if (lManufacturing) return ENAttributeAccessMode.ReadAndWrite;
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                #endregion

                #region "Clock 2"
                // Only element 2 has a rule for this object: service and management may read and
                // write it. Every other element, and every other role on element 2, breaks out to
                // the base mode.
                case "0000010001FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            {
                                if (lService || lManagement) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;
                #endregion

                #region "IP V4 unicast table"
                // Elements 1 to 3 are read-only and element 4 read-write. Management appears only
                // in the element 4 rule, so for elements 1 to 3 it falls through to the base mode
                // while service, manufacturing and maintenance are held to reading.
                case "00000F0000FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                        case 0x03:
                            {
                                if (lService || lManufacturing || lMaintenance) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x04:
                            {
                                if (lService || lManufacturing || lManagement || lMaintenance) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;
                #endregion

                #region "APN TCP/UDP setup"
                // Only the service role has rules on this object: elements 1 and 3 read-only,
                // element 2 read-write. Every other role and element takes the base mode.
                case "070000090BFF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x03:
                            {
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x02:
                            {
                                if (lService) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;
                #endregion

                #region "Disconnect control"
                // Public and service read elements 1 to 6, 8 and 9. Element 7 is returned as
                // NoAccess for both, an explicit denial rather than a fall-through, so the base
                // class cannot open it for them. The creation call in GetCOSEMObjects passes 9 and
                // 4 for this code, the highest attribute and method element numbers the two access
                // switches list for it.
                case "0000280000FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                        case 0x03:
                        case 0x04:
                        case 0x05:
                        case 0x06:
                        case 0x08:
                        case 0x09:
                            {
                                if (lPublic || lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x07:
                            {
                                if (lPublic || lService) return ENAttributeAccessMode.NoAccess;
                            }
                            break;
                    }
                    break;
                #endregion

                #region "Limiter"
                // Only elements 1 and 2 have rules: read-only for public and service. Higher
                // elements fall through to the base mode for every role.
                case "0000290000FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                            {
                                if (lPublic || lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                #endregion

                #region "Image Transfer"
                // Only service has rules here: elements 1, 4 and 5 read-only, 2 and 3 read-write.
                // Public gets no explicit denial on this object, unlike on the second image object
                // below, so it takes the base mode.
                case "00002B0000FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x04:
                        case 0x05:
                            {
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x02:
                        case 0x03:
                            {
                                if (lService) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;
                #endregion

                #region "Image Transfer - Second Image"
                // Public and service may only read elements 1 and 2 of this object; no write rule
                // exists for it in this override.
                case "00002B0101FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                            {
                                if (lPublic || lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                #endregion

                #region "GSM Diagnostic"
                // Service reads elements 1 and 2. No other role is named, so data readout and the
                // rest fall back to the base mode.
                case "0102000200FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                            {
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                #endregion

                #region "Event Log"
                // Read rules cover elements 1, 2 and 5 to 8 for five roles, and write rules cover
                // elements 3 and 4, where manufacturing joins the same five. Public and MBus are
                // denied explicitly on both sets. Manufacturing on a read element therefore
                // matches neither if and gets the base mode.
                case "0100630100FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                        case 0x05:
                        case 0x06:
                        case 0x07:
                        case 0x08:
                            {
                                if (lService || lDataReadout || lMaintenance || lInstallation || lManagement) return ENAttributeAccessMode.ReadOnly;
                                if (lPublic || lMBus) return ENAttributeAccessMode.NoAccess;
                            }
                            break;
                        case 0x03:
                        case 0x04:
                            {
                                if (lManufacturing || lService || lDataReadout || lMaintenance || lInstallation || lManagement) return ENAttributeAccessMode.ReadAndWrite;
                                if (lPublic || lMBus) return ENAttributeAccessMode.NoAccess;
                            }
                            break;
                    }
                    break;
                // Carries the same rule table as the event log object above, case for case, under
                // a second code; the two tables are separate, so a change to one leaves the other
                // as it is.
                case "0100630200FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                        case 0x05:
                        case 0x06:
                        case 0x07:
                        case 0x08:
                            {
                                if (lService || lDataReadout || lMaintenance || lInstallation || lManagement) return ENAttributeAccessMode.ReadOnly;
                                if (lPublic || lMBus) return ENAttributeAccessMode.NoAccess;
                            }
                            break;
                        case 0x03:
                        case 0x04:
                            {
                                if (lManufacturing || lService || lDataReadout || lMaintenance || lInstallation || lManagement) return ENAttributeAccessMode.ReadAndWrite;
                                if (lPublic || lMBus) return ENAttributeAccessMode.NoAccess;
                            }
                            break;
                    }
                    break;
                #endregion

                #region "Push Setup"
                // Public is denied every listed element before service is tested. Service reads
                // element 1 and reads and writes elements 2 to 9; any other role breaks out to the
                // base mode.
                case "0000160000FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x02:
                        case 0x03:
                        case 0x04:
                        case 0x05:
                        case 0x06:
                        case 0x07:
                        case 0x08:
                        case 0x09:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;
                #endregion

                #region "Alarm Descriptor"
                // Both codes share one table. Element 2 is read-only for public while element 1 is
                // denied to it, so public can see the value but not the first attribute; service
                // reads element 1 and writes element 2.
                case "0000600D00FF":
                case "0000600D01FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x02:
                            {
                                if (lPublic) return ENAttributeAccessMode.ReadOnly;
                                if (lService) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;
                #endregion

                #region "Weak Field Current Transformer"
                // Public is denied every listed element. Service reads elements 1 to 4, 6 and 7
                // and may write element 5 alone. Element 5 is modelled as a boolean by
                // GetDLMSAttributeModel for this code.
                case "00002C0000FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                        case 0x03:
                        case 0x04:
                        case 0x06:
                        case 0x07:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x05:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;
                #endregion

                #region "Utility Tables"
                // Same pattern as the unicast table above but narrower: only public (denied) and
                // service are named. Service reads elements 1 to 3 and writes element 4.
                case "00000F0002FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                        case 0x03:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x04:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;
                #endregion

                #region "Activate Az. Code"
                // Elements 1 and 2 are read-only for service and denied to public; the object's
                // only method is handled by the method-access override below.
                case "00000A006BFF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                #endregion

                #region "Security Setup"
                // Data readout, management, maintenance, service and manufacturing all read
                // elements 2 and 3. On element 4, service and manufacturing may write while the
                // other three keep read-only access. Installation and MBus are not named, so they
                // take the base mode; public is denied on all three elements.
                case "000060030AFF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                        case 0x03:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                // Separate if statements with the same result as one combined
                                // test; since only one flag can be true, splitting them does not
                                // change which roles are read-only.
                                if (lDataReadout || lManagement || lMaintenance) return ENAttributeAccessMode.ReadOnly;
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                                if (lManufacturing) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x04:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadAndWrite;
                                if (lManufacturing) return ENAttributeAccessMode.ReadAndWrite;
                                if (lDataReadout || lManagement || lMaintenance) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                // These two codes share a smaller table than the code above. Only public (denied)
                // and service are named; service reads elements 1 to 3 and writes element 4, so
                // data readout, management and the rest fall through.
                case "000160030AFF":
                case "000260030AFF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                        case 0x03:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x04:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;
                #endregion

                #region "IP V4 setup DAEMON GUI"
                // Service reads elements 1 and 3, and service and manufacturing may write elements
                // 2 and 4. Manufacturing has no rule on elements 1 and 3, so it takes the base
                // mode there.
                case "00000F0001FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x03:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x02:
                        case 0x04:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadAndWrite;
                                if (lManufacturing) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;
                #endregion

                #region "Activate CA Cert"
                // Public is denied every listed element. Service reads elements 1 to 3 and writes
                // element 4; manufacturing is named only for elements 2 and 3, where it is
                // read-only.
                case "00000A006AFF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x02:
                        case 0x03:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                                if (lManufacturing) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x04:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;
                #endregion

                // Element numbers run 1 to 0x0B (11): elements 1, 3 and 10 are read-only, the rest
                // writable, for service and manufacturing, and public is denied throughout.
                // GetCOSEMObjects creates this code with 11 as its third number, matching the
                // highest element listed.
                case "0000110000FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x03:
                        case 0x0A:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                                if (lManufacturing) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x02:
                        case 0x04:
                        case 0x05:
                        case 0x06:
                        case 0x07:
                        case 0x08:
                        case 0x09:
                        case 0x0B:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadAndWrite;
                                if (lManufacturing) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                #region "Certificate"
                // Every element from 1 to 0x0F (15) is covered: 1, 3, 8, 9, 11, 13 and 14 are
                // read-only for service, and 2, 4 to 7, 10, 12 and 15 are read-write. Public is
                // denied on all of them.
                case "00001A0000FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x03:
                        case 0x08:
                        case 0x09:
                        case 0x0B:
                        case 0x0D:
                        case 0x0E:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x02:
                        case 0x04:
                        case 0x05:
                        case 0x06:
                        case 0x07:
                        case 0x0A:
                        case 0x0C:
                        case 0x0F:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Only elements 1 and 2 have rules: service reads them and public is denied. The
                // object's first method is handled in the method-access override.
                case "00001A0100FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                
                // Service reads element 1 and writes elements 2 to 5; public is denied. No other
                // role is named.
                case "00001A0200FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x02:
                        case 0x03:
                        case 0x04:
                        case 0x05:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Elements 1 to 8 are all read-only for service and denied to public; no write
                // rule exists for this object.
                case "00001A0300FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                        case 0x03:
                        case 0x04:
                        case 0x05:
                        case 0x06:
                        case 0x07:
                        case 0x08:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Service reads elements 1 and 3 and may write element 2, with public denied on
                // each.
                case "00001A0500FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x03:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x02:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;
                #endregion

                #region "High GPRS Setup"
                // Elements 1 to 3 are read-only for service and manufacturing and denied to
                // public. The method side for this code denies method 1 to public and service and
                // allows method 2 to manufacturing and service.
                case "01005A0700FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                        case 0x03:
                            {
                                if (lPublic) return ENAttributeAccessMode.NoAccess;
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                                if (lManufacturing) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                #endregion

                #region "DC Energy Meter"
                // Two codes share this table. Elements 1 to 8 are read-only for service and
                // manufacturing, while only service may write element 9; manufacturing on element
                // 9 falls through to the base mode.
                case "0100011800FF":
                case "01000F1800FF":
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
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            if (lManufacturing) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 9:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService) return ENAttributeAccessMode.ReadAndWrite;
                            break;

                    }
                    break;

                #endregion

                #region "Current register MBus ID"
                // One rule set for every code in this list. The fourth and fifth bytes vary while
                // the first three stay the same, and suffixes 00 to 07 appear only for the rows
                // that list them. GetDLMSClass returns 3 for every code here.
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
                case "01000F0801FF":
                case "01000F0802FF":
                case "01000F0803FF":
                case "01000F0804FF":
                    // Only elements 1 to 3 have rules: five roles read, and public and MBus are
                    // denied explicitly. Manufacturing is not named, so it takes the base mode for
                    // these objects.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (lService || lDataReadout || lManagement || lMaintenance || lInstallation) return ENAttributeAccessMode.ReadOnly;
                            if (lPublic || lMBus) return ENAttributeAccessMode.NoAccess;
                            break;
                    }
                    break;
                #endregion

                #region "MBus Profile Generic n.1-4"
                // Twelve codes share this table. Public is denied every listed element. Service
                // reads elements 1 and 2, service and manufacturing read elements 3 to 7, and the
                // same two roles may write elements 8 and 9.
                case "0100010400FF":
                case "0100020400FF":
                case "0100030400FF":
                case "0100040400FF":
                case "0100090400FF":
                case "01000A0400FF":
                case "0100010500FF":
                case "0100020500FF":
                case "0100030500FF":
                case "0100040500FF":
                case "0100090500FF":
                case "01000A0500FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService || lManufacturing) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 8:
                        case 9:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService || lManufacturing) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                #endregion

                #region "MBus Register n.1,4,7..18,21,22,25"
                // Every code here has elements 1 to 5 read-only for the five operational roles,
                // and public and MBus are denied. Manufacturing is not named and falls through to
                // the base mode.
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
                case "0100050600FF":
                case "0100050601FF":
                case "0100050602FF":
                case "0100050603FF":
                case "0100050604FF":
                case "0100060600FF":
                case "0100060601FF":
                case "0100060602FF":
                case "0100060603FF":
                case "0100060604FF":
                case "0100070600FF":
                case "0100070601FF":
                case "0100070602FF":
                case "0100070603FF":
                case "0100070604FF":
                case "0100080600FF":
                case "0100080601FF":
                case "0100080602FF":
                case "0100080603FF":
                case "0100080604FF":
                case "0100090600FF":
                case "0100090601FF":
                case "0100090602FF":
                case "0100090603FF":
                case "0100090604FF":
                case "01000A0600FF":
                case "01000A0601FF":
                case "01000A0602FF":
                case "01000A0603FF":
                case "01000A0604FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (lService || lDataReadout || lManagement || lMaintenance || lInstallation) return ENAttributeAccessMode.ReadOnly;
                            if (lPublic || lMBus) return ENAttributeAccessMode.NoAccess;
                            break;
                    }
                    break;
                #endregion

                #region "Clock"
                // This and the next five codes form a set: the first gives five roles read access
                // to elements 1 and 2, while the others are service-only.
                case "0000600100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (lDataReadout || lService || lInstallation || lMaintenance || lManagement) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                // Service reads element 1 and writes element 2. The next three codes repeat
                // exactly this rule, and GetDLMSAttributeModel gives element 2 of this one and the
                // next two the same octet-string shape.
                case "0000600101FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (lService) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                case "0000600102FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (lService) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                case "0000600103FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (lService) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                case "0000600104FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (lService) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                // The last code of the set gives service reading on both elements with no write
                // access, unlike the codes just above.
                case "0000600105FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                #endregion


                #region "IP Internal"
                // Service, manufacturing and maintenance read elements 1, 2 and 4 to 8 and may
                // write element 3. In the second test on element 3, service and maintenance have
                // already returned above, so only data readout, management and installation reach
                // its read-only result.
                case "0000620100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (lService || lManufacturing || lMaintenance) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 3:
                            if (lService || lManufacturing || lMaintenance) return ENAttributeAccessMode.ReadAndWrite;
                            if (lDataReadout || lManagement || lMaintenance || lInstallation || lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                #endregion

                #region "COSEM logical device GUI"
                // Service alone reads elements 1 and 2 of this object; every other role falls
                // through to the base mode.
                case "0000600B00FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                            {
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;


                // Same two elements as the object above, but maintenance is also allowed to read.
                case "0000600B01FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                            {
                                if (lService || lMaintenance) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;


                // Service-only read access to elements 1 and 2; GetCOSEMObjects places this code
                // in the event-handling group with selective access on its second attribute.
                case "0000636205FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                            {
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                #endregion

                #region "COSEM logical device GUI 2"
                // Service-only read access on elements 1 and 2, the same as the first object of
                // this group above.
                case "0000600B02FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                            {
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;


                // Service-only read access on elements 1 and 2.
                case "0000600B04FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                            {
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Elements 1 and 2 are readable by service and maintenance; the other elements of
                // this code have no rule and use the base mode.
                case "0000636209FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                            {
                                if (lService || lMaintenance) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Four codes share this table. Elements 1 and 2 are readable by service and
                // maintenance, while elements 3 to 8 are readable by service only, so maintenance
                // falls through on those.
                case "0000636200FF":
                case "0000636201FF":
                case "0000636202FF":
                case "0000636204FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                            {
                                if (lService || lMaintenance) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x03:
                        case 0x04:
                        case 0x05:
                        case 0x06:
                        case 0x07:
                        case 0x08:
                            {
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Service-only read on elements 1 and 2, separate from the four-code table above.
                case "0000636203FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                            {
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                #endregion

                #region "Disconnect control m1-m4"
                // The four codes differ only in their second byte (01 to 04). Service reads
                // elements 1 and 2 on each; public gets no explicit denial and takes the base
                // mode.
                case "0001180500FF":
                case "0002180500FF":
                case "0003180500FF":
                case "0004180500FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                #endregion

                #region "Event Log m1-m4"
                // Service, data readout, management and installation read elements 1 and 2, and
                // maintenance alone may also write them.
                case "0000616200FF":
                case "0000616201FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (lService || lDataReadout || lManagement || lInstallation) return ENAttributeAccessMode.ReadOnly;
                            if (lMaintenance) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                // Service and maintenance may read and write elements 1 and 2 of these two codes;
                // every other role falls through.
                case "000061620AFF":
                case "000061620BFF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (lService || lMaintenance) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                #endregion

                #region "OverVoltage"
                // Public is denied the listed elements, and service and maintenance may only read
                // them; the UnderVoltage code below has an identical table.
                case "0000600715FF":
                    switch (pElement.Element)
                    {
                        case 1://logical_name
                        case 2://sag_threshold
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService || lMaintenance) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                #endregion

                #region "UnderVoltage"
                // Same rules as the code above: public denied, service and maintenance read-only
                // on elements 1 and 2.
                case "0000600709FF":
                    switch (pElement.Element)
                    {
                        case 1://logical_name
                        case 2://sag_threshold
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService || lMaintenance) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                #endregion

                #region "Sag"
                // Three codes differing in their third byte (0x20, 0x34, 0x48) share one table:
                // public denied, service and maintenance read-only on elements 1 and 2.
                case "0100202000FF":
                case "0100342000FF":
                case "0100482000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService || lMaintenance) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;

                // Same pattern as the three codes above, for a second set with fourth byte 0x24.
                case "0100202400FF":
                case "0100342400FF":
                case "0100482400FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService || lMaintenance) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                #endregion

                #region "Swell"
                // Public is denied every listed element. Service reads elements 1 to 8 and may
                // write element 9; maintenance is not named here, unlike the sag codes above.
                case "01001F0400FF":
                case "0100330400FF":
                case "0100470400FF":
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
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 9:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                #endregion

                #region "Outage"
                // Service reads elements 1 and 3, while service and maintenance may write element
                // 2. Maintenance on elements 1 and 3 gets the base mode because it is not named
                // there.
                case "0000600714FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService || lMaintenance) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                #endregion

                #region "Midnight"
                // Elements 1 to 3 are read-only for service and maintenance and denied to public.
                case "0000600713FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService || lMaintenance) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                #endregion

                #region "Sag profile generic"
                // Same shape as the Outage rules: service reads elements 1 and 3, service and
                // maintenance write element 2, and public is denied.
                case "01000C1F00FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService || lMaintenance) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                #endregion

                #region "Outage profile generic"
                // Identical table to the code above: element 2 writable by service and
                // maintenance, elements 1 and 3 readable by service only.
                case "01000C2B00FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService || lMaintenance) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                #endregion

                #region "Swell profile generic"
                // Three codes, one table: elements 1 to 3 read-only for service and maintenance,
                // public denied.
                case "0100202100FF":
                case "0100342100FF":
                case "0100482100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService || lMaintenance) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                #endregion

                #region "Sag instantaneous profile generic"
                // Same three-byte pattern as above with fourth byte 0x22, and the same read-only
                // rule for service and maintenance.
                case "0100202200FF":
                case "0100342200FF":
                case "0100482200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService || lMaintenance) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                #endregion

                #region "Outage instantaneous profile generic"
                // Element 2 writable by service and maintenance, elements 1 and 3 readable by
                // service, public denied on all three.
                case "01000C2300FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService || lMaintenance) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                #endregion

                #region "Outage instantaneous profile generic"
                // The same three-element table repeated for this code.
                case "01000C2C00FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService || lMaintenance) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                #endregion

                #region "Swell instantaneous profile generic"
                // Read-only for service and maintenance on elements 1 to 3 of these three codes,
                // with public denied.
                case "0100202500FF":
                case "0100342500FF":
                case "0100482500FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService || lMaintenance) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                #endregion

                #region "Sag instantaneous profile generic"
                // Same read-only rule for the set with fourth byte 0x26.
                case "0100202600FF":
                case "0100342600FF":
                case "0100482600FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService || lMaintenance) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                #endregion

                #region "Outage instantaneous profile generic"
                // Element 2 writable by service and maintenance, elements 1 and 3 readable by
                // service alone.
                case "01000C2700FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService || lMaintenance) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                #endregion

                #region "Outage instantaneous profile generic"
                // The same table again for this code, so the last four single-code cases in this
                // stretch differ only in their code.
                case "01000C2D00FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService || lMaintenance) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                #endregion

                #region "Instantaneous profile generic"
                // Eleven codes share this table: service reads elements 1 to 3 and public is
                // denied. Maintenance is not named, so unlike the profile codes above it gets the
                // base mode here.
                case "0100200700FF":
                case "0100340700FF":
                case "0100480700FF":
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
                        case 2:
                        case 3:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;

                    }
                    break;
                #endregion

                #region "Instantaneous profile generic 1"
                // Six codes with fourth byte 0x18: service reads elements 1 to 3 and public is
                // denied.
                case "01001F1800FF":
                case "0100331800FF":
                case "0100471800FF":
                case "0100201800FF":
                case "0100341800FF":
                case "0100481800FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                #endregion
                // Five roles are denied outright on elements 1 and 2, while service and
                // maintenance may only read them. Manufacturing is the one role left unnamed, so
                // it alone takes the base mode here.
                case "0000600A01FF":
                case "0000600A02FF":
                    switch (pElement.Element)
                    {
                        case 1://logical_name
                        case 2://rms flicker step
                            {
                                if (lPublic || lDataReadout || lManagement || lInstallation || lMBus) return ENAttributeAccessMode.NoAccess;
                                if (lService || lMaintenance) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                #region "PTDT_RECORDER"
                // Elements 1 to 5 are read-only and elements 6 to 0x0A (10) writable, for service
                // and maintenance only. GetCOSEMObjects creates this code with 10 as its third
                // number.
                case "00000D0000FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                        case 0x03:
                        case 0x04:
                        case 0x05:
                            {
                                if (lService || lMaintenance) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x06:
                        case 0x07:
                        case 0x08:
                        case 0x09:
                        case 0x0A:
                            {
                                if (lService || lMaintenance) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;
                #endregion
                #region "DTPT_THRESHOLD_RECORDER"
                // Public may read elements 1 and 2, while service and maintenance may also write
                // them.
                case "00000B0000FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                            {
                                if (lPublic) return ENAttributeAccessMode.ReadOnly;
                                if (lService || lMaintenance) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;
                #endregion
                #region "THRESHOLD_CALIBRATOR"
                // Same rules as the code above: public read-only, service and maintenance
                // read-write on elements 1 and 2.
                case "00000A0064FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                            {
                                if (lPublic) return ENAttributeAccessMode.ReadOnly;
                                if (lService || lMaintenance) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;
                #endregion
                #region "MBus Extended Setup"
                // Case labels are listed out of numeric order, which has no effect in a switch.
                // Elements 2 to 5 are writable by service, elements 1 and 6 to 12 readable by
                // service, and public is denied on all twelve.
                case "0001180100FF":
                case "0002180100FF":
                case "0003180100FF":
                case "0004180100FF":
                    switch (pElement.Element)
                    {
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 1:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                #endregion
                #region "Disconnect control m1-m4 control (2 control object, but this code means opening)"
                // Eight codes, two per second byte 01 to 04. Service reads element 1 and writes
                // element 2, and public is denied.
                case "0001600100FF":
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
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                #endregion
                #region "SAP ASSIGNMENT"
                // Element 4 is writable by service and elements 1 to 3 readable, with public
                // denied; the case order puts element 4 first, which does not matter in a switch.
                case "0001180400FF":
                case "0002180400FF":
                case "0003180400FF":
                case "0004180400FF":
                    switch (pElement.Element)
                    {
                        case 4:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 1:
                        case 2:
                        case 3:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                #endregion
                #region "MBus diagnostic m1-m4"
                // Only this one code (second byte 01) is listed. Service reads element 1 and
                // writes elements 2 to 4, with public denied.
                case "00010F0001FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                        case 3:
                        case 4:
                            if (lPublic) return ENAttributeAccessMode.NoAccess;
                            if (lService) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                #endregion

                #region "Push Setup m1-m2-m3"
                // Four codes (second byte 01 to 04) share this table. Service reads elements 1, 2
                // and 5 to 8, and service and manufacturing may write elements 3 and 4; public
                // gets no explicit rule.
                case "0001180300FF":
                case "0002180300FF":
                case "0003180300FF":
                case "0004180300FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 3:
                        case 4:
                            if (lService || lManufacturing) return ENAttributeAccessMode.ReadAndWrite;
                            break;

                    }
                    break;
                #endregion
                #region "Push Setup m1-m2-m3 extended"
                // Sixteen codes, four per second byte. Service reads elements 1, 2, 4 and 5 and
                // may write element 3; no other role is named.
                case "0001180201FF":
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
                        case 2:
                        case 4:
                        case 5:
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 3:
                            if (lService) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                #endregion
                #region "Disconnect control m1-m4 wakeup"
                // Service reads elements 1 and 2 of each of these four codes; no other rule
                // applies.
                case "0001600A03FF":
                case "0002600A03FF":
                case "0003600A03FF":
                case "0004600A03FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                #endregion
                #region "GPRS Modem claim"
                // Five operational roles read elements 1 and 2; manufacturing, public and MBus
                // fall through.
                case "0100000200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (lService || lDataReadout || lMaintenance || lInstallation || lManagement) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                #endregion
                #region "Unhandled Event log"
                // Element 1 has no rule, so every role gets the base mode for it. Service and
                // maintenance read elements 2 to 0x0A, written as two separate tests with the same
                // result.
                case "00001D0000FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                        case 0x03:
                        case 0x04:
                        case 0x05:
                        case 0x06:
                        case 0x07:
                        case 0x08:
                        case 0x09:
                        case 0x0A:
                            {
                                if (lService) return ENAttributeAccessMode.ReadOnly;
                                if (lMaintenance) return ENAttributeAccessMode.ReadOnly;

                            }
                            break;
                    }
                    break;
                // Elements 1 to 22 are all covered for service and maintenance. Element 5 is the
                // only WriteOnly result in this method. Element 12 sits in its own case although
                // its rule matches the read-write group above it.
                case "00001D0100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 6:
                        case 11:
                        case 18:
                        case 19:
                            {
                                if (lService || lMaintenance) return ENAttributeAccessMode.ReadOnly;

                            }
                            break;
                        case 5:
                            {
                                if (lService || lMaintenance) return ENAttributeAccessMode.WriteOnly;

                            }
                            break;
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 13:
                        case 14:
                        case 15:
                        case 16:
                        case 17:
                        case 20:
                        case 21:
                        case 22:
                            {
                                if (lService || lMaintenance) return ENAttributeAccessMode.ReadAndWrite;

                            }
                            break;
                        case 12:
                            {
                                if (lService || lMaintenance) return ENAttributeAccessMode.ReadAndWrite;

                            }
                            break;
                    }
                    break;
                // Elements 1 to 19 are all covered: 1, 5 and 8 to 12 read-only, the rest
                // read-write, for service and maintenance only.
                case "00001D0200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 5:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                            {
                                if (lService || lMaintenance) return ENAttributeAccessMode.ReadOnly;

                            }
                            break;
                        case 2:
                        case 3:
                        case 4:
                        case 6:
                        case 7:
                        case 13:
                        case 14:
                        case 15:
                        case 16:
                        case 17:
                        case 18:
                        case 19:
                            {
                                if (lService || lMaintenance) return ENAttributeAccessMode.ReadAndWrite;

                            }
                            break;
                    }
                    break;
                #endregion
                #region "Hourly Profile"
                // Management, maintenance, installation and service read elements 1 and 3 and may
                // write element 4. On element 2 management is held to reading while the other
                // three may write. Data readout is not named anywhere in this object.
                case "00000F0009FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            {
                                if (lManagement || lMaintenance || lInstallation || lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x02:
                            {
                                if (lManagement) return ENAttributeAccessMode.ReadOnly;
                                if (lMaintenance || lInstallation || lService) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                        case 0x03:
                            {
                                if (lManagement || lMaintenance || lInstallation || lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x04:
                            {
                                if (lManagement || lMaintenance || lInstallation || lService) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;
                #endregion
                #region "Daily Profile"
                // Like the hourly table above, but data readout is also named and is read-only on
                // every element, including elements 2 and 4 where the others may write.
                case "00000F0005FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            {
                                if (lDataReadout || lManagement || lMaintenance || lInstallation || lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x02:
                            {
                                if (lDataReadout) return ENAttributeAccessMode.ReadOnly;
                                if (lManagement || lMaintenance || lInstallation || lService) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                        case 0x03:
                            {
                                if (lDataReadout || lManagement || lMaintenance || lInstallation || lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 0x04:
                            {
                                if (lDataReadout) return ENAttributeAccessMode.ReadOnly;
                                if (lManagement || lMaintenance || lInstallation || lService) return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;
                #endregion
                #region "MBus A-Field Assignment a"
                // Maintenance, installation and service read element 1 and may write element 2;
                // GetDLMSAttributeModel gives element 2 a five-field structure.
                case "00005E2B01FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lMaintenance || lInstallation || lService) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (lMaintenance || lInstallation || lService) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                #endregion
            }
            // Reached by every case whose tests all failed, every element not listed in a case,
            // and every unlisted code.
            return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Same dispatch as the attribute override, but for methods: the first matching test
        /// returns Access or NoAccess, and anything unmatched reaches the base call at the end.
        /// </summary>
        protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, ushort pLogicalDevice, Byte pClientID)
        {
            // Unlike the attribute override, every flag here requires logical device 1, so
            // service, data readout and MBus clients on any other logical device match nothing and
            // always get the base result.
            bool lPublic = pLogicalDevice == 1 && pClientID == 16;
            bool lManufacturing = pLogicalDevice == 1 && pClientID == 0;
            bool lService = pLogicalDevice == 1 && pClientID == 1;
            bool lDataReadout = pLogicalDevice == 1 && pClientID == 2;
            bool lManagement = pLogicalDevice == 1 && pClientID == 5;
            bool lMaintenance = pLogicalDevice == 1 && pClientID == 6;
            bool lInstallation = pLogicalDevice == 1 && pClientID == 7;
            bool lMBus = pLogicalDevice == 1 && pClientID == 3;

            switch (pElement.InstanceID)
            {
                #region "Association LN"
                // The only case that denies every unlisted client instead of deferring to the base
                // class.
                case "00000A0001FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            // Six roles get access to method 1. Public, MBus, any other client ID
                            // and any logical device other than 1 reach the next line and are
                            // refused outright.
                            if (lService || lManufacturing || lManagement || lMaintenance || lInstallation || lDataReadout) return ENMethodAccessMode.Access;
                            return ENMethodAccessMode.NoAccess;
                    }
                    break;
                #endregion
                #region "Disconnect control"
                // Service may invoke method 1 while public may not; methods 2 to 4 are refused to
                // both, and every other role defers to the base class.
                case "0000280000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lPublic) return ENMethodAccessMode.NoAccess;
                            if (lService) return ENMethodAccessMode.Access;
                            break;
                        case 2:
                        case 3:
                        case 4:
                            if (lPublic || lService) return ENMethodAccessMode.NoAccess;
                            break;
                    }
                    break;
                #endregion
                #region "Image Transfer"
                // Methods 1 and 2 are open to service only, with public refused.
                case "00002B0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (lPublic) return ENMethodAccessMode.NoAccess;
                            if (lService) return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
                #endregion
                #region "Push Setup"
                // Methods 1 to 4 of this code are open to service and refused to public. The
                // attribute override gives this same code elements 1 to 7.
                case "00002C0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                            if (lPublic) return ENMethodAccessMode.NoAccess;
                            if (lService) return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
                #endregion
                #region "Activate Az. Code"
                // Method 1 is open to service and refused to public.
                case "00000A006BFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            {
                                if (lPublic) return ENMethodAccessMode.NoAccess;
                                if (lService) return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;
                #endregion
                #region "Security Setup"
                // All three security setup codes share one method table. Methods 1 and 2 are open
                // to service, management and maintenance and refused to public. The attribute
                // override treats the first code more broadly than the other two, but the method
                // rules here are the same for all three.
                case "000060030AFF":
                case "000160030AFF":
                case "000260030AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            {
                                if (lPublic) return ENMethodAccessMode.NoAccess;
                                if (lService) return ENMethodAccessMode.Access;
                                if (lManagement || lMaintenance) return ENMethodAccessMode.Access;

                            }
                            break;
                    }
                    break;
                #endregion
                #region "Activate CA Cert"
                // Method 1 is open to service and manufacturing and refused to public.
                case "00000A006AFF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            {
                                if (lPublic) return ENMethodAccessMode.NoAccess;
                                if (lService) return ENMethodAccessMode.Access;
                                if (lManufacturing) return ENMethodAccessMode.Access;

                            }
                            break;
                    }
                    break;
                #endregion

                #region "Certificate"
                // Method 1 of this certificate object is open to service and refused to public.
                case "00001A0100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            {
                                if (lPublic) return ENMethodAccessMode.NoAccess;
                                if (lService) return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;

                // Same rule as the certificate object above: service may invoke method 1, public
                // may not.
                case "00001A0300FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            {
                                if (lPublic) return ENMethodAccessMode.NoAccess;
                                if (lService) return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;
                #endregion

                #region "Event Log"
                // Service may invoke method 1 of each event log; every other role, including
                // public, defers to the base class.
                case "0100630100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lService) return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
                // Same service-only rule for the second event log code.
                case "0100630200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lService) return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
                #endregion

                #region "DLMS highest auth mechanism"
                // Method 1 is refused to public and service and method 2 is open to manufacturing
                // and service. Service thus has opposite rights on the two methods.
                case "01005A0700FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lPublic || lService) return ENMethodAccessMode.NoAccess;
                            break;
                        case 2:
                            if (lManufacturing) return ENMethodAccessMode.Access;
                            if (lService) return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
                #endregion

                #region "DC Energy Meter"
                // Methods 1 and 2 of both codes are refused to public and service and open to
                // manufacturing.
                case "0100011800FF":
                case "01000F1800FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (lPublic || lService) return ENMethodAccessMode.NoAccess;
                            if (lManufacturing) return ENMethodAccessMode.Access;
                            break;
                    }
                    break;

                #endregion

                #region "Current register MBus ID"
                // The code list here is close to, but not the same as, the attribute-access list
                // for these objects.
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
                        // Seven roles are refused method 1 explicitly. Manufacturing is the only
                        // role left unnamed, so it alone gets the base result.
                        case 1:
                            if (lPublic || lService || lDataReadout || lManagement || lMaintenance || lInstallation || lMBus) return ENMethodAccessMode.NoAccess;
                            break;
                    }
                    break;
                #endregion

                #region "MBus Profile Generic n.1-4"
                // Only four profile codes are listed here, while the attribute side also covers
                // the 09 and 0A variants and the fifth-byte 05 codes. Unlisted codes take the base
                // method rules.
                case "0100010400FF":
                case "0100020400FF":
                case "0100030400FF":
                case "0100040400FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lPublic || lService) return ENMethodAccessMode.NoAccess;
                            break;
                    }
                    break;
                #endregion

                #region "MBus Register n.1,4,7..18,21,22,25"
                // Twenty register codes with third byte 01 to 04, where the attribute side also
                // lists 05 to 0A. Method 1 is refused to seven roles and manufacturing falls
                // through.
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
                            if (lPublic || lService || lDataReadout || lManagement || lMaintenance || lInstallation || lMBus) return ENMethodAccessMode.NoAccess;
                            break;
                    }
                    break;
                #endregion

                #region "High GPRS Setup"
                // Method 1 of this code is open to service only.
                case "0000620100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lService) return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
                #endregion

                #region "COSEM logical device GUI"
                // Service may invoke method 1 here and on the next code; other roles defer to the
                // base class.
                case "0000636200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lService) return ENMethodAccessMode.Access;
                            break;
                    }
                    break;

                // Same service-only rule as the code above.
                case "0000636201FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lService) return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
                #endregion

                #region "Disconnect control wakeup"
                // Methods 1 and 2 of these three codes are refused to public and service, and
                // every other role defers to the base class.
                case "01001F0400FF":
                case "0100330400FF":
                case "0100470400FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (lPublic || lService) return ENMethodAccessMode.NoAccess;
                            break;
                    }
                    break;
                #endregion

                #region "OverVoltage"
                // From here to the instantaneous profiles, each case refuses method 1 to public
                // and service and defers everything else to the base class.
                case "0000600714FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lPublic || lService) return ENMethodAccessMode.NoAccess;
                            break;
                    }
                    break;
                #endregion

                #region "UnderVoltage"
                // Method 1 of this code is refused to public and service.
                case "0000600713FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lPublic || lService) return ENMethodAccessMode.NoAccess;
                            break;
                    }
                    break;
                #endregion

                #region "OverVoltage profile generic"
                // Method 1 is refused to public and service.
                case "01000C1F00FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lPublic || lService) return ENMethodAccessMode.NoAccess;
                            break;
                    }
                    break;
                #endregion

                #region "UnderVoltage profile generic"
                // Method 1 is refused to public and service.
                case "01000C2B00FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lPublic || lService) return ENMethodAccessMode.NoAccess;
                            break;
                    }
                    break;
                #endregion

                #region "Sag profile generic"
                // Three codes, same refusal of method 1 to public and service.
                case "0100202100FF":
                case "0100342100FF":
                case "0100482100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lPublic || lService) return ENMethodAccessMode.NoAccess;
                            break;
                    }
                    break;
                #endregion

                #region "Sag instantaneous profile generic"
                // Method 1 of these three codes is refused to public and service.
                case "0100202200FF":
                case "0100342200FF":
                case "0100482200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lPublic || lService) return ENMethodAccessMode.NoAccess;
                            break;
                    }
                    break;
                #endregion

                #region "UnderVoltage profile generic"
                // Method 1 is refused to public and service.
                case "01000C2300FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lPublic || lService) return ENMethodAccessMode.NoAccess;
                            break;
                    }
                    break;
                #endregion

                #region "OverVoltage instantaneous profile generic"
                // Method 1 is refused to public and service.
                case "01000C2C00FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lPublic || lService) return ENMethodAccessMode.NoAccess;
                            break;
                    }
                    break;
                #endregion

                #region "Swell profile generic"
                // Method 1 of these three codes is refused to public and service.
                case "0100202500FF":
                case "0100342500FF":
                case "0100482500FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lPublic || lService) return ENMethodAccessMode.NoAccess;
                            break;
                    }
                    break;
                #endregion

                #region "Sag instantaneous profile generic"
                // Method 1 of these three codes is refused to public and service.
                case "0100202600FF":
                case "0100342600FF":
                case "0100482600FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lPublic || lService) return ENMethodAccessMode.NoAccess;
                            break;
                    }
                    break;
                #endregion

                #region "UnderVoltage profile generic"
                // Method 1 is refused to public and service.
                case "01000C2700FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lPublic || lService) return ENMethodAccessMode.NoAccess;
                            break;
                    }
                    break;
                #endregion

                #region "OverVoltage Profile generic"
                // Method 1 is refused to public and service.
                case "01000C2D00FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lPublic || lService) return ENMethodAccessMode.NoAccess;
                            break;
                    }
                    break;
                #endregion

                #region "Instantaneous profile generic"
                // Six of the eleven codes that share an attribute table above; here method 1 is
                // refused to public and service. The remaining five codes take the base method
                // rules.
                case "0100200700FF":
                case "0100340700FF":
                case "0100480700FF":
                case "01001F0700FF":
                case "0100330700FF":
                case "0100470700FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lPublic || lService) return ENMethodAccessMode.NoAccess;
                            break;
                    }
                    break;
                #endregion

                #region "Instantaneous profile generic 1"
                // Method 1 of the six codes with fourth byte 0x18 is refused to public and
                // service.
                case "01001F1800FF":
                case "0100331800FF":
                case "0100471800FF":
                case "0100201800FF":
                case "0100341800FF":
                case "0100481800FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lPublic || lService) return ENMethodAccessMode.NoAccess;
                            break;
                    }
                    break;
                #endregion

                #region "Disconnect control m1-m4 severity"
                // Service may invoke method 1; this code also carries the 512-entry model in
                // GetDLMSAttributeModel.
                case "0000636202FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lService) return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
                // Same service-only rule for method 1 of this code.
                case "0000636204FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            {
                                if (lService) return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;

                // Method 1 is open to service and maintenance, matching the attribute side where
                // both roles may read elements 1 and 2.
                case "0000636209FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lService || lMaintenance) return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
                #endregion
                #region "Disconnect control m1-m4 Convert to default"
                // These four codes appear in no other switch of this class, so their class number,
                // attribute rules and models all come from the base class; only their methods 1
                // and 2 are set here, open to service and refused to public.
                case "0001189400FF":
                case "0002189400FF":
                case "0003189400FF":
                case "0004189400FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (lPublic) return ENMethodAccessMode.NoAccess;
                            if (lService) return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
                #endregion
                #region "Push Setup m1-m2-m3"
                // Methods 1 to 5 of the four codes are open to service and refused to public.
                // GetDLMSMethodModel gives methods 1 and 2 an unsigned 8-bit model and methods 3
                // to 5 an 8-bit integer model.
                case "0001180100FF":
                case "0002180100FF":
                case "0003180100FF":
                case "0004180100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (lPublic) return ENMethodAccessMode.NoAccess;
                            if (lService) return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
                #endregion
            }

            // Reached by every unmatched code, element or role.
            return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Chooses the association name by client ID alone; pLogicalDevice, pAuthentication,
        /// pCOSEMMode and pConnectionType are only passed on to the base call.
        /// </summary>
        public override string GetAssociationName(ushort pLogicalDevice, Byte pClientID, ENDLMSAuthentication pAuthentication, CosemMode pCOSEMMode, ENConnectionType pConnectionType)
        {
            // Each named client ID returns a constant from ERMDAM660AM300Base. The constant names
            // do not line up one-for-one with the role flags used in the access-mode overrides, so
            // check this table and those flags together when changing either.
            switch (pClientID)
            {
                case 0:
                    return ERMDAM660AM300Base.AssociationNameManufacturing;
                case 16:
                    return ERMDAM660AM300Base.AssociationNamePublic;
                case 2:
                    return ERMDAM660AM300Base.AssociationNameDataReadout;
                case 5:
                    return ERMDAM660AM300Base.AssociationNameInstallation;
                case 6:
                    return ERMDAM660AM300Base.AssociationNameMaintenance;
                case 7:
                    return ERMDAM660AM300Base.AssociationNameCertification;
                // Client 103 has a name here but no role flag in either access-mode override, so
                // its access modes come entirely from the base class.
                case 103:
                    return ERMDAM660AM300Base.AssociationNameFWUpdate;
                case 1:
                    return ERMDAM660AM300Base.AssociationNameManagement;
                // Any client ID not listed, such as 3, gets the base class's association name.
                default:
                    return base.GetAssociationName(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
            }
        }

        /// <summary>
        /// Builds the object tree for one client: it takes the base list and appends one group per
        /// region, in source order. Each group is a fresh group created by EGCommsCommon, filled
        /// with CreateCOSEMObject and appended only if it ended up with items.
        /// </summary>
        public sealed override IList<IEDLMSCOSEMItem> GetCOSEMObjects(ushort pLogicalDevice, Byte pClientID)
        {
            // Starting from the base list keeps whatever the base class contributes; the groups
            // below are appended after it, so the base items always come first.
            IList<IEDLMSCOSEMItem> lList = base.GetCOSEMObjects(pLogicalDevice, pClientID);

            #region "Standard"
            // The number after each code string matches GetDLMSClass for that code where both list
            // it, for example 17 is not listed there but 64, 22 and 70 are handled elsewhere. Keep
            // the two in step when adding objects.
            IEDLMSCOSEMGroup lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupStandard);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000290000FF, "0000290000FF", 17, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000280000FF, "0000280000FF", 15, 1, 9, 4, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject00002B0000FF, "00002B0000FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject00000F0001FF, "00000F0001FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject000060030AFF, "000060030AFF", 70, 0, 4, 2, pLogicalDevice, pClientID);
            // An empty group is left out. That only happens if CreateCOSEMObject adds nothing for
            // this logical device and client, since five creation calls precede this test.
            if (lCOSEMGroup.Items.Count > 0) lList.Add(lCOSEMGroup);
            #endregion

            #region "Time"
            // The same lCOSEMGroup variable is reused for each region; the previous group is
            // already in lList, so reassigning it does not affect earlier groups.
            lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupTimeRelated);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000010000FF, "0000010000FF", 8, 0, 9, 0, pLogicalDevice, pClientID);
            if (lCOSEMGroup.Items.Count > 0) lList.Add(lCOSEMGroup);
            #endregion


            #region "Load profiles"
            // Class 7 for the event log and 22 for the two profile codes agree with GetDLMSClass.
            lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupLoadProfiles);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100630100FF, "0100630100FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            // These two entries take their display names from ERMDAM540ELTATIA, while every other
            // object in this method uses ERMDAM660AM300Base constants.
            CreateCOSEMObject(lCOSEMGroup, ERMDAM540ELTATIA.COSEMObject00000F0009FF, "00000F0009FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM540ELTATIA.COSEMObject00000F0005FF, "00000F0005FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
            if (lCOSEMGroup.Items.Count > 0) lList.Add(lCOSEMGroup);
            #endregion


            #region "Billing"
            // Three objects with classes 22, 9 and 7, matching GetDLMSClass for those codes.
            lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupBilling);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject00000F0000FF, "00000F0000FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject00000A0001FF, "00000A0001FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000620100FF, "0000620100FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            if (lCOSEMGroup.Items.Count > 0) lList.Add(lCOSEMGroup);
            #endregion

            #region "Firmware update"
            // Two objects; the second code also has the 1-to-7 attribute table and the boolean and
            // enum models defined above.
            lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupFirmwareUpdate);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject00000F0002FF, "00000F0002FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject00002C0000FF, "00002C0000FF", 18, 0, 7, 0, pLogicalDevice, pClientID);
            if (lCOSEMGroup.Items.Count > 0) lList.Add(lCOSEMGroup);
            #endregion

            #region "Event handling"
            // Objects here come in pairs: a class-7 object with selective access on its second
            // attribute, followed by a class-1 object.
            lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupEventHandling);

            // The returned object is kept so that its attribute list can be extended right after
            // creation.
            IEDLMSCOSEMObject lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000636200FF, "0000636200FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            // Guards the index: Attributes[1] is the second attribute, and an object with fewer
            // than two attributes would throw on that index.
            if (lCOSEMObject.Attributes.Count >= 2)
            {
                // Every selective-access entry in this method uses the same arguments; the leading
                // 7 equals the class number passed when these objects are created.
                lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            // The class-1 partner of the object above gets no selective access; the returned
            // reference is simply overwritten by the next creation.
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000600B00FF, "0000600B00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000636201FF, "0000636201FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (lCOSEMObject.Attributes.Count >= 2)
            {
                lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000600B01FF, "0000600B01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000636202FF, "0000636202FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (lCOSEMObject.Attributes.Count >= 2)
            {
                lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000600B02FF, "0000600B02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000636205FF, "0000636205FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (lCOSEMObject.Attributes.Count >= 2)
            {
                lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000600B05FF, "0000600B05FF", 1, 0, 2, 0, pLogicalDevice, pClientID);

            // This class-7 object gets no selective-access entry, unlike its neighbours, because
            // lCOSEMObject is reassigned on the next line before any check.
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000636204FF, "0000636204FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000636209FF, "0000636209FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (lCOSEMObject.Attributes.Count >= 2)
            {
                lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000600B04FF, "0000600B04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);

            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000636203FF, "0000636203FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (lCOSEMObject.Attributes.Count >= 2)
            {
                lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000600B03FF, "0000600B03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);

            // The four class-7 objects with second byte 01 to 04 follow the same pattern, each
            // paired with a class-1 object whose code has the same second byte.
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180500FF, "0001180500FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (lCOSEMObject.Attributes.Count >= 2)
            {
                lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001600B04FF, "0001600B04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);

            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180500FF, "0002180500FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (lCOSEMObject.Attributes.Count >= 2)
            {
                lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002600B04FF, "0002600B04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);

            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180500FF, "0003180500FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (lCOSEMObject.Attributes.Count >= 2)
            {
                lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003600B04FF, "0003600B04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);

            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180500FF, "0004180500FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (lCOSEMObject.Attributes.Count >= 2)
            {
                lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004600B04FF, "0004600B04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);


            // The event-handling group is appended only if at least one of its objects was added.
            if (lCOSEMGroup.Items.Count > 0) lList.Add(lCOSEMGroup);
            #endregion

            #region "Power quality"
            // Mixes class-1 objects (created with 2 and 0) and class-3 objects (created with 3 and
            // 1). The class numbers agree with GetDLMSClass where it lists the code.
            lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupPowerQuality);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000600709FF, "0000600709FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000600714FF, "0000600714FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000600713FF, "0000600713FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000C1F00FF, "01000C1F00FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000C2B00FF, "01000C2B00FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100202000FF, "0100202000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100202100FF, "0100202100FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100202200FF, "0100202200FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000C2300FF, "01000C2300FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000C2C00FF, "01000C2C00FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100202400FF, "0100202400FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100202500FF, "0100202500FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100202600FF, "0100202600FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000C2700FF, "01000C2700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000C2D00FF, "01000C2D00FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100342000FF, "0100342000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100482000FF, "0100482000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100342100FF, "0100342100FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100342200FF, "0100342200FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100482200FF, "0100482200FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100342400FF, "0100342400FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100482400FF, "0100482400FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100342500FF, "0100342500FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100482500FF, "0100482500FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100342600FF, "0100342600FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100482600FF, "0100482600FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            if (lCOSEMGroup.Items.Count > 0) lList.Add(lCOSEMGroup);
            #endregion

            #region "ELTATIA certification"
            // Holds a single object whose attribute rules and five-field model are defined above
            // under the A-Field name.
            lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupELTATIACertification);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject00005E2B01FF, "00005E2B01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            if (lCOSEMGroup.Items.Count > 0) lList.Add(lCOSEMGroup);
            #endregion
            #region "Recorders"
            // This region is filled under the COSEMGroupInstantaneousValues constant, so it shows
            // up under that group name. Its eleven class-3 objects include 01005A0700FF, which the
            // attribute override handles under the High GPRS Setup rules.
            lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupInstantaneousValues);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100200700FF, "0100200700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100340700FF, "0100340700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100480700FF, "0100480700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01001F0700FF, "01001F0700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100330700FF, "0100330700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100470700FF, "0100470700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01005A0700FF, "01005A0700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010700FF, "0100010700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020700FF, "0100020700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030700FF, "0100030700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040700FF, "0100040700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            if (lCOSEMGroup.Items.Count > 0) lList.Add(lCOSEMGroup);
            #endregion

            #region "Limiter"
            // A group is created for the limiter but no objects are added and it is never
            // appended; the next region replaces the reference.
            lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupLimiter);
            #endregion

            #region "Tariffs"
            // Class numbers 20, 11 and 9 match GetDLMSClass for these three codes. The first is
            // created with 10 as its third number, matching the ten elements of its attribute
            // rules.
            lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupTariffs);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject00000D0000FF, "00000D0000FF", 20, 0, 10, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject00000B0000FF, "00000B0000FF", 11, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject00000A0064FF, "00000A0064FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
            if (lCOSEMGroup.Items.Count > 0) lList.Add(lCOSEMGroup);
            #endregion

            #region "Current values"
            // The largest group: class-3 register codes first, then class-5 and class-4 codes, in
            // the order the client will see them.
            lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupCurrentValues);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010800FF, "0100010800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020800FF, "0100020800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000F0800FF, "01000F0800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100100800FF, "0100100800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100050800FF, "0100050800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100060800FF, "0100060800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100070800FF, "0100070800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100080800FF, "0100080800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030800FF, "0100030800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040800FF, "0100040800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090800FF, "0100090800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0800FF, "01000A0800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010801FF, "0100010801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010802FF, "0100010802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010803FF, "0100010803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010804FF, "0100010804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020801FF, "0100020801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020802FF, "0100020802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020803FF, "0100020803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020804FF, "0100020804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030801FF, "0100030801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030802FF, "0100030802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030803FF, "0100030803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030804FF, "0100030804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040801FF, "0100040801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040802FF, "0100040802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040803FF, "0100040803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040804FF, "0100040804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100050801FF, "0100050801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100050802FF, "0100050802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100050803FF, "0100050803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100050804FF, "0100050804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100060801FF, "0100060801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100060802FF, "0100060802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100060803FF, "0100060803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100060804FF, "0100060804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100070801FF, "0100070801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100070802FF, "0100070802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100070803FF, "0100070803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100070804FF, "0100070804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100080801FF, "0100080801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100080802FF, "0100080802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100080803FF, "0100080803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100080804FF, "0100080804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090801FF, "0100090801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090802FF, "0100090802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090803FF, "0100090803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090804FF, "0100090804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0801FF, "01000A0801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0802FF, "01000A0802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0803FF, "01000A0803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0804FF, "01000A0804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000F0801FF, "01000F0801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000F0802FF, "01000F0802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000F0803FF, "01000F0803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000F0804FF, "01000F0804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            // Class 5 here matches GetDLMSClass for these six codes, and the 9 and 2 match the
            // element ranges the access-mode overrides use for them.
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010400FF, "0100010400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020400FF, "0100020400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030400FF, "0100030400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040400FF, "0100040400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090400FF, "0100090400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0400FF, "01000A0400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            // From here the codes use class 4, as GetDLMSClass returns for the fifth-byte 05 and
            // 06 codes.
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010500FF, "0100010500FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020500FF, "0100020500FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030500FF, "0100030500FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040500FF, "0100040500FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090500FF, "0100090500FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0500FF, "01000A0500FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010600FF, "0100010600FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010601FF, "0100010601FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010602FF, "0100010602FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010603FF, "0100010603FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010604FF, "0100010604FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020600FF, "0100020600FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020601FF, "0100020601FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020602FF, "0100020602FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020603FF, "0100020603FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020604FF, "0100020604FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030600FF, "0100030600FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030601FF, "0100030601FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030602FF, "0100030602FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030603FF, "0100030603FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030604FF, "0100030604FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040600FF, "0100040600FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040601FF, "0100040601FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040602FF, "0100040602FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040603FF, "0100040603FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040604FF, "0100040604FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090600FF, "0100090600FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090601FF, "0100090601FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090602FF, "0100090602FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090603FF, "0100090603FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090604FF, "0100090604FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0600FF, "01000A0600FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0601FF, "01000A0601FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0602FF, "01000A0602FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0603FF, "01000A0603FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0604FF, "01000A0604FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            if (lCOSEMGroup.Items.Count > 0) lList.Add(lCOSEMGroup);
            #endregion

            #region "Load Management"
            // Collects the two extra security setups, the DC meters, the class-71 object, the
            // certificate activation and four push-setup objects.
            lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupLoadManagement);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject000160030AFF, "000160030AFF", 70, 0, 4, 2, pLogicalDevice, pClientID);
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject000260030AFF, "000260030AFF", 70, 0, 4, 2, pLogicalDevice, pClientID);


            //Disc control object m1-m4
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100011800FF, "0100011800FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            // Both DC meter codes are created with class 5 and 9 and 2, matching GetDLMSClass and
            // the element ranges in the access-mode overrides.
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000F1800FF, "01000F1800FF", 5, 0, 9, 2, pLogicalDevice, pClientID);


            // Created with 11 as its third number, matching the eleven elements its attribute
            // rules and models cover.
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000110000FF, "0000110000FF", 71, 0, 11, 0, pLogicalDevice, pClientID);
            // ACTIVATE_CA_CERT
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject00000A006AFF, "00000A006AFF", 9, 0, 2, 1, pLogicalDevice, pClientID);

            //Push setup
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180300FF, "0001180300FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            // Same guard as in the event-handling group, written as > 1, which admits the same
            // counts as >= 2.
            if (lCOSEMObject.Attributes.Count > 1)
            {
                lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }

            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180300FF, "0002180300FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            if (lCOSEMObject.Attributes.Count > 1)
            {
                lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }

            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180300FF, "0003180300FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            if (lCOSEMObject.Attributes.Count > 1)
            {
                lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }

            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180300FF, "0004180300FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            if (lCOSEMObject.Attributes.Count > 1)
            {
                lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            // The load-management group is appended only if it received items.
            if (lCOSEMGroup.Items.Count > 0) lList.Add(lCOSEMGroup);
            #endregion

            #region "MBusRelatedObjects"
            // The first of two groups built under the same COSEMGroupMBUSRelatedObjects constant.
            lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupMBUSRelatedObjects);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180100FF, "0001180100FF", 72, 0, 12, 8, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180100FF, "0002180100FF", 72, 0, 12, 8, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180100FF, "0003180100FF", 72, 0, 12, 8, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180100FF, "0004180100FF", 72, 0, 12, 8, pLogicalDevice, pClientID);

            //Disconnect control
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001600100FF, "0001600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // Eight class-1 objects, two per second byte; GetDLMSAttributeModel gives element 2 of
            // each a 48-wide octet string.
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001600101FF, "0001600101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002600100FF, "0002600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002600101FF, "0002600101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003600100FF, "0003600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003600101FF, "0003600101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004600100FF, "0004600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004600101FF, "0004600101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);

            //SAP Assignment
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180400FF, "0001180400FF", 70, 0, 4, 2, pLogicalDevice, pClientID);
            // SAP assignment codes are created with class 70, matching GetDLMSClass.
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180400FF, "0002180400FF", 70, 0, 4, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180400FF, "0003180400FF", 70, 0, 4, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180400FF, "0004180400FF", 70, 0, 4, 2, pLogicalDevice, pClientID);

            //MBusClientSetup
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject00010F0001FF, "00010F0001FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
            // Sixteen class-4 codes, four per second byte, matching the class GetDLMSClass returns
            // for them.
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180201FF, "0001180201FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180202FF, "0001180202FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180203FF, "0001180203FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180204FF, "0001180204FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180201FF, "0002180201FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180202FF, "0002180202FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180203FF, "0002180203FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180204FF, "0002180204FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180201FF, "0003180201FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180202FF, "0003180202FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180203FF, "0003180203FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180204FF, "0003180204FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180201FF, "0004180201FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180202FF, "0004180202FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180203FF, "0004180203FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180204FF, "0004180204FF", 4, 0, 5, 1, pLogicalDevice, pClientID);

            //Disconnect control wake up
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001600A03FF, "0001600A03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // Wake-up objects for second bytes 02 to 04 follow the one created just above for 01.
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002600A03FF, "0002600A03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003600A03FF, "0003600A03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004600A03FF, "0004600A03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);

            //PTDT_RECORDER
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180300FF, "0002180300FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            #endregion

            // Appends the first MBus group; the same group constant is used again below for a
            // second group.
            if (lCOSEMGroup.Items.Count > 0) lList.Add(lCOSEMGroup);

            #region "MBusRelatedObjects"
            // A second group under the same group constant, built from the same extended
            // push-setup and wake-up codes as the first. Both groups are appended, so each of
            // these codes is reached through both.
            lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupMBUSRelatedObjects);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180201FF, "0001180201FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180202FF, "0001180202FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180203FF, "0001180203FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180204FF, "0001180204FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180201FF, "0002180201FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180202FF, "0002180202FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180203FF, "0002180203FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180204FF, "0002180204FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180201FF, "0003180201FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180202FF, "0003180202FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180203FF, "0003180203FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180204FF, "0003180204FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180201FF, "0004180201FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180202FF, "0004180202FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180203FF, "0004180203FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180204FF, "0004180204FF", 4, 0, 5, 1, pLogicalDevice, pClientID);

            //Disconnect control wake up
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001600A03FF, "0001600A03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002600A03FF, "0002600A03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003600A03FF, "0003600A03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004600A03FF, "0004600A03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);

            //PTDT_RECORDER
            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180300FF, "0001180300FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            // Same > 1 guard before adding selective access to the second attribute.
            if (lCOSEMObject.Attributes.Count > 1)
            {
                lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }

            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180300FF, "0002180300FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            if (lCOSEMObject.Attributes.Count > 1)
            {
                lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }

            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180300FF, "0003180300FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            if (lCOSEMObject.Attributes.Count > 1)
            {
                lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }

            lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180300FF, "0004180300FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            if (lCOSEMObject.Attributes.Count > 1)
            {
                lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            #endregion

            // Appended only when non-empty, like every other group.
            if (lCOSEMGroup.Items.Count > 0) lList.Add(lCOSEMGroup);

            // The list holds the base items followed by every non-empty group, in region order.
            return lList;
        }

        /// <summary>
        /// Maps an OBIS code string to a class number. Unlisted codes, including any code written
        /// in lower case, go to the base class.
        /// </summary>
        public override UInt16 GetDLMSClass(string pOBISCode)
        {
            // C# forbids duplicate case labels, so each code appears once and its class is settled
            // here in a single place.
            switch (pOBISCode)
            {
                case "00000A0001FF":
                    return 9;
                case "000000000000":
                    return 0;
                case "0000010000FF":
                    return 8;
                case "070000090BFF":
                    return 3;

                // Six codes of class 1; the same number is returned by several later cases, which
                // split the class-1 codes by region only.
                case "0102000200FF":
                case "0101000200FF":
                case "0000600D00FF":
                case "0000600D01FF":
                case "0100000200FF":
                case "00005E2B01FF":
                    return 1;

                case "0000160000FF":
                    return 23;

                // Three codes return 22 here and two more return 22 a few cases below; the split
                // has no effect on the result.
                case "00000F0002FF":
                case "00000F0009FF":
                case "00000F0005FF":
                    return 22;

                case "00000A006BFF":
                    return 9;

                case "00002C0000FF":
                    return 18;

                case "00000F0001FF":
                case "00000F0000FF":
                    return 22;

                case "000060030AFF":
                case "000160030AFF":
                case "000260030AFF":
                    return 70;

                case "0000110000FF":
                    return 71;

                // Five consecutive certificate codes return consecutive numbers 50 to 53 and 55,
                // one per code.
                case "00001A0000FF":
                    return 50;
                case "00001A0100FF":
                    return 51;
                case "00001A0200FF":
                    return 52;
                case "00001A0300FF":
                    return 53;
                case "00001A0500FF":
                    return 55;

                case "00000A006AFF":
                    return 9;
                case "0100630100FF":
                case "0100630200FF":
                    {
                        return 7;
                    }

                case "01005A0700FF":
                    {
                        return 3;
                    }

                case "0100011800FF":
                case "01000F1800FF":
                    {
                        return 5;
                    }

                case "0000600100FF":
                case "0000600101FF":
                case "0000600102FF":
                case "0000600103FF":
                case "0000600104FF":
                case "0000600105FF":
                    {
                        return 1;
                    }
                
                // Every Current register MBus ID code from the access-mode lists, plus the five
                // fourth-byte 07 instantaneous codes, returns 3.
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
                    {
                        return 3;
                    }
                // These six profile codes return 5, matching the class passed when GetCOSEMObjects
                // creates them.
                case "0100010400FF":
                case "0100020400FF":
                case "0100030400FF":
                case "0100040400FF":
                case "0100090400FF":
                case "01000A0400FF":
                    {
                        return 5;
                    }
                // Profile codes with fifth byte 05 and register codes with fifth byte 06 all
                // return 4.
                case "0100010500FF":
                case "0100020500FF":
                case "0100030500FF":
                case "0100040500FF":
                case "0100090500FF":
                case "01000A0500FF":
                case "0100010600FF":
                case "0100010601FF":
                case "0100010602FF":
                case "0100010603FF":
                case "0100010604FF":
                case "0100020601FF":
                case "0100020602FF":
                case "0100020603FF":
                case "0100020604FF":
                case "0100020600FF":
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
                case "0100090600FF":
                case "0100090601FF":
                case "0100090602FF":
                case "0100090603FF":
                case "0100090604FF":
                case "01000A0600FF":
                case "01000A0601FF":
                case "01000A0602FF":
                case "01000A0603FF":
                case "01000A0604FF":
                    {
                        return 4;
                    }

                // Class 7 for the IP Internal code, the event-handling codes and the four codes
                // with second byte 01 to 04 and fourth byte 05.
                case "0000620100FF":
                case "0000636200FF":
                case "0000636201FF":
                case "0000636202FF":
                case "0000636204FF":
                case "0000636209FF":
                case "0000636203FF":
                case "0001180500FF":
                case "0002180500FF":
                case "0003180500FF":
                case "0004180500FF":
                case "0000636205FF":
                    {
                        return 7;
                    }

                case "0000600B00FF":
                case "0000600B01FF":
                case "0000600B02FF":
                case "0000600B04FF":
                case "0000600A01FF":
                case "0000600A02FF":
                case "0000616200FF":
                case "000061620AFF":
                case "0000616201FF":
                case "000061620BFF":
                    {
                        return 1;
                    }

                case "0000600715FF":
                case "0000600709FF":
                case "0100202000FF":
                case "0100342000FF":
                case "0100482000FF":
                case "0100202400FF":
                case "0100342400FF":
                case "0100482400FF":
                    {
                        return 1;
                    }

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
                case "01001F1800FF":
                case "0100331800FF":
                case "0100471800FF":
                case "0100201800FF":
                case "0100341800FF":
                case "0100481800FF":
                case "01001F0700FF":
                case "0100330700FF":
                case "0100470700FF":
                    {
                        return 3;
                    }
                case "01001F0400FF":
                case "0100330400FF":
                case "0100470400FF":
                    {
                        return 5;
                    }

                case "00000D0000FF":
                    {
                        return 20;
                    }

                case "00000B0000FF":
                    {
                        return 11;
                    }

                case "00000A0064FF":
                    {
                        return 9;
                    }

                // These two codes appear in no other switch here.
                case "00000E0001FF":
                case "00000E0002FF":
                    {
                        return 6;
                    }

                case "0001180100FF":
                case "0002180100FF":
                case "0003180100FF":
                case "0004180100FF":
                    {
                        return 72;
                    }

                case "0001600100FF":
                case "0001600101FF":
                case "0002600100FF":
                case "0002600101FF":
                case "0003600100FF":
                case "0003600101FF":
                case "0004600100FF":
                case "0004600101FF":
                    {
                        return 1;
                    }

                case "0001180400FF":
                case "0002180400FF":
                case "0003180400FF":
                case "0004180400FF":
                    {
                        return 70;
                    }

                case "00010F0001FF":
                    {
                        return 22;
                    }

                case "0001180201FF":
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
                    {
                        return 4;
                    }

                case "0001180300FF":
                case "0002180300FF":
                case "0003180300FF":
                case "0004180300FF":
                    {
                        return 7;
                    }

                case "0001600A03FF":
                case "0002600A03FF":
                case "0003600A03FF":
                case "0004600A03FF":
                    {
                        return 1;
                    }
                #region "unhandled event log"
                // Three consecutive unhandled-event-log codes return 90, 91 and 92.
                case "00001D0000FF":
                    {
                        return 90;
                    }
                case "00001D0100FF":
                    {
                        return 91;
                    }
                case "00001D0200FF":
                    {
                        return 92;
                    }
                #endregion

                // Every code not listed above takes the base class's class number.
                default:
                    return base.GetDLMSClass(pOBISCode);

            }
        }
        #region "GetDLMSAttributeModel"
        /// <summary>
        /// Returns the value shape for one attribute as a tree of EGCommsCommon model items; the
        /// first argument of each leaf numbers it within the tree. Element numbers not handled for
        /// a code break out to the base model.
        /// </summary>
        public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
        {
            // Each case returns straight from its inner switch; a break here means the element has
            // no model of its own in this class.
            switch (pElement.InstanceID)
            {
                // Only element 2 of this object is shaped here, an octet string with a second
                // argument of 16; the next four codes use 48 or 16.
                case "0000600100FF"://CLOCK
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelOctetString(0x1, 16);
                    }
                    break;
                case "0000600101FF"://CLOCK ntp
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelOctetString(0x1, 48);
                    }
                    break;
                case "0000600102FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelOctetString(0x1, 48);
                    }
                    break;
                case "0000600103FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelOctetString(0x1, 48);
                    }
                    break;
                case "0000600105FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelOctetString(0x1, 16);
                    }
                    break;

                // Three codes whose element 2 uses the same octet-string shape with a second
                // argument of 20.
                case "0100000200FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelOctetString(0x1, 20);
                    }
                    break;
                case "0101000200FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelOctetString(0x1, 20);
                    }
                    break;
                case "0102000200FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelOctetString(0x1, 20);
                    }
                    break;

                //dsmr 4.2
                case "0001600100FF":
                    // Eight codes, two per second byte, each giving element 2 a 48-wide octet
                    // string; elements other than 2 use the base model.
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelOctetString(0x1, 48);
                    }
                    break;
                case "0002600100FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelOctetString(0x1, 48);
                    }
                    break;
                case "0003600100FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelOctetString(0x1, 48);
                    }
                    break;
                case "0004600100FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelOctetString(0x1, 48);
                    }
                    break;
                case "0001600101FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelOctetString(0x1, 48);
                    }
                    break;
                case "0002600101FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelOctetString(0x1, 48);
                    }
                    break;
                case "0003600101FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelOctetString(0x1, 48);
                    }
                    break;
                case "0004600101FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelOctetString(0x1, 48);
                    }
                    break;
                #region "IP V4 setup"
                // Element 2 is a two-field structure and element 4 a one-entry array of time and
                // date pairs; other elements use the base model.
                case "00000F0001FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            {
                                IEDLMSModelStructure lM4Minus = EGCommsCommon.NewDLMSModelStructure();
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelOctetString(0x01, 6));
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(0x02));
                                return lM4Minus;

                            }
                        case 0x04:
                            {
                                // The array is created with a count of 1 and receives one
                                // structure, so the declared count matches the entries added.
                                IEDLMSModelArray lM4Minus = EGCommsCommon.NewDLMSModelArray(0x00, 1, false);
                                IEDLMSModelStructure lCaptures = EGCommsCommon.NewDLMSModelStructure();
                                lCaptures.Items.Add(EGCommsCommon.NewDLMSModelTime(0x01));
                                lCaptures.Items.Add(EGCommsCommon.NewDLMSModelDate(0x02));
                                lM4Minus.Items.Add(lCaptures);
                                return lM4Minus;
                            }
                    }
                    break;
                #endregion

                #region "Security Setup"
                // Element 2 is a boolean and elements 3 and 4 enums; the other two security codes
                // below shape only element 4.
                case "000060030AFF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelBoolean(0x01);
                        case 0x03:
                        case 0x04:
                            return EGCommsCommon.NewDLMSModelEnum(0x01);
                    }
                    break;

                case "000160030AFF":
                case "000260030AFF":
                    switch (pElement.Element)
                    {
                        case 0x04:
                            return EGCommsCommon.NewDLMSModelEnum(0x01);
                    }
                    break;
                #endregion

                #region "Utility Tables"
                // Element 4 is built by a one-pass loop, so the leaf numbers are i * 2 + 1 = 1 and
                // i * 2 + 2 = 2.
                case "00000F0000FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                        case 0x04:
                            {
                                IEDLMSModelArray lArray = EGCommsCommon.NewDLMSModelArray(0x00, 1, false);
                                // Raising the count of 1 here and in the array constructor
                                // together would give entry i the numbers 2i+1 and 2i+2; for
                                // example entry 1 would get 3 and 4.
                                for (uint i = 0; i < 1; i++)
                                {
                                    IEDLMSModelStructure lEntry = EGCommsCommon.NewDLMSModelStructure();
                                    lEntry.Items.Add(EGCommsCommon.NewDLMSModelTime(i * 2 + 1));
                                    lEntry.Items.Add(EGCommsCommon.NewDLMSModelDate(i * 2 + 2));
                                    lArray.Items.Add(lEntry);
                                }
                                return lArray;
                            }
                    }
                    break;

                // Only element 4 is shaped, with the same one-entry time and date array as the
                // code above.
                case "00000F0002FF":
                    switch (pElement.Element)
                    {
                        case 0x04:
                            {
                                IEDLMSModelArray lArray = EGCommsCommon.NewDLMSModelArray(0x00, 1, false);
                                for (uint i = 0; i < 1; i++)
                                {
                                    IEDLMSModelStructure lEntry = EGCommsCommon.NewDLMSModelStructure();
                                    lEntry.Items.Add(EGCommsCommon.NewDLMSModelTime(i * 2 + 1));
                                    lEntry.Items.Add(EGCommsCommon.NewDLMSModelDate(i * 2 + 2));
                                    lArray.Items.Add(lEntry);
                                }
                                return lArray;
                            }
                    }
                    break;
                #endregion

                #region "Weak Field Current Transformer"
                // Element 2 is an unsigned 32-bit value, element 5 a boolean and element 6 an
                // enum; elements 1, 3, 4 and 7 use the base model.
                case "00002C0000FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelUnsigned32(0x01);
                        case 0x05:
                            return EGCommsCommon.NewDLMSModelBoolean(0x01);
                        case 0x06:
                            return EGCommsCommon.NewDLMSModelEnum(0x01);
                    }
                    break;
                #endregion

                #region "Event Log"
                // Element 3 of this log is an array of six four-field structures, while the log
                // code below uses four.
                case "0100630200FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                        case 0x03:
                            {
                                // The count of 6 passed here matches the number of loop passes
                                // below.
                                IEDLMSModelArray l4Minus = EGCommsCommon.NewDLMSModelArray(0x00, 6, false);
                                for (uint i = 0; i < 6; i++)
                                {
                                    IEDLMSModelStructure lArray = EGCommsCommon.NewDLMSModelStructure();
                                    // Leaf numbers run i * 4 to i * 4 + 3, so entry 0 uses 0 to 3
                                    // and entry 5 uses 20 to 23, giving 24 distinct numbers
                                    // starting at 0.
                                    lArray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 4));
                                    lArray.Items.Add(EGCommsCommon.NewDLMSModelOctetString(i * 4 + 1, 6));
                                    lArray.Items.Add(EGCommsCommon.NewDLMSModelInteger8(i * 4 + 2));
                                    lArray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 4 + 3));
                                    l4Minus.Items.Add(lArray);
                                }
                                return l4Minus;
                            }
                        case 0x04:
                            return EGCommsCommon.NewDLMSModelUnsigned32(0x01);
                    }
                    break;

                // Same per-entry shape as the log above, but with four entries, so the leaf
                // numbers run 0 to 15.
                case "0100630100FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                        case 0x03:
                            {
                                IEDLMSModelArray l4Minus = EGCommsCommon.NewDLMSModelArray(0x00, 4, false);
                                for (uint i = 0; i < 4; i++)
                                {
                                    IEDLMSModelStructure lArray = EGCommsCommon.NewDLMSModelStructure();
                                    lArray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 4));
                                    lArray.Items.Add(EGCommsCommon.NewDLMSModelOctetString(i * 4 + 1, 6));
                                    lArray.Items.Add(EGCommsCommon.NewDLMSModelInteger8(i * 4 + 2));
                                    lArray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 4 + 3));
                                    l4Minus.Items.Add(lArray);
                                }
                                return l4Minus;
                            }
                        case 0x04:
                            return EGCommsCommon.NewDLMSModelUnsigned32(0x01);
                    }
                    break;
                #endregion

                #region "Clock"
                // Each clock element gets a single leaf; elements 0x87 and 0x88 reuse the
                // date-time shape given to elements 5 and 6.
                case "0000010000FF":
                    switch (pElement.Element)
                    {
                        case -0x79://0x87
                        case -0x78://0x88
                            return EGCommsCommon.NewDLMSModelDateTime(0x01);
                        case 0x02:
                            // Element 2 alone uses the current-UTC date-time model rather than the
                            // plain date-time model.
                            return EGCommsCommon.NewDLMSModelCurrentUTCDateTime(0x01);
                        case 0x03:
                            return EGCommsCommon.NewDLMSModelInteger16(0x01);
                        case 0x04:
                            return EGCommsCommon.NewDLMSModelUnsigned8(0x01);
                        case 0x05:
                        case 0x06:
                            return EGCommsCommon.NewDLMSModelDateTime(0x01);
                        case 0x07:
                            return EGCommsCommon.NewDLMSModelInteger8(0x01);
                        case 0x08:
                            return EGCommsCommon.NewDLMSModelBoolean(0x01);
                        case 0x09:
                            return EGCommsCommon.NewDLMSModelEnum(0x01);
                    }
                    break;

                // Only element 2 is shaped, as an unsigned 8-bit value.
                case "0000010001FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelUnsigned8(0x01);
                    }
                    break;
                #endregion

                #region "EventHandling"
                // Both codes give element 1 a 6-wide octet string and element 2 an unsigned 8-bit
                // value.
                case "0000600A01FF":
                case "0000600A02FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelUnsigned8(0x01);
                    }
                    break;

                // Four codes whose element 2 is an unsigned 32-bit value.
                case "0000616200FF":
                case "000061620AFF":
                case "0000616201FF":
                case "000061620BFF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelUnsigned32(0x01);
                    }
                    break;

                case "0000600B01FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelUnsigned8(0x01);
                    }
                    break;
                #endregion
                #region "IctActionSchedule"

                // Element 2 is an array of 0x200 (512) structures of three fields. Leaf numbers
                // are lDay * 3 + 1 to + 3, so entry 0 uses 1 to 3 and entry 511 uses 1534 to 1536.
                case "0000636202FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            {
                                // Every call builds all 512 entries afresh, so each request for
                                // this model allocates the full tree.
                                IEDLMSModelArray lWeek = EGCommsCommon.NewDLMSModelArray(0x00, 0x200, false);
                                for (uint lDay = 0x00; lDay < 0x200; lDay++)
                                {
                                    IEDLMSModelStructure lActionSchedules = EGCommsCommon.NewDLMSModelStructure();
                                    lActionSchedules.Items.Add(EGCommsCommon.NewDLMSModelOctetString(lDay * 0x03 + 0x01, 12));
                                    lActionSchedules.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(lDay * 0x03 + 0x02));
                                    lActionSchedules.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(lDay * 0x03 + 0x03));
                                    lWeek.Items.Add(lActionSchedules);
                                }
                                return lWeek;
                            }

                    }
                    break;
                // Nine codes share this model: element 1 is a 6-wide octet string and element 2 a
                // 512-entry array of date-time and unsigned 8-bit pairs.
                case "0000636200FF":
                case "0000636201FF":
                case "0000636204FF":
                case "0000636203FF":
                case "0001180500FF":
                case "0002180500FF":
                case "0003180500FF":
                case "0004180500FF":
                case "0000636205FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                        case 0x02:
                            {
                                IEDLMSModelArray lWeek = EGCommsCommon.NewDLMSModelArray(0x00, 0x200, false);
                                for (uint lDay = 0x00; lDay < 0x200; lDay++)
                                {
                                    IEDLMSModelStructure lEntry = EGCommsCommon.NewDLMSModelStructure();
                                    // Leaf numbers are lDay * 2 + 1 and + 2, so entry 0 uses 1 and
                                    // 2 and entry 511 uses 1023 and 1024.
                                    lEntry.Items.Add(EGCommsCommon.NewDLMSModelDateTime(lDay * 0x02 + 0x01));
                                    lEntry.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(lDay * 0x02 + 0x02));
                                    lWeek.Items.Add(lEntry);
                                }
                                return lWeek;
                            }
                        default:
                            break;
                    }
                    break;

                // Element 2 is a 512-entry array of four-part structures, one part being a nested
                // two-field structure; other elements use the base model.
                case "0000636209FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            {
                                IEDLMSModelArray lWeek = EGCommsCommon.NewDLMSModelArray(0x00, 0x200, false);
                                for (uint lDay = 0x00; lDay < 0x200; lDay++)
                                {
                                    IEDLMSModelStructure lEntry = EGCommsCommon.NewDLMSModelStructure();
                                    // Five leaves per entry are numbered lDay * 5 + 1 to + 5,
                                    // including the two inside the nested structure, so entry 511
                                    // uses 2556 to 2560.
                                    lEntry.Items.Add(EGCommsCommon.NewDLMSModelDateTime(lDay * 0x05 + 0x01));
                                    lEntry.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(lDay * 0x05 + 0x02));
                                    IEDLMSModelStructure lRow = EGCommsCommon.NewDLMSModelStructure();
                                    lRow.Items.Add(EGCommsCommon.NewDLMSModelInteger8(lDay * 0x05 + 0x03));
                                    lRow.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(lDay * 0x05 + 0x04));
                                    lEntry.Items.Add(lRow);
                                    lEntry.Items.Add(EGCommsCommon.NewDLMSModelOctetString(lDay * 0x05 + 0x05, 8));
                                    lWeek.Items.Add(lEntry);
                                }
                                return lWeek;
                            }
                        default:
                            break;
                    }
                    break;
                #endregion

                #region "Power quality"
                // Twenty-seven power-quality codes give element 2 an unsigned 16-bit shape; the
                // Midnight code below uses unsigned 32-bit instead.
                case "0000600715FF":
                case "0000600709FF":
                case "0000600714FF":
                case "01000C1F00FF":
                case "01000C2B00FF":
                case "0100202000FF":
                case "0100202100FF":
                case "0100202200FF":
                case "01000C2300FF":
                case "01000C2C00FF":
                case "0100202400FF":
                case "0100202500FF":
                case "0100202600FF":
                case "01000C2700FF":
                case "01000C2D00FF":
                case "0100342000FF":
                case "0100482000FF":
                case "0100342100FF":
                case "0100482100FF":
                case "0100342200FF":
                case "0100482200FF":
                case "0100342400FF":
                case "0100482400FF":
                case "0100342500FF":
                case "0100482500FF":
                case "0100342600FF":
                case "0100482600FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelUnsigned16(0x01);
                    }
                    break;

                case "0000600713FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelUnsigned32(0x01);
                    }
                    break;
                #endregion

                #region "Instantaneous values"
                // These four codes give element 2 an unsigned 32-bit value, while the codes in the
                // next case use unsigned 16-bit. Both give element 3 the same two-field structure.
                case "0100010700FF":
                case "0100020700FF":
                case "0100030700FF":
                case "0100040700FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelUnsigned32(0x01);
                        case 0x03:
                            {
                                IEDLMSModelStructure lM4Minus = EGCommsCommon.NewDLMSModelStructure();
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelInteger8(0x01));
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelEnum(0x02));
                                return lM4Minus;
                            }
                    }
                    break;

                // Seven codes, including 01005A0700FF, with an unsigned 16-bit element 2 and the
                // same two-field element 3.
                case "0100200700FF":
                case "0100340700FF":
                case "0100480700FF":
                case "01001F0700FF":
                case "0100330700FF":
                case "0100470700FF":
                case "01005A0700FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelUnsigned16(0x01);
                        case 0x03:
                            {
                                IEDLMSModelStructure lM4Minus = EGCommsCommon.NewDLMSModelStructure();
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelInteger8(0x01));
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelEnum(0x02));
                                return lM4Minus;
                            }
                    }
                    break;

                // Six codes whose only shaped element is element 2, an unsigned 32-bit value.
                case "0100201800FF":
                case "0100341800FF":
                case "0100481800FF":
                case "01001F1800FF":
                case "0100331800FF":
                case "0100471800FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelUnsigned32(0x01);
                    }
                    break;
                #endregion

                #region "Unhandled Event log"
                // Elements 2 to 0x0A of this code are each a single unsigned 32-bit leaf; the two
                // related codes use the base models.
                case "00001D0000FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                        case 0x03:
                        case 0x04:
                        case 0x05:
                        case 0x06:
                        case 0x07:
                        case 0x08:
                        case 0x09:
                        case 0x0A:
                            return EGCommsCommon.NewDLMSModelUnsigned32(0x01);
                    }
                    break;
                #endregion

                // Shapes all eleven elements of this class-71 object, so only an element outside 1
                // to 11 reaches the base model.
                case "0000110000FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                        case 0x02:
                            {
                                IEDLMSModelStructure lM4Minus = EGCommsCommon.NewDLMSModelStructure();
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(0x01));
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelOctetString(0x02, 6));
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelInteger8(0x03));
                                return lM4Minus;
                            }
                        case 0x03:
                        case 0x04:
                        case 0x05:
                            // Elements 3 to 5 use the generic model, which leaves their type open.
                            return EGCommsCommon.NewDLMSModelGeneric(0x01);
                        case 0x06:
                        case 0x07:
                            return EGCommsCommon.NewDLMSModelUnsigned32(0x01);
                        case 0x08:
                            {
                                IEDLMSModelStructure lM4Minus = EGCommsCommon.NewDLMSModelStructure();
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(0x01));
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelDateTime(0x02));
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(0x03));
                                return lM4Minus;
                            }
                        case 0x09:
                            {
                                // A five-entry array of unsigned 16-bit leaves numbered i + 1, so
                                // 1 to 5.
                                IEDLMSModelArray l4Minus = EGCommsCommon.NewDLMSModelArray(0x00, 5, false);
                                for (uint i = 0; i < 5; i++)
                                {
                                    l4Minus.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i + 1));
                                }
                                return l4Minus;
                            }
                        case 0x0A:
                            return EGCommsCommon.NewDLMSModelBoolean(0x01);
                        // A structure holding two inner structures; leaf numbers i * 2 + 1 and + 2
                        // give 1, 2 for the first and 3, 4 for the second.
                        case 0x0B:
                            {
                                IEDLMSModelStructure lM4Minus = EGCommsCommon.NewDLMSModelStructure();
                                for (uint i = 0; i < 2; i++)
                                {
                                    IEDLMSModelStructure lEntry = EGCommsCommon.NewDLMSModelStructure();
                                    lEntry.Items.Add(EGCommsCommon.NewDLMSModelOctetString(i * 2 + 1, 6));
                                    lEntry.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 2 + 2));
                                    lM4Minus.Items.Add(lEntry);
                                }
                                return lM4Minus;
                            }
                    }
                    break;

                #region "SingleAction"
                // Element 2 is an array of 12 entries, each an unsigned 16-bit value followed by
                // an array of two five-field structures.
                case "00000A006AFF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                        case 0x02:
                            {
                                IEDLMSModelArray l4Minus = EGCommsCommon.NewDLMSModelArray(0x00, 12, false);
                                for (uint i = 0; i < 12; i++)
                                {
                                    IEDLMSModelStructure lEntry = EGCommsCommon.NewDLMSModelStructure();
                                    // The entry base is i * 2 * 12 * 6 = i * 144, so entry 0
                                    // starts at 1 and entry 1 at 145.
                                    lEntry.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 2 * 12 * 6 + 1));
                                    IEDLMSModelArray lArray = EGCommsCommon.NewDLMSModelArray(0x00, 2, false);
                                    for (uint j = 0; j < 2; j++)
                                    {
                                        IEDLMSModelStructure lEntryEntry = EGCommsCommon.NewDLMSModelStructure();
                                        // Inner leaves are numbered base + j * 6 + 2 to + 6: for
                                        // entry 0, j = 0 gives 2 to 6 and j = 1 gives 8 to 12.
                                        lEntryEntry.Items.Add(EGCommsCommon.NewDLMSModelEnum(i * 2 * 12 * 6 + j * 6 + 2));
                                        lEntryEntry.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 2 * 12 * 6 + j * 6 + 3));
                                        lEntryEntry.Items.Add(EGCommsCommon.NewDLMSModelOctetString(i * 2 * 12 * 6 + j * 6 + 4, 6));
                                        lEntryEntry.Items.Add(EGCommsCommon.NewDLMSModelInteger8(i * 2 * 12 * 6 + j * 6 + 5));
                                        lEntryEntry.Items.Add(EGCommsCommon.NewDLMSModelGeneric(i * 2 * 12 * 6 + j * 6 + 6));

                                        lArray.Items.Add(lEntryEntry);

                                    }
                                    lEntry.Items.Add(lArray);
                                    l4Minus.Items.Add(lEntry);
                                }
                                return l4Minus;
                            }
                    }
                    break;
                #endregion

                #region "ProfileGeneric"
                // Elements 2 and 6, 3 and 7, 4 and 8, 5 and 9 share shapes in pairs; element 10 is
                // a date-time and element 1 an octet string.
                case "00000D0000FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                        case 0x02:
                        case 0x06:
                            return EGCommsCommon.NewDLMSModelOctetString(0x01, 48);
                        case 0x03:
                        case 0x07:
                            {
                                // Twelve entries with three leaves each, numbered i * 3 + 1 to +
                                // 3, so the last entry uses 34 to 36.
                                IEDLMSModelArray l4Minus = EGCommsCommon.NewDLMSModelArray(0x00, 12, false);
                                for (uint i = 0; i < 12; i++)
                                {
                                    IEDLMSModelStructure lEntry = EGCommsCommon.NewDLMSModelStructure();
                                    lEntry.Items.Add(EGCommsCommon.NewDLMSModelOctetString(i * 3 + 1, 1));
                                    lEntry.Items.Add(EGCommsCommon.NewDLMSModelDateTime(i * 3 + 2));
                                    lEntry.Items.Add(EGCommsCommon.NewDLMSModelOctetString(i * 3 + 3, 1));
                                    l4Minus.Items.Add(lEntry);
                                }
                                return l4Minus;
                            }
                        case 0x04:
                        case 0x08:
                            {
                                // 0x0C is 12, matching the loop count. Each entry has eight leaves
                                // numbered i * 8 + 1 to i * 8 + 8, so entry 0 uses 1 to 8 and
                                // entry 11 uses 89 to 96.
                                IEDLMSModelArray lM4Minus = EGCommsCommon.NewDLMSModelArray(0x00, 0x0C, false);
                                for (uint i = 0; i < 12; i++)
                                {
                                    IEDLMSModelStructure lEntry = EGCommsCommon.NewDLMSModelStructure();
                                    lEntry.Items.Add(EGCommsCommon.NewDLMSModelOctetString(i * 8 + 1, 1));
                                    for (uint j = 0; j < 7; j++)
                                    {
                                        lEntry.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(i * 8 + 2 + j));
                                    }
                                    lM4Minus.Items.Add(lEntry);
                                }
                                return lM4Minus;
                            }
                        case 0x05:
                        case 0x09:
                            {
                                // Twenty-four entries, each an unsigned 8-bit leaf and a 48-entry
                                // inner array, for 24 * 48 = 1152 inner structures per call.
                                IEDLMSModelArray lM4Minus = EGCommsCommon.NewDLMSModelArray(0x00, 24, false);
                                for (uint i = 0; i < 24; i++)
                                {
                                    IEDLMSModelStructure lEntry = EGCommsCommon.NewDLMSModelStructure();
                                    lEntry.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(i * 500 + 1));
                                    // This inner array passes 0x01 as its first argument where the
                                    // outer arrays in this method pass 0x00.
                                    IEDLMSModelArray lArray = EGCommsCommon.NewDLMSModelArray(0x01, 48, false);
                                    for (uint j = 0; j < 48; j++)
                                    {
                                        IEDLMSModelStructure lEntryEntry = EGCommsCommon.NewDLMSModelStructure();
                                        // Inner leaves are numbered i * 500 + j * 5 + 2 to + 4;
                                        // for i = 0 the last inner structure, j = 47, uses 237 to
                                        // 239, and entry 1 starts again at 501.
                                        lEntryEntry.Items.Add(EGCommsCommon.NewDLMSModelTime(i * 500 + j * 5 + 2));
                                        lEntryEntry.Items.Add(EGCommsCommon.NewDLMSModelOctetString(i * 500 + j * 5 + 3, 6));
                                        lEntryEntry.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 500 + j * 5 + 4));
                                        lArray.Items.Add(lEntryEntry);
                                    }
                                    lEntry.Items.Add(lArray);
                                    lM4Minus.Items.Add(lEntry);
                                }
                                return lM4Minus;
                            }

                        case 0x0A:
                            return EGCommsCommon.NewDLMSModelDateTime(0x1);
                        default:
                            break;
                    }
                    break;
                #endregion


                #region "PUSHSETUP"
                // Covers elements 1 to 0x0C (12) of the four codes, matching the 12 passed when
                // GetCOSEMObjects creates them.
                case "0001180100FF":
                case "0002180100FF":
                case "0003180100FF":
                case "0004180100FF":


                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                        case 0x03:
                            {

                                // Four two-field entries whose leaves are numbered i * 2 and i * 2
                                // + 1, so this tree starts at 0 and ends at 7.
                                IEDLMSModelArray l4Minus = EGCommsCommon.NewDLMSModelArray(0x00, 4, false);
                                for (uint i = 0; i < 4; i++)
                                {
                                    IEDLMSModelStructure lEntry = EGCommsCommon.NewDLMSModelStructure();
                                    lEntry.Items.Add(EGCommsCommon.NewDLMSModelOctetString(i * 2, 11));
                                    lEntry.Items.Add(EGCommsCommon.NewDLMSModelOctetString(i * 2 + 1, 11));
                                    l4Minus.Items.Add(lEntry);
                                }

                                return l4Minus;
                            }
                        case 0x04:
                        case 0x06:
                            return EGCommsCommon.NewDLMSModelUnsigned32(0x01);
                        case 0x05:
                            return EGCommsCommon.NewDLMSModelUnsigned8(0x01);
                        case 0x07:
                            return EGCommsCommon.NewDLMSModelUnsigned16(0x01);
                        case 0x08:
                        case 0x09:
                        case 0x0A:
                        case 0x0B:
                        case 0x0C:
                            return EGCommsCommon.NewDLMSModelUnsigned8(0x01);

                    }

                    break;



                #endregion

                #region "DC Energy Meter"
                // Both DC meter codes shape all nine elements. Elements 2, 3 and 8 are unsigned
                // 32-bit, and elements 6 and 7 octet strings with a second argument of 20.
                case "0100011800FF":
                case "01000F1800FF":

                    switch (pElement.Element)
                    {
                        case 0x01:
                            return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                        case 0x02:
                        case 0x03:
                        case 0x08:
                            return EGCommsCommon.NewDLMSModelUnsigned32(0x01);
                        case 0x04:
                            {
                                IEDLMSModelStructure lM4Minus = EGCommsCommon.NewDLMSModelStructure();
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelInteger8(0x01));
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(0x02));
                                return lM4Minus;
                            }
                        case 0x05:
                            return EGCommsCommon.NewDLMSModelUnsigned8(0x01);
                        case 0x06:
                        case 0x07:
                            return EGCommsCommon.NewDLMSModelOctetString(0x01, 20);
                        case 0x09:
                            return EGCommsCommon.NewDLMSModelUnsigned16(0x01);
                    }
                    break;

                #endregion

                #region "Current_register_MBusID"
                // Only elements 2 and 3 are shaped for this code, as a signed 32-bit and an
                // unsigned 64-bit value; element 1 uses the base model.
                case "0100100800FF":
                    switch (pElement.Element)
                    {
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelInteger32(0x01);
                        case 0x03:
                            return EGCommsCommon.NewDLMSModelUnsigned64(0x01);
                    }
                    break;

                // For these thirteen codes element 3 is a two-field structure. The codes in the
                // next case give element 3 an unsigned 64-bit value instead.
                case "0100010800FF":
                case "0100020800FF":
                case "01000F0800FF":
                case "0100050800FF":
                case "0100060800FF":
                case "0100070800FF":
                case "0100080800FF":
                case "0100030800FF":
                case "0100040800FF":
                case "0100090800FF":
                case "01000A0800FF":
                case "0100010801FF":
                case "0100010802FF":
                    {
                        switch (pElement.Element)
                        {
                            case 0x01:
                                return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                            case 0x02:
                                return EGCommsCommon.NewDLMSModelUnsigned32(0x01);
                            case 0x03:
                                {
                                    IEDLMSModelStructure lM4Minus = EGCommsCommon.NewDLMSModelStructure();
                                    lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelInteger8(0x01));
                                    lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(0x02));
                                    return lM4Minus;
                                }

                        }
                        // Exits the outer switch, so an element other than 1 to 3 reaches the base
                        // model.
                        break;
                    }

                // Element 3 here is a single unsigned 64-bit leaf. Codes with suffixes 05 to 07,
                // which GetDLMSClass lists, appear in neither list and use the base model.
                case "0100010803FF":
                case "0100010804FF":
                case "0100020801FF":
                case "0100020802FF":
                case "0100020803FF":
                case "0100020804FF":
                case "0100030801FF":
                case "0100030802FF":
                case "0100030803FF":
                case "0100030804FF":
                case "0100040801FF":
                case "0100040802FF":
                case "0100040803FF":
                case "0100040804FF":
                case "0100050801FF":
                case "0100050802FF":
                case "0100050803FF":
                case "0100050804FF":
                case "0100060801FF":
                case "0100060802FF":
                case "0100060803FF":
                case "0100060804FF":
                case "0100070801FF":
                case "0100070802FF":
                case "0100070803FF":
                case "0100070804FF":
                case "0100080801FF":
                case "0100080802FF":
                case "0100080803FF":
                case "0100080804FF":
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
                    {
                        switch (pElement.Element)
                        {
                            case 0x01:
                                return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                            case 0x02:
                                return EGCommsCommon.NewDLMSModelUnsigned32(0x01);
                            case 0x03:
                                return EGCommsCommon.NewDLMSModelUnsigned64(0x01);
                        }
                        break;
                    }
                #endregion
                #region "MBusProfileGenericN1-N4"
                // Shapes elements 1 to 7 of the six class-5 profile codes. Element 8 shares the
                // unsigned 32-bit model with elements 2 and 3, and element 9 uses the base model.
                case "0100010400FF":
                case "0100020400FF":
                case "0100030400FF":
                case "0100040400FF":
                case "0100090400FF":
                case "01000A0400FF":
                    {
                        switch (pElement.Element)
                        {
                            case 0x01:
                                return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                            case 0x02:
                            case 0x03:
                            case 0x08:
                                return EGCommsCommon.NewDLMSModelUnsigned32(0x01);
                            case 0x04:
                                {
                                    IEDLMSModelStructure lM4Minus = EGCommsCommon.NewDLMSModelStructure();
                                    lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelInteger8(0x01));
                                    lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(0x02));
                                    return lM4Minus;
                                }
                            case 0x05:
                                return EGCommsCommon.NewDLMSModelUnsigned8(0x01);
                            case 0x06:
                            case 0x07:
                                return EGCommsCommon.NewDLMSModelDateTime(0x01);
                        }
                        break;
                    }
                #endregion
                #region "MBusProfileGenericN1_N5"
                // All class-4 codes share one five-element shape; element 3 is a signed 8-bit and
                // unsigned 8-bit pair.
                case "0100010500FF":
                case "0100020500FF":
                case "0100030500FF":
                case "0100040500FF":
                case "0100090500FF":
                case "01000A0500FF":
                case "0100010600FF":
                case "0100010601FF":
                case "0100010602FF":
                case "0100010603FF":
                case "0100010604FF":
                case "0100020601FF":
                case "0100020602FF":
                case "0100020603FF":
                case "0100020604FF":
                case "0100020600FF":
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
                case "0100090600FF":
                case "0100090601FF":
                case "0100090602FF":
                case "0100090603FF":
                case "0100090604FF":
                case "01000A0600FF":
                case "01000A0601FF":
                case "01000A0602FF":
                case "01000A0603FF":
                case "01000A0604FF":
                    {
                        switch (pElement.Element)
                        {
                            case 0x01:
                                return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                            case 0x02:
                                return EGCommsCommon.NewDLMSModelUnsigned32(0x01);
                            case 0x03:
                                {
                                    IEDLMSModelStructure lM4Minus = EGCommsCommon.NewDLMSModelStructure();
                                    lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelInteger8(0x01));
                                    lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(0x02));
                                    return lM4Minus;
                                }
                            case 0x04:
                                return EGCommsCommon.NewDLMSModelUnsigned8(0x01);
                            case 0x05:
                                return EGCommsCommon.NewDLMSModelDateTime(0x01);
                        }
                        break;
                    }
                #endregion

                #region "TariffPlan & cc std"
                // Element 2 is an array of 60 three-field structures; other elements besides 1 use
                // the base model.
                case "00000B0000FF":
                    {
                        switch (pElement.Element)
                        {
                            case 0x01:
                                return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                            case 0x02:
                                {
                                    // Leaf numbers are i * 3 + 1 to + 3, so the last entry, i =
                                    // 59, uses 178 to 180.
                                    IEDLMSModelArray l4Minus = EGCommsCommon.NewDLMSModelArray(0x00, 60, false);
                                    for (uint i = 0; i < 60; i++)
                                    {
                                        IEDLMSModelStructure lSeason = EGCommsCommon.NewDLMSModelStructure();
                                        lSeason.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 3 + 1));
                                        lSeason.Items.Add(EGCommsCommon.NewDLMSModelDate(i * 3 + 2));
                                        lSeason.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(i * 3 + 3));
                                        l4Minus.Items.Add(lSeason);
                                    }
                                    return l4Minus;
                                }
                        }
                        break;
                    }

                #endregion

                #region "TARIFF_CALIBRATOR"
                // Element 2 is an array of 97 windows, each an unsigned 16-bit leaf plus twelve
                // five-field structures, for 97 * 12 = 1164 inner structures per call.
                case "00000A0064FF":
                    {
                        switch (pElement.Element)
                        {
                            case 0x01:
                                return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                            case 0x02:
                                {
                                    IEDLMSModelArray l4Minus = EGCommsCommon.NewDLMSModelArray(0x00, 97, false);
                                    for (uint i = 0; i < 97; i++)
                                    {
                                        IEDLMSModelStructure lWindow = EGCommsCommon.NewDLMSModelStructure();
                                        // Window leaves start at i * 150 + 1; inner leaves use i *
                                        // 150 + j * 10 + 2 to + 6, so for i = 96 and j = 11 they
                                        // are 14512 to 14516.
                                        lWindow.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 150 + 1));
                                        IEDLMSModelArray lArray = EGCommsCommon.NewDLMSModelArray(0x00, 12, false);
                                        for (uint j = 0; j < 12; j++)
                                        {
                                            IEDLMSModelStructure lTariffs = EGCommsCommon.NewDLMSModelStructure();
                                            lTariffs.Items.Add(EGCommsCommon.NewDLMSModelEnum(i * 150 + j * 10 + 2));
                                            lTariffs.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 150 + j * 10 + 3));
                                            lTariffs.Items.Add(EGCommsCommon.NewDLMSModelOctetString(i * 150 + j * 10 + 4, 6));
                                            lTariffs.Items.Add(EGCommsCommon.NewDLMSModelInteger8(i * 150 + j * 10 + 5));
                                            lTariffs.Items.Add(EGCommsCommon.NewDLMSModelGeneric(i * 150 + j * 10 + 6));
                                            lArray.Items.Add(lTariffs);
                                        }
                                        lWindow.Items.Add(lArray);
                                        l4Minus.Items.Add(lWindow);
                                    }
                                    return l4Minus;
                                }
                        }
                        break;
                    }

                #endregion

                #region "DisconnectControl_MBusWakeUp"
                // Element 1 is a 6-wide octet string and element 2 an unsigned 8-bit value for all
                // four wake-up codes.
                case "0001600A03FF":
                case "0002600A03FF":
                case "0003600A03FF":
                case "0004600A03FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelUnsigned8(0x01);
                    }
                    break;
                #endregion

                #region "Push Setup m1-m2-m3 extended"
                // Sixteen codes share the same five-element class-4 shape used for the profile
                // codes above.
                case "0001180201FF":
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
                    {
                        switch (pElement.Element)
                        {
                            case 0x01:
                                return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                            case 0x02:
                                return EGCommsCommon.NewDLMSModelUnsigned32(0x01);
                            case 0x03:
                                {
                                    IEDLMSModelStructure lM4Minus = EGCommsCommon.NewDLMSModelStructure();
                                    lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelInteger8(0x01));
                                    lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(0x02));
                                    return lM4Minus;
                                }
                            case 0x04:
                                return EGCommsCommon.NewDLMSModelUnsigned8(0x01);
                            case 0x05:
                                return EGCommsCommon.NewDLMSModelDateTime(0x01);
                        }
                        break;
                    }
                #endregion

                #region "SapAssignment"
                // Element 2 is a boolean and elements 3 and 4 enums; the attribute side lets
                // service write only element 4.
                case "0001180400FF":
                case "0002180400FF":
                case "0003180400FF":
                case "0004180400FF":

                    switch (pElement.Element)
                    {
                        case 0x01:
                            return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelBoolean(0x01);
                        case 0x03:
                        case 0x04:
                            return EGCommsCommon.NewDLMSModelEnum(0x01);
                    }
                    break;
                #endregion

                #region "PTDT_RECORDER"
                // Four codes whose element 3 uses the same six-entry, four-field array as the
                // event log above, numbered 0 to 23.
                case "0001180300FF":
                case "0002180300FF":
                case "0003180300FF":
                case "0004180300FF":


                    switch (pElement.Element)
                    {
                        case 0x01:
                            return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                        case 0x03:
                            {
                                IEDLMSModelArray l4Minus = EGCommsCommon.NewDLMSModelArray(0x00, 6, false);
                                for (uint i = 0; i < 6; i++)
                                {
                                    IEDLMSModelStructure lArray = EGCommsCommon.NewDLMSModelStructure();
                                    lArray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 4));
                                    lArray.Items.Add(EGCommsCommon.NewDLMSModelOctetString(i * 4 + 1, 6));
                                    lArray.Items.Add(EGCommsCommon.NewDLMSModelInteger8(i * 4 + 2));
                                    lArray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 4 + 3));
                                    l4Minus.Items.Add(lArray);
                                }
                                return l4Minus;
                            }
                        case 0x04:
                            return EGCommsCommon.NewDLMSModelUnsigned32(0x01);
                    }
                    break;

                #endregion

                #region "MBusClientSetup"
                // Four elements: an octet string, a two-field structure, an enum and a one-entry
                // time and date array.
                case "00010F0001FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                        case 0x02:
                            {
                                IEDLMSModelStructure lM4Minus = EGCommsCommon.NewDLMSModelStructure();
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelOctetString(0x01, 6));
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(0x02));
                                return lM4Minus;
                            }
                        case 0x03:
                            return EGCommsCommon.NewDLMSModelEnum(0x01);
                        case 0x04:
                            {
                                IEDLMSModelArray lArray = EGCommsCommon.NewDLMSModelArray(0x00, 1, false);
                                for (uint i = 0; i < 1; i++)
                                {
                                    IEDLMSModelStructure lEntry = EGCommsCommon.NewDLMSModelStructure();
                                    lEntry.Items.Add(EGCommsCommon.NewDLMSModelTime(i * 2 + 1));
                                    lEntry.Items.Add(EGCommsCommon.NewDLMSModelDate(i * 2 + 2));
                                    lArray.Items.Add(lEntry);
                                }
                                return lArray;
                            }
                    }
                    break;
                #endregion

                #region "Hourly Profile"
                // Same four shapes as the daily profile below. Element 4 is built without a loop,
                // so its two leaves are fixed at 1 and 2.
                case "00000F0009FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                        case 0x02:
                            {
                                IEDLMSModelStructure lM4Minus = EGCommsCommon.NewDLMSModelStructure();
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelOctetString(0x01, 0x06));
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(0x02));
                                return lM4Minus;
                            }
                        case 0x03:
                            {
                                return EGCommsCommon.NewDLMSModelEnum(0x01);
                            }
                        case 0x04:
                            {
                                IEDLMSModelArray lArray = EGCommsCommon.NewDLMSModelArray(0x00, 0x01, false);
                                IEDLMSModelStructure lEntry = EGCommsCommon.NewDLMSModelStructure();
                                lEntry.Items.Add(EGCommsCommon.NewDLMSModelTime(0x01));
                                lEntry.Items.Add(EGCommsCommon.NewDLMSModelDate(0x02));
                                lArray.Items.Add(lEntry);
                                return lArray;
                            }

                    }
                    break;
                #endregion
                #region "Daily Profile"
                // Identical shapes to the hourly profile above, element for element.
                case "00000F0005FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                        case 0x02:
                            {
                                IEDLMSModelStructure lM4Minus = EGCommsCommon.NewDLMSModelStructure();
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelOctetString(0x01, 0x06));
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(0x02));
                                return lM4Minus;
                            }
                        case 0x03:
                            {
                                return EGCommsCommon.NewDLMSModelEnum(0x01);
                            }
                        case 0x04:
                            {
                                IEDLMSModelArray lArray = EGCommsCommon.NewDLMSModelArray(0x00, 0x01, false);
                                IEDLMSModelStructure lEntry = EGCommsCommon.NewDLMSModelStructure();
                                lEntry.Items.Add(EGCommsCommon.NewDLMSModelTime(0x01));
                                lEntry.Items.Add(EGCommsCommon.NewDLMSModelDate(0x02));
                                lArray.Items.Add(lEntry);
                                return lArray;
                            }

                    }
                    break;
                #endregion
                #region "A-Field Assignment"
                // Element 2 is a five-field structure: a boolean, two enums, an unsigned 8-bit
                // value and an unsigned 16-bit value.
                case "00005E2B01FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            return EGCommsCommon.NewDLMSModelOctetString(0x01, 6);
                        case 0x02:
                            {
                                IEDLMSModelStructure lM4Minus = EGCommsCommon.NewDLMSModelStructure();
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelBoolean(0x01));
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelEnum(0x02));
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelEnum(0x03));
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(0x04));
                                lM4Minus.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(0x05));
                                return lM4Minus;
                            }
                    }
                    break;
                #endregion
            }
            // Reached for unlisted codes and for listed codes whose element has no case.
            return base.GetDLMSAttributeModel(pElement);
        }

        /// <summary>
        /// A second access table that uses its own client numbering: logical device 1 or 45, and
        /// client IDs 0, 16, 32, 48, 64 and 96. Only one rule is defined; everything else goes to
        /// the base class.
        /// </summary>
        protected override ENAttributeAccessMode GetCustomCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, Byte pClientID)
        {
            // Logical device 45 counts as well as 1 here, whereas the auto overrides accept only
            // 1, or no check at all for three roles.
            bool lLoggical = (pLogicalDevice == 1 || pLogicalDevice == 45);
            // In this method client 0 is named public and client 16 manufacturer, the reverse of
            // the naming in the auto attribute override.
            bool lPublic = lLoggical && pClientID == 0;
            bool lManufacturer = lLoggical && pClientID == 16;
            bool lDataReadout = lLoggical && pClientID == 32;
            bool lInstallation = lLoggical && pClientID == 48;
            bool lManagement = lLoggical && pClientID == 64;
            bool lService = lLoggical && pClientID == 96;
            switch (pElement.InstanceID)
            {
                // Only the clock code has a rule, and only for the element spelled -0x79.
                case "0000010000FF":
                    switch (pElement.Element)
                    {
                        case -0x79://0x87
                            {
                                // All six named roles get read-only access, so for this element
                                // the only clients that reach the base call are those with other
                                // IDs or other logical devices.
                                if (lPublic || lManufacturer || lDataReadout || lInstallation || lManagement || lService) return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
            }
            // Every other code, element or client takes the base class's custom mode.
            return base.GetCustomCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }
        #endregion
        #region "SupportedCommsMethods"
        public override IList<ENCommsMethod> SupportedCommsMethods
        {
            get
            {
                // A new list is built on every read, so a caller that changes the returned list
                // does not affect later reads. DLMS is the only entry.
                return new List<ENCommsMethod>(new ENCommsMethod[] { ENCommsMethod.DLMS });
            }
        }
        #endregion
        #region GetFrameCounterReference
        /// <summary>
        /// Chooses the frame-counter source by client ID; the logical device, authentication, mode
        /// and connection type only reach the base call.
        /// </summary>
        public override IEFrameCounterReference GetFrameCounterReference(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, CosemMode pCOSEMMode, ENConnectionType pConnectionType)
        {
            switch (pClientID)
            {
                // Clients 0 and 1 share the same reference object code; each other listed client
                // has its own code, with the fourth byte running 03 to 06 for clients 2, 5, 6 and
                // 7.
                case 0:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 0x3100, "00002B0100FF", 0x01, EGCommsCommon.NewDLMSModelUnsigned32(0x1), 0x0001);
                case 1:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 0x3100, "00002B0100FF", 0x01, EGCommsCommon.NewDLMSModelUnsigned32(0x1), 0x0001);
                // Apart from the code string, every argument is the same for all six listed
                // clients, including the unsigned 32-bit model for the counter value.
                case 2:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 0x3100, "00002B0300FF", 0x01, EGCommsCommon.NewDLMSModelUnsigned32(0x1), 0x0001);
                case 5:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 0x3100, "00002B0400FF", 0x01, EGCommsCommon.NewDLMSModelUnsigned32(0x1), 0x0001);
                case 6:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 0x3100, "00002B0500FF", 0x01, EGCommsCommon.NewDLMSModelUnsigned32(0x1), 0x0001);
                case 7:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 0x3100, "00002B0600FF", 0x01, EGCommsCommon.NewDLMSModelUnsigned32(0x1), 0x0001);
                // Clients such as 3 and 16 get the base class's reference.
                default:
                    return base.GetFrameCounterReference(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
            }
        }
        #endregion

        #region "GetDLMSMethodModel"
        /// <summary>
        /// Returns the parameter shape for one method, keyed like the attribute model: InstanceID
        /// and then the method number in Element.
        /// </summary>
        public override IEDLMSModelItem GetDLMSMethodModel(ESElement pElement)
        {
            switch (pElement.InstanceID)
            {
                // Methods 1 and 2 of the first security setup take a signed 8-bit parameter; the
                // two other security codes below use the same shape.
                case "000060030AFF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelInteger8(0x01);
                    }
                    break;

                // Method 1 of this code takes an unsigned 16-bit parameter; the method-access
                // override lets six roles call it.
                case "00000A0001FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                            return EGCommsCommon.NewDLMSModelUnsigned16(0x01);
                    }
                    break;
                // Method 1 takes a signed 8-bit parameter and is open only to service on the
                // access side.
                case "0000620100FF"://high GPRS profile
                    switch (pElement.Element)
                    {
                        case 0x01:
                            return EGCommsCommon.NewDLMSModelInteger8(0x01);
                    }
                    break;

                // Same shapes as the first security setup, for methods 1 and 2 of the other two
                // codes.
                case "000160030AFF":
                case "000260030AFF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelInteger8(0x01);
                    }
                    break;
                #region "Push Setup"
                // Methods 1 and 2 take an unsigned 8-bit parameter and methods 3 to 5 a signed
                // 8-bit one, covering exactly the five methods opened to service on the access
                // side.
                case "0001180100FF":
                case "0002180100FF":
                case "0003180100FF":
                case "0004180100FF":
                    switch (pElement.Element)
                    {
                        case 0x01:
                        case 0x02:
                            return EGCommsCommon.NewDLMSModelUnsigned8(0x01);
                        case 0x03:
                        case 0x04:
                        case 0x05:
                            return EGCommsCommon.NewDLMSModelInteger8(0x01);
                    }
                    break;
                #endregion


            }
            // Any other code or method number uses the base class's method model.
            return base.GetDLMSMethodModel(pElement);
        }
        #endregion

    }
}
