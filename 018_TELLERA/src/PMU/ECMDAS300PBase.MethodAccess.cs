/*
 * Answers whether a COSEM element's method may be called, for a given caller, by checking a fixed
 * table of InstanceID strings and returning Access, NoAccess, or whatever the base class decides.
 * The caller's logical device and client ID are first turned into seven flags, and at most one of
 * them can be true: every flag requires logical device 1 or 45, and each requires a different
 * client ID. One switch on the exact InstanceID string then picks a rule block, which checks the
 * Element number and the flags and either returns at once or breaks. Any path that does not return
 * inside the switch ends in the base call, so this table only overrides the combinations it names.
 * The override keeps no state of its own between calls.
 */
using System;

namespace TELLERA.PMU
{
    public abstract partial class ECMDAS300PBase : ECDLMSLNDeviceDefinition
	{

		#region Protected Methods

        /// <summary>
        /// Takes the element being asked about plus the caller's logical device and client ID.
        /// pElement must not be null: its InstanceID is read before anything else, and a null
        /// reference there throws NullReferenceException. A null InstanceID matches no case label,
        /// so it goes straight to the base rule. The override reads no fields of this class and
        /// writes none; it only combines the three arguments and, when no block decides, hands the
        /// same three arguments to the base implementation.
        /// </summary>
        protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement,
                                                                            ushort pLogicalDevice,
                                                                            byte pClientID)
        {
            // Each flag needs logical device 1 or 45 together with one client ID, and client 0x00
            // sets this one. The seven flags test seven different client IDs, so no two can be
            // true at once. Within any block, the order of the NoAccess and Access tests therefore
            // never changes the result. Example: device 45 with client 0x00 makes bIsPublicLD true
            // and the other six false; device 2 with any client, or device 1 with client 0x11,
            // leaves all seven false.
            bool bIsPublicLD = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 0x00;
            // Client 0x10 sets bIsLocalLD. Only the 0000280000FF, 0000280001FF, 00002B0000FF and
            // 00002B0001FF blocks name this flag, and there it is always denied. For every other
            // element, a caller with this flag gets whatever the base class returns.
            bool bIsLocalLD = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 0x10;
            // Client 0x20 sets bIsRemoteLD. It is granted Access only in the 0000280000FF Element
            // 1 block and in the Element 1 branches of the four SAPAssignment IDs. Elsewhere it is
            // either denied outright or left to the base rule.
            bool bIsRemoteLD = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 0x20;
            // Client 0x30 sets bIsConfigLD. Its result varies from block to block. Example: it
            // gets Access for 00000A0064FF Element 1, but NoAccess for 00000A0164FF Element 1 and
            // for every SingleActionScheduleTasks ID.
            bool bIsConfigLD = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 0x30;
            // Client 0x40 sets bIsSetTimeLD. In the 00002B0000FF to 00002B0005FF blocks it is
            // denied Element 1 and granted Element 2. In the 00002B0006FF block it is denied both.
            bool bIsSetTimeLD = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 0x40;
            // Client 0x50 sets bIsFirmwareUpgradeLD. Like bIsLocalLD, it is left out of most
            // blocks and so usually reaches the base rule. It is granted Access only for
            // 00000A006BFF, 0000280000FF Element 1, and 00002C0000FF Elements 1 to 4.
            bool bIsFirmwareUpgradeLD = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 0x50;
            // Client 0x60 sets bIsMBusLD. Example of how its result depends on the Element number:
            // in the 00002B0006FF block it is denied Element 1 but granted Element 2.
            bool bIsMBusLD = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 0x60;
            // String switches in C# compare ordinally and case-sensitively, so an InstanceID in
            // lower case or with separators matches no label and falls to the base rule. C#
            // rejects two identical case labels in one switch at compile time, so each ID can sit
            // in only one block. To change an ID's rule, edit the block that already holds it
            // instead of adding a second label.
            switch (pElement.InstanceID)
            {
                //--- Clock settings (only on device)
                case "00000A0064FF":  // device.ManualSetDate
                    // Element 1 is the only method decided here; Element 2 or higher breaks to the
                    // base rule. Example with logical device 1: client 0x20 gives NoAccess, client
                    // 0x30 gives Access, and clients 0x10 and 0x50 are not named, so the base rule
                    // answers.
                    if (pElement.Element == 1)
                    {
                        if (bIsRemoteLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    // Reached when Element is not 1, or when the caller's flag appears in neither
                    // list. The break leaves the outer switch, and the base class decides.
                    break;
                // Uses the same decision as the ManualSetDate block above: Element 1 only,
                // bIsRemoteLD denied, four flags granted, and bIsLocalLD and bIsFirmwareUpgradeLD
                // left to the base rule.
                case "00000A006AFF": // device.ManualSetTime
                    if (pElement.Element == 1)
                    {
                        if (bIsRemoteLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;
                case "00000A006BFF": // device.ManualSetDateTime
                    // Elements 2 and up are not decided by this block.
                    if (pElement.Element == 1)
                    {
                        // Grants only: bIsPublicLD and bIsFirmwareUpgradeLD get Access, and no
                        // flag is denied. Every other caller, including bIsRemoteLD and
                        // bIsConfigLD, gets the base rule's answer even for Element 1.
                        if (bIsPublicLD || bIsFirmwareUpgradeLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;
                case "00000A0164FF": // device.LastSetDateTime
                    // Only Element 1 is covered here; any other Element number for 00000A0164FF
                    // goes to the base rule.
                    if (pElement.Element == 1)
                    {
                        // Four flags are denied and only bIsPublicLD is granted. bIsLocalLD and
                        // bIsFirmwareUpgradeLD are not named and fall to the base rule. Example:
                        // device 1 with client 0x40 gives NoAccess, while device 1 with client
                        // 0x00 gives Access.
                        if (bIsRemoteLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;

                //--- Firmware upgrade (only on device)
                case "00000E0001FF": // device.ActiveImageIdentification
                case "00000E0002FF": // device.ActiveImageSize
                case "00000E0003FF": // device.ActiveImageActivationDate
                // These four labels have no name comment but follow the same rule as the three
                // named labels above.
                case "00000E0004FF":
                case "00000E0005FF":
                case "00000E0006FF":
                case "00000E0007FF":
                    // Elements 1 to 3 are decided here, and this block can only deny: it has no
                    // Access branch. Five flags get NoAccess, while bIsLocalLD,
                    // bIsFirmwareUpgradeLD and every non-flag caller get the base answer. Element
                    // 4 or higher always goes to the base rule.
                    if (pElement.Element == 1 || pElement.Element == 2 || pElement.Element == 3)
                    {
                        if (bIsPublicLD || bIsRemoteLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.NoAccess; }
                    }
                    break;

                //--- General protection service (only on device)
                case "0000150005FF": // device.ECStatusReset
                    // Elements 1 and 2 share the rule below; other Element numbers break to the
                    // base rule.
                    if (pElement.Element == 1 || pElement.Element == 2)
                    {
                        // Four flags are denied and only bIsPublicLD is granted; bIsLocalLD and
                        // bIsFirmwareUpgradeLD fall through. The AESKeyWrapping block next uses
                        // the identical rule.
                        if (bIsRemoteLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;
                case "0000150006FF": // device.AESKeyWrapping
                    // Same Elements, same flags and same outcomes as the ECStatusReset block just
                    // above. Changing one of the two does not change the other, because each has
                    // its own label.
                    if (pElement.Element == 1 || pElement.Element == 2)
                    {
                        if (bIsRemoteLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;

                //--- Geographical position (only on device)
                case "0000230A00FF": // device.ReadGPSPos
                    // Elements 1 and 2 decided here: bIsRemoteLD is denied, four flags are
                    // granted, and bIsLocalLD and bIsFirmwareUpgradeLD fall to the base rule.
                    if (pElement.Element == 1 || pElement.Element == 2)
                    {
                        if (bIsRemoteLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;

                //--- COSEM object association mechanism (only on device)
                case "0000280000FF": // device.Attachments
                    // The two Element numbers need different rules, so an inner switch picks
                    // between them instead of a combined Element test. Element 3 or higher matches
                    // no inner case and reaches the outer break.
                    switch (pElement.Element)
                    {
                        case 1: // Conformance
                            // Element 1 grants six flags and denies only bIsLocalLD. So with
                            // logical device 1 or 45 and any of the seven named client IDs, the
                            // answer is always decided here and never comes from the base rule.
                            if (bIsLocalLD)
                            { return ENMethodAccessMode.NoAccess; }
                            else if (bIsPublicLD || bIsRemoteLD || bIsConfigLD || bIsSetTimeLD || bIsFirmwareUpgradeLD || bIsMBusLD)
                            { return ENMethodAccessMode.Access; }
                            else break;
                        case 2: // AssociatedPartniers
                            // Element 2 reverses most of Element 1: five flags are denied and only
                            // bIsPublicLD and bIsSetTimeLD are granted. The else break in each
                            // inner case leaves only the inner switch; control then reaches the
                            // outer break below.
                            if (bIsLocalLD || bIsRemoteLD || bIsConfigLD || bIsFirmwareUpgradeLD || bIsMBusLD)
                            { return ENMethodAccessMode.NoAccess; }
                            else if (bIsPublicLD || bIsSetTimeLD)
                            { return ENMethodAccessMode.Access; }
                            else break;
                    }
                    // Outer exit for 0000280000FF. It runs only when no inner branch returned, and
                    // it hands the call to the base rule.
                    break;

                case "0000280001FF": // device.Addresses
                    // Elements 1 and 2 decided here: four flags denied, bIsPublicLD and
                    // bIsSetTimeLD granted. bIsFirmwareUpgradeLD is the only named flag left to
                    // the base rule.
                    if (pElement.Element == 1 || pElement.Element == 2)
                    {
                        if (bIsLocalLD || bIsRemoteLD || bIsConfigLD || bIsMBusLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsSetTimeLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;
                case "0000280002FF": // device.SAP
                    if (pElement.Element == 1 || pElement.Element == 2)
                    {
                        // Denies only bIsRemoteLD and bIsConfigLD and grants bIsPublicLD and
                        // bIsSetTimeLD. bIsLocalLD, bIsFirmwareUpgradeLD and bIsMBusLD fall
                        // through to the base rule.
                        if (bIsRemoteLD || bIsConfigLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsSetTimeLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;
                case "0000280003FF": // device.BACnetPort
                    if (pElement.Element == 1 || pElement.Element == 2)
                    {
                        // Denies only bIsConfigLD. Example: device 45 with client 0x20 is neither
                        // denied nor granted here, so the base rule answers for it.
                        if (bIsConfigLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsSetTimeLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;
                case "0000280004FF": // device.DeviceIDDescription
                    if (pElement.Element == 1 || pElement.Element == 2)
                    {
                        // Grants only: bIsPublicLD and bIsSetTimeLD get Access for Elements 1 and
                        // 2. Every other caller, flag or not, goes to the base rule.
                        if (bIsPublicLD || bIsSetTimeLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;
                case "0000280005FF": // device.DeviceContext
                    if (pElement.Element == 1 || pElement.Element == 2)
                    {
                        // bIsFirmwareUpgradeLD is the only flag denied here. bIsPublicLD and
                        // bIsSetTimeLD are granted, and the rest fall through.
                        if (bIsFirmwareUpgradeLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsSetTimeLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;
                case "0000280006FF": // device.MACmultiframe
                    if (pElement.Element == 1 || pElement.Element == 2)
                    {
                        // Grant-only block with three flags: bIsPublicLD, bIsSetTimeLD and
                        // bIsMBusLD. No flag is denied here.
                        if (bIsPublicLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;

                //--- Profile generic (only archive)
                case "00002B0000FF": // device.ECStatusP
                    // This and the next six IDs give Element 1 and Element 2 separate rules
                    // through an inner switch. An Element number other than 1 or 2 matches no
                    // inner case and goes to the base rule.
                    switch (pElement.Element)
                    {
                        case 1:
                            // Element 1 denies every named flag except bIsPublicLD. So with
                            // logical device 1 or 45 and any of the seven client IDs, this branch
                            // always returns.
                            if (bIsLocalLD || bIsRemoteLD || bIsConfigLD || bIsSetTimeLD || bIsFirmwareUpgradeLD || bIsMBusLD)
                            { return ENMethodAccessMode.NoAccess; }
                            else if (bIsPublicLD)
                            { return ENMethodAccessMode.Access; }
                            // A plain break after the if chain has the same effect as the else
                            // break used in other blocks: it leaves only the inner switch.
                            break;
                        case 2:
                            // Element 2 differs from Element 1 only in bIsSetTimeLD, which moves
                            // from denied to granted. All seven flags are still decided here.
                            if (bIsLocalLD || bIsRemoteLD || bIsConfigLD || bIsFirmwareUpgradeLD || bIsMBusLD)
                            { return ENMethodAccessMode.NoAccess; }
                            else if (bIsPublicLD || bIsSetTimeLD)
                            { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                case "00002B0001FF": // device.GeneralP
                    switch (pElement.Element)
                    {
                        case 1:
                            // Element 1 denies five flags and grants bIsPublicLD.
                            // bIsFirmwareUpgradeLD is not named and reaches the base rule.
                            if (bIsLocalLD || bIsRemoteLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                            { return ENMethodAccessMode.NoAccess; }
                            else if (bIsPublicLD)
                            { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            // Element 2 grants bIsSetTimeLD as well, while bIsFirmwareUpgradeLD is
                            // still left to the base rule.
                            if (bIsLocalLD || bIsRemoteLD || bIsConfigLD || bIsMBusLD)
                            { return ENMethodAccessMode.NoAccess; }
                            else if (bIsPublicLD || bIsSetTimeLD)
                            { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                case "00002B0002FF": // device.ActualP
                    switch (pElement.Element)
                    {
                        case 1:
                            // Element 1 denies three flags and grants only bIsPublicLD.
                            // bIsLocalLD, bIsFirmwareUpgradeLD and bIsMBusLD fall through.
                            if (bIsRemoteLD || bIsConfigLD || bIsSetTimeLD)
                            { return ENMethodAccessMode.NoAccess; }
                            else if (bIsPublicLD)
                            { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            // For Element 2, bIsSetTimeLD moves to the granted list; only
                            // bIsRemoteLD and bIsConfigLD stay denied.
                            if (bIsRemoteLD || bIsConfigLD)
                            { return ENMethodAccessMode.NoAccess; }
                            else if (bIsPublicLD || bIsSetTimeLD)
                            { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                case "00002B0003FF": // device.EMeterP
                    switch (pElement.Element)
                    {
                        case 1:
                            // Element 1 denies bIsConfigLD and bIsSetTimeLD and grants
                            // bIsPublicLD. Example: device 1 with client 0x20 is not named, so the
                            // base rule answers.
                            if (bIsConfigLD || bIsSetTimeLD)
                            { return ENMethodAccessMode.NoAccess; }
                            else if (bIsPublicLD)
                            { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            // Element 2 denies only bIsConfigLD and grants bIsPublicLD and
                            // bIsSetTimeLD.
                            if (bIsConfigLD)
                            { return ENMethodAccessMode.NoAccess; }
                            else if (bIsPublicLD || bIsSetTimeLD)
                            { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                case "00002B0004FF": // device.MBusP
                    switch (pElement.Element)
                    {
                        case 1:
                            // Element 1 denies only bIsSetTimeLD and grants bIsPublicLD; all other
                            // flags fall through.
                            if (bIsSetTimeLD)
                            { return ENMethodAccessMode.NoAccess; }
                            else if (bIsPublicLD)
                            { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            // Element 2 has no deny branch: it grants bIsPublicLD and bIsSetTimeLD
                            // and leaves everyone else to the base rule.
                            if (bIsPublicLD || bIsSetTimeLD)
                            { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                case "00002B0005FF": // device.HistoryP
                    switch (pElement.Element)
                    {
                        case 1:
                            // Element 1 denies bIsSetTimeLD and bIsFirmwareUpgradeLD and grants
                            // bIsPublicLD.
                            if (bIsSetTimeLD || bIsFirmwareUpgradeLD)
                            { return ENMethodAccessMode.NoAccess; }
                            else if (bIsPublicLD)
                            { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            // For Element 2, bIsFirmwareUpgradeLD stays denied while bIsSetTimeLD
                            // becomes granted.
                            if (bIsFirmwareUpgradeLD)
                            { return ENMethodAccessMode.NoAccess; }
                            else if (bIsPublicLD || bIsSetTimeLD)
                            { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;
                case "00002B0006FF": // device.TrafoP
                    switch (pElement.Element)
                    {
                        case 1:
                            // Element 1 denies bIsSetTimeLD and bIsMBusLD and grants only
                            // bIsPublicLD.
                            if (bIsSetTimeLD || bIsMBusLD)
                            { return ENMethodAccessMode.NoAccess; }
                            else if (bIsPublicLD)
                            { return ENMethodAccessMode.Access; }
                            break;
                        case 2:
                            // For Element 2, bIsSetTimeLD is still denied but bIsMBusLD becomes
                            // granted. This is unlike the other profile blocks, which grant
                            // bIsSetTimeLD for Element 2.
                            if (bIsSetTimeLD)
                            { return ENMethodAccessMode.NoAccess; }
                            else if (bIsPublicLD || bIsMBusLD)
                            { return ENMethodAccessMode.Access; }
                            break;
                    }
                    break;

                //--- M-Bus client (only on device)
                case "00002C0000FF": // device.MBusClient
                    // Four Element numbers, 1 to 4, share a grant-only rule: bIsPublicLD and
                    // bIsFirmwareUpgradeLD get Access. Everyone else, and Element 5 or higher,
                    // goes to the base rule.
                    if (pElement.Element == 1 || pElement.Element == 2 || pElement.Element == 3 || pElement.Element == 4)
                    {
                        if (bIsPublicLD || bIsFirmwareUpgradeLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;

                //--- D-Lms setup (only on device)
                case "0000600709FF": // device.PushSetup-D-LMS
                    // Only Element 1 is decided. bIsRemoteLD and bIsConfigLD are denied;
                    // bIsPublicLD, bIsSetTimeLD and bIsMBusLD are granted; bIsLocalLD and
                    // bIsFirmwareUpgradeLD fall through. Several later blocks repeat exactly this
                    // rule.
                    if (pElement.Element == 1)
                    {
                        if (bIsRemoteLD || bIsConfigLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;

                //--- GSM and GPRS setup
                case "0000600713FF": // device.PushSetup-gprs
                    // Same Element 1 rule as the block above, kept under its own label.
                    if (pElement.Element == 1)
                    {
                        if (bIsRemoteLD || bIsConfigLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;
                case "0000600715FF": // device.PushSetup-GSM-SMS
                    // Same Element 1 rule again. Example: device 45 with client 0x60 gives Access,
                    // and device 45 with client 0x30 gives NoAccess.
                    if (pElement.Element == 1)
                    {
                        if (bIsRemoteLD || bIsConfigLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;

                //--- Security setting
                case "0000616100FF": // device.HLS_P1Password
                    // The same Element 1 rule is applied here and in the HLS_P2Password block
                    // below.
                    if (pElement.Element == 1)
                    {
                        if (bIsRemoteLD || bIsConfigLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;

                case "0000616200FF": // device.HLS_P2Password
                    // Identical to the HLS_P1Password block above; editing one leaves the other
                    // unchanged.
                    if (pElement.Element == 1)
                    {
                        if (bIsRemoteLD || bIsConfigLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;

                //--- SAP ASSIGNMENT
                case "0000620100FF": // device.SAPAssignment-disconnect-manager
                case "0000620101FF": // device.SAPAssignment-disconnect-gyem
                    switch (pElement.Element)
                    {
                        case 1:
                            // Element 1 is grant-only for five flags, including bIsRemoteLD and
                            // bIsConfigLD. bIsLocalLD and bIsFirmwareUpgradeLD are not named and
                            // fall through.
                            if (bIsPublicLD || bIsRemoteLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                            { return ENMethodAccessMode.Access; }
                            else break;
                        case 2:
                            // Element 2 denies the four flags other than bIsPublicLD that were
                            // granted for Element 1, and keeps bIsPublicLD granted.
                            if (bIsRemoteLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                            { return ENMethodAccessMode.NoAccess; }
                            else if (bIsPublicLD)
                            { return ENMethodAccessMode.Access; }
                            else break;
                    }
                    break;
                // The connect pair uses exactly the same two inner rules as the disconnect pair
                // above, but under separate labels, so the two pairs can diverge independently.
                case "0000620200FF": // device.SAPAssignment-connect-manager
                case "0000620201FF": // device.SAPAssignment-connect-gyem
                    switch (pElement.Element)
                    {
                        case 1:
                            // Element 1 grants five flags and denies none.
                            if (bIsPublicLD || bIsRemoteLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                            { return ENMethodAccessMode.Access; }
                            else break;
                        case 2:
                            // Element 2 grants only bIsPublicLD; four flags are denied.
                            if (bIsRemoteLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                            { return ENMethodAccessMode.NoAccess; }
                            else if (bIsPublicLD)
                            { return ENMethodAccessMode.Access; }
                            else break;
                    }
                    break;

                //--- IEC HDLC SETUP
                case "0000636100FF": // device.ComChannel-P1
                case "0000636116FF":
                case "0000636117FF":
                case "0000636200FF": // device.ComChannel-P2
                    switch (pElement.Element)
                    {
                        case 1:
                            // Element 1 denies bIsRemoteLD and bIsConfigLD and grants three flags;
                            // bIsLocalLD and bIsFirmwareUpgradeLD fall through.
                            if (bIsRemoteLD || bIsConfigLD)
                            { return ENMethodAccessMode.NoAccess; }
                            else if (bIsPublicLD || bIsSetTimeLD || bIsMBusLD)
                            { return ENMethodAccessMode.Access; }
                            else break;
                        case 2:
                            // Element 2 narrows access to bIsPublicLD alone and denies four flags.
                            // Example: device 1 with client 0x40 gets Access for Element 1 but
                            // NoAccess for Element 2.
                            if (bIsRemoteLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                            { return ENMethodAccessMode.NoAccess; }
                            else if (bIsPublicLD)
                            { return ENMethodAccessMode.Access; }
                            else break;
                    }
                    break;

                //--- Configuration channel
                case "0000636201FF":
                case "0000636202FF":
                case "0000636203FF":
                case "0000636204FF":
                case "0000636205FF":
                case "0000636206FF":
                case "0000636209FF":
                case "000063620BFF":
                case "000063621EFF":
                case "000063621FFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            // Element 1 denies bIsRemoteLD and bIsConfigLD and grants three flags.
                            if (bIsRemoteLD || bIsConfigLD)
                            { return ENMethodAccessMode.NoAccess; }
                            else if (bIsPublicLD || bIsSetTimeLD || bIsMBusLD)
                            { return ENMethodAccessMode.Access; }
                            else break;
                        case 2:
                            // Element 2 grants only bIsPublicLD; bIsSetTimeLD and bIsMBusLD join
                            // the denied flags.
                            if (bIsRemoteLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                            { return ENMethodAccessMode.NoAccess; }
                            else if (bIsPublicLD)
                            { return ENMethodAccessMode.Access; }
                            else break;
                    }
                    break;

                case "000160030AFF": // device.ProfileGenericUnregistered.Buffer-unregistered
                    // Elements 1 and 2 here deny bIsRemoteLD and bIsMBusLD and grant bIsPublicLD,
                    // bIsConfigLD and bIsSetTimeLD. This is one of the few blocks that grants
                    // bIsConfigLD while denying bIsMBusLD.
                    if (pElement.Element == 1 || pElement.Element == 2)
                    {
                        if (bIsRemoteLD || bIsMBusLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsConfigLD || bIsSetTimeLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;

                //*** CLASS-SPECIFIC ATTRIBUTES *** //

                //--- Demand register (on device)
                case "0080000000FF": // display
                    // Grant-only, with a single flag: bIsPublicLD gets Access for Elements 1 and
                    // 2, and every other caller goes to the base rule.
                    if (pElement.Element == 1 || pElement.Element == 2)
                    {
                        if (bIsPublicLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;

                // Eight IDs share an Element 1 rule.
                case "0080010100FF": // device.CurrentAverageDemand-P1
                case "0080010200FF": // device.CurrentAverageDemand-P2
                case "0080010300FF": // device.CurrentAverageDemand-W-P1
                case "0080010400FF": // device.CurrentAverageDemand-W-P2
                case "0080020100FF": // device.LastAverageDemand-P1
                case "0080020200FF": // device.LastAverageDemand-P2
                case "0080020300FF": // device.LastAverageDemand-W-P1
                case "0080020400FF": // device.LastAverageDemand-W-P2
                    if (pElement.Element == 1)
                    {
                        // bIsRemoteLD and bIsFirmwareUpgradeLD are denied and four flags are
                        // granted, so bIsLocalLD is the only named flag left to the base rule.
                        if (bIsRemoteLD || bIsFirmwareUpgradeLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;

                // Two IDs share a deny-only rule.
                case "0080030300FF": // device.SumMax-P2
                case "0080030301FF":
                    if (pElement.Element == 1 || pElement.Element == 2)
                    {
                        // No Access branch: five flags are denied for Elements 1 and 2.
                        // bIsLocalLD, bIsFirmwareUpgradeLD and callers outside logical devices 1
                        // and 45 get the base answer.
                        if (bIsPublicLD || bIsRemoteLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.NoAccess; }
                    }
                    break;

                //--- ACTIVE TARIFF DEMAND REGISTER FUNCTION OBJECTS

                case "0080030800FF": // device.MaximumDemand-P1
                    // Element 1 only: bIsRemoteLD is denied and four flags are granted.
                    if (pElement.Element == 1)
                    {
                        if (bIsRemoteLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;
                case "0080040000FF":
                    if (pElement.Element == 1)
                    {
                        // Grant-only for Element 1 with four flags. bIsRemoteLD is not named here,
                        // so it gets the base answer instead of a denial.
                        if (bIsPublicLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;
                // Three IDs share a deny-only rule for Elements 1 and 2, with the same five flags
                // as the SumMax block.
                case "0080070100FF": // device.DemandRegisterTariffs-P1
                case "0080070200FF": // device.DemandRegisterTariffs-P2
                case "0080070300FF": // device.DemandRegisterTariffs-SUM
                    if (pElement.Element == 1 || pElement.Element == 2)
                    {
                        // With no Access branch, the only possible outcomes for this group are
                        // NoAccess or the base rule's answer.
                        if (bIsPublicLD || bIsRemoteLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.NoAccess; }
                    }
                    break;
                case "0080160000FF": // device.MaximumDemandRegisterTariffs-P2
                    // Element 1 denies four flags and grants bIsPublicLD; bIsLocalLD and
                    // bIsFirmwareUpgradeLD fall through.
                    if (pElement.Element == 1)
                    {
                        if (bIsRemoteLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;

                //--- Activity calendar
                case "0080800100FF": // activity calendar
                    // Elements 1 and 2 deny bIsRemoteLD and grant four flags.
                    if (pElement.Element == 1 || pElement.Element == 2)
                    {
                        if (bIsRemoteLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;

                case "0100000802FF":
                    // Element 1 uses the rule in which bIsRemoteLD and bIsConfigLD are denied and
                    // bIsPublicLD, bIsSetTimeLD and bIsMBusLD are granted.
                    if (pElement.Element == 1)
                    {
                        if (bIsRemoteLD || bIsConfigLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;

                //--- Disconnect control
                case "0100013C00FF": // device.DisconnectControl-P1
                case "0100023C00FF": // device.DisconnectControl-P2
                    if (pElement.Element == 1 || pElement.Element == 2)
                    {
                        if (bIsRemoteLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;

                // Second pair with the same rule.
                case "0100013C03FF": // device.DisconnectControl-P1
                case "0100023C03FF": // device.DisconnectControl-P2
                    if (pElement.Element == 1 || pElement.Element == 2)
                    {
                        if (bIsRemoteLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;

                // Third pair with the same rule.
                case "0100014000FF": // device.DisconnectControl-P1
                case "0100024000FF": // device.DisconnectControl-P2
                    if (pElement.Element == 1 || pElement.Element == 2)
                    {
                        if (bIsRemoteLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;

                // Fourth pair with the same rule; editing any one pair leaves the others as they
                // are.
                case "0100014001FF": // device.DisconnectControl-P1
                case "0100024001FF": // device.DisconnectControl-P2
                    if (pElement.Element == 1 || pElement.Element == 2)
                    {
                        if (bIsRemoteLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;

                //--- UTILITY TABLES
                case "01000B2400FF": // device.UtilityTables-PhaseVoltageAngle
                case "01000D2000FF": // device.UtilityTables-AvgPhaseVoltage
                case "01000E1800FF": // device.UtilityTables-Frequency-P1
                case "01001F1800FF": // device.UtilityTables-Frequency-1
                case "0100201800FF": // device.UtilityTables-Frequency-2
                case "01000E2000FF": // device.UtilityTables-UnitVoltage
                case "01000E2400FF": // device.UtilityTables-BlockVoltageAngle
                case "010020200000": // device.UtilityTables-DC-component-L1
                case "010020200001": // device.UtilityTables-DC-component-L2
                case "010020240000": // device.UtilityTables-DnC-component-L1
                case "010020240001": // device.UtilityTables-DnC-component-L2
                    if (pElement.Element == 1)
                    {
                        // bIsRemoteLD and bIsConfigLD are denied and three flags are granted. Any
                        // Element other than 1 goes to the base rule.
                        if (bIsRemoteLD || bIsConfigLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;
                //--- Limiter
                case "0100230308FF": // device.Limiter-P1
                    // Elements 1 and 2 deny bIsRemoteLD and grant four flags.
                    if (pElement.Element == 1 || pElement.Element == 2)
                    {
                        if (bIsRemoteLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;

                // Two unnamed IDs share this rule.
                case "0100630100FF":
                case "0100630200FF":
                    if (pElement.Element == 1 || pElement.Element == 2)
                    {
                        // Only bIsPublicLD is granted for Elements 1 and 2, and four flags are
                        // denied.
                        if (bIsRemoteLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    break;

                // Every label in this run, down to 0108020808FF, falls through the blank lines and
                // reaches the single Element 1 test further down. Blank lines and comments between
                // case labels do not end a group of stacked labels.
                case "0101010800FF": // device.SingleActionScheduleTasks-Tc1-P1-tariff-1
                case "0101010801FF": // device.SingleActionScheduleTasks-Tc1-P1-tariff-2
                case "0101010802FF": // device.SingleActionScheduleTasks-Tc1-P1-tariff-3
                case "0101010803FF": // device.SingleActionScheduleTasks-Tc1-P1-tariff-4
                case "0101010804FF": // device.SingleActionScheduleTasks-Tc1-P1-tariff-5
                case "0101010805FF": // device.SingleActionScheduleTasks-Tc1-P1-tariff-6
                case "0101010806FF": // device.SingleActionScheduleTasks-Tc1-P1-tariff-7
                case "0101010807FF": // device.SingleActionScheduleTasks-Tc1-P1-tariff-8
                case "0101010808FF": // device.SingleActionScheduleTasks-Tc1-P1-tariff-13
                case "01010108C0FF": // device.SingleActionScheduleTasks-Tc1-P1-tariff-11, tariff-13
                case "01020108C0FF": // device.SingleActionScheduleTasks-Tc2-P1-tariff-11, tariff-13
                case "01030108C0FF": // device.SingleActionScheduleTasks-Tc3-P1-tariff-11, tariff-13
                case "01040108C0FF": // device.SingleActionScheduleTasks-Tc4-P1-tariff-11, tariff-13

                // Still part of the same run of stacked labels; no statements appear between
                // groups, so all of them share one rule.
                case "0101020800FF": // device.SingleActionScheduleTasks-Tc1-P2-tariff-1
                case "0101020801FF": // device.SingleActionScheduleTasks-Tc1-P2-tariff-2
                case "0101020802FF": // device.SingleActionScheduleTasks-Tc1-P2-tariff-3
                case "0101020803FF": // device.SingleActionScheduleTasks-Tc1-P2-tariff-4
                case "0101020804FF": // device.SingleActionScheduleTasks-Tc1-P2-tariff-5
                case "0101020805FF": // device.SingleActionScheduleTasks-Tc1-P2-tariff-6
                case "0101020806FF": // device.SingleActionScheduleTasks-Tc1-P2-tariff-7
                case "0101020807FF": // device.SingleActionScheduleTasks-Tc1-P2-tariff-8
                case "0101020808FF": // device.SingleActionScheduleTasks-Tc1-P2-tariff-13

                case "0102010800FF": // device.SingleActionScheduleTasks-Tc2-P1-tariff-1
                case "0102010801FF": // device.SingleActionScheduleTasks-Tc2-P1-tariff-2
                case "0102010802FF": // device.SingleActionScheduleTasks-Tc2-P1-tariff-3
                case "0102010803FF": // device.SingleActionScheduleTasks-Tc2-P1-tariff-4
                case "0102010804FF": // device.SingleActionScheduleTasks-Tc2-P1-tariff-5
                case "0102010805FF": // device.SingleActionScheduleTasks-Tc2-P1-tariff-6
                case "0102010806FF": // device.SingleActionScheduleTasks-Tc2-P1-tariff-7
                case "0102010807FF": // device.SingleActionScheduleTasks-Tc2-P1-tariff-8
                case "0102010808FF": // device.SingleActionScheduleTasks-Tc2-P1-tariff-13

                case "0102020800FF": // device.SingleActionScheduleTasks-Tc2-P2-tariff-1
                case "0102020801FF": // device.SingleActionScheduleTasks-Tc2-P2-tariff-2
                case "0102020802FF": // device.SingleActionScheduleTasks-Tc2-P2-tariff-3
                case "0102020803FF": // device.SingleActionScheduleTasks-Tc2-P2-tariff-4
                case "0102020804FF": // device.SingleActionScheduleTasks-Tc2-P2-tariff-5
                case "0102020805FF": // device.SingleActionScheduleTasks-Tc2-P2-tariff-6
                case "0102020806FF": // device.SingleActionScheduleTasks-Tc2-P2-tariff-7
                case "0102020807FF": // device.SingleActionScheduleTasks-Tc2-P2-tariff-8
                case "0102020808FF": // device.SingleActionScheduleTasks-Tc2-P2-tariff-13

                case "0103010800FF": // device.SingleActionScheduleTasks-Tc3-P1-tariff-1
                case "0103010801FF": // device.SingleActionScheduleTasks-Tc3-P1-tariff-2
                case "0103010802FF": // device.SingleActionScheduleTasks-Tc3-P1-tariff-3
                case "0103010803FF": // device.SingleActionScheduleTasks-Tc3-P1-tariff-4
                case "0103010804FF": // device.SingleActionScheduleTasks-Tc3-P1-tariff-5
                case "0103010805FF": // device.SingleActionScheduleTasks-Tc3-P1-tariff-6
                case "0103010806FF": // device.SingleActionScheduleTasks-Tc3-P1-tariff-7
                case "0103010807FF": // device.SingleActionScheduleTasks-Tc3-P1-tariff-8
                case "0103010808FF": // device.SingleActionScheduleTasks-Tc3-P1-tariff-13

                case "0103020800FF": // device.SingleActionScheduleTasks-Tc3-P2-tariff-1
                case "0103020801FF": // device.SingleActionScheduleTasks-Tc3-P2-tariff-2
                case "0103020802FF": // device.SingleActionScheduleTasks-Tc3-P2-tariff-3
                case "0103020803FF": // device.SingleActionScheduleTasks-Tc3-P2-tariff-4
                case "0103020804FF": // device.SingleActionScheduleTasks-Tc3-P2-tariff-5
                case "0103020805FF": // device.SingleActionScheduleTasks-Tc3-P2-tariff-6
                case "0103020806FF": // device.SingleActionScheduleTasks-Tc3-P2-tariff-7
                case "0103020807FF": // device.SingleActionScheduleTasks-Tc3-P2-tariff-8
                case "0103020808FF": // device.SingleActionScheduleTasks-Tc3-P2-tariff-13

                case "0104010800FF": // device.SingleActionScheduleTasks-Tc4-P1-tariff-1
                case "0104010801FF": // device.SingleActionScheduleTasks-Tc4-P1-tariff-2
                case "0104010802FF": // device.SingleActionScheduleTasks-Tc4-P1-tariff-3
                case "0104010803FF": // device.SingleActionScheduleTasks-Tc4-P1-tariff-4
                case "0104010804FF": // device.SingleActionScheduleTasks-Tc4-P1-tariff-5
                case "0104010805FF": // device.SingleActionScheduleTasks-Tc4-P1-tariff-6
                case "0104010806FF": // device.SingleActionScheduleTasks-Tc4-P1-tariff-7
                case "0104010807FF": // device.SingleActionScheduleTasks-Tc4-P1-tariff-8
                case "0104010808FF": // device.SingleActionScheduleTasks-Tc4-P1-tariff-13

                case "0104020800FF": // device.SingleActionScheduleTasks-Tc4-P2-tariff-1
                case "0104020801FF": // device.SingleActionScheduleTasks-Tc4-P2-tariff-2
                case "0104020802FF": // device.SingleActionScheduleTasks-Tc4-P2-tariff-3
                case "0104020803FF": // device.SingleActionScheduleTasks-Tc4-P2-tariff-4
                case "0104020804FF": // device.SingleActionScheduleTasks-Tc4-P2-tariff-5
                case "0104020805FF": // device.SingleActionScheduleTasks-Tc4-P2-tariff-6
                case "0104020806FF": // device.SingleActionScheduleTasks-Tc4-P2-tariff-7
                case "0104020807FF": // device.SingleActionScheduleTasks-Tc4-P2-tariff-8
                case "0104020808FF": // device.SingleActionScheduleTasks-Tc4-P2-tariff-13

                // The Tc5 P2 labels come before the Tc5 P1 labels here. Their order inside a run
                // of stacked labels has no effect on matching.
                case "0105020800FF": // device.SingleActionScheduleTasks-Tc5-P2-tariff-1
                case "0105020801FF": // device.SingleActionScheduleTasks-Tc5-P2-tariff-2
                case "0105020802FF": // device.SingleActionScheduleTasks-Tc5-P2-tariff-3
                case "0105020803FF": // device.SingleActionScheduleTasks-Tc5-P2-tariff-4
                case "0105020804FF": // device.SingleActionScheduleTasks-Tc5-P2-tariff-5
                case "0105020805FF": // device.SingleActionScheduleTasks-Tc5-P2-tariff-6
                case "0105020806FF": // device.SingleActionScheduleTasks-Tc5-P2-tariff-7
                case "0105020807FF": // device.SingleActionScheduleTasks-Tc5-P2-tariff-8
                case "0105020808FF": // device.SingleActionScheduleTasks-Tc5-P2-tariff-13

                case "0105010800FF": // device.SingleActionScheduleTasks-Tc5-P1-tariff-1
                case "0105010801FF": // device.SingleActionScheduleTasks-Tc5-P1-tariff-2
                case "0105010802FF": // device.SingleActionScheduleTasks-Tc5-P1-tariff-3
                case "0105010803FF": // device.SingleActionScheduleTasks-Tc5-P1-tariff-4
                case "0105010804FF": // device.SingleActionScheduleTasks-Tc5-P1-tariff-5
                case "0105010805FF": // device.SingleActionScheduleTasks-Tc5-P1-tariff-6
                case "0105010806FF": // device.SingleActionScheduleTasks-Tc5-P1-tariff-7
                case "0105010807FF": // device.SingleActionScheduleTasks-Tc5-P1-tariff-8
                case "0105010808FF": // device.SingleActionScheduleTasks-Tc5-P1-tariff-13

                case "0106010800FF": // device.SingleActionScheduleTasks-Tc6-P1-tariff-1
                case "0106010801FF": // device.SingleActionScheduleTasks-Tc6-P1-tariff-2
                case "0106010802FF": // device.SingleActionScheduleTasks-Tc6-P1-tariff-3
                case "0106010803FF": // device.SingleActionScheduleTasks-Tc6-P1-tariff-4
                case "0106010804FF": // device.SingleActionScheduleTasks-Tc6-P1-tariff-5
                case "0106010805FF": // device.SingleActionScheduleTasks-Tc6-P1-tariff-6
                case "0106010806FF": // device.SingleActionScheduleTasks-Tc6-P1-tariff-7
                case "0106010807FF": // device.SingleActionScheduleTasks-Tc6-P1-tariff-8
                case "0106010808FF": // device.SingleActionScheduleTasks-Tc6-P1-tariff-13

                case "0106020800FF": // device.SingleActionScheduleTasks-Tc6-P2-tariff-1
                case "0106020801FF": // device.SingleActionScheduleTasks-Tc6-P2-tariff-2
                case "0106020802FF": // device.SingleActionScheduleTasks-Tc6-P2-tariff-3
                case "0106020803FF": // device.SingleActionScheduleTasks-Tc6-P2-tariff-4
                case "0106020804FF": // device.SingleActionScheduleTasks-Tc6-P2-tariff-5
                case "0106020805FF": // device.SingleActionScheduleTasks-Tc6-P2-tariff-6
                case "0106020806FF": // device.SingleActionScheduleTasks-Tc6-P2-tariff-7
                case "0106020807FF": // device.SingleActionScheduleTasks-Tc6-P2-tariff-8
                case "0106020808FF": // device.SingleActionScheduleTasks-Tc6-P2-tariff-13

                case "0107010800FF": // device.SingleActionScheduleTasks-Tc7-P1-tariff-1
                case "0107010801FF": // device.SingleActionScheduleTasks-Tc7-P1-tariff-2
                case "0107010802FF": // device.SingleActionScheduleTasks-Tc7-P1-tariff-3
                case "0107010803FF": // device.SingleActionScheduleTasks-Tc7-P1-tariff-4
                case "0107010804FF": // device.SingleActionScheduleTasks-Tc7-P1-tariff-5
                case "0107010805FF": // device.SingleActionScheduleTasks-Tc7-P1-tariff-6
                case "0107010806FF": // device.SingleActionScheduleTasks-Tc7-P1-tariff-7
                case "0107010807FF": // device.SingleActionScheduleTasks-Tc7-P1-tariff-8
                case "0107010808FF": // device.SingleActionScheduleTasks-Tc7-P1-tariff-13

                case "0107020800FF": // device.SingleActionScheduleTasks-Tc7-P2-tariff-1
                case "0107020801FF": // device.SingleActionScheduleTasks-Tc7-P2-tariff-2
                case "0107020802FF": // device.SingleActionScheduleTasks-Tc7-P2-tariff-3
                case "0107020803FF": // device.SingleActionScheduleTasks-Tc7-P2-tariff-4
                case "0107020804FF": // device.SingleActionScheduleTasks-Tc7-P2-tariff-5
                case "0107020805FF": // device.SingleActionScheduleTasks-Tc7-P2-tariff-6
                case "0107020806FF": // device.SingleActionScheduleTasks-Tc7-P2-tariff-7
                case "0107020807FF": // device.SingleActionScheduleTasks-Tc7-P2-tariff-8
                case "0107020808FF": // device.SingleActionScheduleTasks-Tc7-P2-tariff-13

                case "0108010800FF": // device.SingleActionScheduleTasks-Tc8-P1-tariff-1
                case "0108010801FF": // device.SingleActionScheduleTasks-Tc8-P1-tariff-2
                case "0108010802FF": // device.SingleActionScheduleTasks-Tc8-P1-tariff-3
                case "0108010803FF": // device.SingleActionScheduleTasks-Tc8-P1-tariff-4
                case "0108010804FF": // device.SingleActionScheduleTasks-Tc8-P1-tariff-5
                case "0108010805FF": // device.SingleActionScheduleTasks-Tc8-P1-tariff-6
                case "0108010806FF": // device.SingleActionScheduleTasks-Tc8-P1-tariff-7
                case "0108010807FF": // device.SingleActionScheduleTasks-Tc8-P1-tariff-8
                case "0108010808FF": // device.SingleActionScheduleTasks-Tc8-P1-tariff-13

                case "0108020800FF": // device.SingleActionScheduleTasks-Tc8-P2-tariff-1
                case "0108020801FF": // device.SingleActionScheduleTasks-Tc8-P2-tariff-2
                case "0108020802FF": // device.SingleActionScheduleTasks-Tc8-P2-tariff-3
                case "0108020803FF": // device.SingleActionScheduleTasks-Tc8-P2-tariff-4
                case "0108020804FF": // device.SingleActionScheduleTasks-Tc8-P2-tariff-5
                case "0108020805FF": // device.SingleActionScheduleTasks-Tc8-P2-tariff-6
                case "0108020806FF": // device.SingleActionScheduleTasks-Tc8-P2-tariff-7
                case "0108020807FF": // device.SingleActionScheduleTasks-Tc8-P2-tariff-8
                case "0108020808FF": // device.SingleActionScheduleTasks-Tc8-P2-tariff-13
                    // For the whole run above, only Element 1 is decided.
                    if (pElement.Element == 1)
                    {
                        // Four flags are denied and only bIsPublicLD is granted. Example: device 1
                        // with client 0x40 on 0103020805FF gives NoAccess, while device 1 with
                        // client 0x10 gives the base rule's answer.
                        if (bIsRemoteLD || bIsConfigLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    // Exit for the first schedule run whenever Element is not 1 or the flag is not
                    // named.
                    break;

                // Second run of stacked labels, down to 0108020908FF, with its own Element 1 rule
                // further down. This rule is wider than the one for the first run.
                case "0101010900FF": // device.SingleActionScheduleTasks-Tc1-P1-tariff-1
                case "0101010901FF": // device.SingleActionScheduleTasks-Tc1-P1-tariff-2
                case "0101010902FF": // device.SingleActionScheduleTasks-Tc1-P1-tariff-3
                case "0101010903FF": // device.SingleActionScheduleTasks-Tc1-P1-tariff-4
                case "0101010904FF": // device.SingleActionScheduleTasks-Tc1-P1-tariff-5
                case "0101010905FF": // device.SingleActionScheduleTasks-Tc1-P1-tariff-6
                case "0101010906FF": // device.SingleActionScheduleTasks-Tc1-P1-tariff-7
                case "0101010907FF": // device.SingleActionScheduleTasks-Tc1-P1-tariff-8
                case "0101010908FF": // device.SingleActionScheduleTasks-Tc1-P1-tariff-13
                case "01010109C0FF": // device.SingleActionScheduleTasks-Tc1-P2-tariff-11, tariff-13
                case "01020109C0FF": // device.SingleActionScheduleTasks-Tc2-P2-tariff-11, tariff-13
                case "01030109C0FF": // device.SingleActionScheduleTasks-Tc3-P2-tariff-11, tariff-13
                case "01040109C0FF": // device.SingleActionScheduleTasks-Tc4-P2-tariff-11, tariff-13

                case "0101020900FF": // device.SingleActionScheduleTasks-Tc1-P2-tariff-1
                case "0101020901FF": // device.SingleActionScheduleTasks-Tc1-P2-tariff-2
                case "0101020902FF": // device.SingleActionScheduleTasks-Tc1-P2-tariff-3
                case "0101020903FF": // device.SingleActionScheduleTasks-Tc1-P2-tariff-4
                case "0101020904FF": // device.SingleActionScheduleTasks-Tc1-P2-tariff-5
                case "0101020905FF": // device.SingleActionScheduleTasks-Tc1-P2-tariff-6
                case "0101020906FF": // device.SingleActionScheduleTasks-Tc1-P2-tariff-7
                case "0101020907FF": // device.SingleActionScheduleTasks-Tc1-P2-tariff-8
                case "0101020908FF": // device.SingleActionScheduleTasks-Tc1-P2-tariff-13

                case "0102010900FF": // device.SingleActionScheduleTasks-Tc2-P1-tariff-1
                case "0102010901FF": // device.SingleActionScheduleTasks-Tc2-P1-tariff-2
                case "0102010902FF": // device.SingleActionScheduleTasks-Tc2-P1-tariff-3
                case "0102010903FF": // device.SingleActionScheduleTasks-Tc2-P1-tariff-4
                case "0102010904FF": // device.SingleActionScheduleTasks-Tc2-P1-tariff-5
                case "0102010905FF": // device.SingleActionScheduleTasks-Tc2-P1-tariff-6
                case "0102010906FF": // device.SingleActionScheduleTasks-Tc2-P1-tariff-7
                case "0102010907FF": // device.SingleActionScheduleTasks-Tc2-P1-tariff-8
                case "0102010908FF": // device.SingleActionScheduleTasks-Tc2-P1-tariff-13

                case "0102020900FF": // device.SingleActionScheduleTasks-Tc2-P2-tariff-1
                case "0102020901FF": // device.SingleActionScheduleTasks-Tc2-P2-tariff-2
                case "0102020902FF": // device.SingleActionScheduleTasks-Tc2-P2-tariff-3
                case "0102020903FF": // device.SingleActionScheduleTasks-Tc2-P2-tariff-4
                case "0102020904FF": // device.SingleActionScheduleTasks-Tc2-P2-tariff-5
                case "0102020905FF": // device.SingleActionScheduleTasks-Tc2-P2-tariff-6
                case "0102020906FF": // device.SingleActionScheduleTasks-Tc2-P2-tariff-7
                case "0102020907FF": // device.SingleActionScheduleTasks-Tc2-P2-tariff-8
                case "0102020908FF": // device.SingleActionScheduleTasks-Tc2-P2-tariff-13

                case "0103010900FF": // device.SingleActionScheduleTasks-Tc3-P1-tariff-1
                case "0103010901FF": // device.SingleActionScheduleTasks-Tc3-P1-tariff-2
                case "0103010902FF": // device.SingleActionScheduleTasks-Tc3-P1-tariff-3
                case "0103010903FF": // device.SingleActionScheduleTasks-Tc3-P1-tariff-4
                case "0103010904FF": // device.SingleActionScheduleTasks-Tc3-P1-tariff-5
                case "0103010905FF": // device.SingleActionScheduleTasks-Tc3-P1-tariff-6
                case "0103010906FF": // device.SingleActionScheduleTasks-Tc3-P1-tariff-7
                case "0103010907FF": // device.SingleActionScheduleTasks-Tc3-P1-tariff-8
                case "0103010908FF": // device.SingleActionScheduleTasks-Tc3-P1-tariff-13


                case "0103020900FF": // device.SingleActionScheduleTasks-Tc3-P2-tariff-1
                case "0103020901FF": // device.SingleActionScheduleTasks-Tc3-P2-tariff-2
                case "0103020902FF": // device.SingleActionScheduleTasks-Tc3-P2-tariff-3
                case "0103020903FF": // device.SingleActionScheduleTasks-Tc3-P2-tariff-4
                case "0103020904FF": // device.SingleActionScheduleTasks-Tc3-P2-tariff-5
                case "0103020905FF": // device.SingleActionScheduleTasks-Tc3-P2-tariff-6
                case "0103020906FF": // device.SingleActionScheduleTasks-Tc3-P2-tariff-7
                case "0103020907FF": // device.SingleActionScheduleTasks-Tc3-P2-tariff-8
                case "0103020908FF": // device.SingleActionScheduleTasks-Tc3-P2-tariff-13

                case "0104010900FF": // device.SingleActionScheduleTasks-Tc4-P1-tariff-1
                case "0104010901FF": // device.SingleActionScheduleTasks-Tc4-P1-tariff-2
                case "0104010902FF": // device.SingleActionScheduleTasks-Tc4-P1-tariff-3
                case "0104010903FF": // device.SingleActionScheduleTasks-Tc4-P1-tariff-4
                case "0104010904FF": // device.SingleActionScheduleTasks-Tc4-P1-tariff-5
                case "0104010905FF": // device.SingleActionScheduleTasks-Tc4-P1-tariff-6
                case "0104010906FF": // device.SingleActionScheduleTasks-Tc4-P1-tariff-7
                case "0104010907FF": // device.SingleActionScheduleTasks-Tc4-P1-tariff-8
                case "0104010908FF": // device.SingleActionScheduleTasks-Tc4-P1-tariff-13

                case "0104020900FF": // device.SingleActionScheduleTasks-Tc4-P2-tariff-1
                case "0104020901FF": // device.SingleActionScheduleTasks-Tc4-P2-tariff-2
                case "0104020902FF": // device.SingleActionScheduleTasks-Tc4-P2-tariff-3
                case "0104020903FF": // device.SingleActionScheduleTasks-Tc4-P2-tariff-4
                case "0104020904FF": // device.SingleActionScheduleTasks-Tc4-P2-tariff-5
                case "0104020905FF": // device.SingleActionScheduleTasks-Tc4-P2-tariff-6
                case "0104020906FF": // device.SingleActionScheduleTasks-Tc4-P2-tariff-7
                case "0104020907FF": // device.SingleActionScheduleTasks-Tc4-P2-tariff-8
                case "0104020908FF": // device.SingleActionScheduleTasks-Tc4-P2-tariff-13

                case "0105020900FF": // device.SingleActionScheduleTasks-Tc5-P2-tariff-1
                case "0105020901FF": // device.SingleActionScheduleTasks-Tc5-P2-tariff-2
                case "0105020902FF": // device.SingleActionScheduleTasks-Tc5-P2-tariff-3
                case "0105020903FF": // device.SingleActionScheduleTasks-Tc5-P2-tariff-4
                case "0105020904FF": // device.SingleActionScheduleTasks-Tc5-P2-tariff-5
                case "0105020905FF": // device.SingleActionScheduleTasks-Tc5-P2-tariff-6
                case "0105020906FF": // device.SingleActionScheduleTasks-Tc5-P2-tariff-7
                case "0105020907FF": // device.SingleActionScheduleTasks-Tc5-P2-tariff-8
                case "0105020908FF": // device.SingleActionScheduleTasks-Tc5-P2-tariff-13

                // The Tc5 P1 labels follow Tc5 P2 here as well, with no effect on the result.
                case "0105010900FF": // device.SingleActionScheduleTasks-Tc5-P1-tariff-1
                case "0105010901FF": // device.SingleActionScheduleTasks-Tc5-P1-tariff-2
                case "0105010902FF": // device.SingleActionScheduleTasks-Tc5-P1-tariff-3
                case "0105010903FF": // device.SingleActionScheduleTasks-Tc5-P1-tariff-4
                case "0105010904FF": // device.SingleActionScheduleTasks-Tc5-P1-tariff-5
                case "0105010905FF": // device.SingleActionScheduleTasks-Tc5-P1-tariff-6
                case "0105010906FF": // device.SingleActionScheduleTasks-Tc5-P1-tariff-7
                case "0105010907FF": // device.SingleActionScheduleTasks-Tc5-P1-tariff-8
                case "0105010908FF": // device.SingleActionScheduleTasks-Tc5-P1-tariff-13

                case "0106010900FF": // device.SingleActionScheduleTasks-Tc6-P1-tariff-1
                case "0106010901FF": // device.SingleActionScheduleTasks-Tc6-P1-tariff-2
                case "0106010902FF": // device.SingleActionScheduleTasks-Tc6-P1-tariff-3
                case "0106010903FF": // device.SingleActionScheduleTasks-Tc6-P1-tariff-4
                case "0106010904FF": // device.SingleActionScheduleTasks-Tc6-P1-tariff-5
                case "0106010905FF": // device.SingleActionScheduleTasks-Tc6-P1-tariff-6
                case "0106010906FF": // device.SingleActionScheduleTasks-Tc6-P1-tariff-7
                case "0106010907FF": // device.SingleActionScheduleTasks-Tc6-P1-tariff-8
                case "0106010908FF": // device.SingleActionScheduleTasks-Tc6-P1-tariff-13

                case "0106020900FF": // device.SingleActionScheduleTasks-Tc6-P2-tariff-1
                case "0106020901FF": // device.SingleActionScheduleTasks-Tc6-P2-tariff-2
                case "0106020902FF": // device.SingleActionScheduleTasks-Tc6-P2-tariff-3
                case "0106020903FF": // device.SingleActionScheduleTasks-Tc6-P2-tariff-4
                case "0106020904FF": // device.SingleActionScheduleTasks-Tc6-P2-tariff-5
                case "0106020905FF": // device.SingleActionScheduleTasks-Tc6-P2-tariff-6
                case "0106020906FF": // device.SingleActionScheduleTasks-Tc6-P2-tariff-7
                case "0106020907FF": // device.SingleActionScheduleTasks-Tc6-P2-tariff-8
                case "0106020908FF": // device.SingleActionScheduleTasks-Tc6-P2-tariff-13

                case "0107010900FF": // device.SingleActionScheduleTasks-Tc7-P1-tariff-1
                case "0107010901FF": // device.SingleActionScheduleTasks-Tc7-P1-tariff-2
                case "0107010902FF": // device.SingleActionScheduleTasks-Tc7-P1-tariff-3
                case "0107010903FF": // device.SingleActionScheduleTasks-Tc7-P1-tariff-4
                case "0107010904FF": // device.SingleActionScheduleTasks-Tc7-P1-tariff-5
                case "0107010905FF": // device.SingleActionScheduleTasks-Tc7-P1-tariff-6
                case "0107010906FF": // device.SingleActionScheduleTasks-Tc7-P1-tariff-7
                case "0107010907FF": // device.SingleActionScheduleTasks-Tc7-P1-tariff-8
                case "0107010908FF": // device.SingleActionScheduleTasks-Tc7-P1-tariff-13

                case "0107020900FF": // device.SingleActionScheduleTasks-Tc7-P2-tariff-1
                case "0107020901FF": // device.SingleActionScheduleTasks-Tc7-P2-tariff-2
                case "0107020902FF": // device.SingleActionScheduleTasks-Tc7-P2-tariff-3
                case "0107020903FF": // device.SingleActionScheduleTasks-Tc7-P2-tariff-4
                case "0107020904FF": // device.SingleActionScheduleTasks-Tc7-P2-tariff-5
                case "0107020905FF": // device.SingleActionScheduleTasks-Tc7-P2-tariff-6
                case "0107020906FF": // device.SingleActionScheduleTasks-Tc7-P2-tariff-7
                case "0107020907FF": // device.SingleActionScheduleTasks-Tc7-P2-tariff-8
                case "0107020908FF": // device.SingleActionScheduleTasks-Tc7-P2-tariff-13

                case "0108010900FF": // device.SingleActionScheduleTasks-Tc8-P1-tariff-1
                case "0108010901FF": // device.SingleActionScheduleTasks-Tc8-P1-tariff-2
                case "0108010902FF": // device.SingleActionScheduleTasks-Tc8-P1-tariff-3
                case "0108010903FF": // device.SingleActionScheduleTasks-Tc8-P1-tariff-4
                case "0108010904FF": // device.SingleActionScheduleTasks-Tc8-P1-tariff-5
                case "0108010905FF": // device.SingleActionScheduleTasks-Tc8-P1-tariff-6
                case "0108010906FF": // device.SingleActionScheduleTasks-Tc8-P1-tariff-7
                case "0108010907FF": // device.SingleActionScheduleTasks-Tc8-P1-tariff-8
                case "0108010908FF": // device.SingleActionScheduleTasks-Tc8-P1-tariff-13

                case "0108020900FF": // device.SingleActionScheduleTasks-Tc8-P2-tariff-1
                case "0108020901FF": // device.SingleActionScheduleTasks-Tc8-P2-tariff-2
                case "0108020902FF": // device.SingleActionScheduleTasks-Tc8-P2-tariff-3
                case "0108020903FF": // device.SingleActionScheduleTasks-Tc8-P2-tariff-4
                case "0108020904FF": // device.SingleActionScheduleTasks-Tc8-P2-tariff-5
                case "0108020905FF": // device.SingleActionScheduleTasks-Tc8-P2-tariff-6
                case "0108020906FF": // device.SingleActionScheduleTasks-Tc8-P2-tariff-7
                case "0108020907FF": // device.SingleActionScheduleTasks-Tc8-P2-tariff-8
                case "0108020908FF": // device.SingleActionScheduleTasks-Tc8-P2-tariff-13
                    // Only Element 1 is decided for the second run.
                    if (pElement.Element == 1)
                    {
                        // Only bIsRemoteLD and bIsConfigLD are denied, and bIsSetTimeLD and
                        // bIsMBusLD are granted along with bIsPublicLD. So device 1 with client
                        // 0x40 gets Access here, but NoAccess for the matching first-run ID.
                        if (bIsRemoteLD || bIsConfigLD)
                        { return ENMethodAccessMode.NoAccess; }
                        else if (bIsPublicLD || bIsSetTimeLD || bIsMBusLD)
                        { return ENMethodAccessMode.Access; }
                    }
                    // The last block's exit. Any InstanceID not listed in the switch skips every
                    // block, and together with every break above it reaches the base-class call
                    // after the switch. That call receives the same three arguments unchanged.
                    break;


            }

            //In case there is no specific methodaccess rule defined the generic one is used
            return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
        }
        
		#endregion
	}
}
