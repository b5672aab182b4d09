/*
 * Decides, for one meter model, which access mode each client association gets on specific COSEM
 * attributes and methods, and gives the DLMS data shape for a few attributes. It builds on
 * ECMDAS300RussiaBase. Both access lookups share one pattern: turn the logical device and client
 * SAP into flags, match the exact instance ID string, then return a mode only for the listed
 * attribute or method indices and clients. Every other request is passed to the base class. The
 * remaining members report fixed facts about the model: its type, its name and its contract count.
 * No state is stored, so the calls can come in any order and each answer depends only on its
 * arguments.
 */
using System;
using System.Xml.Serialization;

namespace TELLERA.PMU
{
    /// <summary>
    /// Holds no fields and overrides only lookups, so every instance gives the same answers. A
    /// request this class does not match is answered by ECMDAS300RussiaBase, which makes the base
    /// the default for all unlisted objects.
    /// </summary>
    public class ECMDAS300Russia01 : ECMDAS300RussiaBase
    {
        #region COSEM Element Overrides

        /// <summary>
        /// Gets the access level granted for a COSEM attribute, on a given logical device, for a given association LN.
        /// </summary>
        /// <param name="pElement">COSEM attribute element.</param>
        /// <param name="pLogicalDevice">Logical device to be accessed.</param>
        /// <param name="pClientID">Client SAP of the requested association LN.</param>
        /// <returns>Access level granted.</returns>
        protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // LDN levels of access
            bool bPrivateManager = (pLogicalDevice == 1) && (pClientID == 16);	// 16
            // Each flag pairs logical device 1 with one client SAP. pClientID is a single value,
            // so at most one flag is true per call. When pLogicalDevice is anything other than 1,
            // all five flags are false, no branch below can return, and the request always reaches
            // the base call at the end. bPrivateManager is read only in the case for
            // "0000600705FF".
            bool bMePReader = (pLogicalDevice == 1) && (pClientID == 3);		    // 3
            bool bEnergyReadOnlyAccess = (pLogicalDevice == 1) && (pClientID == 2);	// 2
            bool bPublicReader = (pLogicalDevice == 1) && (pClientID == 1);		// 1
            bool bNoAccess = (pLogicalDevice == 1) && (pClientID == 0);		        // 0

            // bAttributeID is given pElement.Element inside each case before use. It is compared
            // against small positive index literals, and any index a case does not list breaks out
            // to the base answer.
            sbyte bAttributeID;

