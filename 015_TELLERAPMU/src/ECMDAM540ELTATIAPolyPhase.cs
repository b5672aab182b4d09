/*
 * Describes one poly-phase meter variant on top of ECMDAM540Base: how its attributes are typed,
 * and which clients may read or write some of them. GetDLMSAttributeModel takes an element,
 * matches its instance ID and then its attribute number, and builds a tree of typed DLMS model
 * items: scalars, structures and arrays of structures. It hands every ID or attribute it does not
 * list to the base class. The two access-mode overrides take the element, logical device and
 * client ID, return a fixed mode for a few listed combinations, and otherwise also defer to the
 * base. Name and GetMeterType return constants, and the class declares no fields, so each result
 * depends only on the arguments.
 */
using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// This class defines the specific items relevant to the COSEM Logical Devices that either
    /// exist in the normal COSEM LN components of the Slave meter, or the Private Elements that
    /// have been defined for the Device Type.
    /// </summary>
    public class ECMDAM540ELTATIAPolyPhase : ECMDAM540Base
    {


        #region COSEM Processing and Modelling

        /// <summary>
        /// Returns the fixed value ERMDAM540ELTATIA.AM540PolyPhase, so every instance of this class
        /// reports the same name.
        /// </summary>
        public override string Name
        {
            get { return ERMDAM540ELTATIA.AM540PolyPhase; }
        }

        /// <summary>
        /// The outer switch picks the object by its InstanceID string, and the inner switch picks
        /// the attribute by pElement.Element. Each matched case returns at once, so control reaches
        /// the closing base call only when the ID is not listed or the attribute number has no
        /// case, for example attribute 23 of the first object or attribute 0 of any object. The
        /// first argument of each factory call is an item index, and inside an array it keeps
        /// counting across elements instead of restarting for each structure.
        /// </summary>
        public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
        {
            // A C# string switch compares exactly and is case-sensitive, so an ID in another
            // letter case or of another length matches nothing. A null ID matches no case either,
            // and all of these go to the base call.
            string idString = pElement.InstanceID;
            // Use a switch, not the compiler may make it efficient
            switch (idString)
            {
				// Data SBel PhaseSetupL1L2L3 (E.5.17)
                case "00001D0100FF":
					// Attributes 1 to 22 are modelled for this object; any other number breaks out
					// to the base class.
					switch (pElement.Element)
					{
						// Stand-alone scalar attributes pass index 1 because they have no sibling
						// members to number; only members of structures and arrays get larger
						// indices.
						case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6); // logical_name : OCTET_STRING
						case 2: return EGCommsCommon.NewDLMSModelUnsigned16(1); // w_n_power : long-unsigned
						case 3: return EGCommsCommon.NewDLMSModelUnsigned16(1); // an_composition : long-unsigned
						case 4: return EGCommsCommon.NewDLMSModelUnsigned16(1); // w_unbalanced_load : long-unsigned
						case 5: // cal_coeff : array calibration_register (E.6.70)
							// The second argument, 2, equals the loop bound below. Every array in
							// this method keeps those two numbers equal, so change them together.
							IEDLMSModelArray m_array500060000cal_coeff = EGCommsCommon.NewDLMSModelArray(0, 2, false);
							// The array's Items list is reached by casting it to
							// IEDLMSModelStructure, the same list plain structures use, and each
							// pass appends one two-member structure.
							for (int j = 0; j < 2; j++)
							{
								IEDLMSModelStructure dlmsStruct500060034 = EGCommsCommon.NewDLMSModelStructure();
								// Indices run on across the array: j = 0 gives 1 and 2, and j = 1
								// gives 3 and 4, so the four members get distinct numbers from 1
								// to 4.
								dlmsStruct500060034.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(j * 2 + 1))); // register_number : unsigned
								dlmsStruct500060034.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(j * 2 + 2), 16)); // register_value : OCTET_STRING
								((IEDLMSModelStructure)m_array500060000cal_coeff).Items.Add(dlmsStruct500060034);
							}
							return m_array500060000cal_coeff;
						case 6: return EGCommsCommon.NewDLMSModelUnsigned32(1); // w_parity_error : double-long-unsigned
						case 7: return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1, 72); // dw_u_angle : BIT-STRING
						case 8: return EGCommsCommon.NewDLMSModelUnsigned8(1); // by_w_status_res_l_end : unsigned
						case 9: return EGCommsCommon.NewDLMSModelUnsigned8(1); // u_to_next_power_up : unsigned
						case 10: return EGCommsCommon.NewDLMSModelUnsigned8(1); // flag_bln_power_up_contr : unsigned
						case 11: // w_mask_harmonic_registers : array mask_harmonic
							// Twenty structures of eleven members each, so the member indices
							// below cover 1 to 220.
							IEDLMSModelArray m_array508090000w_mask_harmonic_registers = EGCommsCommon.NewDLMSModelArray(0, 20, false);
							for (int i = 0; i < 20; i++) 
							{
								IEDLMSModelStructure dlmsStruct508090482w_mask_harmonic_registers = EGCommsCommon.NewDLMSModelStructure();
								// With a stride of 11, the first member of element i is i*11+1.
								// For example, i = 0 gives 1, and i = 19 gives 210, with that
								// element's last member, i*11+11, at 220.
								dlmsStruct508090482w_mask_harmonic_registers.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 11 + 1))); // w_number_harmonic : long-unsigned
								dlmsStruct508090482w_mask_harmonic_registers.Items.Add(EGCommsCommon.NewDLMSModelBoolean((uint)(i * 11 + 2))); // b_active : boolean
								dlmsStruct508090482w_mask_harmonic_registers.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading((uint)(i * 11 + 3), 8)); // y_u_register : BIT-STRING
								dlmsStruct508090482w_mask_harmonic_registers.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 11 + 4))); // by_percent_montitor : unsigned
								dlmsStruct508090482w_mask_harmonic_registers.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 11 + 5))); // b_angle : integer
								dlmsStruct508090482w_mask_harmonic_registers.Items.Add(EGCommsCommon.NewDLMSModelBoolean((uint)(i * 11 + 6))); // b_state_enable : boolean
								dlmsStruct508090482w_mask_harmonic_registers.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading((uint)(i * 11 + 7), 24)); // y_person_phase : BIT-STRING
								dlmsStruct508090482w_mask_harmonic_registers.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 11 + 8))); // by_harm_neg_sign : unsigned
								dlmsStruct508090482w_mask_harmonic_registers.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 11 + 9))); // by_harm_mask_power : unsigned
								dlmsStruct508090482w_mask_harmonic_registers.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 11 + 10))); // by_harm_mask_harm : unsigned
								dlmsStruct508090482w_mask_harmonic_registers.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 11 + 11))); // by_harm_mask_ldn : unsigned
								((IEDLMSModelStructure)m_array508090000w_mask_harmonic_registers).Items.Add(dlmsStruct508090482w_mask_harmonic_registers);
							}
							return m_array508090000w_mask_harmonic_registers;
						case 12: return EGCommsCommon.NewDLMSModelUnsigned8(1); // w_revision_object_list : unsigned
						case 13: return EGCommsCommon.NewDLMSModelUnsigned8(1); // u_temper : unsigned
						case 14: return EGCommsCommon.NewDLMSModelUnsigned8(1); // by_count_pulse_power : unsigned
						case 15: return EGCommsCommon.NewDLMSModelUnsigned8(1); // by_first_channel_power : unsigned
						case 16: return EGCommsCommon.NewDLMSModelUnsigned8(1); // by_num_base_channel_power : unsigned
						case 17: return EGCommsCommon.NewDLMSModelUnsigned8(1); // by_num_channel_power : unsigned
						case 18: return EGCommsCommon.NewDLMSModelUnsigned8(1); // by_energic_time : unsigned
						case 19: return EGCommsCommon.NewDLMSModelUnsigned8(1); // by_sign_power : unsigned
						case 20: return EGCommsCommon.NewDLMSModelUnsigned8(1); // by_mask_harmonic_static : unsigned
						case 21: return EGCommsCommon.NewDLMSModelUnsigned8(1); // by_mask_harmonic_round : unsigned
						case 22: return EGCommsCommon.NewDLMSModelUnsigned8(1); // flag_bln_high_low_power_range : unsigned
					}
					// Reached only when the attribute number has no case above; it leaves the
					// outer switch and falls to the base class.
					break;

				// Data SBel SnapshotL1L2L3 (E.5.18)
				case "00001D0200FF":
					// Attributes 1 to 19 are modelled for this object.
					switch (pElement.Element)
					{
					   case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6); // logical_name : OCTET_STRING
					   case 2: return EGCommsCommon.NewDLMSModelUnsigned8(1); // by_number_block : unsigned
					   case 3: return EGCommsCommon.NewDLMSModelUnsigned8(1); // by_free_flash1 : unsigned
					   case 4: return EGCommsCommon.NewDLMSModelUnsigned8(1); // by_prg_number : unsigned
					   case 5: // b_high_order_harmonic_memor : array high_order_harmonic_memory
						   IEDLMSModelArray m_array527080000b_high_order_harmonic_memor = EGCommsCommon.NewDLMSModelArray(0, 75, false);
						   // Seventy-five elements of six members at stride 6: element l runs from
						   // l*6+1 to l*6+6, so l = 0 gives 1 to 6 and l = 74 ends at 450.
						   for (int l = 0; l < 75; l++)
						   {
							   IEDLMSModelStructure dlmsStruct527081002b_high_order_harmonic_memor = EGCommsCommon.NewDLMSModelStructure();
							   dlmsStruct527081002b_high_order_harmonic_memor.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(l * 6 + 1))); // by_phase_switcher : unsigned
							   dlmsStruct527081002b_high_order_harmonic_memor.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(l * 6 + 2))); // by_number_splines : unsigned
							   dlmsStruct527081002b_high_order_harmonic_memor.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(l * 6 + 3))); // by_number_harmonic : unsigned
							   dlmsStruct527081002b_high_order_harmonic_memor.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(l * 6 + 4))); // dw_power : double-long-unsigned
							   dlmsStruct527081002b_high_order_harmonic_memor.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(l * 6 + 5))); // dw_last_power : double-long-unsigned
							   dlmsStruct527081002b_high_order_harmonic_memor.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(l * 6 + 6), 16)); // a_end_position : OCTET_STRING
							   ((IEDLMSModelStructure)m_array527080000b_high_order_harmonic_memor).Items.Add(dlmsStruct527081002b_high_order_harmonic_memor);
						   }
						   return m_array527080000b_high_order_harmonic_memor;
					   case 6: // phase_harmonic_snapshot : array kal_snapshot_harmonic (E.5.24)
						   // Unlike the other arrays, this one holds a single structure built
						   // without a loop, so its fourteen members use the fixed indices 1 to
						   // 14. A second element would need the stride pattern used elsewhere to
						   // keep indices distinct.
						   IEDLMSModelArray m_array560000000phase_harmonic_snapshot = EGCommsCommon.NewDLMSModelArray(0, 1, false);
						   IEDLMSModelStructure dlmsStruct560000962phase_harmonic_snapshot = EGCommsCommon.NewDLMSModelStructure();
						   dlmsStruct560000962phase_harmonic_snapshot.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(1)); // by_kal_phase_connected : unsigned (phase_connection_type)
						   dlmsStruct560000962phase_harmonic_snapshot.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2)); // w_kal_phase_sequence : long-unsigned
						   dlmsStruct560000962phase_harmonic_snapshot.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(3)); // by_kal_circuit_error : unsigned
						   dlmsStruct560000962phase_harmonic_snapshot.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(4)); // by_block_number : unsigned
						   dlmsStruct560000962phase_harmonic_snapshot.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(5)); // by_phase_number : unsigned
						   dlmsStruct560000962phase_harmonic_snapshot.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(6)); // by_virt_number : unsigned
						   dlmsStruct560000962phase_harmonic_snapshot.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(7)); // by_phase_sequence : unsigned
						   dlmsStruct560000962phase_harmonic_snapshot.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(8)); // by_kal_frequency : unsigned
						   dlmsStruct560000962phase_harmonic_snapshot.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(9)); // by_kal_vol : unsigned
						   dlmsStruct560000962phase_harmonic_snapshot.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(10)); // by_kal_cur : unsigned
						   dlmsStruct560000962phase_harmonic_snapshot.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(11)); // w_kal_angle : long-unsigned
						   dlmsStruct560000962phase_harmonic_snapshot.Items.Add(EGCommsCommon.NewDLMSModelBoolean(12)); // by_kal_on_start : boolean
						   dlmsStruct560000962phase_harmonic_snapshot.Items.Add(EGCommsCommon.NewDLMSModelBoolean(13)); // by_kal_challeng : boolean
						   dlmsStruct560000962phase_harmonic_snapshot.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(14)); // by_kal_retain : unsigned
						   ((IEDLMSModelStructure)m_array560000000phase_harmonic_snapshot).Items.Add(dlmsStruct560000962phase_harmonic_snapshot);
						   return m_array560000000phase_harmonic_snapshot;
					   case 7: return EGCommsCommon.NewDLMSModelUnsigned16(1); // by_kal_composition : long-unsigned
					   case 8: // by_kal_cur_content : array kal_phase_content
						   IEDLMSModelArray m_array567082582by_kal_cur_content = EGCommsCommon.NewDLMSModelArray(0, 150, false);
						   // One hundred fifty elements at stride 6 give indices 1 to 900, the
						   // widest range in this method; k = 149 covers 895 to 900.
						   for (int k = 0; k < 150; k++)
						   {
							   IEDLMSModelStructure dlmsStruct567082854by_kal_cur_content = EGCommsCommon.NewDLMSModelStructure();
							   dlmsStruct567082854by_kal_cur_content.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(k * 6 + 1))); // w_coupling_capasitor_u : long-unsigned
							   dlmsStruct567082854by_kal_cur_content.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(k * 6 + 2))); // w_kal_pws : long-unsigned
							   dlmsStruct567082854by_kal_cur_content.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(k * 6 + 3))); // w_kal_qws : long-unsigned
							   dlmsStruct567082854by_kal_cur_content.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(k * 6 + 4))); // by_kal_qws_dir : unsigned
							   dlmsStruct567082854by_kal_cur_content.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(k * 6 + 5))); // by_kal_pws_dir : unsigned
							   dlmsStruct567082854by_kal_cur_content.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(k * 6 + 6))); // w_kal_mask : long-unsigned
							   ((IEDLMSModelStructure)m_array567082582by_kal_cur_content).Items.Add(dlmsStruct567082854by_kal_cur_content);
						   }
						   return m_array567082582by_kal_cur_content;
					   case 9: // by_kal_masks : array kal_masks
						   // Sixteen elements of five members at stride 5, so i = 0 covers 1 to 5
						   // and i = 15 covers 76 to 80.
						   IEDLMSModelArray m_array574082854by_kal_masks = EGCommsCommon.NewDLMSModelArray(0, 16, false);
						   for (int i = 0; i < 16; i++)
						   {
							   IEDLMSModelStructure dlmsStruct574082852by_kal_masks = EGCommsCommon.NewDLMSModelStructure();
							   dlmsStruct574082852by_kal_masks.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading((uint)(i * 5 + 1), 1)); // by_kal_phase_minus : BIT-STRING
							   dlmsStruct574082852by_kal_masks.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 5 + 2))); // by_kal_phase : unsigned
							   dlmsStruct574082852by_kal_masks.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 5 + 3), 16)); // a_end_kal_mask : OCTET_STRING
							   dlmsStruct574082852by_kal_masks.Items.Add(EGCommsCommon.NewDLMSModelBoolean((uint)(i * 5 + 4))); // b_od_on_off : boolean
							   dlmsStruct574082852by_kal_masks.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 5 + 5))); // w_block_num : long-unsigned
							   ((IEDLMSModelStructure)m_array574082854by_kal_masks).Items.Add(dlmsStruct574082852by_kal_masks);
						   }
						   return m_array574082854by_kal_masks;
					   case 10: // by_snapshot_highest_harmonic : array snapshot_highest_harmonic
						   // Twenty two-member elements at stride 2, giving indices 1 to 40.
						   IEDLMSModelArray m_array581080000by_snapshot_highest_harmonic = EGCommsCommon.NewDLMSModelArray(0, 20, false);
						   for (int i = 0; i < 20; i++)
						   {
							   IEDLMSModelStructure dlmsStruct581080964by_snapshot_highest_harmonic = EGCommsCommon.NewDLMSModelStructure();
							   dlmsStruct581080964by_snapshot_highest_harmonic.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 2 + 1))); // w_number_harmonic : long-unsigned
							   dlmsStruct581080964by_snapshot_highest_harmonic.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 2 + 2))); // w_pos_harmonic : long-unsigned
							   ((IEDLMSModelStructure)m_array581080000by_snapshot_highest_harmonic).Items.Add(dlmsStruct581080964by_snapshot_highest_harmonic);
						   }
						   return m_array581080000by_snapshot_highest_harmonic;
					   case 11: // w_minimum_ldn : array min_ldn
						   IEDLMSModelArray m_array586080000w_minimum_ldn = EGCommsCommon.NewDLMSModelArray(0, 20, false);
						   // Stride 3 over twenty elements: i = 0 gives 1, 2 and 3, and i = 19
						   // gives 58, 59 and 60.
						   for (int i = 0; i < 20; i++)
						   {
							   IEDLMSModelStructure dlmsStruct586080904w_minimum_ldn = EGCommsCommon.NewDLMSModelStructure();
							   dlmsStruct586080904w_minimum_ldn.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 3 + 1))); // w_min_ldn : long-unsigned
							   dlmsStruct586080904w_minimum_ldn.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 3 + 2))); // by_compensate_passive : unsigned
							   dlmsStruct586080904w_minimum_ldn.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 3 + 3))); // w_compensate_reactive : long-unsigned
							   ((IEDLMSModelStructure)m_array586080000w_minimum_ldn).Items.Add(dlmsStruct586080904w_minimum_ldn);
						   }
						   return m_array586080000w_minimum_ldn;
					   case 12: // by_phase_position : array phase_position
						   IEDLMSModelArray m_array589080000by_phase_position = EGCommsCommon.NewDLMSModelArray(0, 16, false);
						   // Each element is a one-member structure, so the stride is 1 and the
						   // indices are simply 1 to 16, one per element.
						   for (int i = 0; i < 16; i++)
						   {
							   IEDLMSModelStructure dlmsStruct589080964by_phase_position = EGCommsCommon.NewDLMSModelStructure();
							   dlmsStruct589080964by_phase_position.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i + 1))); // w_phase_pos : long-unsigned
							   ((IEDLMSModelStructure)m_array589080000by_phase_position).Items.Add(dlmsStruct589080964by_phase_position);
						   }
						   return m_array589080000by_phase_position;
					   case 13: return EGCommsCommon.NewDLMSModelUnsigned16(1); // w_quant_kal : long-unsigned
					   case 14: return EGCommsCommon.NewDLMSModelUnsigned8(1); // by_mask_harmonic_o_g : unsigned
					   case 15: return EGCommsCommon.NewDLMSModelUnsigned8(1); // by_first_harmonic_number : unsigned
					   case 16: return EGCommsCommon.NewDLMSModelUnsigned8(1); // by_first_harmonic_text : unsigned
					   case 17: return EGCommsCommon.NewDLMSModelUnsigned16(1); // w_capasitor_composition : long-unsigned
					   case 18: return EGCommsCommon.NewDLMSModelBoolean(1); // b_fl_add_channel_after : boolean
					   // The enum attribute is built with index 1, like the other stand-alone
					   // scalars.
					   case 19: return EGCommsCommon.NewDLMSModelEnum(1); // enum
				   }
				   break;

				// Data SBel AlreadyL1L2L3(E.5.20)
				case "0000620100FF":
					// Attributes 1 to 4 are modelled for this object; 5 and above go to the base
					// class.
					switch (pElement.Element)
					{
						case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6); // logical_name : OCTET_STRING
						case 2: // u_work_price : array work_price_type
							// Twelve elements of nine members each, sized to match the loop bound
							// of 12 below.
							IEDLMSModelArray m_array620020000u_work_price = EGCommsCommon.NewDLMSModelArray(0, 12, false);
							for (int i = 0; i < 12; i++)
							{
								IEDLMSModelStructure dlmsStruct620020564u_work_price = EGCommsCommon.NewDLMSModelStructure();
								// Here the indices start at zero. Element i runs from i*9 to
								// i*9+8, so i = 0 gives 0 to 8 and i = 11 gives 99 to 107, whereas
								// the arrays of the other objects start at 1.
								dlmsStruct620020564u_work_price.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(i * 9))); // dw_date_time : date-time
								dlmsStruct620020564u_work_price.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 9 + 1))); // by_a_positive_work_rate1 : double-long-unsigned
								dlmsStruct620020564u_work_price.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 9 + 2))); // by_a_positive_work_rate2 : double-long-unsigned
								dlmsStruct620020564u_work_price.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 9 + 3))); // by_a_negative_work_rate1 : double-long-unsigned
								dlmsStruct620020564u_work_price.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 9 + 4))); // by_a_negative_work_rate2 : double-long-unsigned
								dlmsStruct620020564u_work_price.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 9 + 5))); // dw_a_money : double-long-unsigned
								dlmsStruct620020564u_work_price.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(i * 9 + 6))); // dw_date_time_money : date-time
								dlmsStruct620020564u_work_price.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 9 + 7))); // dw_a_last_view_money : double-long-unsigned
								dlmsStruct620020564u_work_price.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(i * 9 + 8))); // dw_date_time_last_view_money : date-time
								((IEDLMSModelStructure)m_array620020000u_work_price).Items.Add(dlmsStruct620020564u_work_price);
							}
							return m_array620020000u_work_price;
						case 3: // cost_price : array work_cost_type
							// Seventeen elements of four members each, sized to match the loop
							// bound below.
							IEDLMSModelArray m_array623020000cost_price = EGCommsCommon.NewDLMSModelArray(0, 17, false);
							for (int i = 0; i < 17; i++)
							{
								IEDLMSModelStructure dlmsStruct623020564cost_price = EGCommsCommon.NewDLMSModelStructure();
								// This array is also zero-based, at stride 4: i = 0 gives 0 to 3,
								// and i = 16 gives 64 to 67.
								dlmsStruct623020564cost_price.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4))); // w_cost_reg_num : long-unsigned
								dlmsStruct623020564cost_price.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 6)); // a_cost_price : OCTET_STRING
								dlmsStruct623020564cost_price.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2))); // by_cost_pow10_core : integer
								dlmsStruct623020564cost_price.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3))); // w_cost_num_period : long-unsigned
								((IEDLMSModelStructure)m_array623020000cost_price).Items.Add(dlmsStruct623020564cost_price);
							}
							return m_array623020000cost_price;
						// Stand-alone scalar with index 1, like the first attribute of each
						// object.
						case 4: return EGCommsCommon.NewDLMSModelUnsigned32(1); // by_a_metsca_rate_coeff : double-long-unsigned
					}
					break;
                
                // Data AM540 JobBits of $00 (F.6.1)
                case "0000110000FF":
                    // Attributes 1 to 11 are modelled for this object; several carry only a type
                    // comment and no field name.
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6); // logical_name : OCTET_STRING
                        // A single structure rather than an array, so its three members use the
                        // fixed indices 1, 2 and 3.
                        case 2: // pass : structure password (F.6.9)
                            IEDLMSModelStructure dlmsStruct176020614 = EGCommsCommon.NewDLMSModelStructure();
                            dlmsStruct176020614.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1)); // client_level : long-unsigned
                            dlmsStruct176020614.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 6)); // pass : OCTET_STRING
                            dlmsStruct176020614.Items.Add(EGCommsCommon.NewDLMSModelInteger8(3)); // zn : integer
                            return dlmsStruct176020614;
                        case 3: return EGCommsCommon.NewDLMSModelUnsigned32(1); // co_prog_write_count : double-long-unsigned
                        case 4: return EGCommsCommon.NewDLMSModelUnsigned32(1); // co_prog_read_count : double-long-unsigned
                        case 5: return EGCommsCommon.NewDLMSModelUnsigned32(1); // w_temper_count : double-long-unsigned
                        case 6: return EGCommsCommon.NewDLMSModelUnsigned32(1); // w_temper_time : double-long-unsigned
                        case 7: return EGCommsCommon.NewDLMSModelUnsigned32(1); // double-long-unsigned
                        // Another lone structure, indexed 1 to 3 in the same way as attribute 2.
                        case 8: // structure
                            IEDLMSModelStructure dlmsStructJobBitsElement8 = EGCommsCommon.NewDLMSModelStructure();
                            dlmsStructJobBitsElement8.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1)); // long-unsigned
                            dlmsStructJobBitsElement8.Items.Add(EGCommsCommon.NewDLMSModelDateTime(2)); // date-time
                            dlmsStructJobBitsElement8.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(3)); // double-long-unsigned
                            return dlmsStructJobBitsElement8;
                        case 9: // array long-unsigned
                            // The array holds bare long-unsigned items, not structures, and again
                            // its second argument, 5, matches the loop bound.
                            IEDLMSModelArray m_arrayJobBitsElement9 = EGCommsCommon.NewDLMSModelArray(0, 5, false);
                            // The counter is uint, so i + 1 goes to NewDLMSModelUnsigned16 without
                            // a cast and yields 1 to 5.
                            for (uint i = 0; i < 5; i++)
                            {
                                ((IEDLMSModelStructure)m_arrayJobBitsElement9).Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i + 1)); // long-unsigned
                            }
                            return m_arrayJobBitsElement9;
                        case 10: return EGCommsCommon.NewDLMSModelBoolean(1); // boolean
                        // A structure that itself holds two structures, appended to Items directly
                        // rather than through an array.
                        case 11: // contr_time : structure control_time_jobbits
                            IEDLMSModelStructure dlmsStruct189072584contr_time = EGCommsCommon.NewDLMSModelStructure();
                            // The inner members are numbered at stride 2: 1 and 2 for i = 0, and 3
                            // and 4 for i = 1.
                            for (int i = 0; i < 2; i++)
                            {
                                IEDLMSModelStructure dlmsStruct189072962contr_time = EGCommsCommon.NewDLMSModelStructure();
                                dlmsStruct189072962contr_time.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 2 + 1), 6)); // a_control_date_time : OCTET_STRING
                                dlmsStruct189072962contr_time.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 2 + 2))); // w_time_ali : long-unsigned
                                dlmsStruct189072584contr_time.Items.Add(dlmsStruct189072962contr_time);
                            }
                            return dlmsStruct189072584contr_time;
                    }
                    break;
            }
            // The fallback for every unmatched instance ID and attribute number; whatever the base
            // class returns is passed on unchanged.
            return base.GetDLMSAttributeModel(pElement);
        }

        /// <summary>
        /// Overrides the access mode for attributes of one object when the association uses logical
        /// device 1 or 45. Each flag requires one of those devices and one specific client ID, and
        /// a call carries one client ID, so at most one flag is true and the order of the tests
        /// does not change the result. For example, device 45 with client 16 gives ReadAndWrite for
        /// attribute 2, but attribute 1 for the same client falls to the base.
        /// </summary>
        protected override ENAttributeAccessMode GetCustomCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            bool customERCCAGroup16 = ((pLogicalDevice == 1) || (pLogicalDevice == 45)) && (pClientID == 16);
            bool customERCCAGroup2 = ((pLogicalDevice == 1) || (pLogicalDevice == 45)) && (pClientID == 2);
            bool customERCCAGroup5 = ((pLogicalDevice == 1) || (pLogicalDevice == 45)) && (pClientID == 5);
            bool customERCCAGroup6 = ((pLogicalDevice == 1) || (pLogicalDevice == 45)) && (pClientID == 6);
            bool customERCCAGroup7 = ((pLogicalDevice == 1) || (pLogicalDevice == 45)) && (pClientID == 7);
            bool customERCCAGroup103 = ((pLogicalDevice == 1) || (pLogicalDevice == 45)) && (pClientID == 103);
            bool customERCCAGroup1 = ((pLogicalDevice == 1) || (pLogicalDevice == 45)) && (pClientID == 1);
            string idString = pElement.InstanceID;
            // Only this instance ID is customised here; any other ID skips straight to the base
            // call.
            if (idString == "0000010000FF")
            {
                switch (pElement.Element)
                {
                    // Attribute 2 is the only case that lists client 16, and the only one that
                    // client 16 is allowed to write here.
                    case 2:
                        if (customERCCAGroup1 || customERCCAGroup7 || customERCCAGroup6 || customERCCAGroup2 || customERCCAGroup5 || customERCCAGroup16)
                            return ENAttributeAccessMode.ReadAndWrite;
                        break;
                    // -121 shares its branch with attributes 1, 4 and 9; the element number is
                    // signed, so a negative value is matched like any other.
                    case -121:
                    case 1:
                    case 4:
                    case 9:
                        if (customERCCAGroup1 || customERCCAGroup7 || customERCCAGroup6 || customERCCAGroup2 || customERCCAGroup5)
                            return ENAttributeAccessMode.ReadOnly;
                        break;
                    // These attributes are writable for the same five clients as the read-only
                    // group. Client 16 is absent from both lists, so for these attributes it gets
                    // whatever the base class decides.
                    case 3:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                        if (customERCCAGroup1 || customERCCAGroup7 || customERCCAGroup6 || customERCCAGroup2 || customERCCAGroup5)
                            return ENAttributeAccessMode.ReadAndWrite;
                        break;
                }
            }
            // Reached for any unlisted ID, attribute, client or logical device, and after each
            // inner break.
            return base.GetCustomCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Follows the same pattern as the custom override, but only for logical device 1, so a
        /// client on device 45 gets none of these modes and falls to the base. Four objects are
        /// matched by exact instance ID. Within each, the attribute number selects which clients
        /// are refused, limited to reading or allowed to write. Each flag names one client ID, so
        /// the flags exclude each other and the order of the if statements does not change the
        /// result.
        /// </summary>
        protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            bool customERCCAGroup16 = (pLogicalDevice == 1) && (pClientID == 16);
            bool customERCCAGroup6 = (pLogicalDevice == 1) && (pClientID == 6);
            bool customERCCAGroup1 = (pLogicalDevice == 1) && (pClientID == 1);
            bool customPASSGroup = (pLogicalDevice == 1) && (pClientID == 0);
            bool customERCCAGroup2 = (pLogicalDevice == 1) && (pClientID == 2);
            bool customERCCAGroup5 = (pLogicalDevice == 1) && (pClientID == 5);
            bool customERCCAGroup7 = (pLogicalDevice == 1) && (pClientID == 7);
            bool customERCCAGroup3 = (pLogicalDevice == 1) && (pClientID == 3);
            string idString = pElement.InstanceID;
            switch (idString)
            {
                // JobBits
                case "0000110000FF":
                    switch (pElement.Element)
                    {
                        // Case labels of one attribute group share a body, so adding an attribute
                        // number here gives it the same rules as 1, 2, 3, 10 and 11.
                        case 1:
                        case 2:
                        case 3:
                        case 10:
                        case 11:
                            // Clients 16, 2, 7 and 3 are refused these attributes, while 5, 6 and
                            // 1 may read them; any other client ID goes to the base.
                            if (customERCCAGroup16 || customERCCAGroup2 || customERCCAGroup7 || customERCCAGroup3)
                                return ENAttributeAccessMode.NoAccess;
                            if (customERCCAGroup5 || customERCCAGroup6 || customERCCAGroup1)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        // Attributes 4 to 9 refuse the same four clients but let clients 5, 6 and
                        // 1 write.
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                            if (customERCCAGroup16 || customERCCAGroup2 || customERCCAGroup7 || customERCCAGroup3)
                                return ENAttributeAccessMode.NoAccess;
                            if (customERCCAGroup5 || customERCCAGroup6 || customERCCAGroup1)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;

                // Associations
                case "00002C0000FF":
                    // This object is keyed only on logical device 1, like the rest of this method.
                    switch (pElement.Element)
                    {
                        // Only client 6 is given a mode for attributes 1 and 2; every other
                        // client, including 1 and 16, falls to the base for them.
                        case 1:
                        case 2:
                            if (customERCCAGroup6)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        // Client 16 is refused and client 1 may only read. Client 6 is not listed,
                        // so for these attributes it takes the base class's mode.
                        case 3:
                        case 4:
                        case 6:
                        case 7:
                            if (customERCCAGroup16)
                                return ENAttributeAccessMode.NoAccess;
                            if (customERCCAGroup1)
                                return ENAttributeAccessMode.ReadOnly;
                            break;

                        // Attribute 5 is the one association attribute that both client 1 and
                        // client 6 may write.
                        case 5:
                            if (customERCCAGroup16)
                                return ENAttributeAccessMode.NoAccess;
                            if (customERCCAGroup1 || customERCCAGroup6)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;

                // PrivateLogicalDeviceName
                case "00000F0002FF":
                    switch (pElement.Element)
                    {
                        // Attributes 1 and 2 are hidden from clients 6 and 1. Client 16 is not
                        // mentioned for them and falls to the base.
                        case 1:
                            if (customERCCAGroup6 || customERCCAGroup1)
                                return ENAttributeAccessMode.NoAccess;
                            break;
                        case 2:
                            if (customERCCAGroup6 || customERCCAGroup1)
                                return ENAttributeAccessMode.NoAccess;
                            break;
                        // From attribute 3 onwards client 16 is refused, and clients 6 and 1 can
                        // read attribute 3.
                        case 3:
                            if (customERCCAGroup16)
                                return ENAttributeAccessMode.NoAccess;
                            if (customERCCAGroup6 || customERCCAGroup1)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        // Same refusal for client 16 as attribute 3, but clients 6 and 1 can also
                        // write attribute 4.
                        case 4:
                            if (customERCCAGroup16)
                                return ENAttributeAccessMode.NoAccess;
                            if (customERCCAGroup6 || customERCCAGroup1)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;

                // Profile1440Allow (F.4.6)
                case "0101000200FF":
                    // Attributes 1 and 2 are read-only for clients 6, 1, 5, 7 and 2. Clients 16
                    // and 3 are not listed, and attributes 3 and above have no case, so all of
                    // those go to the base.
                    switch (pElement.Element)
                    {
						case 1:
						case 2:
							if (customERCCAGroup6 || customERCCAGroup1 || customERCCAGroup5 || customERCCAGroup7 || customERCCAGroup2) return ENAttributeAccessMode.ReadOnly;
							break;
                    }
                    break;

            }
            // Fallback for unlisted IDs, attributes and clients, and for any logical device other
            // than 1.
            return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Returns the same enum value on every call, with no dependence on instance state or
        /// arguments.
        /// </summary>
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.AM540ELTATIAPolyPhase;
        }
        #endregion 
    }
}
