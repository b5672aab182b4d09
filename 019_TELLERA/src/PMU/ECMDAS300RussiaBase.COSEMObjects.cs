/*
 * Builds the catalogue of COSEM objects this meter family offers one logical device and client,
 * and appends it, as named groups, to the list the base device definition returns. Each section
 * makes a fresh group and fills it through CreateCOSEMObject, passing a display name, a
 * 12-hex-digit logical name and four fixed numbers. A group is added to the result only if
 * something landed in it. Per-contract and per-tariff objects come from loops bounded by
 * NumberOfContracts and a fixed six, with logical names built by hex formatting. Buffered logs get
 * a default selective access entry on their second attribute, and two identifier objects get extra
 * negative-index attributes whose access is looked up per client.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace TELLERA.PMU
{
    public abstract partial class ECMDAS300RussiaBase : ECDLMSLNDeviceDefinition
    {
        #region Public Method
        /// <summary>
        /// Sealed, so subclasses cannot reorder or replace this catalogue. The result depends on
        /// pLogicalDevice and pClientID only through the base call, CreateCOSEMObject and
        /// GetCOSEMAttributeAccessMode. It also depends on NumberOfContracts, which each contract
        /// loop reads.
        /// </summary>
        public sealed override IList<IEDLMSCOSEMItem> GetCOSEMObjects(ushort pLogicalDevice, byte pClientID)
        {
            // The base list comes first and is extended in place, so every group built below
            // follows the base entries, in the fixed section order of this method.
            IList<IEDLMSCOSEMItem> res = base.GetCOSEMObjects(pLogicalDevice, pClientID);
            // One variable is reassigned at the start of each section. A group already added to
            // res stays there, so reusing the variable never changes an earlier section.
            IEDLMSCOSEMGroup group;

            #region Standard
            // The five 000028000nFF objects, with n from 0 to 4, are each followed by the
            // 00002B000nFF object with the same n, so the listing keeps them in pairs.
            // 0000290000FF opens the group and 00002A0000FF closes it.
            group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300RussiaBase.COSEMGroupStandard);
            // The four numbers after the logical name go to CreateCOSEMObject unchanged. Across
            // this method nearly every first number comes with the same other three, for example
            // 15 with 1, 9, 1 and 64 with 0, 5, 2. The exception is 70, used with 0, 4, 2 and once
            // with 0, 4, 0. Copy a whole tuple from an existing object of the same kind when
            // adding one.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000290000FF, "0000290000FF", 17, 0, 2, 0, pLogicalDevice, pClientID); //Current association
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000280000FF, "0000280000FF", 15, 1, 9, 1, pLogicalDevice, pClientID); //Security Setup
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00002B0000FF, "00002B0000FF", 64, 0, 5, 2, pLogicalDevice, pClientID); //Array item 1
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000280001FF, "0000280001FF", 15, 1, 9, 1, pLogicalDevice, pClientID); //Security Setup
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00002B0001FF, "00002B0001FF", 64, 0, 5, 2, pLogicalDevice, pClientID); //Array item 1
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000280002FF, "0000280002FF", 15, 1, 9, 1, pLogicalDevice, pClientID); //Security Setup
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00002B0002FF, "00002B0002FF", 64, 0, 5, 2, pLogicalDevice, pClientID); //Array item 1
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000280003FF, "0000280003FF", 15, 1, 9, 1, pLogicalDevice, pClientID); //Security Setup
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00002B0003FF, "00002B0003FF", 64, 0, 5, 2, pLogicalDevice, pClientID); //Array item 1
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000280004FF, "0000280004FF", 15, 1, 9, 1, pLogicalDevice, pClientID); //Security Setup
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00002B0004FF, "00002B0004FF", 64, 0, 5, 2, pLogicalDevice, pClientID); //Array item 1
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00002A0000FF, "00002A0000FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //Wrapper port setup
            // If no object landed in the group, it is not added, so callers never receive an empty
            // heading. The same check closes every section below.
            if (group.Items.Count > 0)
                res.Add(group);
            #endregion

            #region Communication
            group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300RussiaBase.COSEMGroupCommunications);
            // Both objects share the 23, 1, 9, 0 tuple and differ only in the fifth byte of the
            // logical name, 00 against 01.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000160000FF, "0000160000FF", 23, 1, 9, 0, pLogicalDevice, pClientID); //Modem  
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000160001FF, "0000160001FF", 23, 1, 9, 0, pLogicalDevice, pClientID); //Optical port           
            if (group.Items.Count > 0)
                res.Add(group);
            #endregion

            #region Identifiers
            group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300RussiaBase.COSEMGroupIdentifiers);
            // The identifier values are 00006001nnFF with consecutive last-but-one bytes. The
            // group order is the listing order, so 0A comes before 06 and 07 here rather than
            // after them.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000600100FF, "0000600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);   //Serial number device
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000600101FF, "0000600101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);   //Meter type
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000600102FF, "0000600102FF", 1, 0, 2, 0, pLogicalDevice, pClientID);   //Serial number control board
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000600103FF, "0000600103FF", 1, 0, 2, 0, pLogicalDevice, pClientID);   //ROM version
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000600104FF, "0000600104FF", 1, 0, 2, 0, pLogicalDevice, pClientID);   //RAM version
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000600105FF, "0000600105FF", 1, 0, 2, 0, pLogicalDevice, pClientID);   //Software version
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject000060010AFF, "000060010AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);   //PU software signature
            // The result is kept because this object gets up to two extra attributes appended
            // straight to its Attributes list after creation.
            IEDLMSCOSEMObject cosemObject = CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000600106FF, "0000600106FF", 1, 0, 2, 0, pLogicalDevice, pClientID);   //The version of PPM
            // Access for the extra attributes is looked up by logical name string with indices -1
            // and -2. These are negative, unlike the positive attribute counts passed to
            // CreateCOSEMObject. The answer depends on pLogicalDevice and pClientID, so one client
            // may get none, one or both extras.
            ENAttributeAccessMode attributeAccessMode = GetCOSEMAttributeAccessMode("0000600106FF", -1, pLogicalDevice, pClientID);
            // NoAccess leaves the attribute out altogether rather than adding it as unreadable.
            // The same index used in the lookup is handed to NewDLMSAttribute, so -1 stays paired
            // with the ACOR entry.
            if (attributeAccessMode != ENAttributeAccessMode.NoAccess)
                cosemObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300RussiaBase.COSEMAttributeACORVersion, -1, attributeAccessMode));
            // The -2 lookup does not depend on the -1 result, so a client granted only one gets
            // only that one. When both are granted, -1 sits before -2 in Attributes.
            attributeAccessMode = GetCOSEMAttributeAccessMode("0000600106FF", -2, pLogicalDevice, pClientID);
            if (attributeAccessMode != ENAttributeAccessMode.NoAccess)
                cosemObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300RussiaBase.COSEMAttributeMCORVersion, -2, attributeAccessMode));
            // Date of manufacture is created between the two objects that get extras, and its
            // result is not kept because nothing is appended to it.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000600107FF, "0000600107FF", 1, 0, 2, 0, pLogicalDevice, pClientID);   //Date of manufacture
            // cosemObject is reused here for a new object. The pseudo-attribute checks below must query
            // this object's logical name string, not the previous one.
            cosemObject = CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0100000200FF, "0100000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);   //Logical Device Name
            // This is the same ACOR and MCOR pair as on the version object. Only the logical name
            // in the lookup differs, so when access allows, both objects end up with the same
            // extra attribute set.
            attributeAccessMode = GetCOSEMAttributeAccessMode("0100000200FF", -1, pLogicalDevice, pClientID);
            if (attributeAccessMode != ENAttributeAccessMode.NoAccess)
                cosemObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300RussiaBase.COSEMAttributeACORVersion, -1, attributeAccessMode));
            attributeAccessMode = GetCOSEMAttributeAccessMode("0100000200FF", -2, pLogicalDevice, pClientID);
            if (attributeAccessMode != ENAttributeAccessMode.NoAccess)
                cosemObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300RussiaBase.COSEMAttributeMCORVersion, -2, attributeAccessMode));
            if (group.Items.Count > 0)
                res.Add(group);
            #endregion

            #region Clock
            group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300RussiaBase.COSEMGroupClock);
            // The clock uses 8, 0, 9, 0 and is the only object of its kind here. The two 3, 0, 3,
            // 0 billing registers after it differ in both the second and fifth bytes of the
            // logical name.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000010000FF, "0000010000FF", 8, 0, 9, 0, pLogicalDevice, pClientID);   //Clock
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject000060020CFF, "000060020CFF", 1, 0, 2, 0, pLogicalDevice, pClientID);   //Date Time Last Time Set
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject010000090BFF, "010000090BFF", 3, 0, 3, 0, pLogicalDevice, pClientID);   //Current Month Billing Period
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01015E2201FF, "01015E2201FF", 3, 0, 3, 0, pLogicalDevice, pClientID);   //Billing Time Midnight -1 sec.
            if (group.Items.Count > 0)
                res.Add(group);
            #endregion

            #region Tariffs
            group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300RussiaBase.COSEMGroupTariffs);
            // NumberOfContracts is read at each loop test. With zero contracts, both loops in this
            // section add nothing, and the check at the end drops the Tariffs group entirely.
            for (int contractCount = 1; contractCount <= NumberOfContracts; contractCount++)
            {
                // string.Format puts the contract number into the display-name template, while
                // {0:X2} writes it as two uppercase hex digits in the fifth byte. Contract 1 gives
                // 00000D0001FF and contract 12 gives 00000D000CFF.
                CreateCOSEMObject(group, string.Format(ERMDAS300RussiaBase.COSEMObject00000D000cFF, contractCount),
                                  string.Format("00000D00{0:X2}FF", contractCount), 20, 0, 10, 1, pLogicalDevice, pClientID); //Time Activation Passive PAC_c
                CreateCOSEMObject(group, string.Format(ERMDAS300RussiaBase.COSEMObject00000B00acFF, contractCount),
                                  string.Format("00000B00{0:X2}FF", contractCount), 11, 0, 2, 0, pLogicalDevice, pClientID); //Active Tariff_c
                // Passive tariffs share the 00000B00 prefix with the active ones but add 3 before
                // formatting, so contract 1 maps to 00000B0004FF. Active names take 01 to N and
                // passive ones 04 to N+3; the two ranges stay apart only for up to three
                // contracts.
                CreateCOSEMObject(group, string.Format(ERMDAS300RussiaBase.COSEMObject00000B00pcFF, contractCount),
                                  string.Format("00000B00{0:X2}FF", contractCount + 3), 11, 0, 2, 0, pLogicalDevice, pClientID); //Passive Tariff PAC_c
            }
            // A second pass over the contracts puts every AWAKE_AUTO_CHANGE object after all
            // calendar and tariff objects, instead of interleaving them per contract.
            for (int contractCount = 1; contractCount <= NumberOfContracts; contractCount++)
            {
                CreateCOSEMObject(group, string.Format(ERMDAS300RussiaBase.COSEMObject0000600E0cFF, contractCount),
                                  string.Format("0000600E{0:X2}FF", contractCount), 1, 0, 2, 0, pLogicalDevice, pClientID);//AWAKE_AUTO_CHANGE_c
            }
            if (group.Items.Count > 0)
                res.Add(group);
            #endregion

            #region BILLING PERIOD
            group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300RussiaBase.COSEMGroupBilling);
            // The single billing script table is created once, before the contract loops, so it
            // always leads the Billing group.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00000A0001FF, "00000A0001FF", 9, 0, 2, 1, pLogicalDevice, pClientID);//Billing Time Master
            for (int contractCount = 1; contractCount <= NumberOfContracts; contractCount++)
            {
                // Each contract gets its month-end schedule followed by its capture log, both
                // using the plain contract number. Contract 3 gives 00000F0203FF and 0000620203FF.
                CreateCOSEMObject(group, string.Format(ERMDAS300RussiaBase.COSEMObject00000F020cFF, contractCount), string.Format("00000F02{0:X2}FF", contractCount), 22, 0, 4, 0, pLogicalDevice, pClientID); //Actual month-end profile
                // The log is kept in cosemObject only so selective access can be attached right
                // after creation. The next log overwrites the variable.
                cosemObject = CreateCOSEMObject(group, string.Format(ERMDAS300RussiaBase.COSEMObject000062020cFF, contractCount), string.Format("00006202{0:X2}FF", contractCount), 7, 1, 8, 2, pLogicalDevice, pClientID); //PC_MSTR Capture logic for the current month-end
                // The Count > 1 check keeps Attributes[1] inside the list when fewer than two
                // attributes were created. The description comes from 7, 1, 2, 1, whose 7 and 1
                // repeat the object's own first two numbers. The trailing 1 is passed to
                // NewDLMSSelectiveAccess separately.
                if (cosemObject.Attributes.Count > 1)
                    cosemObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }
            // Each contract adds four objects here in a fixed order. With two contracts the group
            // holds at most 1 + 2×2 + 2×4 + 2 = 15 entries: the script table, both contract loops,
            // and the two closing objects.
            for (int contractCount = 1; contractCount <= NumberOfContracts; contractCount++)
            {
                CreateCOSEMObject(group, string.Format(ERMDAS300RussiaBase.COSEMObject00000F01acFF, contractCount), string.Format("00000F01{0:X2}FF", contractCount), 22, 0, 4, 0, pLogicalDevice, pClientID); //Profile of the end of the previous month                
                // The offset of 40 moves the flag up the byte range: contract 1 becomes 41,
                // written 29, so the name is 00005E2229FF. Contract 2 gives 2A.
                CreateCOSEMObject(group, string.Format(ERMDAS300RussiaBase.COSEMObject00005E22pcFF, contractCount), string.Format("00005E22{0:X2}FF", contractCount + 40), 1, 0, 2, 0, pLogicalDevice, pClientID);//Passive RAB Lockout Flag
                // This log gets the same default selective access on its second attribute as the
                // month-end capture log above.
                cosemObject = CreateCOSEMObject(group, string.Format(ERMDAS300RussiaBase.COSEMObject000062010cFF, contractCount), string.Format("00006201{0:X2}FF", contractCount), 7, 1, 8, 2, pLogicalDevice, pClientID);//Capture of PC_MSTP + Ownership
                if (cosemObject.Attributes.Count > 1)
                    cosemObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                // Adding 10 before formatting gives contract 1 the byte 0B and contract 6 the byte
                // 10, so ICP_MM_BUFFER names run 000000010BFF, 000000010CFF and onward.
                CreateCOSEMObject(group, string.Format(ERMDAS300RussiaBase.COSEMObject00000001ccFF, contractCount), string.Format("00000001{0:X2}FF", contractCount + 10), 1, 0, 2, 0, pLogicalDevice, pClientID);//ICP_MM_BUFFER
            }
            // These two objects are created once, after both contract loops, so they always close
            // the Billing group.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject010000090CFF, "010000090CFF", 3, 0, 3, 0, pLogicalDevice, pClientID);//Saving Billing Period
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01005E2278FF, "01005E2278FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//AMOUNT_CONTRCTS
            if (group.Items.Count > 0)
                res.Add(group);
            #endregion

            #region Error and Alarm Handling
            group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300RussiaBase.COSEMGroupErrorAndAlarmHandling);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000616100FF, "0000616100FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //Error Register
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000616200FF, "0000616200FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //ALARM Register 1
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject000061620AFF, "000061620AFF", 1, 0, 2, 0, pLogicalDevice, pClientID); //ALARM Register 2
            if (group.Items.Count > 0)
                res.Add(group);
            #endregion

            #region Event Handling
            group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300RussiaBase.COSEMGroupEventHandling);
            // Each event log follows a pattern: a counter 0000600B0nFF, the log 000063620nFF with
            // the same n, then a mask object. The masks mostly take 00015E22 names counting up
            // from 69 to 71. Down the section n runs 0, 1, 5, 9, 6, 7, 3, 4, 8, so the group is
            // not sorted by n.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000600B00FF, "0000600B00FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //THE COUNTER EVENTS
            // The log is held just long enough to give its second attribute the default
            // range-style description. The guard skips objects created with fewer than two
            // attributes.
            cosemObject = CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000636200FF, "0000636200FF", 7, 1, 8, 2, pLogicalDevice, pClientID); //Magnetic on event
            if (cosemObject.Attributes.Count > 1)
                cosemObject.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                        EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));

            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00015E2269FF, "00015E2269FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //Removing the magnetic event masks
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000600B01FF, "0000600B01FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //THE COUNTER EVENTS
            cosemObject = CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000636201FF, "0000636201FF", 7, 1, 8, 2, pLogicalDevice, pClientID); //EVENT LOG OPEN THE METER COVER
            if (cosemObject.Attributes.Count > 1)
                cosemObject.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                        EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00015E226AFF, "00015E226AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            //Removing the masks of the events log Opening the cover of the meter

            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000600B05FF, "0000600B05FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //EVENTS COUNTER
            // The loss-of-power log follows the same counter, log and guarded selective access
            // steps as the logs above.
            cosemObject = CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000636205FF, "0000636205FF", 7, 1, 8, 2, pLogicalDevice, pClientID); //LOG EVENTS Minor lack of meter power (PPM)
            if (cosemObject.Attributes.Count > 1)
                cosemObject.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                        EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            // This mask uses the 00005E22 prefix rather than 00015E22. The 6B mask follows it
            // directly, before the next counter, so two mask objects sit after this log.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00005E2250FF, "00005E2250FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //Removing the masks for the loss of meter power (PPM)
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00015E226BFF, "00015E226BFF", 1, 0, 2, 0, pLogicalDevice, pClientID); //Removing the masks for erasing the events log
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000600B09FF, "0000600B09FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //THE COUNTER EVENTS
            cosemObject = CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000636209FF, "0000636209FF", 7, 1, 8, 2, pLogicalDevice, pClientID); //EVENT LOG of erasing profiles IM
            if (cosemObject.Attributes.Count > 1)
                cosemObject.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                        EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00015E226CFF, "00015E226CFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            //Removing the masks for the events log Erasing the IM profiles

            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000600B06FF, "0000600B06FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //THE COUNTER EVENTS
            cosemObject = CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000636206FF, "0000636206FF", 7, 1, 8, 2, pLogicalDevice, pClientID); //EVENT LOG of erasing the load profiles
            if (cosemObject.Attributes.Count > 1)
                cosemObject.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                        EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00015E226DFF, "00015E226DFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            //Deleting the Masks for the Erasing the Profiles of the Load Event Log

            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000600B07FF, "0000600B07FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //THE COUNTER EVENTS
            // No mask follows log 07 directly; the 6E mask is listed after the counter for log 03
            // instead.
            cosemObject = CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000636207FF, "0000636207FF", 7, 1, 8, 2, pLogicalDevice, pClientID); //Event log. Meter table reset
            if (cosemObject.Attributes.Count > 1)
                cosemObject.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                        EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));

            // In this stretch, counter 03 and the 6E mask come before log 03 itself, which breaks
            // the counter, log, mask order used elsewhere in the section.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000600B03FF, "0000600B03FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //THE COUNTER EVENTS
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00015E226EFF, "00015E226EFF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Resetting table masks. Device Meter
            cosemObject = CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000636203FF, "0000636203FF", 7, 1, 8, 2, pLogicalDevice, pClientID); //Event log. Meter profile reset
            if (cosemObject.Attributes.Count > 1)
                cosemObject.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                        EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00015E226FFF, "00015E226FFF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Resetting the profile masks. Device Meter
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000600B04FF, "0000600B04FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //THE COUNTER EVENTS
            // This log follows the usual pattern, with mask 70 after it and then the pattern for n
            // = 8 with mask 71.
            cosemObject = CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000636204FF, "0000636204FF", 7, 1, 8, 2, pLogicalDevice, pClientID); //Event log. All profiles are reset
            if (cosemObject.Attributes.Count > 1)
                cosemObject.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                        EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00015E2270FF, "00015E2270FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            //Resetting the masks of all profiles

            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000600B08FF, "0000600B08FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //THE COUNTER EVENTS
            cosemObject = CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000636208FF, "0000636208FF", 7, 1, 8, 2, pLogicalDevice, pClientID); //Event Log. Clear profiles of new tariffs
            if (cosemObject.Attributes.Count > 1)
                cosemObject.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                        EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00015E2271FF, "00015E2271FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            //Erasing the Profiles Masks of New Tariffs

            if (group.Items.Count > 0)
                res.Add(group);
            #endregion

            #region Disconnector
            group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300RussiaBase.COSEMGroupDisconnector);
            // The disconnector group starts with four control objects: a schedule, a script table
            // and two 70-tuple objects. It then repeats the event pattern for index 02 with mask
            // 72.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00000F0001FF, "00000F0001FF", 22, 0, 4, 0, pLogicalDevice, pClientID); //PU report
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00000A006AFF, "00000A006AFF", 9, 0, 2, 1, pLogicalDevice, pClientID); //ENTERPRISE subproject A
            // The two 70-tuple objects share their first three numbers but differ in the last, 2
            // here and 0 for 00015E2214FF, so their tuples cannot be copied between them.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject000060030AFF, "000060030AFF", 70, 0, 4, 2, pLogicalDevice, pClientID); //RKRZ PTER Limit Values
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00015E2214FF, "00015E2214FF", 70, 0, 4, 0, pLogicalDevice, pClientID);
            //LIMITS TIMES, VOLTAGE A DIFFERENCE TIME, VOLTAGE DROPS AND INVOLVEMENTS

            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000600B02FF, "0000600B02FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //THE COUNTER EVENTS
            // Index 02 gets the same counter, log and mask steps as the event section. The
            // selective access guard and the description are identical.
            cosemObject = CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000636202FF, "0000636202FF", 7, 1, 8, 2, pLogicalDevice, pClientID); //RKRZ LOG
            if (cosemObject.Attributes.Count > 1)
                cosemObject.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                        EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00015E2272FF, "00015E2272FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            //RKRZ (MASK - Removing Events From the Log)

            if (group.Items.Count > 0)
                res.Add(group);
            #endregion

            #region Power / contract / load limitation
            group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300RussiaBase.COSEMGroupPowerContractLoadLimitation);
            // This loop runs a fixed six times rather than NumberOfContracts times, so tariffs 1
            // to 6 fill the fifth byte as 01 to 06.
            for (int tariffCount = 1; tariffCount <= 6; tariffCount++)
            {
                CreateCOSEMObject(group, string.Format(ERMDAS300RussiaBase.COSEMObject00015E22arFF, tariffCount),
                                  string.Format("00015E22{0:X2}FF", tariffCount), 3, 0, 3, 0, pLogicalDevice, pClientID);//Limitation of the Power in the contract from
            }
            // Adding 10 moves the contract quantity limits to bytes 0B to 10. That keeps them
            // clear of 01 to 06 above, 14 in the Disconnector section, and 1E and 1F just below.
            for (int tariffCount = 1; tariffCount <= 6; tariffCount++)
            {
                CreateCOSEMObject(group, string.Format(ERMDAS300RussiaBase.COSEMObject00015E22prFF, tariffCount),
                                  string.Format("00015E22{0:X2}FF", tariffCount + 10), 3, 0, 3, 0, pLogicalDevice, pClientID);//Contract quantity limits
            }
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00015E221FFF, "00015E221FFF", 3, 0, 3, 0, pLogicalDevice, pClientID);//Contract value limits
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00015E221EFF, "00015E221EFF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Signaling rejection kW h
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00005E2246FF, "00005E2246FF", 3, 0, 3, 0, pLogicalDevice, pClientID);//Accounting silicone II-mode voltage
            if (group.Items.Count > 0)
                res.Add(group);
            #endregion

            #region Firmware Update
            group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300RussiaBase.COSEMGroupFirmwareUpdate);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00000F0002FF, "00000F0002FF", 22, 0, 4, 0, pLogicalDevice, pClientID); //PU report
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00000A006BFF, "00000A006BFF", 9, 0, 2, 1, pLogicalDevice, pClientID); //ENTERPRISE subproject
            // Both 18, 0, 7, 4 objects differ only in the second byte of the logical name, 00
            // against 80, and share the display label in their comments.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00002C0000FF, "00002C0000FF", 18, 0, 7, 4, pLogicalDevice, pClientID); //Super Suros
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00802C0000FF, "00802C0000FF", 18, 0, 7, 4, pLogicalDevice, pClientID); //Super Suros
            if (group.Items.Count > 0)
                res.Add(group);
            #endregion

            #region Energy registers
            group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300RussiaBase.COSEMGroupEnergyRegisters);
            // Each value in this array goes straight into the second byte of every logical name in
            // its pass and gets its own subgroup named by phaseName. The values 3, 4, 9 and 10 are
            // left to the next loop, which builds only a cumulative total for them.
            foreach (int quadrant in new int[] { 1, 2, 5, 6, 7, 8 })
            {
                // The switch has no default, but every value in the array has a case, so phaseName
                // is always set before the subgroup is named.
                string phaseName = "";
                switch (quadrant)
                {
                    case 1:
                        phaseName = ERMDAS300RussiaBase.SourceActiveImport;
                        break;
                    case 2:
                        phaseName = ERMDAS300RussiaBase.SourceActiveExport;
                        break;
                    case 5:
                        phaseName = ERMDAS300RussiaBase.SourceReactiveQ1;
                        break;
                    case 6:
                        phaseName = ERMDAS300RussiaBase.SourceReactiveQ2;
                        break;
                    case 7:
                        phaseName = ERMDAS300RussiaBase.SourceReactiveQ3;
                        break;
                    case 8:
                        phaseName = ERMDAS300RussiaBase.SourceReactiveQ4;
                        break;
                }

                // Subgroups are nested inside the Energy registers group, not added to res, so res
                // gets one Energy registers entry holding up to ten channel subgroups.
                IEDLMSCOSEMGroup regChannel = EGCommsCommon.NewDLMSCOSEMGroup(phaseName);
                // The display-name constant is used without formatting, so the quadrant shows only
                // in the logical name and the subgroup's name. Quadrant 5 gives 0100050800FF.
                CreateCOSEMObject(regChannel, ERMDAS300RussiaBase.COSEMObject0100qq0800FF,
                                  string.Format("0100{0:X2}0800FF", quadrant), 3, 0, 3, 0, pLogicalDevice, pClientID); //Electricity CUMULATIVE TOTAL
                // Contract totals take 10 times the contract number, and each tariff adds 1 to 6.
                // Contract 2, tariff 3 on quadrant 1 gives 23, hex 17, so 0100010817FF. X2 yields
                // two digits only up to 255, which holds while 10 × contract + 6 stays within it,
                // that is for up to 24 contracts.
                for (int contract = 1; contract <= NumberOfContracts; contract++)
                {
                    CreateCOSEMObject(regChannel, string.Format(ERMDAS300RussiaBase.COSEMObject0100qq08c0FF, contract),
                                      string.Format("0100{0:X2}08{1:X2}FF", quadrant, 10 * contract), 3, 0, 3, 0, pLogicalDevice, pClientID); //Total contract electricity_c
                    for (int tariff = 1; tariff <= 6; tariff++)
                    {
                        // The template gets contract and tariff as its first and second arguments.
                        // The demand templates below differ: they take phaseName first, then
                        // contract and tariff.
                        CreateCOSEMObject(regChannel,
                                          string.Format(ERMDAS300RussiaBase.COSEMObject0100qq08crFF, contract, tariff),
                                          string.Format("0100{0:X2}08{1:X2}FF", quadrant, 10 * contract + tariff), 3, 0, 3, 0, pLogicalDevice, pClientID); //Electricity "C" - R "C" tariff R  
                    }
                }
                // The 09 registers repeat the 08 numbering with the fourth byte changed. Each
                // channel therefore holds at most 2 + 14 × NumberOfContracts objects: one total,
                // seven per contract in each of the two loops, and one monthly consumption.
                for (int contract = 1; contract <= NumberOfContracts; contract++)
                {
                    CreateCOSEMObject(regChannel, string.Format(ERMDAS300RussiaBase.COSEMObject0100qq09c0FF, contract),
                                      string.Format("0100{0:X2}09{1:X2}FF", quadrant, 10 * contract), 3, 0, 3, 0, pLogicalDevice, pClientID); //Month contract "C" electricity
                    for (int tariff = 1; tariff <= 6; tariff++)
                    {
                        CreateCOSEMObject(regChannel,
                                          string.Format(ERMDAS300RussiaBase.COSEMObject0100qq09crFF, contract, tariff),
                                          string.Format("0100{0:X2}09{1:X2}FF", quadrant, 10 * contract + tariff), 3, 0, 3, 0, pLogicalDevice, pClientID); //Monthly "C" tariff electricity "C"   
                    }
                }
                // The 1D00 consumption register is created after both contract loops, so it always
                // ends the channel's subgroup.
                CreateCOSEMObject(regChannel, ERMDAS300RussiaBase.COSEMObject0100qq1D00FF,
                                  string.Format("0100{0:X2}1D00FF", quadrant), 3, 0, 3, 0, pLogicalDevice, pClientID);
                //Consumption of active energy in the current month
                if (regChannel.Items.Count > 0)
                    group.Items.Add(regChannel);
            }

            // These four sources get only the cumulative total. It is built with ToString("X2")
            // instead of a format string, with the same result: power 10 gives 01000A0800FF.
            foreach (int power in new int[] { 3, 4, 9, 10 })
            {
                string phaseName = "";
                switch (power)
                {
                    case 3:
                        phaseName = ERMDAS300RussiaBase.SourceReactiveImport;
                        break;
                    case 4:
                        phaseName = ERMDAS300RussiaBase.SourceReactiveExport;
                        break;
                    case 9:
                        phaseName = ERMDAS300RussiaBase.SourceApparentImportOrSystem;
                        break;
                    case 10:
                        phaseName = ERMDAS300RussiaBase.SourceApparentExport;
                        break;
                }

                IEDLMSCOSEMGroup regChannel = EGCommsCommon.NewDLMSCOSEMGroup(phaseName);
                // Each channel here holds at most this one object, and the check below still drops
                // the subgroup if it stayed empty.
                CreateCOSEMObject(regChannel, ERMDAS300RussiaBase.COSEMObject0100qq0800FF,
                                  "0100" + power.ToString("X2") + "0800FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Electricity CUMULATIVE TOTAL
                if (regChannel.Items.Count > 0)
                    group.Items.Add(regChannel);
            }
            // This object is added to the parent Energy registers group after all channel
            // subgroups, so that group mixes subgroups with one plain object.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000150006FF, "0000150006FF", 7, 1, 8, 2, pLogicalDevice, pClientID);//Date and Time Date Billing Period
            if (group.Items.Count > 0)
                res.Add(group);
            #endregion

            #region Demand Registers
            group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300RussiaBase.COSEMGroupDemandRegisters);
            // The two fixed demand objects use the 5, 0, 9, 2 tuple and sit in the group before
            // every per-contract object.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0100010400FF, "0100010400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0100020400FF, "0100020400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);

            // Only import and export are covered. Here phaseName goes into the display template
            // instead of naming a subgroup, so all demand objects sit flat in one group.
            foreach (int quadrant in new int[] { 1, 2 })
            {
                string phaseName = "";
                switch (quadrant)
                {
                    case 1:
                        phaseName = ERMDAS300RussiaBase.SourceActiveImport;
                        break;
                    case 2:
                        phaseName = ERMDAS300RussiaBase.SourceActiveExport;
                        break;
                }
                for (int contract = 1; contract <= NumberOfContracts; contract++)
                {
                    // The logical name takes the quadrant in the second byte and 10 × contract,
                    // plus the tariff below, in the fifth. Export with contract 1 gives
                    // 010002060AFF, and its tariff 6 gives 0100020610FF.
                    CreateCOSEMObject(group, String.Format(ERMDAS300RussiaBase.COSEMObject0100qq06c0FF, phaseName, contract),
                                      string.Format("0100{0:X2}06{1:X2}FF", quadrant, 10 * contract), 4, 0, 5, 0, pLogicalDevice, pClientID);
                    for (int tariff = 1; tariff <= 6; tariff++)
                    {
                        CreateCOSEMObject(group,
                                          string.Format(ERMDAS300RussiaBase.COSEMObject0100qq06crFF, phaseName, contract, tariff),
                                          string.Format("0100{0:X2}06{1:X2}FF", quadrant, 10 * contract + tariff), 4, 0, 5, 0, pLogicalDevice, pClientID);
                    }
                }
            }
            if (group.Items.Count > 0)
                res.Add(group);
            #endregion

            #region Load profiles
            group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300RussiaBase.COSEMGroupLoadProfiles);
            // Each half-hour profile is preceded by a plain value, 0000600A07FF for the first
            // profile and 0000600A08FF for the second, and each profile gets the default selective
            // access.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000600A07FF, "0000600A07FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            cosemObject = CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0100630100FF, "0100630100FF", 7, 1, 8, 2, pLogicalDevice, pClientID); //The half-hour profile of the first energies
            if (cosemObject.Attributes.Count > 1)
                cosemObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));

            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000600A08FF, "0000600A08FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            cosemObject = CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0100630200FF, "0100630200FF", 7, 1, 8, 2, pLogicalDevice, pClientID); //The half-hour profile of the second power
            if (cosemObject.Attributes.Count > 1)
                cosemObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            if (group.Items.Count > 0)
                res.Add(group);
            #endregion

            #region Instantaneous Values
            group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300RussiaBase.COSEMGroupInstantaneousValues);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0100200700FF, "0100200700FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Voltage Phase L1
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01001F0700FF, "01001F0700FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Current Phase L1
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01005A0700FF, "01005A0700FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Angle between phases
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0100010700FF, "0100010700FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Active power import (+ P)
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0100020700FF, "0100020700FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Active power export (-P)
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0100030700FF, "0100030700FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Reactive power import (+ Q)
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0100040700FF, "0100040700FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Reactive power export (-Q)
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01000D0700FF, "01000D0700FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Total power factor
            // A 7, 1, 8, 2 log sits in the Instantaneous Values group and gets the same guarded
            // selective access as the logs elsewhere.
            cosemObject = CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000150005FF, "0000150005FF", 7, 1, 8, 2, pLogicalDevice, pClientID); //30-minute profile date and time
            if (cosemObject.Attributes.Count > 1)
                cosemObject.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                        EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            if (group.Items.Count > 0)
                res.Add(group);
            #endregion

            #region Long power failures
            group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300RussiaBase.COSEMGroupLongPowerFailures);
            // Three outage quantities use 3, 0, 3, 0. The cumulative time counter after them uses
            // 1, 0, 2, 0.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000600714FF, "0000600714FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Number of Long Power Outages
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00005E223CFF, "00005E223CFF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Total Long Power Complete Time
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject000060070FFF, "000060070FFF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Total time of short power off
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0000600705FF, "0000600705FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //Time counter for cumulative time
            if (group.Items.Count > 0)
                res.Add(group);
            #endregion

            #region Power Quality
            group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300RussiaBase.COSEMGroupPowerQuality);
            // L1 and L2 each list the same six kinds of entry in the same order. Counts use 1, 0,
            // 2, 0 and the other quantities 3, 0, 3, 0.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01000C2B00FF, "01000C2B00FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Mains Voltage Dips Phase L1
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01000C1F00FF, "01000C1F00FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Mains Voltage Swell Phase L1
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01000C2000FF, "01000C2000FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //Number of Voltage Sags Phase L1
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01000C2100FF, "01000C2100FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Total Voltage Sag Time L1
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0100202000FF, "0100202000FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //Number of Voltage Swells Phase L1
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0100202100FF, "0100202100FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Total Voltage swell Time L1
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01000C2C00FF, "01000C2C00FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Mains Voltage Dips Phase L2
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01000C2300FF, "01000C2300FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Mains Voltage Swell Phase L2
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01000C2400FF, "01000C2400FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //Number of Voltage Sags Phase L2
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01000C2500FF, "01000C2500FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Total Voltage Sag Time L2
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0100202400FF, "0100202400FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //Number of Voltage Swells Phase L2
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0100202500FF, "0100202500FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Total Voltage Swell Time L2
            if (group.Items.Count > 0)
                res.Add(group);
            #endregion

            #region Load management
            group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300RussiaBase.COSEMGroupLoadManagement);
            // Active and passive entries differ only in the fourth byte, 00 against 01, both for
            // the 70-tuple objects and for the plain values that follow.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0080050000FF, "0080050000FF", 70, 0, 4, 2, pLogicalDevice, pClientID); //Confirmation Registers
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0080050100FF, "0080050100FF", 70, 0, 4, 2, pLogicalDevice, pClientID); //Registers Confirmation Passive
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0080050001FF, "0080050001FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //Allowed Power
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0080050101FF, "0080050101FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //Sum of Permitted Powers (Passive)
            if (group.Items.Count > 0)
                res.Add(group);
            #endregion

            #region Meter Setup
            group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300RussiaBase.COSEMGroupMeterSetup);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0100000604FF, "0100000604FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //VT ratio
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0080030000FF, "0080030000FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Accumulation Interval
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0080060000FF, "0080060000FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Long Power Outage Threshold
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0080060001FF, "0080060001FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Voltage Sag Threshold
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0080070000FF, "0080070000FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Overvoltage Threshold
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0080070001FF, "0080070001FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //Voltage Swell Threshold
            // A 9, 0, 2, 1 object sits among the 3, 0, 3, 0 thresholds, so this group is not
            // uniform in its tuples.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00000A0000FF, "00000A0000FF", 9, 0, 2, 1, pLogicalDevice, pClientID); //Time StartPU
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00005E226EFF, "00005E226EFF", 3, 0, 3, 0, pLogicalDevice, pClientID); //MAXIMUM CTRL
            if (group.Items.Count > 0)
                res.Add(group);
            #endregion

            #region Manufacturer Specific
            group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300RussiaBase.COSEMGroupManufacturerSpecific);
            // This object alone uses 8192 as its first number, with 0, 1, 0 after it.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0080000000FF, "0080000000FF", 8192, 0, 1, 0, pLogicalDevice, pClientID); //METER PARAMETERS
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0080010000FF, "0080010000FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //MODE_AUTOPROG
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0080040000FF, "0080040000FF", 9, 0, 2, 1, pLogicalDevice, pClientID); //TIME_AUTOPROG
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0080030200FF, "0080030200FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //DZ_MINMAX_OFFSET
            // These three logical names end in 01 or 02 instead of FF. 010000020802 differs from
            // 010000020002 only in the fourth byte.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject010000020001, "010000020001", 1, 0, 2, 0, pLogicalDevice, pClientID); //ELECTRICITY_AUTOPROG
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject010000020002, "010000020002", 1, 0, 2, 0, pLogicalDevice, pClientID); //Q1_AUTOPROG
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject010000020802, "010000020802", 1, 0, 2, 0, pLogicalDevice, pClientID); //Q1_AUTOPROG

            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0080030300FF, "0080030300FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //TCP_TTIME_OFFSET
            // The logical name string, not the constant's name, sets the address here.
            // 0180010101CA is also created under Metrology, so the same object appears in two
            // groups.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01800010101CA, "0180010101CA", 1, 0, 2, 0, pLogicalDevice, pClientID);
            if (group.Items.Count > 0)
                res.Add(group);
            #endregion

            #region Metrology
            // Every Metrology logical name shares the 0180010101 prefix and differs only in the
            // last byte. All use 1, 0, 2, 0, and the group keeps the listing order.
            group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300RussiaBase.COSEMGroupMetrology);
            // Установки напряжения
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject018001010101, "018001010101", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject018001010102, "018001010102", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject018001010103, "018001010103", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject018001010105, "018001010105", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject018001010114, "018001010114", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject018001010115, "018001010115", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject018001010116, "018001010116", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject018001010117, "018001010117", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01800101011E, "01800101011E", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01800101011F, "01800101011F", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject018001010120, "018001010120", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject018001010121, "018001010121", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject018001010122, "018001010122", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject018001010123, "018001010123", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject018001010128, "018001010128", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject018001010129, "018001010129", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01800101012A, "01800101012A", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01800101012B, "01800101012B", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01800101012C, "01800101012C", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01800101012D, "01800101012D", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01800101013C, "01800101013C", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01800101013D, "01800101013D", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // Установки токов
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101C8, "0180010101C8", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101C9, "0180010101C9", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101CA, "0180010101CA", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // D5 sits between CA and CB, so entries here are not sorted by last byte.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101D5, "0180010101D5", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101CB, "0180010101CB", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101CC, "0180010101CC", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101CD, "0180010101CD", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101CE, "0180010101CE", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101CF, "0180010101CF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101D0, "0180010101D0", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101D1, "0180010101D1", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101D2, "0180010101D2", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101D3, "0180010101D3", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101D4, "0180010101D4", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // Установка углов АР
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101D6, "0180010101D6", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101D7, "0180010101D7", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // Установка частоты сети
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101DC, "0180010101DC", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101DD, "0180010101DD", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // Р-файл велечин
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101DE, "0180010101DE", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101DF, "0180010101DF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101E0, "0180010101E0", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // Р-файл отсечки
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101FD, "0180010101FD", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101FE, "0180010101FE", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject0180010101FF, "0180010101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);

            if (group.Items.Count > 0)
                res.Add(group);

            #endregion

            #region Miscellaneous
            group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300RussiaBase.COSEMGroupMiscellaneous);
            // Both miscellaneous values use 1, 0, 2, 0 under the 01015E22 prefix, with
            // last-but-one bytes 64 and 68.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01015E2264FF, "01015E2264FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            //DATE_MASK (Mask only seasonal time changes)
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject01015E2268FF, "01015E2268FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            //DATE_MASK_BATT (Do not use)
            if (group.Items.Count > 0)
                res.Add(group);
            #endregion

            #region COSEM PRIME
            group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300RussiaBase.COSEMPRIME);
            // Each PRIME object uses its own first number, 80 to 86, except the time object, which
            // uses 43. The listing puts 0600 and then 0500 between 0400 and 0700.
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00001C0000FF, "00001C0000FF", 80, 0, 3, 0, pLogicalDevice, pClientID); //PRIME Network Info
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00001C0100FF, "00001C0100FF", 81, 0, 5, 0, pLogicalDevice, pClientID); //PRIME SNA 
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00001C0200FF, "00001C0200FF", 82, 0, 8, 0, pLogicalDevice, pClientID); //PRIME MAc
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00001C0300FF, "00001C0300FF", 83, 0, 13, 0, pLogicalDevice, pClientID); //PRIME PHY
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00001C0400FF, "00001C0400FF", 84, 0, 7, 0, pLogicalDevice, pClientID); //PRIME Service Node List
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00001C0600FF, "00001C0600FF", 43, 0, 2, 0, pLogicalDevice, pClientID); //PRIME TIME
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00001C0500FF, "00001C0500FF", 85, 0, 6, 0, pLogicalDevice, pClientID); //PRIME Neighbour
            CreateCOSEMObject(group, ERMDAS300RussiaBase.COSEMObject00001C0700FF, "00001C0700FF", 86, 0, 4, 0, pLogicalDevice, pClientID); //PRIME NODE
            if (group.Items.Count > 0)
                res.Add(group);
            #endregion
            // Returns the list the base call produced, now extended. Any section whose group
            // stayed empty is absent, so callers cannot rely on a fixed group count or position.
            return res;
        }
        #endregion
    }
}
