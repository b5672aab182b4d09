/*
 * Decides, for a given object instance ID, element number and client ID, whether that client may
 * call the method on this device model, and otherwise defers to the base class. A string switch on
 * the instance ID, with an inner match on the element number, picks a MethodAccessRule. The rule
 * is either one of the shared static rules or one built inline. The rule maps the client ID to
 * Access, NoAccess or no answer. Only a definite answer ends the lookup. An unmatched ID, an
 * unlisted element number, or a client named in neither list of the chosen rule all fall through
 * to base.GetAutoCOSEMMethodAccessMode with the same arguments.
 */
using System;


namespace TELLERA.PMU
{
    public partial class ECMDAS300PSSWG02 : ECMDAS300PBase
    {
        // Client IDs used below: 0 administrator (public, no security), 32 meter level 2 user,
        // 48 meter level 3 user, 64 NILM level 2 user, 96 billing user.
        private static readonly byte[] NoClients = new byte[0];

        /// <summary>
        /// Denies each of the five client IDs in the comment above and grants none. IDs 16 and 80,
        /// which some inline rules below name, are in neither list. For them GetAccessMode returns
        /// null and the base class decides.
        /// </summary>
        private static readonly MethodAccessRule AllClientsNotAllowed = new MethodAccessRule(NoClients, new byte[] { 0, 32, 48, 64, 96 });
        /// <summary>
        /// Grants the same five IDs and denies none. Any other ID, such as 16 or 80, still gets the
        /// base class answer.
        /// </summary>
        private static readonly MethodAccessRule AllClientsNormal = new MethodAccessRule(new byte[] { 0, 32, 48, 64, 96 }, NoClients);
        /// <summary>
        /// Client 0 gets Access and 32, 48, 64 and 96 get NoAccess. For example, client 64 yields
        /// NoAccess, while client 80 matches neither list and goes to the base class.
        /// </summary>
        private static readonly MethodAccessRule AdministratorOnly = new MethodAccessRule(new byte[] { 0 }, new byte[] { 32, 48, 64, 96 });
        /// <summary>
        /// Denies only client 32 and grants 0, 48, 64 and 96. For example, client 48 is found in
        /// the grant list and gets Access without the deny list being searched.
        /// </summary>
        private static readonly MethodAccessRule MeterLevel02NotAllowed = new MethodAccessRule(new byte[] { 0, 48, 64, 96 }, new byte[] { 32 });
        /// <summary>
        /// Denies both 32 and 48 and grants 0, 64 and 96. This differs from MeterLevel02NotAllowed
        /// only by moving 48 from the grant list to the deny list.
        /// </summary>
        private static readonly MethodAccessRule MeterLevelsNotAllowed = new MethodAccessRule(new byte[] { 0, 64, 96 }, new byte[] { 32, 48 });
        /// <summary>
        /// Grants the same IDs as MeterLevelsNotAllowed but its deny list is empty. This rule
        /// itself never denies anyone, so clients 32 and 48 get whatever the base class returns.
        /// </summary>
        private static readonly MethodAccessRule AdministratorNilmBillingNormal = new MethodAccessRule(new byte[] { 0, 64, 96 }, NoClients);

        /// <summary>
        /// Pairs a grant list with a deny list of client IDs. The static rules above hand their
        /// arrays, including the one NoClients array, to many rules at once. Writing into any of
        /// those arrays would change every lookup that uses them.
        /// </summary>
        private sealed class MethodAccessRule
        {
            /// <summary>
            /// Client IDs answered with Access. This list is searched before the deny list, so an
            /// ID placed in both lists is granted.
            /// </summary>
            private readonly byte[] mNormalClients;
            /// <summary>
            /// Client IDs answered with NoAccess. When this is NoClients, the rule can only grant
            /// or stay silent.
            /// </summary>
            private readonly byte[] mNotAllowedClients;

            /// <summary>
            /// Both arguments must be non-null arrays, because Array.IndexOf throws
            /// ArgumentNullException for a null array. Rules with nothing on one side pass
            /// NoClients instead of null.
            /// </summary>
            public MethodAccessRule(byte[] pNormalClients, byte[] pNotAllowedClients)
            {
                // Keeps the caller's array reference as is, so the rule shares storage with
                // whoever built it.
                mNormalClients = pNormalClients;
                mNotAllowedClients = pNotAllowedClients;
            }

