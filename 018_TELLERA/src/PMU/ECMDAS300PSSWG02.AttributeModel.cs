/*
 * Builds a DLMS data-type model tree for an object attribute, chosen by the instance key and the
 * attribute number that the caller's ESElement carries. An outer switch on the 12-character
 * InstanceID picks a block. An inner switch or if on the signed Element number then picks one
 * shape. Scalars come straight from one EGCommsCommon factory call. Structures and arrays are
 * assembled by appending factory results to their Items lists, often in loops that number each
 * field from the loop counters. The method keeps no state of its own. A pair that no block handles
 * breaks out and is resolved by the base class's override.
 */
#region


#endregion

namespace TELLERA.PMU
{
    public partial class ECMDAS300PSSWG02 : ECMDAS300PBase
    {
        #region Public Methods

        /// <summary>
        /// Overrides the base lookup and returns the model for one attribute. It reads
        /// pElement.InstanceID and then pElement.Element without a null check, so a null pElement
        /// throws NullReferenceException before any lookup. A null InstanceID matches no string
        /// case label and goes to the base call at the end. Every block either returns a model,
        /// returns null in the single case noted below, or breaks to the base call. Nothing is
        /// cached, so each call runs the factory calls again and hands back what they produce.
        /// </summary>
        public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
        {
            // C# compares switch strings with ordinal, case-sensitive equality. A key such as
            // "00005d2c25ff" in lower case matches nothing here and falls through to the base
            // class. The compiler rejects a case label that appears twice, so each key can occur
            // only once in this switch, and a new key that already exists elsewhere will not
            // build. The order of the case blocks has no effect on which one runs.
            switch (pElement.InstanceID)
            {
                // Four attributes are handled for this key: 1, 2, 3 and 4. Any other Element
                // value, including 0 and the negative numbers an sbyte allows, hits the break
                // below and is passed to the base class.
                case "00005D2C25FF":
                {
                    // Element is an sbyte, so attribute numbers range from -128 to 127. It is the
                    // key of the inner switch, and every block below repeats this pattern.
                    switch (pElement.Element)
                    {
                        case 1:
                            // A 12-digit hex key encodes 6 bytes, and this attribute is modelled
                            // as a 6-byte octet string numbered 1. The blocks in this method that
                            // list attribute 1 all return this same call.
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);

                        case 2:
                        {
                            // Attribute 2 is a structure of three items: a nested two-field
                            // structure, a date-time and an array. The first arguments count up
                            // across the tree in the order the items are built: 1 and 2 inside the
                            // nested structure, 3 for the date-time, then 4 onward for the array
                            // members.
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure inner = EGCommsCommon.NewDLMSModelStructure();
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            inner.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            structure.Items.Add(inner);
                            structure.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3U));
                            // The array is created with 14 as its second argument, and the loop
                            // below appends exactly 14 unsigned 32-bit members. Both numbers must
                            // be changed together if the member count changes.
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 14U, false);
                            // An array model is a structure model, so its items are added
                            // through the same Items list.
                            for (int i = 0; i < 14; i++)
                            {
                                // Numbering continues from the date-time's 3. For i = 0 the member
                                // is numbered 4, and for i = 13 it is numbered 17.
                                array.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned32((uint)(4 + i)));
                            }
                            structure.Items.Add(array);
                            return structure;
                        }

