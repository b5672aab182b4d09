/*
 * Describes, for one device type, where each PMU item sits inside the device's numbered data
 * blocks, and how those blocks are split into chunks for reading and writing. DoGetDataMapping
 * turns an item type and its index array into a mapping: block code, byte offset, length, data
 * type and byte order. DoGetReadBlockStructure and DoGetWriteBlockStructure give the chunk sizes
 * of each block, and the mapping offsets are laid out to fit inside those totals; for example,
 * block "543" is 36 records of 863 bytes in both tables. Read and write password levels per block
 * code, and a set/scheme compatibility table, complete the overrides. Anything not matched for the
 * given comms method is passed to ECMTAlphaPPAll.
 */
using System;
using Common;
using Common.ConnectionManager;
using Common.PMU;
using Common.UI;
using Misc.MeterTypesCommon;
using System.Windows.Forms;
using Common.PMUScheme;

namespace TELLERA.PMU
{
	/// <summary>
	/// Abstract and without fields: every override computes its answer from its arguments alone, so
	/// no state is kept between calls and call order does not matter. Each override handles the
	/// codes and item types listed here and passes everything else to ECMTAlphaPPAll, so these
	/// tables sit on top of the base class's tables.
	/// </summary>
	abstract class ECMTAlphaPPPBase : ECMTAlphaPPAll
	{
		#region Overrides of ECommsSupplementaryDevice

