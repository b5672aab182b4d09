/*
 * Extends ECMDAS300PBase with the object model of one meter type: which COSEM attributes and
 * methods each client may use, which objects are listed for a logical device and client, which
 * class number each ID string maps to, and what data shape selected attributes have. Every
 * override matches an InstanceID or OBIS string against fixed case lists. It answers for the
 * listed IDs and elements and hands anything else to the base implementation of the same member.
 * GetCOSEMObjects starts from the base list and appends groups built through CreateCOSEMObject,
 * passing on the caller's logical device and client ID. The same ID strings recur across the
 * switch-based members, so an ID added to one of them is still handled by the base in the others
 * until it is listed there too.
 */
using System.Collections.Generic;

namespace TELLERA.PMU
{
	/// <summary>
	/// Holds no fields of its own; each override computes its answer from its arguments and the
	/// base class, so none of the members shown here relies on state left behind by another.
	/// </summary>
	public class ECMDAS300PIC01 : ECMDAS300PBase
	{
		/// <summary>
		/// Answers the access mode of one attribute for one client. The role flags are computed
		/// first; the outer switch then picks a rule block by pElement.InstanceID and the inner
		/// switch picks a rule by the attribute number in pElement.Element. A rule either returns a
		/// mode or breaks, and every break ends at the final base call. IDs, elements or roles not
		/// covered here therefore get the base class's answer rather than a denial. Only the
		/// aIsEmergenza branches for "0000010000FF" return NoAccess.
		/// </summary>
		protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
		{
			// Each flag needs logical device 1 or 45 and one exact client ID, and the seven client
			// IDs all differ, so at most one flag is true per call. For example, logical device 45
			// with client 32 sets only aIsMaint. Logical device 2, or client 17, leaves every flag
			// false, and every rule block then breaks through to the base.
			bool aIsRead = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 0;
			bool aIsEmergenza = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 16;
            bool aIsMaint = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 32;
            bool aIsProduction = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 48;
            bool aIsDisconnector = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 64;
            bool aIsEnergy = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 80;
            bool aIsLog = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 96;
            // The match is an exact, case-sensitive string comparison against the twelve-character
            // upper-case hex IDs written below. An ID supplied in lower case or with separators
            // skips every block here and is answered by the base.
            switch (pElement.InstanceID)
            {
                // Elements 1 to 3 of these six IDs are readable by the five roles other than
                // aIsEmergenza and aIsEnergy. Elements 4 to 6 are read-only for aIsMaint and
                // writable for the other four. The two omitted roles, and any other element
                // number, go to the base.
                case "0000013F00FF":
                case "0000023F00FF":
                case "0000013F01FF":
                case "0000023F01FF":
                case "0100230307FF":
                case "0000003D02FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            // The single | evaluates every operand, unlike ||, but the operands
                            // are plain local flags with no side effects, so the result is the
                            // same as with ||.
                            if (aIsRead | aIsMaint | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 4:
                        case 5:
                        case 6:
                            // The aIsMaint test comes before the wider write test. Because at most
                            // one flag is true, the two tests could swap places without changing
                            // any result; the same holds for every two-step rule in both access
                            // tables.
                            if (aIsMaint)
                                return ENAttributeAccessMode.ReadOnly;
                            if (aIsRead | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    // Reached when the inner switch found no rule for the element or role; control
                    // leaves the outer switch and falls to the base call.
                    break;
                // Only elements 1 to 3 are ruled on, all read-only for the five usual roles; other
                // elements of these IDs, and aIsEmergenza or aIsEnergy, are left to the base.
                case "0100011900FF":
                case "0100021900FF":
                case "0100031900FF":
                case "0100041900FF":
                case "0000616100FF":
                case "0000616200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (aIsRead | aIsMaint | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                // Entries with elements 1 to 8, all read-only for the same five roles.
                // "0000636116FF" and "0000636117FF" appear in the method table but not here, so
                // this override leaves their attribute access to the base.
                case "0000636114FF":
                case "0000636115FF":
                case "0000636200FF":
                case "0000636201FF":
                case "0000636202FF":
                case "0000636203FF":
                case "0000636204FF":
                case "0000636205FF":
                case "0000636206FF":
                case "0000636209FF":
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
                            if (aIsRead | aIsMaint | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                // Element 1 is read-only for the five roles; element 2 is read-only for aIsMaint
                // and read-write for aIsRead, aIsProduction, aIsDisconnector and aIsLog.
                case "0000600D02FF":
                case "00000B0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (aIsRead | aIsMaint | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (aIsMaint)
                                return ENAttributeAccessMode.ReadOnly;
                            if (aIsRead | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                // The split is not contiguous: elements 1, 2, 3 and 5 are read-only, while 4 and 6
                // are writable for every listed role except aIsMaint. For logical device 1 and
                // client 0, element 5 returns ReadOnly and element 6 returns ReadAndWrite.
                case "0000013D00FF":
                case "0000023D00FF":
                case "0000003D01FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 5:
                            if (aIsRead | aIsMaint | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 4:
                        case 6:
                            if (aIsMaint)
                                return ENAttributeAccessMode.ReadOnly;
                            if (aIsRead | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                // A single ID with ten elements: 1 to 5 are read-only, and 6 to 10 are read-only
                // for aIsMaint and writable for the other four roles. GetCOSEMObjects creates this
                // ID through its tariff loop, whose single pass formats index 1 into
                // "00000D0001FF".
                case "00000D0001FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (aIsRead | aIsMaint | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                            if (aIsMaint)
                                return ENAttributeAccessMode.ReadOnly;
                            if (aIsRead | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                // Same as the block above except that aIsProduction joins aIsMaint on the
                // read-only side for elements 6 to 10, leaving writes to aIsRead, aIsDisconnector
                // and aIsLog.
                case "0100013C02FF":
                case "0100023C02FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (aIsRead | aIsMaint | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                            if (aIsMaint | aIsProduction)
                                return ENAttributeAccessMode.ReadOnly;
                            if (aIsRead | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                // Four elements: 1 to 3 are read-only, and 4 is writable for every listed role but
                // aIsMaint.
                case "000160030AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (aIsRead | aIsMaint | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 4:
                            if (aIsMaint)
                                return ENAttributeAccessMode.ReadOnly;
                            if (aIsRead | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                // Only aIsRead and aIsEnergy are recognised here. Element 5 is the one writable
                // element, and elements 1 to 4, 6 and 7 are read-only. This is the only attribute
                // rule that gives aIsEnergy write access; aIsMaint and the other roles fall to the
                // base.
                case "00002C0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 6:
                        case 7:
                            if (aIsRead | aIsEnergy)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 5:
                            if (aIsRead | aIsEnergy)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                // The one block that rules on aIsEmergenza beyond reading: that role reads
                // elements 1 to 3 and gets NoAccess on 4 to 9. Traced for logical device 1, client
                // 16, element 6: aIsEmergenza is true, so NoAccess is returned before the aIsMaint
                // test is reached. Client 80 (aIsEnergy) is not listed and goes to the base.
                case "0000010000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (aIsRead | aIsEmergenza | aIsMaint | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                        case 3:
                            if (aIsEmergenza | aIsMaint | aIsProduction)
                                return ENAttributeAccessMode.ReadOnly;
                            if (aIsRead | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (aIsEmergenza)
                                return ENAttributeAccessMode.NoAccess;
                            if (aIsMaint)
                                return ENAttributeAccessMode.ReadOnly;
                            if (aIsRead | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        // Case labels need not be in numeric order. Elements 4 and 9 share a rule
                        // in which only aIsRead may write, while aIsMaint, aIsProduction,
                        // aIsDisconnector and aIsLog may only read.
                        case 4:
                        case 9:
                            if (aIsEmergenza)
                                return ENAttributeAccessMode.NoAccess;
                            if (aIsMaint | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadOnly;
                            if (aIsRead)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                // Several IDs here end in "0000" or "0001" rather than "FF". The comparison is
                // literal, so they must be spelled exactly as GetCOSEMObjects passes them. Element
                // 2 is writable for aIsRead, aIsDisconnector and aIsLog and read-only for aIsMaint
                // and aIsProduction.
                case "01000D2B00FF":
                case "01000D1F00FF":
                case "01000E2B00FF":
                case "01000E1F00FF":
                case "01000E2C00FF":
                case "01000E2300FF":
                case "01000B2C00FF":
                case "01000B2300FF":
                case "01000C270000":
                case "01000C270001":
                case "01000C2D0000":
                case "01000C2D0001":
                case "01000C2C0000":
                case "01000C2C0001":
                case "01000C230000":
                case "01000C230001":
                case "01000C2B0000":
                case "01000C2B0001":
                case "01000C1F0000":
                case "01000C1F0001":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (aIsRead | aIsMaint | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (aIsMaint | aIsProduction)
                                return ENAttributeAccessMode.ReadOnly;
                            if (aIsRead | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                // Shaped like the previous block, but aIsEmergenza also reads elements 1 and 2,
                // and element 3 is not covered here.
                case "0000600101FF":
                case "0000600102FF":
                case "0000600103FF":
                case "0000600104FF":
                case "0000600107FF":
                case "0000600108FF":
                case "000060010AFF":
                case "00005D2C00FF":
                case "00005D2C01FF":
                case "00005D2C02FF":
                case "00005D2C03FF":
                case "00005D2C04FF":
                case "00005D2C05FF":
                case "00005D2C06FF":
                case "00005D2C09FF":
                case "0080616200FF":
                case "0080616201FF":
                case "0080616202FF":
                case "0080616203FF":
                case "008061620AFF":
                case "008061620BFF":
                case "008061620DFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (aIsRead | aIsEmergenza | aIsMaint | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (aIsEmergenza | aIsMaint | aIsProduction)
                                return ENAttributeAccessMode.ReadOnly;
                            if (aIsRead | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                // Differs from the block above only in element 2: aIsDisconnector and aIsLog drop
                // to read-only, and aIsRead alone may write.
                case "0000600106FF":
                case "0000600109FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (aIsRead | aIsEmergenza | aIsMaint | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (aIsEmergenza | aIsMaint | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadOnly;
                            if (aIsRead)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                // Element 3 shares the read-only rule of element 1; element 2 is writable for all
                // listed roles except aIsMaint.
                case "0000600714FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (aIsRead | aIsMaint | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (aIsMaint)
                                return ENAttributeAccessMode.ReadOnly;
                            if (aIsRead | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                // Elements 1 and 2 are read-only for the five roles. aIsEmergenza is not in the
                // list here, unlike in the "00002B01" block below.
                case "0000600F00FF":
                case "0000600F01FF":
                case "0000600F02FF":
                case "0000600F03FF":
                case "0000600F04FF":
                case "0000600F05FF":
                case "0000600F06FF":
                case "0000600F09FF":
                case "0000600F1EFF":
                case "0000600B00FF":
                case "0000600B01FF":
                case "0000600B02FF":
                case "0000600B03FF":
                case "0000600B04FF":
                case "0000600B05FF":
                case "0000600B06FF":
                case "0000600B09FF":
                case "0000600B1EFF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (aIsRead | aIsMaint | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                // Includes aIsEmergenza among the readers of elements 1 and 2. The last ID ends in
                // "FFFF", the same string GetCOSEMObjects uses for that object.
                case "00002B0101FF":
                case "00002B0102FF":
                case "00002B0103FF":
                case "00002B0104FF":
                case "00002B0105FF":
                case "00002B0106FF":
                case "00002B01FFFF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (aIsRead | aIsEmergenza | aIsMaint | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                // Follows the rule of the "0080616..." IDs above except that aIsEmergenza has no
                // entry, so for this ID that role goes to the base.
                case "000061620AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (aIsRead | aIsMaint | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (aIsMaint | aIsProduction)
                                return ENAttributeAccessMode.ReadOnly;
                            if (aIsRead | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                // Kept apart from the similar list above because aIsDisconnector moves to
                // read-only on element 2, leaving aIsRead and aIsLog as the only writers.
                case "008061620CFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (aIsRead | aIsEmergenza | aIsMaint | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (aIsEmergenza | aIsMaint | aIsDisconnector | aIsProduction)
                                return ENAttributeAccessMode.ReadOnly;
                            if (aIsRead | aIsLog)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                // Elements 1 and 2 are read-only for all seven roles; no role gets write access
                // from this rule.
                case "0100000200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (aIsRead | aIsEmergenza | aIsMaint | aIsProduction | aIsDisconnector | aIsEnergy | aIsLog)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                // Element -1 is listed for these three IDs. GetCOSEMObjects queries attribute -1
                // of the same three IDs through GetCOSEMAttributeAccessMode and adds the extra
                // attribute only when the answer is not Unavailable.
                case "0101000200FF":
                case "0102000200FF":
                case "0103000200FF":
                    switch (pElement.Element)
                    {
                        case -1:
                        case 1:
                        case 2:
                            if (aIsRead | aIsEmergenza | aIsMaint | aIsProduction | aIsDisconnector | aIsEnergy | aIsLog)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                // IDs "0000110000FF" to "0000110005FF": elements 1, 3 and 10 are read-only, and
                // elements 2, 4 to 9 and 11 are writable except for aIsMaint. The loop in
                // GetCOSEMObjects also creates "0000110006FF", which is not listed here and is
                // therefore resolved by the base.
                case "0000110000FF":
                case "0000110001FF":
                case "0000110002FF":
                case "0000110003FF":
                case "0000110004FF":
                case "0000110005FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                        case 10:
                            if (aIsRead | aIsMaint | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 11:
                            if (aIsMaint)
                                return ENAttributeAccessMode.ReadOnly;
                            if (aIsRead | aIsProduction | aIsDisconnector | aIsLog)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
            }
			// Fallback for every combination not returned above, including all calls whose logical
			// device is neither 1 nor 45.
			return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
		}
	
		/// <summary>
		/// Same structure for methods: the outer switch is on InstanceID and the inner switch on
		/// the method number in pElement.Element. Access or NoAccess is returned for recognised
		/// roles, and the base is consulted for everything else.
		/// </summary>
		protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
		{
			// Only five roles are defined here. Clients 16 and 80 set no flag, so this override
			// passes every method request from them to the base.
			bool aIsRead = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 0;
			bool aIsMaint = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 32;
			bool aIsProduction = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 48;
			bool aIsDisconnector = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 64;
            bool aIsLog = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 96;
            switch (pElement.InstanceID)
            {
                // Methods 1 and 2 of these nine IDs are denied to aIsMaint and open to aIsRead,
                // aIsProduction, aIsDisconnector and aIsLog. The attribute table splits the same
                // IDs across two blocks, but their method rules are identical.
                case "0000013F00FF":
                case "0000023F00FF":
                case "0000013F01FF":
                case "0000023F01FF":
                case "0100230307FF":
                case "0000013D00FF":
                case "0000023D00FF":
                case "0000003D01FF":
                case "0000003D02FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (aIsMaint)
                                return ENMethodAccessMode.NoAccess;
                            if (aIsRead | aIsProduction | aIsDisconnector | aIsLog)
                                return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
                // Method 1 is open to aIsRead, aIsDisconnector and aIsLog; method 2 is open to
                // aIsRead alone. aIsMaint and aIsProduction are denied both. "0000636116FF" and
                // "0000636117FF" are ruled on here for methods only.
                case "0000636114FF":
                case "0000636115FF":
                case "0000636116FF":
                case "0000636117FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (aIsMaint | aIsProduction)
                                return ENMethodAccessMode.NoAccess;
                            if (aIsRead | aIsDisconnector | aIsLog)
                                return ENMethodAccessMode.Access;
                            break;
                        case 2:
                            if (aIsMaint | aIsProduction | aIsDisconnector | aIsLog)
                                return ENMethodAccessMode.NoAccess;
                            if (aIsRead)
                                return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
                // One method per ID, denied to aIsMaint only.
                case "00000D0001FF":
                case "00000A0001FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (aIsMaint)
                                return ENMethodAccessMode.NoAccess;
                            if (aIsRead | aIsProduction | aIsDisconnector | aIsLog)
                                return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
                // Methods 1 and 2 are denied to aIsMaint and aIsProduction. This block includes
                // the six "...0400FF" IDs that GetCOSEMObjects creates at the start of
                // COSEMGroupDemandRegisters.
                case "0100013C02FF":
                case "0100023C02FF":
                case "0100010400FF":
                case "0100020400FF":
                case "0100030400FF":
                case "0100040400FF":
                case "0100090400FF":
                case "01000A0400FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (aIsMaint | aIsProduction)
                                return ENMethodAccessMode.NoAccess;
                            if (aIsRead | aIsDisconnector | aIsLog)
                                return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
                // aIsLog is denied both methods while aIsProduction is allowed. No other method
                // block denies aIsLog method 1.
                case "000060030AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (aIsMaint | aIsLog)
                                return ENMethodAccessMode.NoAccess;
                            if (aIsRead | aIsProduction | aIsDisconnector)
                                return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
                // Method 1 of exactly the six IDs produced by the demand loop's
                // "0100{0:X2}06{1:X2}FF" format, such as "0100010601FF" for source 1 and tariff 1.
                // aIsMaint and aIsProduction are denied.
                case "0100010600FF":
                case "0100010601FF":
                case "0100010602FF":
                case "0100020600FF":
                case "0100030600FF":
                case "0100040600FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (aIsMaint | aIsProduction)
                                return ENMethodAccessMode.NoAccess;
                            if (aIsRead | aIsDisconnector | aIsLog)
                                return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
            }
			// Fallback for all other IDs, method numbers and roles.
			return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
		}
        /// <summary>
        /// Builds the object list for one logical device and client. It takes the base list first
        /// and appends groups to it in a fixed order, so the base's items precede these. Each group
        /// is created fresh, filled through CreateCOSEMObject with the caller's pLogicalDevice and
        /// pClientID, and appended only when it holds at least one item. Marked sealed, so
        /// subclasses cannot override this list.
        /// </summary>
        public sealed override System.Collections.Generic.IList<IEDLMSCOSEMItem> GetCOSEMObjects(ushort pLogicalDevice, byte pClientID)
        {
            System.Collections.Generic.IList<IEDLMSCOSEMItem> aResult = base.GetCOSEMObjects(pLogicalDevice, pClientID);
            IEDLMSCOSEMGroup aGroup;
            // aGroup is reused for every group. Each reassignment starts a new empty group, so an
            // object must be created before the next NewDLMSCOSEMGroup call to land in the current
            // one.
            aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupStandard);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000290000FF, "0000290000FF", 17, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000280000FF, "0000280000FF", 15, 1, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00002B0000FF, "00002B0000FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000280001FF, "0000280001FF", 15, 1, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00002B0001FF, "00002B0001FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000280002FF, "0000280002FF", 15, 1, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00002B0002FF, "00002B0002FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000280003FF, "0000280003FF", 15, 1, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00002B0003FF, "00002B0003FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000280004FF, "0000280004FF", 15, 1, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00002B0004FF, "00002B0004FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000280005FF, "0000280005FF", 15, 1, 9, 4, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00002B0005FF, "00002B0005FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000280006FF, "0000280006FF", 15, 1, 9, 4, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00002B0006FF, "00002B0006FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00002A0000FF, "00002A0000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00002B01FFFF, "00002B01FFFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00002B0101FF, "00002B0101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00002B0102FF, "00002B0102FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00002B0103FF, "00002B0103FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00002B0104FF, "00002B0104FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00002B0105FF, "00002B0105FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00002B0106FF, "00002B0106FF", 1, 0, 2, 0, pLogicalDevice, pClientID);

			// A group whose Items list is still empty after the calls above is not appended; the
			// same check closes every group below.
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupCommunications);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000160000FF, "0000160000FF", 23, 1, 9, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000160001FF, "0000160001FF", 23, 1, 9, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000230000FF, "0000230000FF", 9001, 0, 5, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100014100FF, "0100014100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100024100FF, "0100024100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupIdentifiers);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600100FF, "0000600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600101FF, "0000600101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600102FF, "0000600102FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600103FF, "0000600103FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600104FF, "0000600104FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600105FF, "0000600105FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600106FF, "0000600106FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600107FF, "0000600107FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600108FF, "0000600108FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600109FF, "0000600109FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject000060010AFF, "000060010AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // aObject keeps the object CreateCOSEMObject returns, so extra attributes or selective
            // access can be attached after creation. It is reassigned for each such object below.
            IEDLMSCOSEMObject aObject;
            aObject = CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100000100FF, "0100000100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            ENAttributeAccessMode aResult1;
            // Two extra attributes, numbered -1 and -2, are queried for "0100000100FF". Each is
            // added only when GetCOSEMAttributeAccessMode does not return Unavailable, and
            // aResult1 is reused for every query.
            aResult1 = GetCOSEMAttributeAccessMode("0100000100FF", -1, pLogicalDevice, pClientID);
            if (aResult1 != ENAttributeAccessMode.Unavailable)
                aObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PBase.COSEMAttributeACORVersion, -1, aResult1));
            aResult1 = GetCOSEMAttributeAccessMode("0100000100FF", -2, pLogicalDevice, pClientID);
            if (aResult1 != ENAttributeAccessMode.Unavailable)
                aObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PBase.COSEMAttributeMCORVersion, -2, aResult1));
            // "0100000200FF" gets no extra attribute, while each of the three IDs below gets one
            // numbered -1. The attribute table above lists element -1 for those three IDs and not
            // for "0100000200FF".
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100000200FF, "0100000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            aObject = CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0101000200FF, "0101000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
             aResult1 = GetCOSEMAttributeAccessMode("0101000200FF", -1, pLogicalDevice, pClientID);
            if (aResult1 != ENAttributeAccessMode.Unavailable)
                aObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PBase.COSEMAttributeMCORVersion, -1, aResult1));
             aObject = CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0102000200FF, "0102000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
             aResult1 = GetCOSEMAttributeAccessMode("0102000200FF", -1, pLogicalDevice, pClientID);
            if (aResult1 != ENAttributeAccessMode.Unavailable)
                aObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PBase.COSEMAttributeACORVersion, -1, aResult1));        
             aObject = CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0103000200FF, "0103000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
             aResult1 = GetCOSEMAttributeAccessMode("0103000200FF", -1, pLogicalDevice, pClientID);
            if (aResult1 != ENAttributeAccessMode.Unavailable)
                aObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PBase.COSEMAttibuteBootloaderVersion, -1, aResult1));                                                  
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100000208FF, "0100000208FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupClock);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000010000FF, "0000010000FF", 8, 0, 9, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject000060020CFF, "000060020CFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100000901FF, "0100000901FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100000902FF, "0100000902FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject010000090BFF, "010000090BFF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01015E2201FF, "01015E2201FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100000909FF, "0100000909FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080030600FF, "0080030600FF", 1, 0, 2, 0, pLogicalDevice, pClientID); 
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);    
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupTariffs);
			// The loop runs once, with aIndex 1. "{0:X2}" formats it as two upper-case hex digits,
			// giving "00000D0001FF", the ID that both access tables list. Raising the upper bound
			// would create "00000D0002FF" onward, which those tables do not list.
			for (int aIndex = 1; aIndex <= 1; aIndex++)
				CreateCOSEMObject(aGroup, string.Format(ERMDAS300PBase.COSEMObject00000D000cFF, aIndex), string.Format("00000D00{0:X2}FF", aIndex), 20, 0, 10, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00000B0000FF, "00000B0000FF", 11, 0, 2, 0, pLogicalDevice, pClientID);                                        
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600E00FF, "0000600E00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00000A0064FF, "00000A0064FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00000A0164FF, "00000A0164FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00005D2C0AFF, "00005D2C0AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00005D2C0BFF, "00005D2C0BFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100013C03FF, "0100013C03FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100023C03FF, "0100023C03FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100013C00FF, "0100013C00FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100023C00FF, "0100023C00FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			// For "0100013C02FF", GetDLMSClass returns 8889, the fourth argument here. The
			// attribute table covers its elements 1 to 10, matching the sixth argument, and the
			// method table covers methods 1 and 2, matching the seventh. These values for one ID
			// are spread over several members.
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100013C02FF, "0100013C02FF", 8889, 0, 10, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100023C02FF, "0100023C02FF", 8889, 0, 10, 2, pLogicalDevice, pClientID);
			// These two names come from ERMDAS300PIC01 rather than ERMDAS300PBase. The IDs are the
			// "...3F01FF" pair that the attribute table groups with "0000013F00FF" and
			// "0000023F00FF".
			CreateCOSEMObject(aGroup, ERMDAS300PIC01.COSEMObject0000013F01FF, "0000013F01FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PIC01.COSEMObject0000023F01FF, "0000023F01FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000013F00FF, "0000013F00FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000023F00FF, "0000023F00FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000603C01FF, "0000603C01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);
			// Seven objects, "00000E0001FF" to "00000E0007FF", none of which appear in this
			// class's access tables; those overrides defer them to the base.
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupRegisterActivation);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00000E0001FF, "00000E0001FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00000E0002FF, "00000E0002FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00000E0003FF, "00000E0003FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00000E0004FF, "00000E0004FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00000E0005FF, "00000E0005FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00000E0006FF, "00000E0006FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00000E0007FF, "00000E0007FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);
			// Includes "0000620200FF" and "0000620201FF", whose attribute 3 models in
			// GetDLMSAttributeModel differ only in length: 131 entries versus 145.
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupBilling);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00000A0001FF, "00000A0001FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00000F0100FF, "00000F0100FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00000F0000FF, "00000F0000FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject000000010BFF, "000000010BFF", 1, 0, 2, 0, pLogicalDevice, pClientID);                        
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00015E2228FF, "00015E2228FF", 1, 0, 2, 0, pLogicalDevice, pClientID);                        
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100000900FF, "0100000900FF", 3, 0, 3, 0, pLogicalDevice, pClientID);             
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000620100FF, "0000620100FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000620101FF, "0000620101FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000620200FF, "0000620200FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000620201FF, "0000620201FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);               
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupErrorAndAlarmHandling);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000616100FF, "0000616100FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000616200FF, "0000616200FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject000061620AFF, "000061620AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject008061620AFF, "008061620AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080616200FF, "0080616200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject008061620BFF, "008061620BFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080616201FF, "0080616201FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject008061620CFF, "008061620CFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080616202FF, "0080616202FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject008061620DFF, "008061620DFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080616203FF, "0080616203FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);
			// Objects come in repeating sets of four: a "000063620xFF" profile with selective
			// access, then the "600B", "600F" and "5D2C" entries with the same two hex digits
			// before "FF". The "02" set is built in COSEMGroupDisconnector instead.
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupEventHandling);
            aObject = CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000636200FF, "0000636200FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			// Attributes[1] is the second entry of the list, so this guard keeps an object with
			// zero or one attribute from being indexed past its end.
			if (aObject.Attributes.Count > 1)
				aObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));            
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600B00FF, "0000600B00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600F00FF, "0000600F00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00005D2C00FF, "00005D2C00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            aObject = CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000636201FF, "0000636201FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (aObject.Attributes.Count > 1)
				aObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));            
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600B01FF, "0000600B01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600F01FF, "0000600F01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00005D2C01FF, "00005D2C01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            aObject = CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000636203FF, "0000636203FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (aObject.Attributes.Count > 1)
				aObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));            
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600B03FF, "0000600B03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600F03FF, "0000600F03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00005D2C03FF, "00005D2C03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            aObject = CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000636204FF, "0000636204FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (aObject.Attributes.Count > 1)
				aObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));            
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600B04FF, "0000600B04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600F04FF, "0000600F04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00005D2C04FF, "00005D2C04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            aObject = CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000636205FF, "0000636205FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (aObject.Attributes.Count > 1)
				aObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));            
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600B05FF, "0000600B05FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600F05FF, "0000600F05FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00005D2C05FF, "00005D2C05FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            aObject = CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000636206FF, "0000636206FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (aObject.Attributes.Count > 1)
				aObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));   
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600B06FF, "0000600B06FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600F06FF, "0000600F06FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00005D2C06FF, "00005D2C06FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            aObject = CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000636209FF, "0000636209FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (aObject.Attributes.Count > 1)
				aObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600B09FF, "0000600B09FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600F09FF, "0000600F09FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00005D2C09FF, "00005D2C09FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            aObject = CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject000063621EFF, "000063621EFF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (aObject.Attributes.Count > 1)
				aObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));                  
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600B1EFF, "0000600B1EFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600F1EFF, "0000600F1EFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00005D2C1EFF, "00005D2C1EFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00005E2250FF, "00005E2250FF", 1, 0, 2, 0, pLogicalDevice, pClientID);                        
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);
			// Holds the "02" event set plus "00000F0001FF", "00000A006AFF" and the two objects
			// created with 70, 0, 4. The first of those two, "000060030AFF", is the ID whose
			// methods the method table rules on.
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupDisconnector);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00000F0001FF, "00000F0001FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00000A006AFF, "00000A006AFF", 9, 0, 2, 1, pLogicalDevice, pClientID); 
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject000060030AFF, "000060030AFF", 70, 0, 4, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00015E2214FF, "00015E2214FF", 70, 0, 4, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080070400FF, "0080070400FF", 3, 0, 3, 0, pLogicalDevice, pClientID); 
            aObject = CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000636202FF, "0000636202FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (aObject.Attributes.Count > 1)
				aObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));                  
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600B02FF, "0000600B02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600F02FF, "0000600F02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00005D2C02FF, "00005D2C02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);
			// Each loop makes eight objects. The first formats i as "01" to "08", giving
			// "00015E2201FF" to "00015E2208FF". The second adds 10 before hex formatting, so i = 1
			// gives 11, written "0B", and i = 8 gives 18, written "12": "00015E220BFF" to
			// "00015E2212FF".
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupPowerContractLoadLimitation);
			for(int i = 1; i <= 8; i++)
				CreateCOSEMObject(aGroup, string.Format(ERMDAS300PBase.COSEMObject00015E22arFF, i), string.Format("00015E22{0:X2}FF", i), 3, 0, 3, 0, pLogicalDevice, pClientID);
			for(int i = 1; i <= 8; i++)
				CreateCOSEMObject(aGroup, string.Format(ERMDAS300PBase.COSEMObject00015E22prFF, i), string.Format("00015E22{0:X2}FF", i + 10), 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00015E221FFF, "00015E221FFF", 3, 0, 3, 0, pLogicalDevice, pClientID);                        
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00015E221EFF, "00015E221EFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00005E2246FF, "00005E2246FF", 3, 0, 3, 0, pLogicalDevice, pClientID);                        
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);
			// "00002C0000FF" is created here with 7 as its sixth argument. The attribute table
			// covers its elements 1 to 7, but only for aIsRead and aIsEnergy.
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupFirmwareUpdate);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00000F0002FF, "00000F0002FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00000A006BFF, "00000A006BFF", 9, 0, 2, 1, pLogicalDevice, pClientID); 
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00002C0000FF, "00002C0000FF", 18, 0, 7, 4, pLogicalDevice, pClientID);
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);     
			// COSEMGroupEnergyRegisters is built as a tree: two block subgroups, one subgroup per
			// source, then four objects placed directly in aGroup. Both block subgroups are added
			// to aGroup before they are filled, so they stay in the tree even if empty. aGroup
			// therefore holds at least two items when its closing Count check runs.
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupEnergyRegisters);
			IEDLMSCOSEMGroup aSubGroup;
			aSubGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupBlockTotalRegisters);
			aGroup.Items.Add(aSubGroup);
			// The three nested loops give 2 channels × 9 rates × 8 tariffs = 144 objects. The ID
			// format takes the tariff first, then the channel, then the rate. Channel 1, rate 0,
			// tariff 1 gives "0101010800FF", and channel 2, rate 8, tariff 8 gives "0108020808FF".
			// The name format receives the same values in channel, rate, tariff order.
			foreach (int aChannel in new int[] { 1, 2 })
			{
				for (int aRate = 0; aRate <= 8; aRate++)
				{
					for (int aTariff = 1; aTariff <= 8; aTariff++)
                        CreateCOSEMObject(aSubGroup, string.Format(ERMDAS300PBase.COSEMObject01bbyy08ttFF, aChannel, aRate, aTariff), string.Format("01{0:X2}{1:X2}08{2:X2}FF", aTariff, aChannel, aRate), 3, 0, 3, 1, pLogicalDevice, pClientID);
				}
			}
			// The same 144-object pattern with "09" instead of "08" as the fourth hex pair, e.g.
			// "0101010900FF" for channel 1, rate 0, tariff 1.
			aSubGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupBlockRisingRegisters);
			aGroup.Items.Add(aSubGroup);
			foreach (int aChannel in new int[] { 1, 2 })
			{
				for (int aRate = 0; aRate <= 8; aRate++)
				{
					for (int aTariff = 1; aTariff <= 8; aTariff++)
						CreateCOSEMObject(aSubGroup, string.Format(ERMDAS300PBase.COSEMObject01bbyy09ttFF, aChannel, aRate, aTariff), string.Format("01{0:X2}{1:X2}09{2:X2}FF", aTariff, aChannel, aRate), 3, 0, 3, 1, pLogicalDevice, pClientID);
				}
			}
			// One subgroup per source number; the switch only chooses the subgroup's name. Sources
			// are formatted in hex, so source 10 produces IDs beginning "01000A08".
			foreach (int aSource in new int[] { 1, 2, 3, 4, 9, 10 })
			{
				string aSourceName = "";
				// Every number in the array has a case, so each subgroup receives one of the six
				// named source constants.
				switch (aSource)
				{
					case 1:
						aSourceName = ERMDAS300PBase.SourceActiveImport;
						break;
					case 2:
						aSourceName = ERMDAS300PBase.SourceActiveExport;
						break;
					case 3:
						aSourceName = ERMDAS300PBase.SourceReactiveImport;
						break;
					case 4:
						aSourceName = ERMDAS300PBase.SourceReactiveExport;
						break;
					case 9:
						aSourceName = ERMDAS300PBase.SourceApparentImportOrSystem;
						break;
					case 10:
						aSourceName = ERMDAS300PBase.SourceApparentExport;
						break;
				}
				aSubGroup = EGCommsCommon.NewDLMSCOSEMGroup(aSourceName);
				// The source's total object comes first; for source 2 the format gives
				// "0100020800FF".
				CreateCOSEMObject(aSubGroup, ERMDAS300PBase.COSEMObject0100qq0800FF, string.Format("0100{0:X2}0800FF", aSource), 3, 0, 3, 0, pLogicalDevice, pClientID);
				// Sources 1 and 2 get rates 0 to 48, i.e. 49 more objects; sources 3, 4, 9 and 10
				// get rates 0 to 4. Rate 48 is hex 30, so source 1 ends at "0100010830FF", and
				// source 10 with rate 4 gives "01000A0804FF".
				if (aSource <= 2)
				{
					for (int aRate = 0; aRate <= 48; aRate++)
						CreateCOSEMObject(aSubGroup, string.Format(ERMDAS300PBase.COSEMObject0100qq08crFF, aRate), string.Format("0100{0:X2}08{1:X2}FF", aSource, aRate), 3, 0, 3, 0, pLogicalDevice, pClientID);
				}
				else
				{
					for (int aRate = 0; aRate <= 4; aRate++)
						CreateCOSEMObject(aSubGroup, string.Format(ERMDAS300PBase.COSEMObject0100qq08crFF, aRate), string.Format("0100{0:X2}08{1:X2}FF", aSource, aRate), 3, 0, 3, 0, pLogicalDevice, pClientID);
				}
				// Unlike the two block subgroups, a source subgroup joins aGroup only when it
				// holds items.
				if (aSubGroup.Items.Count > 0)
					aGroup.Items.Add(aSubGroup);
			}
			// Four more sources, each with only a total object and no rate loop; 5 to 8 format as
			// "05" to "08", e.g. "0100050800FF".
			foreach (int aSource in new int[] { 5, 6, 7, 8 })
			{
				string aSourceName = "";
				switch (aSource)
				{
					case 5:
						aSourceName = ERMDAS300PBase.SourceReactiveQ1;
						break;
					case 6:
						aSourceName = ERMDAS300PBase.SourceReactiveQ2;
						break;
					case 7:
						aSourceName = ERMDAS300PBase.SourceReactiveQ3;
						break;
					case 8:
						aSourceName = ERMDAS300PBase.SourceReactiveQ4;
						break;
				}
				aSubGroup = EGCommsCommon.NewDLMSCOSEMGroup(aSourceName);
				CreateCOSEMObject(aSubGroup, string.Format(ERMDAS300PBase.COSEMObject0100qq0800FF, aSourceName), string.Format("0100{0:X2}0800FF", aSource), 3, 0, 3, 0, pLogicalDevice, pClientID);
				if (aSubGroup.Items.Count > 0)
					aGroup.Items.Add(aSubGroup);
			}
			// These four objects sit directly in aGroup, after all subgroups, so they come last in
			// the group's Items.
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080070200FF, "0080070200FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080070300FF, "0080070300FF", 7, 1, 8, 2, pLogicalDevice, pClientID);                        
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000150006FF, "0000150006FF", 7, 0, 8, 2, pLogicalDevice, pClientID);                        
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080070100FF, "0080070100FF", 7, 0, 8, 2, pLogicalDevice, pClientID);
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);
			// The six "...0400FF" objects come first; their methods fall under the method-table
			// rule that denies aIsMaint and aIsProduction.
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupDemandRegisters);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100010400FF, "0100010400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100020400FF, "0100020400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100030400FF, "0100030400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100040400FF, "0100040400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100090400FF, "0100090400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000A0400FF, "01000A0400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
			foreach (int aSource in new int[] { 1, 2, 3, 4 })
			{
				string aSourceName = "";
				switch (aSource)
				{
					case 1:
						aSourceName = ERMDAS300PBase.SourceActiveImport;
						break;
					case 2:
						aSourceName = ERMDAS300PBase.SourceActiveExport;
						break;
					case 3:
						aSourceName = ERMDAS300PBase.SourceReactiveImport;
						break;
					case 4:
						aSourceName = ERMDAS300PBase.SourceReactiveExport;
						break;
				}
				// The ID is "0100{source}06{tariff}FF" with tariff 0 for every source, so source 3
				// yields "0100030600FF".
				CreateCOSEMObject(aGroup, string.Format(ERMDAS300PBase.COSEMObject0100qq0600FF, aSourceName), string.Format("0100{0:X2}06{1:X2}FF", aSource, 0), 4, 0, 5, 1, pLogicalDevice, pClientID);
				// Only source 1 gets tariffs 1 and 2, producing "0100010601FF" and "0100010602FF",
				// the two extra IDs the method table lists for method 1.
				if (aSource == 1)
				{
					for (int aTariff = 1; aTariff <= 2; aTariff++)
						CreateCOSEMObject(aGroup, string.Format(ERMDAS300PBase.COSEMObject0100qq060rFF, aSourceName, aTariff), string.Format("0100{0:X2}06{1:X2}FF", aSource, aTariff), 4, 0, 5, 1, pLogicalDevice, pClientID);
				}
			}
			// The four "...1900FF" objects get read-only access to elements 1 to 3 from the
			// attribute table and their element models from GetDLMSAttributeModel.
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100011900FF, "0100011900FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100021900FF, "0100021900FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100031900FF, "0100031900FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100041900FF, "0100041900FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);
			// Two profiles here receive selective access on their second attribute, using the same
			// guarded pattern as the event profiles.
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupLoadProfiles);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600A01FF, "0000600A01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			aObject = CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100630100FF, "0100630100FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (aObject.Attributes.Count > 1)
				aObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			aObject = CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100630101FF, "0100630101FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (aObject.Attributes.Count > 1)
				aObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100000804FF, "0100000804FF", 1, 0, 2, 0, pLogicalDevice, pClientID);            
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);
			// "0100630200FF" gets selective access; the eight objects created afterwards use a
			// fixed set of arguments and no extra setup.
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupInstrumentationProfiles);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600A02FF, "0000600A02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			aObject = CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100630200FF, "0100630200FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (aObject.Attributes.Count > 1)
				aObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080201800FF, "0080201800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00801F1800FF, "00801F1800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00800F1800FF, "00800F1800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080821800FF, "0080821800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080091800FF, "0080091800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00800D1800FF, "00800D1800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080511800FF, "0080511800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00800E1800FF, "00800E1800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);
			// "0000150005FF" is the one profile in this group; its attribute 2 model is built in
			// GetDLMSAttributeModel as a single-entry array.
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupInstantaneousValues);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100200700FF, "0100200700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01001F0700FF, "01001F0700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100010700FF, "0100010700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100020700FF, "0100020700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000F0700FF, "01000F0700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100820700FF, "0100820700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100090700FF, "0100090700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000D0700FF, "01000D0700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100510700FF, "0100510700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000E0700FF, "01000E0700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			aObject = CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000150005FF, "0000150005FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (aObject.Attributes.Count > 1)
				aObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));                        
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupAverageValues);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100000802FF, "0100000802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000E1800FF, "01000E1800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100201800FF, "0100201800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01001F1800FF, "01001F1800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);
			// The "01000C...0000" and "...0001" IDs here are those the attribute table lists with
			// writable element 2. The "0100202000..." and "0100202400..." IDs are not listed
			// there.
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupPowerQuality);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600714FF, "0000600714FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600713FF, "0000600713FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600709FF, "0000600709FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600715FF, "0000600715FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000C2B0000, "01000C2B0000", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000C2B0001, "01000C2B0001", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000C1F0000, "01000C1F0000", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000C1F0001, "01000C1F0001", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject010020200000, "010020200000", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject010020200001, "010020200001", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000C2C0000, "01000C2C0000", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000C2C0001, "01000C2C0001", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000C230000, "01000C230000", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000C230001, "01000C230001", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject010020240000, "010020240000", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject010020240001, "010020240001", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000B2C00FF, "01000B2C00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000B2300FF, "01000B2300FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000B2400FF, "01000B2400FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000E2C00FF, "01000E2C00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000E2300FF, "01000E2300FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000E2400FF, "01000E2400FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000E2B00FF, "01000E2B00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000E1F00FF, "01000E1F00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000E2000FF, "01000E2000FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000D2B00FF, "01000D2B00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000D1F00FF, "01000D1F00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000D2000FF, "01000D2000FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000C2D0000, "01000C2D0000", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000C2D0001, "01000C2D0001", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000C270000, "01000C270000", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01000C270001, "01000C270001", 3, 0, 3, 0, pLogicalDevice, pClientID);
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupMiscellaneous);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01015E2264FF, "01015E2264FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            if (aGroup.Items.Count > 0)
				aResult.Add(aGroup); 
			// "000160030AFF" is the ID the attribute table rules on for its four elements.
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupLoadManagement);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject000160030AFF, "000160030AFF", 70, 0, 4, 2, pLogicalDevice, pClientID);
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);            
			// The first three IDs are also in the attribute table. "0000013D00FF" and
			// "0000023D00FF" share one rule block there, while "0000003D02FF" sits with the
			// "...3F..." IDs.
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupPriceInformation);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000013D00FF, "0000013D00FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000023D00FF, "0000023D00FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000003D02FF, "0000003D02FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080013D00FF, "0080013D00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080023D00FF, "0080023D00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00803D0A00FF, "00803D0A00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00803E0A00FF, "00803E0A00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080013D01FF, "0080013D01FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080023D01FF, "0080023D01FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupSupplierInformation);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100014000FF, "0100014000FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100024000FF, "0100024000FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100014001FF, "0100014001FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100024001FF, "0100024001FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
            if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupChangeOfTenancyOrSupplier);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080800000FF, "0000230A00FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080800100FF, "0080800100FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);               
            if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);
			// "0000600D03FF" and "0000600D02FF" get their attribute 2 models from
			// GetDLMSAttributeModel: a bit string built with 8 and an octet string built with 128,
			// respectively.
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupConsumerMessages);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100230308FF, "0100230308FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
            aObject = CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000636116FF, "0000636116FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (aObject.Attributes.Count > 1)
				aObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));                        
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600D03FF, "0000600D03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            aObject = CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000636117FF, "0000636117FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (aObject.Attributes.Count > 1)
				aObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));                                    
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100230307FF, "0100230307FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
            aObject = CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000636114FF, "0000636114FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (aObject.Attributes.Count > 1)
				aObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));                                    
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600D02FF, "0000600D02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            aObject = CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000636115FF, "0000636115FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (aObject.Attributes.Count > 1)
				aObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));                                    
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupLimiters);
			// aIndex 0 to 6 gives "0000110000FF" to "0000110006FF". The attribute table and
			// GetDLMSClass list only 00 to 05, so those members resolve "0000110006FF" through the
			// base.
			for (int aIndex = 0; aIndex <= 6; aIndex++)
				CreateCOSEMObject(aGroup, string.Format(ERMDAS300PBase.COSEMObject00001100iFF, aIndex), string.Format("00001100{0:X2}FF", aIndex), 71, 0, 11, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080160000FF, "0080160000FF", 9, 0, 2, 1, pLogicalDevice, pClientID);                        
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupEnergyTarget);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100013E00FF, "0100013E00FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100023E00FF, "0100023E00FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100013E01FF, "0100013E01FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100023E01FF, "0100023E01FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);            
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupMeterSetup);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0100000604FF, "0100000604FF", 3, 0, 3, 0, pLogicalDevice, pClientID);                        
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080030000FF, "0080030000FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080060000FF, "0080060000FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080060001FF, "0080060001FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080070000FF, "0080070000FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080070001FF, "0080070001FF", 3, 0, 3, 0, pLogicalDevice, pClientID);            
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);
			// None of the IDs in this group appear in this class's access tables; those overrides
			// defer them to the base.
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupManufacturerSpecific);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080000000FF, "0080000000FF", 8192, 0, 1, 2, pLogicalDevice, pClientID);                        
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080010000FF, "0080010000FF", 1, 0, 2, 0, pLogicalDevice, pClientID); 
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080040000FF, "0080040000FF", 9, 0, 2, 1, pLogicalDevice, pClientID);               
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080030200FF, "0080030200FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080030300FF, "0080030300FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080030301FF, "0080030301FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080030500FF, "0080030500FF", 1, 0, 2, 0, pLogicalDevice, pClientID);                        
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080030501FF, "0080030501FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080030700FF, "0080030700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080030800FF, "0080030800FF", 8888, 0, 2, 1, pLogicalDevice, pClientID);                  
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0001600100FF, "0001600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080010100FF, "0080010100FF", 4, 0, 5, 1, pLogicalDevice, pClientID);            
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080010200FF, "0080010200FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080010300FF, "0080010300FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080010400FF, "0080010400FF", 4, 0, 5, 1, pLogicalDevice, pClientID);                                    
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0002600100FF, "0002600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080020100FF, "0080020100FF", 4, 0, 5, 1, pLogicalDevice, pClientID);            
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080020200FF, "0080020200FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080020300FF, "0080020300FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080020400FF, "0080020400FF", 4, 0, 5, 1, pLogicalDevice, pClientID);                                    
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600132FF, "0000600132FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0000600232FF, "0000600232FF", 3, 0, 3, 0, pLogicalDevice, pClientID);            
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080030100FF, "0080030100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00800A0100FF, "00800A0100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00800B0000FF, "00800B0000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080030900FF, "0080030900FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080030001FF, "0080030001FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080030002FF, "0080030002FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080030003FF, "0080030003FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080030004FF, "0080030004FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0080090000FF, "0080090000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);            
            CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject00800A0000FF, "00800A0000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);            
            if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);
			// The last hex pair varies and is not in ascending order ("D5" comes before "CB"), so
			// the group's Items follow this call order rather than ID order.
			aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupMetrology);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject018001010101, "018001010101", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject018001010102, "018001010102", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject018001010103, "018001010103", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject018001010105, "018001010105", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject018001010114, "018001010114", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject018001010115, "018001010115", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject018001010116, "018001010116", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject018001010117, "018001010117", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01800101011E, "01800101011E", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01800101011F, "01800101011F", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject018001010120, "018001010120", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject018001010121, "018001010121", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject018001010122, "018001010122", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject018001010123, "018001010123", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject018001010128, "018001010128", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject018001010129, "018001010129", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01800101012A, "01800101012A", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01800101012B, "01800101012B", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01800101012C, "01800101012C", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01800101012D, "01800101012D", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01800101013C, "01800101013C", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject01800101013D, "01800101013D", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101C8, "0180010101C8", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101C9, "0180010101C9", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101CA, "0180010101CA", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101D5, "0180010101D5", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101CB, "0180010101CB", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101CC, "0180010101CC", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101CD, "0180010101CD", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101CE, "0180010101CE", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101CF, "0180010101CF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101D0, "0180010101D0", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101D1, "0180010101D1", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101D2, "0180010101D2", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101D3, "0180010101D3", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101D4, "0180010101D4", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101D6, "0180010101D6", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101D7, "0180010101D7", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101DC, "0180010101DC", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101DD, "0180010101DD", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101DE, "0180010101DE", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101DF, "0180010101DF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101E0, "0180010101E0", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101FD, "0180010101FD", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101FE, "0180010101FE", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(aGroup, ERMDAS300PBase.COSEMObject0180010101FF, "0180010101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			if (aGroup.Items.Count > 0)
				aResult.Add(aGroup);             
			// Returns the list the base produced, now extended with every non-empty group in the
			// order built above.
			return aResult;                
        }
		/// <summary>
		/// Maps an ID string to a class number for the listed IDs and defers any other string to
		/// the base. A null string matches no case and also takes the default branch.
		/// </summary>
		public override ushort GetDLMSClass(string pOBISCode)
		{
			switch (pOBISCode)
			{
				case "0000013F00FF":
				case "0000023F00FF":
				case "0000013F01FF":
				case "0000023F01FF":
				case "0100230307FF":
				case "0000003D01FF":
				case "0000013D00FF":
				case "0000023D00FF":
				case "0000003D02FF":
					// These numbers equal the fourth argument GetCOSEMObjects passes for the same
					// IDs, e.g. 9000 for "0000003D02FF".
					return 9000;
				case "0100011900FF":
				case "0100021900FF":
				case "0100031900FF":
				case "0100041900FF":
				case "0000616100FF":
				case "0000616200FF":
					return 3;
				case "0000636114FF":
				case "0000636115FF":
				case "0000636200FF":
				case "0000636201FF":
				case "0000636202FF":
				case "0000636203FF":
				case "0000636204FF":
				case "0000636205FF":
				case "0000636206FF":
				case "000063621EFF":
				case "0000636209FF":
					// Eleven IDs return 7, including the event profiles from "0000636200FF" to
					// "000063621EFF". "0000636116FF" and "0000636117FF" are not listed and go to
					// the base.
					return 7;
				case "00000D0001FF":
					return 20;
				case "00000B0000FF":
					return 11;
				case "0100013C02FF":
				case "0100023C02FF":
					// Matches the 8889 that GetCOSEMObjects passes for these two IDs in
					// COSEMGroupTariffs.
					return 8889;
				case "0000600D02FF":
				case "0000600B00FF":
				case "0000600B01FF":
				case "0000600B02FF":
				case "0000600B03FF":
				case "0000600B04FF":
				case "0000600B05FF":
				case "0000600B06FF":
				case "0000600B09FF":
				case "0000600B1EFF":
				case "00005E2250FF":
				case "0000600F00FF":
				case "0000600F01FF":
				case "0000600F02FF":
				case "0000600F03FF":
				case "0000600F04FF":
				case "0000600F05FF":
				case "0000600F06FF":
				case "0000600F1EFF":
				case "0000600F09FF":
				case "00005D2C00FF":
				case "00005D2C01FF":
				case "00005D2C02FF":
				case "00005D2C03FF":
				case "00005D2C04FF":
				case "00005D2C05FF":
				case "00005D2C06FF":
				case "00005D2C09FF":
				case "00005D2C1EFF":
				case "000061620AFF":
				case "008061620AFF":
				case "008061620BFF":
				case "008061620CFF":
				case "008061620DFF":
				case "0080616200FF":
				case "0080616201FF":
				case "0080616202FF":
				case "0080616203FF":
					// The longest list. It includes "00005E2250FF" and "00005D2C1EFF", which the
					// event group creates with 1 as the class argument but which are absent from
					// the attribute table.
					return 1;
                case "0000110000FF":
                case "0000110001FF":
                case "0000110002FF":
                case "0000110003FF":
                case "0000110004FF":
                case "0000110005FF":
                    // Only indexes 00 to 05 return 71; "0000110006FF" takes the default branch.
                    return 71;
                default:
					return base.GetDLMSClass(pOBISCode);
			}                                   		
		}

		/// <summary>
		/// Returns one fixed value regardless of state.
		/// </summary>
		public override ENMeterType GetMeterType()
		{
			return ENMeterType.AS300PIC01;
		}

		/// <summary>
		/// Read from ERMDAS300PIC01.MeterName on each access.
		/// </summary>
		public override string Name
		{
			get { return ERMDAS300PIC01.MeterName; }
		}                
        
        /// <summary>
        /// Returns a data model tree for one attribute. The outer switch picks an ID, the inner
        /// switch an attribute number, and each matched case builds a tree from EGCommsCommon
        /// factory calls and returns it. Unmatched IDs or attribute numbers fall to the base.
        /// Within each tree, the number passed to each leaf builder is spread by per-entry offsets,
        /// so no two leaves share a number.
        /// </summary>
        public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
		{
			switch (pElement.InstanceID)
			{
				// Only attribute 2 is modelled. It is an array built with 0 and 1 holding one
				// structure: a date-time numbered 1 and a nested array of seven Unsigned16 leaves
				// numbered 2 to 8.
				case "0000150005FF":
					switch (pElement.Element)
					{
						// Variables declared directly in a case section, such as aValueModel and
						// aItem here, are scoped to the whole inner switch in C#. Another case in
						// the same inner switch cannot declare those names again.
						case 2:
							IEDLMSModelArray aValueModel = EGCommsCommon.NewDLMSModelArray(0, 1, false);
							IEDLMSModelStructure aItem = EGCommsCommon.NewDLMSModelStructure();
							aItem.Items.Add(EGCommsCommon.NewDLMSModelDateTime(1));
							// Built with 0 and 7 and given exactly seven leaves.
							IEDLMSModelArray aControlSignalModel = EGCommsCommon.NewDLMSModelArray(0, 7, false);
							aControlSignalModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2));
							aControlSignalModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3));
							aControlSignalModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(4));
							aControlSignalModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(5));
							aControlSignalModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(6));
							aControlSignalModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(7));
							aControlSignalModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(8));
							aItem.Items.Add(aControlSignalModel);
							aValueModel.Items.Add(aItem);
							return aValueModel;
					}
					break;
				// For both IDs, attribute 2 is a single Unsigned16 leaf numbered 1.
				case "0000600132FF":
				case "0000600232FF":
					switch (pElement.Element)
					{
						case 2:
							return EGCommsCommon.NewDLMSModelUnsigned16(1);
					}
					break;
				// The case labels are not in numeric order; each one returns, so their order has
				// no effect.
				case "0000013F00FF":
				case "0000023F00FF":
					switch (pElement.Element)
					{
						case 6:
							return EGCommsCommon.NewDLMSModelDateTime(1);
						case 1:
							return EGCommsCommon.NewDLMSModelOctetString(1, 6);
						case 3:
						case 5:
							IEDLMSModelStructure aScalerUnit = EGCommsCommon.NewDLMSModelStructure();
							aScalerUnit.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
							aScalerUnit.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
							return aScalerUnit;
						case 2:
						case 4:
							// The loop numbers the 48 octet-string leaves aIndex + 1, i.e. 1 to
							// 48, matching the count given to the array.
							IEDLMSModelArray aValueArray = EGCommsCommon.NewDLMSModelArray(0, 48, false);
							for (uint aIndex = 0; aIndex < 48; aIndex++)
								aValueArray.Items.Add(EGCommsCommon.NewDLMSModelOctetString(aIndex + 1, 12));
							return aValueArray;
					}
					break;
				// For these "01" IDs, attributes 2 and 4 are a single octet string instead of the
				// 48-entry array used for "0000013F00FF".
				case "0000013F01FF":
				case "0000023F01FF":
					switch (pElement.Element)
					{
						case 1:
							return EGCommsCommon.NewDLMSModelOctetString(1, 6);
						case 3:
						case 5:
							IEDLMSModelStructure aScalerUnit = EGCommsCommon.NewDLMSModelStructure();
							aScalerUnit.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
							aScalerUnit.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
							return aScalerUnit;
						case 2:
						case 4:
							return EGCommsCommon.NewDLMSModelOctetString(1, 6);
						case 6:
							return EGCommsCommon.NewDLMSModelDateTime(1);
					}
					break;
				// Attribute 2 is a structure of Integer8 and Unsigned8, unlike the Integer8 and
				// Enum pair used for attributes 3 and 5 of the IDs above.
				case "0100011900FF":
				case "0100021900FF":
				case "0100031900FF":
				case "0100041900FF":
					switch (pElement.Element)
					{
						case 1:
							return EGCommsCommon.NewDLMSModelOctetString(1, 6);
						case 2:
							IEDLMSModelStructure aStructure = EGCommsCommon.NewDLMSModelStructure();
							aStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
							aStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
							return aStructure;
						case 3:
							return EGCommsCommon.NewDLMSModelUnsigned32(1);
					}
					break;
				// Only "0100630100FF" is modelled here; "0100630101FF", also created in
				// COSEMGroupLoadProfiles, falls to the base.
				case "0100630100FF":
					switch (pElement.Element)
					{
						case 4:
							return EGCommsCommon.NewDLMSModelUnsigned32(1);
						case 1:
							return EGCommsCommon.NewDLMSModelOctetString(1, 6);
						case 3:
							// Six capture entries of four fields each, numbered aIndex × 4 plus 0
							// to 3. Entry 0 uses 0 to 3 and entry 5 uses 20 to 23, so the 24
							// leaves get distinct numbers starting at 0.
							IEDLMSModelArray aCaptureItemsArray = EGCommsCommon.NewDLMSModelArray(0, 6, false);
							for (uint aIndex = 0; aIndex < 6; aIndex++)
							{
								IEDLMSModelStructure aItem = EGCommsCommon.NewDLMSModelStructure();
								aItem.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(aIndex * 4));
								aItem.Items.Add(EGCommsCommon.NewDLMSModelOctetString(aIndex * 4 + 1, 6));
								aItem.Items.Add(EGCommsCommon.NewDLMSModelInteger8(aIndex * 4 + 2));
								aItem.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(aIndex * 4 + 3));
								aCaptureItemsArray.Items.Add(aItem);
							}
							return aCaptureItemsArray;
					}
					break;
				// Both IDs share this model, although only "0100230307FF" appears in the access
				// tables and GetDLMSClass.
				case "0100230307FF":
				case "0100230308FF":
					switch (pElement.Element)
					{
						case 1:
							return EGCommsCommon.NewDLMSModelOctetString(1, 6);
						case 2:
						case 4:
							IEDLMSModelStructure aBufferItems = EGCommsCommon.NewDLMSModelStructure();
							aBufferItems.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1));//MessageCodeId
							aBufferItems.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 128)); //MessageText
							aBufferItems.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3));//DurationOfDisplay
							aBufferItems.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(4, 8)); //Confirmation
							aBufferItems.Items.Add(EGCommsCommon.NewDLMSModelOctetString(5, 8)); //Generation
							return aBufferItems;
						case 3:
						case 5:
							// Attributes 3 and 5 return the same Integer8 and Enum structure used
							// under the name aScalerUnit for the "...3F..." IDs.
							IEDLMSModelStructure aScalerUnit = EGCommsCommon.NewDLMSModelStructure();
							aScalerUnit.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
							aScalerUnit.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
							return aScalerUnit;
						case 6:
							return EGCommsCommon.NewDLMSModelDateTime(1);
					}
					break;
				// Attribute 2 is an MSB-leading bit string built with 8, whereas "0000600D02FF"
				// below uses an octet string built with 128.
				case "0000600D03FF":
					switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1, 8);
                    }
                    break;
				case "0000636114FF":
				case "0000636115FF":
					switch (pElement.Element)
					{
						case 1:
							return EGCommsCommon.NewDLMSModelOctetString(1, 6);
						case 3:
							// Uses the capture layout of "0100630100FF" attribute 3 but fills only
							// two entries, so the leaves are numbered 0 to 7, while the array is
							// still built with 0 and 6.
							IEDLMSModelArray aCaptureItemsArray = EGCommsCommon.NewDLMSModelArray(0, 6, false);
							for (uint aIndex = 0; aIndex < 2; aIndex++)
							{
								IEDLMSModelStructure aItem = EGCommsCommon.NewDLMSModelStructure();
								aItem.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(aIndex * 4));
								aItem.Items.Add(EGCommsCommon.NewDLMSModelOctetString(aIndex * 4 + 1, 6));
								aItem.Items.Add(EGCommsCommon.NewDLMSModelInteger8(aIndex * 4 + 2));
								aItem.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(aIndex * 4 + 3));
								aCaptureItemsArray.Items.Add(aItem);
							}
							return aCaptureItemsArray;
					}
					break;
				case "0000600D02FF":
					switch (pElement.Element)
					{
						case 1:
							return EGCommsCommon.NewDLMSModelOctetString(1, 6);
						case 2:
							// Built with 128, the same second argument as the MessageText field of
							// the structure above.
							return EGCommsCommon.NewDLMSModelOctetString(1, 128);
					}
					break;
				case "0000013D00FF":
				case "0000023D00FF":
					switch (pElement.Element)
					{
						case 3:
						case 5:
							IEDLMSModelStructure aResult = EGCommsCommon.NewDLMSModelStructure();
							aResult.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
							aResult.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
							return aResult;
						case 2:
						case 4:
							// Sixty-four Unsigned32 leaves numbered 0 to 63. These start at 0,
							// unlike the 48-entry array above, which starts at 1.
							IEDLMSModelArray aStatusArray = EGCommsCommon.NewDLMSModelArray(0, 64, false);
							for (uint aIndex = 0; aIndex < 64; aIndex++)
								aStatusArray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(aIndex));
							return aStatusArray;
                        case 6:
							return EGCommsCommon.NewDLMSModelDateTime(1);
                    }
					break;
				// For these two IDs, attributes 2 and 4 are a single Unsigned32 rather than an
				// array.
				case "0000003D01FF":
				case "0000003D02FF":
                    switch (pElement.Element)
                    {
                        case 2:
						case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 3:
						case 5:
                            IEDLMSModelStructure aStructure = EGCommsCommon.NewDLMSModelStructure();
                            aStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            aStructure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                            return aStructure;
						case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
						case 6:
                            return EGCommsCommon.NewDLMSModelDateTime(1);
                    }
                    break;
                case "0080070100FF":
					switch(pElement.Element)
					{
						case 3:
							// 112 entries of four fields numbered aIndex × 4 + 1 to + 4, so entry
							// 0 uses 1 to 4 and entry 111 uses 445 to 448.
							IEDLMSModelArray aThresholdArray = EGCommsCommon.NewDLMSModelArray(0, 112, false);
							for (uint aIndex = 0; aIndex < 112; aIndex++)
							{
								IEDLMSModelStructure aItem = EGCommsCommon.NewDLMSModelStructure();
								aItem.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(aIndex * 4 + 1));
								aItem.Items.Add(EGCommsCommon.NewDLMSModelOctetString(aIndex * 4 + 2, 6));
								aItem.Items.Add(EGCommsCommon.NewDLMSModelInteger8(aIndex * 4 + 3));
								aItem.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(aIndex * 4 + 4));
								aThresholdArray.Items.Add(aItem);
							}
							return aThresholdArray;
						case 4:
						case 7:
						case 8:
							return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 5:
                           return EGCommsCommon.NewDLMSModelEnum(1);
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            // 112 Unsigned32 leaves numbered 0 to 111.
                            IEDLMSModelArray aLogArray = EGCommsCommon.NewDLMSModelArray(0, 112, false);
                            for (uint aIndex = 0; aIndex < 112; aIndex++)
								aLogArray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(aIndex));
                            return aLogArray;
					}
					break;
				// Attributes come in pairs that share builders (4/8, 5/9, 3/7, 2/6), plus 10 as a
				// date-time.
				case "00000D0001FF":
					switch(pElement.Element)
					{
						case 4:
						case 8:
							// Twelve entries of eight leaves each: an octet string numbered aIndex
							// × 8 + 1, then seven Unsigned8 leaves numbered aIndex × 8 + 2 to + 8.
							// Entry 0 spans 1 to 8 and entry 11 spans 89 to 96.
							IEDLMSModelArray aCapturedObjectsArray = EGCommsCommon.NewDLMSModelArray(0, 12, false);
							for(uint aIndex = 0; aIndex < 12; aIndex++)
							{
								IEDLMSModelStructure aItem = EGCommsCommon.NewDLMSModelStructure();
								aItem.Items.Add(EGCommsCommon.NewDLMSModelOctetString(aIndex * 8 + 1, 1));
								for(uint aField = 0; aField < 7; aField++)
									aItem.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(aIndex * 8 + 2 + aField));
								aCapturedObjectsArray.Items.Add(aItem);
							}
							return aCapturedObjectsArray;
						case 5:
						case 9:
							// Twenty-four day entries, each an Unsigned8 followed by a nested
							// array of 48 actions. The nested array is built with 1 and 48 instead
							// of 0.
							IEDLMSModelArray aDayProfileArray = EGCommsCommon.NewDLMSModelArray(0, 24, false);
							for (uint aDay = 0; aDay < 24; aDay++)
							{
								IEDLMSModelStructure aDayItem = EGCommsCommon.NewDLMSModelStructure();
								// Each day reserves a block of 500 numbers: day d uses d × 500 + 1
								// for its Unsigned8 and d × 500 + a × 5 + 2 to + 4 for action a.
								// The largest offset inside a day is 47 × 5 + 4 = 239, so day 1,
								// starting at 501, never collides with day 0. Day 23 reaches 23 ×
								// 500 + 239 = 11739.
								aDayItem.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(aDay * 500 + 1));
								IEDLMSModelArray aActionArray = EGCommsCommon.NewDLMSModelArray(1, 48, false);
								for (uint aAction = 0; aAction < 48; aAction++)
								{
									IEDLMSModelStructure aActionItem = EGCommsCommon.NewDLMSModelStructure();
									aActionItem.Items.Add(EGCommsCommon.NewDLMSModelTime(aDay * 500 + aAction * 5 + 2));
									aActionItem.Items.Add(EGCommsCommon.NewDLMSModelOctetString(aDay * 500 + aAction * 5 + 3, 6));
									aActionItem.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(aDay * 500 + aAction * 5 + 4));
									aActionArray.Items.Add(aActionItem);
								}
								aDayItem.Items.Add(aActionArray);
								aDayProfileArray.Items.Add(aDayItem);
							}
							return aDayProfileArray;
						case 10:
							return EGCommsCommon.NewDLMSModelDateTime(1);
						case 2:
						case 6:
							return EGCommsCommon.NewDLMSModelOctetString(1, 6);
						case 3:
						case 7:
							// Twelve three-field entries numbered 3 × aIndex + 1 to + 3, i.e. 1 to
							// 36 across the array.
							IEDLMSModelArray aCaptureItemsArray = EGCommsCommon.NewDLMSModelArray(0, 12, false);
                            for (uint aIndex = 0; aIndex < 12; aIndex++)
							{
								IEDLMSModelStructure aItem = EGCommsCommon.NewDLMSModelStructure();
								aItem.Items.Add(EGCommsCommon.NewDLMSModelOctetString(3 * aIndex + 1, 1));	
								aItem.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3 * aIndex + 2));
								aItem.Items.Add(EGCommsCommon.NewDLMSModelOctetString(3 * aIndex + 3, 1));								
								aCaptureItemsArray.Items.Add(aItem);
							}
							return aCaptureItemsArray;							
					}
					break;
                case "00000B0000FF":
                    switch (pElement.Element)
                    {
						case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
							// Fifty entries of Unsigned16, Date and Unsigned8 numbered aIndex × 3
							// + 1 to + 3, so entry 49 uses 148 to 150.
							IEDLMSModelArray aThresholdArray = EGCommsCommon.NewDLMSModelArray(0, 50, false);
							for (uint aIndex = 0; aIndex < 50; aIndex++)
							{
								IEDLMSModelStructure aItem = EGCommsCommon.NewDLMSModelStructure();
								aItem.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(aIndex * 3 + 1));
								aItem.Items.Add(EGCommsCommon.NewDLMSModelDate(aIndex * 3 + 2));
								aItem.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(aIndex * 3 + 3));
								aThresholdArray.Items.Add(aItem);
							}
							return aThresholdArray;
					}
					break;
				// Attributes 2 to 5 and 6 to 9 repeat the same four leaf types in the same order,
				// and attribute 10 is another date-time.
				case "0100013C02FF":
				case "0100023C02FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
						case 6:
                            return EGCommsCommon.NewDLMSModelDateTime(1);
                        case 3:
						case 7:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
						case 4:
						case 8:
							return EGCommsCommon.NewDLMSModelEnum(1);
						case 5:
						case 9:
							return EGCommsCommon.NewDLMSModelUnsigned16(1);
						case 10:
							return EGCommsCommon.NewDLMSModelDateTime(1);
					}
					break;
				// Both IDs share one layout except for the length of attribute 3.
				case "0000620200FF":
				case "0000620201FF":
					switch (pElement.Element)
					{
						case 4:
							return EGCommsCommon.NewDLMSModelUnsigned32(1);
						case 1:
							return EGCommsCommon.NewDLMSModelOctetString(1, 6);
						case 3:
							// Only these two IDs reach this line, so the conditional gives 131 for
							// "0000620200FF" and 145 for "0000620201FF". With four leaves per
							// entry, the numbers run 0 to 523 and 0 to 579, respectively.
							uint aCount = pElement.InstanceID == "0000620200FF" ? 131u : 145u;
							IEDLMSModelArray aCaptureItemsArray = EGCommsCommon.NewDLMSModelArray(0, aCount, false);
							for (uint aIndex = 0; aIndex < aCount; aIndex++)
							{
								IEDLMSModelStructure aItem = EGCommsCommon.NewDLMSModelStructure();
								aItem.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(aIndex * 4));
								aItem.Items.Add(EGCommsCommon.NewDLMSModelOctetString(aIndex * 4 + 1, 6));
								aItem.Items.Add(EGCommsCommon.NewDLMSModelInteger8(aIndex * 4 + 2));
								aItem.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(aIndex * 4 + 3));
								aCaptureItemsArray.Items.Add(aItem);
							}
							return aCaptureItemsArray;
					}
					break;
				// For each of these nine IDs, attribute 2 is an MSB-leading bit string built with
				// 512.
				case "00005D2C00FF":
				case "00005D2C01FF":
				case "00005D2C02FF":
				case "00005D2C03FF":
				case "00005D2C04FF":
				case "00005D2C05FF":
				case "00005D2C06FF":
				case "00005D2C09FF":
				case "00005D2C1EFF":
					switch (pElement.Element)
					{
						case 2:
							return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1, 512);
					}
					break;
				// Attribute 2 is a single Unsigned32 for these three IDs; attribute 1 is not
				// modelled here and comes from the base.
				case "0000616100FF":
				case "0000616200FF":
				case "000061620AFF":
					switch (pElement.Element)
					{
						case 2:
							return EGCommsCommon.NewDLMSModelUnsigned32(1);
					}
					break;
				// Uses the same 512 bit-string model as the "00005D2C" IDs, plus attribute 1 as an
				// octet string.
				case "008061620AFF":
				case "008061620BFF":
				case "008061620CFF":
				case "008061620DFF":
				case "0080616200FF":
				case "0080616201FF":
				case "0080616202FF":
				case "0080616203FF":
					switch (pElement.Element)
					{
						case 1:
							return EGCommsCommon.NewDLMSModelOctetString(1, 6);
						case 2:
							return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1, 512);
					}
					break;
				case "00000F0000FF":
					switch (pElement.Element)
					{
						case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
						case 4:
                            // Twenty-six entries of Time and Date numbered 1 + 2 × aIndex and 2 +
                            // 2 × aIndex, i.e. 1 to 52. Only "00000F0000FF" is modelled;
                            // "00000F0100FF", "00000F0001FF" and "00000F0002FF" fall to the base.
                            IEDLMSModelArray aLoadProfileStructure = EGCommsCommon.NewDLMSModelArray(0, 26, false);
                            for (uint aIndex = 0; aIndex < 26; aIndex++)
                            {
                                IEDLMSModelStructure aItem = EGCommsCommon.NewDLMSModelStructure();
                                aItem.Items.Add(EGCommsCommon.NewDLMSModelTime(1 + 2 * aIndex));
                                aItem.Items.Add(EGCommsCommon.NewDLMSModelDate(2 + 2 * aIndex));
                                aLoadProfileStructure.Items.Add(aItem);
                            }
							return aLoadProfileStructure;
					}
					break;
				case "0000600A01FF":
                    switch(pElement.Element)
                    {
						case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
						case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                    }
                    break;
				// For these seventeen IDs, attribute 2 is a single Unsigned16. The list mixes IDs
				// that the attribute table gives a writable element 2 with others, such as
				// "010020240000", that the access overrides leave to the base.
				case "01000C2B0000":
				case "01000C2B0001":
				case "01000C1F0000":
				case "01000C1F0001":
				case "01000C2C0000":
				case "01000C2C0001":
				case "01000C230000":
				case "01000C230001":
				case "010020240000":
				case "010020240001":
				case "01000B2C00FF":
				case "01000B2300FF":
				case "01000E2B00FF":
				case "01000E1F00FF":
				case "01000D2B00FF":
				case "01000D1F00FF":
				case "01000D2000FF":
					switch (pElement.Element)
					{
						case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
					}
					break;
            }
			// Fallback for every other ID and attribute number, including attributes of the IDs
			// above that no inner case handles.
			return base.GetDLMSAttributeModel(pElement);
		}
	}
}
