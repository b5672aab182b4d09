/*
 * Specialises the AS300 Spain base definition for one meter variant by overriding lookups keyed on
 * a 12-hex-digit instance ID string and, where relevant, an element number. The access-mode
 * overrides first classify the caller from the logical device and client ID. They then answer a
 * fixed set of instance/element pairs and hand everything else to the base class, so this type
 * records only how the variant differs. GetCOSEMObjects extends the base object list with one
 * extra group, while GetDLMSClass and the attribute and method model lookups add or replace
 * entries for a few instance IDs before delegating. The variant also reports one contract, its own
 * meter type and a name taken from ERMDAS300Spain01.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    public class ECMDAS300Spain01 : ECMDAS300SpainBase
    {
        /// <summary>
        /// Returns the access mode for one attribute of one object for one caller. A match returns
        /// at once. A listed instance/element pair whose caller matches none of its tests falls
        /// through to the base class, as does every unlisted pair. Example: client 0x01 on logical
        /// device 1 asking for element 2 of 0000160001FF sets lIsMeterLocalUSA, hits that case and
        /// gets ReadAndWrite. Client 0x10 on the same element matches no test there, so the base
        /// class decides.
        /// </summary>
        protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // Every flag requires logical device 1, so a caller on any other logical device sets
            // none of them and every case below falls through to the base. The four client IDs
            // differ, so at most one flag is true. lIsHighAdmin is tested in only one case below,
            // so for every other object client 0x10 gets the base answer.
            bool lIsHighAdmin = pLogicalDevice == 0x1 && pClientID == 0x10;
            bool lIsMeterOEM = pLogicalDevice == 0x1 && pClientID == 0x02;
            bool lIsMeterLocalUSA = pLogicalDevice == 0x1 && pClientID == 0x01;
            bool lIsMeterPublic = pLogicalDevice == 0x1 && pClientID == 0x00;

            switch (pElement.InstanceID)
            {
                case "00000A0000FF": //0.0.10.0.0.255
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (lIsMeterOEM | lIsMeterLocalUSA | lIsMeterPublic) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                case "0000160001FF": //0.0.22.0.1.255
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lIsMeterOEM | lIsMeterLocalUSA | lIsMeterPublic) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                        case 8:
                        case 9:
                            if (lIsMeterOEM) return ENAttributeAccessMode.ReadOnly;
                            // Here the OEM client may only read, while the local and public
                            // clients may also write.
                            if (lIsMeterLocalUSA | lIsMeterPublic) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            if (lIsMeterOEM | lIsMeterLocalUSA) return ENAttributeAccessMode.ReadOnly;
                            // For these five elements only the public client may write; OEM and
                            // local clients get read-only access.
                            if (lIsMeterPublic) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                case "00005E226EFF": //0.0.94.34.110.255
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (lIsMeterOEM | lIsMeterLocalUSA | lIsMeterPublic) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (lIsMeterOEM) return ENAttributeAccessMode.ReadOnly;
                            if (lIsMeterLocalUSA | lIsMeterPublic) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                case "0080030300FF": //0.128.3.3.0.255
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            // Every listed element of this object is hidden entirely from the OEM
                            // and local clients, while the public client may read and write.
                            if (lIsMeterOEM | lIsMeterLocalUSA) return ENAttributeAccessMode.NoAccess;
                            if (lIsMeterPublic) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 2:
                            if (lIsMeterOEM | lIsMeterLocalUSA) return ENAttributeAccessMode.NoAccess;
                            if (lIsMeterPublic) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                case "0100630100FF": //1.0.99.1.0.255
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (lIsMeterOEM | lIsMeterLocalUSA | lIsMeterPublic) return ENAttributeAccessMode.ReadOnly;
                            break;
                        // For this object element 3 is writable only by the public client and
                        // element 4 by the local and public clients; the other listed elements are
                        // read-only to all three clients.
                        case 3:
                            if (lIsMeterOEM | lIsMeterLocalUSA) return ENAttributeAccessMode.ReadOnly;
                            if (lIsMeterPublic) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        case 4:
                            if (lIsMeterOEM) return ENAttributeAccessMode.ReadOnly;
                            if (lIsMeterLocalUSA | lIsMeterPublic) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                case "0100011D00FF": //1.0.1.29.0.255
                case "0100021D00FF": //1.0.2.29.0.255
                case "0100051D00FF": //1.0.5.29.0.255
                case "0100061D00FF": //1.0.6.29.0.255
                case "0100071D00FF": //1.0.7.29.0.255
                case "0100081D00FF": //1.0.8.29.0.255
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (lIsMeterOEM | lIsMeterLocalUSA | lIsMeterPublic) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                case "01000C2100FF": //1.0.12.33.0.255
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (lIsMeterOEM | lIsMeterLocalUSA | lIsMeterPublic) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                case "01000C2500FF": //1.0.12.37.0.255
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (lIsMeterOEM | lIsMeterLocalUSA | lIsMeterPublic) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                case "0000600705FF": //0.0.96.7.5.255
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            // This is the only case that includes the 0x10 client, so for these
                            // two elements it gets ReadOnly rather than the base answer.
                            if (lIsHighAdmin | lIsMeterOEM | lIsMeterLocalUSA | lIsMeterPublic) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                case "0000616200FF": //0.0.97.98.0.255
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lIsMeterOEM | lIsMeterLocalUSA | lIsMeterPublic) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (lIsMeterOEM) return ENAttributeAccessMode.ReadOnly;
                            if (lIsMeterLocalUSA | lIsMeterPublic) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
            }

            // Reached for unlisted instance IDs or elements, and for callers that none of the
            // tests above matched.
            return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Builds the object list for a caller by taking the base list and appending an
        /// error-and-alarm group built around the 0000616200FF object.
        /// </summary>
        public override IList<IEDLMSCOSEMItem> GetCOSEMObjects(ushort pLogicalDevice, byte pClientID)
        {
            // The list returned by the base is extended in place and returned, not copied.
            IList<IEDLMSCOSEMItem> lCOSEMObjects = base.GetCOSEMObjects(pLogicalDevice, pClientID);

            //Group Error Flags
            IEDLMSCOSEMGroup lGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300SpainBase.COSEMGroupErrorAndAlarmHandling);
            base.CreateCOSEMObject(lGroup, ERMDAS300SpainBase.COSEMObject0000616200FF, "0000616200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // The group is appended only if the helper placed at least one item in it, so a caller
            // for whom it adds nothing never sees an empty group.
            if (lGroup.Items.Count > 0) lCOSEMObjects.Add(lGroup);

            return lCOSEMObjects;
        }

        /// <summary>
        /// Maps an instance ID string to its class number, overriding the base for two IDs; every
        /// other ID uses the base mapping.
        /// </summary>
        public override ushort GetDLMSClass(string pOBISCode)
        {
            switch (pOBISCode)
            {
                case "00000A0000FF": //0.0.10.0.0.255
                    return 9;

                case "0000616200FF": //0.0.97.98.0.255
                    return (ushort)CosemClass.CLASS_DATA;
            }

            return base.GetDLMSClass(pOBISCode);
        }

        /// <summary>
        /// Method access follows the same pattern as attribute access but with only three caller
        /// flags. There is no 0x10 test, so that client always gets the base answer here. For both
        /// listed objects, the OEM and local clients are denied and the public client may invoke.
        /// </summary>
        protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            bool lIsMeterOEM = pLogicalDevice == 0x1 && pClientID == 0x02;
            bool lIsMeterLocalUSA = pLogicalDevice == 0x1 && pClientID == 0x01;
            bool lIsMeterPublic = pLogicalDevice == 0x1 && pClientID == 0x00;

            switch (pElement.InstanceID)
            {
                case "00000A0000FF": //0.0.10.0.0.255
                    switch (pElement.Element)
                    {
                        case 1:
                            if (lIsMeterOEM | lIsMeterLocalUSA) return ENMethodAccessMode.NoAccess;
                            if (lIsMeterPublic) return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
                case "0100630100FF": //1.0.99.1.0.255
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (lIsMeterOEM | lIsMeterLocalUSA) return ENMethodAccessMode.NoAccess;
                            if (lIsMeterPublic) return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
            }

            return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Overrides the base value with a single contract for this variant.
        /// </summary>
        protected override byte NumberOfContracts { get { return 1; } }

        public override ENMeterType GetMeterType()
        {
            return ENMeterType.AS300Spain01;
        }

        public override string Name
        {
            get { return ERMDAS300Spain01.MeterName; }
        }

        /// <summary>
        /// Supplies the value model for an attribute, using scalar models for some elements and
        /// structures or arrays for composite ones, with each child numbered by its first argument.
        /// Unmatched IDs or elements go to the base.
        /// </summary>
        public override TELLERA.PMU.IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
        {
            // Model structure that can be defined in here
            switch (pElement.InstanceID)
            {
                case "01000C2100FF": //1.0.12.33.0.255
                case "01000C2500FF": //1.0.12.37.0.255
                case "000060070FFF": //0.0.96.7.15.255
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);

                        case 3:
                            // For these three IDs, element 3 is a two-field structure of a signed
                            // 8-bit value followed by an unsigned 8-bit value, numbered 1 and 2.
                            IEDLMSModelStructure lItemModel5 = EGCommsCommon.NewDLMSModelStructure();
                            lItemModel5.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            lItemModel5.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));

                            return lItemModel5;
                    }
                    break;
                case "0100011D00FF": //1.0.1.29.0.255
                case "0100021D00FF": //1.0.2.29.0.255
                case "0100051D00FF": //1.0.5.29.0.255
                case "0100061D00FF": //1.0.6.29.0.255
                case "0100071D00FF": //1.0.7.29.0.255
                case "0100081D00FF": //1.0.8.29.0.255
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);

                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);

                        case 3:
                            IEDLMSModelStructure lItemModel6 = EGCommsCommon.NewDLMSModelStructure();
                            lItemModel6.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            lItemModel6.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));

                            return lItemModel6;
                    }
                    break;
                case "0100630100FF": // 1.0.99.1.0.255
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);

                        case 3:
                            // Model structure for Profile
                            IEDLMSModelArray lItemModel1 = EGCommsCommon.NewDLMSModelArray(0, 8, false);

                            for (var lX = 0; lX < 8; lX++)
                            {
                                IEDLMSModelStructure lItemModel3 = EGCommsCommon.NewDLMSModelStructure();
                                // Child numbers run consecutively across the whole array, with
                                // entry lX using lX*4 to lX*4+3. So entry 0 uses 0–3, entry 2 uses
                                // 8–11 and entry 7 uses 28–31, giving 32 distinct numbers.
                                lItemModel3.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)lX * 4));
                                lItemModel3.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)lX * 4 + 1, 6));
                                lItemModel3.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)lX * 4 + 2));
                                lItemModel3.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)lX * 4 + 3));

                                lItemModel1.Items.Add(lItemModel3);
                            }

                            return lItemModel1;

                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                    }
                    break;
                case "0000616200FF": //0.0.97.98.0.255
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                    }
                    break;
            }

            return base.GetDLMSAttributeModel(pElement);
        }

        /// <summary>
        /// Returns an unsigned 16-bit model for method 1 of 00000A0001FF and leaves every other
        /// method model to the base class.
        /// </summary>
        public override TELLERA.PMU.IEDLMSModelItem GetDLMSMethodModel(TELLERA.PMU.ESElement pElement)
        {
            switch (pElement.InstanceID)
            {
                case "00000A0001FF": //0.0.10.0.1.255
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;
            }

            return base.GetDLMSMethodModel(pElement);
        }
    }
}
