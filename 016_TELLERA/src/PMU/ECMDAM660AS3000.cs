/*
 * Builds, for one meter model, the typed layout of selected DLMS attributes: given an element, it
 * returns a tree of octet strings, signed and unsigned integers, booleans, bit strings, enums,
 * date-times and arrays of structures. GetDLMSAttributeModel switches first on the element's
 * instance ID string and then on its attribute number, and builds the matching tree fresh on each
 * call. Every item receives a position number; inside arrays these are computed from the row index
 * so that they run on across rows without repeats. Any pair not listed here goes to the base
 * class, and GetMeterType and Name return the fixed type and name of this model.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// Overrides three members of ECMDAM660Base: meter type, name and attribute layouts. Layouts
    /// are overridden only for the instance and element pairs that have cases here, and every other
    /// request still reaches the base implementation.
    /// </summary>
    public class ECMDAM660AS3000 : ECMDAM660Base
    {
        /// <summary>
        /// Returns a constant enum value, so every instance of this class reports the same meter
        /// type whatever its state.
        /// </summary>
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.AM660AS3000;
        }

        /// <summary>
        /// Looks up the layout by pElement.InstanceID first and pElement.Element second. A matched
        /// pair returns a newly built item at once. An unknown instance ID, or a known one whose
        /// element has no case, reaches the base call at the end. pElement is dereferenced before
        /// any check, so a null argument throws NullReferenceException.
        /// </summary>
        public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
        {
            // Scratch variables shared by every array-building case; each case assigns them before
            // use, so nothing carries over from one branch to another.
            IEDLMSModelArray array;
            IEDLMSModelStructure structure;

            // Instance IDs are compared as exact strings, so the caller's value must match
            // character for character, including letter case.
            switch (pElement.InstanceID)
            {
               // Elements 1 to 22 of this instance are modelled here; every scalar element gets
               // position 1 because it is a single item with no siblings.
               case "00001D0100FF":
                     switch (pElement.Element)
                    {
                        // Element 1 is an octet string with second argument 6, the same form used
                        // for element 1 of both other instances below.
                        case 1:
                                 return EGCommsCommon.NewDLMSModelOctetString(1, 6);  
                        case 2:
                                 return EGCommsCommon.NewDLMSModelUnsigned16(1);  
                        case 3:
                                 return EGCommsCommon.NewDLMSModelUnsigned16(1);  
                        case 4:
                                 return EGCommsCommon.NewDLMSModelUnsigned16(1);                         
                        case 5:
                            // Two rows, each a two-field structure. Positions are computed as i *
                            // 2 + k, so row 0 gets 1 and 2 and row 1 gets 3 and 4, and no number
                            // repeats within the array.
                            array = EGCommsCommon.NewDLMSModelArray(0, 2);
                                for (int i = 0; i < 2; i++)
                                {
                                    // A new structure is made on each pass so that every row owns
                                    // its own Items list instead of all rows sharing one.
                                    structure = EGCommsCommon.NewDLMSModelStructure();
                                    structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 2 + 1)));  // allocate 'unsigned num'
                                    structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 2 + 2), 16));       // allocate 'octetstring ObisCode'
                                    array.Items.Add(structure); // 'EventLogFlag'  
                                }
                            return array;
                        case 6:
                                 return EGCommsCommon.NewDLMSModelUnsigned32(1);                                       
                        case 7:
                                 // Bit string with second argument 72, much wider than the 8 and
                                 // 24 used for the bit strings inside element 11's rows.
                                 return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1, 72);                          
                        case 8:
                                 return EGCommsCommon.NewDLMSModelUnsigned16(1);               
                        case 9:
                                 return EGCommsCommon.NewDLMSModelUnsigned16(1);  
                        case 10:
                                 return EGCommsCommon.NewDLMSModelUnsigned16(1);                         
                        case 11:
                            // Twenty rows of eleven fields. Positions follow i * 11 + k with k
                            // from 1 to 11, so row 0 spans 1 to 11 and row 19 spans 210 to 220.
                            // Changing the field count means changing the multiplier too, or
                            // neighbouring rows would share numbers.
                            array = EGCommsCommon.NewDLMSModelArray(0, 20);
                                for (int i = 0; i < 20; i++)
                                {
                                    structure = EGCommsCommon.NewDLMSModelStructure();
                                    structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 11 + 1)));  // allocate 'Event Number '
                                    structure.Items.Add(EGCommsCommon.NewDLMSModelBoolean((uint)(i * 11 +2)));      // allocate 'Status'
                                    // This bit string has second argument 8, while the one at
                                    // field 7 has 24, so the two bit-string fields in a row are
                                    // not the same width.
                                    structure.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading((uint)(i * 11 + 3), 8));      //allocate  'EventStatus'
                                    structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 11 + 4)));       // allocate 'temper' 1byte
                                    structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 11 + 5)));//allocate  'Frequency'
                                    structure.Items.Add(EGCommsCommon.NewDLMSModelBoolean((uint)(i * 11 +6)));      // allocate 'StatusSent'
                                    structure.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading((uint)(i * 11 + 7), 24));      //allocate  'EventStatusSent'
                                    structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 11 + 8)));       // allocate 'temperSent' 1byte  
                                    structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 11 + 9)));       // allocate 'FrequencytSent' 1byte  
                                    structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 11 + 10)));      // allocate 'year' 1byte
                                    structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 11 + 11)));      //allocate  'OriginalLogNumber' 1byte 
                                   array.Items.Add(structure); // 'EventLogFlag'  
                                }
                            return array;  
                        case 12:
                                // Elements 12 to 22 all share the single unsigned-8 shape; each
                                // case still builds and returns its own new item.
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);     
                        case 13:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);     
                        case 14:
                                 return EGCommsCommon.NewDLMSModelUnsigned8(1);     
                        case 15:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1); 
                        case 16:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);                                
                        case 17:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);                      
                        case 18:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);                                    
                        case 19:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 20:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);                        
                        case 21:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);                             
                        case 22:                        
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);  
                    }
                    // Reached only when Element matched none of the cases above; control leaves
                    // the outer switch and falls through to the base lookup.
                    break;

                // Second instance, elements 1 to 19. Unlike the first instance, its elements 2 to
                // 4 are unsigned 8 rather than unsigned 16.
                case "00001D0200FF":
                        switch (pElement.Element)
                        {
                            case 1:
                                 return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                            case 2:
                                 return EGCommsCommon.NewDLMSModelUnsigned8(1);  
                            case 3:
                                 return EGCommsCommon.NewDLMSModelUnsigned8(1);  
                            case 4:
                                 return EGCommsCommon.NewDLMSModelUnsigned8(1);                         
                            case 5:
                                 // 75 rows of six fields numbered i * 6 + k, with k from 1 to 6;
                                 // the last row (i = 74) covers positions 445 to 450.
                                 array = EGCommsCommon.NewDLMSModelArray(0, 75);
                                    for (int i = 0; i < 75; i++)
                                    {
                                        structure = EGCommsCommon.NewDLMSModelStructure();
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 6 + 1)));  // allocate 'number'
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 6 + 2)));  // allocate 'time (in minutes) . It is required to compare duration of holidays as data is present in minutes'
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 6 + 3)));  // allocate 'day'
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 6 + 4)));  // allocate 'NowDayTimestampThisYear'
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 6 + 5)));  // allocate 'LastDayTimestampThisYear'
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 6 + 6), 16));       // allocate 'Associated Time Tariff'
                                        array.Items.Add(structure);
                                    }
                                return array;
                            case 6:
                                     // A one-row array whose positions are written out as 1 to 14
                                     // instead of computed, since there is no loop; a new field
                                     // here would take the next number, 15.
                                     array = EGCommsCommon.NewDLMSModelArray(0, 1); 
                                     structure = EGCommsCommon.NewDLMSModelStructure();
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(1)));  // allocate 'seasonProRmByte'
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(2)));  // allocate 'activate year'
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(3)));  // allocate 'activate month'
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(4)));  // allocate 'activate day'
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(5)));  // allocate 'activate hour'
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(6)));  // allocate 'activate min'
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(7)));       // allocate 'activate second'
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(8)));       // allocate 'dayOfWeek'
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(9)));       // allocate 'deviation'
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(10)));       // allocate 'sourceType'
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(11)));       // allocate 'validity'
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelBoolean((uint)(12)));       // allocate 'execStatus'
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelBoolean((uint)(13)));       // allocate 'defaultExecStatus'
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(14)));       // allocate 'bitPointer'
                                        array.Items.Add(structure);
                                    return array;  
                            case 7:
                                     return EGCommsCommon.NewDLMSModelUnsigned16(1);                                       
                            case 8:
                                     // The largest array in this method: 150 rows of six fields,
                                     // so positions reach 149 * 6 + 6 = 900.
                                     array = EGCommsCommon.NewDLMSModelArray(0, 150);
                                        for (int i = 0; i < 150; i++)
                                        {
                                            structure = EGCommsCommon.NewDLMSModelStructure();
                                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 6 + 1)));  // allocate 'number'
                                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 6 + 2)));
                                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 6 + 3)));
                                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 6 + 4)));
                                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 6 + 5)));
                                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 6 + 6)));
                                            array.Items.Add(structure);
                                        }
                                    return array;               
                            case 9:
                                     // Sixteen rows of five fields numbered i * 5 + k; row 3, for
                                     // example, takes positions 16 to 20.
                                     array = EGCommsCommon.NewDLMSModelArray(0, 16);
                                    for (int i = 0; i < 16; i++)
                                    {
                                        structure = EGCommsCommon.NewDLMSModelStructure();
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading((uint)(i * 5 + 1), 1));
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 5 + 2)));
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 5 + 3), 16));
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelBoolean((uint)(i * 5 + 4)));
                                        structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 5 + 5)));
                                        array.Items.Add(structure);
                                    }
                                        return array; 
                            case 10:
                                     // Twenty pairs of unsigned-16 values; row i holds positions
                                     // 2i + 1 and 2i + 2, ending at 39 and 40 for i = 19.
                                     array = EGCommsCommon.NewDLMSModelArray(0, 20);
                                        for (int i = 0; i < 20; i++)
                                        {
                                            structure = EGCommsCommon.NewDLMSModelStructure();
                                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 2 + 1)));
                                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 2 + 2)));
                                            array.Items.Add(structure);
                                        }
                                    return array; 
                            case 11:
                                     // Twenty three-field rows with positions i * 3 + k, ending at
                                     // 58, 59 and 60 for i = 19.
                                     array = EGCommsCommon.NewDLMSModelArray(0, 20);
                                        for (int i = 0; i < 20; i++)
                                        {
                                            structure = EGCommsCommon.NewDLMSModelStructure();
                                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 3 + 1)));
                                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 3 + 2)));
                                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 3 + 3)));
                                            array.Items.Add(structure);
                                        }
                                        return array; 
                            case 12:
                                     // Sixteen single-field structures. With one field per row the
                                     // step is 1, so positions run 1 to 16, and each value stays
                                     // wrapped in its own structure rather than sitting in a flat
                                     // array of integers.
                                     array = EGCommsCommon.NewDLMSModelArray(0, 16);

                                        for (int i = 0; i < 16; i++)
                                        {
                                            structure = EGCommsCommon.NewDLMSModelStructure();
                                            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i + 1)));
                                            array.Items.Add(structure);
                                        }
                                    return array;  
                            case 13:
                                     return EGCommsCommon.NewDLMSModelUnsigned16(1);                                    
                            case 14:
                                     return EGCommsCommon.NewDLMSModelUnsigned8(1);      
                            case 15:
                                     return EGCommsCommon.NewDLMSModelUnsigned8(1);     
                            case 16:
                                     return EGCommsCommon.NewDLMSModelUnsigned8(1);       
                            case 17:
                                     return EGCommsCommon.NewDLMSModelUnsigned16(1);                                     
                            case 18:
                                     // Elements 18 and 19 are the only scalar boolean and the only
                                     // enum returned anywhere in this method.
                                     return EGCommsCommon.NewDLMSModelBoolean(1);                                          
                            case 19:
                                     return EGCommsCommon.NewDLMSModelEnum(1);  
                        }
                        // As with the first instance, an element with no case leaves through this
                        // break and goes to the base lookup.
                        break;

                    // Third instance, elements 1 to 4. Its two array cases number fields from 0,
                    // not 1, so the first field of the first row is position 0.
                    case "0000620100FF":
                            switch (pElement.Element)
                             {
                                case 1:
                                         return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                                case 2:
                                        
                                        // Twelve rows, each a date-time followed by four
                                        // unsigned-32 values. Positions are i * 5 + k with k from
                                        // 0 to 4, so row 1 holds 5 to 9 and row 11 holds 55 to 59.
                                        array = EGCommsCommon.NewDLMSModelArray(0, 12);
                                                for (int i = 0; i < 12; i++)
                                                {
                                                    structure = EGCommsCommon.NewDLMSModelStructure();
                                                    structure.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(i * 5)));  // allocate 'Timestamp'
                                                    structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 5 + 1)));  // allocate '0.0.96.2.5.1(FF)'
                                                    structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 5 + 2)));  // allocate '0.0.96.2.5.2(FF)'
                                                    structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 5 + 3)));  // allocate '0.0.96.2.5.3(FF)'
                                                    structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 5 + 4)));  // allocate '0.0.96.2.5.4(FF)'
                                                    array.Items.Add(structure); // 'energies'
                                                }
                                        return array;

                                case 3:
                                        // Seventeen four-field rows with positions i * 4 + k and k
                                        // from 0 to 3, so the last row (i = 16) uses 64 to 67.
                                        array = EGCommsCommon.NewDLMSModelArray(0, 17);
                                        for (int i = 0; i < 17; i++)
                                             {
                                                 structure = EGCommsCommon.NewDLMSModelStructure();
                                                 structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4)));
                                                 // This octet string takes second argument 6, the
                                                 // same as the element 1 octet strings, rather than
                                                 // the 16 used in the other instances' rows.
                                                 structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 6));
                                                 structure.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2)));
                                                 structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));
                                                 array.Items.Add(structure); // 'energies'
                                             }
                                        return array;
                                case 4:
                                        return EGCommsCommon.NewDLMSModelUnsigned32(1);                          
                             }

                            break;            
                }

                // Shared fallback for every instance ID or element not handled above; the base
                // class decides what such requests return.
                return base.GetDLMSAttributeModel(pElement);
        }

        /// <summary>
        /// Reads the name from ERMDAM660AS3000.MeterName on every access; this class keeps no field
        /// of its own for it.
        /// </summary>
        public override string Name
        {
            get
            {
                return ERMDAM660AS3000.MeterName;
            }
        }
    }
}
