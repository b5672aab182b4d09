/*
 * Answers, for a family of DLMS/COSEM meter definitions, the questions that the base device
 * definition asks through overridable hooks: who may read, write or invoke each part of an object,
 * which association name and frame counter each client uses, which objects are listed, what class
 * each code has, and what data shape each value and method argument takes. Every hook switches on
 * the element's InstanceID string, a 12-character hex code, and then usually on its Element
 * number. It returns a fixed answer for the combinations it knows and hands every other
 * combination to the base implementation. Access is decided per role, and the role is worked out
 * from the logical device number and the client ID, so one attribute can be readable for one
 * client, writable for another and hidden from a third. The methods keep no fields of their own
 * and do not depend on one another's results, so they can be called in any order.
 */
using System;
using System.Collections.Generic;

using libCosemClientDotNet;




namespace TELLERA.PMU
{
    /// <summary>
    /// Abstract, so only derived meter definitions are created from it. Every member overrides a
    /// base hook, and any case its switches do not match is handed back to that hook. A subclass
    /// that wants different answers for a code listed here must override the same hook again.
    /// GetCOSEMObjects is the exception: it is sealed, so its object list cannot be changed further
    /// down the hierarchy.
    /// </summary>
    public abstract class ECMDAM660Base : ECDLMSLNDeviceDefinition
    {

        /// <summary>
        /// Returns the access mode of one attribute (pElement.Element) of one object
        /// (pElement.InstanceID) for the client pClientID on pLogicalDevice. Each inner case
        /// returns a mode only for the roles it names. Any other role, and any element or code
        /// without a case, drops out of both switches and gets the result of the base method at the
        /// bottom. An explicit NoAccess is therefore different from leaving a case out: it hides
        /// the attribute even if the base would have allowed it.
        /// </summary>
        protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // The four role flags test four different client IDs (0, 16, 102 and 1), so at most
            // one of them is true for any call. This means the order of the if checks inside a
            // case never changes the result. Parameterization, public and pre-established also
            // require logical device 1.
            bool pLDParameterization = pLogicalDevice == 1 && pClientID == 0;
            bool pLDPublic = pLogicalDevice == 1 && pClientID == 16;
            // This flag is tested in only three blocks: 0100000200FF, and elements of 00000F0009FF
            // and 00000F0005FF. For every other code the pre-established client gets the base
            // answer.
            bool bPLDPreEstablished = (pLogicalDevice == 1) && (pClientID == 102);
            // Management is recognised by client ID 1 alone, on any logical device. For example,
            // logical device 2 with client 1 is still treated as management here, while
            // GetAutoCOSEMMethodAccessMode also requires logical device 1 for the same role.
            bool pLDManagement = pClientID == 1;

            // A C# switch on a string compares with ordinal, case-sensitive equality, so a code
            // must arrive in exactly this upper-case 12-character form. A lower-case or dotted
            // spelling matches no case and is resolved by the base.
            switch (pElement.InstanceID)
            {
                // Element numbers include -121, so Element is signed. GetDLMSAttributeModel and
                // GetCustomCOSEMAttributeAccessMode also handle -121 for this same code; the model
                // switch gives it a date-time, the same model it gives -120.
                case "0000010000FF": //PLD
                    switch (pElement.Element)
                    {
                        // Management may only read elements -121, 1, 4 and 9. Parameterization and
                        // public get the base answer for them: the break leaves the inner switch,
                        // and the break after it leaves the outer switch.
                        case -121:
                        case 1:
                        case 4:
                        case 9:
                            if (pLDManagement)
                                return ENAttributeAccessMode.ReadOnly;
                            // This break exits only the inner switch on Element. The break that
                            // closes this code's block then jumps past every other code to the
                            // base call at the end of the method.
                            break;

                        // Element 2 is the only attribute of this code that the public client may
                        // write as well as read. Parameterization and pre-established still fall
                        // to the base for it.
                        case 2:
                            if (pLDManagement || pLDPublic)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;

                        // Management may read and write elements 3, 5, 6 and 8, while it may only
                        // read 1, 4 and 9 above. Public is not named for these four, so it gets
                        // the base answer.
                        case 3:
                        case 5:
                        case 6:
                        case 8:
                            if (pLDManagement)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;

                        // Both checks below return ReadAndWrite, so element 7 is writable by
                        // parameterization and by management alike. Joining the two ifs with ||
                        // would give the same result.
                        case 7:
                            if (pLDParameterization)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pLDManagement)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    // Elements of this code outside -121 and 1 to 9, such as the -120 modelled in
                    // GetDLMSAttributeModel, reach this break unmatched and are resolved by the
                    // base.
                    break;

                // Only element 2 of this second code is decided here, and only for management,
                // which may write it. The logical name and every other role go to the base.
                // GetDLMSAttributeModel models element 2 as an unsigned 8-bit value.
                case "0000010001FF": //PLD
                    switch (pElement.Element)
                    {
                        case 2:
                            if (pLDManagement)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;

                // Management and parameterization share these rights; public and pre-established
                // are left to the base. GetCOSEMObjects creates this code with class 22 and 4 as
                // its element count, and 4 is also the highest element handled here.
                case "00000F0000FF": //Clock
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            //Added read for parameterization.
                            if (pLDManagement || pLDParameterization)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        // Element 4 is writable by both management and parameterization.
                        // GetDLMSAttributeModel models it as a one-entry array holding a time
                        // (position 1) and a date (position 2).
                        case 4:
                            if (pLDManagement || pLDParameterization)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;

                // Elements 1 and 3 are read-only for management and element 2 is writable. No
                // other role is named, so parameterization and public get the base answer for all
                // three elements. GetDLMSClass returns 3 for this code.
                case "070000090BFF": //Metrology
                    switch (pElement.Element)
                    {
                        // For this code parameterization is not named on any element, unlike the
                        // two clock codes handled above and below.
                        case 1:
                        case 3:
                            if (pLDManagement)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            //LD Management - Write is needed to set high resolution energy and 
                            //allow periodically resetting high res registers after wakeup
                            if (pLDManagement)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;

                // Public and management share the same rights on this code: read-only for elements
                // 1 to 6, 8 and 9, and an explicit NoAccess for element 7. Because element 7 is
                // hidden rather than left out, the base cannot grant it to either role.
                case "0000280000FF": //SAP
                    switch (pElement.Element)
                    {
                        // Manufacturer, sap, association LN, SN, ELTATIA certification, device identification 
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 8:
                        case 9:
                            if (pLDPublic || pLDManagement)
                                return ENAttributeAccessMode.ReadOnly;
                            break;

                        //logical device name            
                        case 7:
                            // NoAccess is returned even though both roles may read every
                            // neighbouring element of this code, so a client listing the object
                            // sees it without this one attribute.
                            if (pLDPublic || pLDManagement)
                                return ENAttributeAccessMode.NoAccess;
                            break;
                    }
                    break;

                // Only elements 1 and 2 are listed, both readable by public and management.
                // GetCOSEMObjects creates this code with class 17 and 2 as its element count, so
                // nothing past element 2 is expected.
                case "0000290000FF": //SecuritySetup
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDPublic || pLDManagement)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;

                // Management may read elements 1, 4 and 5 and may write 2 and 3; public is not
                // named on this code. GetCOSEMObjects creates it with 5 elements, and the method
                // table lets management invoke methods 1 and 2 of it.
                case "00002B0000FF": //PushSetup
                    switch (pElement.Element)
                    {
                        case 1:
                        case 4:
                        case 5:
                            if (pLDManagement)
                                return ENAttributeAccessMode.ReadOnly;
                            break;

                        // Elements 2 and 3 are the writable pair; every other role falls through
                        // to the base for them.
                        case 2:
                        case 3:
                            if (pLDManagement)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;

                // A second code in which public and management may read elements 1 and 2, and
                // nothing else is decided.
                case "00002B0101FF": //PushSetup
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDPublic || pLDManagement)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;

                // Management reads elements 1, 2 and 5 to 8, while public is explicitly denied
                // them. Elements 3 and 4 are writable by parameterization or management. Because
                // public gets NoAccess rather than falling through, a default in the base cannot
                // expose this object to the public client.
                case "0100630100FF": //Profile Generic
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            // Public is checked after management here and before it in most other
                            // blocks; because the flags exclude each other, the order changes
                            // nothing.
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            break;
                        case 3:
                        case 4:
                            // The single | evaluates both operands, unlike ||. With plain bool
                            // locals the result is identical, and nothing is skipped or run twice.
                            if (pLDParameterization | pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }

                            // Public is also denied elements 3 and 4. On this code, the only
                            // combinations left to the base are those for pre-established and for
                            // elements outside 1 to 8.
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            break;
                    }
                    break;

                // Same rules as 0100630100FF above. GetDLMSAttributeModel also gives both codes an
                // identical fourteen-entry capture-object model for element 3, and the method
                // table lets management invoke method 1 on each.
                case "0100630200FF": //Profile Generic
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            break;
                        case 3:
                        case 4:
                            if (pLDParameterization | pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }

                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            break;
                    }
                    break;

                // Public is denied every element from 1 to 9. Management may read element 1 and
                // write 2 to 9, and parameterization and pre-established go to the base.
                // GetDLMSClass returns 23 for this code.
                case "0000160000FF": //Activity Calendar
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        // Eight elements share one rule, so public is hidden from all of this
                        // object's data after its logical name, and management can change any of
                        // them.
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Two codes share this block. GetDLMSClass returns class 1 for both.
                // GetDLMSAttributeModel has no case for either code, so their value shapes come
                // from the base.
                case "0000600D00FF": //Special Days Table
                case "0000600D01FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        // Element 2 reverses the usual pattern: public may read it even though it
                        // is denied element 1, and management may write it.
                        case 2:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Public is denied elements 1 to 7. Management reads 1, 3, 4, 6 and 7 and writes 2
                // and 5. GetDLMSAttributeModel models element 2 as unsigned 32-bit, 5 as boolean
                // and 6 as enum, and the method table grants management methods 1 to 4.
                case "00002C0000FF": //Image Transfer
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                        case 4:
                        case 6:
                        case 7:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;

                        // The braces only open a block for this section. The break inside them
                        // still leaves the inner switch, so this section behaves like the others.
                        case 2:
                        case 5:
                            {
                                if (pLDPublic)
                                {
                                    return ENAttributeAccessMode.NoAccess;
                                }
                                if (pLDManagement)
                                {
                                    return ENAttributeAccessMode.ReadAndWrite;
                                }
                                break;
                            }
                    }
                    break;