		/// <summary>
		/// Maps an item type and its indices to a data mapping for one comms method. The first
		/// switch is shared by DefaultPrewProtocol and DefaultProtocol. It covers the multi-record
		/// blocks "543" and "544" and a few procedure-backed items. The second switch runs only for
		/// DefaultPrewProtocol. pIndices must contain every element a formula reads, or the array
		/// access throws. The block codes returned here are the same strings that the
		/// block-structure and password overrides below switch on.
		/// </summary>
		protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
		{
			// i is used only to build the per-index block codes "750" to "754" in the second
			// switch.
			int i;

			// Item types matched in this switch return here under either method. An unlisted item
			// type falls out of the switch. For DefaultProtocol it then skips the second switch
			// and goes straight to the base class.
			if (pMethod == ENCommsMethod.DefaultPrewProtocol || pMethod == ENCommsMethod.DefaultProtocol)
			{
				switch (pItemType)
				{
					// Block "543" holds 36 records of 863 bytes. pIndices[0] picks the record and
					// pIndices[1] picks an 8-byte slot in it. Example: {3, 2} gives 3*863 + 2*8 =
					// 2605, the start of an 8-byte reversed BCD value. The 863 stride equals each
					// row of the "543" block structure: 13*64 + 31 under DefaultPrewProtocol,
					// 3*256 + 95 under DefaultProtocol. The first-record slots start at 0, and the
					// next run starts at 0x50, so ten 8-byte slots fit before it.
					case ENPMUItemType.CommonData21:
						// Only the record index is range-checked. A record index of 36 or more
						// returns an Empty mapping with a blank code and zero length. It does not
						// fall back to the base class. The same pattern repeats for every "543"
						// and "544" case in this switch.
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 8, 8, ENMeterDataType.Bcd, ENByteOrder.ReversedAll, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					// Same 8-byte BCD slots as CommonData21, but starting 0x50 (80) bytes into the
					// record. Example: {0, 1} gives 8 + 80 = 88. The next run starts at 0x150
					// (336), so 32 slots fit between them.
					case ENPMUItemType.CommonData2:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 8 + 0x50, 8, ENMeterDataType.Bcd, ENByteOrder.ReversedAll, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					// Slots here are 9 bytes wide and start at byte 368. Each is an 8-byte BCD
					// value followed by the 1-byte integer that CommonData5 reads at +376.
					// Example: {1, 2} gives 863 + 18 + 368 = 1249 for the BCD value and 1257 for
					// its integer. Eight slots fill 368–439, up to where the 36-byte groups begin
					// at 440.
					case ENPMUItemType.CommonData3:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 9 + 368, 8, ENMeterDataType.Bcd, ENByteOrder.ReversedAll, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					// The 1-byte integer that trails each 9-byte slot. It has no byte order
					// argument because it is a single byte.
					case ENPMUItemType.CommonData5:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 9 + 376, 1, ENMeterDataType.Integer, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					// Two inner indices here. pIndices[1] steps through 36-byte groups and
					// pIndices[2] through 12-byte entries, starting at 0x1B8 (440). Each entry is
					// a 4-byte float at +0, a 1-byte integer at +4 (CommonData12, 444) and 7 BCD
					// bytes at +5 (CommonData13, 445). Eight groups fill 440–727, ending where
					// CommonData20a starts. Example: {2, 1, 0} gives 1726 + 36 + 0 + 440 = 2202.
					case ENPMUItemType.CommonData11:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 36 + pIndices[2] * 12 + 0x1B8, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					// Byte 4 of the 12-byte entry, directly after its float. It uses the same
					// pIndices[1] and pIndices[2] steps as CommonData11.
					case ENPMUItemType.CommonData12:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 36 + pIndices[2] * 12 + 444, 1, ENMeterDataType.Integer, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					// Bytes 5–11 of the 12-byte entry, so float, integer and BCD together fill
					// exactly 4 + 1 + 7 = 12 bytes.
					case ENPMUItemType.CommonData13:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 36 + pIndices[2] * 12 + 445, 7, ENMeterDataType.Bcd, ENByteOrder.ReversedAll, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					// Byte 858 of each record holds single-bit items. The two integers after the
					// length step like a bit position and a bit count: (n, 1) for bit n.
					// CommonData4 through CommonData21b use bits 0–5, CommonData19d uses bit 6 and
					// CommonData22 uses bit 7, so the whole byte is taken.
					case ENPMUItemType.CommonData4:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 0, 1, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					case ENPMUItemType.CommonData17:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 1, 1, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					case ENPMUItemType.CommonData18:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 2, 1, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					case ENPMUItemType.CommonData19:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 3, 1, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					case ENPMUItemType.CommonData20:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 4, 1, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					case ENPMUItemType.CommonData21b:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 5, 1, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					case ENPMUItemType.CommonData22:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 7, 1, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					// This float occupies bytes 859–862 and is the last field of the record. The
					// tail also holds a date at 848–849 (CommonData19a), floats at 850 and 854
					// (19b, 19c) and the bit byte at 858. The float ends exactly at the 863-byte
					// record size, so a field placed past 862 would overlap the next record.
					case ENPMUItemType.CommonData23:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 859, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					// Block "544" holds 36 records of 0x87 (135) bytes. Record layout: dates at 0,
					// 2 and 4; longs at 6, 10 and 14; five floats at 18; five floats at 38; five
					// bytes at 58; a date at 63; five floats at 65; a date at 85; a long at 87;
					// five floats at 91; five floats at 111; a long at 131, ending at 134. For
					// five-element arrays both indices are checked. Example: {1, 4} gives 135 + 16
					// + 18 = 169.
					case ENPMUItemType.CommonData1:
						if (pIndices[0] < 36 && pIndices[1] < 5)
							return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 0x87 + pIndices[1] * 4 + 0x12, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					// One byte per element rather than four, so the elements sit at 58 to 62. That
					// is just before the date at 63 (0x3F) read by CommonData11b.
					case ENPMUItemType.CommonData3b:
						if (pIndices[0] < 36 && pIndices[1] < 5)
							return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 0x87 + pIndices[1] + 0x3A, 1, ENMeterDataType.Integer, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					// Single-field items read only pIndices[0], so a one-element array is enough.
					// Dates and longs in "544" are built without a byte order argument, unlike the
					// reversed fields of "543".
					case ENPMUItemType.CommonData11b:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 0x87 + 0x3F, 2, ENMeterDataType.Date, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					case ENPMUItemType.CommonData12b:
						if (pIndices[0] < 36 && pIndices[1] < 5)
							return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 0x87 + pIndices[1] * 4 + 65, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					// The date at 85–86 sits between the float array ending at 84 and the long at
					// 87 read by CommonData15a.
					case ENPMUItemType.CommonData13a:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 0x87 + 85, 2, ENMeterDataType.Date, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);
					// Five floats at 91–110. The next array, CommonData14, starts at 0x6F (111).
					case ENPMUItemType.CommonData13b:
						if (pIndices[0] < 36 && pIndices[1] < 5)
							return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 0x87 + pIndices[1] * 4 + 0x5B, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					// The long at 131–134 is the last field of the 135-byte record.
					case ENPMUItemType.CommonData13c:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 0x87 + 0x83, 4, ENMeterDataType.Long, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					// Five floats at 111–130, between the 0x5B array and the long at 0x83.
					case ENPMUItemType.CommonData14:
						if (pIndices[0] < 36 && pIndices[1] < 5)
							return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 0x87 + pIndices[1] * 4 + 0x6F, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					// Five floats at 38–57 (0x26). They follow the array at 18–37 read by
					// CommonData1.
					case ENPMUItemType.CommonData15:
						if (pIndices[0] < 36 && pIndices[1] < 5)
							return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 0x87 + pIndices[1] * 4 + 0x26, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					// These items are served by named procedures rather than numbered blocks, so
					// pIndices is not read and there is no range check. ReadInstProfile gives a
					// 1-byte integer at 0 and a 2-byte date at 1, three bytes matching its read
					// structure {3}. The other two procedures each give two 1-byte integers,
					// matching {2}. All are marked read-only.
					case ENPMUItemType.CommonData17a:
						return EGScheme.Factory.NewDataMapping("PROC:ReadInstProfile", 0, 1, ENMeterDataType.Integer, ENMappingAccess.Read, pMethod);

					case ENPMUItemType.CommonData17b:
						return EGScheme.Factory.NewDataMapping("PROC:ReadInstProfile", 1, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, ENMappingAccess.Read, pMethod);

					case ENPMUItemType.CommonData17c:
						return EGScheme.Factory.NewDataMapping("PROC:ReadA170032RateCDHistoricalRegisters", 0, 1, ENMeterDataType.Integer, ENMappingAccess.Read, pMethod);

					case ENPMUItemType.CommonData17d:
						return EGScheme.Factory.NewDataMapping("PROC:ReadA170032RateCDHistoricalRegisters", 1, 1, ENMeterDataType.Integer, ENMappingAccess.Read, pMethod);

					case ENPMUItemType.CommonData17e:
						return EGScheme.Factory.NewDataMapping("PROC:ReadA1700PPPHistoricalEvents", 0, 1, ENMeterDataType.Integer, ENMappingAccess.Read, pMethod);

					case ENPMUItemType.CommonData17f:
						return EGScheme.Factory.NewDataMapping("PROC:ReadA1700PPPHistoricalEvents", 1, 1, ENMeterDataType.Integer, ENMappingAccess.Read, pMethod);

					// Reads a 256-byte raw window of block "555", chosen by pIndices[0], with read
					// access only. The index is not range-checked. Both read layouts of "555"
					// total 129792 bytes (2028*64 and 507*256), which is room for windows 0 to
					// 506.
					case ENPMUItemType.AggregateTensorConfiguration:
						return EGScheme.Factory.NewDataMapping("555", pIndices[0] * 256, 256, ENMeterDataType.Raw, ENMappingAccess.Read, pMethod);

					// Another run of 8-byte BCD slots, from 0x150 (336) up to 368, where the
					// 9-byte slots of CommonData3 begin. That leaves room for four slots.
					case ENPMUItemType.TotalHarmonicDistortion:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 8 + 0x150, 8, ENMeterDataType.Bcd, ENByteOrder.ReversedAll, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					// pIndices[1] steps through 24-byte groups and pIndices[2] through 8-byte
					// entries, starting at 728. Each entry is a 1-byte integer followed by 7 BCD
					// bytes (CommonData20b, at 729). Five groups fill 728–847, up to the date at
					// 848. Example: {0, 1, 2} gives 24 + 16 + 728 = 768.
					case ENPMUItemType.CommonData20a:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 24 + pIndices[2] * 8 + 728, 1, ENMeterDataType.Integer, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					case ENPMUItemType.CommonData20b:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 24 + pIndices[2] * 8 + 729, 7, ENMeterDataType.Bcd, ENByteOrder.ReversedAll, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					// Fixed-position fields need only pIndices[0]. The date at 848–849 opens the
					// record tail that ends with the float at 859.
					case ENPMUItemType.CommonData19a:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 848, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					// Two reversed floats at 850–853 and 854–857, directly before the bit byte at
					// 858.
					case ENPMUItemType.CommonData19b:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 850, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					case ENPMUItemType.CommonData19c:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 854, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					case ENPMUItemType.CommonData19d:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 6, 1, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					// Header of each "544" record: three 2-byte dates at 0, 2 and 4
					// (CommonData14a–c). CommonData14d–f follow with three longs at 6, 10 and 14.
					// That places the first float array (CommonData1) at 18 (0x12).
					case ENPMUItemType.CommonData14a:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 0x87, 2, ENMeterDataType.Date, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					case ENPMUItemType.CommonData14b:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 0x87 + 2, 2, ENMeterDataType.Date, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					case ENPMUItemType.CommonData14c:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 0x87 + 4, 2, ENMeterDataType.Date, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					case ENPMUItemType.CommonData14d:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 0x87 + 6, 4, ENMeterDataType.Long, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					case ENPMUItemType.CommonData14e:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 0x87 + 10, 4, ENMeterDataType.Long, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					case ENPMUItemType.CommonData14f:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 0x87 + 14, 4, ENMeterDataType.Long, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					case ENPMUItemType.CommonData15a:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 0x87 + 87, 4, ENMeterDataType.Long, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

				}
			}

