/*
 * Describes one meter type to the shared meter code in ECMDAM660Base. It reports a fixed meter
 * type and name, and supplies data models that describe the shape of attribute values for three
 * instance IDs. GetDLMSAttributeModel first matches the element's instance ID and then its element
 * number. A match returns either a single model or an array of structures built through
 * EGCommsCommon; anything unmatched goes to the base class. Inside the repeated arrays, each
 * leaf's first argument is computed so the numbers run on without gaps across all array entries.
 * The class declares no fields of its own.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// A meter class for JALROREN660 AS220 meters.
    /// </summary>
    public class ECMDAM660AS220 : ECMDAM660Base
    {
        #region Public methods

        /// <summary>
        /// Returns a constant, so every instance reports the same meter type whatever its state.
        /// </summary>
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.AM660AS220;
        }

        /// <summary>
        /// Finds the model by matching the instance ID and then the element number, and returns
        /// early on a match. pElement must not be null: its InstanceID is read at once, so a null
        /// reference throws NullReferenceException before the base fallback is reached.
        /// </summary>
        public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
        {
            // A string switch compares with exact ordinal equality. An ID that differs only in
            // letter case or has extra whitespace matches none of these cases and is handed to the
            // base class.
            switch (pElement.InstanceID)
            {
                case "00001D0100FF":
                    // Element numbers 1 to 22 are handled for this ID. Any other number reaches
                    // the default and then the base fallback at the end of the method.
                    switch (pElement.Element)
                    {
                        case 1: //Data notification timeout
                            // Every model returned directly as a single value in this method gets
                            // 1 as its first argument. Only items inside structures get higher
                            // numbers.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2: //Data notification broadcast repeat
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 3: //Data notification fields
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 4: //Data notification fields agent
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 5: //Device tables
                            // Builds two structures, each holding an 8-bit unsigned item and an
                            // octet-string item. For i=0 the offsets i*2+1 and i*2+2 give 1 and 2,
                            // and for i=1 they give 3 and 4, so the four leaves are numbered 1 to
                            // 4. The 2 passed here equals the loop bound, as it does for every
                            // array built in this method.
                            IEDLMSModelArray lDeviceTablesArray = EGCommsCommon.NewDLMSModelArray(0, 2);
                            // Items is reached by casting the array to IEDLMSModelStructure. If
                            // the object from NewDLMSModelArray did not implement that interface,
                            // the cast would throw InvalidCastException.
                            for (int i = 0; i < 2; i++)
                            {
                                IEDLMSModelStructure lStruct = EGCommsCommon.NewDLMSModelStructure();
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 2 + 1)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 2 + 2), 16));
                                ((IEDLMSModelStructure)lDeviceTablesArray).Items.Add(lStruct);
                            }
                            return lDeviceTablesArray;
                        case 6: //Multicast ID
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 7: //Network status
                            // This bit string is given 72 as its size argument, while the bit
                            // strings inside each session structure below use 8 and 24.
                            return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1, 72);
                        case 8: //Synchronization timeout
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 9: //Fragment timeout
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 10: //NotificationTimeout
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 11: //CurrentSessions
                            // Builds twenty session structures of eleven items each. The offsets
                            // i*11+1 to i*11+11 number the leaves 1 to 220 without overlap; for
                            // example, i=1 gives 12 to 22 and i=19 gives 210 to 220. If items are
                            // added to or removed from a structure, the multiplier 11 must change
                            // with them to keep the numbering free of gaps and overlaps.
                            IEDLMSModelArray lCurrentSessionArray = EGCommsCommon.NewDLMSModelArray(0, 20);
                            for (int i = 0; i < 20; i++)
                            {
                                IEDLMSModelStructure lStruct = EGCommsCommon.NewDLMSModelStructure();
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 11 + 1)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelBoolean((uint)(i * 11 + 2)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading((uint)(i * 11 + 3), 8));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 11 + 4)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 11 + 5)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelBoolean((uint)(i * 11 + 6)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading((uint)(i * 11 + 7), 24));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 11 + 8)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 11 + 9)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 11 + 10)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 11 + 11)));
                                ((IEDLMSModelStructure)lCurrentSessionArray).Items.Add(lStruct);
                            }
                            return lCurrentSessionArray;
                        case 12: //Channel1_State
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 13: //Channel2_State
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 14: //Channel3_State
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 15: //Channel4_State
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 16: //Channel5_State
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 17: //Channel6_State
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 18: //Channel7_State
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 19: //Channel8_State
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 20: //Channel9_State
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 21: //Channel10_State
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 22: //Channel11_State
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        // An unlisted element number leaves this inner switch. The outer break
                        // then sends control to the base fallback at the end of the method.
                        default:
                            break;
                    }
                    break;

                // Element numbers 1 to 19 are handled for this instance ID. Several of its
                // elements are arrays, one of them holding 150 structures, so this ID produces the
                // largest models in the method.
                case "00001D0200FF":
                    switch (pElement.Element)
                    {
                        case 1: //ActivePowerL1_L2_L3_2s30_L1_L2_L3
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2: //APRX_1s30_ActivePowerL1_L2_L3_2s30_L1_L2_L3
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 3: //BlockPeriod_Step1s_BlockPeriod_Step30s_BlockPeriod_Step60s
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 4: //msRTC_sRTC_minRTC_hRTC_dRTC_mRTC_yRTC_wdsRTC_ytRTC_RTCDST
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 5: //Sample
                            // Builds 75 structures of six items: three 8-bit values, two 32-bit
                            // values and an octet string. The offsets number the leaves 1 to 450,
                            // and the last structure (i=74) gets 445 to 450.
                            IEDLMSModelArray lSampleArray = EGCommsCommon.NewDLMSModelArray(0, 75);
                            for (int i = 0; i < 75; i++)
                            {
                                IEDLMSModelStructure lStruct = EGCommsCommon.NewDLMSModelStructure();
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 6 + 1)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 6 + 2)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 6 + 3)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 6 + 4)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 6 + 5)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 6 + 6), 16));
                                ((IEDLMSModelStructure)lSampleArray).Items.Add(lStruct);
                            }
                            return lSampleArray;
                        case 6: //AcquisitionList
                            // Unlike the other arrays, this one holds a single structure built
                            // without a loop. Its fourteen items are numbered 1 to 14 directly.
                            IEDLMSModelArray lAcquisitionListArray = EGCommsCommon.NewDLMSModelArray(0, 1);
                            // The name is lStruct1 because all sections of this inner switch share
                            // one declaration space. A local called lStruct here would clash with
                            // the lStruct declared inside the loops of the other cases and fail to
                            // compile. The same rule is why each array variable in a switch has
                            // its own name.
                            IEDLMSModelStructure lStruct1 = EGCommsCommon.NewDLMSModelStructure();
                            lStruct1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(1));
                            lStruct1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2));
                            lStruct1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(3));
                            lStruct1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(4));
                            lStruct1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(5));
                            lStruct1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(6));
                            lStruct1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(7));
                            lStruct1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(8));
                            lStruct1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(9));
                            lStruct1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(10));
                            lStruct1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(11));
                            lStruct1.Items.Add(EGCommsCommon.NewDLMSModelBoolean(12));
                            lStruct1.Items.Add(EGCommsCommon.NewDLMSModelBoolean(13));
                            lStruct1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(14));
                            ((IEDLMSModelStructure)lAcquisitionListArray).Items.Add(lStruct1);
                            return lAcquisitionListArray;
                        case 7: //BlockProfileSupportMask
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 8: //ChannelsDescription
                            // Builds 150 structures of six items, mixing 16-bit and 8-bit unsigned
                            // values. The leaves are numbered 1 to 900, and i=149 covers 895 to
                            // 900.
                            IEDLMSModelArray lChannelsDescriptionArray = EGCommsCommon.NewDLMSModelArray(0, 150);
                            for (int i = 0; i < 150; i++)
                            {
                                IEDLMSModelStructure lStruct = EGCommsCommon.NewDLMSModelStructure();
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 6 + 1)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 6 + 2)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 6 + 3)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 6 + 4)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 6 + 5)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 6 + 6)));
                                ((IEDLMSModelStructure)lChannelsDescriptionArray).Items.Add(lStruct);
                            }
                            return lChannelsDescriptionArray;
                        case 9: //Csd
                            // Builds sixteen structures of five items, numbered 1 to 80. Each
                            // structure opens with a bit string whose size argument is 1 and
                            // includes an octet string with size argument 16.
                            IEDLMSModelArray lCsdArray = EGCommsCommon.NewDLMSModelArray(0, 16);
                            for (int i = 0; i < 16; i++)
                            {
                                IEDLMSModelStructure lStruct = EGCommsCommon.NewDLMSModelStructure();
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading((uint)(i * 5 + 1), 1));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 5 + 2)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 5 + 3), 16));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelBoolean((uint)(i * 5 + 4)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 5 + 5)));
                                ((IEDLMSModelStructure)lCsdArray).Items.Add(lStruct);
                            }
                            return lCsdArray;
                        case 10: //Session timeout
                            // Builds twenty pairs of 16-bit values, numbered 1 to 40. For example,
                            // i=5 gives 11 and 12.
                            IEDLMSModelArray lSessionTimeoutArray = EGCommsCommon.NewDLMSModelArray(0, 20);
                            for (int i = 0; i < 20; i++)
                            {
                                IEDLMSModelStructure lStruct = EGCommsCommon.NewDLMSModelStructure();
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 2 + 1)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 2 + 2)));
                                ((IEDLMSModelStructure)lSessionTimeoutArray).Items.Add(lStruct);
                            }
                            return lSessionTimeoutArray;
                        case 11: //Keep alive time
                            // Builds twenty three-item structures, numbered 1 to 60, each with an
                            // 8-bit value between two 16-bit ones. For example, i=2 gives 7, 8 and
                            // 9.
                            IEDLMSModelArray lKeepAliveTimeArray = EGCommsCommon.NewDLMSModelArray(0, 20);
                            for (int i = 0; i < 20; i++)
                            {
                                IEDLMSModelStructure lStruct = EGCommsCommon.NewDLMSModelStructure();
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 3 + 1)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 3 + 2)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 3 + 3)));
                                ((IEDLMSModelStructure)lKeepAliveTimeArray).Items.Add(lStruct);
                            }
                            return lKeepAliveTimeArray;
                        case 12: //Channel state1 sessions
                            // Each of the sixteen structures wraps a single 16-bit item, so the
                            // offset is just i+1 and the numbers run 1 to 16. The one-item wrapper
                            // structure is still added for each entry.
                            IEDLMSModelArray lChannelStateArray = EGCommsCommon.NewDLMSModelArray(0, 16);
                            for (int i = 0; i < 16; i++)
                            {
                                IEDLMSModelStructure lStruct = EGCommsCommon.NewDLMSModelStructure();
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i + 1)));
                                ((IEDLMSModelStructure)lChannelStateArray).Items.Add(lStruct);
                            }
                            return lChannelStateArray;
                        case 13: //Channel state2 sessions
                            // Element 13 returns a single value, while element 12 returns an array
                            // of structures.
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 14: //FOA_link
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 15: //Fast_Sync_Duration
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 16: //Slow_Sync_Duration
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 17: //Freq_AFC_Run
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 18: //Force_Synchronization
                            return EGCommsCommon.NewDLMSModelBoolean(1);
                        case 19: //Last_Sync
                            return EGCommsCommon.NewDLMSModelEnum(1);
                        default:
                            break;
                    }
                    break;

                // Element numbers 1 to 4 are handled for this instance ID. Element 1 has the same
                // octet-string shape, with size argument 6, as element 1 of the other two IDs.
                case "0000620100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            // Numbering here starts at 0, not 1. The offsets run i*5+0 to i*5+4,
                            // so the twelve structures cover 0 to 59. Each structure opens with a
                            // date-time item followed by four 32-bit unsigned values.
                            IEDLMSModelArray lLoadProfileLoadProfile1LinkedLoadProfileArray = EGCommsCommon.NewDLMSModelArray(0, 12);
                            for (int i = 0; i < 12; i++)
                            {
                                IEDLMSModelStructure lStruct = EGCommsCommon.NewDLMSModelStructure();
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(i * 5 + 0)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 5 + 1)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 5 + 2)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 5 + 3)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 5 + 4)));
                                ((IEDLMSModelStructure)lLoadProfileLoadProfile1LinkedLoadProfileArray).Items.Add(lStruct);
                            }
                            return lLoadProfileLoadProfile1LinkedLoadProfileArray;
                        case 3:
                            // Builds seventeen structures of four items: a 16-bit value, an octet
                            // string with size argument 6, a signed 8-bit value and another 16-bit
                            // value. These are also numbered from 0, giving 0 to 67, with i=16
                            // covering 64 to 67.
                            IEDLMSModelArray lLoadProfileLoadProfile1RegisterArray = EGCommsCommon.NewDLMSModelArray(0, 17);
                            for (int i = 0; i < 17; i++)
                            {
                                IEDLMSModelStructure lStruct = EGCommsCommon.NewDLMSModelStructure();
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 0)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 6));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2)));
                                lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));
                                ((IEDLMSModelStructure)lLoadProfileLoadProfile1RegisterArray).Items.Add(lStruct);
                            }
                            return lLoadProfileLoadProfile1RegisterArray;
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        default:
                            break;
                    }
                    break;
            }

            // Reached for any unmatched instance ID, and for any unlisted element number under the
            // three matched IDs. The base class's result is returned unchanged.
            return base.GetDLMSAttributeModel(pElement);
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Reads ERMDAM660AS220.MeterName on each access instead of storing it, so there is no
        /// backing field to keep in step.
        /// </summary>
        public override string Name
        {
            get
            {
                return ERMDAM660AS220.MeterName;
            }
        }

        #endregion
    }
}