            /// <summary>
            /// Returns one of three outcomes: Access, NoAccess, or null meaning this rule has no
            /// opinion on the client. Each call is a linear scan of at most the seven IDs the
            /// longest list here holds.
            /// </summary>
            public ENMethodAccessMode? GetAccessMode(byte pClientID)
            {
                // Array.IndexOf returns -1 when the value is absent, so any result of 0 or more
                // means found. Index 0 counts as found too.
                if (Array.IndexOf(mNormalClients, pClientID) >= 0)
                {
                    return ENMethodAccessMode.Access;
                }
                // Reached only when the grant list missed, which is why an ID in both lists can
                // never be denied.
                if (Array.IndexOf(mNotAllowedClients, pClientID) >= 0)
                {
                    return ENMethodAccessMode.NoAccess;
                }
                // Null is not a denial. The caller treats it as a signal to ask the base class.
                return null;
            }
        }

        /// <summary>
        /// pElement must be non-null, since its members are read at once. pLogicalDevice plays no
        /// part in the matching and is only forwarded to the base class, so every logical device
        /// gets the same table. The element numbers matched are 1 to 5 and -1.
        /// </summary>
        protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // Stays null when the instance ID or the element number matches no case, and that
            // sends the call straight to the base class.
            MethodAccessRule rule = null;

            // A C# string switch compares ordinally and case-sensitively. An ID must equal a label
            // character for character in upper-case hex. A lower-case or otherwise formatted ID
            // matches nothing and falls to the base class, as does a null InstanceID, which
            // reaches no case without throwing.
            switch (pElement.InstanceID)
            {
                // Only elements 4 and 5 have a rule for this ID. For example, client 32 calling
                // element 4 gets MeterLevel02NotAllowed and so NoAccess, while element 1 leaves
                // rule null.
                case "0000010000FF":
                    switch (pElement.Element)
                    {
                        case 4:
                        case 5:
                            rule = MeterLevel02NotAllowed;
                            break;
                    }
                    break;

                case "00000A0001FF":
                    // In these single-element cases any element other than 1 leaves rule null, so
                    // the base class answers.
                    if (pElement.Element == 1) rule = MeterLevelsNotAllowed;
                    break;

                case "00000A0040FF":
                    // Grants 0, 64 and 96 and denies 16, 32 and 48. Unlike MeterLevelsNotAllowed
                    // it also names 16, so it is built inline, and a new instance is created on
                    // each call that reaches this line.
                    if (pElement.Element == 1) rule = new MethodAccessRule(new byte[] { 0, 64, 96 }, new byte[] { 16, 32, 48 });
                    break;

                case "00000A0064FF":
                    // Also denies 64, leaving only 0 and 96 granted. Client 16 is in neither list
                    // and reaches the base class.
                    if (pElement.Element == 1) rule = new MethodAccessRule(new byte[] { 0, 96 }, new byte[] { 32, 48, 64 });
                    break;

                case "00000A0067FF":
                case "00000A006AFF":
                    if (pElement.Element == 1) rule = MeterLevelsNotAllowed;
                    break;

                case "00000A006BFF":
                    // Grants 0 and 80 and denies nobody, so 32, 48, 64 and 96 get the base class
                    // answer here.
                    if (pElement.Element == 1) rule = new MethodAccessRule(new byte[] { 0, 80 }, NoClients);
                    break;

                case "00000A006FFF":
                    if (pElement.Element == 1) rule = AdministratorOnly;
                    break;

                case "00000A0140FF":
                    // Like MeterLevel02NotAllowed but with 16 added to the deny list.
                    if (pElement.Element == 1) rule = new MethodAccessRule(new byte[] { 0, 48, 64, 96 }, new byte[] { 16, 32 });
                    break;

                case "00000A0164FF":
                    if (pElement.Element == 1) rule = AdministratorOnly;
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
                    if (pElement.Element == 1) rule = MeterLevelsNotAllowed;
                    break;

                case "00000C006FFF":
                    // Only element -1 is matched for this ID. The element value is compared as a
                    // signed number, so -1 is a distinct case and element 1 of this ID has no
                    // rule.
                    if (pElement.Element == -1) rule = MeterLevel02NotAllowed;
                    break;

                case "00000D0000FF":
                    if (pElement.Element == 1) rule = MeterLevel02NotAllowed;
                    break;

                case "00000D0100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            rule = MeterLevel02NotAllowed;
                            break;
                    }
                    break;