                        case 3:
                        {
                            // Attribute 3 is an array of four-field structures. Each pass takes
                            // four consecutive numbers starting at i * 4.
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 98U, false);
                            for (int i = 0; i < 92; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                // For i = 0 the four fields are numbered 0, 1, 2 and 3. For i =
                                // 91, the last pass, they are numbered 364, 365, 366 and 367. The
                                // fields are an unsigned 16-bit value, a 6-byte octet string, a
                                // signed 8-bit value and another unsigned 16-bit value.
                                structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 6));
                                structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));
                                array.Items.Add(structure);
                            }
                            return array;
                        }

                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                    }
                    // Reached for any attribute number the inner switch does not list. The break
                    // leaves the outer switch, so control goes to the base call at the end of the
                    // method rather than returning null.
                    break;
                }
                // Two stacked case labels share one block, so both keys get identical models for
                // attributes 1, 2 and 3. Giving one key a different shape means moving it into a
                // block of its own.
                case "00005D2C2401":
                case "00005D2C240A":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 3:
                        {
                            // Attribute 3 is a two-field structure: a signed 8-bit value numbered
                            // 1 followed by an enum numbered 2. Many blocks below build this same
                            // pair, each with its own calls, so changing it here affects only
                            // these two keys.
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            return structure;
                        }
                    }
                    break;
                }
                // Attribute 2 here is a single enum rather than a number. Attributes other than 1
                // and 2 go to the base class.
                case "00005D2C2414":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelEnum(1U);
                    }
                    break;
                }
                // Six keys share this block, and it handles only attributes 2 and 5. Attribute 1
                // is not listed, so a request for it reaches the base class even though most other
                // blocks answer it themselves.
                case "0100010600FF":
                case "0100010601FF":
                case "0100010602FF":
                case "0100020600FF":
                case "0100030600FF":
                case "0100040600FF":
                {
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 5:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                // Attribute 2 is a signed 16-bit integer here, while several neighbouring blocks
                // use unsigned 32-bit values for the same attribute number.
                case "0100510700FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger16(1U);
                        case 3:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            return structure;
                        }
                    }
                    break;
                }
                // Attributes 1 through 9 are all handled for these two keys. Attribute 5 returns a
                // NullData model, which is an object. By contrast, attribute 5 of the four-key
                // group further down returns a plain null reference.
                case "0100090400FF":
                case "01000A0400FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 3:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 4:
                        {
                            // Attribute 4 pairs a signed 8-bit value with an unsigned 8-bit value,
                            // numbered 1 and 2. The four-key group below uses an enum for the
                            // second field of its attribute 4 instead.
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2U));
                            return structure;
                        }
                        case 5:
                            return EGCommsCommon.NewDLMSModelNullData(1U);
                        case 6:
                            // Attributes 6 and 7 are both 12-byte octet strings, each numbered 1.
                            // They are built by two separate calls.
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 12);
                        case 7:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 12);
                        case 8:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 9:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1U);
                    }
                    break;
                }
                // Attribute 2 is an 8-bit bit string with the most significant bit leading. A few
                // blocks further down use the LSB-leading factory for the same size, so the two
                // factory names are not interchangeable.
                case "0080030900FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1U, 8);
                    }
                    break;
                }
                // This is the first of a run of keys that share the same first ten characters.
                // Each of them handles only attributes 1 and 2: attribute 1 is the usual 6-byte
                // octet string, and attribute 2 is a single value whose type or length differs
                // from key to key. In this block it is a 15-byte octet string.
                case "00008080F400":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 15);
                    }
                    break;
                }
                // Same two attributes as the key above. Here attribute 2 is also a 15-byte octet
                // string.
                case "00008080F401":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 15);
                    }
                    break;
                }
                // Attribute 2 is a signed 8-bit value here rather than an octet string.
                case "00008080F402":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger8(1U);
                    }
                    break;
                }
                // Attribute 2 is a date-time numbered 1.
                case "00008080F404":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                // Attribute 2 is an unsigned 8-bit value.
                case "00008080F405":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1U);
                    }
                    break;
                }
                // Attribute 2 is a 25-byte octet string, the longest octet string in this run of
                // keys.
                case "00008080F406":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 25);
                    }
                    break;
                }
                case "00008080F500":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 15);
                    }
                    break;
                }
                case "00008080F501":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 15);
                    }
                    break;
                }
                // Attribute 2 has the same 6-byte length as attribute 1 in this block. The two are
                // built by separate calls.
                case "00008080F502":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                    }
                    break;
                }
                // Attribute 2 is an 18-byte octet string.
                case "00008080F503":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 18);
                    }
                    break;
                }
                // Attribute 2 is a 16-byte octet string. The same length appears for several keys
                // below.
                case "00008080F504":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 16);
                    }
                    break;
                }
                case "00008080F600":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 16);
                    }
                    break;
                }
                case "00008080F601":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 25);
                    }
                    break;
                }
                case "00008080F602":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                // Same pattern as the key ending "F602" above, with a signed 8-bit value in place
                // of the date-time.
                case "00008080F603":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger8(1U);
                    }
                    break;
                }
                case "00008080F700":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 16);
                    }
                    break;
                }
                case "00008080F701":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 25);
                    }
                    break;
                }
                case "00008080F702":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                case "00008080F703":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger8(1U);
                    }
                    break;
                }
                // Attribute 2 is a 16-byte octet string, as for the keys ending "F600" and "F700".
                case "00008080F800":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 16);
                    }
                    break;
                }
                case "00008080F801":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 25);
                    }
                    break;
                }
                case "00008080F802":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                case "00008080F803":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger8(1U);
                    }
                    break;
                }
                // This block comes before the one for "00008080F80A", although that key sorts
                // lower. String switch labels are matched by value, so the order has no effect.
                // Here attribute 2 is a 16-byte octet string, and in the next block it is 25
                // bytes.
                case "00008080F80B":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 16);
                    }
                    break;
                }
                case "00008080F80A":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 25);
                    }
                    break;
                }
                // Attribute 2 is a signed 16-bit integer for this key and for the next one. The
                // two keys have separate blocks with identical bodies.
                case "0080030001FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger16(1U);
                    }
                    break;
                }
                case "0080030002FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger16(1U);
                    }
                    break;
                }
                // Only attribute 2 is handled, through an if instead of an inner switch. Any other
                // number breaks to the base class.
                case "0000150005FF":
                {
                    if (pElement.Element == 2)
                    {
                        // Attribute 2 is an array holding one structure. The structure has a
                        // date-time numbered 1 followed by an inner array.
                        IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 1U, false);
                        for (int i = 0; i < 1; i++)
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelDateTime(1U));
                            // The inner array is created with 7, and the single pass of the j loop
                            // appends seven fixed-numbered items. Items 2 to 5 are unsigned 16-bit
                            // and items 6 to 8 are unsigned 32-bit. Neither i nor j appears in the
                            // numbers, so the loops only control how many times the bodies run,
                            // which is once each.
                            IEDLMSModelArray innerArray = EGCommsCommon.NewDLMSModelArray(0U, 7U, false);
                            for (int j = 0; j < 1; j++)
                            {
                                innerArray.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16(2U));
                                innerArray.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16(3U));
                                innerArray.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16(4U));
                                innerArray.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16(5U));
                                innerArray.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned32(6U));
                                innerArray.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned32(7U));
                                innerArray.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned32(8U));
                            }
                            structure.Items.Add(innerArray);
                            array.Items.Add(structure);
                        }
                        return array;
                    }
                    break;
                }
                case "DECAFFC0FFEE":
                {
                    // The only attribute handled for this key is -122. That value is a valid
                    // sbyte, so it can reach this test. Every other number, including positive
                    // ones, goes to the base class.
                    if (pElement.Element == -122)
                    {
                        return EGCommsCommon.NewDLMSModelUnsigned8(1U);
                    }
                    break;
                }
                // Attribute 2 is an unsigned 8-bit value.
                case "0080230000FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1U);
                    }
                    break;
                }
                // Attributes 2 and 4 share one array shape through stacked case labels, and so do
                // attributes 3 and 5. Attribute 6 is a date-time. Numbers outside 1 to 6 go to the
                // base class.
                case "00003F0001FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        case 4:
                        {
                            // The array holds 48 two-field structures, created with 48 and filled
                            // by a loop of 48. Each structure takes two numbers: i * 2 + 1 for a
                            // 12-byte octet string and i * 2 + 2 for a 6-byte one. For i = 0 that
                            // gives 1 and 2, and for i = 47 it gives 95 and 96.
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 48U, false);
                            for (int i = 0; i < 48; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelOctetString((uint)(i * 2 + 1), 12));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelOctetString((uint)(i * 2 + 2), 6));
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                        case 3:
                        case 5:
                        {
                            // Attributes 3 and 5 return the signed 8-bit and enum pair, built anew
                            // on each call.
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            return structure;
                        }
                        case 6:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                // Same layout as the block above, but the array for attributes 2 and 4 holds 8
                // structures instead of 48.
                case "00003F0002FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        case 4:
                        {
                            // With 8 passes the numbers run from 1 and 2 for i = 0 up to 15 and 16
                            // for i = 7. The fields are again a 12-byte octet string and a 6-byte
                            // octet string.
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 8U, false);
                            for (int i = 0; i < 8; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 2 + 1), 12));
                                structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 2 + 2), 6));
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                        case 3:
                        case 5:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            return structure;
                        }
                        case 6:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                // The two keys share a block. Attributes 2 and 4 return a nine-field structure
                // rather than an array.
                case "00003F0101FF":
                case "00003F0102FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        case 4:
                        {
                            // The fields are numbered 1 to 9 in build order. They are a 24-byte
                            // octet string, four booleans numbered 2 to 5, a 9-bit LSB-leading bit
                            // string numbered 6, and three more booleans numbered 7 to 9.
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1U, 24));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelBoolean(2U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelBoolean(3U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelBoolean(4U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelBoolean(5U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelBitStringLSBLeading(6U, 9));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelBoolean(7U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelBoolean(8U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelBoolean(9U));
                            return structure;
                        }
                        case 3:
                        case 5:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            return structure;
                        }
                        case 6:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                // Attribute 2 is an 8-bit bit string built with the LSB-leading factory.
                case "0000600A01FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelBitStringLSBLeading(1U, 8);
                    }
                    break;
                }
                // Attribute 2 is unsigned 16-bit for both keys. Attribute 3 is the signed 8-bit
                // and enum pair.
                case "0100200700FF":
                case "01001F0700FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1U);
                        case 3:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            return structure;
                        }
                    }
                    break;
                }
                // Three keys share this block. Attribute 3 pairs a signed 8-bit value with an
                // unsigned 8-bit value rather than an enum.
                case "0100010700FF":
                case "0100020700FF":
                case "01000F0700FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 3:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2U));
                            return structure;
                        }
                    }
                    break;
                }
                // The body is the same as in the three-key block above, but these two keys have a
                // block of their own. An edit to one block does not reach the other.
                case "0100820700FF":
                case "01000E0700FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 3:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2U));
                            return structure;
                        }
                    }
                    break;
                }
                // Like the two blocks above, except that attribute 2 is unsigned 16-bit instead of
                // unsigned 32-bit.
                case "01000D0700FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1U);
                        case 3:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2U));
                            return structure;
                        }
                    }
                    break;
                }
                // Four keys share this block, which handles attributes 1 to 9. Attributes 2 and 3
                // are both signed 32-bit. Attribute 4 is the signed 8-bit and enum pair.
                case "0100010400FF":
                case "0100020400FF":
                case "0100030400FF":
                case "0100040400FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 3:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 4:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            return structure;
                        }
                        case 5:
                            // This is the only place in the method that returns null outright. A
                            // request for attribute 5 of these four keys gets null and does not
                            // reach the base class. Callers therefore need a null check here,
                            // unlike the NullData model returned for attribute 5 of the two-key
                            // block above.
                            return null;
                        case 6:
                            // Attributes 6 and 7 are both date-times numbered 1. Attributes 8 and
                            // 9 are unsigned 32-bit and unsigned 16-bit.
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                        case 7:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                        case 8:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 9:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1U);
                    }
                    break;
                }
                // Attributes 1, 3 and 4 are handled. Attribute 2 is not listed and goes to the
                // base class.
                case "0000630100FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 3:
                        {
                            // Attribute 3 is an array of 4 four-field structures. Each pass takes
                            // the numbers i * 4 to i * 4 + 3, so i = 3 yields 12, 13, 14 and 15.
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 4U, false);
                            for (int i = 0; i < 4; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 6));
                                structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                    }
                    break;
                }
                // Same layout as the block above with 6 structures in attribute 3.
                case "0000630101FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 3:
                        {
                            // With 6 passes the last structure, i = 5, is numbered 20, 21, 22 and
                            // 23.
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 6U, false);
                            for (int i = 0; i < 6; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 6));
                                structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                    }
                    break;
                }
                // Same layout again with 2 structures. Pass i = 1 is numbered 4 to 7.
                case "0000630203FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 3:
                        {
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 2U, false);
                            for (int i = 0; i < 2; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 6));
                                structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                    }
                    break;
                }
                // Attributes 2 and 4 share one five-field structure shape, built by separate code
                // in each case. Attributes 3 and 5 share the signed 8-bit and enum pair.
                case "0000600D00FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        {
                            // The five fields are numbered 1 to 5. They are an unsigned 32-bit
                            // value, a 128-byte octet string, an unsigned 16-bit value, an 8-bit
                            // LSB-leading bit string and an 8-byte octet string.
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2U, 128));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelBitStringLSBLeading(4U, 8));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(5U, 8));
                            return structure;
                        }
                        case 3:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            return structure;
                        }
                        case 4:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2U, 128));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelBitStringLSBLeading(4U, 8));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(5U, 8));
                            return structure;
                        }
                        case 5:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            return structure;
                        }
                        case 6:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                // This block has the same body as the block for "0000600D00FF", written out again
                // under its own key.
                case "0100230308FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2U, 128));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelBitStringLSBLeading(4U, 8));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(5U, 8));
                            return structure;
                        }
                        case 3:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            return structure;
                        }
                        case 4:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2U, 128));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelBitStringLSBLeading(4U, 8));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(5U, 8));
                            return structure;
                        }
                        case 5:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            return structure;
                        }
                        case 6:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                // Attribute 2 is an 8-bit LSB-leading bit string.
                case "0000600D03FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelBitStringLSBLeading(1U, 8);
                    }
                    break;
                }
                // Only attributes 1 and 3 are handled.
                case "0000636207FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 3:
                        {
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 6U, false);
                            // The loop makes four passes, each taking four numbers from i * 4.
                            // Pass i = 3 produces fields numbered 12 to 15.
                            for (int i = 0; i < 4; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 6));
                                structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                    }
                    break;
                }
                // Attribute 2 is a 128-byte octet string, the same length as the long field in the
                // five-field structures above.
                case "00005D2C07FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 128);
                    }
                    break;
                }
                case "0000636208FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 3:
                        {
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 6U, false);
                            // Two passes, so the fields are numbered 0 to 3 for i = 0 and 4 to 7
                            // for i = 1.
                            for (int i = 0; i < 2; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 6));
                                structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                    }
                    break;
                }
                // Attribute 1 is not listed here, so it goes to the base class. Attributes 2 and 4
                // share the array, attributes 3 and 5 share the pair, and attribute 6 is a
                // date-time.
                case "00003D0001FF":
                {
                    switch (pElement.Element)
                    {
                        case 2:
                        case 4:
                        {
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 64U, false);
                            // The counter is unsigned, so i + 1 needs no cast. The 64 unsigned
                            // 32-bit members are numbered 1 to 64. The i = 0 pass gives 1 and the
                            // i = 63 pass gives 64.
                            for (uint i = 0U; i < 64U; i += 1U)
                            {
                                array.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned32(i + 1U));
                            }
                            return array;
                        }
                        case 3:
                        case 5:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            return structure;
                        }
                        case 6:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                // Same layout as the block above with 8 members, numbered 1 to 8.
                case "00003D0002FF":
                {
                    switch (pElement.Element)
                    {
                        case 2:
                        case 4:
                        {
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 8U, false);
                            for (uint i = 0U; i < 8U; i += 1U)
                            {
                                array.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned32(i + 1U));
                            }
                            return array;
                        }
                        case 3:
                        case 5:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            return structure;
                        }
                        case 6:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                // Attributes 2 and 4 return a single unsigned 32-bit value here rather than an
                // array.
                case "00003D0100FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 3:
                        case 5:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            return structure;
                        }
                        case 6:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                // Attributes 1 to 10 are handled in pairs that share a case body. Attributes 1, 2
                // and 6 are all 6-byte octet strings; 3 and 7, 4 and 8, and 5 and 9 each share an
                // array; 10 is a date-time.
                case "00000D0000FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 6:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 3:
                        case 7:
                        {
                            // Six three-field structures take the numbers i * 3 + 1 to i * 3 + 3.
                            // Pass i = 0 gives 1, 2 and 3, and pass i = 5 gives 16, 17 and 18.
                            // Each structure holds an 8-byte octet string, a date-time and another
                            // 8-byte octet string.
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 6U, false);
                            for (int i = 0; i < 6; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 3 + 1), 8));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelDateTime((uint)(i * 3 + 2)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelOctetString((uint)(i * 3 + 3), 8));
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                        case 4:
                        case 8:
                        {
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 6U, false);
                            for (int i = 0; i < 6; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                // Each structure holds an 8-byte octet string followed by seven
                                // unsigned 8-bit values, which is eight fields in a block of eight
                                // numbers. For i = 0 the string is 1 and the bytes are 2 to 8. For
                                // i = 1 the string is 9 and the bytes are 10 to 16, so blocks
                                // never overlap.
                                structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 8 + 1), 8));
                                for (uint j = 0U; j < 7U; j += 1U)
                                {
                                    // The cast applies to i * 8 + 2 before the unsigned j is
                                    // added, so the sum stays uint. For i = 5 and j = 6 the number
                                    // is 42 + 6 = 48.
                                    structure.Items.Add(
                                        EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 8 + 2) + j));
                                }
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                        case 5:
                        case 9:
                        {
                            // Eighteen structures, each made of an unsigned 8-bit value and an
                            // inner array of 48 entries. Each structure is given a block of 500
                            // numbers starting at i * 500 + 1.
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 18U, false);
                            for (int i = 0; i < 18; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 500 + 1)));
                                // This inner array is created with 1 as its first argument, while
                                // most arrays in the method pass 0. Its second argument, 48,
                                // matches the j loop.
                                IEDLMSModelArray innerArray = EGCommsCommon.NewDLMSModelArray(1U, 48U, false);
                                for (int j = 0; j < 48; j++)
                                {
                                    IEDLMSModelStructure entry = EGCommsCommon.NewDLMSModelStructure();
                                    // Entry j of structure i takes i * 500 + j * 5 + 2 to + 4. The
                                    // step of 5 per entry leaves two numbers unused after each
                                    // entry. For i = 0 and j = 47 the fields are 237, 238 and 239,
                                    // below the next block's start at 501. For i = 17 and j = 47
                                    // they are 8737, 8738 and 8739.
                                    entry.Items.Add(
                                        EGCommsCommon.NewDLMSModelTime((uint)(i * 500 + j * 5 + 2)));
                                    entry.Items.Add(
                                        EGCommsCommon.NewDLMSModelOctetString((uint)(i * 500 + j * 5 + 3), 6));
                                    entry.Items.Add(
                                        EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 500 + j * 5 + 4)));
                                    innerArray.Items.Add(entry);
                                }
                                structure.Items.Add(innerArray);
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                        case 10:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                // The two keys share one block. Only attributes 1 and 2 are handled.
                case "00000B0000FF":
                case "00010B0000FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        {
                            // Fifty three-field structures are numbered i * 3 + 1 to i * 3 + 3,
                            // holding an unsigned 16-bit value, a date and an unsigned 8-bit
                            // value. Pass i = 49 gives 148, 149 and 150.
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 50U, false);
                            for (int i = 0; i < 50; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 3 + 1)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelDate((uint)(i * 3 + 2)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 3 + 3)));
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                    }
                    break;
                }
                case "00000A0064FF":
                case "00000A0164FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        {
                            // Forty-nine structures, each given a block of 150 numbers. The
                            // unsigned 16-bit head is i * 150 + 1, and the inner array holds 8
                            // entries.
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 49U, false);
                            for (int i = 0; i < 49; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 150 + 1)));
                                IEDLMSModelArray innerArray = EGCommsCommon.NewDLMSModelArray(0U, 8U, false);
                                for (int j = 0; j < 8; j++)
                                {
                                    IEDLMSModelStructure entry = EGCommsCommon.NewDLMSModelStructure();
                                    // Entry j uses i * 150 + j * 10 + 2 to + 6 for an enum, an
                                    // unsigned 16-bit value, a 6-byte octet string, a signed 8-bit
                                    // value and a generic model. For i = 0 and j = 7 those are 72
                                    // to 76. For i = 48 the head is 7201 and the last entry ends
                                    // at 7276.
                                    entry.Items.Add(
                                        EGCommsCommon.NewDLMSModelEnum((uint)(i * 150 + j * 10 + 2)));
                                    entry.Items.Add(
                                        EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 150 + j * 10 + 3)));
                                    entry.Items.Add(
                                        EGCommsCommon.NewDLMSModelOctetString((uint)(i * 150 + j * 10 + 4), 6));
                                    entry.Items.Add(
                                        EGCommsCommon.NewDLMSModelInteger8((uint)(i * 150 + j * 10 + 5)));
                                    entry.Items.Add(EGCommsCommon.NewDLMSModelGeneric((uint)(i * 150 + j * 10 + 6)));
                                    innerArray.Items.Add(
                                        entry);
                                }
                                structure.Items.Add(innerArray);
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                    }
                    break;
                }
                // Attributes 2 and 6 are date-times. Attributes 3 and 7 are unsigned 32-bit.
                // Attributes 4 and 8 are the signed 8-bit and enum pair. Attributes 5 and 9 are
                // single enums, and 10 is a date-time.
                case "00000D0100FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        case 6:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                        case 3:
                        case 7:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 4:
                        case 8:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            return structure;
                        }
                        case 5:
                        case 9:
                            return EGCommsCommon.NewDLMSModelEnum(1U);
                        case 10:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                // Nine keys share this block for attributes 1 to 4. The next block serves nine
                // other keys and has the same body.
                case "000010000BFF":
                case "000010000CFF":
                case "000010000DFF":
                case "000010000EFF":
                case "000010000FFF":
                case "0000100010FF":
                case "0000100011FF":
                case "0000100012FF":
                case "00001000C0FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        {
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 4U, false);
                            // Attribute 2 numbers its four unsigned 32-bit members from 0 to 3,
                            // unlike the arrays above that start at 1.
                            for (uint i = 0U; i < 4U; i += 1U)
                            {
                                array.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned32(i));
                            }
                            return array;
                        }
                        case 3:
                        {
                            // Attribute 3 is a three-field structure numbered 1 to 3: an unsigned
                            // 16-bit value, a 6-byte octet string and a signed 8-bit value.
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2U, 6));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(3U));
                            return structure;
                        }
                        case 4:
                        {
                            // Attribute 4 holds four structures. Each contains two nested date
                            // plus unsigned 16-bit pairs, referred to as start and end.
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 4U, false);
                            for (int i = 0; i < 4; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                IEDLMSModelStructure start = EGCommsCommon.NewDLMSModelStructure();
                                // The four numbers of pass i run from i * 4 to i * 4 + 3 across
                                // the two nested pairs. For i = 0 the start pair is 0 and 1 and
                                // the end pair is 2 and 3. For i = 3 the numbers are 12 to 15.
                                start.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(i * 4)));
                                start.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 1)));
                                structure.Items.Add(start);
                                IEDLMSModelStructure end = EGCommsCommon.NewDLMSModelStructure();
                                end.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(i * 4 + 2)));
                                end.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));
                                structure.Items.Add(end);
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                    }
                    break;
                }
                // These nine keys get the same attribute 1 to 4 shapes as the nine keys above. The
                // bodies are separate, so an edit must be made in both blocks to keep them equal.
                case "000010010BFF":
                case "000010010CFF":
                case "000010010DFF":
                case "000010010EFF":
                case "000010010FFF":
                case "0000100110FF":
                case "0000100111FF":
                case "0000100112FF":
                case "00001001C0FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        {
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 4U, false);
                            for (uint i = 0U; i < 4U; i += 1U)
                            {
                                array.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned32(i));
                            }
                            return array;
                        }
                        case 3:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2U, 6));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(3U));
                            return structure;
                        }
                        case 4:
                        {
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 4U, false);
                            for (int i = 0; i < 4; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                IEDLMSModelStructure start = EGCommsCommon.NewDLMSModelStructure();
                                start.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(i * 4)));
                                start.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 1)));
                                structure.Items.Add(start);
                                IEDLMSModelStructure end = EGCommsCommon.NewDLMSModelStructure();
                                end.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(i * 4 + 2)));
                                end.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));
                                structure.Items.Add(end);
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                    }
                    break;
                }
                // Nine keys share one block. Only attribute 2 has a structured shape.
                case "00000A0B64FF":
                case "00000A0C64FF":
                case "00000A0D64FF":
                case "00000A0E64FF":
                case "00000A0F64FF":
                case "00000A1064FF":
                case "00000A1164FF":
                case "00000A1264FF":
                case "00000AC064FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        {
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 4U, false);
                            for (int i = 0; i < 4; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                // Each of the four structures takes six numbers, i * 6 + 1 to i *
                                // 6 + 6, for an unsigned 8-bit value, an enum, an unsigned 16-bit
                                // value, a 6-byte octet string, a signed 8-bit value and a 1-byte
                                // octet string. Pass i = 3 covers 19 to 24.
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 6 + 1)));
                                structure.Items.Add(EGCommsCommon.NewDLMSModelEnum((uint)(i * 6 + 2)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 6 + 3)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelOctetString((uint)(i * 6 + 4), 6));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelInteger8((uint)(i * 6 + 5)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelOctetString((uint)(i * 6 + 6), 1));
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                    }
                    break;
                }
                // Ten keys share this block for attributes 1 to 4.
                case "00010E000BFF":
                case "00010E000CFF":
                case "00010E000DFF":
                case "00010E000EFF":
                case "00010E000FFF":
                case "00010E0010FF":
                case "00010E0011FF":
                case "00010E0012FF":
                case "00010E00C0FF":
                case "00010E0001FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        {
                            // Attribute 2 holds 18 pairs, each an unsigned 16-bit value and a
                            // 6-byte octet string numbered i * 2 + 1 and i * 2 + 2. Pass i = 17
                            // gives 35 and 36.
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 18U, false);
                            for (int i = 0; i < 18; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 2 + 1)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelOctetString((uint)(i * 2 + 2), 6));
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                        case 3:
                        {
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 18U, false);
                            for (int i = 0; i < 18; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                // In attribute 3 each structure holds a 1-byte octet string
                                // numbered i * 2 + 1 and a one-item inner array. That array holds
                                // an unsigned 8-bit value numbered i * 2 + 2, so pass i = 4 yields
                                // 9 and 10.
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelOctetString((uint)(i * 2 + 1), 1));
                                IEDLMSModelArray innerArray = EGCommsCommon.NewDLMSModelArray(0U, 1U, false);
                                innerArray.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 2 + 2)));
                                structure.Items.Add(innerArray);
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                        case 4:
                            // Attribute 4 is a 2-byte octet string.
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 2);
                    }
                    break;
                }
                // Attributes 2 and 4 are both unsigned 32-bit. Attributes 3 and 5 are both signed
                // 8-bit plus unsigned 8-bit pairs. Attribute 6 is a date-time.
                case "00005D2C0EFF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 3:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2U));
                            return structure;
                        }
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 5:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2U));
                            return structure;
                        }
                        case 6:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                // The two keys get the same shapes as the key "00005D2C0EFF" above, with a body of
                // their own.
                case "00003F0301FF":
                case "00003F0302FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 3:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2U));
                            return structure;
                        }
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 5:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2U));
                            return structure;
                        }
                        case 6:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                case "0080070100FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        {
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 72U, false);
                            // Attribute 2 numbers its 72 unsigned 32-bit members from 0 to 71.
                            for (uint i = 0U; i < 72U; i += 1U)
                            {
                                array.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned32(i));
                            }
                            return array;
                        }
                        case 3:
                        {
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 72U, false);
                            for (int i = 0; i < 72; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                // Attribute 3 numbers its four fields from i * 4 + 1, one higher
                                // than the i * 4 pattern used elsewhere in this method. Pass i = 0
                                // gives 1 to 4, and pass i = 71 gives 285 to 288.
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 1)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 2), 6));
                                structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 3)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 4)));
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                        // Attributes 4, 7 and 8 share one unsigned 32-bit shape, and attribute 5
                        // is an enum. Attribute 6 is not listed and goes to the base class.
                        case 4:
                        case 7:
                        case 8:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 5:
                            return EGCommsCommon.NewDLMSModelEnum(1U);
                    }
                    break;
                }
                case "0000620200FF":
                case "0000620201FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 3:
                        {
                            // The array length depends on which of the two keys reached this
                            // block. InstanceID is read again, and "0000620200FF" gets 91 while
                            // the only other key here gets 37. A third key added to this block's
                            // labels would also get 37.
                            uint count = (pElement.InstanceID == "0000620200FF") ? 91U : 37U;
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, count, false);
                            // Count is cast to int so it can be compared with the int counter. For
                            // the 91 case the last pass, i = 90, numbers its fields 360 to 363.
                            for (int i = 0; i < (int)count; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 6));
                                structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                    }
                    break;
                }
                case "008060030AFF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1U);
                    }
                    break;
                }
                // Attributes 2 and 4 return a single unsigned 32-bit value, as for "00003D0100FF".
                case "00003D0200FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 3:
                        case 5:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            return structure;
                        }
                        case 6:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                // Eleven keys share this block. Attribute 2 is a 512-bit MSB-leading bit string.
                // "00805D2C1EFF" and "00805D2C1FFF" differ from the separately handled
                // "00005D2C1EFF" and "00005D2C1FFF" in their third and fourth characters, so they
                // do not collide.
                case "00005D2C00FF":
                case "00005D2C01FF":
                case "00005D2C02FF":
                case "00005D2C03FF":
                case "00005D2C04FF":
                case "00005D2C09FF":
                case "00005D2C05FF":
                case "00805D2C1FFF":
                case "00805D2C1EFF":
                case "00005D2C06FF":
                case "00005D2C0BFF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1U, 512);
                    }
                    break;
                }
                // Three keys share this block, which handles attributes 1 to 14. Attributes 2, 8
                // and 14 are date-times.
                case "0000410000FF":
                case "0000410101FF":
                case "0000410102FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        case 8:
                        case 14:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                        case 3:
                        case 9:
                        {
                            // Attributes 3 and 9 share an array of 64 pairs, each a 6-byte octet
                            // string numbered i * 2 + 1 and an unsigned 16-bit value numbered i *
                            // 2 + 2. Pass i = 63 gives 127 and 128.
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 64U, false);
                            for (int i = 0; i < 64; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelOctetString((uint)(i * 2 + 1), 6));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 2 + 2)));
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                        case 4:
                        case 6:
                        case 10:
                        case 12:
                            // Four attribute numbers share a 12-byte octet string. The numbers of
                            // the next group, 5, 7, 11 and 13, share an unsigned 16-bit value.
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 12);
                        case 5:
                        case 7:
                        case 11:
                        case 13:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1U);
                    }
                    break;
                }
                // A single key whose attribute 2 is a 512-bit MSB-leading bit string. The
                // following blocks repeat this for other keys.
                case "000061610AFF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1U, 512);
                    }
                    break;
                }
                case "000061620AFF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1U, 512);
                    }
                    break;
                }
                case "000161620AFF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1U, 512);
                    }
                    break;
                }
                // Attribute 2 uses the LSB-leading factory for 512 bits. The block for
                // "008061620BFF" does the same, while the other 512-bit blocks around them use
                // MSB-leading.
                case "008061620AFF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelBitStringLSBLeading(1U, 512);
                    }
                    break;
                }
                case "008061620BFF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelBitStringLSBLeading(1U, 512);
                    }
                    break;
                }
                case "008061620CFF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1U, 512);
                    }
                    break;
                }
                case "008061620DFF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1U, 512);
                    }
                    break;
                }
                case "0000616100FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1U, 512);
                    }
                    break;
                }
                // Attribute 2 is unsigned 16-bit here and for "0000616201FF".
                case "0000616200FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1U);
                    }
                    break;
                }
                case "0000616201FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1U);
                    }
                    break;
                }
                // Four keys share a 512-bit MSB-leading attribute 2.
                case "0080616200FF":
                case "0080616201FF":
                case "0080616202FF":
                case "0080616203FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1U, 512);
                    }
                    break;
                }
                // Attributes 2 and 4 return an 8-byte octet string and unsigned 16-bit pair,
                // numbered 1 and 2. Attributes 3 and 5 return the signed 8-bit and enum pair.
                case "00800D0000FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        case 4:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1U, 8));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2U));
                            return structure;
                        }
                        case 3:
                        case 5:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            return structure;
                        }
                        case 6:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                // Attribute 2 has the three-part shape of attribute 2 under "00005D2C25FF", with a
                // 9-member array. The members are numbered 4 to 12: i = 0 gives 4 and i = 8 gives
                // 12.
                case "00005D2C1EFF":
                case "00015D2C1EFF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure inner = EGCommsCommon.NewDLMSModelStructure();
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            inner.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            structure.Items.Add(inner);
                            structure.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3U));
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 9U, false);
                            for (int i = 0; i < 9; i++)
                            {
                                array.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned32((uint)(4 + i)));
                            }
                            structure.Items.Add(array);
                            return structure;
                        }
                    }
                    break;
                }
                // Same three-part shape with 6 array members, numbered 4 to 9.
                case "00005D2C1FFF":
                case "00015D2C1FFF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure inner = EGCommsCommon.NewDLMSModelStructure();
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            inner.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            structure.Items.Add(inner);
                            structure.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3U));
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 6U, false);
                            for (int i = 0; i < 6; i++)
                            {
                                array.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned32((uint)(4 + i)));
                            }
                            structure.Items.Add(array);
                            return structure;
                        }
                    }
                    break;
                }
                // Same three-part shape with 14 array members, numbered 4 to 17. These three keys
                // get the same attribute 2 as "00005D2C25FF" but not its attributes 3 and 4.
                case "00005D2C24FF":
                case "00005D2C20FF":
                case "00015D2C20FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure inner = EGCommsCommon.NewDLMSModelStructure();
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            inner.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            structure.Items.Add(inner);
                            structure.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3U));
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 14U, false);
                            for (int i = 0; i < 14; i++)
                            {
                                array.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned32((uint)(4 + i)));
                            }
                            structure.Items.Add(array);
                            return structure;
                        }
                    }
                    break;
                }
                // Same three-part shape with 9 members, for three keys.
                case "00805D2D20FF":
                case "00805D2D21FF":
                case "00005D2C21FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure inner = EGCommsCommon.NewDLMSModelStructure();
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            inner.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            structure.Items.Add(inner);
                            structure.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3U));
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 9U, false);
                            for (int i = 0; i < 9; i++)
                            {
                                array.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned32((uint)(4 + i)));
                            }
                            structure.Items.Add(array);
                            return structure;
                        }
                    }
                    break;
                }
                // Same three-part shape with 6 members, for three keys.
                case "00805D2D22FF":
                case "00805D2D23FF":
                case "00005D2C22FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure inner = EGCommsCommon.NewDLMSModelStructure();
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            inner.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            structure.Items.Add(inner);
                            structure.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3U));
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 6U, false);
                            for (int i = 0; i < 6; i++)
                            {
                                array.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned32((uint)(4 + i)));
                            }
                            structure.Items.Add(array);
                            return structure;
                        }
                    }
                    break;
                }
                // Same three-part shape with 14 members, for three keys.
                case "00805D2D24FF":
                case "00805D2D25FF":
                case "00005D2C23FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure inner = EGCommsCommon.NewDLMSModelStructure();
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            inner.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            structure.Items.Add(inner);
                            structure.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3U));
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 14U, false);
                            for (int i = 0; i < 14; i++)
                            {
                                array.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned32((uint)(4 + i)));
                            }
                            structure.Items.Add(array);
                            return structure;
                        }
                    }
                    break;
                }
                // Attributes 1, 2 and 4 are handled. Attribute 3 is not listed and goes to the
                // base class.
                case "00000F0003FF":
                case "00000F0004FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1U, 6));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2U));
                            return structure;
                        }
                        case 4:
                        {
                            // Attribute 4 is an array holding one structure. The loop runs once
                            // with i = 0, so the time is numbered 1 and the date 2.
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 1U, false);
                            for (int i = 0; i < 1; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelTime((uint)(i * 2 + 1)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelDate((uint)(i * 2 + 2)));
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                    }
                    break;
                }
                // Nine keys share this block. Attribute 1 is not handled, and attribute 2 is
                // unsigned 32-bit.
                case "0100010901FF":
                case "0100010902FF":
                case "0100010903FF":
                case "0100010904FF":
                case "0100010905FF":
                case "0100010906FF":
                case "0100010907FF":
                case "0100010908FF":
                case "01000109C0FF":
                {
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 3:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2U));
                            return structure;
                        }
                    }
                    break;
                }
                // Seventeen keys share this block, and only attribute 2 is handled, as a single
                // unsigned 32-bit value. All other attribute numbers go to the base class.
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
                {
                    if (pElement.Element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                    }
                    break;
                }
                // This key and "0000600232FF" below have separate blocks with the same body:
                // attribute 2 only, unsigned 32-bit.
                case "0000600132FF":
                {
                    if (pElement.Element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                    }
                    break;
                }
                case "0000600232FF":
                {
                    if (pElement.Element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                    }
                    break;
                }
                // Attribute 2 is signed 32-bit for both keys.
                case "0080370000FF":
                case "0080370001FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 3:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            return structure;
                        }
                    }
                    break;
                }
                // Attribute 2 is a date for this key. For the next key it is a time.
                case "0100000902FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelDate(1U);
                    }
                    break;
                }
                case "0100000901FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelTime(1U);
                    }
                    break;
                }
                // This block handles the negative attribute numbers -5 and -3 alongside 1 to 20.
                // Both negatives are signed 32-bit values. Other negatives, such as -4 and -1, go
                // to the base class.
                case "0000130000FF":
                {
                    switch (pElement.Element)
                    {
                        case -5:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case -3:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        {
                            // Attribute 2 is a structure of two enums numbered 1 and 2.
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            return structure;
                        }
                        case 3:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1U);
                        case 4:
                            return EGCommsCommon.NewDLMSModelBitStringLSBLeading(1U, 8);
                        case 5:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 6:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 7:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 8:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 9:
                        {
                            // Attributes 9 and 10 each return an array of eight 6-byte octet
                            // strings. Every member is numbered 1, because the loop counter is not
                            // used in the call.
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 8U, false);
                            for (int i = 0; i < 8; i++)
                            {
                                array.Items.Add(
                                    EGCommsCommon.NewDLMSModelOctetString(1U, 6));
                            }
                            return array;
                        }
                        case 10:
                        {
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 8U, false);
                            for (int i = 0; i < 8; i++)
                            {
                                array.Items.Add(
                                    EGCommsCommon.NewDLMSModelOctetString(1U, 6));
                            }
                            return array;
                        }
                        case 11:
                        {
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 8U, false);
                            // For attribute 11 each pass appends three items directly to the array
                            // without a wrapping structure, and all three use i as their number.
                            // For i = 2 that adds two 6-byte octet strings and a 6-bit LSB-leading
                            // bit string, each numbered 2. Eight passes append 24 items.
                            for (int i = 0; i < 8; i++)
                            {
                                array.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)i, 6));
                                array.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)i, 6));
                                array.Items.Add(
                                    EGCommsCommon.NewDLMSModelBitStringLSBLeading((uint)i, 6));
                            }
                            return array;
                        }
                        case 12:
                        {
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 8U, false);
                            // For attribute 12 each pass appends a 6-byte octet string and an
                            // unsigned 16-bit value, both numbered i, directly to the array. Eight
                            // passes append 16 items.
                            for (int i = 0; i < 8; i++)
                            {
                                array.Items.Add(
                                    EGCommsCommon.NewDLMSModelOctetString((uint)i, 6));
                                array.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)i));
                            }
                            return array;
                        }
                        case 13:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                        case 14:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 12);
                        // Attribute 15 is a three-field structure numbered 1 to 3: a 3-byte octet
                        // string, a signed 8-bit value and an enum.
                        case 15:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1U, 3));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(2U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(3U));
                            return structure;
                        }
                        case 16:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 17:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 18:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 19:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 20:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger32(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger32(1U));
                            return structure;
                        }
                    }
                    break;
                }
                // Attributes 2, 5 and 6 are signed 32-bit, attribute 8 is an enum, and attributes
                // 9 and 10 are signed 32-bit. Attributes 3, 4 and 7 are not listed and go to the
                // base class.
                case "0000130A01FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        case 5:
                        case 6:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 8:
                            return EGCommsCommon.NewDLMSModelEnum(1U);
                        case 9:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 10:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                    }
                    break;
                }
                case "0000130201FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 5:
                        {
                            // Attributes 5 and 6 build the same structure in separate code. It
                            // holds a nested pair of signed 8-bit values (1, 2), a three-field
                            // nested structure referred to as target (3, 4, 5), and an array.
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure inner = EGCommsCommon.NewDLMSModelStructure();
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(2U));
                            structure.Items.Add(inner);
                            IEDLMSModelStructure target = EGCommsCommon.NewDLMSModelStructure();
                            target.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3U));
                            target.Items.Add(EGCommsCommon.NewDLMSModelOctetString(4U, 6));
                            target.Items.Add(EGCommsCommon.NewDLMSModelInteger8(5U));
                            structure.Items.Add(target);
                            // The array is created with 80 as its second argument, and exactly one
                            // entry is appended: a 2-byte octet string numbered 6 and a signed
                            // 32-bit value numbered 7. These continue the numbering from the
                            // target's 5.
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 80U, false);
                            IEDLMSModelStructure entry = EGCommsCommon.NewDLMSModelStructure();
                            entry.Items.Add(EGCommsCommon.NewDLMSModelOctetString(6U, 2));
                            entry.Items.Add(EGCommsCommon.NewDLMSModelInteger32(7U));
                            array.Items.Add(entry);
                            structure.Items.Add(array);
                            return structure;
                        }
                        case 6:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure inner = EGCommsCommon.NewDLMSModelStructure();
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(2U));
                            structure.Items.Add(inner);
                            IEDLMSModelStructure target = EGCommsCommon.NewDLMSModelStructure();
                            target.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3U));
                            target.Items.Add(EGCommsCommon.NewDLMSModelOctetString(4U, 6));
                            target.Items.Add(EGCommsCommon.NewDLMSModelInteger8(5U));
                            structure.Items.Add(target);
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 80U, false);
                            IEDLMSModelStructure entry = EGCommsCommon.NewDLMSModelStructure();
                            entry.Items.Add(EGCommsCommon.NewDLMSModelOctetString(6U, 2));
                            entry.Items.Add(EGCommsCommon.NewDLMSModelInteger32(7U));
                            array.Items.Add(entry);
                            structure.Items.Add(array);
                            return structure;
                        }
                        // Attributes 7 and 10 are date-times. Attributes 11 and 12 are signed
                        // 32-bit.
                        case 7:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                        case 10:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                        case 11:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 12:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                    }
                    break;
                }
                // Same shapes as "0000130201FF", except that the arrays in attributes 5 and 6 are
                // created with 1 as their second argument. Each still holds one entry numbered 6
                // and 7.
                case "0000130202FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 5:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure inner = EGCommsCommon.NewDLMSModelStructure();
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(2U));
                            structure.Items.Add(inner);
                            IEDLMSModelStructure target = EGCommsCommon.NewDLMSModelStructure();
                            target.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3U));
                            target.Items.Add(EGCommsCommon.NewDLMSModelOctetString(4U, 6));
                            target.Items.Add(EGCommsCommon.NewDLMSModelInteger8(5U));
                            structure.Items.Add(target);
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 1U, false);
                            IEDLMSModelStructure entry = EGCommsCommon.NewDLMSModelStructure();
                            entry.Items.Add(EGCommsCommon.NewDLMSModelOctetString(6U, 2));
                            entry.Items.Add(EGCommsCommon.NewDLMSModelInteger32(7U));
                            array.Items.Add(entry);
                            structure.Items.Add(array);
                            return structure;
                        }
                        case 6:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure inner = EGCommsCommon.NewDLMSModelStructure();
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(2U));
                            structure.Items.Add(inner);
                            IEDLMSModelStructure target = EGCommsCommon.NewDLMSModelStructure();
                            target.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3U));
                            target.Items.Add(EGCommsCommon.NewDLMSModelOctetString(4U, 6));
                            target.Items.Add(EGCommsCommon.NewDLMSModelInteger8(5U));
                            structure.Items.Add(target);
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 1U, false);
                            IEDLMSModelStructure entry = EGCommsCommon.NewDLMSModelStructure();
                            entry.Items.Add(EGCommsCommon.NewDLMSModelOctetString(6U, 2));
                            entry.Items.Add(EGCommsCommon.NewDLMSModelInteger32(7U));
                            array.Items.Add(entry);
                            structure.Items.Add(array);
                            return structure;
                        }
                        case 7:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                        case 10:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                        case 11:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 12:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                    }
                    break;
                }
                // Same layout as "0000130202FF", with attribute 8 added as signed 32-bit and
                // attribute 13 as unsigned 16-bit.
                case "0000130203FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 5:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure inner = EGCommsCommon.NewDLMSModelStructure();
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(2U));
                            structure.Items.Add(inner);
                            IEDLMSModelStructure target = EGCommsCommon.NewDLMSModelStructure();
                            target.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3U));
                            target.Items.Add(EGCommsCommon.NewDLMSModelOctetString(4U, 6));
                            target.Items.Add(EGCommsCommon.NewDLMSModelInteger8(5U));
                            structure.Items.Add(target);
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 1U, false);
                            IEDLMSModelStructure entry = EGCommsCommon.NewDLMSModelStructure();
                            entry.Items.Add(EGCommsCommon.NewDLMSModelOctetString(6U, 2));
                            entry.Items.Add(EGCommsCommon.NewDLMSModelInteger32(7U));
                            array.Items.Add(entry);
                            structure.Items.Add(array);
                            return structure;
                        }
                        case 6:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure inner = EGCommsCommon.NewDLMSModelStructure();
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(2U));
                            structure.Items.Add(inner);
                            IEDLMSModelStructure target = EGCommsCommon.NewDLMSModelStructure();
                            target.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3U));
                            target.Items.Add(EGCommsCommon.NewDLMSModelOctetString(4U, 6));
                            target.Items.Add(EGCommsCommon.NewDLMSModelInteger8(5U));
                            structure.Items.Add(target);
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 1U, false);
                            IEDLMSModelStructure entry = EGCommsCommon.NewDLMSModelStructure();
                            entry.Items.Add(EGCommsCommon.NewDLMSModelOctetString(6U, 2));
                            entry.Items.Add(EGCommsCommon.NewDLMSModelInteger32(7U));
                            array.Items.Add(entry);
                            structure.Items.Add(array);
                            return structure;
                        }
                        case 7:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                        case 8:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 10:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                        case 11:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 12:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 13:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1U);
                    }
                    break;
                }
                // Attribute 3 is a pair of signed 8-bit values rather than the signed 8-bit and
                // enum pair. Attribute 4 is an 8-bit bit string built with the LSB-leading factory
                // here.
                case "0000C1C1C7FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 3:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(2U));
                            return structure;
                        }
                        case 4:
                            return EGCommsCommon.NewDLMSModelBitStringLSBLeading(1U, 8);
                        case 5:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                // Same shapes as the block above, except that attribute 4 uses the MSB-leading
                // factory. The next two keys have the same body as this one.
                case "0000C1C1C8FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 3:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(2U));
                            return structure;
                        }
                        case 4:
                            return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1U, 8);
                        case 5:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                case "0000C1C1C9FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 3:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(2U));
                            return structure;
                        }
                        case 4:
                            return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1U, 8);
                        case 5:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                case "0000C1C1CAFF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 3:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(2U));
                            return structure;
                        }
                        case 4:
                            return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1U, 8);
                        case 5:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                // Attribute 3 is an enum and attribute 4 is unsigned 8-bit. Attributes 5 and 6 are
                // the three-part structure with a one-entry array.
                case "0000130204FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 3:
                            return EGCommsCommon.NewDLMSModelEnum(1U);
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1U);
                        case 5:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure inner = EGCommsCommon.NewDLMSModelStructure();
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(2U));
                            structure.Items.Add(inner);
                            IEDLMSModelStructure target = EGCommsCommon.NewDLMSModelStructure();
                            target.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3U));
                            target.Items.Add(EGCommsCommon.NewDLMSModelOctetString(4U, 6));
                            target.Items.Add(EGCommsCommon.NewDLMSModelInteger8(5U));
                            structure.Items.Add(target);
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 1U, false);
                            IEDLMSModelStructure entry = EGCommsCommon.NewDLMSModelStructure();
                            entry.Items.Add(EGCommsCommon.NewDLMSModelOctetString(6U, 2));
                            entry.Items.Add(EGCommsCommon.NewDLMSModelInteger32(7U));
                            array.Items.Add(entry);
                            structure.Items.Add(array);
                            return structure;
                        }
                        case 6:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure inner = EGCommsCommon.NewDLMSModelStructure();
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(2U));
                            structure.Items.Add(inner);
                            IEDLMSModelStructure target = EGCommsCommon.NewDLMSModelStructure();
                            target.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3U));
                            target.Items.Add(EGCommsCommon.NewDLMSModelOctetString(4U, 6));
                            target.Items.Add(EGCommsCommon.NewDLMSModelInteger8(5U));
                            structure.Items.Add(target);
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 1U, false);
                            IEDLMSModelStructure entry = EGCommsCommon.NewDLMSModelStructure();
                            entry.Items.Add(EGCommsCommon.NewDLMSModelOctetString(6U, 2));
                            entry.Items.Add(EGCommsCommon.NewDLMSModelInteger32(7U));
                            array.Items.Add(entry);
                            structure.Items.Add(array);
                            return structure;
                        }
                        case 7:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                        case 8:
                            // Attribute 8 is the only unsigned 64-bit model in this method.
                            // Attribute 13 is signed 16-bit.
                            return EGCommsCommon.NewDLMSModelUnsigned64(1U);
                        case 9:
                            return EGCommsCommon.NewDLMSModelBitStringLSBLeading(1U, 8);
                        case 10:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 12);
                        case 11:
                        case 12:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 13:
                            return EGCommsCommon.NewDLMSModelInteger16(1U);
                    }
                    break;
                }
                // Same body as the key "0000130A01FF" without attribute 10.
                case "0000130A00FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        case 5:
                        case 6:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 8:
                            return EGCommsCommon.NewDLMSModelEnum(1U);
                        case 9:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                    }
                    break;
                }
                case "0102000200FF":
                {
                    // Element is copied into a local once and tested twice with ifs. Attribute -1
                    // is a 17-byte octet string, and attribute 2 is a 7-byte one.
                    sbyte element = pElement.Element;
                    if (element == -1)
                    {
                        return EGCommsCommon.NewDLMSModelOctetString(1U, 17);
                    }
                    if (element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelOctetString(1U, 7);
                    }
                    break;
                }
                // Same two tests as the key above: -1 gives 17 bytes and 2 gives 7 bytes.
                case "0101000200FF":
                {
                    sbyte element = pElement.Element;
                    if (element == -1)
                    {
                        return EGCommsCommon.NewDLMSModelOctetString(1U, 17);
                    }
                    if (element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelOctetString(1U, 7);
                    }
                    break;
                }
                // In this run of single-attribute keys only attribute 2 is handled. Its octet
                // string length changes from key to key: 16 here and 48 for the next four.
                case "0000600100FF":
                {
                    if (pElement.Element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelOctetString(1U, 16);
                    }
                    break;
                }
                case "0000600101FF":
                {
                    if (pElement.Element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelOctetString(1U, 48);
                    }
                    break;
                }
                case "0000600102FF":
                {
                    if (pElement.Element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelOctetString(1U, 48);
                    }
                    break;
                }
                case "0000600103FF":
                {
                    if (pElement.Element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelOctetString(1U, 48);
                    }
                    break;
                }
                case "0000600104FF":
                {
                    if (pElement.Element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelOctetString(1U, 48);
                    }
                    break;
                }
                case "0000600105FF":
                {
                    if (pElement.Element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelOctetString(1U, 16);
                    }
                    break;
                }
                case "0000600106FF":
                {
                    if (pElement.Element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelOctetString(1U, 16);
                    }
                    break;
                }
                case "0000600107FF":
                {
                    if (pElement.Element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelOctetString(1U, 16);
                    }
                    break;
                }
                // Attribute 2 of this key is an unsigned 8-bit value instead of an octet string.
                case "0000600108FF":
                {
                    if (pElement.Element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelUnsigned8(1U);
                    }
                    break;
                }
                case "0000600109FF":
                {
                    if (pElement.Element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelOctetString(1U, 16);
                    }
                    break;
                }
                case "000060010AFF":
                {
                    if (pElement.Element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelOctetString(1U, 16);
                    }
                    break;
                }
                // Attribute 2 is a 7-byte octet string, the same length that attribute 2 takes for
                // the keys with the -1 test above.
                case "0100000200FF":
                {
                    if (pElement.Element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelOctetString(1U, 7);
                    }
                    break;
                }
                // Both -2 and -1 return 17-byte octet strings. Attribute 2 returns a 7-byte one.
                case "0100000100FF":
                {
                    switch (pElement.Element)
                    {
                        case -2:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 17);
                        case -1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 17);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 7);
                    }
                    break;
                }
                case "0103000200FF":
                {
                    sbyte element = pElement.Element;
                    if (element == -1)
                    {
                        return EGCommsCommon.NewDLMSModelOctetString(1U, 17);
                    }
                    if (element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelOctetString(1U, 7);
                    }
                    break;
                }
                // Attribute 2 is an 8-byte octet string.
                case "0100000208FF":
                {
                    if (pElement.Element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelOctetString(1U, 8);
                    }
                    break;
                }
                case "0100630200FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 3:
                        {
                            // Fourteen four-field structures numbered from i * 4. Pass i = 13
                            // gives 52 to 55.
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 14U, false);
                            for (int i = 0; i < 14; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 6));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                    }
                    break;
                }
                // Only attribute 2, as an unsigned 16-bit value.
                case "00015E2228FF":
                {
                    if (pElement.Element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelUnsigned16(1U);
                    }
                    break;
                }
                case "0000620100FF":
                case "0000620101FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 3:
                        {
                            // As in the similar block above, InstanceID is read again to pick 91
                            // entries for "0000620100FF" and 37 for "0000620101FF".
                            uint count = (pElement.InstanceID == "0000620100FF") ? 91U : 37U;
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, count, false);
                            for (int i = 0; i < (int)count; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 6));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                    }
                    break;
                }
                case "0080030200FF":
                {
                    if (pElement.Element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelUnsigned8(1U);
                    }
                    break;
                }
                // Same shapes as "00000F0003FF", except that attribute 1 is missing, so it goes to
                // the base class.
                case "00000F0001FF":
                {
                    switch (pElement.Element)
                    {
                        case 2:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1U, 6));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2U));
                            return structure;
                        }
                        case 4:
                        {
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 1U, false);
                            for (int i = 0; i < 1; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelTime((uint)(i * 2 + 1)));
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelDate((uint)(i * 2 + 2)));
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                    }
                    break;
                }
                // Attribute 2 is a boolean. Attributes 3 and 4 are enums, built by separate calls.
                case "000160030AFF":
                case "0080050100FF":
                {
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelBoolean(1U);
                        case 3:
                            return EGCommsCommon.NewDLMSModelEnum(1U);
                        case 4:
                            return EGCommsCommon.NewDLMSModelEnum(1U);
                    }
                    break;
                }
                case "00002C0000FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 3:
                            // Attribute 3 passes 0 as the bit count to the MSB-leading factory.
                            return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1U, 0);
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 5:
                            return EGCommsCommon.NewDLMSModelBoolean(1U);
                        case 6:
                            return EGCommsCommon.NewDLMSModelEnum(1U);
                        case 7:
                        {
                            // Attribute 7 is an array with one structure made of an unsigned
                            // 32-bit value numbered 1 and two octet strings numbered 2 and 3, both
                            // created with length 0.
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 1U, false);
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2U, 0));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(3U, 0));
                            array.Items.Add(structure);
                            return array;
                        }
                    }
                    break;
                }
                case "0080160000FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        {
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 12U, false);
                            for (int i = 0; i < 12; i++)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                // The product 12 * 2 * 6 is 144, so structure i starts its block
                                // at i * 144 + 1. Pass i = 0 gives 1 and pass i = 11 gives 1585.
                                structure.Items.Add(
                                    EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 12 * 2 * 6 + 1)));
                                IEDLMSModelArray innerArray = EGCommsCommon.NewDLMSModelArray(0U, 2U, false);
                                for (int j = 0; j < 2; j++)
                                {
                                    IEDLMSModelStructure entry = EGCommsCommon.NewDLMSModelStructure();
                                    // Entry j of structure i uses i * 144 + j * 6 + 2 to + 6 for
                                    // an enum, an unsigned 16-bit value, a 6-byte octet string, a
                                    // signed 8-bit value and a generic model. For i = 0 and j = 1
                                    // that is 8 to 12. For i = 11 and j = 1 it is 1592 to 1596.
                                    entry.Items.Add(
                                        EGCommsCommon.NewDLMSModelEnum((uint)(i * 12 * 2 * 6 + j * 6 + 2)));
                                    entry.Items.Add(
                                        EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 12 * 2 * 6 + j * 6 + 3)));
                                    entry.Items.Add(
                                        EGCommsCommon.NewDLMSModelOctetString((uint)(i * 12 * 2 * 6 + j * 6 + 4), 6));
                                    entry.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 12 * 2 * 6 + j * 6 + 5)));
                                    entry.Items.Add(EGCommsCommon.NewDLMSModelGeneric((uint)(i * 12 * 2 * 6 + j * 6 + 6)));
                                    innerArray.Items.Add(entry);
                                }
                                structure.Items.Add(innerArray);
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                    }
                    break;
                }
                // Attribute 2 is a 48-byte octet string for both keys.
                case "0001600100FF":
                case "0002600100FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 48);
                    }
                    break;
                }
                // Eighteen keys share this block. Only attribute 2 is handled, as an unsigned
                // 16-bit value.
                case "0100000604FF":
                case "010020200000":
                case "010020200001":
                case "01000B2400FF":
                case "0000600714FF":
                case "0000600713FF":
                case "0000600709FF":
                case "0000600715FF":
                case "0080060000FF":
                case "0080070000FF":
                case "01000E2C00FF":
                case "01000E2300FF":
                case "01000E2400FF":
                case "01000E2000FF":
                case "01000C2D0000":
                case "01000C2D0001":
                case "01000C270000":
                case "01000C270001":
                {
                    if (pElement.Element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelUnsigned16(1U);
                    }
                    break;
                }
                // Attributes 1, 5 and 7 are handled. Attribute 2 is not listed for this key and
                // goes to the base class.
                case "0001130200FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 5:
                        {
                            // The structure starts like the one-entry versions above: a nested
                            // pair of signed 8-bit values numbered 1 and 2, then the three-field
                            // target numbered 3 to 5.
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure inner = EGCommsCommon.NewDLMSModelStructure();
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(2U));
                            structure.Items.Add(inner);
                            IEDLMSModelStructure target = EGCommsCommon.NewDLMSModelStructure();
                            target.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3U));
                            target.Items.Add(EGCommsCommon.NewDLMSModelOctetString(4U, 6));
                            target.Items.Add(EGCommsCommon.NewDLMSModelInteger8(5U));
                            structure.Items.Add(target);
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 80U, false);
                            // The entries are numbered on from the five fields built above. Entry
                            // i gets indices 5 + 2i + 1 and 5 + 2i + 2, so i = 0 gives 6 and 7,
                            // and i = 79 gives 164 and 165. The loop runs exactly 80 times,
                            // matching the declared size of 80.
                            uint i = 0U;
                            // The uint counter is widened to ulong for the comparison with 80UL,
                            // and the comparison is still exact. This while loop does the same
                            // thing as the for loops in the next block.
                            while (i < 80UL)
                            {
                                IEDLMSModelStructure entry = EGCommsCommon.NewDLMSModelStructure();
                                entry.Items.Add(EGCommsCommon.NewDLMSModelOctetString(5U + i * 2U + 1U, 2));
                                entry.Items.Add(
                                    EGCommsCommon.NewDLMSModelInteger32(5U + i * 2U + 2U));
                                array.Items.Add(entry);
                                i += 1U;
                            }
                            structure.Items.Add(array);
                            return structure;
                        }
                        case 7:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                // Attributes 5 and 6 both build the 80-entry form, each in its own code.
                // Attributes 7 and 10 are date-times and attribute 11 is signed 32-bit.
                case "0000130200FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 5:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure inner = EGCommsCommon.NewDLMSModelStructure();
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(2U));
                            structure.Items.Add(inner);
                            IEDLMSModelStructure target = EGCommsCommon.NewDLMSModelStructure();
                            target.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3U));
                            target.Items.Add(EGCommsCommon.NewDLMSModelOctetString(4U, 6));
                            target.Items.Add(EGCommsCommon.NewDLMSModelInteger8(5U));
                            structure.Items.Add(target);
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 80U, false);
                            for (uint i = 0U; i < 80U; i += 1U)
                            {
                                IEDLMSModelStructure entry = EGCommsCommon.NewDLMSModelStructure();
                                // Entry numbers follow the same rule as in the while loop above, 5
                                // + 2i + 1 and 5 + 2i + 2. Pass i = 10 gives 26 and 27.
                                entry.Items.Add(EGCommsCommon.NewDLMSModelOctetString(5U + i * 2U + 1U, 2));
                                entry.Items.Add(
                                    EGCommsCommon.NewDLMSModelInteger32(5U + i * 2U + 2U));
                                array.Items.Add(entry);
                            }
                            structure.Items.Add(array);
                            return structure;
                        }
                        case 6:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure inner = EGCommsCommon.NewDLMSModelStructure();
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(2U));
                            structure.Items.Add(inner);
                            IEDLMSModelStructure target = EGCommsCommon.NewDLMSModelStructure();
                            target.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3U));
                            target.Items.Add(EGCommsCommon.NewDLMSModelOctetString(4U, 6));
                            target.Items.Add(EGCommsCommon.NewDLMSModelInteger8(5U));
                            structure.Items.Add(target);
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 80U, false);
                            for (uint i = 0U; i < 80U; i += 1U)
                            {
                                IEDLMSModelStructure entry = EGCommsCommon.NewDLMSModelStructure();
                                entry.Items.Add(EGCommsCommon.NewDLMSModelOctetString(5U + i * 2U + 1U, 2));
                                entry.Items.Add(
                                    EGCommsCommon.NewDLMSModelInteger32(5U + i * 2U + 2U));
                                array.Items.Add(entry);
                            }
                            structure.Items.Add(array);
                            return structure;
                        }
                        case 7:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                        case 10:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                        case 11:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                    }
                    break;
                }
                // Only attribute 2 is structured, as 30 ten-field structures.
                case "00000C006FFF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        {
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 30U, false);
                            for (uint i = 0U; i < 30U; i += 1U)
                            {
                                IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                                // Structure i takes i * 10 + 1 to i * 10 + 10. The fields are an
                                // unsigned 16-bit value, a boolean, a 12-byte octet string, an
                                // unsigned 16-bit value, a time, an unsigned 16-bit value, 7-bit
                                // and 1-bit MSB-leading bit strings, and two dates. Pass i = 29
                                // covers 291 to 300.
                                structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 10U + 1U));
                                structure.Items.Add(EGCommsCommon.NewDLMSModelBoolean(i * 10U + 2U));
                                structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(i * 10U + 3U, 12));
                                structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 10U + 4U));
                                structure.Items.Add(EGCommsCommon.NewDLMSModelTime(i * 10U + 5U));
                                structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 10U + 6U));
                                structure.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(i * 10U + 7U, 7));
                                structure.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(i * 10U + 8U, 1));
                                structure.Items.Add(EGCommsCommon.NewDLMSModelDate(i * 10U + 9U));
                                structure.Items.Add(EGCommsCommon.NewDLMSModelDate(i * 10U + 10U));
                                array.Items.Add(structure);
                            }
                            return array;
                        }
                    }
                    break;
                }
                // Attribute 2 is the two-enum structure. Attribute 13 is a date-time. Attribute 15
                // is the three-field structure built for attribute 15 of "0000130000FF" above.
                case "0001130000FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(1U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                            return structure;
                        }
                        case 13:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                        case 15:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1U, 3));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(2U));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelEnum(3U));
                            return structure;
                        }
                    }
                    break;
                }
                // Attribute 5 is the three-part structure with a one-entry array numbered 6 and 7.
                // Attribute 7 is a date-time.
                case "0001130204FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 5:
                        {
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure inner = EGCommsCommon.NewDLMSModelStructure();
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                            inner.Items.Add(EGCommsCommon.NewDLMSModelInteger8(2U));
                            structure.Items.Add(inner);
                            IEDLMSModelStructure target = EGCommsCommon.NewDLMSModelStructure();
                            target.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3U));
                            target.Items.Add(EGCommsCommon.NewDLMSModelOctetString(4U, 6));
                            target.Items.Add(EGCommsCommon.NewDLMSModelInteger8(5U));
                            structure.Items.Add(target);
                            IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 1U, false);
                            IEDLMSModelStructure entry = EGCommsCommon.NewDLMSModelStructure();
                            entry.Items.Add(EGCommsCommon.NewDLMSModelOctetString(6U, 2));
                            entry.Items.Add(EGCommsCommon.NewDLMSModelInteger32(7U));
                            array.Items.Add(entry);
                            structure.Items.Add(array);
                            return structure;
                        }
                        case 7:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                // Five attribute numbers share the signed 32-bit case and attribute 8 is an enum.
                // Attribute -1 is a boolean. It is listed last, but case order has no effect on
                // matching.
                case "0001130A01FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        case 5:
                        case 6:
                        case 9:
                        case 10:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 8:
                            return EGCommsCommon.NewDLMSModelEnum(1U);
                        case -1:
                            return EGCommsCommon.NewDLMSModelBoolean(1U);
                    }
                    break;
                }
                case "0080130A01FF":
                {
                    sbyte element = pElement.Element;
                    // Only -3 and -2 are handled, and both return a date-time numbered 0. Every
                    // other top-level return in this method numbers its model 1.
                    if (element == -3 || element == -2)
                    {
                        return EGCommsCommon.NewDLMSModelDateTime(0U);
                    }
                    break;
                }
                case "0080180000FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        {
                            // Attribute 2 is a structure of two 512-bit MSB-leading bit strings,
                            // numbered 1 and 2.
                            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                            structure.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(1U, 512));
                            structure.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(2U, 512));
                            return structure;
                        }
                    }
                    break;
                }
                // Same body as "0000130A00FF" above.
                case "0001130A00FF":
                {
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        case 2:
                        case 5:
                        case 6:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 8:
                            return EGCommsCommon.NewDLMSModelEnum(1U);
                        case 9:
                            return EGCommsCommon.NewDLMSModelInteger32(1U);
                    }
                    break;
                }
                case "00005D2C26FF":
                {
                    // Only attribute 1 is handled for this key.
                    if (pElement.Element == 1)
                    {
                        return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                    }
                    break;
                }
                case "00005D2C32FF":
                {
                    // Attributes -1 and 2 both return unsigned 16-bit values, in separate ifs.
                    sbyte element = pElement.Element;
                    if (element == -1)
                    {
                        return EGCommsCommon.NewDLMSModelUnsigned16(1U);
                    }
                    if (element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelUnsigned16(1U);
                    }
                    break;
                }
                case "00005D2C2BFF":
                {
                    if (pElement.Element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelUnsigned8(1U);
                    }
                    break;
                }
                case "0000C1C1C4FF":
                {
                    if (pElement.Element == 2)
                    {
                        // Attribute 2 is an array with one signed 32-bit member numbered 1. The
                        // loop runs once. The next key has the same body.
                        IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 1U, false);
                        for (int i = 0; i < 1; i++)
                        {
                            array.Items.Add(
                                EGCommsCommon.NewDLMSModelInteger32(1U));
                        }
                        return array;
                    }
                    break;
                }
                case "0001C1C1C4FF":
                {
                    if (pElement.Element == 2)
                    {
                        IEDLMSModelArray array = EGCommsCommon.NewDLMSModelArray(0U, 1U, false);
                        for (int i = 0; i < 1; i++)
                        {
                            array.Items.Add(
                                EGCommsCommon.NewDLMSModelInteger32(1U));
                        }
                        return array;
                    }
                    break;
                }
                case "0001C1C1C6FF":
                {
                    if (pElement.Element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                case "008080800BFF":
                {
                    if (pElement.Element == 2)
                    {
                        // Attribute 2 is a pair of signed 32-bit values numbered 1 and 2. The key
                        // "008080800AFF" below has the same body.
                        IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                        structure.Items.Add(EGCommsCommon.NewDLMSModelInteger32(1U));
                        structure.Items.Add(EGCommsCommon.NewDLMSModelInteger32(2U));
                        return structure;
                    }
                    break;
                }
                case "008080800CFF":
                {
                    if (pElement.Element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;
                }
                case "008080800AFF":
                {
                    if (pElement.Element == 2)
                    {
                        IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
                        structure.Items.Add(EGCommsCommon.NewDLMSModelInteger32(1U));
                        structure.Items.Add(EGCommsCommon.NewDLMSModelInteger32(2U));
                        return structure;
                    }
                    break;
                }
            }
            // Every break above leads here, so a key no case lists, or a listed key with an
            // unlisted attribute number, is resolved by ECMDAS300PBase's own
            // GetDLMSAttributeModel. The explicit null for attribute 5 of the four-key group is
            // the only path that returns neither a model from this method nor a base result.
            return base.GetDLMSAttributeModel(pElement);
        }

        #endregion
    }
}
