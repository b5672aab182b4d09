/*
 * Describes a meter type by mapping item types to byte ranges inside numbered tables for the
 * IEC1107MODE_C and IEC1107MODE_E methods. It also supplies the chunk sizes and password levels
 * used to read and write those tables. DoGetDataMapping turns an item plus indices into a table
 * code, offset and length. The block-structure methods give chunk lists whose sums cover the same
 * tables, so record layouts and block lists must change together. Each method handles only the
 * cases it lists and passes every other request to the base class; IsCompatible adds set types in
 * the same way.
 */
using TELLERA.PMU;
using System.Runtime.CompilerServices;
namespace TELLERA.PMU
{
	internal class ECMTAlphaPPPENEL : ECMTAlphaPPPBase
	{
		/// <summary>
		/// The first index is a record number. Every guarded case accepts 0 to 17; at 18 or above
		/// it returns an empty mapping (code "", length 0, _UNKNOWN_ type) rather than deferring to
		/// the base. pIndices must hold every index a case reads, or array access throws.
		/// </summary>
		protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
		{
			// This switch applies to both modes, matching the "543" and "544" block structures
			// that both modes define. Items not listed here fall through to the mode C switch or
			// to the base.
			if (pMethod == ENCommsMethod.IEC1107MODE_C || pMethod == ENCommsMethod.IEC1107MODE_E)
			{
				switch (pItemType)
				{
				// Table "543" records start 863 bytes apart. That is the sum of each 14-entry
				// group in the mode C structure (13 × 64 + 31) and of each 4-entry group in mode E
				// (3 × 256 + 95).
				case ENPMUItemType.LAST_CBLOCK_CUM_AP_MD_IMP:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 8, 8, ENMeterDataType.ENERGY_V2, ENByteOrder.MODE_9, pMethod);
				// Export values sit 80 bytes after the import ones. For example, indices {2, 3}
				// read 8 bytes at 2 × 863 + 3 × 8 + 80 = 1830.
				case ENPMUItemType.LAST_CBLOCK_CUM_AP_MD_EXP:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 8 + 80, 8, ENMeterDataType.ENERGY_V2, ENByteOrder.MODE_9, pMethod);
				case ENPMUItemType.CBLOCK_CUM_AP_MD_IMP:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 8 + 336, 8, ENMeterDataType.ENERGY_V2, ENByteOrder.MODE_9, pMethod);
				// This item and the next interleave in 9-byte steps: the 8-byte value at 368 + 9j
				// is followed by a 1-byte value at 376 + 9j. So j = 1 gives bytes 377–384, then
				// byte 385.
				case ENPMUItemType.CBLOCK_AP_MD_IMP:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 9 + 368, 8, ENMeterDataType.ENERGY_V2, ENByteOrder.MODE_9, pMethod);
				case ENPMUItemType.CBLOCK_AP_MD_WHEN_IMP:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 9 + 376, 1, ENMeterDataType.AA1, pMethod);
				// The next three items form 12-byte entries (4 + 1 + 7 bytes at 440, 444 and 445),
				// three per 36-byte group. Indices {0, 1, 2} put the 4-byte value at 36 + 24 + 440
				// = 500.
				case ENPMUItemType.LASTBLOCK_MD_WITH_DT_IMP:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 36 + pIndices[2] * 12 + 440, 4, ENMeterDataType.POWER_V2, ENByteOrder.MODE_9, pMethod);
				case ENPMUItemType.LASTBLOCK_MD_TIME_IMP:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 36 + pIndices[2] * 12 + 444, 1, ENMeterDataType.AA1, pMethod);
				case ENPMUItemType.LASTBLOCK_MD_DATE_IMP:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 36 + pIndices[2] * 12 + 445, 7, ENMeterDataType.ENERGY_V2, ENByteOrder.MODE_9, pMethod);
				// Entries here are 8 bytes (1 byte at 728, then 7 at 729), three per 24-byte
				// group. Indices {1, 0, 2} place the counter byte at 863 + 16 + 728 = 1607.
				case ENPMUItemType.CBLOCK_MD_RESET_COUNTER:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 24 + pIndices[2] * 8 + 728, 1, ENMeterDataType.AA1, pMethod);
				case ENPMUItemType.CBLOCK_MD_RESET_CLOCK:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 24 + pIndices[2] * 8 + 729, 7, ENMeterDataType.ENERGY_V2, ENByteOrder.MODE_9, pMethod);
				// From here on, fields sit at fixed offsets within the record. The last one, 4
				// bytes at 859, ends exactly at 863.
				case ENPMUItemType.LAST_MD_COUNTER:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 848, 2, ENMeterDataType.SCALE_FACTOR, ENByteOrder.MODE_9, pMethod);
				case ENPMUItemType.LAST_MD_CLOCK:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 850, 4, ENMeterDataType.POWER_V2, ENByteOrder.MODE_9, pMethod);
				case ENPMUItemType.LAST_BLOCK_MD_DT:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 854, 4, ENMeterDataType.POWER_V2, ENByteOrder.MODE_9, pMethod);
				// All eight MD_RSTD_BY items read the same byte at offset 858, through the factory
				// overload that takes two integers in place of data type and byte order. They
				// differ only in the first integer, 0 through 7, and all pass 1 as the second.
				case ENPMUItemType.MD_RSTD_BY:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 0, 1, pMethod);
				case ENPMUItemType.MD_RSTD_BY_CLOCK:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 1, 1, pMethod);
				case ENPMUItemType.MD_RSTD_BY_COUNTER:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 2, 1, pMethod);
				case ENPMUItemType.MD_RSTD_BY_PB_BLOCK:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 3, 1, pMethod);
				case ENPMUItemType.MD_RSTD_BY_PHONE_NUMBER:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 4, 1, pMethod);
				case ENPMUItemType.MD_RSTD_BY_AUTO:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 5, 1, pMethod);
				case ENPMUItemType.MD_RSTD_BY_COM_PORT:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 6, 1, pMethod);
				case ENPMUItemType.MD_RSTD_BY_REMOTE_INTERFACE:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 7, 1, pMethod);
				case ENPMUItemType.LAST_CBLOCK_CUM_M:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 859, 4, ENMeterDataType.POWER_V2, ENByteOrder.MODE_9, pMethod);
				// Table "544" records are 135 bytes long. That is the sum of each 64, 64, 7 triple
				// in mode C and of each single mode E chunk. The fields below run back to back
				// from offset 0 to 134.
				case ENPMUItemType.MD_SCALER_IMP:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("544", pIndices[0] * 135, 2, ENMeterDataType.SCALE_FACTOR, ENByteOrder.MODE_9, pMethod);
				case ENPMUItemType.MAX_MD_SCALER_EXP:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("544", pIndices[0] * 135 + 2, 2, ENMeterDataType.SCALE_FACTOR, ENByteOrder.MODE_9, pMethod);
				case ENPMUItemType.CUM_MAX_MD_SCALER:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("544", pIndices[0] * 135 + 4, 2, ENMeterDataType.SCALE_FACTOR, ENByteOrder.MODE_9, pMethod);
				case ENPMUItemType.CUM_MAX_MD_SCALER_MULTIPLIED:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("544", pIndices[0] * 135 + 6, 4, ENMeterDataType.DATE_AND_TIME, ENByteOrder.MODE_9, pMethod);
				case ENPMUItemType.CUM_MAX_TOD_MD_SCALER_DATE:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("544", pIndices[0] * 135 + 10, 4, ENMeterDataType.DATE_AND_TIME, ENByteOrder.MODE_9, pMethod);
				case ENPMUItemType.CUM_MAX_TOD_MD_SCALER_TOD_TARIFF:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("544", pIndices[0] * 135 + 14, 4, ENMeterDataType.DATE_AND_TIME, ENByteOrder.MODE_9, pMethod);
				// Cases that also read a second index accept only 0 to 4. This gives five 4-byte
				// slots: 18–37 here and 38–57 in the next case. Record 1, slot 4 reads at 135 + 16
				// + 18 = 169.
				case ENPMUItemType.MD_COUNTER_IMP:
					return (pIndices[0] >= 18 || pIndices[1] >= 5) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("544", pIndices[0] * 135 + pIndices[1] * 4 + 18, 4, ENMeterDataType.POWER_V2, ENByteOrder.MODE_9, pMethod);
				case ENPMUItemType.MD_COUNTER_CUMULATIVE:
					return (pIndices[0] >= 18 || pIndices[1] >= 5) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("544", pIndices[0] * 135 + pIndices[1] * 4 + 38, 4, ENMeterDataType.POWER_V2, ENByteOrder.MODE_9, pMethod);
				case ENPMUItemType.MD_COUNTER_NUM_OF_DEMAND_INTERVALS:
					// These slots are 1 byte wide, at 58 + j for j below 5. They fill bytes 58–62,
					// just before the 2-byte field at 63.
					return (pIndices[0] >= 18 || pIndices[1] >= 5) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("544", pIndices[0] * 135 + pIndices[1] + 58, 1, ENMeterDataType.AA1, pMethod);
				case ENPMUItemType.DM_COUNTER_NUM_OF_FOSSED_INTS:
					// This case, like REVERSE_TIMER and DM_COUNTER_ELAPSED_TIME, calls the factory
					// without a byte-order argument.
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("544", pIndices[0] * 135 + 63, 2, ENMeterDataType.SCALE_FACTOR, pMethod);
				case ENPMUItemType.MD_COUNTER_DIVIDER_COMBINED_EXP:
					return (pIndices[0] >= 18 || pIndices[1] >= 5) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("544", pIndices[0] * 135 + pIndices[1] * 4 + 65, 4, ENMeterDataType.POWER_V2, ENByteOrder.MODE_9, pMethod);
				case ENPMUItemType.REVERSE_TIMER:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("544", pIndices[0] * 135 + 85, 2, ENMeterDataType.SCALE_FACTOR, pMethod);
				case ENPMUItemType.DM_COUNTER_ELAPSED_TIME:
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("544", pIndices[0] * 135 + 87, 4, ENMeterDataType.DATE_AND_TIME, pMethod);
				case ENPMUItemType.MD_COUNTER_DIVIDER:
					return (pIndices[0] >= 18 || pIndices[1] >= 5) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("544", pIndices[0] * 135 + pIndices[1] * 4 + 91, 4, ENMeterDataType.POWER_V2, ENByteOrder.MODE_9, pMethod);
				case ENPMUItemType.MD_COUNTER_SCALER_CALC_IMP:
					return (pIndices[0] >= 18 || pIndices[1] >= 5) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("544", pIndices[0] * 135 + pIndices[1] * 4 + 111, 4, ENMeterDataType.POWER_V2, ENByteOrder.MODE_9, pMethod);
				case ENPMUItemType.LAST_MD_DATE_BACKUP:
					// The 4-byte field at 131 ends at 135, the end of the record.
					return (pIndices[0] >= 18) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("544", pIndices[0] * 135 + 131, 4, ENMeterDataType.DATE_AND_TIME, ENByteOrder.MODE_9, pMethod);
				}
			}
			// The items below are mapped only in mode C. In mode E they reach the base, and the
			// tables they use get block structures only in mode C.
			if (pMethod == ENCommsMethod.IEC1107MODE_C)
			{
				switch (pItemType)
				{
				// Firmware entries in table "910" are 18 bytes: 2 + 4 + 12 at offsets 0, 2 and 6.
				// The table's mode C structure sums to 28 × 64 + 8 = 1800, which fits indices 0 to
				// 99. From 100 up, the request goes to the base instead of getting an empty
				// mapping. Index 5 puts the CRC at 5 × 18 + 2 = 92.
				case ENPMUItemType.FIRMWARE_VERSION:
					if (pIndices[0] >= 100)
					{
						return base.DoGetDataMapping(pItemType, pIndices, pMethod);
					}
					return EGScheme.Factory.NewDataMapping("910", pIndices[0] * 18, 2, ENMeterDataType.SCALE_FACTOR, ENByteOrder.MODE_9, pMethod);
				case ENPMUItemType.FIRMWARE_CRC:
					if (pIndices[0] >= 100)
					{
						return base.DoGetDataMapping(pItemType, pIndices, pMethod);
					}
					return EGScheme.Factory.NewDataMapping("910", pIndices[0] * 18 + 2, 4, ENMeterDataType.POWER_V2, ENByteOrder.MODE_9, pMethod);
				case ENPMUItemType.FIRMWARE_DATE:
					if (pIndices[0] >= 100)
					{
						return base.DoGetDataMapping(pItemType, pIndices, pMethod);
					}
					return EGScheme.Factory.NewDataMapping("910", pIndices[0] * 18 + 6, 12, ENMeterDataType.ALPHA_TIME, pMethod);
				// These items never read pIndices, so an empty index array works for them.
				// BCU_DATE and FIRMWARE_ID_2 pass an explicit access value, R and W respectively.
				case ENPMUItemType.BCU_DATE:
					return EGScheme.Factory.NewDataMapping("976", 0, 12, ENMeterDataType.ALPHA_TIME, ENMappingAccess.R, pMethod);
				case ENPMUItemType.DATE_TIME:
					return EGScheme.Factory.NewDataMapping("811", 0, 8, ENMeterDataType.ALPHA_TIME, pMethod);
				case ENPMUItemType.DATE:
					return EGScheme.Factory.NewDataMapping("812", 0, 9, ENMeterDataType.ALPHA_TIME, pMethod);
				case ENPMUItemType.FIRMWARE_ID_2:
					return EGScheme.Factory.NewDataMapping("997", 0, 34, ENMeterDataType.ALPHA_TIME, ENMappingAccess.W, pMethod);
				// Table "548" records start 63 bytes apart, the non-zero entries of its structure.
				// The second index must be below 32, so fields fall between offsets 31 and 62.
				// Indices {3, 10} give 189 + 10 + 31 = 230.
				case ENPMUItemType.LAST_CBLOCK_STATUS:
					return (pIndices[0] >= 18 || pIndices[1] >= 32) ? EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType._UNKNOWN_, pMethod) : EGScheme.Factory.NewDataMapping("548", pIndices[0] * 63 + pIndices[1] + 31, 1, ENMeterDataType.AA1, pMethod);
				}
			}
			return base.DoGetDataMapping(pItemType, pIndices, pMethod);
		}
		/// <summary>
		/// Returns the chunk sizes used to transfer a table, in order. Each array sums to the table
		/// size that DoGetDataMapping's offsets imply, so a layout change there needs matching
		/// changes here and in DoGetWriteBlockStructure. A null code, an unlisted code or another
		/// method goes to the base.
		/// </summary>
		protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod)
		{
			if (pMethod == ENCommsMethod.IEC1107MODE_C)
			{
				string a;
				if ((a = pCode) != null)
				{
					if (a == "543")
					{
						// Eighteen groups of thirteen 64s followed by one 31, totalling 18 × 863 =
						// 15534 bytes.
						return new int[]
						{
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31
						};
					}
					if (a == "544")
					{
						// Eighteen 64, 64, 7 triples, one per 135-byte record, totalling 2430
						// bytes.
						return new int[]
						{
							64, 64, 7, 64, 64, 7, 64, 64, 7, 64,
							64, 7, 64, 64, 7, 64, 64, 7, 64, 64,
							7, 64, 64, 7, 64, 64, 7, 64, 64, 7,
							64, 64, 7, 64, 64, 7, 64, 64, 7, 64,
							64, 7, 64, 64, 7, 64, 64, 7, 64, 64,
							7, 64, 64, 7
						};
					}
					if (a == "548")
					{
						// Eighteen repetitions of 63, 0, 0; the non-zero entries total 18 × 63 =
						// 1134.
						return new int[]
						{
							63, 0, 0, 63, 0, 0, 63, 0, 0, 63,
							0, 0, 63, 0, 0, 63, 0, 0, 63, 0,
							0, 63, 0, 0, 63, 0, 0, 63, 0, 0,
							63, 0, 0, 63, 0, 0, 63, 0, 0, 63,
							0, 0, 63, 0, 0, 63, 0, 0, 63, 0,
							0, 63, 0, 0
						};
					}
					// "811", "812", "976" and "997" each move as a single chunk of 8, 10, 12 or
					// 34.
					if (a == "811")
					{
						return new int[]
						{
							8
						};
					}
					if (a == "812")
					{
						return new int[]
						{
							10
						};
					}
					if (a == "910")
					{
						// Twenty-eight 64s and a final 8, totalling 1800 bytes: one hundred
						// 18-byte firmware entries.
						return new int[]
						{
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64,
							64, 64, 64, 64, 64, 64, 64, 64, 8
						};
					}
					if (a == "976")
					{
						return new int[]
						{
							12
						};
					}
					if (a == "997")
					{
						return new int[]
						{
							34
						};
					}
				}
			}
			// Mode E moves the same two tables in larger chunks: 256, 256, 256, 95 per 863-byte
			// "543" record and one chunk per 135-byte "544" record. Any other code in mode E goes
			// to the base.
			if (pMethod == ENCommsMethod.IEC1107MODE_E)
			{
				string a;
				if ((a = pCode) != null)
				{
					if (a == "543")
					{
						return new int[]
						{
							256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95,
							256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95,
							256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95,
							256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95,
							256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95,
							256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95
						};
					}
					if (a == "544")
					{
						return new int[]
						{
							135, 135, 135, 135, 135, 135, 135, 135, 135, 135,
							135, 135, 135, 135, 135, 135, 135, 135
						};
					}
				}
			}
			return base.DoGetReadBlockStructure(pCode, pMethod);
		}
		/// <summary>
		/// In both modes, reads of the five single-purpose tables need level 1. Reads of "543",
		/// "544" and "548", and anything in other methods, take the base level.
		/// </summary>
		protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
		{
			if (pMethod == ENCommsMethod.IEC1107MODE_C || pMethod == ENCommsMethod.IEC1107MODE_E)
			{
				string a;
				if ((a = pCode) != null)
				{
					if (a == "811" || a == "812" || a == "910" || a == "976" || a == "997")
					{
						return 1;
					}
				}
			}
			return base.DoGetReadPasswordLevel(pCode, pMethod);
		}
		/// <summary>
		/// Write structures are given only for mode C, and each array matches its read counterpart
		/// entry for entry. Mode E writes go entirely to the base.
		/// </summary>
		protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
		{
			if (pMethod == ENCommsMethod.IEC1107MODE_C)
			{
				string a;
				if ((a = pCode) != null)
				{
					if (a == "543")
					{
						return new int[]
						{
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31
						};
					}
					if (a == "544")
					{
						return new int[]
						{
							64, 64, 7, 64, 64, 7, 64, 64, 7, 64,
							64, 7, 64, 64, 7, 64, 64, 7, 64, 64,
							7, 64, 64, 7, 64, 64, 7, 64, 64, 7,
							64, 64, 7, 64, 64, 7, 64, 64, 7, 64,
							64, 7, 64, 64, 7, 64, 64, 7, 64, 64,
							7, 64, 64, 7
						};
					}
					if (a == "811")
					{
						return new int[]
						{
							8
						};
					}
					if (a == "812")
					{
						return new int[]
						{
							10
						};
					}
					if (a == "910")
					{
						return new int[]
						{
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64,
							64, 64, 64, 64, 64, 64, 64, 64, 64, 64,
							64, 64, 64, 64, 64, 64, 64, 64, 8
						};
					}
					if (a == "976")
					{
						return new int[]
						{
							12
						};
					}
					if (a == "997")
					{
						return new int[]
						{
							34
						};
					}
				}
			}
			return base.DoGetWriteBlockStructure(pCode, pMethod);
		}
		/// <summary>
		/// Mode C returns 3 for "910" and "976", 99 for "811" and "812", and -1 for "997". Other
		/// codes, a null code and every mode E request use the base level.
		/// </summary>
		protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
		{
			if (pMethod == ENCommsMethod.IEC1107MODE_C)
			{
				string a;
				if ((a = pCode) != null)
				{
					if (a == "910" || a == "976")
					{
						return 3;
					}
					if (a == "811" || a == "812")
					{
						return 99;
					}
					if (a == "997")
					{
						return -1;
					}
				}
			}
			return base.DoGetWritePasswordLevel(pCode, pMethod);
		}
		/// <summary>
		/// GUI and REMOTE_GUI gain the three PPP set types, ZIP gains only REMOTE_PPP, and no other
		/// scheme gains anything. A pair not matched here is passed to the base, which may still
		/// accept it.
		/// </summary>
		protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
		{
			if (pSchemeType != ENSchemeType.GUI && pSchemeType != ENSchemeType.REMOTE_GUI)
			{
				if (pSchemeType == ENSchemeType.ZIP && pSetType == ENPMUSetType.REMOTE_PPP)
				{
					return true;
				}
			}
			else
			{
				switch (pSetType)
				{
				case ENPMUSetType.REMOTE_PPP:
				case ENPMUSetType.ANALYSIS_PPP:
				case ENPMUSetType.DATA_TRANSFER_PPP:
					return true;
				}
			}
			return base.IsCompatible(pSetType, pSchemeType);
		}
		public override ENMeterType GetMeterType()
		{
			return ENMeterType.ALPHA_PLUS_PLUS_PLUS_EVVANIX;
		}
		/// <summary>
		/// A single sign-on with "*" as its third argument.
		/// </summary>
		protected override IESignOn[] CompatibleSignOns
		{
			get
			{
				return new IESignOn[]
				{
					EGMeterType.Factory.NewSignOn("010", "029", "*")
				};
			}
		}
		public override string Name
		{
			get
			{
				return ELMeterTypeCommon.MeterNameAlphaPlusPlusPlusEVVANIX;
			}
		}
	}
}