                case "0000130000FF":
                    // Elements 1 to 3 are denied to all five listed clients, while 4 and 5 are
                    // left to the base class.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            rule = AllClientsNotAllowed;
                            break;
                    }
                    break;

                case "0000130200FF":
                    // Element 2 is granted to all listed clients but 32, while elements 1, 3, 4
                    // and 5 are denied to all five. Each element therefore gets its own answer
                    // even within one ID.
                    switch (pElement.Element)
                    {
                        case 2:
                            rule = MeterLevel02NotAllowed;
                            break;
                        case 1:
                        case 3:
                        case 4:
                        case 5:
                            rule = AllClientsNotAllowed;
                            break;
                    }
                    break;

                case "0000130201FF":
                case "0000130202FF":
                    // The two IDs share the same per-element table. Elements 2, 4 and 5 deny only
                    // 32, and elements 1 and 3 deny every listed client.
                    switch (pElement.Element)
                    {
                        case 2:
                        case 4:
                        case 5:
                            rule = MeterLevel02NotAllowed;
                            break;
                        case 1:
                        case 3:
                            rule = AllClientsNotAllowed;
                            break;
                    }
                    break;

                case "0000130203FF":
                    switch (pElement.Element)
                    {
                        case 4:
                        case 5:
                            rule = MeterLevel02NotAllowed;
                            break;
                        case 1:
                        case 2:
                        case 3:
                            rule = AllClientsNotAllowed;
                            break;
                    }
                    break;