			// Everything below applies only to DefaultPrewProtocol. For DefaultProtocol, item
			// types not matched above have already gone to the base class.
			if (pMethod == ENCommsMethod.DefaultPrewProtocol)
			{
				switch (pItemType)
				{
					// Block "107" is one 2-byte chunk. These five items split its byte at offset
					// 1: a 4-bit field at bits 4–7 for Date, and single bits 3, 2, 1 and 0 for the
					// others. That covers the byte once. Offset 0 is not mapped here.
					case ENPMUItemType.Date:
						return EGScheme.Factory.NewDataMapping("107", 1, 1, 4, 4, pMethod);
					case ENPMUItemType.Time:
						return EGScheme.Factory.NewDataMapping("107", 1, 1, 3, 1, pMethod);
					case ENPMUItemType.MonthDay:
						return EGScheme.Factory.NewDataMapping("107", 1, 1, 2, 1, pMethod);
					case ENPMUItemType.DayOfWeek:
						return EGScheme.Factory.NewDataMapping("107", 1, 1, 1, 1, pMethod);
					case ENPMUItemType.BinaryTime:
						return EGScheme.Factory.NewDataMapping("107", 1, 1, 0, 1, pMethod);
					// Block "455" is 46 bytes: a date at 0, a long at 2, then two five-float
					// arrays at 6 and at 26 (0x1A). The second array ends at 45. The same 46-byte
					// shape appears in "694", "701" and "702".
					case ENPMUItemType.CommonData22a:
						return EGScheme.Factory.NewDataMapping("455", 0, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData23b:
						return EGScheme.Factory.NewDataMapping("455", 2, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData24a:
						// In this switch, a five-element index of 5 or more hits break and drops
						// to the base-class call at the end. The first switch instead returns an
						// Empty mapping for an out-of-range record.
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("455", pIndices[0] * 4 + 6, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					case ENPMUItemType.CommonData25:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("455", pIndices[0] * 4 + 0x1A, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					// Block "511" is 120 bytes, read as chunks of 64 and 56. pIndices[0] steps 24
					// bytes and pIndices[1] steps 8-byte entries, each a 1-byte integer plus 7 BCD
					// bytes. Neither index is checked, and 120/24 gives five groups. Example: {4,
					// 2} gives 96 + 16 = 112, with its BCD part at 113–119, the last byte of the
					// block.
					case ENPMUItemType.CommonData17g:
						return EGScheme.Factory.NewDataMapping("511", pIndices[0] * 24 + pIndices[1] * 8, 1, ENMeterDataType.Integer, pMethod);
					case ENPMUItemType.CommonData18a:
						return EGScheme.Factory.NewDataMapping("511", pIndices[0] * 24 + pIndices[1] * 8 + 1, 7, ENMeterDataType.Bcd, ENByteOrder.ReversedAll, pMethod);
					// Marked write-only: one byte at offset 0 of "555". Under DefaultPrewProtocol
					// the write structure of "555" is a single 1-byte chunk, while reads use the
					// large chunked layout.
					case ENPMUItemType.AggregateDateTime:
						return EGScheme.Factory.NewDataMapping("555", 0, 1, ENMeterDataType.Integer, ENMappingAccess.Write, pMethod);
					// Block "601" is a single 15-byte chunk. Each of the fifteen CommonData1a*
					// items below is one byte, at offsets 0 through 14 in order.
					case ENPMUItemType.CommonData1a0:
						return EGScheme.Factory.NewDataMapping("601", 0, 1, ENMeterDataType.Integer, pMethod);
					case ENPMUItemType.CommonData1a1:
						return EGScheme.Factory.NewDataMapping("601", 1, 1, ENMeterDataType.Integer, pMethod);
					case ENPMUItemType.CommonData1a2:
						return EGScheme.Factory.NewDataMapping("601", 2, 1, ENMeterDataType.Integer, pMethod);
					case ENPMUItemType.CommonData1a3:
						return EGScheme.Factory.NewDataMapping("601", 3, 1, ENMeterDataType.Integer, pMethod);
					case ENPMUItemType.CommonData1a4:
						return EGScheme.Factory.NewDataMapping("601", 4, 1, ENMeterDataType.Integer, pMethod);
					case ENPMUItemType.CommonData1a5:
						return EGScheme.Factory.NewDataMapping("601", 5, 1, ENMeterDataType.Integer, pMethod);
					case ENPMUItemType.CommonData1a6:
						return EGScheme.Factory.NewDataMapping("601", 6, 1, ENMeterDataType.Integer, pMethod);
					case ENPMUItemType.CommonData1a7:
						return EGScheme.Factory.NewDataMapping("601", 7, 1, ENMeterDataType.Integer, pMethod);
					case ENPMUItemType.CommonData1a8:
						return EGScheme.Factory.NewDataMapping("601", 8, 1, ENMeterDataType.Integer, pMethod);
					case ENPMUItemType.CommonData1a9:
						return EGScheme.Factory.NewDataMapping("601", 9, 1, ENMeterDataType.Integer, pMethod);
					case ENPMUItemType.CommonData1aa:
						return EGScheme.Factory.NewDataMapping("601", 10, 1, ENMeterDataType.Integer, pMethod);
					case ENPMUItemType.CommonData1aa0:
						return EGScheme.Factory.NewDataMapping("601", 11, 1, ENMeterDataType.Integer, pMethod);
					case ENPMUItemType.CommonData1aa1:
						return EGScheme.Factory.NewDataMapping("601", 12, 1, ENMeterDataType.Integer, pMethod);
					case ENPMUItemType.CommonData1aa2:
						return EGScheme.Factory.NewDataMapping("601", 13, 1, ENMeterDataType.Integer, pMethod);
					case ENPMUItemType.CommonData1aa3:
						return EGScheme.Factory.NewDataMapping("601", 14, 1, ENMeterDataType.Integer, pMethod);
					// pIndices[0] is used directly as the byte offset into "659" and is not
					// checked. The block is 5 bytes, so indices 0–4 fall inside it.
					case ENPMUItemType.ProgrammingControla3:
						return EGScheme.Factory.NewDataMapping("659", pIndices[0], 1, ENMeterDataType.Integer, pMethod);
					// An 8-byte entry stride with a reversed long at +2. This is the same shape as
					// DisplayControla2 in "665", but in block "675".
					case ENPMUItemType.DisplayControla24:
						return EGScheme.Factory.NewDataMapping("675", 8 * pIndices[0] + 2, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);

					// These three item types return null, not an Empty mapping or a base lookup,
					// so the caller receives no mapping object for them.
					case ENPMUItemType.CommonData25b:
					case ENPMUItemType.CommonData26b:
					case ENPMUItemType.CommonData26a0:
						return null;

					// Block "693" is one 63-byte chunk. It holds dates at 0, 2 and 4; longs at 6,
					// 10 and 14; five floats at 18 (CommonData32c23); five floats at 38
					// (CommonData27a8); and five bytes at 58 (CommonData41), ending at 62. Blocks
					// "742" and "755" to "759" below repeat this layout exactly.
					case ENPMUItemType.CommonData27a4:
						return EGScheme.Factory.NewDataMapping("693", 0, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData27a5:
						return EGScheme.Factory.NewDataMapping("693", 2, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData27b6:
						return EGScheme.Factory.NewDataMapping("693", 4, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData27a7:
						return EGScheme.Factory.NewDataMapping("693", 6, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData27b5:
						return EGScheme.Factory.NewDataMapping("693", 10, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData27b7:
						return EGScheme.Factory.NewDataMapping("693", 14, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					// Five floats at 38–57, the second array of the 63-byte layout. An index of 5
					// or more goes to the base class.
					case ENPMUItemType.CommonData27a8:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("693", pIndices[0] * 4 + 0x26, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					// Block "694" follows the 46-byte shape: the CommonData26 date at 0, this long
					// at 2, and float arrays at 6 and 26.
					case ENPMUItemType.CommonData28:
						return EGScheme.Factory.NewDataMapping("694", 2, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData28a:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("694", pIndices[0] * 4 + 0x1A, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					// The 22-byte blocks ("680", "696", "697", "698", "700" and "723") hold five
					// floats at 2 + 4*i, covering bytes 2–21. In "698" and "700" the first two
					// bytes are a date.
					case ENPMUItemType.CommonData24:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("697", pIndices[0] * 4 + 2, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					case ENPMUItemType.CommonData29:
						return EGScheme.Factory.NewDataMapping("698", 0, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData29a:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("698", pIndices[0] * 4 + 2, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					// Date at offset 0 of "700", ahead of the five floats that CommonData27c4
					// reads from 2.
					case ENPMUItemType.CommonData29b0:
						return EGScheme.Factory.NewDataMapping("700", 0, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData27c4:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("700", 4 * pIndices[0] + 2, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					case ENPMUItemType.CommonData27b8:
						return EGScheme.Factory.NewDataMapping("701", 2, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData30:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("701", pIndices[0] * 4 + 0x1A, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					// Block "702" uses the 46-byte shape: a date at 0, a long at 2, and float
					// arrays at 6 (CommonData31a) and 26 (CommonData31a6).
					case ENPMUItemType.CommonData31a4:
						return EGScheme.Factory.NewDataMapping("702", 0, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData31:
						return EGScheme.Factory.NewDataMapping("702", 2, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					// Example: pIndices[0] = 4 gives 16 + 6 = 22, so the floats end at 25, just
					// before the second array at 26.
					case ENPMUItemType.CommonData31a:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("702", pIndices[0] * 4 + 6, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					case ENPMUItemType.CommonData31a6:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("702", pIndices[0] * 4 + 0x1A, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					case ENPMUItemType.CommonData26a2:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("723", pIndices[0] * 4 + 2, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					// Block "742" repeats the 63-byte layout described at "693": dates 0–5, longs
					// 6–17, floats 18–37 and 38–57, bytes 58–62.
					case ENPMUItemType.CommonData32:
						return EGScheme.Factory.NewDataMapping("742", 0, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32c2:
						return EGScheme.Factory.NewDataMapping("742", 2, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32b2:
						return EGScheme.Factory.NewDataMapping("742", 4, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32c:
						return EGScheme.Factory.NewDataMapping("742", 6, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32b:
						return EGScheme.Factory.NewDataMapping("742", 10, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32c14:
						return EGScheme.Factory.NewDataMapping("742", 14, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32c22:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("742", pIndices[0] * 4 + 0x12, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					case ENPMUItemType.CommonData32c2a:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("742", pIndices[0] * 4 + 0x26, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					case ENPMUItemType.CommonData32c3:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("742", pIndices[0] + 0x3A, 1, ENMeterDataType.Integer, pMethod);
						break;
					// Records "750" to "754" are separate blocks, one per index; pIndices[0] = 3
					// gives code "753". The index is not checked, and only codes 750–754 have
					// block structures in this class. In each 11-byte block, byte 0 is split into
					// bits 0–3, bit 4 and bits 5–7.
					case ENPMUItemType.CommonData32c43:
						i = 750 + pIndices[0];
						return EGScheme.Factory.NewDataMapping(i.ToString(), 0, 1, 0, 4, pMethod);
					case ENPMUItemType.CommonData32c4a:
						i = 750 + pIndices[0];
						return EGScheme.Factory.NewDataMapping(i.ToString(), 0, 1, 4, 1, pMethod);
					case ENPMUItemType.CommonData32c49:
						i = 750 + pIndices[0];
						return EGScheme.Factory.NewDataMapping(i.ToString(), 0, 1, 5, 3, pMethod);
					case ENPMUItemType.CommonData32c56:
						i = 750 + pIndices[0];
						// Two 4-byte reversed Fixed values at 1–4 and 5–8, then 1-byte integers at
						// 9 and 10, filling the 11-byte block.
						return EGScheme.Factory.NewDataMapping(i.ToString(), 1, 4, ENMeterDataType.Fixed, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32c63:
						i = 750 + pIndices[0];
						return EGScheme.Factory.NewDataMapping(i.ToString(), 5, 4, ENMeterDataType.Fixed, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32c66:
						i = 750 + pIndices[0];
						return EGScheme.Factory.NewDataMapping(i.ToString(), 9, 1, ENMeterDataType.Integer, pMethod);
					case ENPMUItemType.CommonData32c69:
						i = 750 + pIndices[0];
						return EGScheme.Factory.NewDataMapping(i.ToString(), 10, 1, ENMeterDataType.Integer, pMethod);
					// Blocks "755" to "759" each repeat the same 63-byte layout, so the same
					// offsets (0, 2, 4, 6, 10, 14, 0x12, 0x26, 0x3A) appear five times. Only the
					// block code differs.
					case ENPMUItemType.CommonData32e0:
						return EGScheme.Factory.NewDataMapping("755", 0, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32e1:
						return EGScheme.Factory.NewDataMapping("755", 2, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32e2:
						return EGScheme.Factory.NewDataMapping("755", 4, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32e3:
						return EGScheme.Factory.NewDataMapping("755", 6, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32e4:
						return EGScheme.Factory.NewDataMapping("755", 10, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32e5:
						return EGScheme.Factory.NewDataMapping("755", 14, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32c2c:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("755", pIndices[0] * 4 + 0x12, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					case ENPMUItemType.CommonData32c2b:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("755", pIndices[0] * 4 + 0x26, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					case ENPMUItemType.CommonData32c2d:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("755", pIndices[0] + 0x3A, 1, ENMeterDataType.Integer, pMethod);
						break;
					// Block "756", same 63-byte layout as "755".
					case ENPMUItemType.CommonData32c2e:
						return EGScheme.Factory.NewDataMapping("756", 0, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32c2f:
						return EGScheme.Factory.NewDataMapping("756", 2, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32c34:
						return EGScheme.Factory.NewDataMapping("756", 4, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32c35:
						return EGScheme.Factory.NewDataMapping("756", 6, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32c36:
						return EGScheme.Factory.NewDataMapping("756", 10, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32c37:
						return EGScheme.Factory.NewDataMapping("756", 14, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32c22a:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("756", pIndices[0] * 4 + 0x12, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					case ENPMUItemType.CommonData32c38:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("756", pIndices[0] * 4 + 0x26, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					case ENPMUItemType.CommonData32c39:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("756", pIndices[0] + 0x3A, 1, ENMeterDataType.Integer, pMethod);
						break;
					case ENPMUItemType.CommonData32a2:
						return EGScheme.Factory.NewDataMapping("757", 0, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32a3:
						return EGScheme.Factory.NewDataMapping("757", 2, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32a4:
						return EGScheme.Factory.NewDataMapping("757", 4, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32a5:
						return EGScheme.Factory.NewDataMapping("757", 6, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32a6:
						return EGScheme.Factory.NewDataMapping("757", 10, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32a7:
						return EGScheme.Factory.NewDataMapping("757", 14, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32a8:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("757", pIndices[0] * 4 + 0x12, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					case ENPMUItemType.CommonData32a9:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("757", pIndices[0] * 4 + 0x26, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					case ENPMUItemType.CommonData32b9:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("757", pIndices[0] + 0x3A, 1, ENMeterDataType.Integer, pMethod);
						break;
					case ENPMUItemType.CommonData32c0:
						return EGScheme.Factory.NewDataMapping("758", 0, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32c1:
						return EGScheme.Factory.NewDataMapping("758", 2, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32c28:
						return EGScheme.Factory.NewDataMapping("758", 4, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32c29:
						return EGScheme.Factory.NewDataMapping("758", 6, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32c30:
						return EGScheme.Factory.NewDataMapping("758", 10, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32c31:
						return EGScheme.Factory.NewDataMapping("758", 14, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32c26:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("758", pIndices[0] * 4 + 0x12, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					case ENPMUItemType.CommonData32c27:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("758", pIndices[0] * 4 + 0x26, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					case ENPMUItemType.CommonData32c40:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("758", pIndices[0] + 0x3A, 1, ENMeterDataType.Integer, pMethod);
						break;
					case ENPMUItemType.CommonData32c32:
						return EGScheme.Factory.NewDataMapping("759", 0, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32c33:
						return EGScheme.Factory.NewDataMapping("759", 2, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32d0:
						return EGScheme.Factory.NewDataMapping("759", 4, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32d1:
						return EGScheme.Factory.NewDataMapping("759", 6, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32d2:
						return EGScheme.Factory.NewDataMapping("759", 10, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32d3:
						return EGScheme.Factory.NewDataMapping("759", 14, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData32d4:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("759", pIndices[0] * 4 + 0x12, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					case ENPMUItemType.CommonData32d5:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("759", pIndices[0] * 4 + 0x26, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					case ENPMUItemType.CommonData32d6:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("759", pIndices[0] + 0x3A, 1, ENMeterDataType.Integer, pMethod);
						break;
					// Block "760" is read-only: this mapping has Read access, its write structure
					// is {0} and its write password level is -1.
					case ENPMUItemType.CommonData33a:
						return EGScheme.Factory.NewDataMapping("760", 0, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, ENMappingAccess.Read, pMethod);
					case ENPMUItemType.CommonData33a5:
						return EGScheme.Factory.NewDataMapping("761", 0, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData26a3:
						return EGScheme.Factory.NewDataMapping("765", 0, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData:
						return EGScheme.Factory.NewDataMapping("770", 0, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData3c:
						return EGScheme.Factory.NewDataMapping("770", 2, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					// Block "775" is 16 bytes, read as eight 2-byte words picked by pIndices[0].
					// The index is unchecked, and 0–7 stay inside the block. In normal byte order
					// the five items split each word into bits 0–3, 4–6, 7, 8–9 and 10–15,
					// covering all 16 bits once.
					case ENPMUItemType.CommonData17h:
						return EGScheme.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 10, 6, ENByteOrder.Normal, pMethod);
					case ENPMUItemType.CommonData17i:
						return EGScheme.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 8, 2, ENByteOrder.Normal, pMethod);
					case ENPMUItemType.CommonData16b:
						return EGScheme.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 7, 1, ENByteOrder.Normal, pMethod);
					case ENPMUItemType.CommonData16a4:
						return EGScheme.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 4, 3, ENByteOrder.Normal, pMethod);
					case ENPMUItemType.CommonData16a:
						return EGScheme.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 0, 4, ENByteOrder.Normal, pMethod);
					// Block "776" is 6 bytes: a binary-time byte at 0, a byte at 1 split into bits
					// 3–7, 2, 1 and 0, and a reversed long at 2–5.
					case ENPMUItemType.AggregateBinaryTime:
						return EGScheme.Factory.NewDataMapping("776", 0, 1, ENMeterDataType.BinaryTime, pMethod);
					case ENPMUItemType.CommonData32c44:
						return EGScheme.Factory.NewDataMapping("776", 1, 1, 3, 5, pMethod);
					case ENPMUItemType.CommonData32c45:
						return EGScheme.Factory.NewDataMapping("776", 1, 1, 2, 1, pMethod);
					case ENPMUItemType.CommonData32c46:
						return EGScheme.Factory.NewDataMapping("776", 1, 1, 1, 1, pMethod);
					case ENPMUItemType.CommonData32c47:
						return EGScheme.Factory.NewDataMapping("776", 1, 1, 0, 1, pMethod);
					case ENPMUItemType.CommonData32c48:
						return EGScheme.Factory.NewDataMapping("776", 2, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					// Block "548" holds 36 records of 63 bytes. Only bytes 31–62 of each record
					// are mapped, one byte per pIndices[1] below 32. Example: {2, 5} gives 126 + 5
					// + 31 = 162. Out-of-range indices return an Empty mapping, as in the first
					// switch.
					case ENPMUItemType.CommonData6:
						if (pIndices[0] < 36 && pIndices[1] < 32)
							return EGScheme.Factory.NewDataMapping("548", pIndices[0] * 63 + pIndices[1] + 31, 1, ENMeterDataType.Integer, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);
					// pIndices[0] is the byte offset into the 2-byte "657" and 5-byte "658"
					// blocks, and it is unchecked.
					case ENPMUItemType.CommonData9:
						return EGScheme.Factory.NewDataMapping("657", pIndices[0], 1, ENMeterDataType.Integer, pMethod);
					case ENPMUItemType.CommonData10:
						return EGScheme.Factory.NewDataMapping("658", pIndices[0], 1, ENMeterDataType.Integer, pMethod);
					// Block "663" holds 36 two-byte entries (72 bytes, read as 64 + 8), with entry
					// n at 2n. An index of 36 or more gives an Empty mapping.
					case ENPMUItemType.ProgrammingControla16:
						if (pIndices[0] < 36)
							return EGScheme.Factory.NewDataMapping("663", pIndices[0] * 2, 2, ENMeterDataType.RevB, ENByteOrder.ReversedAll, pMethod);

						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);

					// Block "665" is 768 bytes (12 chunks of 64) of 8-byte entries. Each entry is
					// a reversed 2-byte word split into a 12-bit field and a 4-bit field, a long
					// at +2, and single bytes at +6 and +7. Example: pIndices[0] = 5 puts the long
					// at 42.
					case ENPMUItemType.DisplayControla:
						return EGScheme.Factory.NewDataMapping("665", 8 * pIndices[0], 2, 0, 12, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.DisplayControla6:
						return EGScheme.Factory.NewDataMapping("665", 8 * pIndices[0], 2, 12, 4, ENByteOrder.ReversedAll, pMethod);
					// Returns an Empty mapping for every index, so under this method the item has
					// no storage location.
					case ENPMUItemType.DisplayControla26:
						return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.Empty, pMethod);
					case ENPMUItemType.DisplayControla2:
						return EGScheme.Factory.NewDataMapping("665", 8 * pIndices[0] + 2, 4, ENMeterDataType.Long, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.DisplayControla27:
						return EGScheme.Factory.NewDataMapping("665", 8 * pIndices[0] + 6, 1, ENMeterDataType.Integer, pMethod);
					case ENPMUItemType.DisplayControla25:
						return EGScheme.Factory.NewDataMapping("665", 8 * pIndices[0] + 7, 1, ENMeterDataType.Integer, pMethod);
					// Block "680" is 22 bytes with five floats from offset 2; the first two bytes
					// are not mapped here.
					case ENPMUItemType.CommonData12a:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("680", 4 * pIndices[0] + 2, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					// Further "693" fields: the first float array at 18 and the five single bytes
					// at 58–62 (CommonData41).
					case ENPMUItemType.CommonData32c23:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("693", pIndices[0] * 4 + 0x12, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					case ENPMUItemType.CommonData41:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("693", pIndices[0] + 0x3A, 1, ENMeterDataType.Integer, pMethod);
						break;
					case ENPMUItemType.CommonData26:
						return EGScheme.Factory.NewDataMapping("694", 0, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					// Block "694", first float array at 6–25, ahead of CommonData28a at 26.
					case ENPMUItemType.CommonData26a:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("694", pIndices[0] * 4 + 6, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					// Five floats at 2–21 of the 22-byte "696".
					case ENPMUItemType.CommonData25a:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("696", pIndices[0] * 4 + 2, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					// Block "701" uses the 46-byte shape: this date at 0, the long at 2
					// (CommonData27b8), floats at 6 and at 26 (CommonData30).
					case ENPMUItemType.CommonData27b:
						return EGScheme.Factory.NewDataMapping("701", 0, 2, ENMeterDataType.Date, ENByteOrder.ReversedAll, pMethod);
					case ENPMUItemType.CommonData27:
						if (pIndices[0] < 5)
							return EGScheme.Factory.NewDataMapping("701", pIndices[0] * 4 + 6, 4, ENMeterDataType.Float, ENByteOrder.ReversedAll, pMethod);
						break;
					// One byte of "878" typed as Version; its block structure is a single byte.
					case ENPMUItemType.CommonData42:
						return EGScheme.Factory.NewDataMapping("878", 0, 1, ENMeterDataType.Version, pMethod);
				}
			}

			// Reached by any item type not handled above for the method. It is also reached by the
			// break exits for out-of-range five-element indices in the second switch.
			return base.DoGetDataMapping(pItemType, pIndices, pMethod);
		}

		/// <summary>
		/// Returns the list of chunk sizes that make up each block for reading, per block code and
		/// comms method. The sum is the block length that the mapping offsets assume. One code can
		/// be chunked differently per method: "543" totals 31068 bytes either way, but uses 64-byte
		/// chunks under DefaultPrewProtocol and 256-byte chunks under DefaultProtocol. Codes not
		/// listed for the method go to the base class.
		/// </summary>
		protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod)
		{
			// i is used only as the loop counter that fills the "555" arrays.
			int i;

			switch (pMethod)
			{
				case ENCommsMethod.DefaultPrewProtocol:
					switch (pCode)
					{
						// Single-chunk blocks list one size equal to the whole block. For example,
						// {2} for "107" covers its mapped byte at offset 1.
						case "107":
							return new int[] { 2 };
						case "455":
							return new int[] { 46 };
						// 64 + 56 = 120 bytes, the five 24-byte groups of "511".
						case "511":
							return new int[] { 0x40, 0x38 };
						// 36 rows, one per record, each 13 chunks of 0x40 plus 0x1f: 13*64 + 31 =
						// 863, the record stride used by DoGetDataMapping. Every row must keep
						// summing to 863 for the record offsets to line up.
						case "543":
							return new int[] {
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f
							};
						// 36 groups of 0x40, 0x40, 0x07: 64 + 64 + 7 = 135 = 0x87, one group per
						// 135-byte "544" record.
						case "544":
							return new int[] {
								0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07,
								0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07,
								0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07,
								0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07,
								0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07,
								0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07,
							};
						// 36 triplets of 0x3f, 0 and 0. Each 0x3f (63) matches the 63-byte record
						// stride used for "548", so the non-zero entries total 36*63 = 2268 bytes.
						case "548":
							return new int[] {
								0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00,
								0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00,
								0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00,
								0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00,
								0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00,
								0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00,
								0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00, 0x3f, 0x000, 0x00,
								0x3f, 0x000, 0x00 };
						// 2028 chunks of 0x40 bytes = 129792 bytes, filled by a loop. The
						// DefaultProtocol case reaches the same total with 507 chunks of 0x100.
						case "555":
							int[] x = new int[2028];
							for (i = 0x00; i < 2028; i++)
								x[i] = 0x40;
							return x;
						// 15 bytes for the fifteen one-byte CommonData1a* items at offsets 0–14.
						case "601":
							return new int[] { 15 };
						// 12*64 = 768 bytes, room for 96 of the 8-byte entries mapped by
						// pIndices[0].
						case "665":
							return new int[] { 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40 };
						case "667":
							return new int[] { 32 };
						case "657":
							return new int[] { 2 };
						case "658":
							return new int[] { 5 };
						case "659":
							return new int[] { 5 };
						// 64 + 8 = 72 bytes, the 36 two-byte entries of "663".
						case "663":
							return new int[] { 0x40, 0x08 };
						case "680":
							return new int[] { 22 };
						// The 63-byte blocks match the layout that ends with five single bytes at
						// 58–62.
						case "693":
							return new int[] { 63 };
						// The 46-byte blocks ("455", "694", "701", "702") end with the second
						// five-float array at 26–45.
						case "694":
							return new int[] { 46 };
						case "696":
							return new int[] { 22 };
						case "697":
							return new int[] { 22 };
						case "698":
							return new int[] { 22 };
						case "700":
							return new int[] { 22 };
						case "701":
							return new int[] { 46 };
						case "702":
							return new int[] { 46 };
						case "723":
							return new int[] { 22 };
						case "742":
							return new int[] { 63 };
						// Each of "750" to "754" is 11 bytes, reaching the integer at offset 10.
						case "750":
							return new int[] { 11 };
						case "751":
							return new int[] { 11 };
						case "752":
							return new int[] { 11 };
						case "753":
							return new int[] { 11 };
						case "754":
							return new int[] { 11 };
						case "755":
							return new int[] { 63 };
						case "756":
							return new int[] { 63 };
						case "757":
							return new int[] { 63 };
						case "758":
							return new int[] { 63 };
						case "759":
							return new int[] { 63 };
						// 4 bytes: the single long at 0 in "760" and "761", or the two dates at 0
						// and 2 in "770".
						case "760":
							return new int[] { 4 };
						case "761":
							return new int[] { 4 };
						case "770":
							return new int[] { 4 };
						// 16 bytes, the eight 2-byte words of "775".
						case "775":
							return new int[] { 0x10 };
						// 6 bytes: the binary-time byte, the bit-field byte and the 4-byte long of
						// "776".
						case "776":
							return new int[] { 6 };
						case "878":
							return new int[] { 1 };
						// Procedure codes also get a structure: 2 bytes for two 1-byte values, and
						// 3 for ReadInstProfile's integer plus date. The same values appear under
						// both methods.
						case "PROC:ReadA170032RateCDHistoricalRegisters":
							return new int[] { 2 };
						case "PROC:ReadA1700PPPHistoricalEvents":
							return new int[] { 2 };
						case "PROC:ReadInstProfile":
							return new int[] { 3 };
					}
					break;
				// DefaultProtocol lists only the multi-record blocks, "555" and the procedures.
				// Any other code under this method falls to the base class.
				case ENCommsMethod.DefaultProtocol:
					switch (pCode)
					{
						// 36 records again, each 0x100*3 + 0x5F = 768 + 95 = 863 bytes, laid out
						// four per line.
						case "543":
							return new int[] {
								0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F,
								0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F,
								0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F,
								0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F,
								0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F,
								0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F,
								0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F,
								0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F,
								0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F, 0x100, 0x100, 0x100, 0x5F
							};
						// 36 chunks of one 0x87-byte record each, so each read returns exactly one
						// "544" record.
						case "544":
							return new int[] { 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87, 0x87 };
						// 507 chunks of 256 bytes = 129792, the same total as the 2028 64-byte
						// chunks under DefaultPrewProtocol.
						case "555":
							int[] x = new int[507];
							for (i = 0x00; i < 507; i++)
								x[i] = 0x100;
							return x;
						case "PROC:ReadA170032RateCDHistoricalRegisters":
							return new int[] { 2 };
						case "PROC:ReadA1700PPPHistoricalEvents":
							return new int[] { 2 };
						case "PROC:ReadInstProfile":
							return new int[] { 3 };
					}
					break;
			}			// switch by method

			// Reached for any code not matched under the method, including codes listed only under
			// the other method.
			return base.DoGetReadBlockStructure(pCode, pMethod);
		}

		/// <summary>
		/// Read password level per block, applied the same way under both methods. The listed codes
		/// need level 1. All others, such as "543", "544", "548", "601" and "665", take the base
		/// class's level.
		/// </summary>
		protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
		{
			switch (pMethod)
			{
				case ENCommsMethod.DefaultProtocol:
				case ENCommsMethod.DefaultPrewProtocol:
					switch (pCode)
					{
						case "455":
						case "555":
						case "657":
						case "658":
						case "659":
						case "698":
						case "700":
						case "701":
						case "702":
						case "742":
						case "750":
						case "751":
						case "752":
						case "753":
						case "754":
						case "755":
						case "756":
						case "757":
						case "758":
						case "759":
						case "760":
						case "761":
						case "775":
						case "776":
						case "PROC:ReadA170032RateCDHistoricalRegisters":
						case "PROC:ReadInstProfile":
						case "PROC:ReadA1700PPPHistoricalEvents":
							// One list for both methods, so adding a code here changes the read
							// level under DefaultProtocol as well.
							return 1;
					}
					break;
			}

			// Also reached for any other comms method, since only the two default methods are
			// switched on.
			return base.DoGetReadPasswordLevel(pCode, pMethod);
		}

		/// <summary>
		/// Write-side chunk sizes, defined only for DefaultPrewProtocol; under DefaultProtocol
		/// every code falls to the base class. It mirrors the read table except that "555" is a
		/// single byte, and "760" and the three procedures are {0}.
		/// </summary>
		protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
		{
			switch (pMethod)
			{
				case ENCommsMethod.DefaultPrewProtocol:
					switch (pCode)
					{
						case "107":
							return new int[] { 2 };
						case "455":
							return new int[] { 46 };
						case "511":
							return new int[] { 0x40, 0x38 };
						case "543":
							return new int[] {
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f,
								0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x1f
							};
						case "544":
							return new int[] {
								0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07,
								0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07,
								0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07,
								0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07,
								0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07,
								0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07, 0x40, 0x40, 0x07,
							};
						// A write to "555" is one byte, matching the write-only AggregateDateTime
						// mapping at offset 0 with length 1, not the 129792-byte read layout.
						case "555":
							return new int[] { 1 };
						case "601":
							return new int[] { 15 };
						case "665":
							return new int[] { 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40 };
						case "667":
							return new int[] { 32 };
						case "657":
							return new int[] { 2 };
						case "658":
							return new int[] { 5 };
						case "659":
							return new int[] { 5 };
						case "663":
							return new int[] { 0x40, 0x08 };
						case "680":
							return new int[] { 22 };
						case "693":
							return new int[] { 63 };
						case "694":
							return new int[] { 46 };
						case "696":
							return new int[] { 22 };
						case "697":
							return new int[] { 22 };
						case "698":
							return new int[] { 22 };
						case "700":
							return new int[] { 22 };
						case "701":
							return new int[] { 46 };
						case "702":
							return new int[] { 46 };
						case "723":
							return new int[] { 22 };
						case "742":
							return new int[] { 63 };
						case "750":
							return new int[] { 11 };
						case "751":
							return new int[] { 11 };
						case "752":
							return new int[] { 11 };
						case "753":
							return new int[] { 11 };
						case "754":
							return new int[] { 11 };
						case "755":
							return new int[] { 63 };
						case "756":
							return new int[] { 63 };
						case "757":
							return new int[] { 63 };
						case "758":
							return new int[] { 63 };
						case "759":
							return new int[] { 63 };
						// Zero-size write structure for "760". Its mapping is Read-only and its
						// write password level is -1.
						case "760":
							return new int[] { 0 };
						case "761":
							return new int[] { 4 };
						case "770":
							return new int[] { 4 };
						case "775":
							return new int[] { 0x10 };
						case "776":
							return new int[] { 6 };
						case "878":
							return new int[] { 1 };
						// The procedure codes have zero-size write structures, while their reads
						// are 2 or 3 bytes.
						case "PROC:ReadA170032RateCDHistoricalRegisters":
							return new int[] { 0 };
						case "PROC:ReadA1700PPPHistoricalEvents":
							return new int[] { 0 };
						case "PROC:ReadInstProfile":
							return new int[] { 0 };
					}
					break;
			}

			return base.DoGetWriteBlockStructure(pCode, pMethod);
		}

		/// <summary>
		/// Write password levels, for DefaultPrewProtocol only. Listed blocks need level 3, and
		/// "760" plus two of the procedures return -1. PROC:ReadInstProfile is in neither list, so
		/// its write level comes from the base class, as it does for every DefaultProtocol code.
		/// </summary>
		protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
		{
			switch (pMethod)
			{
				case ENCommsMethod.DefaultPrewProtocol:
					switch (pCode)
					{
						case "455":
						case "555":
						case "657":
						case "658":
						case "659":
						case "698":
						case "700":
						case "701":
						case "702":
						case "742":
						case "750":
						case "751":
						case "752":
						case "753":
						case "754":
						case "755":
						case "756":
						case "757":
						case "758":
						case "759":
						case "761":
						case "775":
						case "776":
							// "760" is left out of this list and handled by the -1 case below,
							// unlike its neighbour "761".
							return 3;
						// -1 is returned for the blocks that also have zero-size write structures:
						// "760", PROC:ReadA170032RateCDHistoricalRegisters and
						// PROC:ReadA1700PPPHistoricalEvents.
						case "760":
						case "PROC:ReadA170032RateCDHistoricalRegisters":
						case "PROC:ReadA1700PPPHistoricalEvents":
							return -1;
					}
					break;
			}

			// Reached for every DefaultProtocol code and for unlisted DefaultPrewProtocol codes
			// such as "543", "544" and "601".
			return base.DoGetWritePasswordLevel(pCode, pMethod);
		}

		/// <summary>
		/// Reports which PMU set types this device supports under a given scheme type. A true here
		/// is final. Anything not listed, including every other scheme type, is decided by the base
		/// class.
		/// </summary>
		protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
		{
			switch (pSchemeType)
			{
				// Energy and PQ schemes share one list, which includes EnergyIntervals and the
				// AggregateLoadSurvey sets.
				case ENSchemeType.EnergyScheme:
				case ENSchemeType.PQScheme:
					switch (pSetType)
					{
						case ENPMUSetType.EnergyIntervals:
						case ENPMUSetType.AggregateLoadSurvey:
						case ENPMUSetType.AggregateLoadSurveyEx:
						case ENPMUSetType.AggregateLoadSurveyWithQuality:
						case ENPMUSetType.GeneralConfiguration:
						case ENPMUSetType.DisplayConfiguration:
						case ENPMUSetType.TariffConfiguration:
						case ENPMUSetType.SignalConfiguration:
						case ENPMUSetType.ExtendedTariffConfiguration:
						case ENPMUSetType.DebugData:
						case ENPMUSetType.ConfigurationWithProfileStatus:
						case ENPMUSetType.AggregateLoadSurveyWithProfileStatus:
						case ENPMUSetType.GeneralConfigurationEx:
						case ENPMUSetType.GeneralConfigurationEx2:
						case ENPMUSetType.GeneralConfiguration6CTs:
						case ENPMUSetType.GeneralConfigurationEx6CTs:
						case ENPMUSetType.FactoryConfiguration:
						case ENPMUSetType.InstConfigurationTables:
						case ENPMUSetType.LoadSurveyConfiguration:
						case ENPMUSetType.LoadSurveyConfiguration2:
						case ENPMUSetType.LoadSurveyConfiguration3:
						case ENPMUSetType.LoadSurveyConfiguration4:
						case ENPMUSetType.LoadSurveyConfiguration5:
							return true;
					}
					break;
				// The max-demand list adds AggregateMaximumDemandMeasurement and leaves out
				// EnergyIntervals and the AggregateLoadSurvey sets. For this scheme those sets are
				// decided by the base class.
				case ENSchemeType.MaxDemandMultiScheme:
					switch (pSetType)
					{
						case ENPMUSetType.FactoryConfiguration:
						case ENPMUSetType.GeneralConfiguration:
						case ENPMUSetType.GeneralConfigurationEx:
						case ENPMUSetType.GeneralConfigurationEx2:
						case ENPMUSetType.GeneralConfiguration6CTs:
						case ENPMUSetType.GeneralConfigurationEx6CTs:
						case ENPMUSetType.DisplayConfiguration:
						case ENPMUSetType.TariffConfiguration:
						case ENPMUSetType.SignalConfiguration:
						case ENPMUSetType.ExtendedTariffConfiguration:
						case ENPMUSetType.DebugData:
						case ENPMUSetType.ConfigurationWithProfileStatus:
						case ENPMUSetType.InstConfigurationTables:
						case ENPMUSetType.AggregateMaximumDemandMeasurement:
						case ENPMUSetType.LoadSurveyConfiguration:
						case ENPMUSetType.LoadSurveyConfiguration2:
						case ENPMUSetType.LoadSurveyConfiguration3:
						case ENPMUSetType.LoadSurveyConfiguration4:
						case ENPMUSetType.LoadSurveyConfiguration5:
							return true;
					}
					break;
			}
			// Reached for unlisted set types and for scheme types other than the three handled
			// above.
			return base.IsCompatible(pSetType, pSchemeType);
		}

		#endregion
	}
}
