/*
 * Overrides the base class's automatic COSEM attribute access lookup with a fixed table written as
 * nested switch statements. The instance ID string selects an object, the element number selects
 * an attribute, and seven flags derived from the logical device number and the client ID select
 * the access mode returned for that pair. Any request the table does not settle breaks out of both
 * switches and is handed unchanged to the base implementation, so the override only narrows or
 * widens what the base would answer. The method reads nothing but its three parameters and keeps
 * no state between calls.
 */
using System;



namespace TELLERA.PMU
{
    public partial class ECMDAS300PSSWG01 : ECMDAS300PBase
    {

        /// <summary>
        /// Returns the access mode for one attribute of one object as seen by one client. The
        /// result comes from the first matching return below; when nothing matches, control reaches
        /// the final call to the base implementation with the same three arguments. Because
        /// pElement is dereferenced immediately in the outer switch, a null pElement throws before
        /// any lookup happens.
        /// </summary>
        protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, UInt16 pLogicalDevice, Byte pClientID)
        {
            // Each of the seven flags needs pLogicalDevice to be 1 or 45, and each then tests a
            // different pClientID value: 32, 0, 48, 80, 64, 96 and 16. Since no two flags share a
            // client ID, at most one flag is true on any call. For example, logical device 45 with
            // client 64 sets only bisPCOverGSM. Logical device 2, or client 1, leaves all seven
            // false, so every flag-based branch below skips its returns and defers to the base.
            bool bisMC = ((pLogicalDevice == 1) || (pLogicalDevice == 45)) && (pClientID == 32);
            bool bisPC = ((pLogicalDevice == 1) || (pLogicalDevice == 45)) && (pClientID == 0);
            bool bisHHU = ((pLogicalDevice == 1) || (pLogicalDevice == 45)) && (pClientID == 48);
            bool bisHHUBoot = ((pLogicalDevice == 1) || (pLogicalDevice == 45)) && (pClientID == 80);
            bool bisPCOverGSM = ((pLogicalDevice == 1) || (pLogicalDevice == 45)) && (pClientID == 64);
            bool bisGSMBoot = ((pLogicalDevice == 1) || (pLogicalDevice == 45)) && (pClientID == 96);
            // bLocal follows the same pattern as the six flags above it, using client ID 16. Only
            // a minority of branches mention bLocal. Where it is missing from a condition, a
            // client 16 request on logical device 1 or 45 gets no answer here and is resolved by
            // the base method instead.
            bool bLocal = ((pLogicalDevice == 1) || (pLogicalDevice == 45)) && (pClientID == 16);

            // The switch on a string compares with ordinal, case-sensitive equality, so an ID
            // written with lowercase hex digits, or with a different length, matches no case label
            // and goes to the base. A null InstanceID also matches no label and reaches the base
            // call instead of throwing. C# rejects duplicate case labels, so each ID string can
            // appear only once in this switch.
            switch (pElement.InstanceID)
            {
                // This branch and the limiter branch near the end test pClientID directly and
                // never consult the flags. The logical device number therefore has no effect here:
                // logical device 7 with client 48 and element 3 still returns ReadAndWrite.
                // Clients 16 and 80 are absent from the checks, so they fall through to the base
                // even on logical device 1 or 45.
                case "0000630203FF":
                    switch (pElement.Element)
                    {
                        // Elements 1 to 8 repeat the same five client checks word for word.
                        // Element 9, element 0 or any negative element matches no inner case and
                        // leaves the inner switch without returning. A change to the allowed
                        // clients has to be made in all eight blocks to keep them consistent.
                        case 1:
                            if (pClientID == 0)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 32)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 48)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 64)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 96)
                                return ENAttributeAccessMode.ReadAndWrite;
                            // This break leaves only the inner switch. The outer break that
                            // follows then leaves the instance switch, and execution reaches the
                            // base call at the end of the method. The same two-level exit is used
                            // by every nested branch in the method.
                            break;
                        case 2:
                            if (pClientID == 0)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 32)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 48)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 64)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 96)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 3:
                            if (pClientID == 0)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 32)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 48)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 64)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 96)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 4:
                            if (pClientID == 0)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 32)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 48)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 64)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 96)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 5:
                            if (pClientID == 0)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 32)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 48)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 64)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 96)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 6:
                            if (pClientID == 0)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 32)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 48)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 64)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 96)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 7:
                            if (pClientID == 0)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 32)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 48)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 64)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 96)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 8:
                            if (pClientID == 0)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 32)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 48)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 64)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 96)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    // Reached only when no element or client check above returned; from here,
                    // control goes straight to the base implementation.
                    break;

                // Only elements 1 and 2 are handled, and only for five of the flags. bLocal and
                // bisHHUBoot are not listed, so those clients go to the base. The inner if has no
                // braces and no else, so a false inner test also ends at the break below.
                case "0100000902FF": // Self-read measurement datetime
                    if ((pElement.Element == 1)
                        || (pElement.Element == 2))
                        if (bisPCOverGSM
                            || bisGSMBoot
                            || bisPC
                            || bisHHU
                            || bisMC)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                // This branch applies exactly the same rule as the self-read entry above: elements
                // 1 or 2, the same five flags, and ReadAndWrite. Any difference between the two
                // objects has to be introduced in both places or in just this one deliberately.
                case "0100000901FF": // Reset measurement datetime
                    if ((pElement.Element == 1) || (pElement.Element == 2))
                        if (bisPCOverGSM
                            || bisGSMBoot
                            || bisPC
                            || bisHHU
                            || bisMC)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                // The element must equal -122 exactly, and the caller must match one of the five
                // listed flags. Every positive attribute number for this ID fails the first test
                // and is left to the base. The two conditions are joined with &&, so the flags are
                // only consulted once the element matches.
                case "DECAFFC0FFEE": //Modem Reset Counter
                    if ((pElement.Element == -122) && (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot))
                        return ENAttributeAccessMode.ReadAndWrite;
                    break;
                // The two stacked case labels share one body, so both IDs always receive identical
                // answers. Elements 1 to 3 give ReadAndWrite to five flags. Elements 4 to 6 give
                // ReadAndWrite only to bisMC and WriteOnly to the other four. For example, logical
                // device 1 with client 0 and element 5 sets bisPC and returns WriteOnly.
                case "00003F0001FF": //Voltage Sag table
                case "00003F0002FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 4:
                        case 5:
                        case 6:
                            // Because at most one flag is true on any call, testing bisMC before
                            // the others cannot change the outcome. The order of these if
                            // statements only affects readability, not which mode is returned, and
                            // the same holds wherever a branch below chains several flag tests.
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            // Elements above 6, element 0 and clients whose flags are all false
                            // reach this break and end up at the base call.
                            break;
                    }
                    break;
                // The swell table pair uses the same split as the sag table pair: elements 1 to 3
                // are open to five flags with ReadAndWrite, and elements 4 to 6 give ReadAndWrite
                // to bisMC alone and WriteOnly to the other four flags.
                case "00003F0101FF": // voltage swell table
                case "00003F0102FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 4:
                        case 5:
                        case 6:
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                // Only elements 1 to 3 are covered here, all with ReadAndWrite for the five usual
                // flags. Element 4 or higher has no case and is always resolved by the base
                // method.
                case "0100200700FF"://Current over load treshold fm Nonvolatile
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                // This is one of two instance IDs in the method that returns NoAccess. For element
                // 1, five flags get ReadAndWrite, while bLocal and bisHHUBoot get an explicit
                // NoAccess. Because NoAccess is an actual return value, the base method is never
                // asked for those two clients on this element.
                case "0000160000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bLocal || bisHHUBoot)
                                return ENAttributeAccessMode.NoAccess;
                            break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                            // For elements 2 to 9, bisPC is left out of the ReadAndWrite group and
                            // receives WriteOnly in the last else-if. With logical device 45 and
                            // client 0, element 4 therefore returns WriteOnly, whereas client 32
                            // on the same element returns ReadAndWrite.
                            if (bisMC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bLocal || bisHHUBoot)
                                return ENAttributeAccessMode.NoAccess;
                            else if (bisPC)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                // Four IDs share one body. Elements 1 to 9 give ReadAndWrite to the five usual
                // flags. Nothing here returns WriteOnly or NoAccess, so a client outside those
                // five flags is handled by the base.
                case "0100010400FF":
                case "0100020400FF":
                case "0100030400FF":
                case "0100040400FF":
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
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;

                // This branch never looks at the element number. Any element value, including 0 or
                // a negative one, returns ReadAndWrite when one of the five flags is set. Adding
                // per-element rules here would need an inner switch like the ones in the other
                // branches.
                case "0000600A01FF":
                    if (bisMC || bisPC || bisPCOverGSM || bisGSMBoot || bisHHU)
                        return ENAttributeAccessMode.ReadAndWrite;
                    break;
                //Extended Register
                case "0000630101FF":
                    // Elements 1, 2 and 5 to 8 are open to the five usual flags. Element 3 is
                    // ReadAndWrite only for bisMC. Element 4 also admits bisHHU. Elements outside
                    // 1 to 8 go to the base.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;

                        // The else keyword followed by a new if on the next line forms an else-if
                        // chain: bisMC gets ReadAndWrite, and the four other listed flags get
                        // WriteOnly.
                        case 3:
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else
                                if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                        // Element 4 differs from element 3 in one respect: bisHHU joins bisMC with
                        // ReadAndWrite, so only the PC, PCOverGSM and GSMBoot flags receive
                        // WriteOnly.
                        case 4:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else
                                if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //1
                case "0000600101FF":
                    // Element 1 is ReadAndWrite for the five usual flags. Element 2 is
                    // ReadAndWrite for bisMC and bisHHU and WriteOnly for bisPC, bisPCOverGSM and
                    // bisGSMBoot. This exact two-element pattern recurs in many branches below.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;

                        // Worked case: logical device 1 with client 64 sets bisPCOverGSM, which
                        // skips the first test and matches the else-if, giving WriteOnly. The same
                        // request with client 48 sets bisHHU and returns ReadAndWrite.
                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else
                                if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //2
                case "0000600102FF":
                    // Same rule as the entry above: element 1 is open, and element 2 is split
                    // between ReadAndWrite for bisMC and bisHHU and WriteOnly for the other three
                    // flags.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;

                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else
                                if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //3
                case "0000600103FF":
                    // Identical rule to the two entries above. Each ID has its own copy of the
                    // body, so changing one of them does not change the others.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;

                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else
                                if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //4
                case "0000600104FF":
                    // This ID departs from its neighbours on element 2. bisPCOverGSM and
                    // bisGSMBoot join the ReadAndWrite group, leaving bisPC as the only flag that
                    // receives WriteOnly.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;

                        case 2:
                            if (bisMC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else
                                if (bisPC)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //AlertProfile
                case "0000600106FF":
                    // Element 2 follows the same wider rule as the entry just above. Only bisPC
                    // gets WriteOnly, while bisMC, bisHHU, bisPCOverGSM and bisGSMBoot get
                    // ReadAndWrite.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;

                        case 2:
                            if (bisMC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //7
                case "0000600107FF":
                    // This ID returns to the narrower split for element 2: ReadAndWrite only for
                    // bisMC and bisHHU, and WriteOnly for bisPC, bisPCOverGSM and bisGSMBoot.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;

                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //8
                case "0000600108FF":
                    // Same narrower element 2 split as the entry above. Element 1 is ReadAndWrite
                    // for all five usual flags.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;

                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //9
                case "0000600109FF":
                    // Element 2 uses the wider rule again, in which only bisPC is restricted to
                    // WriteOnly and the other four listed flags get ReadAndWrite.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;

                        case 2:
                            if (bisMC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //10
                case "000060010AFF":
                    // Element 2 uses the narrower rule, in which bisPCOverGSM and bisGSMBoot are
                    // WriteOnly alongside bisPC, and only bisMC and bisHHU get ReadAndWrite.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;

                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                // The element is cast to short before it is matched, so the comparison runs on the
                // converted value. bisHHUBoot is added to the usual five flags here, while bLocal
                // is still left out. Elements 1 and 2 are the only ones handled.
                case "0100000200FF":
                    switch ((short)pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (bisMC || bisHHU || bisHHUBoot || bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                // The case -1 label shares the body with elements 1 and 2, so an element of -1
                // gets the same ReadAndWrite answer for the same six flags. The matching is done
                // on the value after the cast to short.
                case "0101000200FF":
                    switch ((short)pElement.Element)
                    {
                        case -1:
                        case 1:
                        case 2:
                            if (bisMC || bisHHU || bisHHUBoot || bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                // Same three accepted elements and six flags as the entry above: -1, 1 and 2, all
                // giving ReadAndWrite.
                case "0102000200FF":
                    switch ((short)pElement.Element)
                    {
                        case -1:
                        case 1:
                        case 2:
                            if (bisMC || bisHHU || bisHHUBoot || bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                // Same rule again: elements -1, 1 and 2 give ReadAndWrite to bisMC, bisHHU,
                // bisHHUBoot, bisPC, bisPCOverGSM and bisGSMBoot.
                case "0103000200FF":
                    switch ((short)pElement.Element)
                    {
                        case -1:
                        case 1:
                        case 2:
                            if (bisMC || bisHHU || bisHHUBoot || bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                //Code
                case "0000600D00FF":
                    // Elements 1 to 3 are open with ReadAndWrite to the five usual flags. Elements
                    // 4 to 6 give ReadAndWrite only to bisMC and WriteOnly to the other four. The
                    // cast to short applies before the element is matched against these labels.
                    switch ((short)pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 4:
                        case 5:
                        case 6:
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                // All eight elements from 1 to 8 share one ReadAndWrite rule for the five usual
                // flags, with no WriteOnly case. Element 0 or 9 is resolved by the base.
                case "0000636207FF":
                    switch ((short)pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                // Element 2 here splits the remote flags differently from most branches.
                // bisPCOverGSM receives ReadAndWrite, while bisGSMBoot is grouped with bisPC and
                // receives WriteOnly.
                case "00005D2C07FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bisHHU || bisPCOverGSM)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                // Same rule as the other eight-element entry above: elements 1 to 8 give
                // ReadAndWrite to the five usual flags.
                case "0000636208FF":
                    switch ((short)pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                //Script Table
                case "00003D0001FF":
                // Three script table IDs share this body. Elements 1 to 3 are open to five flags,
                // and elements 4 to 6 are ReadAndWrite only for bisMC and WriteOnly for the rest.
                case "00003D0002FF":
                case "00003D0100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 4:
                        case 5:
                        case 6:
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //Activity Calendar
                case "00000D0000FF":
                    // Elements 1 to 5 give ReadAndWrite to the five usual flags. Elements 6 to 10
                    // give ReadAndWrite to bisMC and WriteOnly to the other four. Element 11 and
                    // above fall to the base.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else
                                if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //Register Activation
                case "00000B0000FF":
                    // Only elements 1 and 2 are answered for this ID, with ReadAndWrite for the
                    // five usual flags. Any other element, or a client outside those flags,
                    // reaches the break and then the base.
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                //Register Activation profiles.
                case "00010B0000FF": //Current over load profile
                    // Element 1 is open to the five usual flags. Element 2 is ReadAndWrite only
                    // for bisMC, and bisPC, bisHHU, bisPCOverGSM and bisGSMBoot receive WriteOnly.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "00000D0100FF": //Clock Configuration Profile
                    // This ID uses the same 1 to 5 and 6 to 10 split as the activity calendar
                    // entry above, but it is written as a separate copy, so a change to one does
                    // not reach the other.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //Register Monitor Profiles
                //Load Profile Period
                case "000010000BFF":
                // Nine IDs share this body. Elements 1 to 4 give ReadAndWrite to the five usual
                // flags, and no element returns WriteOnly. A tenth ID needs its own case label
                // added to this list.
                case "000010000CFF":
                case "000010000DFF":
                case "000010000EFF":
                case "000010000FFF":
                case "0000100010FF":
                case "0000100011FF":
                case "0000100012FF":
                case "00001000C0FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                case "000010010BFF":
                case "000010010CFF":
                case "000010010DFF":
                case "000010010EFF":
                case "000010010FFF":
                case "0000100110FF":
                case "0000100111FF":
                case "0000100112FF":
                case "00001001C0FF":
                    // Elements 1, 3 and 4 are open with ReadAndWrite, while element 2 is
                    // ReadAndWrite only for bisMC and bisHHU and WriteOnly for the three remaining
                    // flags. The case labels are not in numeric order, but the order of labels has
                    // no effect on matching.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                        case 4:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //Single Action Profile
                case "00010E0001FF":
                    // Elements 1 to 3 are open with ReadAndWrite. Element 4 uses the wider split,
                    // in which only bisPC is limited to WriteOnly.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 4:
                            if (bisMC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //Load Profile X 
                case "00000A0B64FF":
                case "00000A0C64FF":
                case "00000A0D64FF":
                case "00000A0E64FF":
                case "00000A0F64FF":
                case "00000A1064FF":
                case "00000A1164FF":
                case "00000A1264FF":
                case "00000AC064FF":
                    // Elements 1 or 2 give ReadAndWrite to the five usual flags for any of the
                    // nine IDs above. The braces around the inner if do not change the flow: a
                    // false test still ends at the break.
                    if (pElement.Element == 1 || pElement.Element == 2)
                    {
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                            return ENAttributeAccessMode.ReadAndWrite;
                    }
                    break;
                // Push Action
                case "00010E000BFF":
                case "00010E000CFF":
                case "00010E000DFF":
                case "00010E000EFF":
                case "00010E000FFF":
                case "00010E0010FF":
                case "00010E0011FF":
                case "00010E0012FF":
                case "00010E00C0FF":
                    // These nine IDs repeat the single action rule: elements 1 to 3 are open, and
                    // element 4 gives WriteOnly only to bisPC.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 4:
                            if (bisMC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //Unmanaged Account Setup
                case "00005D2C0EFF":
                    // Elements 1, 2, 3 and 5 are open with ReadAndWrite to the five usual flags.
                    // Elements 4 and 6 give ReadAndWrite to bisMC alone and WriteOnly to the other
                    // four.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 5:
                            if (bisMC || bisHHU || bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 4:
                        case 6:
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "00003F0301FF":
                case "00003F0302FF":
                    // This pair of IDs applies the same element split as the entry just above,
                    // with elements 4 and 6 restricted and the others open.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 5:
                            if (bisMC || bisHHU || bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 4:
                        case 6:
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "000160030AFF":
                    // Elements 1 to 3 are open. Element 4 gives ReadAndWrite to bisMC and bisHHU
                    // and WriteOnly to bisPC, bisPCOverGSM and bisGSMBoot.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (bisMC || bisHHU || bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 4:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "008060030AFF":
                    // Element 1 is open to the five usual flags. Element 2 gives ReadAndWrite only
                    // to bisMC, so bisHHU falls into the WriteOnly group here.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisHHU || bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "00005D2C13FF":
                    // Element 2 here lets bisHHU keep ReadAndWrite alongside bisMC, unlike the
                    // entry above, while the remaining three flags get WriteOnly.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisHHU || bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //Message Handler
                case "00000F0003FF":
                case "00000F0004FF":
                    // Elements 2 and 4 share the restricted rule, ReadAndWrite for bisMC and
                    // bisHHU and WriteOnly for the others. Element 3 has no case and is always
                    // resolved by the base.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisHHU || bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                        case 4:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //Device Setup : Split Phase
                case "00003D0200FF":
                    // Elements 1 to 3 are open. Elements 4 to 6 give ReadAndWrite only to bisMC
                    // and WriteOnly to bisPC, bisHHU, bisPCOverGSM and bisGSMBoot.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 4:
                        case 5:
                        case 6:
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "00002C0000FF":
                    // Only bisPC and bisHHUBoot are answered for this ID. bisMC, bisHHU and the
                    // other flags are never mentioned, so their requests always go to the base.
                    // Elements 1, 3, 4, 6 and 7 return ReadAndWrite, while elements 2 and 5 return
                    // WriteOnly.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                        case 4:
                        case 6:
                        case 7:
                            if (bisPC || bisHHUBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                        case 5:
                            if (bisPC || bisHHUBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "0000010000FF":
                    // bLocal is tested first on every element handled here and always receives
                    // NoAccess. This ID and the one handled earlier with NoAccess for element 1
                    // are the only two places in the method that return NoAccess, so the base
                    // method is never asked for bLocal on elements 1 to 9 of this ID.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bLocal)
                                return ENAttributeAccessMode.NoAccess;
                            else if (bisMC || bisHHU || bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        // Element 2 gives ReadAndWrite to bisMC alone and WriteOnly to the other
                        // four remote and handheld flags. A client on logical device 1 with ID 80
                        // sets only bisHHUBoot, matches nothing in this case, and goes to the
                        // base.
                        case 2:
                            if (bLocal)
                                return ENAttributeAccessMode.NoAccess;
                            else if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (bLocal)
                                return ENAttributeAccessMode.NoAccess;
                            else if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                        // Elements 3 and 4 use the wider split, in which bisPC is the only flag
                        // restricted to WriteOnly.
                        case 3:
                        case 4:
                            if (bLocal)
                                return ENAttributeAccessMode.NoAccess;
                            else if (bisMC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                        // Element 9 splits the two modem-related flags the opposite way from the
                        // fraud detection entries: bisGSMBoot receives ReadAndWrite while
                        // bisPCOverGSM is restricted to WriteOnly together with bisPC.
                        case 9:
                            if (bLocal)
                                return ENAttributeAccessMode.NoAccess;
                            else if (bisMC || bisHHU || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM)
                                return ENAttributeAccessMode.WriteOnly;
                            break;

                    }
                    break;
                //E/ M-Bus
                case "01000D2B00FF":
                    // From here through the entries ending in 0001, each ID uses one repeated
                    // rule: elements 1 and 3 give ReadAndWrite to the five usual flags, and
                    // element 2 gives ReadAndWrite to bisMC and bisHHU and WriteOnly to the other
                    // three.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "01000D1F00FF":
                    // Same rule as the entry above, in its own copy of the body.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "01000E2B00FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "01000E1F00FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "01000E2C00FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "01000E2300FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "01000B2C00FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "01000B2300FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "01000C270000":
                // These IDs end in 0000 and 0001 instead of FF. Since matching is exact, a request
                // whose last two hex digits differ from both listed strings goes to the base.
                case "01000C270001":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "01000C2D0000":
                case "01000C2D0001":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "01000C2C0000":
                case "01000C2C0001":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "01000C230000":
                case "01000C230001":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "01000C2B0000":
                case "01000C2B0001":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "01000C1F0000":
                case "01000C1F0001":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //Auto Connect
                case "0000600714FF":
                    // Element 2 here is ReadAndWrite only for bisMC, so bisHHU is placed in the
                    // WriteOnly group with the three remote flags. Elements 1 and 3 stay open.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                // HDLCSetup
                case "0000410000FF":
                case "0000410101FF":
                case "0000410102FF":
                    // Three IDs share this body. Elements 1 to 7 and 11 are open to the five usual
                    // flags. Elements 8 to 10 and 12 to 14 give ReadAndWrite to bisMC and
                    // WriteOnly to the rest. Element 15 and above fall to the base.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 11:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 8:
                        case 9:
                        case 10:
                        case 12:
                        case 13:
                        case 14:
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //Fraud Detection
                case "00005D2C00FF":
                    // In this group element 1 also admits bLocal. For element 2, bLocal joins
                    // bisMC in receiving ReadAndWrite, while bisPC, bisHHU, bisPCOverGSM and
                    // bisGSMBoot are limited to WriteOnly.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisHHU || bLocal || bisPC || bisPCOverGSM || bisGSMBoot || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bLocal)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "00005D2C01FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisHHU || bLocal || bisPC || bisPCOverGSM || bisGSMBoot || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bLocal)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "00005D2C02FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisHHU || bLocal || bisPC || bisPCOverGSM || bisGSMBoot || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bLocal)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "00005D2C03FF":
                    // Element 2 here is wider than in its neighbours: bisHHU and bisPCOverGSM join
                    // bisMC and bLocal with ReadAndWrite, leaving only bisPC and bisGSMBoot with
                    // WriteOnly.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisHHU || bLocal || bisPC || bisPCOverGSM || bisGSMBoot || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bisHHU || bLocal || bisPCOverGSM)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "00005D2C04FF":
                    // This ID returns to the common fraud detection rule. Element 2 gives
                    // ReadAndWrite to bisMC and bLocal and WriteOnly to the other four.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisHHU || bLocal || bisPC || bisPCOverGSM || bisGSMBoot || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bLocal)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "00005D2C09FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisHHU || bLocal || bisPC || bisPCOverGSM || bisGSMBoot || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bLocal)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "00005D2C05FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisHHU || bLocal || bisPC || bisPCOverGSM || bisGSMBoot || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bLocal)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "00005D2C1FFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisHHU || bLocal || bisPC || bisPCOverGSM || bisGSMBoot || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bLocal)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "00005D2C1EFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisHHU || bLocal || bisPC || bisPCOverGSM || bisGSMBoot || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bLocal)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "00005D2C06FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisHHU || bLocal || bisPC || bisPCOverGSM || bisGSMBoot || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bLocal)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "00005D2C0BFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisHHU || bLocal || bisPC || bisPCOverGSM || bisGSMBoot || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bLocal)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                // Fraud Detection 2
                case "0000636200FF":
                    // Elements 1 to 8 give ReadAndWrite to the five usual flags plus bLocal. No
                    // element in this group returns WriteOnly. Each ID in the group has its own
                    // identical copy of this body.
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
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bLocal)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                case "0000636201FF":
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
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bLocal)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                case "0000636202FF":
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
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bLocal)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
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
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bLocal)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                case "0000636204FF":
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
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bLocal)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                case "0000636100FF":
                    // This ID is placed inside the group that precedes and follows it and carries
                    // the same body: elements 1 to 8 are ReadAndWrite for six flags including
                    // bLocal.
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
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bLocal)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                case "0000636205FF":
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
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bLocal)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                case "000063621FFF":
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
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bLocal)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                case "000063621EFF":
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
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bLocal)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                case "0000636206FF":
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
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bLocal)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                case "000063620BFF":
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
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bLocal)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                // Fraud Detection Log
                case "0000600B00FF":
                    // Elements 1 or 2 return ReadAndWrite to the five usual flags. bLocal, which
                    // the fraud detection objects above admit, is not listed for these logs, so a
                    // client 16 request here goes to the base.
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                case "0000600B01FF":
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                case "0000600B02FF":
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                case "0000600B03FF":
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                case "0000600B04FF":
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                case "0000600B09FF":
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                case "0000600B05FF":
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                case "0000600B1FFF":
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                case "0000600B1EFF":
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                case "0000600B06FF":
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                case "0000600B0BFF":
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                //Event Log
                case "0000600F00FF":
                    // The event log IDs repeat the same rule as the fraud detection logs: only
                    // elements 1 and 2, ReadAndWrite, and the five usual flags.
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                case "0000600F01FF":
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                case "0000600F02FF":
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                case "0000600F03FF":
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                case "0000600F04FF":
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                case "0000600F09FF":
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                case "0000600F05FF":
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                case "0000600F1FFF":
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                case "0000600F1EFF":
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                case "0000600F06FF":
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                case "0000600F0BFF":
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                            return ENAttributeAccessMode.ReadAndWrite;
                    break;
                //Voltage Monitoring
                case "000061610AFF":
                    // Element 1 is open. Element 2 is ReadAndWrite only for bisMC and WriteOnly
                    // for bisPC, bisHHU, bisPCOverGSM and bisGSMBoot.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisHHU || bisPC || bisPCOverGSM || bisGSMBoot || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "000061620AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisHHU || bisPC || bisPCOverGSM || bisGSMBoot || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;

                case "000161620AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisHHU || bisPC || bisPCOverGSM || bisGSMBoot || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;

                case "0000616100FF":
                // Three IDs share a three-element rule. Element 1 is open. Element 2 gives
                // ReadAndWrite to bisMC and bisHHU. Element 3 also grants ReadAndWrite to
                // bisPCOverGSM, leaving WriteOnly for bisPC and bisGSMBoot.
                case "0000616200FF":
                case "0000616201FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisHHU || bisPC || bisPCOverGSM || bisGSMBoot || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                        case 3:
                            if (bisMC || bisHHU || bisPCOverGSM)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "008061620AFF":
                    // Each of the next four IDs has its own copy of the same rule: element 1 is
                    // open and element 2 is ReadAndWrite for bisMC only, with WriteOnly for the
                    // other four flags.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisHHU || bisPC || bisPCOverGSM || bisGSMBoot || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "008061620BFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisHHU || bisPC || bisPCOverGSM || bisGSMBoot || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "008061620CFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisHHU || bisPC || bisPCOverGSM || bisGSMBoot || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                case "008061620DFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisHHU || bisPC || bisPCOverGSM || bisGSMBoot || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;

                case "0080616200FF":
                case "0080616201FF":
                case "0080616202FF":
                case "0080616203FF":
                    // Four IDs share this body. Element 2 gives ReadAndWrite to bisMC and bisHHU,
                    // so here bisHHU is not reduced to WriteOnly.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisHHU || bisPC || bisPCOverGSM || bisGSMBoot || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //IEC HDLC & TCP-UDP/IP
                case "00002B0101FF":
                case "00002B0102FF":
                case "00002B0103FF":
                case "00002B0104FF":
                case "00002B0105FF":
                case "00002B0106FF":
                case "00002B01FFFF":
                    // All seven flags, including bLocal and bisHHUBoot, get ReadAndWrite for
                    // elements 1 or 2. The break below is outside both ifs, because each unbraced
                    // if governs only the single statement after it, so a false test still leaves
                    // the switch normally.
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bLocal || bisHHUBoot)
                            return ENAttributeAccessMode.ReadAndWrite;
                        break;
                //Cluster Logical Devices
                case "00800D0000FF":
                    // Elements 1 to 3 are open. Elements 4 and 6 give ReadAndWrite to bisMC only.
                    // Element 5 uses the wider split, in which only bisPC gets WriteOnly.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 4:
                        case 6:
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                        case 5:
                            if (bisMC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //NL Tariff
                case "00005D2C20FF":
                case "00005D2C21FF":
                case "00005D2C22FF":
                case "00005D2C23FF":
                case "00005D2C24FF":
                case "00005D2C25FF":
                    // Six IDs share this body. Element 1 is open, and element 2 gives WriteOnly
                    // only to bisPC while the other four listed flags keep ReadAndWrite.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisMC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //NL Tariff Billing 
                case "00805D2D20FF":
                case "00805D2D21FF":
                case "00805D2D22FF":
                case "00805D2D23FF":
                case "00805D2D24FF":
                case "00805D2D25FF":
                    // Elements 1 or 2 return ReadAndWrite to the five usual flags for all six IDs
                    // listed above. As in the similar branch above, the break sits outside the
                    // nested ifs.
                    if (pElement.Element == 1 || pElement.Element == 2)
                        if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                            return ENAttributeAccessMode.ReadAndWrite;
                        break;
                //Push Setup Alarm
                case "0100010901FF":
                case "0100010902FF":
                case "0100010903FF":
                case "0100010904FF":
                case "0100010905FF":
                case "0100010906FF":
                case "0100010907FF":
                case "0100010908FF":
                case "01000109C0FF":
                    // Nine IDs share this body, each allowing elements 1 to 3 with ReadAndWrite
                    // for the five usual flags. Element 4 or higher is resolved by the base.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                //Extended Register 2
                case "0000630100FF":
                    // Elements 1, 2 and 5 to 8 are open. Elements 3 and 4 give ReadAndWrite only
                    // to bisMC and WriteOnly to the other four listed flags.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 3:
                        case 4:
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else
                                if (bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //PLC G3
                case "0080370000FF":
                    // This is the only branch in the method that returns ReadOnly. Elements 1 to 3
                    // give ReadOnly to the five usual flags, whereas the neighbouring ID just
                    // below returns ReadAndWrite for the same elements.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                // Same elements and flags as the entry above, but the answer here is ReadAndWrite.
                case "0080370001FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                case "0000110000FF":
                case "0000110001FF":
                case "0000110002FF":
                case "0000110003FF":
                case "0000110004FF":
                case "0000110005FF":
                    // bisHHU is absent from every condition in this group, so a client 48 request
                    // on logical device 1 or 45 always goes to the base. Elements 1, 3 and 10 are
                    // open to the four remaining flags. The other listed elements give
                    // ReadAndWrite to bisMC and WriteOnly to bisPC, bisPCOverGSM and bisGSMBoot.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                        case 10:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 11:
                            if (bisMC)
                                return ENAttributeAccessMode.ReadAndWrite;
                            else if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //NB IOT AUTH
                case "0080230000FF":
                    // Only bisPC, bisPCOverGSM and bisGSMBoot are handled here: ReadAndWrite for
                    // element 1 and WriteOnly for element 2. bisMC and bisHHU are never mentioned,
                    // so their requests go to the base.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //NB IOT Coap_Client
                case "00008080F400":
                case "00008080F401":
                case "00008080F402":
                case "00008080F404":
                case "00008080F405":
                case "00008080F406":
                case "00008080F500":
                case "00008080F501":
                case "00008080F502":
                case "00008080F503":
                case "00008080F504":
                case "00008080F600":
                case "00008080F601":
                case "00008080F602":
                case "00008080F603":
                case "00008080F700":
                case "00008080F701":
                case "00008080F702":
                case "00008080F703":
                case "00008080F800":
                case "00008080F801":
                case "00008080F802":
                case "00008080F803":
                case "00008080F80B":
                case "00008080F80A":
                    // These twenty-five IDs differ only in their last four hex digits and share
                    // the same rule as the entry above. A new ID in this range needs its own
                    // label, since nothing matches by prefix.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            break;
                    }
                    break;
                //COAP Service
                case "0080030001FF":
                case "0080030002FF":
                    // Element 1 is open to six flags including bLocal. In element 2 the WriteOnly
                    // test comes before the ReadAndWrite test, but because the flags exclude one
                    // another, reversing the two tests would return the same results.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (bisMC || bisPC || bisHHU || bisPCOverGSM || bisGSMBoot || bLocal)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (bisPC || bisPCOverGSM || bisGSMBoot)
                                return ENAttributeAccessMode.WriteOnly;
                            else if (bLocal || bisMC || bisHHU)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;

                case "01000F0700FF": //Cluster Logical Device Limiter
                    // Like the first branch in the method, this one tests pClientID directly and
                    // ignores the logical device number. Clients 0, 32, 48, 64 and 96 get
                    // ReadAndWrite on elements 1 to 3 on any logical device. Client 16, client 80
                    // and element 4 or higher go to the base.
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pClientID == 0)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 32)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 48)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 64)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 96)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (pClientID == 0)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 32)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 48)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 64)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 96)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 3:
                            if (pClientID == 0)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 32)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 48)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 64)
                                return ENAttributeAccessMode.ReadAndWrite;
                            if (pClientID == 96)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
            }

            // Every path that matched no return above ends here, so for any combination this
            // override leaves out, the answer is exactly the one the base implementation gives for
            // the same three arguments.
            return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }
    }
}