            // Instance IDs are matched as exact, case-sensitive strings, so a lowercase variant of
            // a listed ID matches nothing and goes to the base. A null InstanceID also matches no
            // case. Within a branch, a return fixes the answer for the flagged client; a break, or
            // a client with no listed rule, leads to the base call, so this switch only changes
            // the base result for the listed objects.
            switch (pElement.InstanceID)
            {
                // Special case - Energy registers CosemRegisters.   Last month values. EAiad,minus EAiad,EAp
                case "000000010CFF":
                // Trace: device 1, client 2, attribute 2 gives bEnergyReadOnlyAccess, so the
                // result is ReadOnly. The same client asking for attribute 3 breaks to the base.
                // Client 16 or 3 goes to the base for every attribute, because no flag tested here
                // covers them.
                case "000000010DFF":
                    bAttributeID = pElement.Element;
                    if (bAttributeID == 1 || bAttributeID == 2)
                    {
                        if (bEnergyReadOnlyAccess || bPublicReader || bNoAccess)
                        {
                            return ENAttributeAccessMode.ReadOnly;
                        }
                    }
                    break;

                // Special case - Double Actual Integral Registers.   EP, EQinc, EQdec, EAinc, EAdec
                case "00000B0002FF":
                // The logical name (attribute 1) and the value (attribute 2) get different rules.
                // Example: for attribute 2, client 2 gets ReadOnly, while client 1 or 0 gets
                // NoAccess. For attribute 1, all three of those clients get ReadOnly. Clients 3
                // and 16, and any attribute other than 1 or 2, fall to the base.
                case "00000B0003FF":
                case "00000B0005FF":
                case "00000B0006FF":
                    bAttributeID = pElement.Element;
                    switch (bAttributeID)
                    {
                        // logical_name - attribute 1 - read access
                        case 1:
                            if (bEnergyReadOnlyAccess || bPublicReader || bNoAccess)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        // value attribute 2
                        case 2:
                            if (bEnergyReadOnlyAccess)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (bPublicReader || bNoAccess)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            break;
                    }
                    break;

                // Special case - Extended Register objects - eaiad,eaiadconst,eaiadPlus1
                case "00000D0002FF":
                // There are two bands of attributes. Attributes 1 to 5 are readable by clients 2,
                // 1 and 0. Attributes 6 to 10 are readable only by client 2, and clients 1 and 0
                // get NoAccess. Example: client 1 asking for attribute 7 gets NoAccess, and
                // attribute 11 goes to the base.
                case "00000D0003FF":
                    bAttributeID = pElement.Element;
                    switch (bAttributeID)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (bEnergyReadOnlyAccess || bPublicReader || bNoAccess)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                            if (bEnergyReadOnlyAccess)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (bPublicReader || bNoAccess)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            break;
                    }
                    break;
                // Special case - Z modifier (ratio) - CT and VT (39.2.21)
                case "00000F0102FF":
                // Unlike most cases, bMePReader is in the read-only group here. Clients 3, 2, 1
                // and 0 all get ReadOnly for attributes 1 to 4, so only client 16 and attributes
                // outside 1 to 4 reach the base.
                case "00000F0103FF":
                    bAttributeID = pElement.Element;
                    switch (bAttributeID)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                            if (bMePReader || bEnergyReadOnlyAccess || bPublicReader || bNoAccess)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                // Special case - Z modifier (ratio) numerator - CT and VT (39.2.21)
                case "00000F0202FF":
                // The rules match the ratio case just above but live in a separate branch, so a
                // change to one pair of IDs does not affect the other.
                case "00000F0203FF":
                    bAttributeID = pElement.Element;
                    switch (bAttributeID)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                            if (bMePReader || bEnergyReadOnlyAccess || bPublicReader || bNoAccess)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                // There are three bands. Attribute 1 is readable by clients 2, 1 and 0. Attributes
                // 2, 8 and 9 are readable only by client 2, with clients 1 and 0 getting NoAccess.
                // Attributes 3 to 7 are readable by clients 2 and 1, and client 0 gets NoAccess.
                // Example: attribute 5 gives ReadOnly for client 1 but NoAccess for client 0.
                case "0000160001FF":
                    bAttributeID = pElement.Element;
                    switch (bAttributeID)
                    {
                        // logical_name - attribute 1 - read access
                        case 1:
                            if (bEnergyReadOnlyAccess || bPublicReader || bNoAccess)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                        case 8:
                        case 9:
                            if (bEnergyReadOnlyAccess)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (bPublicReader || bNoAccess)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            if (bEnergyReadOnlyAccess || bPublicReader)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (bNoAccess)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            break;
                    }
                    break;
                // Special case - Indirect limiters - logical_name - attribute 1 - read access
                case "00005E222AFF":
                // Attribute 1 is ReadOnly for clients 2, 1 and 0. Attribute 2 is ReadOnly only for
                // client 2 and NoAccess for clients 1 and 0. Other attributes go to the base.
                case "00005E222BFF":
                    bAttributeID = pElement.Element;
                    switch (bAttributeID)
                    {
                        case 1:
                            if (bEnergyReadOnlyAccess || bPublicReader || bNoAccess)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                            if (bEnergyReadOnlyAccess)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (bPublicReader || bNoAccess)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            break;
                    }
                    break;
                // Special case - Indirect limiters - logical_name - attribute 1 - read access
                case "00005E226EFF":
                    // This has the same shape as the two IDs above, except that attribute 3 joins
                    // attribute 1 in the band that clients 2, 1 and 0 can read.
                    bAttributeID = pElement.Element;
                    switch (bAttributeID)
                    {
                        case 1:
                        case 3:
                            if (bEnergyReadOnlyAccess || bPublicReader || bNoAccess)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                            if (bEnergyReadOnlyAccess)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (bPublicReader || bNoAccess)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            break;
                    }
                    break;
                case "0000600E02FF":
                // bMePReader takes part here too, so attributes 1 and 2 are ReadOnly for clients
                // 3, 2, 1 and 0. Client 16 and other attributes use the base rule.
                case "0000600E03FF":
                    bAttributeID = pElement.Element;
                    switch (bAttributeID)
                    {
                        // logical_name - attribute 1 - read access
                        case 1:
                        case 2:
                            if (bMePReader || bEnergyReadOnlyAccess || bPublicReader || bNoAccess)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                // Special case - Data Profile - logical_name - attribute 1 - read access + 2 - AN17 SLC requirement (nov 2009 onwards)
                case "0000620102FF":
                // Attributes 1 to 8 are ReadOnly for clients 2, 1 and 0. Method access for these
                // same two IDs is set separately in GetAutoCOSEMMethodAccessMode.
                case "0000620103FF":
                    bAttributeID = pElement.Element;
                    switch (bAttributeID)
                    {
                        // logical_name - attribute 1 - read access
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (bEnergyReadOnlyAccess || bPublicReader || bNoAccess)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                // Special case - Data Profile - logical_name - attribute 1 - read access
                case "0000620202FF":
                // The attribute rules match the pair above: indices 1 to 8 are ReadOnly for
                // clients 2, 1 and 0, and all else goes to the base.
                case "0000620203FF":
                    bAttributeID = pElement.Element;
                    switch (bAttributeID)
                    {
                        // logical_name - attribute 1 - read access
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (bEnergyReadOnlyAccess || bPublicReader || bNoAccess)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                //Special case - GMT offset and DST offset
                case "0080030300FF":
                    // This is the only branch in the method that returns ReadAndWrite. Clients 2
                    // and 1 may write attributes 1, 2 and 3, and client 0 gets NoAccess. The two
                    // inner branches give the same results. Other attributes and clients 16 and 3
                    // go to the base.
                    bAttributeID = pElement.Element;
                    switch (bAttributeID)
                    {
                        case 1:
                        case 3:
                            if (bEnergyReadOnlyAccess || bPublicReader)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            if (bNoAccess)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            break;
                        case 2:
                            if (bEnergyReadOnlyAccess || bPublicReader)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            if (bNoAccess)
                            {
                                return ENAttributeAccessMode.NoAccess;
                            }
                            break;
                    }
                    break;
                //Special case - Tariff High and LowResolution modules

                case "0100010614FF":
                // This list holds 28 IDs in two runs of 14, one starting "0100010" and one
                // "0100020", with the suffixes 1B to 1D absent from each run. The same 28 IDs
                // appear in GetAutoCOSEMMethodAccessMode, so adding or removing an ID here leaves
                // method access unchanged unless that list is edited too.
                case "0100010615FF":
                case "0100010616FF":
                case "0100010617FF":
                case "0100010618FF":
                case "0100010619FF":
                case "010001061AFF":
                case "010001061EFF":
                case "010001061FFF":
                case "0100010620FF":
                case "0100010621FF":
                case "0100010622FF":
                case "0100010623FF":
                case "0100010624FF":
                case "0100020614FF":
                case "0100020615FF":
                case "0100020616FF":
                case "0100020617FF":
                case "0100020618FF":
                case "0100020619FF":
                case "010002061AFF":
                case "010002061EFF":
                case "010002061FFF":
                case "0100020620FF":
                case "0100020621FF":
                case "0100020622FF":
                case "0100020623FF":
                case "0100020624FF":
                    // Attributes 1 to 5 of every ID above are ReadOnly for clients 2, 1 and 0.
                    // Attribute 6 and higher, and clients 16 and 3, fall to the base.
                    bAttributeID = pElement.Element;
                    switch (bAttributeID)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (bEnergyReadOnlyAccess || bPublicReader || bNoAccess)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                 //Special case - register tariff high resolution current billing period

                case "0100010814FF":
                // This list holds 84 IDs in six runs of 14, with prefixes 010001, 010002, 010005,
                // 010006, 010007 and 010008, all sharing the "08" byte. Attributes 1 to 3 are
                // ReadOnly for clients 2, 1 and 0.
                case "0100010815FF":
                case "0100010816FF":
                case "0100010817FF":
                case "0100010818FF":
                case "0100010819FF":
                case "010001081AFF":
                case "010001081EFF":
                case "010001081FFF":
                case "0100010820FF":
                case "0100010821FF":
                case "0100010822FF":
                case "0100010823FF":
                case "0100010824FF":
                case "0100020814FF":
                case "0100020815FF":
                case "0100020816FF":
                case "0100020817FF":
                case "0100020818FF":
                case "0100020819FF":
                case "010002081AFF":
                case "010002081EFF":
                case "010002081FFF":
                case "0100020820FF":
                case "0100020821FF":
                case "0100020822FF":
                case "0100020823FF":
                case "0100020824FF":
                case "0100050814FF":
                case "0100050815FF":
                case "0100050816FF":
                case "0100050817FF":
                case "0100050818FF":
                case "0100050819FF":
                case "010005081AFF":
                case "010005081EFF":
                case "010005081FFF":
                case "0100050820FF":
                case "0100050821FF":
                case "0100050822FF":
                case "0100050823FF":
                case "0100050824FF":
                case "0100060814FF":
                case "0100060815FF":
                case "0100060816FF":
                case "0100060817FF":
                case "0100060818FF":
                case "0100060819FF":
                case "010006081AFF":
                case "010006081EFF":
                case "010006081FFF":
                case "0100060820FF":
                case "0100060821FF":
                case "0100060822FF":
                case "0100060823FF":
                case "0100060824FF":
                case "0100070814FF":
                case "0100070815FF":
                case "0100070816FF":
                case "0100070817FF":
                case "0100070818FF":
                case "0100070819FF":
                case "010007081AFF":
                case "010007081EFF":
                case "010007081FFF":
                case "0100070820FF":
                case "0100070821FF":
                case "0100070822FF":
                case "0100070823FF":
                case "0100070824FF":
                case "0100080814FF":
                case "0100080815FF":
                case "0100080816FF":
                case "0100080817FF":
                case "0100080818FF":
                case "0100080819FF":
                case "010008081AFF":
                case "010008081EFF":
                case "010008081FFF":
                case "0100080820FF":
                case "0100080821FF":
                case "0100080822FF":
                case "0100080823FF":
                case "0100080824FF":
                    bAttributeID = pElement.Element;
                    switch (bAttributeID)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (bEnergyReadOnlyAccess || bPublicReader || bNoAccess)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                //Special case - register tariff high resolution previous billing period

                case "0100010914FF":
                // This mirrors the previous list string for string, with "09" in place of "08" and
                // the same 84 IDs in six runs. The rule is also the same: attributes 1 to 3 are
                // ReadOnly for clients 2, 1 and 0.
                case "0100010915FF":
                case "0100010916FF":
                case "0100010917FF":
                case "0100010918FF":
                case "0100010919FF":
                case "010001091AFF":
                case "010001091EFF":
                case "010001091FFF":
                case "0100010920FF":
                case "0100010921FF":
                case "0100010922FF":
                case "0100010923FF":
                case "0100010924FF":
                case "0100020914FF":
                case "0100020915FF":
                case "0100020916FF":
                case "0100020917FF":
                case "0100020918FF":
                case "0100020919FF":
                case "010002091AFF":
                case "010002091EFF":
                case "010002091FFF":
                case "0100020920FF":
                case "0100020921FF":
                case "0100020922FF":
                case "0100020923FF":
                case "0100020924FF":
                case "0100050914FF":
                case "0100050915FF":
                case "0100050916FF":
                case "0100050917FF":
                case "0100050918FF":
                case "0100050919FF":
                case "010005091AFF":
                case "010005091EFF":
                case "010005091FFF":
                case "0100050920FF":
                case "0100050921FF":
                case "0100050922FF":
                case "0100050923FF":
                case "0100050924FF":
                case "0100060914FF":
                case "0100060915FF":
                case "0100060916FF":
                case "0100060917FF":
                case "0100060918FF":
                case "0100060919FF":
                case "010006091AFF":
                case "010006091EFF":
                case "010006091FFF":
                case "0100060920FF":
                case "0100060921FF":
                case "0100060922FF":
                case "0100060923FF":
                case "0100060924FF":
                case "0100070914FF":
                case "0100070915FF":
                case "0100070916FF":
                case "0100070917FF":
                case "0100070918FF":
                case "0100070919FF":
                case "010007091AFF":
                case "010007091EFF":
                case "010007091FFF":
                case "0100070920FF":
                case "0100070921FF":
                case "0100070922FF":
                case "0100070923FF":
                case "0100070924FF":
                case "0100080914FF":
                case "0100080915FF":
                case "0100080916FF":
                case "0100080917FF":
                case "0100080918FF":
                case "0100080919FF":
                case "010008091AFF":
                case "010008091EFF":
                case "010008091FFF":
                case "0100080920FF":
                case "0100080921FF":
                case "0100080922FF":
                case "0100080923FF":
                case "0100080924FF":
                    bAttributeID = pElement.Element;
                    switch (bAttributeID)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (bEnergyReadOnlyAccess || bPublicReader || bNoAccess)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                //Special case - current of billing date band AN18
                case "01000C2100FF"://instantaneous quantities
                    // Attributes 1 to 3 are ReadOnly for clients 2, 1 and 0. This ID also gets a
                    // hand-built data model for attributes 2 and 3 in GetDLMSAttributeModel.
                    bAttributeID = pElement.Element;
                    switch (bAttributeID)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (bEnergyReadOnlyAccess || bPublicReader || bNoAccess)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                //Special case - current of billing date band AN18
                case "01000C2500FF"://instantaneous quantities
                    // This is the same rule as the ID above, kept as its own branch. It is also
                    // one of the IDs given a custom data model in GetDLMSAttributeModel.
                    bAttributeID = pElement.Element;
                    switch (bAttributeID)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (bEnergyReadOnlyAccess || bPublicReader || bNoAccess)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                    
                //Special case - Language
                case "0000600705FF":
                    // This is the only branch that reads bPrivateManager. Attributes 1 and 2 are
                    // ReadOnly for clients 16, 2, 1 and 0, while client 3 goes to the base.
                    bAttributeID = pElement.Element;
                    switch (bAttributeID)
                    {
                        case 1:
                        case 2:
                            if (bPrivateManager || bEnergyReadOnlyAccess || bPublicReader || bNoAccess)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
            }
            // Every break and every unmatched ID end here, as does any request whose logical
            // device is not 1. Example: device 2, client 2, "00000B0002FF", attribute 2 has all
            // flags false and so returns whatever the base class decides.
            return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Gets the access level granted for a COSEM method, on a given logical device, for a given association LN.
        /// </summary>
        /// <param name="pElement">COSEM method element.</param>
        /// <param name="pLogicalDevice">Logical device to be accessed.</param>
        /// <param name="pClientID">Client SAP of the requested association LN.</param>
        /// <returns>Access level granted.</returns>
        protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // LDN levels of access
            bool bEnergyReadOnlyAccess = (pLogicalDevice == 1) && (pClientID == 2);	// 2
            // Only three flags are built here, so requests from clients 16 and 3 never match a
            // rule in this method and always take the base answer. The switch below follows the
            // attribute method: an exact ID match, a return for listed method indices and clients,
            // and a break to the base for the rest.
            bool bPublicReader = (pLogicalDevice == 1) && (pClientID == 1);		// 1
            bool bNoAccess = (pLogicalDevice == 1) && (pClientID == 0);		        // 0

            // Despite its name, bAttributeID holds the method index taken from pElement.Element in
            // the branches that use it.
            sbyte bAttributeID;

            // Instance IDs are compared as exact, case-sensitive strings. Unlisted IDs and a null
            // InstanceID go straight to the base.
            switch (pElement.InstanceID)
            {
                case "00000A0000FF": //reset
                    // For method 1, client 2 gets NoAccess and clients 1 and 0 get Access. Any
                    // other method index, or client 16 or 3, goes to the base.
                    bAttributeID = pElement.Element;
                    if (bAttributeID == 1)
                    {
                        if (bEnergyReadOnlyAccess)
                        {
                            return ENMethodAccessMode.NoAccess;
                        }
                        if (bPublicReader || bNoAccess)
                        {
                            return ENMethodAccessMode.Access;
                        }
                    }
                    break;
                //Special case - Extended Register objects - last month
                case "00000D0002FF":
                case "00000D0003FF":
                    // Method 1 uses the same split as the reset entry above: client 2 gets
                    // NoAccess and clients 1 and 0 get Access. Other indices go to the base.
                    bAttributeID = pElement.Element;
                    if (bAttributeID == 1)
                    {
                        if (bEnergyReadOnlyAccess)
                        {
                            return ENMethodAccessMode.NoAccess;
                        }
                        if (bPublicReader || bNoAccess)
                        {
                            return ENMethodAccessMode.Access;
                        }
                    }
                    break;
                //Special case - Data Profile - method 1: reset , method 2 capture - read access
                case "0000620102FF":
                case "0000620103FF":
                    // These branches switch on pElement.Element directly. Method 1 is allowed for
                    // clients 2, 1 and 0. Method 2 gets NoAccess for clients 2 and 1 but Access
                    // for client 0. Example: client 1 calling method 2 gets NoAccess.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bEnergyReadOnlyAccess || bPublicReader || bNoAccess)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        case 2:
                            if (bEnergyReadOnlyAccess || bPublicReader)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            if (bNoAccess)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;
                //Special case - Data Profile - logical_name - method 1: reset , method 2 capture - read access
                case "0000620202FF":
                case "0000620203FF":
                    // The method rules match the previous pair: method 1 is open to clients 2, 1
                    // and 0, and method 2 is open only to client 0.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bEnergyReadOnlyAccess || bPublicReader || bNoAccess)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        case 2:
                            if (bEnergyReadOnlyAccess || bPublicReader)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            if (bNoAccess)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;
                //Special case - Tariff High and LowResolution modules

                case "0100010614FF":
                // This is the same 28-ID list used for the attribute rules. Method 1 gives three
                // different results: client 2 gets NoAccess, client 1 gets AuthenticatedAccess and
                // client 0 gets Access. This is the only place in the class that returns
                // AuthenticatedAccess. Other method indices go to the base.
                case "0100010615FF":
                case "0100010616FF":
                case "0100010617FF":
                case "0100010618FF":
                case "0100010619FF":
                case "010001061AFF":
                case "010001061EFF":
                case "010001061FFF":
                case "0100010620FF":
                case "0100010621FF":
                case "0100010622FF":
                case "0100010623FF":
                case "0100010624FF":
                case "0100020614FF":
                case "0100020615FF":
                case "0100020616FF":
                case "0100020617FF":
                case "0100020618FF":
                case "0100020619FF":
                case "010002061AFF":
                case "010002061EFF":
                case "010002061FFF":
                case "0100020620FF":
                case "0100020621FF":
                case "0100020622FF":
                case "0100020623FF":
                case "0100020624FF":
                    bAttributeID = pElement.Element;
                    switch (bAttributeID)
                    {
                        case 1:
                            if (bEnergyReadOnlyAccess)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            if (bPublicReader)
                            {
                                return ENMethodAccessMode.AuthenticatedAccess;
                            }
                            if (bNoAccess)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;
            }
            // This is reached on every break and for every unmatched ID or logical device other
            // than 1, so the base class is the default for method access.
            return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Gets the number of contracts supported by this meter model.
        /// </summary>
        protected override byte NumberOfContracts
        {
            // The getter returns a literal, so every instance reports 3 and the value cannot
            // change at run time.
            get { return 3; }  // This model uses just the first three.
        }

        #endregion

        #region ECMeterModel

        /// <summary>
        /// Gets the meter type for this meter 
        /// </summary>
        public override ENMeterType GetMeterType()
        {
            // The getter returns one fixed enum member, so the reported type does not depend on
            // any state of the instance.
            return ENMeterType.AS300Russia01;   // 123
        }

        /// <summary>
        /// Gets the name of the model
        /// </summary>
        public override string Name
        {
            // The name text is read from the static MeterName of ERMDAS300Russia01, so changing
            // the displayed name means editing that member, not this property.
            get { return ERMDAS300Russia01.MeterName; }
        }
        #endregion

        #region DLMS Element Overrides

        /// <summary>
        /// Gets the property metadata of a DLMS attribute that uses a construct not available in the auto COSEM database.
        /// </summary>
        /// <param name="pElement">COSEM attribute element.</param>
        /// <returns>Model of the DLMS property metadata (or <c>null</c> if not available).</returns>
        public sealed override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
        {
            // Unlike the switches above, calling Equals on sInstanceID throws
            // NullReferenceException if InstanceID is null. A non-null instance ID is therefore
            // required here.
            string sInstanceID = pElement.InstanceID;

            // string.Equals compares ordinally and is case-sensitive. The first two IDs also carry
            // attribute-access rules above for attributes 1 to 3. The third ID has no access rule
            // in this class and gets base access.
            if
            (
                sInstanceID.Equals("01000C2100FF")
                || sInstanceID.Equals("01000C2500FF")
                || sInstanceID.Equals("000060070FFF")
            )
            {
                // Only elements 2 and 3 of these IDs get a model built here. Element 1 or any
                // other index goes to the base.
                switch (pElement.Element)
                {
                    case 2:
                        // Attribute 2 is described as one unsigned 32-bit value.
                        return EGCommsCommon.NewDLMSModelUnsigned32(1u);
                    case 3:
                        // Attribute 3 is described as a two-item structure built fresh on each
                        // call, with the items added in this fixed order: a signed 8-bit item
                        // followed by an unsigned 8-bit item.
                        IEDLMSModelStructure oSimpleDiary = EGCommsCommon.NewDLMSModelStructure();

                        oSimpleDiary.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1u)); // Need to be signed as have negative values in the array of structures.
                        oSimpleDiary.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2u));

                        return oSimpleDiary;
                }
            }
            // IDs and elements not matched above take their model from the base class, which the
            // summary says may be null when none is available.
            return base.GetDLMSAttributeModel(pElement);
        }

        #endregion
    }
}