                // Management reads elements 1 to 3 and writes 4, and public is denied all four.
                // GetDLMSAttributeModel models element 4 as a one-entry array of a time and a
                // date, and GetCOSEMObjects files this code under the firmware-update group.
                case "00000F0002FF": //Billing period counter 
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        // Element 4 is the only writable attribute of this code, and only for
                        // management.
                        case 4:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Elements 1 and 2 are denied to public and read-only for management. The method
                // table also grants management method 1 of this code, and GetDLMSClass returns 9
                // for it.
                case "00000A006BFF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                    //ClockWake0
                case "000060030AFF":
                    // Element 1 has no case here, so the logical name of this code comes from the
                    // base, unlike the two sibling codes below that list it. Elements 2 and 3 are
                    // readable by management and parameterization, and element 4 is writable by
                    // both. Public is denied elements 2 to 4.
                    switch (pElement.Element)
                    {
                        case 2:
                        case 3:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            // Parameterization is checked last but gets the same ReadOnly as
                            // management; the flags are exclusive, so this order has no effect.
                            if (pLDParameterization)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        // Element 4 is modelled as an enum in GetDLMSAttributeModel for this code
                        // and for both sibling codes.
                        case 4:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            if (pLDParameterization)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                    //ClockWake1,2
                case "000160030AFF":
                // These two codes list element 1 and, unlike 000060030AFF, name no rights for
                // parameterization, which therefore gets the base answer for all their elements.
                // GetCOSEMObjects creates them in the load-management group, while 000060030AFF is
                // in the standard group.
                case "000260030AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        // Management may write element 4 of both codes; public is denied it.
                        case 4:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Management reads elements 1 and 3 and writes 2 and 4. Parameterization writes 2
                // and 4 but is not granted a read here, so it gets the base answer for 1 and 3.
                // GetDLMSAttributeModel models element 2 as a structure of a 6-byte octet string
                // and an unsigned 16-bit value.
                case "00000F0001FF": //Clock part 2
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;

                        case 2:
                        case 4:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            // Parameterization may write the same two elements that management
                            // writes on this code.
                            if (pLDParameterization)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Management reads elements 1 to 3 and writes 4; parameterization may read 2 and 3
                // only. The method table lets both management and parameterization invoke method
                // 1, so parameterization can call that method while being unable to write element
                // 4 through this table.
                case "00000A006AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;

                        case 2:
                        case 3:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            // Element 2 is the twelve-script array built in GetDLMSAttributeModel.
                            // Parameterization may read it here but not write it.
                            if (pLDParameterization)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        // Only management may write element 4. Parameterization falls through to
                        // the base for it, although it may read the two elements above.
                        case 4:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Parameterization and management share every right on this code: read-only for
                // elements 1, 3 and 10, and read and write for 2, 4 to 9 and 11. Public is denied
                // all eleven. GetCOSEMObjects creates the code with class 71 and 11 as its element
                // count.
                case "0000110000FF":
                    switch (pElement.Element)
                    {
                        //logical_name
                        //Executed_script
                        //Push object list
                        case 1:
                        case 3:
                        case 10:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            // This is one of the few codes where parameterization is granted read
                            // access alongside management.
                            if (pLDParameterization)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        // Cases 2 and 4 to 9 have no statements of their own, so they share the
                        // case 11 section below. C# allows this only for case labels with no
                        // statements.
                        case 9:

                        //parameterization information
                        case 11:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            // Parameterization may write every element in this group, including
                            // element 11, and so has the same write rights as management.
                            if (pLDParameterization)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Public is denied every element from 1 to 15. Management reads 1, 3, 8, 9, 11, 13
                // and 14 and may write the others. GetDLMSClass returns 50 for this code, and
                // GetDLMSAttributeModel has no case for it, so its shapes come from the base.
                case "00001A0000FF":
                    switch (pElement.Element)
                    {
                        //logical_name
                        //Wide_area_load_control_state
                        //Load balance group mask
                        //Load balance Group code and start timeout
                        //Load balance Group switch modes
                        //Contactor state
                        //Contactor active state
                        case 1:
                        case 3:
                        case 8:
                        case 9:
                        case 11:
                        case 13:
                        case 14:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;

                        // Seven elements (2, 4 to 7, 10, 12 and 15) are writable by management;
                        // the labels are interleaved with the read-only set above, so check both
                        // lists when adding an element.
                        case 2:
                        //Wide_area_load_control_command
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        //Wide area load control timeout
                        case 10:
                        //Relay close delay
                        case 12:
                        //Relay open delay
                        case 15:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Only elements 1 and 2 are decided, both read-only for management and hidden from
                // public. The method table grants management method 1 of this code, and
                // GetDLMSClass returns 51 for it.
                case "00001A0100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;


                // Management reads element 1 and writes 2 to 5; public is denied all five.
                // GetDLMSClass returns 52 for this code.
                case "00001A0200FF":

                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        //Disconnect control mode
                        case 2:
                        //Disconnect control State
                        case 3:
                        //Disconnect control state on
                        case 4:
                        //Disconnect control state off
                        case 5:
                            // These four elements are the writable part of the object, and only
                            // for management; parameterization and pre-established fall through to
                            // the base.
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // All eight listed elements are read-only for management and denied to public, so
                // no role is granted a write here. The method table grants management method 1 of
                // this code, and GetDLMSClass returns 53 for it.
                case "00001A0300FF":
                    switch (pElement.Element)
                    {
                        //logical_name
                        case 1:
                        //Push_setup_alarm
                        case 2:
                        //Logical name
                        case 3:
                        //Push object list
                        case 4:
                        //Send destination and method
                        case 5:
                        //Alarm filter
                        case 6:
                        //Alarm_filter_n
                        case 7:
                        //Last_alarm_register_n
                        case 8:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Management reads elements 1 and 3 and writes 2; public is denied all three.
                // GetDLMSClass returns 55 for this code.
                case "00001A0500FF":

                    switch (pElement.Element)
                    {
                        //logical_name
                        case 1:
                        //Load limit supervised monitor 1 value
                        case 3:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;

                        //Load limit supervised monitor 1 value
                        case 2:
                            // Element 2 is the only writable attribute of this code, and only for
                            // management.
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;

                    }
                    break;

                // Elements 1 to 3 are read-only for management and parameterization and denied to
                // public. In the method table, method 1 of this code is denied to public and
                // management, while method 2 is granted to management and parameterization.
                case "01005A0700FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        //Automatic connect' emergency profile activation time
                        case 2:
                        //Automatic connect minimum activation time
                        case 3:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            // Parameterization gets read access here. GetCOSEMObjects creates this
                            // code with class 3 and 3 elements, so nothing beyond element 3 is
                            // expected.
                            if (pLDParameterization)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Both codes share this block. Management is checked before public here, but since
                // the flags test different client IDs the order has no effect. GetDLMSClass
                // returns 5 for both.
                case "0100011800FF":
                case "01000F1800FF":
                    switch (pElement.Element)
                    {
                        //logical_name
                        //CONFIGURATION_CONTROL
                        case 1:
                        //RADIO_ISLAND_SERVICE_CENTRE,
                        case 2:
                        //RADIO_ISLAND_CC_BASE_STATION,
                        case 3:
                        //Destination Address
                        case 4:
                        //Logical Link Destination Address
                        case 5:
                        //Repetition
                        case 6:
                        //Tonal Speed
                        case 7:
                        //TDMA Speed
                        case 8:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            // Parameterization may read elements 1 to 8, but it is not named for
                            // element 9, so it gets the base answer there.
                            if (pLDParameterization)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        // Only management may write element 9. GetDLMSAttributeModel models it as
                        // unsigned 16-bit, while elements 6 and 7 are 20-byte octet strings.
                        case 9:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            break;
                    }
                    break;

                // Both codes grant management read access to elements 1 to 3 and deny public. In
                // the method table, method 1 of each is denied to public and management.
                case "0100010800FF":
                case "0100020800FF":
                    switch (pElement.Element)
                    {
                        //logical_name
                        //Energy_rising_edge
                        //Energy_falling_edge
                        //Power_rising_edge
                        //Power_falling_edge
                        //Energy_toggle_state
                        //Power_toggle_state
                        //RTC
                        case 1:
                        case 2:
                        case 3:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // One block covers all these codes: each is read-only for management on elements 1
                // to 3 and denied to public. Elements above 3 and the unnamed roles go to the
                // base. Any code added to this list takes on exactly these rights.
                case "0100010801FF":
                case "0100010802FF":
                case "0100010803FF":
                case "0100010804FF":
                case "0100010805FF":
                case "0100010806FF":
                case "0100010807FF":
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
                case "0100100800FF": //Energy Amplitude&Angle first harmonic (Inactive)
                case "0100090800FF": //Energy Amplitude
                case "0100090801FF":
                case "0100090802FF":
                case "0100090803FF":
                case "0100090804FF":
                case "01000A0800FF": //Energy Angle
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
                        //logical_name
                        //Amplitude
                        //Angle
                        case 1:
                        case 2:
                        case 3:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Twelve codes share three tiers: management reads elements 1 and 2, management or
                // parameterization reads 3 to 7, and management or parameterization writes 8 and
                // 9. Public is denied all nine. Parameterization is therefore not granted elements
                // 1 and 2 here and gets the base answer for them.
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
                        //logical_name
                        //Value
                        case 1:
                        case 2:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        //Scaler_unit
                        case 3:
                        //Status
                        case 4:
                        //MeasNo
                        case 5:
                        //DevAlarm
                        case 6:
                        //Config
                        case 7:
                            // Here parameterization joins management for read access; public is
                            // checked first and denied.
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement | pLDParameterization)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        //Measurement status
                        case 8:
                        //Measurement reasons pr calc
                        case 9:
                            // Elements 8 and 9 are the only writable ones on these codes, and both
                            // management and parameterization may write them.
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement | pLDParameterization)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Fifty codes (five variants of each of ten groups) share one rule: elements 1 to
                // 5 are readable by management and denied to public. Parameterization is not
                // named, so it gets the base answer.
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
                        //logical_name
                        //Value
                        //Scaler_unit
                        //Status
                        //MeasNo
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Public and management may both read elements 1 and 2 of this code.
                // GetDLMSAttributeModel sizes element 2 as a 12-byte octet string; the 01 to 03
                // variants below use 48 bytes, 05 uses 16, and 04 has no model case.
                case "0000600100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDManagement | pLDPublic)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Management may only read both elements here, and elements 1 and 2 go in separate
                // sections with the same result. The 02, 03 and 04 variants below let management
                // write element 2.
                case "0000600101FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                case "0000600102FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        // Element 2 of this code is writable by management, which sets it apart
                        // from the 01 and 05 variants.
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;


                case "0000600103FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                case "0000600104FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Like 0000600101FF, this code keeps element 2 read-only for management. Its model
                // is a 16-byte octet string.
                case "0000600105FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Management and parameterization read every listed element and may also write
                // element 3; public and pre-established go to the base. The method table grants
                // management method 1, and GetDLMSMethodModel takes a signed 8-bit argument for
                // it.
                case "0000620100FF":
                    switch (pElement.Element)
                    {
                        //logical_name
                        //buffer
                        //capture_object
                        //profile_status
                        //profile_status_reset
                        //capture_to_period_unit
                        //capture_to_period
                        case 1:
                        case 2:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (pLDManagement | pLDParameterization)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        // Element 3 is the only element of this code that either role may write.
                        case 3:
                            if (pLDManagement | pLDParameterization)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // This code and the following ones down to 0000636203FF give management read
                // access and name no other role, so every other client gets the base answer. The
                // four log codes among them also cover elements 3 to 8.
                case "0000600B00FF": //Security Setup
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                case "0000600B01FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                case "0000636205FF": //Clock_Event_Log
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                case "0000600B02FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                case "0000600B04FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                case "0000636209FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Elements 1 and 2, and elements 3 to 8, sit in separate sections but both return
                // ReadOnly for management, so splitting them has no effect on the result. The next
                // three log codes repeat this layout.
                case "0000636200FF": //Disconnect_Event_Log
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                case "0000636201FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                case "0000636202FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                case "0000636204FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                case "0000636203FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Four codes that differ only in their third and fourth characters are treated
                // alike: management reads elements 1 and 2. GetCOSEMObjects creates each in the
                // event-handling group with class 7 and adds selective access to its second
                // attribute.
                case "0001180500FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                case "0002180500FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                case "0003180500FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                case "0004180500FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;


                // Here parameterization gets more than management: it may write elements 1 and 2,
                // while management may only read them. The code ending 0AFF that follows gives
                // management the write.
                case "0000616200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pLDParameterization)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Management may write both elements. Parameterization, which may write the code
                // above, is not named here and gets the base answer.
                case "000061620AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                case "0000616201FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pLDParameterization)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                case "000061620BFF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Management reads elements 1 and 2 and public is denied them; the next code
                // follows the same rule. GetDLMSClass returns 1 for both.
                case "0000600715FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                case "0000600709FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Three codes share one rule: management reads elements 1 and 2, and public is
                // denied them. GetDLMSClass returns 1 for each, and GetDLMSAttributeModel models
                // their element 2 as unsigned 16-bit.
                case "0100202000FF":
                case "0100342000FF":
                case "0100482000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                case "0100202400FF":
                case "0100342400FF":
                case "0100482400FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Management reads elements 1 to 8 and writes 9; public is denied all nine. In the
                // method table, methods 1 and 2 of these codes are denied to public and
                // management, and GetDLMSClass returns 5 for them.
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
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;

                        //Measurement reasons pr calc
                        case 9:
                            // Element 9 is the only writable one on these codes, and only for
                            // management.
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Management reads elements 1 and 3 and writes 2, and public is denied all three.
                // The same pattern repeats below for 01000C1F00FF, 01000C2B00FF, 01000C2300FF,
                // 01000C2C00FF, 01000C2700FF and 01000C2D00FF.
                case "0000600714FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // All three elements are read-only for management here. In GetDLMSAttributeModel,
                // this code's element 2 is modelled as unsigned 32-bit, while the grouped
                // power-quality codes use unsigned 16-bit.
                case "0000600713FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                case "01000C1F00FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                case "01000C2B00FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // These three codes, like the 2200, 2500 and 2600 groups further down, give
                // management read access to elements 1 to 3 and deny public. The method table
                // denies method 1 of each to public and management.
                case "0100202100FF":
                case "0100342100FF":
                case "0100482100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                case "0100202200FF":
                case "0100342200FF":
                case "0100482200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                case "01000C2300FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                case "01000C2C00FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                case "0100202500FF":
                case "0100342500FF":
                case "0100482500FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                case "0100202600FF":
                case "0100342600FF":
                case "0100482600FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                case "01000C2700FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                case "01000C2D00FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Eleven codes share one rule: management reads elements 1 to 3, and public is
                // denied them. Most are created in GetCOSEMObjects with class 3 and 3 as their
                // element count.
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
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Six codes with one rule. GetDLMSAttributeModel models their element 2 as
                // unsigned 32-bit, and the method table denies method 1 to public and management.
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
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // For both codes management reads and public is denied. Their element 2 is
                // modelled as unsigned 8-bit, and GetDLMSClass returns 1.
                case "0000600A01FF":
                case "0000600A02FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Management reads elements 1 to 5 and writes 6 to 10, and no other role is named.
                // GetCOSEMObjects creates this code with class 20 and 10 elements.
                // GetDLMSAttributeModel gives elements 2 and 6, 3 and 7, 4 and 8, and 5 and 9
                // identical models in pairs.
                case "00000D0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        // Each writable element 6 to 9 has the same model as the read-only element
                        // four places before it, so both halves of a pair change together in the
                        // model switch.
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Public may read elements 1 and 2, and management may write them.
                // GetDLMSAttributeModel models element 2 as a sixty-entry array, and GetDLMSClass
                // returns 11 for this code.
                case "00000B0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Same rights as the code above. GetDLMSClass returns 9 for this code, and its
                // element 2 model is a ninety-seven-entry array.
                case "00000A0064FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Management may write elements 2 to 5 and read 1 and 6 to 12, and public is
                // denied all twelve. The writable section comes first, but C# matches case labels
                // by value, so the order has no effect.
                case "0001180100FF":
                case "0002180100FF":
                case "0003180100FF":
                case "0004180100FF":
                    switch (pElement.Element)
                    {
                        //MBUSStatus
                        case 2:
                        //MaxCycleTime
                        case 3:
                        //MasterState
                        case 4:
                        //MinCycleTime
                        case 5:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                        //logical_name
                        case 1:
                        //NodeDescriptor
                        case 6:
                        //NodeDescriptorLast,
                        case 7:
                        //NoNodes
                        case 8:
                        //NoPackages
                        case 9:
                        //NoPackDataPaketNothing
                        case 10:
                        //NoRestart
                        case 11:
                        //NoTotals
                        case 12:
                            // These eight elements are read-only for management; 12 is the highest
                            // element this table decides for these codes, matching the 12 passed
                            // to CreateCOSEMObject.
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Eight codes share this rule: management reads element 1 and writes element 2,
                // and public is denied both. GetDLMSAttributeModel models element 2 of each as a
                // 48-byte octet string, in one case per code.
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
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Management reads elements 1 to 3 and writes 4; public is denied. GetDLMSClass
                // returns 70 for these codes, the same as for the clock-wake codes, and the 01 and
                // 02 clock-wake codes follow the same rights pattern.
                case "0001180400FF":
                case "0002180400FF":
                case "0003180400FF":
                case "0004180400FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;

                        case 4:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Management reads element 1 and writes 2 to 4; public is denied. GetDLMSClass
                // returns 22 for this code, and GetCOSEMObjects creates it with class 22 and 4
                // elements.
                case "00010F0001FF": //Mbus_Port_setup_1
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;

                        case 2:
                        case 3:
                        case 4:
                            if (pLDPublic)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Management reads elements 1, 2 and 5 to 8, and management or parameterization
                // may write 3 and 4. Public and pre-established get the base answer. Element 3 is
                // modelled as a six-entry array, and element 4 as unsigned 32-bit.
                case "0001180300FF":
                case "0002180300FF":
                case "0003180300FF":
                case "0004180300FF":
                    switch (pElement.Element)
                    {
                        //logical_name
                        //Push_setup
                        //Push_object_list
                        //Send_destination_and_method
                        //Limit
                        //Communication_window
                        //Randomisation_wlindow
                        //No_of_retrials
                        case 1:
                        case 2:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;

                        // Parameterization may write elements 3 and 4 but is not granted any read
                        // on this code.
                        case 3:
                        case 4:
                            if (pLDManagement | pLDParameterization)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Sixteen codes, four variants of each of four groups, share this rule: management
                // reads elements 1, 2, 4 and 5, and only element 3 is writable. No other role is
                // named.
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
                        //logical_name
                        //device_type
                        //primary_address
                        //M_Bus_capture_time
                        case 1:
                        case 2:
                        case 4:
                        case 5:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        //identification_number
                        case 3:
                            // Element 3 is the single writable attribute. GetDLMSAttributeModel
                            // models it as a structure of a signed 8-bit and an unsigned 8-bit
                            // value.
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Four codes readable by management only. Their model is a 6-byte octet string for
                // element 1 and unsigned 8-bit for element 2.
                case "0001600A03FF":
                case "0002600A03FF":
                case "0003600A03FF":
                case "0004600A03FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // The only block that grants something to all four roles at once, pre-established
                // included: read access to elements 1 and 2. GetDLMSAttributeModel models element
                // 2 as a 10-byte octet string.
                case "0100000200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        //Logical_Device_name
                        case 2:
                            // Because the flags are exclusive, this OR is true for client IDs 0,
                            // 1, 16 and 102; for client 1 that holds on any logical device, for
                            // the other three only on logical device 1.
                            if (pLDPublic | pLDManagement | pLDParameterization | bPLDPreEstablished)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Only management may read this code. Its element 2 is modelled as 32 bytes,
                // against 10 for the code that follows.
                case "0101000200FF":
                    switch (pElement.Element)
                    {
                        //Manufacturer_Id
                        case 1:
                        //Manufacturer-specific file structure
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                case "0102000200FF":
                    switch (pElement.Element)
                    {
                        //Association_English_Name 
                        case 1:
                        //Manufacturer-specific file structure
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Elements 2 to 10 are read-only for management. Element 1 is not listed, so its
                // access comes from the base for every role. GetDLMSAttributeModel models all nine
                // as unsigned 32-bit, and GetDLMSClass returns 90 for this code.
                case "00001D0000FF":
                    switch (pElement.Element)
                    {
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Only management is named, with rights that alternate between read-only and
                // read-write element by element. GetDLMSClass returns 91 for this code, and
                // GetDLMSAttributeModel has no case for it.
                case "00001D0100FF":
                    switch (pElement.Element)
                    {
                        //RadioIsland
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        //SearchTime
                        case 5:
                            // The only WriteOnly result in this class: management may set element
                            // 5 but is not granted a read of it through this table.
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.WriteOnly;
                            }
                            break;
                        // Element 6 is read-only, between the write-only element 5 and the
                        // writable elements 7 to 10.
                        case 6:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        //SearchFrequency
                        case 7:
                        //SearchPower
                        case 8:
                        //SearchDelay
                        case 9:
                        //SearchAttempts
                        case 10:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                        //SearchFrequencyRange
                        case 11:
                            // Element 11 is read-only, between two writable runs (7 to 10 and 12
                            // to 17).
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        //SearchQuery
                        case 12:
                        //SearchQueryResult, 
                        //SearchOperatorCode
                        case 13:
                        case 14:
                        case 15:
                        //SearchCodingScheme
                        case 16:
                        //SearchStatus
                        case 17:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                        //SearchPhysicalAddress
                        case 18:
                        // Power Reference Level
                        case 19:
                            // Elements 18 and 19 are read-only; the last three elements, 20 to 22,
                            // are writable again.
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        // SearchFrequencyEuro
                        case 20:
                        // SearchFreqRangeEuro
                        case 21:
                        // SearchOperatorEuro
                        case 22:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Only management is named. GetDLMSClass returns 92 for this code, and
                // GetDLMSAttributeModel has no case for it, so its models come from the base.
                case "00001D0200FF":
                    switch (pElement.Element)
                    {
                        //FrequencySwitching
                        case 1:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        //FrequencySwitchLogicalNeutral
                        case 2:
                        //PreferredNeutralAddress
                        case 3:
                        //RadioMode
                        case 4:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                        //TonalMode
                        case 5:
                            // Element 5 is read-only, between writable elements 2 to 4 and 6 to 7;
                            // elements 8 to 12 are read-only and 13 to 19 writable.
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        //Channel2Active
                        case 6:
                        //NeutralModeAllowed
                        case 7:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                        //PrimaryMasterFrequency
                        case 8:
                        //FrequencyOffsetCompensation
                        case 9:
                        //RadioLED_Enabled
                        case 10:
                        //AnnouncedTDMASpeed
                        case 11:
                        //FrequencySwitchLogical
                        case 12:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        //ChannelSpacing
                        case 13:
                        //AutoChannelSpacing
                        case 14:
                        //TransmitSpacingDownlink
                        case 15:
                        //TransmitSpacingUplink
                        case 16:
                        //PttTimeout
                        case 17:
                        //ServiceCentreAddress
                        case 18:
                        //ServiceCenterIPAddress
                        case 19:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Element 1 and element 3 are read-only for management. In GetDLMSAttributeModel,
                // element 3 here is an enum and element 4 a one-entry time and date array.
                case "00000F0009FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        //execution_time
                        case 2:
                            // Pre-established is checked first and may only read element 2, while
                            // management may write it. The flags are exclusive, so the order of
                            // checks makes no difference.
                            if (bPLDPreEstablished)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                        //time_allocation
                        case 3:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        // fractional part
                        case 4:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Same shape as 00000F0009FF, except that pre-established may also read element 4
                // here. The two codes have identical model blocks in GetDLMSAttributeModel.
                case "00000F0005FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                            if (bPLDPreEstablished)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                        //execution_time
                        case 3:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        //fractional part
                        case 4:
                            // Pre-established reads and management writes element 4, just as they
                            // do element 2 above.
                            if (bPLDPreEstablished)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Management reads element 1 and writes element 2. GetDLMSAttributeModel models
                // element 2 as a five-member structure: a boolean, two enums, an unsigned 8-bit
                // and an unsigned 16-bit value.
                case "00005E2B01FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                            if (pLDManagement)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

            }

            // Every combination not returned above reaches this call. That includes a known code
            // with an unlisted element, and a listed element for a role not named in its section.
            return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Returns whether the client may invoke method number pElement.Element on the object
        /// pElement.InstanceID. As in the attribute table, combinations that are not matched go to
        /// the base.
        /// </summary>
        protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {

            bool pLDPublic = pLogicalDevice == 1 && pClientID == 16;
            bool pLDParameterization = pLogicalDevice == 1 && pClientID == 0;
            // Here management also needs logical device 1, so client 1 on another logical device
            // gets only the base answer for methods even where the attribute table grants it
            // rights.
            bool pLDManagement = pLogicalDevice == 1 && pClientID == 1;
            bool pLDPreEstablished = pLogicalDevice == 1 && pClientID == 102;

            switch (pElement.InstanceID)
            {
                // The one section that answers for every client: management and parameterization
                // get Access, and any other client gets NoAccess without reaching the base.
                // GetDLMSMethodModel expects an unsigned 16-bit argument for this method.
                case "00000A0001FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDManagement | pLDParameterization)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            return ENMethodAccessMode.NoAccess;
                    }
                    break;

                // Management may invoke method 1 and public may not. Methods 2 to 4 are denied to
                // both, and parameterization and pre-established are left to the base for all
                // four.
                case "0000280000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDPublic)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        // Methods 2 to 4 are denied to management as well as public, so only the
                        // base can grant them, and only to other roles.
                        case 2:
                        case 3:
                        case 4:
                            if (pLDPublic | pLDManagement)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            break;
                    }
                    break;

                // Management may call methods 1 and 2, and public is explicitly denied them.
                case "00002B0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDPublic)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;

                // Management may call methods 1 to 4 and public is denied them. This matches the
                // attribute table, where public is denied elements 1 to 7 of the same code.
                case "00002C0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                            if (pLDPublic)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;

                // Management may call method 1; public is denied. Parameterization is not named
                // here.
                case "00000A006BFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDPublic)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;

                //Clock_Wake0,1,2
                case "000060030AFF":
				// Three codes share this block. GetDLMSMethodModel gives methods 1 and 2 of each a
				// signed 8-bit argument.
				case "000160030AFF":
                case "000260030AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDPublic)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;

                // This table grants parameterization methods of only four code groups: this one,
                // 00000A0001FF, 01005A0700FF (method 2) and the pair 0100011800FF and
                // 01000F1800FF.
                case "00000A006AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDPublic)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            if (pLDParameterization)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;

                // Management may call method 1, and public is denied it. The attribute table
                // grants management only reads on this code.
                case "00001A0100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDPublic)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;

                case "00001A0300FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDPublic)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;

                // Only management is named, and it may call method 1. Public is not denied here,
                // unlike on 00002B0000FF above, so it gets the base answer.
                case "0100630100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDManagement)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;

                case "0100630200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDManagement)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;

                // Method 1 is denied to public and management, and method 2 is granted to
                // management and parameterization. The two methods of this code therefore behave
                // in opposite ways for management.
                case "01005A0700FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDPublic | pLDManagement)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            break;
                        case 2:
                            if (pLDManagement)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            if (pLDParameterization)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;

                // Both methods are denied to public and management and granted to
                // parameterization, so parameterization is the only role named here that may call
                // them.
                case "0100011800FF":
                case "01000F1800FF":
                    switch (pElement.Element)
                    {
                        //reset
                        case 1:
                        //clear
                        case 2:
                            if (pLDPublic | pLDManagement)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            if (pLDParameterization)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;

                // Only method 1 is decided for this long list, and only as NoAccess for public and
                // management. Any grant of a method on these codes comes from the base.
                case "0100010800FF":
                //second harmonic registers
                case "0100020800FF":
                case "01000F0800FF":
                case "0100100800FF": //Energy Amplitude&Angle first harmonic (Inactive)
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
                case "0100010801FF":
                case "0100010802FF":
                case "0100010803FF":
                case "0100010804FF":
                case "0100010805FF":
                case "0100010806FF":
                case "0100010807FF":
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
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDPublic | pLDManagement)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            break;
                    }
                    break;

                // Method 1 is denied to public and management for these four codes; everything
                // else about their methods is left to the base.
                case "0100010400FF":
                case "0100020400FF":
                case "0100030400FF":
                case "0100040400FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDPublic | pLDManagement)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            break;
                    }
                    break;

                // Twenty codes (five variants of each of four groups) follow the same denial rule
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
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDPublic | pLDManagement)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            break;
                    }
                    break;

                // Management may invoke method 1. GetDLMSMethodModel defines its argument as a
                // signed 8-bit value.
                case "0000620100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDManagement)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;

                //Event Log
                case "0000636200FF":
                    // Method 1 of this log, and of the alarm, cert, disconnect and last-gasp logs
                    // below, is granted to management only. Other roles go to the base.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDManagement)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;

                //Alarm Log
                case "0000636201FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDManagement)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;

                case "01001F0400FF":
                case "0100330400FF":
                case "0100470400FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDPublic | pLDManagement)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            break;
                    }
                    break;

                // Thirty-two codes in which method 1 is denied to public and management and
                // nothing else is decided.
                case "0000600714FF":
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
                case "01001F0700FF":
                case "0100330700FF":
                case "0100470700FF":
                case "01001F1800FF":
                case "0100331800FF":
                case "0100471800FF":
                case "0100201800FF":
                case "0100341800FF":
                case "0100481800FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDPublic | pLDManagement)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            break;
                    }
                    break;

                //Cert Log
                case "0000636202FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDManagement)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;

                //Disconnect Log
                case "0000636204FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDManagement)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;

                //Last Gasp Log
                case "0000636209FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pLDManagement)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;

                //MBUS_Server_Client_Setup 1..4
                case "0001189400FF":
                // These four codes appear only in this method table. None of the attribute, class
                // or model switches in this class names them, so all their other rules come from
                // the base.
                case "0002189400FF":
                case "0003189400FF":
                case "0004189400FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (pLDPublic)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;

                //Mbus_Master_Control 1..4
                case "0001180100FF":
                // Management may invoke methods 1 to 5 and public none of them. GetDLMSMethodModel
                // takes unsigned 8-bit arguments for methods 1 and 2 and signed 8-bit arguments
                // for 3 to 5.
                case "0002180100FF":
                case "0003180100FF":
                case "0004180100FF":
                    switch (pElement.Element)
                    {
                        //Reset
                        case 1:
                        //Reset_and_Collect
                        case 2:
                        //Search_Key
                        case 3:
                        //Baudrate_Scan
                        case 4:
                        //SLC_All
                        case 5:
                            if (pLDPublic)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            if (pLDManagement)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;
            }

            // Every method not decided above, including methods of codes missing from this switch,
            // gets the base answer.
            return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Maps the four client IDs that the access tables use to association names held on
        /// ERMDAM660AM300Base. For these four IDs the name does not depend on logical device,
        /// authentication, mode or connection type; those arguments are passed on only when the
        /// client ID is something else.
        /// </summary>
        public override string GetAssociationName(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, CosemMode pCOSEMMode, ENConnectionType pConnectionType)
        {

            switch (pClientID)
            {
                case 0:
                    // Client 0 is called parameterization in GetAutoCOSEMAttributeAccessMode, but
                    // here it gets the constant named AssociationNameManufacturing.
                    return ERMDAM660AM300Base.AssociationNameManufacturing;
                case 16:
                    return ERMDAM660AM300Base.AssociationNamePublic;
                case 102:
                    return ERMDAM660AM300Base.AssociationNamePreEstablished;
                case 1:
                    return ERMDAM660AM300Base.AssociationNameManagement;
                default:
                    return base.GetAssociationName(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
            }
        }

        /// <summary>
        /// Sealed, so derived definitions cannot change this list. It starts from the base list for
        /// this client and appends the groups built below, one after another, in a fixed order.
        /// </summary>
        public sealed override IList<IEDLMSCOSEMItem> GetCOSEMObjects(ushort pLogicalDevice, byte pClientID)
        {
            IList<IEDLMSCOSEMItem> COSEMObjects = base.GetCOSEMObjects(pLogicalDevice, pClientID); //Let the base handle the list of stuff for this client, and then add extra objects as necessary

            IEDLMSCOSEMGroup objCOSEMGroup;

            // Each group follows the same steps: create it from a name constant, add objects with
            // CreateCOSEMObject, then append it only if it holds items.
            objCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupStandard);
            // For codes that GetDLMSClass lists, the number after the code string equals what that
            // method returns (22 for 00000F0001FF, 70 for 000060030AFF). The class numbers 17, 15
            // and 64 given here are not listed in GetDLMSClass, which leaves those three codes to
            // the base.
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000290000FF, "0000290000FF", 17, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000280000FF, "0000280000FF", 15, 1, 9, 4, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject00002B0000FF, "00002B0000FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject00000F0001FF, "00000F0001FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject000060030AFF, "000060030AFF", 70, 0, 4, 2, pLogicalDevice, pClientID);
            // An empty group is left out of the list, so the groups a client sees depend on what
            // CreateCOSEMObject put into each one.
            if (objCOSEMGroup.Items.Count > 0)
            {
                COSEMObjects.Add(objCOSEMGroup);
            }

            objCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupTimeRelated); //Time Related
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000010000FF, "0000010000FF", 8, 0, 9, 0, pLogicalDevice, pClientID);
            if (objCOSEMGroup.Items.Count > 0)
            {
                COSEMObjects.Add(objCOSEMGroup);
            }

            objCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupLoadProfiles); //Load Profiles
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100630100FF, "0100630100FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            // These two objects take their name constants from ERMDAM540ELTATIA rather than
            // ERMDAM660AM300Base, so a change in that class affects this list.
            CreateCOSEMObject(objCOSEMGroup, ERMDAM540ELTATIA.COSEMObject00000F0009FF, "00000F0009FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM540ELTATIA.COSEMObject00000F0005FF, "00000F0005FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
            if (objCOSEMGroup.Items.Count > 0)
            {
                COSEMObjects.Add(objCOSEMGroup);
            }

            objCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupBilling); //Billing
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject00000F0000FF, "00000F0000FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject00000A0001FF, "00000A0001FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000620100FF, "0000620100FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            if (objCOSEMGroup.Items.Count > 0)
            {
                COSEMObjects.Add(objCOSEMGroup);
            }

            objCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupFirmwareUpdate); //Firmware Update
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject00000F0002FF, "00000F0002FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject00002C0000FF, "00002C0000FF", 18, 0, 7, 0, pLogicalDevice, pClientID);
            if (objCOSEMGroup.Items.Count > 0)
            {
                COSEMObjects.Add(objCOSEMGroup);
            }

            objCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupEventHandling); //Event Handling
            // The return value is kept here so that a selective-access entry can be added to this
            // object's second attribute. The Count guard keeps Attributes[1] from being read when
            // fewer than two attributes were created.
            IEDLMSCOSEMObject objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000636200FF, "0000636200FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (objCOSEM.Attributes.Count >= 2)
            {
                // The first argument to GetDefaultCOSEMSelectiveAccessDescription is 7, the same
                // number passed as this object's class to CreateCOSEMObject.
                objCOSEM.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000600B00FF, "0000600B00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000636201FF, "0000636201FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (objCOSEM.Attributes.Count >= 2)
            {
                objCOSEM.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000600B01FF, "0000600B01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000636202FF, "0000636202FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (objCOSEM.Attributes.Count >= 2)
            {
                objCOSEM.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000600B02FF, "0000600B02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000636205FF, "0000636205FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (objCOSEM.Attributes.Count >= 2)
            {
                objCOSEM.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000600B05FF, "0000600B05FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000636204FF, "0000636204FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000636209FF, "0000636209FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (objCOSEM.Attributes.Count >= 2)
            {
                objCOSEM.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000600B04FF, "0000600B04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000636203FF, "0000636203FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (objCOSEM.Attributes.Count >= 2)
            {
                objCOSEM.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000600B03FF, "0000600B03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);

            // From here on, the objects come in four pairs whose codes differ only in their third
            // and fourth characters (01 to 04). Each class-7 log is followed by a class-1 object.
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180500FF, "0001180500FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (objCOSEM.Attributes.Count >= 2)
            {
                objCOSEM.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001600B04FF, "0001600B04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);          
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180500FF, "0002180500FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (objCOSEM.Attributes.Count >= 2)
            {
                objCOSEM.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002600B04FF, "0002600B04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);            
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180500FF, "0003180500FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (objCOSEM.Attributes.Count >= 2)
            {
                objCOSEM.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003600B04FF, "0003600B04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);            
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180500FF, "0004180500FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (objCOSEM.Attributes.Count >= 2)
            {
                objCOSEM.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004600B04FF, "0004600B04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            if (objCOSEMGroup.Items.Count > 0)
            {
                COSEMObjects.Add(objCOSEMGroup);
            }

            // Objects are added in a fixed order. Class-1 objects pass 2 as their element count
            // and class-3 objects pass 3, matching the elements the attribute table decides for
            // the same codes.
            objCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupPowerQuality); //Power Quality
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000600709FF, "0000600709FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000600714FF, "0000600714FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000600713FF, "0000600713FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000C1F00FF, "01000C1F00FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000C2B00FF, "01000C2B00FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100202000FF, "0100202000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100202100FF, "0100202100FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100202200FF, "0100202200FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000C2300FF, "01000C2300FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000C2C00FF, "01000C2C00FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100202400FF, "0100202400FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100202500FF, "0100202500FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100202600FF, "0100202600FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000C2700FF, "01000C2700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000C2D00FF, "01000C2D00FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100342000FF, "0100342000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100482000FF, "0100482000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100342100FF, "0100342100FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100342200FF, "0100342200FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100482200FF, "0100482200FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100342400FF, "0100342400FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100482400FF, "0100482400FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100342500FF, "0100342500FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100482500FF, "0100482500FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100342600FF, "0100342600FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100482600FF, "0100482600FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            if (objCOSEMGroup.Items.Count > 0)
            {
                COSEMObjects.Add(objCOSEMGroup);
            }

            // A single object with class 1 and 2 elements. Its element 2 model in
            // GetDLMSAttributeModel is a five-member structure.
            objCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupELTATIACertification); //ELTATIA Certification
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject00005E2B01FF, "00005E2B01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            if (objCOSEMGroup.Items.Count > 0)
            {
                COSEMObjects.Add(objCOSEMGroup);
            }

            // 01005A0700FF is filed here with class 3, the value GetDLMSClass returns for it. The
            // other ten objects are the codes the attribute table treats as read-only for
            // management.
            objCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupInstantaneousValues); //Instantaneous Values
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100200700FF, "0100200700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100340700FF, "0100340700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100480700FF, "0100480700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01001F0700FF, "01001F0700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100330700FF, "0100330700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100470700FF, "0100470700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01005A0700FF, "01005A0700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010700FF, "0100010700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020700FF, "0100020700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030700FF, "0100030700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040700FF, "0100040700FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            if (objCOSEMGroup.Items.Count > 0)
            {
                COSEMObjects.Add(objCOSEMGroup);
            }

            objCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupLimiter); //Limiter

            // This group passes class 20 with 10 elements, class 11 with 2, and class 9 with 2,
            // the same class numbers GetDLMSClass gives these three codes.
            objCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupTariffs); //Tariffs
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject00000D0000FF, "00000D0000FF", 20, 0, 10, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject00000B0000FF, "00000B0000FF", 11, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject00000A0064FF, "00000A0064FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
            if (objCOSEMGroup.Items.Count > 0)
            {
                COSEMObjects.Add(objCOSEMGroup);
            }

            // The twelve 0800FF codes come first, then their numbered variants, then the class-5
            // and class-4 registers. Objects are appended to the group in exactly this order.
            objCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupCurrentValues); //Current Values
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010800FF, "0100010800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020800FF, "0100020800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000F0800FF, "01000F0800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100100800FF, "0100100800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100050800FF, "0100050800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100060800FF, "0100060800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100070800FF, "0100070800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100080800FF, "0100080800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030800FF, "0100030800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040800FF, "0100040800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090800FF, "0100090800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0800FF, "01000A0800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010801FF, "0100010801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010802FF, "0100010802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010803FF, "0100010803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010804FF, "0100010804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020801FF, "0100020801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020802FF, "0100020802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020803FF, "0100020803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020804FF, "0100020804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030801FF, "0100030801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030802FF, "0100030802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030803FF, "0100030803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030804FF, "0100030804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040801FF, "0100040801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040802FF, "0100040802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040803FF, "0100040803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040804FF, "0100040804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100050801FF, "0100050801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100050802FF, "0100050802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100050803FF, "0100050803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100050804FF, "0100050804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100060801FF, "0100060801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100060802FF, "0100060802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100060803FF, "0100060803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100060804FF, "0100060804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100070801FF, "0100070801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100070802FF, "0100070802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100070803FF, "0100070803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100070804FF, "0100070804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100080801FF, "0100080801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100080802FF, "0100080802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100080803FF, "0100080803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100080804FF, "0100080804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090801FF, "0100090801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090802FF, "0100090802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090803FF, "0100090803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090804FF, "0100090804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0801FF, "01000A0801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0802FF, "01000A0802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0803FF, "01000A0803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0804FF, "01000A0804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000F0801FF, "01000F0801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000F0802FF, "01000F0802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000F0803FF, "01000F0803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000F0804FF, "01000F0804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            // Class-5 objects pass 9 as their element count, matching the nine elements the
            // attribute table decides for these codes. The class-4 objects from 3406 on pass 5.
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010400FF, "0100010400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020400FF, "0100020400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030400FF, "0100030400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040400FF, "0100040400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090400FF, "0100090400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0400FF, "01000A0400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010500FF, "0100010500FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020500FF, "0100020500FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030500FF, "0100030500FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040500FF, "0100040500FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090500FF, "0100090500FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0500FF, "01000A0500FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010600FF, "0100010600FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010601FF, "0100010601FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010602FF, "0100010602FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010603FF, "0100010603FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100010604FF, "0100010604FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020600FF, "0100020600FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020601FF, "0100020601FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020602FF, "0100020602FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020603FF, "0100020603FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100020604FF, "0100020604FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030600FF, "0100030600FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030601FF, "0100030601FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030602FF, "0100030602FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030603FF, "0100030603FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100030604FF, "0100030604FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040600FF, "0100040600FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040601FF, "0100040601FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040602FF, "0100040602FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040603FF, "0100040603FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100040604FF, "0100040604FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090600FF, "0100090600FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090601FF, "0100090601FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090602FF, "0100090602FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090603FF, "0100090603FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100090604FF, "0100090604FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0600FF, "01000A0600FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0601FF, "01000A0601FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0602FF, "01000A0602FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0603FF, "01000A0603FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000A0604FF, "01000A0604FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            if (objCOSEMGroup.Items.Count > 0)
            {
                COSEMObjects.Add(objCOSEMGroup);
            }

            // 000160030AFF and 000260030AFF are created here, while 000060030AFF is in the
            // standard group at the top of the method.
            objCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupLoadManagement); //Load Management
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject000160030AFF, "000160030AFF", 70, 0, 4, 2, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject000260030AFF, "000260030AFF", 70, 0, 4, 2, pLogicalDevice, pClientID);

            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0100011800FF, "0100011800FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject01000F1800FF, "01000F1800FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            // Class 71 with 11 elements, matching the eleven elements the attribute table decides
            // for 0000110000FF.
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0000110000FF, "0000110000FF", 71, 0, 11, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject00000A006AFF, "00000A006AFF", 9, 0, 2, 1, pLogicalDevice, pClientID);

            // Here the guard is written Count > 1, which is the same condition as the >= 2 used in
            // the event-handling group.
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180300FF, "0001180300FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            if (objCOSEM.Attributes.Count > 1)
            {
                objCOSEM.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180300FF, "0002180300FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            if (objCOSEM.Attributes.Count > 1)
            {
                objCOSEM.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180300FF, "0003180300FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            if (objCOSEM.Attributes.Count > 1)
            {
                objCOSEM.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180300FF, "0004180300FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            if (objCOSEM.Attributes.Count > 1)
            {
                objCOSEM.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            if (objCOSEMGroup.Items.Count > 0)
            {
                COSEMObjects.Add(objCOSEMGroup);
            }

            //M-Bus Related Objects
            objCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupMBUSRelatedObjects); //MBUS Related Objects
            // Class-72 objects pass 12 and 8. The 12 matches the highest element the attribute
            // table decides for these codes.
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180100FF, "0001180100FF", 72, 0, 12, 8, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180100FF, "0002180100FF", 72, 0, 12, 8, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180100FF, "0003180100FF", 72, 0, 12, 8, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180100FF, "0004180100FF", 72, 0, 12, 8, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001600100FF, "0001600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001600101FF, "0001600101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002600100FF, "0002600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002600101FF, "0002600101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003600100FF, "0003600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003600101FF, "0003600101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004600100FF, "0004600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004600101FF, "0004600101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // Class 70 with 4 elements, the same class and element count as the clock-wake
            // objects, whose access rules these codes share.
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180400FF, "0001180400FF", 70, 0, 4, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180400FF, "0002180400FF", 70, 0, 4, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180400FF, "0003180400FF", 70, 0, 4, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180400FF, "0004180400FF", 70, 0, 4, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject00010F0001FF, "00010F0001FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180201FF, "0001180201FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180202FF, "0001180202FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180203FF, "0001180203FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180204FF, "0001180204FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180201FF, "0002180201FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180202FF, "0002180202FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180203FF, "0002180203FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180204FF, "0002180204FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180201FF, "0003180201FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180202FF, "0003180202FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180203FF, "0003180203FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180204FF, "0003180204FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180201FF, "0004180201FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180202FF, "0004180202FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180203FF, "0004180203FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180204FF, "0004180204FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001600A03FF, "0001600A03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002600A03FF, "0002600A03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003600A03FF, "0003600A03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004600A03FF, "0004600A03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180300FF, "0002180300FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            if (objCOSEMGroup.Items.Count > 0)
            {
                COSEMObjects.Add(objCOSEMGroup);
            }

            //ICCD Related Objects
            objCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM660AM300Base.COSEMGroupMBUSRelatedObjects); //ICCD Related Objects
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180201FF, "0001180201FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180202FF, "0001180202FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180203FF, "0001180203FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180204FF, "0001180204FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180201FF, "0002180201FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180202FF, "0002180202FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180203FF, "0002180203FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180204FF, "0002180204FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180201FF, "0003180201FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180202FF, "0003180202FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180203FF, "0003180203FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180204FF, "0003180204FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180201FF, "0004180201FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180202FF, "0004180202FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180203FF, "0004180203FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180204FF, "0004180204FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001600A03FF, "0001600A03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002600A03FF, "0002600A03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003600A03FF, "0003600A03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004600A03FF, "0004600A03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0001180300FF, "0001180300FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            if (objCOSEM.Attributes.Count > 1)
            {
                objCOSEM.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0002180300FF, "0002180300FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            if (objCOSEM.Attributes.Count > 1)
            {
                objCOSEM.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0003180300FF, "0003180300FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            if (objCOSEM.Attributes.Count > 1)
            {
                objCOSEM.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            objCOSEM = CreateCOSEMObject(objCOSEMGroup, ERMDAM660AM300Base.COSEMObject0004180300FF, "0004180300FF", 7, 0, 8, 1, pLogicalDevice, pClientID);
            if (objCOSEM.Attributes.Count > 1)
            {
                objCOSEM.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            if (objCOSEMGroup.Items.Count > 0)
            {
                COSEMObjects.Add(objCOSEMGroup);
            }

            // The list holds the base items first, then each non-empty group in the order it was
            // built above.
            return COSEMObjects;
        }

        /// <summary>
        /// Maps a 12-character code to a COSEM class number. Codes that are not listed, including
        /// any lower-case spelling, get whatever the base returns. Many codes share a number, so
        /// the class alone does not identify a code.
        /// </summary>
        public override UInt16 GetDLMSClass(string pOBISCode)
        {
            switch (pOBISCode)
            {
                //Association LN
                case "00000A0001FF":
                    // Returns 9. Three other codes further down (00000A006BFF, 00000A006AFF and
                    // 00000A0064FF) also return 9.
                    return 9;

                //NULL Object, definition of a COSEM aarq/aare packet.
                case "000000000000":
                    return 0;

                //Clock
                case "0000010000FF":
                    // Returns 8, the same class that GetCOSEMObjects passes when it creates this
                    // code in the time-related group.
                    return 8;

                //Data Object
                case "070000090BFF":
                    // Returns 3 for a code whose attribute table decides exactly three elements.
                    return 3;

                //Data
                case "0101000200FF":
                case "0102000200FF":
                case "0000600D00FF":
                case "0000600D01FF":
                case "0100000200FF":
                case "00005E2B01FF":
                    // Six unrelated codes share class 1. One of them, 0100000200FF, is the code
                    // whose elements 1 and 2 all four roles may read.
                    return 1;

                //Activity Calendar
                case "0000160000FF":
                    // Returns 23; this code is not created in GetCOSEMObjects, but the attribute
                    // table decides its elements 1 to 9.
                    return 23;

                //Clock
                case "00000F0002FF":
                case "00000F0009FF":
                case "00000F0005FF":
                    // These three codes return 22, and 00000F0001FF and 00000F0000FF below also
                    // return 22 in a separate group of labels.
                    return 22;

                //Wakeup
                case "00000A006BFF":
                    return 9;

                //Image transfer
                case "00002C0000FF":
                    return 18;

                //Clock
                case "00000F0001FF":
                case "00000F0000FF":
                    return 22;

                //Script table
                case "00000A006AFF":
                    return 9;

                //Clock_Wake0,1,2
                case "000060030AFF":
                case "000160030AFF":
				case "000260030AFF":
                    // All three clock-wake codes return 70, the class GetCOSEMObjects also passes
                    // when creating them.
                    return 70;

                case "0000110000FF":
                    // Returns 71, the class passed for this code in GetCOSEMObjects.
                    return 71;

                //Utility Tables
                case "00001A0000FF":
                    // The codes from here to 00001A0500FF return 50, 51, 52, 53 and 55 in turn.
                    return 50;

                // Load limit monitoring table
                case "00001A0100FF":
                    return 51;

                // Disconnect Control table
                case "00001A0200FF":
                    return 52;

                // New Alarm Handling table
                case "00001A0300FF":
                    return 53;

                // DLMS Load Control - table
                // no DLMS class but we use attributes from disconnect control table as well
                case "00001A0500FF":
                    return 55;

                //Profile Generic
                case "0100630100FF":
                case "0100630200FF":
                    // Both codes return class 7. GetCOSEMObjects creates 0100630100FF with class 7
                    // and 8 elements.
                    return 7;

                //Disconnect Control
                case "01005A0700FF":
                    return 3;

                //MBUS_Slave_Port_Setup_X
                case "0100011800FF":
                case "01000F1800FF":
                    // Returns 5. GetCOSEMObjects creates both codes with class 5 and 9 elements,
                    // and the model switch handles their elements 1 to 9.
                    return 5;

                //Data
                case "0000600100FF":
                case "0000600101FF":
                case "0000600102FF":
                case "0000600103FF":
                case "0000600104FF":
                case "0000600105FF":
                    // Six codes that differ only in their last variant digit all return 1. Their
                    // element 2 models in GetDLMSAttributeModel are octet strings of different
                    // lengths.
                    return 1;

                //RMDAM660AM300Base.COSEMObject: CommunicationMonitoringObjectDoubleBitComparisonAmplitudeAngularFirstHarmonic
                //RMDAM660AM300Base.COSEMObject: CommunicationMonitoringObjectDoubleBitComparisonAngularFirstHarmonic
                //RMDAM660AM300Base.COSEMObject: CommunicationMonitoringObjectDoubleBitComparisonAngularSecondHarmonic
                case "0100010800FF":
                // Each code from here through 01000F0804FF returns 3; case labels with no
                // statements share that single return.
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
                
                // The 0700FF codes listed here return 3 together with the harmonic codes around
                // them; blank lines between labels do not split the group.
                case "01000F0700FF": 
                case "0100010700FF":
                case "0100020700FF":
                case "0100030700FF":
                case "0100040700FF":

                case "01000F0800FF": //Energy Amplitude&Angle second harmonic
                case "0100100800FF": //Energy Amplitude&Angle first harmonic (Inactive)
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

                case "0100010400FF":
                case "0100020400FF":
                case "0100030400FF":
                case "0100040400FF":
                case "0100090400FF":
                case "01000A0400FF":
                    // Six class-5 codes. Each is created in GetCOSEMObjects with 9 as its element
                    // count.
                    return 5;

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
                    // Thirty-six class-4 codes. Label order does not matter: 0100020600FF is
                    // listed after its 01 to 04 variants and still returns 4.
                    return 4;

                case "0000636205FF":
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
                    // Twelve codes return 7. GetCOSEMObjects creates most of them with class 7 and
                    // adds a selective-access entry to their second attribute.
                    return 7;

                case "0000600B00FF":
                case "0000600B01FF":
                case "0000600B02FF":
                case "0000600B04FF":
                case "0000616200FF":
                case "000061620AFF":
                case "0000616201FF":
                case "000061620BFF":
                case "0000600A01FF":
                case "0000600A02FF":
                    // Ten codes return 1. The power-quality group below also returns 1; it is a
                    // separate group with the same result.
                    return 1;

                case "0000600715FF":
                case "0000600709FF":
                case "0100202000FF":
                case "0100342000FF":
                case "0100482000FF":
                case "0100202400FF":
                case "0100342400FF":
                case "0100482400FF":
                    // Eight more class-1 codes. GetCOSEMObjects creates the six whose codes start
                    // with 0100 with class 1 and 2 elements.
                    return 1;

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
                    // Thirty-one codes return 3, most of them power-quality and
                    // instantaneous-value objects created in GetCOSEMObjects with class 3.
                    return 3;

                //Extended register
                case "01001F0400FF":
                case "0100330400FF":
                case "0100470400FF":
                    // Class 5 for three codes whose attribute table decides elements 1 to 9.
                    return 5;

                //Special Days Table
                case "00000D0000FF":
                    // Returns 20, matching the class passed in the tariffs group of
                    // GetCOSEMObjects.
                    return 20;

                //Schedule
                case "00000B0000FF":
                    return 11;

                //RMDAM660AM300Base.COSEMObject: Credit.
                case "00000A0064FF":
                    return 9;

                //RF Specific Objects
                //Utility Tables
                case "00000E0001FF":
                // Both codes return 6. Neither is named by the access tables or the model switches
                // in this class.
                case "00000E0002FF":
                    return 6;

                //M-Bus Client Instances
                case "0001180100FF":
                case "0002180100FF":
                case "0003180100FF":
                case "0004180100FF":
                    // Returns 72 for the four codes that GetCOSEMObjects creates with class 72 and
                    // 12 elements.
                    return 72;

                //M-Bus Master Port Settings Instances
                case "0001600100FF":
                case "0001600101FF":
                case "0002600100FF":
                case "0002600101FF":
                case "0003600100FF":
                case "0003600101FF":
                case "0004600100FF":
                case "0004600101FF":
                    // Eight codes return 1. Their element 2 is modelled as a 48-byte octet string.
                    return 1;

                //M-Bus Diagnostic
                case "0001180400FF":
                case "0002180400FF":
                case "0003180400FF":
                case "0004180400FF":
                    return 70;

                //Script table
                case "00010F0001FF":
                    return 22;

                //Registers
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
                    // Sixteen class-4 codes. GetCOSEMObjects creates each with 5 elements, and the
                    // model switch covers elements 1 to 5.
                    return 4;

                //Falgs, Debug
                case "0001180300FF":
                case "0002180300FF":
                case "0003180300FF":
                case "0004180300FF":
                    // Four codes return 7. Their element 3 is modelled as a six-entry array, and
                    // GetCOSEMObjects adds selective access to their second attribute.
                    return 7;
                
                    //data
                case "0001600A03FF":
                case "0002600A03FF":
                case "0003600A03FF":
                case "0004600A03FF":
                    return 1;

                // RF Modem Settings.
                case "00001D0000FF":
                    return 90;

                // RF Dynamic Settings and Status
                case "00001D0100FF":
                    return 91;

                // RF Static Settings
                case "00001D0200FF":
                    return 92;

                default:
                    // Codes that are not listed, such as 0000290000FF, which GetCOSEMObjects
                    // creates with class 17, get their class from the base.
                    return base.GetDLMSClass(pOBISCode);
            }
        }

        /// <summary>
        /// Describes the data shape of one attribute value, built from octet strings with a fixed
        /// length, integers of set widths, booleans, enums, dates, times, and structures or arrays
        /// of these. The first argument to each factory is a position number. Where an array
        /// repeats a structure, the loops compute positions so that no two leaves in one result
        /// share a number.
        /// </summary>
        public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
        {
            // Codes are matched by exact string; a code with no case here, or a case whose inner
            // switch finds no element, falls through to the base model at the end.
            switch (pElement.InstanceID)
            {
                //RF Specific Objects 
                case "0000600100FF":
                    switch (pElement.Element)
                    {
                        //auth_key
                        case 2:
                            // Element 2 of this code is a 12-byte octet string. The 01, 02 and 03
                            // variants below use 48 bytes and the 05 variant uses 16; element 1 of
                            // all of them comes from the base.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 12);
                    }
                    break;

                case "0000600101FF":
                    switch (pElement.Element)
                    {
                        //auth_key
                        case 2:
                            // The 02 and 03 variants repeat this 48-byte model, each in its own
                            // case. The 04 variant has no case and gets the base model.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 48);
                    }
                    break;

                case "0000600102FF":
                    switch (pElement.Element)
                    {
                        //auth_key
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 48);
                    }
                    break;

                case "0000600103FF":
                    switch (pElement.Element)
                    {
                        //auth_key
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 48);
                    }
                    break;

                case "0000600105FF":
                    switch (pElement.Element)
                    {
                        //auth_key
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 16);
                    }
                    break;

                // Logical Device Name
                case "0100000200FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            // A 10-byte model for the value that all four roles may read in the
                            // attribute table.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 10);
                    }
                    break;

                case "0101000200FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            // 32 bytes, the longest octet string in this switch apart from the
                            // 48-byte values.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 32);
                    }
                    break;

                case "0102000200FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 10);
                    }
                    break;

                case "0001600100FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            // Each of the eight 60010xFF codes that differ only in their third and
                            // fourth characters has its own case with the same 48-byte model for
                            // element 2.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 48);
                    }
                    break;

                case "0002600100FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 48);
                    }
                    break;

                case "0003600100FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 48);
                    }
                    break;

                case "0004600100FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 48);
                    }
                    break;

                case "0001600101FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 48);
                    }
                    break;

                case "0002600101FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 48);
                    }
                    break;

                case "0003600101FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 48);
                    }
                    break;

                case "0004600101FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 48);
                    }
                    break;

                //Script Tables
                case "00000F0001FF":
                    // Elements 1 and 3 of this code have no case, so their models come from the
                    // base.
                    switch (pElement.Element)
                    {
                        case 2:
                            // Element 2 is a structure of a 6-byte octet string and an unsigned
                            // 16-bit value, at positions 1 and 2.
                            IEDLMSModelStructure objStructure = EGCommsCommon.NewDLMSModelStructure();
                            objStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 6));
                            objStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2));
                            return objStructure;
                        case 4:
                            // A one-entry array of a time (position 1) and a date (position 2).
                            // 00000F0000FF and 00000F0002FF build the same shape with a loop that
                            // runs once.
                            IEDLMSModelArray arrEntries = EGCommsCommon.NewDLMSModelArray(0, 1, false);

                            IEDLMSModelStructure objEntry = EGCommsCommon.NewDLMSModelStructure();
                            objEntry.Items.Add(EGCommsCommon.NewDLMSModelTime(1));
                            objEntry.Items.Add(EGCommsCommon.NewDLMSModelDate(2));
                            arrEntries.Items.Add(objEntry);

                            return arrEntries;
                    }
                    break;

                case "000060030AFF":
                    // Element 2 is a boolean, and elements 3 and 4 are enums. The two sibling
                    // codes further down define only element 4.
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelBoolean(1);
                        case 3:
                        case 4:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                    }
                    break;

                case "00000F0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            // For this code element 1 is also modelled, as a 6-byte octet string,
                            // while 00000F0001FF above leaves element 1 to the base.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 4:
                            IEDLMSModelArray arrEntries = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            // The loop runs only for i = 0, so the positions are 0*2+1 = 1 and
                            // 0*2+2 = 2, the same as the unrolled form for 00000F0001FF. Raising
                            // the bound to n would add entries at positions 3 and 4, 5 and 6, and
                            // so on.
                            for (int i = 0; i < 1; i++)
                            {
                                IEDLMSModelStructure objEntry = EGCommsCommon.NewDLMSModelStructure();
                                objEntry.Items.Add(EGCommsCommon.NewDLMSModelTime((uint)(i * 2 + 1)));
                                objEntry.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(i * 2 + 2)));
                                arrEntries.Items.Add(objEntry);
                            }
                            return arrEntries;
                    }
                    break;

                case "0100010400FF":
                case "0100020400FF":
                case "0100030400FF":
                case "0100040400FF":
                case "0100090400FF":
                case "01000A0400FF":
                    // Elements 2, 3 and 8 are unsigned 32-bit, 4 is a signed 8-bit plus unsigned
                    // 8-bit structure, 5 is unsigned 8-bit, and 6 and 7 are date-times. Element 9,
                    // which the attribute table decides, has no case here.
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                        case 3:
                        case 8:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 4:
                            IEDLMSModelStructure objStructure = EGCommsCommon.NewDLMSModelStructure();
                            objStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            objStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            return objStructure;
                        case 5:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 6:
                        case 7:
                            return EGCommsCommon.NewDLMSModelDateTime(1);
                    }
                    break;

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
                    // The five-element layout of these codes puts the scaler structure at element
                    // 3 and the date-time at element 5, one position earlier than the 0400FF block
                    // above.
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 3:
                            IEDLMSModelStructure objStructure = EGCommsCommon.NewDLMSModelStructure();
                            objStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            objStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            return objStructure;
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 5:
                            return EGCommsCommon.NewDLMSModelDateTime(1);
                    }
                    break;

                // Only element 4 is modelled for this code; elements 1 to 3 get the base model.
                case "00000F0002FF":
                    switch (pElement.Element)
                    {
                        case 4:
                            IEDLMSModelArray arrEntries = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            for (int i = 0; i < 1; i++)
                            {
                                IEDLMSModelStructure objEntry = EGCommsCommon.NewDLMSModelStructure();
                                objEntry.Items.Add(EGCommsCommon.NewDLMSModelTime((uint)(i * 2 + 1)));
                                objEntry.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(i * 2 + 2)));
                                arrEntries.Items.Add(objEntry);
                            }
                            return arrEntries;
                    }
                    break;

                // Element 2 is unsigned 32-bit, 5 boolean and 6 enum; the other elements of this
                // code come from the base.
                case "00002C0000FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 5:
                            return EGCommsCommon.NewDLMSModelBoolean(1);
                        case 6:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                    }
                    break;

                case "0100630200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 3:
                            // Fourteen capture entries, each with four leaves at positions i*4 to
                            // i*4+3, starting from 0 rather than 1: entry 0 uses 0 to 3 and entry
                            // 13 uses 52 to 55.
                            IEDLMSModelArray arrCaptureObject = EGCommsCommon.NewDLMSModelArray(0, 14, false);

                            for (int i = 0; i < 14; i++)
                            {
                                IEDLMSModelStructure objCaptureObject = EGCommsCommon.NewDLMSModelStructure();
                                objCaptureObject.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4)));
                                objCaptureObject.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 6));
                                objCaptureObject.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2)));
                                objCaptureObject.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));
                                arrCaptureObject.Items.Add(objCaptureObject);
                            }
                            return arrCaptureObject;
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                    }
                    break;

                // Identical to 0100630200FF above: a 6-byte name, fourteen capture entries and an
                // unsigned 32-bit element 4.
                case "0100630100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 3:
                            IEDLMSModelArray arrCaptureObject = EGCommsCommon.NewDLMSModelArray(0, 14, false);

                            for (int i = 0; i < 14; i++)
                            {
                                IEDLMSModelStructure objCaptureObject = EGCommsCommon.NewDLMSModelStructure();
                                objCaptureObject.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4)));
                                objCaptureObject.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 6));
                                objCaptureObject.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2)));
                                objCaptureObject.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));
                                arrCaptureObject.Items.Add(objCaptureObject);
                            }
                            return arrCaptureObject;
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                    }
                    break;

                /* Metrology */
                case "0100100800FF":
                    // 0100100800FF has its own case, so element 2 is signed 32-bit and element 3
                    // unsigned 64-bit. Element 1 has no case here.
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger32(1);
                        case 3:
                            return EGCommsCommon.NewDLMSModelUnsigned64(1);
                    }
                    break;

                // Uses the same three models as the list that follows, in a case of its own.
                case "0100010800FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 3:
                            IEDLMSModelStructure objStructure = EGCommsCommon.NewDLMSModelStructure();
                            objStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            objStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            return objStructure;
                    }
                    break;

                // Twelve codes share a 6-byte name, an unsigned 32-bit value and a scaler
                // structure of signed 8-bit and unsigned 8-bit.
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
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 3:
                            IEDLMSModelStructure objStructure = EGCommsCommon.NewDLMSModelStructure();
                            objStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            objStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            return objStructure;
                    }
                    break;

                // In these variants element 3 is a plain unsigned 64-bit value instead of the
                // scaler structure. 0100010801FF and 0100010802FF belong to the group above.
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
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 3:
                            return EGCommsCommon.NewDLMSModelUnsigned64(1);
                    }
                    break;

                //Clock
                case "0000010000FF":
                    // Elements 1 and 10 or higher have no case and get the base model.
                    switch (pElement.Element)
                    {
                        // Elements -121 and -120 both get a date-time. -121 is also the element
                        // that GetCustomCOSEMAttributeAccessMode makes readable for its six client
                        // roles.
                        case -121:
                        case -120:
                            return EGCommsCommon.NewDLMSModelDateTime(1);
                        case 2:
                            // Element 2 uses a separate current-UTC date-time model, not the plain
                            // date-time used for elements 5 and 6.
                            return EGCommsCommon.NewDLMSModelCurrentUTCDateTime(1);
                        case 3:
                            // Element 3 is signed 16-bit, 4 unsigned 8-bit, 7 signed 8-bit, 8
                            // boolean and 9 enum.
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

                // Element 2 is unsigned 8-bit, the only element this table decides for this code.
                case "0000010001FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                    }
                    break;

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

                //Cert Log
                case "0000636202FF":
                    // Only element 2 of this log is modelled here; element 1 comes from the base.
                    switch (pElement.Element)
                    {
                        case 2:
                            // 512 entries of three leaves each, at positions i*3+1 to i*3+3: entry
                            // 0 uses 1 to 3 and entry 511 uses 1534 to 1536.
                            IEDLMSModelArray arrBuffer = EGCommsCommon.NewDLMSModelArray(0, 512, false);
                            for (int i = 0; i < 512; i++)
                            {
                                IEDLMSModelStructure objEntry = EGCommsCommon.NewDLMSModelStructure();
                                objEntry.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 3 + 1), 12));
                                objEntry.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 3 + 2)));
                                objEntry.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 3 + 3)));
                                arrBuffer.Items.Add(objEntry);
                            }
                            return arrBuffer;
                    }
                    break;

                //Event Logs
                case "0000636200FF":
                // Nine log codes share this layout; the cert and last-gasp logs have their own
                // layouts.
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
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            // 512 entries of a date-time and an unsigned 8-bit value: entry 0 uses
                            // positions 1 and 2, and entry 511 uses 1023 and 1024.
                            IEDLMSModelArray arrBuffer = EGCommsCommon.NewDLMSModelArray(0, 512, false);
                            for (int i = 0; i < 512; i++)
                            {
                                IEDLMSModelStructure objEntry = EGCommsCommon.NewDLMSModelStructure();
                                objEntry.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(i * 2 + 1)));
                                objEntry.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 2 + 2)));
                                arrBuffer.Items.Add(objEntry);
                            }
                            return arrBuffer;
                    }
                    break;

                //Last Gasp Log
                case "0000636209FF":
                    // Element 1 of this log has no case and comes from the base.
                    switch (pElement.Element)
                    {
                        case 2:
                            // Five leaves per entry, with a nested two-leaf structure at the third
                            // and fourth positions: entry 1 uses 6 to 10 and entry 511 uses 2556
                            // to 2560.
                            IEDLMSModelArray arrBuffer = EGCommsCommon.NewDLMSModelArray(0, 512, false);
                            for (int i = 0; i < 512; i++)
                            {
                                IEDLMSModelStructure objEntry = EGCommsCommon.NewDLMSModelStructure();
                                objEntry.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(i * 5 + 1)));
                                objEntry.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 5 + 2)));

                                IEDLMSModelStructure objScalerUnit = EGCommsCommon.NewDLMSModelStructure();
                                objScalerUnit.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 5 + 3)));
                                objScalerUnit.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 5 + 4)));
                                objEntry.Items.Add(objScalerUnit);

                                objEntry.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 5 + 5), 8));
                                arrBuffer.Items.Add(objEntry);
                            }
                            return arrBuffer;
                    }
                    break;

                // For all four codes, element 1 is a 6-byte name and element 2 unsigned 32-bit.
                case "0000616200FF":
                case "000061620AFF":
                case "0000616201FF":
                case "000061620BFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                    }
                    break;

                // 0000600B01FF is the only 0000600Bxx code with a model case; the others get base
                // models.
                case "0000600B01FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                    }
                    break;

                // Power Quality Objects
                case "0000600715FF":
                // Twenty-seven codes share an unsigned 16-bit element 2; their other elements come
                // from the base.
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
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;

                // Unsigned 32-bit here, compared with unsigned 16-bit for the grouped codes above.
                case "0000600713FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                    }
                    break;

                // Metrology Harmonic-Related Objects
                case "0100010700FF":
                // These four codes use an enum as the second member of element 3, where the
                // register codes above use unsigned 8-bit.
                case "0100020700FF":
                case "0100030700FF":
                case "0100040700FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 3:
                            IEDLMSModelStructure objStructure = EGCommsCommon.NewDLMSModelStructure();
                            objStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            objStructure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                            return objStructure;
                    }
                    break;

                // Metrology Voltage-Related Objects
                case "0100200700FF":
                // Seven codes share an unsigned 16-bit value and a structure of signed 8-bit and
                // enum for element 3.
                case "0100340700FF":
                case "0100480700FF":
                case "01001F0700FF":
                case "0100330700FF":
                case "0100470700FF":
                case "01005A0700FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 3:
                            IEDLMSModelStructure objStructure = EGCommsCommon.NewDLMSModelStructure();
                            objStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            objStructure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                            return objStructure;
                    }
                    break;

                // Element 2 is unsigned 32-bit for all six ratio codes.
                case "0100201800FF": //Ratio phase voltage - Primary
                case "0100341800FF":
                case "0100481800FF":
                case "01001F1800FF": //Ratio phase voltage - Secondary
                case "0100331800FF":
                case "0100471800FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                    }
                    break;
                //RF Specific Objects
                case "00001D0000FF":
                    // Elements 2 to 10 are unsigned 32-bit, matching the nine elements the
                    // attribute table makes read-only for management.
                    switch (pElement.Element)
                    {
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                    }
                    break;

                // Only element 4 is modelled here, as an enum; 000060030AFF above also models
                // elements 2 and 3.
                case "000160030AFF":
                case "000260030AFF":
                    switch (pElement.Element)
                    {
                        case 4:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                    }
                    break;

                // Eleven elements are modelled, matching the element count that GetCOSEMObjects
                // passes for this code.
                case "0000110000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            // objStructure is declared in this section. Because all sections of a
                            // C# switch share one scope, case 8 below reuses the same variable by
                            // assigning to it instead of declaring it again.
                            IEDLMSModelStructure objStructure = EGCommsCommon.NewDLMSModelStructure();
                            objStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1));
                            objStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 6));
                            objStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(3));
                            return objStructure;
                        case 3:
                        case 4:
                        case 5:
                            // Elements 3 to 5 use the generic model rather than a fixed type.
                            return EGCommsCommon.NewDLMSModelGeneric(1);
                        case 6:
                        case 7:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 8:
                            objStructure = EGCommsCommon.NewDLMSModelStructure();
                            objStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1));
                            objStructure.Items.Add(EGCommsCommon.NewDLMSModelDateTime(2));
                            objStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(3));
                            return objStructure;
                        case 9:
                            // Five unsigned 16-bit items at positions 1 to 5. The loop counter is
                            // a uint, so i + 1 needs no cast.
                            IEDLMSModelArray objArray = EGCommsCommon.NewDLMSModelArray(0, 5, false);

                            for (uint i = 0; i < 5; i++)
                            {
                                objArray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i + 1));
                            }
                            return objArray;

                        case 10:
                            return EGCommsCommon.NewDLMSModelBoolean(1);
                        case 11:
                            IEDLMSModelStructure objArrayStruc = EGCommsCommon.NewDLMSModelStructure();
                            // Two inner structures at positions 1 and 2, then 3 and 4. Although
                            // the variable is named like an array, this is a structure model.
                            for (int i = 0; i < 2; i++)
                            {
                                IEDLMSModelStructure objStruc = EGCommsCommon.NewDLMSModelStructure();
                                objStruc.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 2 + 1), 6));
                                objStruc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 2 + 2)));
                                objArrayStruc.Items.Add(objStruc);
                            }
                            return objArrayStruc;                           
                    }
                    break;

                // Elements 1 to 5 and 8 follow the 0400FF register layout, elements 6 and 7 are
                // 20-byte octet strings, and element 9 is unsigned 16-bit.
                case "0100011800FF":
                case "01000F1800FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                        case 3:
                        case 8:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 4:
                            IEDLMSModelStructure objStructure = EGCommsCommon.NewDLMSModelStructure();
                            objStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            objStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            return objStructure;
                        case 5:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 6:
                        case 7:
                            // Both elements share one 20-byte model.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 20);
                        case 9:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;

                //Script table
                case "00000A006AFF":
                    // Elements 3 and 4 have no case here and get the base model.
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            // Twelve scripts with two actions each. Positions step by i*12*2*6 =
                            // 144 per script: the script id is at i*144+1, and action j uses
                            // i*144+j*6+2 to i*144+j*6+6. For i = 1 and j = 1 that is 145 for the
                            // id and 152 to 156 for the action; the largest position used is 1596.
                            IEDLMSModelArray arrScripts = EGCommsCommon.NewDLMSModelArray(0, 12, false);
                            for (int i = 0; i < 12; i++)
                            {
                                IEDLMSModelStructure objScript = EGCommsCommon.NewDLMSModelStructure();
                                objScript.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 12 * 2 * 6 + 1)));
                                IEDLMSModelArray arrActions = EGCommsCommon.NewDLMSModelArray(0, 2, false);
                                for (int j = 0; j < 2; j++)
                                {
                                    IEDLMSModelStructure objAction = EGCommsCommon.NewDLMSModelStructure();
                                    objAction.Items.Add(EGCommsCommon.NewDLMSModelEnum((uint)(i * 12 * 2 * 6 + j * 6 + 2)));
                                    objAction.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 12 * 2 * 6 + j * 6 + 3)));
                                    objAction.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 12 * 2 * 6 + j * 6 + 4), 6));
                                    objAction.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 12 * 2 * 6 + j * 6 + 5)));
                                    objAction.Items.Add(EGCommsCommon.NewDLMSModelGeneric((uint)(i * 12 * 2 * 6 + j * 6 + 6)));
                                    arrActions.Items.Add(objAction);
                                }
                                objScript.Items.Add(arrActions);
                                arrScripts.Items.Add(objScript);
                            }
                            return arrScripts;
                    }
                    break;

                /* M-Bus Objects */
                case "0001180100FF":
                // Twelve elements are modelled, matching the 12 passed for these codes in
                // GetCOSEMObjects.
                case "0002180100FF":
                case "0003180100FF":
                case "0004180100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        // Element 2 has the same 6-byte model as element 1.
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 3:
                            // Four capture definitions of two 11-byte octet strings each, numbered
                            // from 0 at i*2 and i*2+1, so entry 3 uses positions 6 and 7.
                            IEDLMSModelArray arrCaptureDefinition = EGCommsCommon.NewDLMSModelArray(0, 4, false);
                            for (int i = 0; i < 4; i++)
                            {
                                IEDLMSModelStructure objCaptureDefinition = EGCommsCommon.NewDLMSModelStructure();
                                objCaptureDefinition.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 2), 11));
                                objCaptureDefinition.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 2 + 1), 11));
                                arrCaptureDefinition.Items.Add(objCaptureDefinition);
                            }
                            return arrCaptureDefinition;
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

                // Element 2 has no case and gets the base model, while element 3 is a six-entry
                // array and element 4 unsigned 32-bit.
                case "0001180300FF":
                case "0002180300FF":
                case "0003180300FF":
                case "0004180300FF":
                    switch (pElement.Element)
                    {
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 3:
                            // Six entries of four leaves, numbered from 0: entry 5 uses positions
                            // 20 to 23.
                            IEDLMSModelArray objMbusFlagArray = EGCommsCommon.NewDLMSModelArray(0, 6, false);
                            for (int i = 0; i < 6; i++)
                            {
                                IEDLMSModelStructure objStructure = EGCommsCommon.NewDLMSModelStructure();
                                objStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4)));
                                objStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 6));
                                objStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2)));
                                objStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));
                                objMbusFlagArray.Items.Add(objStructure);
                            }
                            return objMbusFlagArray;
                    }
                    break;

                // A 6-byte name and an unsigned 8-bit value, matching the two elements management
                // may read.
                case "0001600A03FF":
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

                // Sixteen codes share the five-element register layout: a name, an unsigned 32-bit
                // value, a scaler structure, an unsigned 8-bit value and a date-time.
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
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 3:
                            IEDLMSModelStructure objInt = EGCommsCommon.NewDLMSModelStructure();
                            objInt.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            objInt.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                            return objInt;
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 5:
                            return EGCommsCommon.NewDLMSModelDateTime(1);
                    }
                    break;

                // Element 2 is a boolean, and elements 3 and 4 are enums, as for the clock-wake
                // code 000060030AFF.
                case "0001180400FF":
                case "0002180400FF":
                case "0003180400FF":
                case "0004180400FF":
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

                // Element 2 is a 6-byte octet string plus an unsigned 16-bit value, and element 3
                // an enum.
                case "00010F0001FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            IEDLMSModelStructure objInt = EGCommsCommon.NewDLMSModelStructure();
                            objInt.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 6));
                            objInt.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2));
                            return objInt;
                        case 3:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                        case 4:
                            // The loop runs once, giving one time and date pair at positions 1 and
                            // 2, the same shape as the clock codes above.
                            IEDLMSModelArray objSwitchArray = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            for (int i = 0; i < 1; i++)
                            {
                                IEDLMSModelStructure objEntry = EGCommsCommon.NewDLMSModelStructure();
                                objEntry.Items.Add(EGCommsCommon.NewDLMSModelTime((uint)(i * 2 + 1)));
                                objEntry.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(i * 2 + 2)));
                                objSwitchArray.Items.Add(objEntry);
                            }
                            return objSwitchArray;
                    }
                    break;

                // Element 2 is a five-member structure at positions 1 to 5.
                case "00005E2B01FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            IEDLMSModelStructure objInt = EGCommsCommon.NewDLMSModelStructure();
                            objInt.Items.Add(EGCommsCommon.NewDLMSModelBoolean(1));
                            objInt.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                            objInt.Items.Add(EGCommsCommon.NewDLMSModelEnum(3));
                            objInt.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(4));
                            objInt.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(5));
                            return objInt;
                        // Any other element breaks out to the base, the same result as having no
                        // default.
                        default:
                            break;
                    }
                    break;
                
                // Only elements 1 and 2 of this code are modelled.
                case "00000A0064FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            // Ninety-seven entries, each with a 16-bit id at i*150+1 and twelve
                            // actions at i*150+j*10+2 to +6. Actions use offsets up to 11*10+6 =
                            // 116, below the step of 150, so entries do not overlap: entry 96
                            // starts at 14401 and its last action ends at 14516.
                            IEDLMSModelArray objCredit = EGCommsCommon.NewDLMSModelArray(0, 97, false);
                            for (int i = 0; i < 97; i++)
                            {
                                IEDLMSModelStructure objT = EGCommsCommon.NewDLMSModelStructure();
                                objT.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 150 + 1)));

                                IEDLMSModelArray arrActions = EGCommsCommon.NewDLMSModelArray(0, 12, false);
                                for (int j = 0; j < 12; j++)
                                {
                                    IEDLMSModelStructure objC = EGCommsCommon.NewDLMSModelStructure();
                                    objC.Items.Add(EGCommsCommon.NewDLMSModelEnum((uint)(i * 150 + j * 10 + 2)));
                                    objC.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 150 + j * 10 + 3)));
                                    objC.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 150 + j * 10 + 4), 6));
                                    objC.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 150 + j * 10 + 5)));
                                    objC.Items.Add(EGCommsCommon.NewDLMSModelGeneric((uint)(i * 150 + j * 10 + 6)));
                                    arrActions.Items.Add(objC);
                                }
                                objT.Items.Add(arrActions);
                                objCredit.Items.Add(objT);
                            }
                            return objCredit;
                    }
                    break;

                //Schedule
                case "00000B0000FF":
                    // Element 1 is a 6-byte name, and element 2 the schedule array; other elements
                    // come from the base.
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            // Sixty entries of three leaves, with entry i at i*3+1 to i*3+3, so
                            // the last entry ends at position 180.
                            IEDLMSModelArray arrSchedule = EGCommsCommon.NewDLMSModelArray(0, 60, false);

                            for (int i = 0; i < 60; i++)
                            {
                                IEDLMSModelStructure objScheduleEntry = EGCommsCommon.NewDLMSModelStructure();
                                objScheduleEntry.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 3 + 1)));
                                objScheduleEntry.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(i * 3 + 2)));
                                objScheduleEntry.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 3 + 3)));
                                arrSchedule.Items.Add(objScheduleEntry);
                            }
                            return arrSchedule;
                    }
                    break;


                //Special Days Table
                case "00000D0000FF":
                    // Ten elements are modelled, matching the element count GetCOSEMObjects passes
                    // for this code.
                    switch (pElement.Element)
                    {
                        case 4:
                        case 8:
                            // Twelve profiles, each a 1-byte octet string at i*8+1 followed by
                            // seven unsigned 8-bit values at i*8+2 to i*8+8. Profile 11 spans
                            // positions 89 to 96.
                            IEDLMSModelArray arrWeekProfileTable = EGCommsCommon.NewDLMSModelArray(0, 12, false);
                            for (int i = 0; i < 12; i++)
                            {
                                IEDLMSModelStructure objWeekProfile = EGCommsCommon.NewDLMSModelStructure();
                                objWeekProfile.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 8 + 1), 1));
                                for (uint j = 0; j < 7; j++)
                                {
                                    objWeekProfile.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 8 + 2) + j));
                                }
                                arrWeekProfileTable.Items.Add(objWeekProfile);
                            }
                            return arrWeekProfileTable;
                        case 5:
                        case 9:
                            // Twenty-four entries stepping by 500: an unsigned 8-bit value at
                            // i*500+1 and forty-eight rows using i*500+j*5+2 to +4. The largest
                            // offset is 47*5+4 = 239, under 500, and entry 23 starts at 11501.
                            // This array passes 1 as its first argument where the others pass 0.
                            IEDLMSModelArray arrCalendaDayTable = EGCommsCommon.NewDLMSModelArray(0, 24, false);
                            for (int i = 0; i < 24; i++)
                            {
                                IEDLMSModelStructure objCalendarDay = EGCommsCommon.NewDLMSModelStructure();
                                objCalendarDay.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 500 + 1)));
                                // The nested array is rebuilt for every outer entry, so each of
                                // the twenty-four entries gets its own forty-eight rows.
                                IEDLMSModelArray arrDayProfileTable = EGCommsCommon.NewDLMSModelArray(1, 48, false);
                                for (int j = 0; j < 48; j++)
                                {
                                    IEDLMSModelStructure objDayProfile = EGCommsCommon.NewDLMSModelStructure();
                                    objDayProfile.Items.Add(EGCommsCommon.NewDLMSModelTime((uint)(i * 500 + j * 5 + 2)));
                                    objDayProfile.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 500 + j * 5 + 3), 6));
                                    objDayProfile.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 500 + j * 5 + 4)));
                                    arrDayProfileTable.Items.Add(objDayProfile);
                                }
                                objCalendarDay.Items.Add(arrDayProfileTable);
                                arrCalendaDayTable.Items.Add(objCalendarDay);
                            }
                            return arrCalendaDayTable;
                        // Element 10 is a single date-time, element 1 a 6-byte name, and elements
                        // 2 and 6 48-byte octet strings.
                        case 10:
                            return EGCommsCommon.NewDLMSModelDateTime(1);
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                        case 6:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 48);
                        case 3:
                        case 7:
                            // Twelve entries of three leaves at i*3+1 to i*3+3, ending at position
                            // 36; the first and last leaf of each entry are 1-byte octet strings.
                            IEDLMSModelArray arrSpecialDays = EGCommsCommon.NewDLMSModelArray(0, 12, false);
                            for (int i = 0; i < 12; i++)
                            {
                                IEDLMSModelStructure objSpecialDayEntry = EGCommsCommon.NewDLMSModelStructure();
                                objSpecialDayEntry.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 3 + 1), 1));
                                objSpecialDayEntry.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(i * 3 + 2)));
                                objSpecialDayEntry.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 3 + 3), 1));
                                arrSpecialDays.Items.Add(objSpecialDayEntry);
                            }
                            return arrSpecialDays;
                    }
                    break;

                // RF Radio time management objects
                case "00000F0009FF":
                    // Element 3 is an enum and element 4 a one-entry time and date array, as for
                    // the clock codes above.
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2: // executed_script
                            IEDLMSModelStructure objExecutedScript = EGCommsCommon.NewDLMSModelStructure();
                            objExecutedScript.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 6));
                            objExecutedScript.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2));
                            return objExecutedScript;
                        case 3: // type
                            return EGCommsCommon.NewDLMSModelEnum(1);
                        case 4: // execution_time
                            // Same one-entry time and date layout as element 4 of 00000F0001FF.
                            IEDLMSModelArray objExecutionTimeArray = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            IEDLMSModelStructure objEntry = EGCommsCommon.NewDLMSModelStructure();
                            objEntry.Items.Add(EGCommsCommon.NewDLMSModelTime(1));
                            objEntry.Items.Add(EGCommsCommon.NewDLMSModelDate(2));
                            objExecutionTimeArray.Items.Add(objEntry);
                            return objExecutionTimeArray;
                    }
                    break;

                // RF Radio time management objects
                case "00000F0005FF":
                    // An identical copy of the 00000F0009FF block, so a change to one is not
                    // picked up by the other.
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2: // executed_script
                            IEDLMSModelStructure objExecutedScript = EGCommsCommon.NewDLMSModelStructure();
                            objExecutedScript.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 6));
                            objExecutedScript.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2));
                            return objExecutedScript;
                        case 3: // type
                            return EGCommsCommon.NewDLMSModelEnum(1);
                        case 4: // execution_time
                            IEDLMSModelArray objExecutionTimeArray = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            IEDLMSModelStructure objEntry = EGCommsCommon.NewDLMSModelStructure();
                            objEntry.Items.Add(EGCommsCommon.NewDLMSModelTime(1));
                            objEntry.Items.Add(EGCommsCommon.NewDLMSModelDate(2));
                            objExecutionTimeArray.Items.Add(objEntry);
                            return objExecutionTimeArray;
                    }
                    break;

            }
            //If not matched by any of the above, let the base try to work out
            return base.GetDLMSAttributeModel(pElement); 

        }       

        /// <summary>
        /// Answers a separate base hook with its own role scheme: client IDs 0, 16, 32, 48, 64 and
        /// 96 on logical device 1 or 45. Client 0 is called parameterization and 16 public in
        /// GetAutoCOSEMAttributeAccessMode, but here they are called pre-established and
        /// parameterization.
        /// </summary>
        protected override ENAttributeAccessMode GetCustomCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // All six flags test different client IDs, so at most one is true for a call, and each
            // accepts logical device 1 or 45.
            bool pLDPreEstablished = (pLogicalDevice == 1 || pLogicalDevice == 45) && (pClientID == 0);
            bool pLDParameterization = (pLogicalDevice == 1 || pLogicalDevice == 45) && (pClientID == 16);
            // The trailing comments mark client IDs 32, 48 and 64 as clashing with the normal
            // logical-device scheme; the code applies them regardless.
            bool pLDManagement = (pLogicalDevice == 1 || pLogicalDevice == 45) && (pClientID == 32); //Clash with Normal LD LND
            bool pLDPublic = (pLogicalDevice == 1 || pLogicalDevice == 45) && (pClientID == 48); //Clash with Normal LD LND
            bool pLDFirmwareUpdateAdministration = (pLogicalDevice == 1 || pLogicalDevice == 45) && (pClientID == 64); //Clash with Normal LD LND
            // Client 96 appears only in this method.
            bool pLDProduction = (pLogicalDevice == 1 || pLogicalDevice == 45) && (pClientID == 96);

            switch (pElement.InstanceID)
            {
                case "0000010000FF":
                    switch (pElement.Element)
                    {
                        // All six roles get ReadOnly for element -121, through two checks that
                        // return the same value. Any other element or code goes to the base.
                        case -121: //No occurrence
                            if (pLDPreEstablished | pLDParameterization)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            // Line breaks inside the condition do not change it; this is a single
                            // OR of four flags.
                            if (pLDManagement |
                                pLDPublic |
                                pLDFirmwareUpdateAdministration |
                                pLDProduction)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
            }
            // Everything except element -121 of 0000010000FF for these six roles is decided by the
            // base.
            return base.GetCustomCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// A new single-entry list is built on every get, so a caller that changes the returned
        /// list does not affect later reads.
        /// </summary>
        public override System.Collections.Generic.IList<ENCommsMethod> SupportedCommsMethods
        {
            get { return new System.Collections.Generic.List<ENCommsMethod>() { ENCommsMethod.DLMS }; }
        }

        /// <summary>
        /// Chooses, per client, where the frame counter is read. Clients 0, 1, 16 and 102 are the
        /// four IDs used by the access tables and GetAssociationName; any other client gets the
        /// base reference.
        /// </summary>
        public override IEFrameCounterReference GetFrameCounterReference(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, CosemMode pCOSEMMode, ENConnectionType pConnectionType)
        {
            switch (pClientID)
            {
                case 0:
                    // All four cases pass identical arguments: code 00002B0100FF, element 2,
                    // modelled as unsigned 32-bit. That code appears nowhere else in this class.
                    return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0100FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
                case 1:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0100FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
                case 16:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0100FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
                case 102:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0100FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
                default:
                    // Logical device, authentication, mode and connection type affect the result
                    // only on this path.
                    return base.GetFrameCounterReference(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
            }
        }

        /// <summary>
        /// Gives the argument model for a method call. Only the codes below are answered here;
        /// everything else goes to the base.
        /// </summary>
        public override IEDLMSModelItem GetDLMSMethodModel(ESElement pElement)
        {
            switch (pElement.InstanceID)
            {
                case "000060030AFF": //Cloc_Wake0
                case "000160030AFF": //Cloc_Wake1
                case "000260030AFF": //Cloc_Wake2
                    // Methods 1 and 2 of the three clock-wake codes take a signed 8-bit argument;
                    // the method table grants them to management.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                    }
                    break;

                // Method 1 takes an unsigned 16-bit argument. The method table lets management and
                // parameterization call it and refuses every other client.
                case "00000A0001FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;

                // Method 1 takes a signed 8-bit argument, and the method table grants it to
                // management only.
                case "0000620100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                    }
                    break;

                /* M-Bus */
                case "0001180100FF":
                case "0002180100FF":
                case "0003180100FF":
                case "0004180100FF":
                    // Methods 1 and 2 take an unsigned 8-bit argument and methods 3 to 5 a signed
                    // 8-bit one; the method table grants all five to management.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 3:
                        case 4:
                        case 5:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                    }
                    break;
            }
            //If not matched by any of the above, ask the base
            return base.GetDLMSMethodModel(pElement);
        }

    }
}