                case "0000130204FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            rule = MeterLevel02NotAllowed;
                            break;
                        case 1:
                        case 3:
                        case 4:
                        case 5:
                            rule = AllClientsNotAllowed;
                            break;
                        // Here -1 gets a third behavior next to the element 1 to 5 cases. Only
                        // client 0 may call it.
                        case -1:
                            rule = AdministratorOnly;
                            break;
                    }
                    break;

                case "0000130A00FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            rule = MeterLevel02NotAllowed;
                            break;
                        case 3:
                            rule = AllClientsNotAllowed;
                            break;
                    }
                    break;

                case "0000130A01FF":
                    switch (pElement.Element)
                    {
                        case 3:
                            rule = MeterLevel02NotAllowed;
                            break;
                        case 1:
                        case 2:
                            rule = AllClientsNotAllowed;
                            break;
                    }
                    break;

                case "0000150005FF":
                // Both IDs deny elements 1 and 2 to the five listed clients. Any other element
                // number goes to the base class.
                case "0000150006FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            rule = AllClientsNotAllowed;
                            break;
                    }
                    break;

                case "00001E0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            rule = MeterLevel02NotAllowed;
                            break;
                        case 2:
                            rule = AllClientsNotAllowed;
                            break;
                    }
                    break;

                case "0000230201FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            // Element 1 grants 0, 64 and 96 without denying anyone.
                            rule = AdministratorNilmBillingNormal;
                            break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            // Has an empty grant list and denies 0, 64 and 96. Clients 32 and 48
                            // are in neither list, so the base class decides for them on elements
                            // 2 to 5.
                            rule = new MethodAccessRule(NoClients, new byte[] { 0, 64, 96 });
                            break;
                    }
                    break;

                case "0000280000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            // Element 1 grants six IDs including 80 and denies only 16. Element 2
                            // below denies all seven IDs named anywhere in this file, so for it no
                            // client reaches the base class.
                            rule = new MethodAccessRule(new byte[] { 0, 32, 48, 64, 80, 96 }, new byte[] { 16 });
                            break;
                        case 2:
                            rule = new MethodAccessRule(NoClients, new byte[] { 0, 16, 32, 48, 64, 80, 96 });
                            break;
                    }
                    break;

                case "0000280001FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            // Denies every ID named in this file except 80, so client 80 falls to
                            // the base class for both elements.
                            rule = new MethodAccessRule(NoClients, new byte[] { 0, 16, 32, 48, 64, 96 });
                            break;
                    }
                    break;

                case "0000280002FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            // Element 1 grants and element 2 denies exactly the same IDs. Client
                            // 96 is in neither list, so the base class decides for it on both
                            // elements. The next four IDs follow this pattern with smaller sets.
                            rule = new MethodAccessRule(new byte[] { 0, 32, 48, 64 }, NoClients);
                            break;
                        case 2:
                            rule = new MethodAccessRule(NoClients, new byte[] { 0, 32, 48, 64 });
                            break;
                    }
                    break;

                case "0000280003FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            rule = new MethodAccessRule(new byte[] { 0, 48, 64 }, NoClients);
                            break;
                        case 2:
                            rule = new MethodAccessRule(NoClients, new byte[] { 0, 48, 64 });
                            break;
                    }
                    break;

                case "0000280004FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            rule = new MethodAccessRule(new byte[] { 0, 64 }, NoClients);
                            break;
                        case 2:
                            rule = new MethodAccessRule(NoClients, new byte[] { 0, 64 });
                            break;
                    }
                    break;

                case "0000280005FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            // Element 1 grants 0 and 64 but also denies 80. Element 2 denies all
                            // three.
                            rule = new MethodAccessRule(new byte[] { 0, 64 }, new byte[] { 80 });
                            break;
                        case 2:
                            rule = new MethodAccessRule(NoClients, new byte[] { 0, 64, 80 });
                            break;
                    }
                    break;

                case "0000280006FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            // Element 1 reuses the shared grant-only rule, while element 2 denies
                            // the same three IDs it grants.
                            rule = AdministratorNilmBillingNormal;
                            break;
                        case 2:
                            rule = new MethodAccessRule(NoClients, new byte[] { 0, 64, 96 });
                            break;
                    }
                    break;

                case "00002B0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            // This ID mirrors the one starting at 0000280000FF: element 1 denies
                            // all seven IDs, and element 2 grants only 0 and 64.
                            rule = new MethodAccessRule(NoClients, new byte[] { 0, 16, 32, 48, 64, 80, 96 });
                            break;
                        case 2:
                            rule = new MethodAccessRule(new byte[] { 0, 64 }, new byte[] { 16, 32, 48, 80, 96 });
                            break;
                    }
                    break;

                case "00002B0001FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            // Same deny list as the inline rule for 0000280001FF, so client 80
                            // again falls to the base class.
                            rule = new MethodAccessRule(NoClients, new byte[] { 0, 16, 32, 48, 64, 96 });
                            break;
                    }
                    break;

                case "00002B0002FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            rule = new MethodAccessRule(NoClients, new byte[] { 0, 32, 48, 64 });
                            break;
                        case 2:
                            // Element 1 denies four IDs, and element 2 grants 0 and 64 while
                            // denying 32 and 48. Client 96 is unnamed for both.
                            rule = new MethodAccessRule(new byte[] { 0, 64 }, new byte[] { 32, 48 });
                            break;
                    }
                    break;

                case "00002B0003FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            rule = new MethodAccessRule(NoClients, new byte[] { 0, 48, 64 });
                            break;
                        case 2:
                            rule = new MethodAccessRule(new byte[] { 0, 64 }, new byte[] { 48 });
                            break;
                    }
                    break;

                case "00002B0004FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            rule = new MethodAccessRule(NoClients, new byte[] { 0, 64 });
                            break;
                        case 2:
                            // Element 2 grants 0 and 64 and denies nobody, so all others go to the
                            // base class.
                            rule = new MethodAccessRule(new byte[] { 0, 64 }, NoClients);
                            break;
                    }
                    break;

                case "00002B0005FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            rule = new MethodAccessRule(NoClients, new byte[] { 0, 64, 80 });
                            break;
                        case 2:
                            // Element 2 grants 0 and 64 and denies 80.
                            rule = new MethodAccessRule(new byte[] { 0, 64 }, new byte[] { 80 });
                            break;
                    }
                    break;

                case "00002B0006FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            rule = new MethodAccessRule(NoClients, new byte[] { 0, 64, 96 });
                            break;
                        case 2:
                            // This reverses the 0000280006FF pattern: element 1 denies 0, 64 and
                            // 96, and element 2 grants them.
                            rule = AdministratorNilmBillingNormal;
                            break;
                    }
                    break;

                case "00002C0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                            // All four elements share one inline rule granting 0 and 80, built
                            // anew on each matching call. Clients 32, 48, 64 and 96 get the base
                            // class answer.
                            rule = new MethodAccessRule(new byte[] { 0, 80 }, NoClients);
                            break;
                    }
                    break;

                case "00003D0100FF":
                case "00003F0001FF":
                case "00003F0002FF":
                case "00003F0101FF":
                case "00003F0102FF":
                case "00003F0301FF":
                case "00003F0302FF":
                case "0000410000FF":
                case "0000410101FF":
                case "0000410102FF":
                case "00005D2C0EFF":
                    // These eleven IDs share one table. Elements 1 and 2 deny only client 32.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            rule = MeterLevel02NotAllowed;
                            break;
                    }
                    break;

                // These labels do not end in FF, and matching is by exact string, so each ID needs
                // its own label. The order in which labels are listed has no effect.
                case "00005D2C1400":
                case "00005D2C1401":
                case "00005D2C1406":
                case "00005D2C1409":
                case "00005D2C140D":
                case "00005D2C140A":
                case "00005D2C140B":
                case "00005D2C1407":
                case "00005D2C1408":
                case "00005D2C1404":
                case "00005D2C1405":
                case "00005D2C1402":
                case "00005D2C1403":
                    if (pElement.Element == 1) rule = MeterLevelsNotAllowed;
                    break;

                case "00005D2C2401":
                case "00005D2C240A":
                    // Element 1 is denied to all five listed clients, and other elements go to the
                    // base class.
                    if (pElement.Element == 1) rule = AllClientsNotAllowed;
                    break;

                case "00005D2C25FF":
                case "00005D2C26FF":
                case "00005D2C27FF":
                case "00005D2C28FF":
                case "00005D2C29FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            rule = MeterLevelsNotAllowed;
                            break;
                        case 2:
                            rule = AllClientsNotAllowed;
                            break;
                    }
                    break;

                case "00005D2C32FF":
                    if (pElement.Element == 1) rule = MeterLevel02NotAllowed;
                    break;

                case "000060030AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        // Element -1 is grouped with 1 and 2 here, so all three get
                        // MeterLevelsNotAllowed.
                        case -1:
                            rule = MeterLevelsNotAllowed;
                            break;
                    }
                    break;

                case "0000600314FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            rule = MeterLevel02NotAllowed;
                            break;
                        case 2:
                            rule = AllClientsNotAllowed;
                            break;
                    }
                    break;

                case "0000600709FF":
                case "0000600713FF":
                case "0000600715FF":
                    if (pElement.Element == 1) rule = MeterLevelsNotAllowed;
                    break;

                case "0000600D00FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            rule = MeterLevel02NotAllowed;
                            break;
                        case 2:
                            // Element 2 grants 0, 48 and 64 and denies 32 and 96. It is the one
                            // rule here that denies 96 while granting 48.
                            rule = new MethodAccessRule(new byte[] { 0, 48, 64 }, new byte[] { 32, 96 });
                            break;
                    }
                    break;

                case "0000616100FF":
                case "0000616200FF":
                    if (pElement.Element == 1) rule = MeterLevelsNotAllowed;
                    break;

                case "0000620100FF":
                case "0000620101FF":
                case "0000620102FF":
                case "0000620200FF":
                case "0000620201FF":
                case "0000620202FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            rule = AllClientsNormal;
                            break;
                        case 2:
                            rule = AdministratorOnly;
                            break;
                    }
                    break;

                case "0000630100FF":
                case "0000630101FF":
                    // Grants 0 and 64 and denies 32, 48 and 96, so this is built inline, and again
                    // on 0100230308FF element 2.
                    if (pElement.Element == 1) rule = new MethodAccessRule(new byte[] { 0, 64 }, new byte[] { 32, 48, 96 });
                    break;

                case "0000630203FF":
                    if (pElement.Element == 1) rule = new MethodAccessRule(new byte[] { 0, 64 }, NoClients);
                    break;

                case "0000636100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            rule = MeterLevelsNotAllowed;
                            break;
                        case 2:
                            rule = AllClientsNotAllowed;
                            break;
                    }
                    break;

                case "0000636116FF":
                case "0000636117FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            rule = MeterLevelsNotAllowed;
                            break;
                        case 2:
                            rule = AdministratorOnly;
                            break;
                    }
                    break;

                case "0000636200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            rule = MeterLevelsNotAllowed;
                            break;
                        case 2:
                            rule = AllClientsNotAllowed;
                            break;
                    }
                    break;

                case "0000636201FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            rule = AdministratorOnly;
                            break;
                        case 2:
                            rule = AllClientsNotAllowed;
                            break;
                    }
                    break;

                case "0000636202FF":
                case "0000636203FF":
                case "0000636204FF":
                case "0000636205FF":
                case "0000636206FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            rule = MeterLevelsNotAllowed;
                            break;
                        case 2:
                            rule = AllClientsNotAllowed;
                            break;
                    }
                    break;

                case "0000636207FF":
                case "0000636208FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            rule = MeterLevelsNotAllowed;
                            break;
                        case 2:
                            rule = AdministratorOnly;
                            break;
                    }
                    break;

                case "000063620BFF":
                case "000063621EFF":
                case "000063621FFF":
                case "000063623CFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            rule = MeterLevelsNotAllowed;
                            break;
                        case 2:
                            rule = AllClientsNotAllowed;
                            break;
                    }
                    break;

                case "0000C1C1C5FF":
                    // Grants four IDs and denies none, so client 32 gets the base class answer.
                    if (pElement.Element == 1) rule = new MethodAccessRule(new byte[] { 0, 48, 64, 96 }, NoClients);
                    break;

                case "0000C1C1C6FF":
                    // Denies 48, 64 and 96 but not 32. Client 32 therefore reaches the base class.
                    if (pElement.Element == 1) rule = new MethodAccessRule(new byte[] { 0 }, new byte[] { 48, 64, 96 });
                    break;

                case "0000C1C1C7FF":
                case "0000C1C1C8FF":
                case "0000C1C1C9FF":
                case "0000C1C1CAFF":
                    // Denies only 48 and 64, so 32 and 96 go to the base class for these four IDs.
                    if (pElement.Element == 1) rule = new MethodAccessRule(new byte[] { 0 }, new byte[] { 48, 64 });
                    break;

                case "00010E0001FF":
                case "00010E000BFF":
                case "00010E000CFF":
                case "00010E000DFF":
                case "00010E000EFF":
                case "00010E000FFF":
                case "00010E0010FF":
                case "00010E0011FF":
                case "00010E0012FF":
                case "00010E00C0FF":
                    // These ten IDs deny elements 1 to 3 to every listed client.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            rule = AllClientsNotAllowed;
                            break;
                    }
                    break;

                case "0001130000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            rule = MeterLevel02NotAllowed;
                            break;
                        case 2:
                        case 3:
                            rule = AllClientsNotAllowed;
                            break;
                    }
                    break;

                case "0001130200FF":
                case "0001130201FF":
                case "0001130202FF":
                case "0001130203FF":
                case "0001130204FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            rule = AllClientsNotAllowed;
                            break;
                    }
                    break;

                case "0001130A00FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            rule = MeterLevel02NotAllowed;
                            break;
                        case 3:
                            rule = AllClientsNotAllowed;
                            break;
                    }
                    break;

                case "0001130A01FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            rule = AllClientsNotAllowed;
                            break;
                    }
                    break;

                case "000160030AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            rule = MeterLevel02NotAllowed;
                            break;
                    }
                    break;

                case "0080000000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            // Grants client 0 only and denies nobody, so every other ID gets the
                            // base class answer for elements 1 and 2.
                            rule = new MethodAccessRule(new byte[] { 0 }, NoClients);
                            break;
                    }
                    break;

                case "0080030800FF":
                    if (pElement.Element == 1) rule = MeterLevel02NotAllowed;
                    break;

                case "0080040000FF":
                    // Same grant list as 0000C1C1C5FF, and client 32 again falls to the base
                    // class.
                    if (pElement.Element == 1) rule = new MethodAccessRule(new byte[] { 0, 48, 64, 96 }, NoClients);
                    break;

                case "0080050000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            rule = MeterLevel02NotAllowed;
                            break;
                    }
                    break;

                case "0080070100FF":
                case "0080070200FF":
                case "0080070300FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            rule = AllClientsNotAllowed;
                            break;
                    }
                    break;

                case "0080080808FF":
                    if (pElement.Element == 1) rule = AdministratorNilmBillingNormal;
                    break;

                case "00800A0040FF":
                    if (pElement.Element == 1) rule = MeterLevelsNotAllowed;
                    break;

                case "00800D0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            rule = MeterLevel02NotAllowed;
                            break;
                    }
                    break;

                case "0080160000FF":
                    if (pElement.Element == 1) rule = AdministratorOnly;
                    break;

                case "0080370000FF":
                case "0080370001FF":
                    // Both IDs grant element 1 to all five listed clients.
                    if (pElement.Element == 1) rule = AllClientsNormal;
                    break;

                case "0080630000FF":
                    // Only client 0 gets a definite answer here.
                    if (pElement.Element == 1) rule = new MethodAccessRule(new byte[] { 0 }, NoClients);
                    break;

                case "0080800040FF":
                    if (pElement.Element == 1) rule = AdministratorNilmBillingNormal;
                    break;

                case "0080010100FF":
                case "0080010200FF":
                case "0080010300FF":
                case "0080010400FF":
                case "0080020100FF":
                case "0080020200FF":
                case "0080020300FF":
                case "0080020400FF":
                    // This rule is shared in meaning by eight IDs but built inline, so a new
                    // instance is created per call. It grants 0, 48, 64 and 96 and denies 32 and
                    // 80.
                    if (pElement.Element == 1) rule = new MethodAccessRule(new byte[] { 0, 48, 64, 96 }, new byte[] { 32, 80 });
                    break;

                case "00C0C1C1C1FF":
                    if (pElement.Element == 1) rule = new MethodAccessRule(new byte[] { 0, 64 }, NoClients);
                    break;

                case "0100000802FF":
                    if (pElement.Element == 1) rule = MeterLevelsNotAllowed;
                    break;

                case "0100010400FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            rule = AdministratorOnly;
                            // Elements 1 and 2 of this ID are restricted to client 0. Several IDs
                            // below repeat this, some with element 1 only.
                            break;
                    }
                    break;

                case "0100010600FF":
                case "0100010601FF":
                case "0100010602FF":
                    if (pElement.Element == 1) rule = AdministratorOnly;
                    break;

                case "0100010901FF":
                case "0100010902FF":
                case "0100010903FF":
                case "0100010904FF":
                case "0100010905FF":
                case "0100010906FF":
                case "0100010907FF":
                case "0100010908FF":
                case "01000109C0FF":
                    if (pElement.Element == 1) rule = AdministratorNilmBillingNormal;
                    break;

                case "0100020400FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            rule = AdministratorOnly;
                            break;
                    }
                    break;

                case "0100020600FF":
                    if (pElement.Element == 1) rule = AdministratorOnly;
                    break;

                case "0100030400FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            rule = AdministratorOnly;
                            break;
                    }
                    break;

                case "0100030600FF":
                    if (pElement.Element == 1) rule = AdministratorOnly;
                    break;

                case "0100040400FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            rule = AdministratorOnly;
                            break;
                    }
                    break;

                case "0100040600FF":
                    if (pElement.Element == 1) rule = AdministratorOnly;
                    break;

                case "0100090400FF":
                case "01000A0400FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            rule = AdministratorOnly;
                            break;
                    }
                    break;

                case "01000B2400FF":
                case "01000D2000FF":
                case "01000E1800FF":
                case "01000E2000FF":
                case "01000E2400FF":
                case "01001F1800FF":
                case "0100201800FF":
                case "010020200000":
                case "010020200001":
                case "010020240000":
                case "010020240001":
                    // Element 1 denies 32 and 48 for each of these eleven IDs, including the four
                    // labels ending in 00 or 01.
                    if (pElement.Element == 1) rule = MeterLevelsNotAllowed;
                    break;

                case "0100230308FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            rule = MeterLevel02NotAllowed;
                            break;
                        case 2:
                            // Element 1 denies only 32, while element 2 grants 0 and 64 and denies
                            // 32, 48 and 96.
                            rule = new MethodAccessRule(new byte[] { 0, 64 }, new byte[] { 32, 48, 96 });
                            break;
                    }
                    break;

                case "0100630200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            rule = AdministratorOnly;
                            break;
                    }
                    break;

                case "0101010801FF":
                case "0101010802FF":
                case "0101010803FF":
                case "0101010804FF":
                case "0101010805FF":
                case "0101010806FF":
                case "0101010807FF":
                case "0101010808FF":
                // This group and the next each cover 36 labels, four prefixes times nine suffixes.
                // Here element 1 is denied to every listed client.
                case "01010108C0FF":
                case "0102010801FF":
                case "0102010802FF":
                case "0102010803FF":
                case "0102010804FF":
                case "0102010805FF":
                case "0102010806FF":
                case "0102010807FF":
                case "0102010808FF":
                case "01020108C0FF":
                case "0103010801FF":
                case "0103010802FF":
                case "0103010803FF":
                case "0103010804FF":
                case "0103010805FF":
                case "0103010806FF":
                case "0103010807FF":
                case "0103010808FF":
                case "01030108C0FF":
                case "0104010801FF":
                case "0104010802FF":
                case "0104010803FF":
                case "0104010804FF":
                case "0104010805FF":
                case "0104010806FF":
                case "0104010807FF":
                case "0104010808FF":
                case "01040108C0FF":
                    if (pElement.Element == 1) rule = AllClientsNotAllowed;
                    break;

                case "0101010901FF":
                case "0101010902FF":
                case "0101010903FF":
                case "0101010904FF":
                case "0101010905FF":
                case "0101010906FF":
                case "0101010907FF":
                case "0101010908FF":
                case "01010109C0FF":
                case "0102010901FF":
                case "0102010902FF":
                case "0102010903FF":
                case "0102010904FF":
                case "0102010905FF":
                case "0102010906FF":
                case "0102010907FF":
                case "0102010908FF":
                case "01020109C0FF":
                case "0103010901FF":
                case "0103010902FF":
                case "0103010903FF":
                case "0103010904FF":
                case "0103010905FF":
                case "0103010906FF":
                case "0103010907FF":
                case "0103010908FF":
                case "01030109C0FF":
                case "0104010901FF":
                case "0104010902FF":
                case "0104010903FF":
                case "0104010904FF":
                case "0104010905FF":
                case "0104010906FF":
                case "0104010907FF":
                case "0104010908FF":
                case "01040109C0FF":
                    // Grants element 1 of the 36 IDs to 0, 64 and 96, and leaves 32 and 48 to the
                    // base class.
                    if (pElement.Element == 1) rule = AdministratorNilmBillingNormal;
                    break;
            }

            // A null rule means nothing matched, so the lookup goes straight to the base class.
            if (rule != null)
            {
                // This is null when the client ID appears in neither list of the chosen rule.
                ENMethodAccessMode? mode = rule.GetAccessMode(pClientID);
                if (mode.HasValue)
                {
                    // A definite answer from the table is final, so for the listed clients the
                    // base class is never asked.
                    return mode.Value;
                }
            }

            // Reached in three cases: no instance ID matched, the element number had no case, or
            // the rule had no opinion on this client. For example, client 16 on 0000010000FF
            // element 4 arrives here.
            return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
        }
    }
}
