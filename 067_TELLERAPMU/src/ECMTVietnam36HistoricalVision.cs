/*
 * Describes a meter type that holds its historical data as 36 records spread over the block codes
 * "543", "544" and "548" when the comms method is COMMS_46. DoGetDataMapping turns an item type
 * and an index array into a block code, byte offset, length and data type. The two block-structure
 * methods say how each block is split into pieces for reading and writing, and the offsets from
 * the first must stay inside the record sizes those pieces add up to. Any other comms method, item
 * type or block code goes to the base class, and a record index of 36 or more gets an empty NA
 * mapping.
 */
using System.Windows.Forms;
using Microsoft.Win32;

namespace TELLERA.PMU
{
    /// <summary>
    /// Vietnamese Historical HHF
    /// </summary>
    internal class ECMTVietnam36HistoricalVision : ECMTVietnam36RateBase
    {
        /// <summary>
        /// pIndices[0] always selects one of the 36 records, and for most items pIndices[1] and
        /// pIndices[2] pick a slot inside that record. Offsets are counted from the start of the
        /// named block, so record r begins at r * 615 in "543", r * 66 in "544" and r * 38 in
        /// "548". Those sizes match DoGetReadBlockStructure. pIndices must hold as many entries as
        /// the chosen item reads, because they are indexed directly.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            // Every mapping below applies only to COMMS_46. Any other method skips the switch and
            // goes straight to the base class.
            if( pMethod == ENCommsMethod.COMMS_46 )
            {
                switch( pItemType )
                {
                    // Captured date-times are eight-byte entries from byte 0 of a 615-byte "543"
                    // record, so entry 3 of record 2 is at 2 * 615 + 3 * 8 = 1254. The next item
                    // starts at 80. Only pIndices[0] is checked here, so callers keep inner
                    // indices within the slots.
                    case ENPMUItemType.PIT_DATE_TIME_CAPTURED:
                        {
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "543", ( pIndices[ 0 ] * 615 ) + ( pIndices[ 1 ] * 8 ), 8, ENMeterDataType.MDT_DATE_TIME_1, ENByteOrder.NON_REVERSED, pMethod );

                            // A code of "", zero offset and length and MDT_NA make the result for
                            // an out-of-range record, instead of a fall-through to the base class.
                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_INSTANTANEOUS_HISTORICAL_DATE_TIME:
                        {
                            // Uses the same eight-byte stride as the captured entries, but based
                            // at 80, so its entries run up to the logger entries at 208.
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "543", ( pIndices[ 0 ] * 615 ) + ( pIndices[ 1 ] * 8 ) + 80, 8, ENMeterDataType.MDT_DATE_TIME_1, ENByteOrder.NON_REVERSED, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_CURRENT_LOGGER_DATE_TIME:
                        {
                            // Eight-byte entries from 208, ending at 240 where the billing entries
                            // start.
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "543", ( pIndices[ 0 ] * 615 ) + ( pIndices[ 1 ] * 8 ) + 208, 8, ENMeterDataType.MDT_DATE_TIME_1, ENByteOrder.NON_REVERSED, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_CURRENT_BILLING_DATE_TIME:
                        {
                            // Billing entries use a nine-byte stride: an eight-byte date-time at
                            // 240 + 9n, then the one-byte day count at 248 + 9n. For n = 2 in
                            // record 0 the date is at 258 and the count is at 266.
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "543", ( pIndices[ 0 ] * 615 ) + ( pIndices[ 1 ] * 9 ) + 240, 8, ENMeterDataType.MDT_DATE_TIME_1, ENByteOrder.NON_REVERSED, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_NUMBER_OF_LOGGED_DAYS_SINCE_LAST_BILLING:
                        {
                            // Reads the single byte just after the billing date-time of the same
                            // entry, as a one-byte numeric with no byte-order argument.
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "543", ( pIndices[ 0 ] * 615 ) + ( pIndices[ 1 ] * 9 ) + 248, 1, ENMeterDataType.MDT_NUMERIC_1, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_IMPORT_ENERGY:
                        {
                            // Import energy slots are 12 bytes from 312: a four-byte value, a
                            // one-byte overflow at +4 and a seven-byte date-time at +5.
                            // pIndices[1] steps 36 bytes, which is three slots, and pIndices[2]
                            // steps 12. Record 1, group 2, slot 1 gives 615 + 72 + 12 + 312 =
                            // 1011.
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "543", ( pIndices[ 0 ] * 615 ) + ( pIndices[ 1 ] * 36 ) + ( pIndices[ 2 ] * 12 ) + 312, 4, ENMeterDataType.MDT_INT32, ENByteOrder.NON_REVERSED, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_IMPORT_ENERGY_OVERFLOW:
                        {
                            // Shares the index formula of the energy value, shifted by that
                            // value's four bytes, so the two cases must change together.
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "543", ( pIndices[ 0 ] * 615 ) + ( pIndices[ 1 ] * 36 ) + ( pIndices[ 2 ] * 12 ) + 316, 1, ENMeterDataType.MDT_NUMERIC_1, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_IMPORT_ENERGY_DATE_AND_TIME:
                        {
                            // Seven bytes from +5 close the 12-byte slot. A longer length would
                            // run into the next slot.
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "543", ( pIndices[ 0 ] * 615 ) + ( pIndices[ 1 ] * 36 ) + ( pIndices[ 2 ] * 12 ) + 317, 7, ENMeterDataType.MDT_DATE_TIME_1, ENByteOrder.NON_REVERSED, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_COUNT_HHF_TAMPER_V2:
                        {
                            // From 600 the record holds single fields that use only pIndices[0].
                            // These are a two-byte count, four-byte values at 602 and 606, a
                            // shared byte at 610 and a four-byte count at 611.
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "543", ( pIndices[ 0 ] * 615 ) + 600, 2, ENMeterDataType.MDT_UINT16, ENByteOrder.NON_REVERSED, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_DATE_TIME_CAPTURED_V2:
                        {
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "543", ( pIndices[ 0 ] * 615 ) + 602, 4, ENMeterDataType.MDT_INT32, ENByteOrder.NON_REVERSED, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_DATE_TIME_HHF_TAMPER:
                        {
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "543", ( pIndices[ 0 ] * 615 ) + 606, 4, ENMeterDataType.MDT_INT32, ENByteOrder.NON_REVERSED, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_IS_CURRENTLY_LOGGING:
                        {
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "543", ( pIndices[ 0 ] * 615 ) + 610, 1, 0, 1, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_IMPORT_ENERGY_RESET_DUE_TO_MANUAL_REQUEST_OCCURRED:
                        {
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "543", ( pIndices[ 0 ] * 615 ) + 610, 1, 1, 1, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_IMPORT_ENERGY_RESET_DUE_TO_HHF_TAMPER_OCCURRED:
                        {
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "543", ( pIndices[ 0 ] * 615 ) + 610, 1, 2, 1, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_IMPORT_ENERGY_RESET_DUE_TO_DATE_TIME_CHANGE_OCCURRED:
                        {
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "543", ( pIndices[ 0 ] * 615 ) + 610, 1, 3, 1, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_IMPORT_ENERGY_RESET_DUE_TO_BILLING_RESET_OCCURRED:
                        {
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "543", ( pIndices[ 0 ] * 615 ) + 610, 1, 4, 1, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_IMPORT_ENERGY_RESET_DUE_TO_PASSWORD_RESET_OCCURRED:
                        {
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "543", ( pIndices[ 0 ] * 615 ) + 610, 1, 5, 1, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_IMPORT_ENERGY_RESET_DUE_TO_FACTORY_RESET_OCCURRED:
                        {
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "543", ( pIndices[ 0 ] * 615 ) + 610, 1, 6, 1, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_IMPORT_ENERGY_RESET_DUE_TO_POWER_FAILURE_DURING_ERC_LOGGING_OCCURRED:
                        {
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "543", ( pIndices[ 0 ] * 615 ) + 610, 1, 7, 1, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_IMPORT_ENERGY_RESET_COUNT:
                        {
                            // 611 plus four bytes ends exactly at the 615-byte record size. A
                            // further field would also need the record stride and the block
                            // structures changed.
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "543", ( pIndices[ 0 ] * 615 ) + 611, 4, ENMeterDataType.MDT_INT32, ENByteOrder.NON_REVERSED, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_ERC_REGISTER_ID:
                        {
                            // Records in "544" are 66 bytes. They hold a two-byte ID at 0, three
                            // four-byte values at 2 and three one-byte units at 14. The
                            // ID-plus-three-values pattern then repeats at 17, 31 and 45, followed
                            // by three flag bytes at 59 and a four-byte cause at 62.
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "544", ( pIndices[ 0 ] * 66 ), 2, ENMeterDataType.MDT_UINT16, ENByteOrder.NON_REVERSED, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_ERC_REGISTER_VALUE:
                        {
                            // Here both indices are checked, which limits pIndices[1] to the three
                            // values. Record 4, value 2 is at 4 * 66 + 2 * 4 + 2 = 274.
                            if( pIndices[ 0 ] < 36 && pIndices[ 1 ] < 3 )
                                return EGScheme.Factory.NewDataMapping( "544", ( pIndices[ 0 ] * 66 ) + ( pIndices[ 1 ] * 4 ) + 2, 4, ENMeterDataType.MDT_INT32, ENByteOrder.NON_REVERSED, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_ERC_UNITS:
                        {
                            // One byte per index at 14, 15 or 16, which fills the gap before the
                            // peak ID at 17.
                            if( pIndices[ 0 ] < 36 && pIndices[ 1 ] < 3 )
                                return EGScheme.Factory.NewDataMapping( "544", ( pIndices[ 0 ] * 66 ) + pIndices[ 1 ] + 14, 1, ENMeterDataType.MDT_NUMERIC_1, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_ERC_PEAK_ID:
                        {
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "544", ( pIndices[ 0 ] * 66 ) + 17, 2, ENMeterDataType.MDT_UINT16, ENByteOrder.NON_REVERSED, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_ERC_PEAK_VALUE:
                        {
                            // Peak values sit at 19, 23 and 27 within the record and end at 30,
                            // just before the cumulative ID at 31.
                            if( pIndices[ 0 ] < 36 && pIndices[ 1 ] < 3 )
                                return EGScheme.Factory.NewDataMapping( "544", ( pIndices[ 0 ] * 66 ) + ( pIndices[ 1 ] * 4 ) + 19, 4, ENMeterDataType.MDT_INT32, ENByteOrder.NON_REVERSED, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_ERC_CUMULATIVE_ID:
                        {
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "544", ( pIndices[ 0 ] * 66 ) + 31, 2, ENMeterDataType.MDT_UINT16, ENByteOrder.NON_REVERSED, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_ERC_CUMULATIVE_VALUE:
                        {
                            // Uses the same three-value pattern, at 33, 37 and 41.
                            if( pIndices[ 0 ] < 36 && pIndices[ 1 ] < 3 )
                                return EGScheme.Factory.NewDataMapping( "544", ( pIndices[ 0 ] * 66 ) + ( pIndices[ 1 ] * 4 ) + 33, 4, ENMeterDataType.MDT_INT32, ENByteOrder.NON_REVERSED, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_ERC_CONTINUOUS_CU_ID:
                        {
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "544", ( pIndices[ 0 ] * 66 ) + 45, 2, ENMeterDataType.MDT_UINT16, ENByteOrder.NON_REVERSED, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_ERC_CONTINUOUS_CU_VALUE:
                        {
                            // Values at 47, 51 and 55, followed by the three flag bytes at 59 to
                            // 61.
                            if( pIndices[ 0 ] < 36 && pIndices[ 1 ] < 3 )
                                return EGScheme.Factory.NewDataMapping( "544", ( pIndices[ 0 ] * 66 ) + ( pIndices[ 1 ] * 4 ) + 47, 4, ENMeterDataType.MDT_INT32, ENByteOrder.NON_REVERSED, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_ERC_CONTINUOUS_CU_FLAG:
                        {
                            if( pIndices[ 0 ] < 36 && pIndices[ 1 ] < 3 )
                                return EGScheme.Factory.NewDataMapping( "544", ( pIndices[ 0 ] * 66 ) + pIndices[ 1 ] + 59, 1, ENMeterDataType.MDT_NUMERIC_1, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_PER_BILLING_CAUSE_OF_RESET:
                        {
                            // Four bytes from 62 end the 66-byte record. This field is typed
                            // MDT_ENUM with an explicit byte order.
                            if( pIndices[ 0 ] < 36 )
                                return EGScheme.Factory.NewDataMapping( "544", ( pIndices[ 0 ] * 66 ) + 62, 4, ENMeterDataType.MDT_ENUM, ENByteOrder.NON_REVERSED, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                    case ENPMUItemType.PIT_LINK:
                        {
                            // "548" records are 38 bytes with up to 16 one-byte links from 22, so
                            // pIndices[1] runs from 0 to 15. Record 3, link 15 is at 3 * 38 + 15 +
                            // 22 = 151.
                            if( pIndices[ 0 ] < 36 && pIndices[ 1 ] < 16 )
                                return EGScheme.Factory.NewDataMapping( "548", ( pIndices[ 0 ] * 38 ) + pIndices[ 1 ] + 22, 1, ENMeterDataType.MDT_NUMERIC_1, pMethod );

                            return EGScheme.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.MDT_NA, pMethod );
                        }
                }
            }

            // Reached for methods other than COMMS_46 and for item types not listed above.
            return base.DoGetDataMapping( pItemType, pIndices, pMethod );
        }

        /// <summary>
        /// Each returned array lists piece sizes whose sums must match the record strides used by
        /// DoGetDataMapping. A new array is built on every call.
        /// </summary>
        protected override int[] DoGetReadBlockStructure( string pCode, ENCommsMethod pMethod )
        {
            if( pMethod == ENCommsMethod.COMMS_46 )
            {
                switch( pCode )
                {
                    case "543":
                        // Each row is nine 64-byte pieces plus 39, which is 615 bytes, one row per
                        // record. The 36 rows make 22140 bytes, matching the r * 615 offsets.
                        return new int[] 
                        {   
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                        };
                    case "544":
                        // Pairs of 64 and 2 give 66 bytes per record. Three lines of twelve pairs
                        // give 36 records, matching the r * 66 offsets.
                        return new int[]
                        {
                            64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,
                            64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,
                            64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2
                        };
                    case "548":
                        // One 38-byte piece per record, 36 in all, matching the r * 38 offsets
                        // used for links.
                        return new int[] 
                        {   
                            38,38,38,38,38,38,38,38,38,38,38,38,38,38,38,38,38,38,38,38,38,38,38,38,38,38,38,38,38,38,38,38,38,38,38,38
                        };
                }
            }

            // Other codes and methods use the base layout.
            return base.DoGetReadBlockStructure( pCode, pMethod );
        }

        /// <summary>
        /// Repeats the "543" and "544" read layouts for writing. "548" has no case here, so its
        /// write layout comes from the base class.
        /// </summary>
        protected override int[] DoGetWriteBlockStructure( string pCode, ENCommsMethod pMethod )
        {
            if( pMethod == ENCommsMethod.COMMS_46 )
            {
                switch( pCode )
                {
                    case "543":
                        return new int[] 
                        {
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                        };
                    case "544":
                        return new int[]
                        {
                            64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,
                            64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,
                            64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2,64,2
                        };
                }
            }

            return base.DoGetWriteBlockStructure( pCode, pMethod );
        }

        public override ENMeterType GetMeterType()
        {
            return ENMeterType.MT_CMT_VIETNAM36_HISTORIC_VISION;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                // This type is matched by one sign-on only.
                return new IESignOn[] 
                    { 
                        EGMeterType.Factory.NewSignOn( "010", "024", "*" )
                    };
            }
        }

        public override string Name
        {
            get
            {
                return ELMeterTypeCommon.MeterNameVietnam36HistoricalVision;
            }
        }
    }
}
