/*
 * Builds, in one static method, the menu tree of display elements for the AS300-PSSWG layout. The
 * result is a list of top-level categories that hold groups; some groups hold sub-groups, and the
 * leaves carry a hexadecimal code string, two numbers and a label. The tree is assembled top-down
 * by reusing four local references, and each node is attached to its parent before the reference
 * is pointed at the next node. pMode decides whether the time-of-use rate branches or the block
 * branches (registers, prices and histories) are built. Setting pIsScrollMode to true leaves out
 * the price, history, status, live tariff, dial test and engineer branches. Every category ID has
 * the form 0x0N000000 and every group ID the form 0x0NGG0000, with sub-groups and items filling
 * the low two bytes.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    public static partial class EGTariff
    {
        /// <summary>
        /// Get list of display elements
        /// AS300-PSSWG
        /// </summary>
        /// <param name="pMode"></param>
        /// <param name="pIsScrollMode"></param>
        /// <returns></returns>
        public static List<IEDisplayElement> GetAS300PSSWGDisplayElements(ENTariffOperatingMode pMode, bool pIsScrollMode)
        {
            // These four references are reused for every node built below. A node must be added to
            // its parent before the same variable is reassigned; otherwise the node is lost.
            // casc_item holds the third level, such as a rate list, a billing period or an
            // engineer sub-group. Under Status it holds an item that has children of its own.
            IEDisplayElement category, group, item, casc_item;

            // Holds only the top-level categories, in the order they are added. General, Monthly
            // Billing, External Meters and Utility are always added, and Daily Billing only when
            // pIsScrollMode is false, so the list ends with four or five entries.
            List<IEDisplayElement> elements = new List<IEDisplayElement>();

        #region CATEGORY General
            // Categories and groups are built with 0, an empty code string and 0, so the code
            // string is carried only by items and by the two Status entries that have children.
            // General is category 0x01, and its groups use the second byte, from 0x01 up to 0x12.
            category = new ECDisplayElement(0x01000000, 0, "", 0, ELTariff.CategoryGeneral);
        #region DATE&TIME
            // Time and date form group 0x0101. Its items take the group ID plus a running low
            // number, here 0x01010001 and 0x01010002, and each item is added to the group as soon
            // as it is built.
            group = new ECDisplayElement(0x01010000, 0, "", 0, ELTariff.GroupTimeDate);
            item = new ECDisplayElement(0x01010001, 0x1, "0100000901FF", 0x2, ELTariff.CurrentLocalTime);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x01010002, 0x1, "0100000902FF", 0x2, ELTariff.CurrentLocalDate);
            group.SubItems.Add(item);
            // The group is attached here, before the group variable is reassigned for the next
            // region. Moving this call after that assignment would drop the time and date branch
            // and attach the wrong group twice.
            category.SubItems.Add(group);
        #endregion
        #region TOTAL REGISTERS
            // The ten total registers are built unconditionally. The third byte of their code
            // strings runs from 01 to 0A in step with the low byte of the ID, e.g. ID 0x01020004
            // pairs with "0100040800FF".
            group = new ECDisplayElement(0x01020000, 0, "", 0, ELTariff.GroupTotalRegisters);
            item = new ECDisplayElement(0x01020001, 0x3, "0100010800FF", 0x2, ELTariff.ImportActiveEnergy);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x01020002, 0x3, "0100020800FF", 0x2, ELTariff.ExportActiveEnergy);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x01020003, 0x3, "0100030800FF", 0x2, ELTariff.ImportReactiveEnergy);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x01020004, 0x3, "0100040800FF", 0x2, ELTariff.ExportReactiveEnergy);
            group.SubItems.Add(item);
            // The four quadrant entries continue the same pattern: IDs 0x05 to 0x08 with third
            // code byte 05 to 08. They appear only here and in no other group of this method.
            item = new ECDisplayElement(0x01020005, 0x3, "0100050800FF", 0x2, ELTariff.Q1ReactiveEnergy);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x01020006, 0x3, "0100060800FF", 0x2, ELTariff.Q2ReactiveEnergy);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x01020007, 0x3, "0100070800FF", 0x2, ELTariff.Q3ReactiveEnergy);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x01020008, 0x3, "0100080800FF", 0x2, ELTariff.Q4ReactiveEnergy);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x01020009, 0x3, "0100090800FF", 0x2, ELTariff.ImportApparentEnergy);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x0102000a, 0x3, "01000A0800FF", 0x2, ELTariff.ExportApparentEnergy);
            group.SubItems.Add(item);
            // The totals group is added in every mode, so General always holds time/date and
            // totals before any mode-dependent group.
            category.SubItems.Add(group);
        #endregion
        #region TOU REGISTERS
            // void(0x010301)
            if (pMode == ENTariffOperatingMode.TOU) // Display TOU Registers for profiles
            {
                // Load display list
                group = new ECDisplayElement(0x01030000, 0, "", 0, ELTariff.GroupTOURegisters);
                // The 48 import rates take IDs 0x01030001 to 0x01030030 and code strings whose
                // fifth byte is the rate in two upper-case hex digits. For i = 10 the ID is
                // 0x0103000A, the code "010001080AFF", and the label is the import-active-energy
                // text, " - ", the rate text and 10.
                for (int i = 1; i <= 48; i++)
                {
                    // The uint cast makes the ID sum unsigned. The label is composed from ELTariff
                    // texts with String.Format, so the rate number is shown in decimal while the
                    // code string carries it in hex.
                    group.SubItems.Add(new ECDisplayElement(0x01030000 + (uint)i, 0x3, String.Format("01000108{0:X2}FF", i), 0x02,
                        String.Format("{0} - {1} {2}", ELTariff.ImportActiveEnergy, ELTariff.Rate, i)));
                }
                // Each later loop starts its IDs at the last ID used by the loop before it. The
                // six loops therefore fill 0x01030001 to 0x01030048 without overlap: export active
                // at 0x31 to 0x38, import reactive at 0x39 to 0x3C, export reactive at 0x3D to
                // 0x40, import apparent at 0x41 to 0x44 and export apparent at 0x45 to 0x48. If a
                // count changes, every later base must move with it.
                for (int i = 1; i <= 8; i++)
                {
                    // Export active rates keep third code byte 02, matching the export total; for
                    // i = 8 the ID is 0x01030038 and the code "0100020808FF".
                    group.SubItems.Add(new ECDisplayElement(0x01030030 + (uint)i, 0x3, String.Format("01000208{0:X2}FF", i), 0x02,
                        String.Format("{0} - {1} {2}", ELTariff.ExportActiveEnergy, ELTariff.Rate, i)));
                }
                for (int i = 1; i <= 4; i++)
                {
                    // Import reactive rates use base 0x38, so i = 1 lands on 0x39 directly after
                    // the last export active rate.
                    group.SubItems.Add(new ECDisplayElement(0x01030038 + (uint)i, 0x3, String.Format("01000308{0:X2}FF", i), 0x02,
                        String.Format("{0} - {1} {2}", ELTariff.ImportReactiveEnergy, ELTariff.Rate, i)));
                }
                for (int i = 1; i <= 4; i++)
                {
                    // Export reactive rates use base 0x3C; i = 4 gives 0x01030040 and code
                    // "0100040804FF".
                    group.SubItems.Add(new ECDisplayElement(0x0103003C + (uint)i, 0x3, String.Format("01000408{0:X2}FF", i), 0x02,
                        String.Format("{0} - {1} {2}", ELTariff.ExportReactiveEnergy, ELTariff.Rate, i)));
                }
                for (int i = 1; i <= 4; i++)
                {
                    // Import apparent rates use third code byte 09, the same as the import
                    // apparent total in the totals group, with IDs 0x41 to 0x44.
                    group.SubItems.Add(new ECDisplayElement(0x01030040 + (uint)i, 0x3, String.Format("01000908{0:X2}FF", i), 0x02,
                        String.Format("{0} - {1} {2}", ELTariff.ImportApparentEnergy, ELTariff.Rate, i)));
                }
                for (int i = 1; i <= 4; i++)
                {
                    // Export apparent rates use third code byte 0A and end on 0x01030048, the
                    // highest ID in this group.
                    group.SubItems.Add(new ECDisplayElement(0x01030044 + (uint)i, 0x3, String.Format("01000A08{0:X2}FF", i), 0x02,
                        String.Format("{0} - {1} {2}", ELTariff.ExportApparentEnergy, ELTariff.Rate, i)));
                }
                // The TOU register group exists only in TOU mode. In any other mode General simply
                // has no group with ID 0x0103xxxx, and the next group keeps its own fixed ID.
                category.SubItems.Add(group);
            }
        #endregion
        #region MAX DEMAND REGISTERS
            // void(0x010304)
            group = new ECDisplayElement(0x01040000, 0, "", 0, ELTariff.GroupMDRegisters);
            // SubItems follow the order of the Add calls, not the IDs, so the totals (0x05, 0x06)
            // come before rate 1 and rate 2 (0x01 to 0x04). Each value/time pair shares one code
            // string and differs only in the fourth argument: 0x02 for the value entry and 0x05
            // for the time entry.
            item = new ECDisplayElement(0x01040005, 0x04, "0100010600FF", 0x02, ELTariff.ImportActiveMaxDemandValueTotal);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x01040006, 0x04, "0100010600FF", 0x05, ELTariff.ImportActiveMaxDemandTimeTotal);
            group.SubItems.Add(item);
            // Rate 1 and rate 2 differ from the total only in the fifth code byte (01, 02 against
            // 00). Each value entry is followed by its time entry on the same code string.
            item = new ECDisplayElement(0x01040001, 0x04, "0100010601FF", 0x02, ELTariff.ImportActiveMaxDemandValueRate1);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x01040002, 0x04, "0100010601FF", 0x05, ELTariff.ImportActiveMaxDemandTimeRate1);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x01040003, 0x04, "0100010602FF", 0x02, ELTariff.ImportActiveMaxDemandValueRate2);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x01040004, 0x04, "0100010602FF", 0x05, ELTariff.ImportActiveMaxDemandTimeRate2);
            group.SubItems.Add(item);
            // Export active and the two reactive registers have only a total, again built as a
            // value/time pair on one code string, with IDs 0x07 to 0x0C.
            item = new ECDisplayElement(0x01040007, 0x04, "0100020600FF", 0x02, ELTariff.ExportActiveMaxDemandValueTotal);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x01040008, 0x04, "0100020600FF", 0x05, ELTariff.ExportActiveMaxDemandTimeTotal);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x01040009, 0x04, "0100030600FF", 0x02, ELTariff.ImportReactiveMaxDemandValue);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x0104000a, 0x04, "0100030600FF", 0x05, ELTariff.ImportReactiveMaxDemandTime);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x0104000b, 0x04, "0100040600FF", 0x02, ELTariff.ExportReactiveMaxDemandValue);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x0104000c, 0x04, "0100040600FF", 0x05, ELTariff.ExportReactiveMaxDemandTime);
            group.SubItems.Add(item);
            category.SubItems.Add(group);
        #endregion
        #region TOU BLOCK REGISTERS
            // In TOUBlock mode three groups are added (0x0105, 0x0106, 0x0107) where TOU mode adds
            // group 0x0103. pMode is compared for equality, so at most one of the two branches is
            // built, and any other mode value gets neither.
            if (pMode == ENTariffOperatingMode.TOUBlock)
            {
                // Block Total register (Blocks 1 - 8, 4 rates each block, 32 Registers)
                group = new ECDisplayElement(0x01050000, 0, "", 0, ELTariff.GroupBlockTotalRegisters);
                // The outer loop runs i over 8 blocks and the inner loop runs j over 4 rates,
                // giving 32 entries.
                for (int i = 1; i <= 8; i++)
                {
                    for (int j = 1; j <= 4; j++)
                    {
                        // The ID low part is (i - 1) * 4 + j, running from 1 to 32. For i = 3 and
                        // j = 2 it is 10, so the ID is 0x0105000A. The code string puts j in the
                        // second byte and i in the fifth, so that pair gives "0102010803FF", while
                        // the label prints i after the rate text and j after the block text.
                        group.SubItems.Add(new ECDisplayElement(0x01050000 + ((uint)(i - 1) * 4) + (uint)j, 0x3, String.Format("01{0:X2}0108{1:X2}FF", j, i), 0x02,
                            String.Format("{0} - {1} {2} {3} {4}", ELTariff.Import, ELTariff.Rate, i, ELTariff.Block, j)));
                    }
                }
                // The first block group is attached before group is reused for the second block
                // group.
                category.SubItems.Add(group);
                // Block registers
                group = new ECDisplayElement(0x01060000, 0, "", 0, ELTariff.GroupBlockRisingRegisters);
                // The second block group uses the same ID and loop layout, 0x01060001 to
                // 0x01060020.
                for (int i = 1; i <= 8; i++)
                {
                    for (int j = 1; j <= 4; j++)
                    {
                        // The code strings differ from the block totals only in the fourth byte,
                        // 09 instead of 08, and the labels are identical to those in the previous
                        // group, so only the group title, ID and code string tell the two apart.
                        group.SubItems.Add(new ECDisplayElement(0x01060000 + ((uint)(i - 1) * 4) + (uint)j, 0x3, String.Format("01{0:X2}0109{1:X2}FF", j, i), 0x02,
                            String.Format("{0} - {1} {2} {3} {4}", ELTariff.Import, ELTariff.Rate, i, ELTariff.Block, j)));
                    }
                }
                category.SubItems.Add(group);
                // Block Rate Totals registers
                group = new ECDisplayElement(0x01070000, 0, "", 0, ELTariff.GroupBlockAccumulatorsRegisters);
                // Eight entries, 0x01070001 to 0x01070008, carry the block number i in the fifth
                // code byte with a zero second byte; for i = 5 the code is "0100010905FF".
                for (int i = 1; i <= 8; i++)
                {
                    group.SubItems.Add(new ECDisplayElement(0x01070000 + (uint)i, 0x3, String.Format("01000109{0:X2}FF", i), 0x02,
                            String.Format("{0} - {1} {2}", ELTariff.Import, ELTariff.Rate, i)));
                }
                // With this call the TOUBlock-only groups are complete, and they sit in General
                // before the credit info group.
                category.SubItems.Add(group);
            }
        #endregion
        #region CREDIT INFO
            // void(0x0101A2)
            group = new ECDisplayElement(0x01080000, 0, "", 0, ELTariff.GroupCreditInfo);
            // Credit info is built in every mode. StandingCharge passes 9000 as its second
            // argument, whereas the six price entries below pass 0x3.
            item = new ECDisplayElement(0x01080001, 9000, "00003D0200FF", 0x02, ELTariff.StandingCharge);
            group.SubItems.Add(item);
            // The import and export prices differ in the third code byte (01, 02). The next-price
            // entries repeat those codes with 01 in the fifth byte.
            item = new ECDisplayElement(0x01080002, 0x3, "0080013D00FF", 0x02, ELTariff.PriceImportActiveEnergy);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x01080003, 0x3, "0080023D00FF", 0x02, ELTariff.PriceExportActiveEnergy);
            group.SubItems.Add(item);
            // The two price-change entries use the third code byte for direction (3D, 3E) and 0A
            // in the fourth byte.
            item = new ECDisplayElement(0x01080004, 0x3, "00803D0A00FF", 0x02, ELTariff.ImportPriceChange);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x01080005, 0x3, "00803E0A00FF", 0x02, ELTariff.ExportPriceChange);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x01080006, 0x3, "0080013D01FF", 0x02, ELTariff.NextImportPrice);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x01080007, 0x3, "0080023D01FF", 0x02, ELTariff.NextExportPrice);
            group.SubItems.Add(item);
            category.SubItems.Add(group);
        #endregion
        #region SEGMENT TEST
            group = new ECDisplayElement(0x01090000, 0, "", 0, ELTariff.GroupSegmentTest);
            // The segment test group holds a single item, built with 0x0001 as second argument.
            item = new ECDisplayElement(0x01090001, 0x0001, "0080030100FF", 0x02, ELTariff.SegmentTestDisplay);
            group.SubItems.Add(item);
            category.SubItems.Add(group);
        #endregion
        #region LIFE TIMERS
            // void(0x010500)
            group = new ECDisplayElement(0x010A0000, 0, "", 0, ELTariff.GroupLifeTimers);
            // Both life-timer items pass a plain 3 rather than 0x3 (the same value) and differ
            // only in the fourth code byte (01, 02).
            item = new ECDisplayElement(0x010A0001, 3, "0000600132FF", 0x2, ELTariff.InService);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x010A0002, 3, "0000600232FF", 0x2, ELTariff.PowerDown);
            group.SubItems.Add(item);
            category.SubItems.Add(group);
        #endregion
        #region IDENTIFICATION
            // void(0x010600)
            group = new ECDisplayElement(0x010B0000, 0, "", 0, ELTariff.GroupIdentification);
            // The first eleven identification items step the fifth code byte from 00 to 0A while
            // their IDs step from 0x01 to 0x0B. The last two items break that pattern with code
            // strings of their own.
            item = new ECDisplayElement(0x010B0001, 0x1, "0000600100FF", 0x2, ELTariff.SerialNumber);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x010B0002, 0x1, "0000600101FF", 0x2, ELTariff.EquipmentID);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x010B0003, 0x1, "0000600102FF", 0x2, ELTariff.LocationDetails);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x010B0004, 0x1, "0000600103FF", 0x2, ELTariff.LocationInformation);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x010B0005, 0x1, "0000600104FF", 0x2, ELTariff.ConfigurationInformation);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x010B0006, 0x1, "0000600105FF", 0x2, ELTariff.ManufacturerName);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x010B0007, 0x1, "0000600106FF", 0x2, ELTariff.ManufacturerId);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x010B0008, 0x1, "0000600107FF", 0x2, ELTariff.PAYGID);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x010B0009, 0x1, "0000600108FF", 0x2, ELTariff.CommodityType);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x010B000a, 0x1, "0000600109FF", 0x2, ELTariff.ModuleSerialNumber);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x010B000b, 0x1, "000060010AFF", 0x2, ELTariff.MeteringPointID);
            group.SubItems.Add(item);
            // The firmware version and load profile interval length items use a different code
            // prefix, "010000", and stay in this group at IDs 0x0C and 0x0D.
            item = new ECDisplayElement(0x010B000c, 0x1, "0100000200FF", 0x2, ELTariff.ShortFirmwareVersion);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x010B000d, 0x1, "0100000804FF", 0x2, ELTariff.LoadProfileIntervalLength);
            group.SubItems.Add(item);
            category.SubItems.Add(group);
        #endregion
        #region TARIFF INFO
            // void(0x010700)
            group = new ECDisplayElement(0x010C0000, 0, "", 0, ELTariff.GroupTariffInformation);
            // The tariff name item is the only one in this method built with 20 as its second
            // argument.
            item = new ECDisplayElement(0x010C0001, 20, "00000D0000FF", 0x2, ELTariff.TariffName);
            group.SubItems.Add(item);
            category.SubItems.Add(group);
        #endregion
        #region SUPPLIER INFO
            // void(0x010801)
            group = new ECDisplayElement(0x010D0000, 0, "", 0, ELTariff.GroupSupplierInformation);
            // Supplier names and supplier IDs share code strings per direction ("0000410101FF" for
            // import, "0000410102FF" for export). They differ only in the fourth argument: 0x6 for
            // names and 0x7 for IDs.
            item = new ECDisplayElement(0x010D0001, 9100, "0000410101FF", 0x6, ELTariff.SupplierNameImportActiveEnergy);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x010D0002, 9100, "0000410102FF", 0x6, ELTariff.SupplierNameExportActiveEnergy);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x010D0003, 9100, "0000410101FF", 0x7, ELTariff.SupplierIDImportActiveEnergy);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x010D0004, 9100, "0000410102FF", 0x7, ELTariff.SupplierIDExportActiveEnergy);
            group.SubItems.Add(item);
            category.SubItems.Add(group);
        #endregion
        #region BILLING ESTIMATION
            group = new ECDisplayElement(0x010E0000, 0, "", 0, ELTariff.GroupBillEstimation);
            // The current and previous bill estimates differ only in the last code byte before FF
            // (00, 01).
            item = new ECDisplayElement(0x010E0001, 0x3, "0080370000FF", 0x2, ELTariff.CurrentBillEstimate);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x010E0002, 0x3, "0080370001FF", 0x2, ELTariff.PreviousBillEstimate);
            group.SubItems.Add(item);
            category.SubItems.Add(group);
        #endregion
        #region PRICE SCROLLING
            // Price groups are built only when pIsScrollMode is false. All four price groups are
            // added in every mode, but the two import groups get a sub-group only in TOU or
            // TOUBlock mode, so in any other mode they are attached with no children.
            if (pIsScrollMode == false)
            {
                // Price Scrolling 
                // void(0x010505) - void(0x010510)
                // Current Prices
                group = new ECDisplayElement(0x010F0000, 0, "", 0, ELTariff.GroupCurrentImportPrice);
                // In TOU mode the current import group gets the 48-rate sub-group at 0x010F0100;
                // the block sub-group is built only in TOUBlock mode.
                if (pMode == ENTariffOperatingMode.TOU)
                {
                    // Current TOU Prices refer LoadTOUDisplay
                    // void(0x010506)
                    casc_item = new ECDisplayElement(0x010F0100, 0, "", 0, ELTariff.GroupCurrentImportTOUPrice);
                    for (int i = 1; i <= 48; i++)
                    {
                        // All 48 entries share code "00003D0001FF" and fourth argument 0x02. They
                        // differ by ID (0x010F0101 to 0x010F0130) and by the extra ushort before
                        // the label, which carries the rate number 1 to 48.
                        casc_item.SubItems.Add(new ECDisplayElement(0x010F0100 + (uint)i, 9000, "00003D0001FF", 0x02, (ushort)i,
                            String.Format("{0} - {1} {2}", ELTariff.CurrentImportPrice, ELTariff.Rate, i)));
                    }
                    // The sub-group, not its entries, is attached to the price group, so this
                    // branch has three levels below the category.
                    group.SubItems.Add(casc_item);
                }
                if (pMode == ENTariffOperatingMode.TOUBlock)
                {
                    // Current Block Prices
                    // void(0x010508)
                    casc_item = new ECDisplayElement(0x010F0200, 0, "", 0, ELTariff.GroupCurrentBlockPrice);
                    for (int i = 1; i <= 8; i++)
                    {
                        for (int j = 1; j <= 4; j++)
                        {
                            // The ID offset and the extra ushort are the same value, (i - 1) * 4 +
                            // j, from 1 to 32. For i = 8 and j = 4 both are 32, giving ID
                            // 0x010F0220 and a ushort of 32.
                            casc_item.SubItems.Add(new ECDisplayElement(0x010F0200 + (uint)(((i - 1) * 4) + j), 9000, "00003D0001FF", 0x02,
                                (ushort)(((i - 1) * 4) + j), String.Format("{0} - {1} {2} {3} {4}", ELTariff.CurrentImportPrice, ELTariff.Rate, i, ELTariff.Block, j)));
                        }
                    }
                    group.SubItems.Add(casc_item);
                }
                // The current import group is attached whether or not a sub-group was added to it.
                category.SubItems.Add(group);
                // Future Prices
                group = new ECDisplayElement(0x01100000, 0, "", 0, ELTariff.GroupFutureImportPrice);
                if (pMode == ENTariffOperatingMode.TOU)
                {
                    // Future TOU prices (Table 3.1p3)
                    // void(0x010509)
                    casc_item = new ECDisplayElement(0x01100100, 0, "", 0, ELTariff.GroupFutureImportTOUPrice);
                    for (int i = 1; i <= 48; i++)
                    {
                        // These entries reuse the current-price code string "00003D0001FF" but
                        // pass 0x04 instead of 0x02 as the fourth argument, again with the rate
                        // number in the extra ushort.
                        casc_item.SubItems.Add(new ECDisplayElement(0x01100100 + (uint)i, 9000, "00003D0001FF", 0x04, (ushort)i,
                            String.Format("{0} - {1} {2}", ELTariff.FutureImportPrice, ELTariff.Rate, i)));
                    }
                    group.SubItems.Add(casc_item);
                }
                if (pMode == ENTariffOperatingMode.TOUBlock)
                {
                    // Future Block prices (Table 3.1p4)
                    // void(0x01050A)
                    casc_item = new ECDisplayElement(0x01100200, 0, "", 0, ELTariff.GroupFutureBlockPrice);
                    for (int i = 1; i <= 8; i++)
                    {
                        for (int j = 1; j <= 4; j++)
                        {
                            // The same (i - 1) * 4 + j value gives both the ID offset and the
                            // ushort, now with fourth argument 0x04. For i = 1 and j = 1 the ID is
                            // 0x01100201.
                            casc_item.SubItems.Add(new ECDisplayElement(0x01100200 + (uint)(((i - 1) * 4) + j), 9000, "00003D0001FF", 0x04, (ushort)(((i - 1) * 4) + j),
                                String.Format("{0} - {1} {2} {3} {4}", ELTariff.FutureImportPrice, ELTariff.Rate, i, ELTariff.Block, j)));
                        }
                    }
                    group.SubItems.Add(casc_item);
                }
                // The future import group is attached even when pMode matched neither branch and
                // the group is empty.
                category.SubItems.Add(group);
                // Current Prices
                group = new ECDisplayElement(0x01110000, 0, "", 0, ELTariff.GroupCurrentExportPrice);
                // void(0x01050B)
                casc_item = new ECDisplayElement(0x01110100, 0, "", 0, ELTariff.GroupCurrentExportTOUPrice);
                for (int i = 1; i <= 8; i++)
                {
                    // Eight export rates share code "00003D0002FF" and fourth argument 0x02, with
                    // the rate number 1 to 8 in the extra ushort and IDs 0x01110101 to 0x01110108.
                    casc_item.SubItems.Add(new ECDisplayElement(0x01110100 + (uint)i, 9000, "00003D0002FF", 0x02, (ushort)i,
                        String.Format("{0} - {1} {2}", ELTariff.CurrentExportPrice, ELTariff.Rate, i)));
                }
                // The export sub-group is attached to its group, and the group to General, before
                // both references are reused for the future export branch.
                group.SubItems.Add(casc_item);
                category.SubItems.Add(group);
                // Future Prices
                group = new ECDisplayElement(0x01120000, 0, "", 0, ELTariff.GroupFutureExportPrice);
                // Future export prices use group 0x0112 and sub-group 0x01120100.
                casc_item = new ECDisplayElement(0x01120100, 0, "", 0, ELTariff.GroupFutureExportTOUPrice);
                for (int i = 1; i <= 8; i++)
                {
                    // These repeat the export code string with fourth argument 0x04, matching how
                    // future import prices differ from current ones.
                    casc_item.SubItems.Add(new ECDisplayElement(0x01120100 + (uint)i, 9000, "00003D0002FF", 0x04, (ushort)i,
                        String.Format("{0} - {1} {2}", ELTariff.FutureExportPrice, ELTariff.Rate, i)));
                }
                group.SubItems.Add(casc_item);
                category.SubItems.Add(group);
            }
        #endregion
            // General is added only after all of its groups are built, so the list entry holds the
            // finished branch; the category reference is then reused for Monthly Billing.
            elements.Add(category);
        #endregion

        #region CATEGORY Monthly Billing
            // Monthly Billing is always added. In scroll mode, or when pMode is neither TOU nor
            // TOUBlock, it holds only the billing data group.
            category = new ECDisplayElement(0x02000000, 0, "", 0, ELTariff.CategoryMonthlyBilling);
        #region LOAD TOU DISPLAY
            if (!pIsScrollMode)
            {
                // This is used to reset TOU display screen each month
                if (pMode == ENTariffOperatingMode.TOU)
                {
                    // The monthly TOU history group 0x02010000 holds one sub-group for each
                    // billing period.
                    group = new ECDisplayElement(0x02010000, 0, "", 0, ELTariff.GroupHistTOURegMB);
                    // Each period i becomes a sub-group labelled H01 to H13 with ID 0x02010000 +
                    // 0x100 * i, so period 13 is 0x02010D00. The entries inside add a slot below
                    // 0x100 to that ID, so entries of different periods never collide.
                    for (int i = 1; i <= 13; i++) // Max 13 periods for monthly billing
                    {
                        casc_item = new ECDisplayElement(0x02010000 + (uint)(0x100 * i), 0, "", 0, String.Format("H{0:00}", i));
                        for (int j = 1; j <= 48; j++)
                        {
                            // Per period the slots are: import rates 0x01 to 0x30 and total 0x31,
                            // export rates 0x32 to 0x39 and total 0x3B, import reactive 0x3C to
                            // 0x3F and total 0x40, export reactive 0x41 to 0x44 and total 0x45,
                            // import apparent 0x46 to 0x49 and total 0x4A, export apparent 0x4B to
                            // 0x4E and total 0x4F, and maximum demand 0x50 to 0x55. Slot 0x3A is
                            // not assigned. That makes 84 entries per period and 1092 for 13
                            // periods.
                            casc_item.SubItems.Add(new ECDisplayElement(0x02010000 + (uint)(0x100 * i) + (uint)j, 0x3,
                                String.Format("01000108{0:X2}FF", j), 0x2, String.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ImportActiveEnergy, ELTariff.Rate, j)));
                        }
                        // The total uses the rate code string with 00 in the rate byte, the same
                        // string as the import total in General. The u suffix keeps the base
                        // unsigned before the period offset is added.
                        casc_item.SubItems.Add(new ECDisplayElement(0x02010031u + (uint)(0x100 * i), 0x3, "0100010800FF", 0x2,
                            String.Format("H{0:00}: {1}", i, ELTariff.ImportActiveEnergyTotal)));
                        for (int j = 1; j <= 8; j++)
                        {
                            // Export rates use base 0x31 plus j, so j = 1 lands on 0x32, right
                            // after the import total, and j = 8 lands on 0x39.
                            casc_item.SubItems.Add(new ECDisplayElement(0x02010031u + (uint)(0x100 * i) + (uint)j, 0x3,
                                String.Format("01000208{0:X2}FF", j), 0x2, String.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ExportActiveEnergy, ELTariff.Rate, j)));
                        }
                        // The export total is placed at 0x3B, and the reactive loop below counts
                        // from that value.
                        casc_item.SubItems.Add(new ECDisplayElement(0x0201003Bu + (uint)(0x100 * i), 0x3, "0100020800FF", 0x2,
                            String.Format("H{0:00}: {1}", i, ELTariff.ExportActiveEnergyTotal)));
                        for (int j = 1; j <= 4; j++)
                        {
                            // Import reactive rates use base 0x3B, giving 0x3C to 0x3F; for i = 2
                            // and j = 1 the ID is 0x0201023C.
                            casc_item.SubItems.Add(new ECDisplayElement(0x0201003Bu + (uint)(0x100 * i) + (uint)j, 0x3,
                                String.Format("01000308{0:X2}FF", j), 0x2, String.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ImportReactiveEnergy, ELTariff.Rate, j)));
                        }
                        // Each total is placed at the base that the following loop adds j to, so
                        // every total sits directly before the next register's rates.
                        casc_item.SubItems.Add(new ECDisplayElement(0x02010040u + (uint)(0x100 * i), 0x3, "0100030800FF", 0x2,
                            String.Format("H{0:00}: {1}", i, ELTariff.ImportReactiveEnergyTotal)));
                        for (int j = 1; j <= 4; j++)
                        {
                            // Export reactive rates use base 0x40, giving 0x41 to 0x44.
                            casc_item.SubItems.Add(new ECDisplayElement(0x02010040u + (uint)(0x100 * i) + (uint)j, 0x3,
                                String.Format("01000408{0:X2}FF", j), 0x2, String.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ExportReactiveEnergy, ELTariff.Rate, j)));
                        }
                        casc_item.SubItems.Add(new ECDisplayElement(0x02010045u + (uint)(0x100 * i), 0x3, "0100040800FF", 0x2,
                            String.Format("H{0:00}: {1}", i, ELTariff.ExportReactiveEnergyTotal)));
                        for (int j = 1; j <= 4; j++)
                        {
                            // Import apparent rates use base 0x45 and third code byte 09, giving
                            // 0x46 to 0x49.
                            casc_item.SubItems.Add(new ECDisplayElement(0x02010045u + (uint)(0x100 * i) + (uint)j, 0x3,
                                String.Format("01000908{0:X2}FF", j), 0x2, String.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ImportApparentEnergy, ELTariff.Rate, j)));
                        }
                        casc_item.SubItems.Add(new ECDisplayElement(0x0201004Au + (uint)(0x100 * i), 0x3, "0100090800FF", 0x2,
                            String.Format("H{0:00}: {1}", i, ELTariff.ImportApparentEnergyTotal)));
                        for (int j = 1; j <= 4; j++)
                        {
                            // Export apparent rates use base 0x4A and third code byte 0A, giving
                            // 0x4B to 0x4E.
                            casc_item.SubItems.Add(new ECDisplayElement(0x0201004Au + (uint)(0x100 * i) + (uint)j, 0x3,
                                String.Format("01000A08{0:X2}FF", j), 0x2, String.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ExportApparentEnergy, ELTariff.Rate, j)));
                        }
                        // The export apparent total at 0x4F closes the energy entries of the
                        // period.
                        casc_item.SubItems.Add(new ECDisplayElement(0x0201004Fu + (uint)(0x100 * i), 0x3, "01000A0800FF", 0x2,
                            String.Format("H{0:00}: {1}", i, ELTariff.ExportApparentEnergyTotal)));
                        // The six maximum demand entries take fixed slots 0x50 to 0x55 and are
                        // built with second argument 0x4. Their fourth arguments alternate 0x2 and
                        // 0x6, and the pairs at 0x52/0x53 and 0x54/0x55 share a code string.
                        casc_item.SubItems.Add(new ECDisplayElement(0x02010050u + (uint)(0x100 * i), 0x4, "0100010622FF", 0x2,
                            String.Format("H{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandValueRate1)));
                        casc_item.SubItems.Add(new ECDisplayElement(0x02010051u + (uint)(0x100 * i), 0x4, "0100010600FF", 0x6,
                            String.Format("H{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandValueRate2)));
                        casc_item.SubItems.Add(new ECDisplayElement(0x02010052u + (uint)(0x100 * i), 0x4, "0100010601FF", 0x02,
                            String.Format("H{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandTimeTotal)));
                        casc_item.SubItems.Add(new ECDisplayElement(0x02010053u + (uint)(0x100 * i), 0x4, "0100010601FF", 0x6,
                            String.Format("H{0:00}: {1}", i, ELTariff.ExportActiveMaxDemandTimeTotal)));
                        casc_item.SubItems.Add(new ECDisplayElement(0x02010054u + (uint)(0x100 * i), 0x4, "0100010602FF",0x02,
                            String.Format("H{0:00}: {1}", i, ELTariff.ImportReactiveMaxDemandValue)));
                        casc_item.SubItems.Add(new ECDisplayElement(0x02010055u + (uint)(0x100 * i), 0x4, "0100010602FF", 0x6,
                            String.Format("H{0:00}: {1}", i, ELTariff.ExportReactiveMaxDemandValue)));
                        // The finished period sub-group is attached on each pass, so the group
                        // holds H01 to H13 in ascending order.
                        group.SubItems.Add(casc_item);
                    }
                    // The history group is attached once, after all 13 periods have been built.
                    category.SubItems.Add(group);
                }
                if (pMode == ENTariffOperatingMode.TOUBlock)
                {
                    // In TOUBlock mode the monthly history group is 0x02020000, and it holds block
                    // registers instead of rate registers.
                    group = new ECDisplayElement(0x02020000, 0, "", 0, ELTariff.GroupHistBlockRegMB);
                    for (int i = 1; i <= 13; i++) // Max 13 periods for monthly billing
                    {
                        // The period sub-groups are labelled H01 to H13 with ID 0x02020000 + 0x100
                        // * i, the same period scheme as the TOU history.
                        casc_item = new ECDisplayElement(0x02020000 + (uint)(0x100 * i), 0, "", 0, String.Format("H{0:00}", i));
                        for (int j = 1; j <= 8; j++)
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                // The slot is (j - 1) * 4 + k, from 1 to 32, and the code string
                                // puts k in the second byte and j in the fifth. For period 2,
                                // block index j = 1 and k = 3 the ID is 0x02020203 and the code
                                // "0103010801FF". That gives 32 entries per period and 416 in
                                // total.
                                casc_item.SubItems.Add(new ECDisplayElement(0x02020000 + (uint)(0x100 * i) + (uint)((j - 1) * 4) + (uint)k, 0x3,
                                    String.Format("01{0:X2}0108{1:X2}FF", k, j), 0x2, String.Format("H{0:00}: {1} - {2} {3} {4} {5}", i, ELTariff.Import, ELTariff.Rate, j, ELTariff.Block, k)));
                            }
                        }
                        group.SubItems.Add(casc_item);
                    }
                    category.SubItems.Add(group);
                }
            }
        #endregion
        #region Billing Data (1.2pII)
            // The billing data group is built in every mode and scroll setting. It holds a single
            // LastReset item, so Monthly Billing is never empty.
            group = new ECDisplayElement(0x02030000, 0, "", 0, ELTariff.GroupBillingInfo);
            item = new ECDisplayElement(0x02030001, 0x3, "0100000900FF", 0x2, ELTariff.LastReset);
            group.SubItems.Add(item);
            category.SubItems.Add(group);
        #endregion
            // Monthly Billing is added second in the list, after General.
            elements.Add(category);
        #endregion
        #region CATEGORY Daily Billing
            // Daily Billing is built and added only when pIsScrollMode is false. If pMode is
            // neither TOU nor TOUBlock, the category is added with no groups.
            if (!pIsScrollMode)
            {
                category = new ECDisplayElement(0x03000000, 0, "", 0, ELTariff.CategoryDailyBilling);
            #region LOAD TOU DISPLAY
                if (pMode == ENTariffOperatingMode.TOU)
                {
                    // The daily TOU history group 0x03010000 reuses the monthly layout, with "D"
                    // labels and 31 periods.
                    group = new ECDisplayElement(0x03010000, 0, "", 0, ELTariff.GroupHistTOURegDB);
                    for (int i = 1; i <= 31; i++) // Max 31 periods for daily billing
                    {
                        // Day sub-groups are labelled D01 to D31 with ID 0x03010000 + 0x100 * i,
                        // so D31 is 0x03011F00.
                        casc_item = new ECDisplayElement(0x03010000 + (uint)(0x100 * i), 0, "", 0, String.Format("D{0:00}", i));
                        for (int j = 1; j <= 48; j++)
                        {
                            // The slots inside each day match the monthly period layout (rates
                            // from 0x01, totals at 0x31, 0x3B, 0x40, 0x45, 0x4A and 0x4F), giving
                            // 84 entries per day and 2604 across the 31 days.
                            casc_item.SubItems.Add(new ECDisplayElement(0x03010000 + (uint)(0x100 * i) + (uint)j, 0x3,
                                String.Format("01000108{0:X2}FF", j), 0x2, String.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ImportActiveEnergy, ELTariff.Rate, j)));
                        }
                        // The import total of the day sits at slot 0x31, with the same code string
                        // as the monthly import total.
                        casc_item.SubItems.Add(new ECDisplayElement(0x03010031u + (uint)(0x100 * i), 0x3, "0100010800FF", 0x2,
                            String.Format("D{0:00}: {1}", i, ELTariff.ImportActiveEnergyTotal)));
                        for (int j = 1; j <= 8; j++)
                        {
                            // Export active rates of the day occupy slots 0x32 to 0x39.
                            casc_item.SubItems.Add(new ECDisplayElement(0x03010031u + (uint)(0x100 * i) + (uint)j, 0x3,
                                String.Format("01000208{0:X2}FF", j), 0x2, String.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ExportActiveEnergy, ELTariff.Rate, j)));
                        }
                        casc_item.SubItems.Add(new ECDisplayElement(0x0301003Bu + (uint)(0x100 * i), 0x3, "0100020800FF", 0x2,
                            String.Format("D{0:00}: {1}", i, ELTariff.ExportActiveEnergyTotal)));
                        for (int j = 1; j <= 4; j++)
                        {
                            // Import reactive rates of the day occupy slots 0x3C to 0x3F.
                            casc_item.SubItems.Add(new ECDisplayElement(0x0301003Bu + (uint)(0x100 * i) + (uint)j, 0x3,
                                String.Format("01000308{0:X2}FF", j), 0x2, String.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ImportReactiveEnergy, ELTariff.Rate, j)));
                        }
                        casc_item.SubItems.Add(new ECDisplayElement(0x03010040u + (uint)(0x100 * i), 0x3, "0100030800FF", 0x2,
                            String.Format("D{0:00}: {1}", i, ELTariff.ImportReactiveEnergyTotal)));
                        for (int j = 1; j <= 4; j++)
                        {
                            // Export reactive rates of the day occupy slots 0x41 to 0x44.
                            casc_item.SubItems.Add(new ECDisplayElement(0x03010040u + (uint)(0x100 * i) + (uint)j, 0x3,
                                String.Format("01000408{0:X2}FF", j), 0x2, String.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ExportReactiveEnergy, ELTariff.Rate, j)));
                        }
                        casc_item.SubItems.Add(new ECDisplayElement(0x03010045u + (uint)(0x100 * i), 0x3, "0100040800FF", 0x2,
                            String.Format("D{0:00}: {1}", i, ELTariff.ExportReactiveEnergyTotal)));
                        for (int j = 1; j <= 4; j++)
                        {
                            // Import apparent rates of the day occupy slots 0x46 to 0x49.
                            casc_item.SubItems.Add(new ECDisplayElement(0x03010045u + (uint)(0x100 * i) + (uint)j, 0x3,
                                String.Format("01000908{0:X2}FF", j), 0x2, String.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ImportApparentEnergy, ELTariff.Rate, j)));
                        }
                        casc_item.SubItems.Add(new ECDisplayElement(0x0301004Au + (uint)(0x100 * i), 0x3, "0100090800FF", 0x2,
                            String.Format("D{0:00}: {1}", i, ELTariff.ImportApparentEnergyTotal)));
                        for (int j = 1; j <= 4; j++)
                        {
                            // Export apparent rates of the day occupy slots 0x4B to 0x4E, followed
                            // by their total at 0x4F.
                            casc_item.SubItems.Add(new ECDisplayElement(0x0301004Au + (uint)(0x100 * i) + (uint)j, 0x3,
                                String.Format("01000A08{0:X2}FF", j), 0x2, String.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ExportApparentEnergy, ELTariff.Rate, j)));
                        }
                        casc_item.SubItems.Add(new ECDisplayElement(0x0301004Fu + (uint)(0x100 * i), 0x3, "01000A0800FF", 0x2,
                            String.Format("D{0:00}: {1}", i, ELTariff.ExportApparentEnergyTotal)));
                        // The daily maximum demand entries use 0x0301 bases and "D" labels, with
                        // the same low bytes as the monthly entries.
                        casc_item.SubItems.Add(new ECDisplayElement(0x03010050u + (uint)(0x100 * i), 0x4, "0100010622FF", 0x2,
                            String.Format("D{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandValueRate1)));
                        casc_item.SubItems.Add(new ECDisplayElement(0x03010051u + (uint)(0x100 * i), 0x4, "0100010600FF", 0x6,
                            String.Format("D{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandValueRate2)));
                        casc_item.SubItems.Add(new ECDisplayElement(0x03010052u + (uint)(0x100 * i), 0x4, "0100010601FF", 0x2,
                            String.Format("D{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandTimeTotal)));
                        casc_item.SubItems.Add(new ECDisplayElement(0x03010053u + (uint)(0x100 * i), 0x4, "0100010601FF", 0x6,
                            String.Format("D{0:00}: {1}", i, ELTariff.ExportActiveMaxDemandTimeTotal)));
                        casc_item.SubItems.Add(new ECDisplayElement(0x03010054u + (uint)(0x100 * i), 0x4, "0100010602FF", 0x2,
                            String.Format("D{0:00}: {1}", i, ELTariff.ImportReactiveMaxDemandValue)));
                        casc_item.SubItems.Add(new ECDisplayElement(0x03010055u + (uint)(0x100 * i), 0x4, "0100010602FF", 0x6,
                            String.Format("D{0:00}: {1}", i, ELTariff.ExportReactiveMaxDemandValue)));
                        // Each day sub-group is attached on its own pass of the loop.
                        group.SubItems.Add(casc_item);
                    }
                    category.SubItems.Add(group);
                }
                if (pMode == ENTariffOperatingMode.TOUBlock)
                {
                    // In TOUBlock mode the daily block history group is 0x03020000.
                    group = new ECDisplayElement(0x03020000, 0, "", 0, ELTariff.GroupHistBlockRegDB);
                    // This loop runs from 1 to 31 and so creates sub-groups D01 to D31.
                    for (int i = 1; i <= 31; i++)
                    {
                        // Day sub-groups use ID 0x03020000 + 0x100 * i, from 0x03020100 up to
                        // 0x03021F00.
                        casc_item = new ECDisplayElement(0x03020000 + (uint)(0x100 * i), 0, "", 0, String.Format("D{0:00}", i));
                        for (int j = 1; j <= 8; j++)
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                // The slot (j - 1) * 4 + k runs from 1 to 32, so D31 with j = 8
                                // and k = 4 gives ID 0x03021F20. The code string puts k in the
                                // second byte and j in the fifth. In total that is 992 entries.
                                casc_item.SubItems.Add(new ECDisplayElement(0x03020000 + (uint)(0x100 * i) + (uint)((j - 1) * 4) + (uint)k, 0x3,
                                    String.Format("01{0:X2}0108{1:X2}FF", k, j), 0x2, String.Format("D{0:00}: {1} - {2} {3} {4} {5}", i, ELTariff.Import, ELTariff.Rate, j, ELTariff.Block, k)));
                            }
                        }
                        group.SubItems.Add(casc_item);
                    }
                    category.SubItems.Add(group);
                }
            #endregion
                // The Daily Billing category is added inside the scroll-mode check, so in scroll
                // mode the list skips it and External Meters directly follows Monthly Billing.
                elements.Add(category);
            }
        #endregion

        #region CATEGORY External Meters
            // External Meters is built the same way in every mode: two groups of one serial-number
            // item and four register items each.
            category = new ECDisplayElement(0x04000000, 0, "", 0, ELTariff.CategoryExternalMeters);
            group = new ECDisplayElement(0x04010000, 0, "", 0, ELTariff.GroupMeter1);
            // The serial code carries the meter number in its second byte ("0001600100FF" for
            // meter 1, "0002600100FF" for meter 2).
            item = new ECDisplayElement(0x04010001, 0x1, "0001600100FF", 0x02, ELTariff.M1SerialNo);
            group.SubItems.Add(item);
            // The register codes carry the meter number in the third byte and the register index
            // 01 to 04 in the fourth byte, while the IDs run 0x02 to 0x05.
            item = new ECDisplayElement(0x04010002, 0x4, "0080010100FF", 0x02, ELTariff.M1Reg1);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x04010003, 0x4, "0080010200FF", 0x02, ELTariff.M1Reg2);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x04010004, 0x4, "0080010300FF", 0x02, ELTariff.M1Reg3);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x04010005, 0x4, "0080010400FF", 0x02, ELTariff.M1Reg4);
            group.SubItems.Add(item);
            category.SubItems.Add(group);
            // Meter 2 repeats the meter 1 layout under group 0x0402, with 02 in place of 01 in
            // each code string.
            group = new ECDisplayElement(0x04020000, 0, "", 0, ELTariff.GroupMeter2);
            item = new ECDisplayElement(0x04020001, 0x1, "0002600100FF", 0x02, ELTariff.M2SerialNo);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x04020002, 0x4, "0080020100FF", 0x02, ELTariff.M2Reg1);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x04020003, 0x4, "0080020200FF", 0x02, ELTariff.M2Reg2);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x04020004, 0x4, "0080020300FF", 0x02, ELTariff.M2Reg3);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x04020005, 0x4, "0080020400FF", 0x02, ELTariff.M2Reg4);
            group.SubItems.Add(item);
            category.SubItems.Add(group);
            elements.Add(category);
        #endregion
        #region CATEGORY Utility
            // Utility is always added and is always last in the list. Its first seven groups are
            // built in every setting, and the rest only when pIsScrollMode is false.
            category = new ECDisplayElement(0x05000000, 0, "", 0, ELTariff.CategoryUtilityMenu);
            group = new ECDisplayElement(0x05010000, 0, "", 0, ELTariff.GroupAverageValues);
            // The average values use code strings ending in 1800FF, while the instantaneous values
            // in the next group end in 0700FF.
            item = new ECDisplayElement(0x05010001, 0x3, "01000E1800FF", 0x2, ELTariff.AverageLineFrequency);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05010002, 0x3, "0100201800FF", 0x2, ELTariff.AverageVoltage);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05010003, 0x3, "01001F1800FF", 0x2, ELTariff.AverageCurrent);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05010004, 0x3, "0100000802FF", 0x2, ELTariff.AverageTime);
            group.SubItems.Add(item);
            category.SubItems.Add(group);
            // void(0x060600)
            group = new ECDisplayElement(0x05020000, 0, "", 0, ELTariff.GroupInstrumentation);
            item = new ECDisplayElement(0x05020001, 0x3, "0100200700FF", 0x2, ELTariff.InstantaneousVoltage);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05020002, 0x3, "01001F0700FF", 0x2, ELTariff.InstantaneousCurrent);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05020003, 0x3, "01000F0700FF", 0x2, ELTariff.ActivePower);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05020004, 0x3, "0100820700FF", 0x2, ELTariff.ReactivePower);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05020005, 0x3, "0100090700FF", 0x2, ELTariff.ApparentPower);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05020006, 0x3, "0100510700FF", 0x2, ELTariff.PhaseAngle);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05020007, 0x3, "01000D0700FF", 0x2, ELTariff.PowerFactortotal);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05020008, 0x3, "01000E0700FF", 0x2, ELTariff.LineFrequency);
            group.SubItems.Add(item);
            category.SubItems.Add(group);
            // void(0x060700)
            group = new ECDisplayElement(0x05030000, 0, "", 0, ELTariff.GroupRisingDemand);
            // The rising demand pairs share a code string per direction and differ in the fourth
            // argument: 0x02 for the current entry and 0x03 for the last one.
            item = new ECDisplayElement(0x05030001, 0x5, "0100010400FF", 0x02, ELTariff.ImportActiveDemandCurrent);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05030002, 0x5, "0100020400FF", 0x02, ELTariff.ExportActiveDemandCurrent);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05030003, 0x5, "0100010400FF", 0x03, ELTariff.ImportActiveDemandLast);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05030004, 0x5, "0100020400FF", 0x03, ELTariff.ExportActiveDemandLast);
            group.SubItems.Add(item);
            category.SubItems.Add(group);
            // void(0x060800)
            group = new ECDisplayElement(0x05050000, 0, "", 0, ELTariff.GroupPowerQuality);
            item = new ECDisplayElement(0x05050001, 0x3, "0000600714FF", 0x02, ELTariff.PowerQualityDelay);
            group.SubItems.Add(item);
            // The sag and swell limits, counters and durations for set 1 and set 2 differ only in
            // the last code byte (00, 01) and, unlike most code strings here, do not end in FF.
            item = new ECDisplayElement(0x05050002, 0x3, "01000C1F0000", 0x02, ELTariff.LimitVoltageSag1);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05050003, 0x3, "010020200000", 0x02, ELTariff.CounterVoltageSag1);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05050004, 0x3, "01000C2B0000", 0x02, ELTariff.DurationVoltageSag1);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05050005, 0x3, "01000C1F0001", 0x02, ELTariff.LimitVoltageSag2);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05050006, 0x3, "010020200001", 0x02, ELTariff.CounterVoltageSag2);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05050007, 0x3, "01000C2B0001", 0x02, ELTariff.DurationVoltageSag2);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05050008, 0x3, "01000C230000", 0x02, ELTariff.LimitVoltageSwell1);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05050009, 0x3, "010020240000", 0x02, ELTariff.CounterVoltageSwell1);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x0505000a, 0x3, "01000C2C0000", 0x02, ELTariff.DurationVoltageSwell1);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x0505000B, 0x3, "01000C230001", 0x02, ELTariff.LimitVoltageSwell2);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x0505000c, 0x3, "010020240001", 0x02, ELTariff.CounterVoltageSwell2);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x0505000D, 0x3, "01000C2C0001", 0x02, ELTariff.DurationVoltageSwell2);
            group.SubItems.Add(item);
            // The power-fail, current, frequency and power-factor entries return to code strings
            // ending in FF, and they continue the IDs up to 0x05050018.
            item = new ECDisplayElement(0x0505000e, 0x3, "0000600715FF", 0x02, ELTariff.CounterTotalPowerFail);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x0505000f, 0x3, "0000600709FF", 0x02, ELTariff.CounterLongPowerFail);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05050010, 0x3, "0000600713FF", 0x02, ELTariff.DurationLongPowerFail);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05050011, 0x3, "01000B2300FF", 0x02, ELTariff.LimitOverCurrent);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05050012, 0x3, "01000B2400FF", 0x02, ELTariff.CounterOverCurrent);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05050013, 0x3, "01000E2300FF", 0x02, ELTariff.LimitOverFrequency);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05050014, 0x3, "01000E2400FF", 0x02, ELTariff.CounterOverFrequency);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05050015, 0x3, "01000E1F00FF", 0x02, ELTariff.LimitUnderFrequency);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05050016, 0x3, "01000E2000FF", 0x02, ELTariff.CounterUnderFrequency);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05050017, 0x3, "01000D1F00FF", 0x02, ELTariff.LimitUnderPowerFactor);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05050018, 0x3, "01000D2000FF", 0x02, ELTariff.CounterUnderPowerFactor);
            group.SubItems.Add(item);
            category.SubItems.Add(group);
            // void(0x060900)
            group = new ECDisplayElement(0x05060000, 0, "", 0, ELTariff.GroupContactor);
            // The contactor group holds one item, built with 0x0046 as its second argument.
            item = new ECDisplayElement(0x05060001, 0x0046, "000060030AFF", 0x2, ELTariff.ContactorStatus);
            group.SubItems.Add(item);
            category.SubItems.Add(group);
            // void(0x060A00)
            group = new ECDisplayElement(0x05070000, 0, "", 0, ELTariff.GroupIdentification);
            item = new ECDisplayElement(0x05070001, 0x0001, "0102000200FF", 0x2, ELTariff.ACORFWversion);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05070002, 0x0001, "0101000200FF", 0x2, ELTariff.MCORFWversion);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05070003, 0x0001, "0103000200FF", 0x2, ELTariff.BOOTFWversion);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05070004, 0x0001, "0100000208FF", 0x2, ELTariff.MCORFWchecksum);
            group.SubItems.Add(item);
            // The module version number and the module firmware version share code "0080040300FF"
            // and differ only in the fourth argument: 0x2 for the first and -1 for the second.
            item = new ECDisplayElement(0x05070005, 0x0001, "0080040300FF", 0x2, ELTariff.ModuleVersionNumber);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05070006, 0x0001, "0080040300FF", -1, ELTariff.ModuleFWVersion);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05070007, 0x0001, "0080150000FF", 0x2, ELTariff.ACORFWChecksum);
            group.SubItems.Add(item);
            category.SubItems.Add(group);
            // void(0x060B00)
            group = new ECDisplayElement(0x05080000, 0, "", 0, ELTariff.GroupCommunications);
            // Both communication interfaces are built with 0x0017 as second argument and differ in
            // the last code byte before FF (00, 01).
            item = new ECDisplayElement(0x05080001, 0x0017, "0000160000FF", 0x2, ELTariff.OpticalInterface);
            group.SubItems.Add(item);
            item = new ECDisplayElement(0x05080002, 0x0017, "0000160001FF", 0x2, ELTariff.SerialInterface);
            group.SubItems.Add(item);
            category.SubItems.Add(group);
            // The status group is built only when not scrolling. It is the one place where items
            // that carry a code string also get children.
            if (!pIsScrollMode)
            {
                // void(0x060D00) - void(0x060D07)
                group = new ECDisplayElement(0x05090000, 0, "", 0, ELTariff.GroupStatus);
                // Errorcode is both an item with its own code string and a parent. The loop gives
                // it 512 children labelled "CODE 0" to "CODE 511", each with the parent's code
                // string.
                casc_item = new ECDisplayElement(0x05090001, 0x3, "0000616100FF", 0x2, ELTariff.Errorcode);
                for (uint i = 0; i < 512; i++)
                {
                    casc_item.SubItems.Add(new ECDisplayElement(0x05090101u, 0x3, "0000616100FF", 0x2, String.Format("CODE {0}", i)));
                }
                group.SubItems.Add(casc_item);
                // void(0x060D04)
                casc_item = new ECDisplayElement(0x05090002, 0x3, "0000616200FF", 0x2, ELTariff.Alarmcode);
                for (uint i = 0; i < 512; i++)
                {
                    casc_item.SubItems.Add(new ECDisplayElement(0x05090201u, 0x3, "0000616200FF", 0x2, String.Format("CODE {0}", i)));
                }
                group.SubItems.Add(casc_item);
                category.SubItems.Add(group);
            }
            
            // void(0x060E00)
            if (!pIsScrollMode)
            {
                // LiveTariff INTERFACE
                group = new ECDisplayElement(0x050A0000, 0, "", 0, ELTariff.GroupLiveTariff);
                // The LiveTariff group is attached with no sub-items.
                category.SubItems.Add(group);
            }
            // void(0x060F00)
            if (!pIsScrollMode)
            {
                // The dial test group repeats six code strings from General's totals (active,
                // reactive and apparent, each for import and export) under IDs 0x050B0001 to
                // 0x050B0006; the four quadrant registers are not repeated.
                group = new ECDisplayElement(0x050B0000, 0, "", 0, ELTariff.GroupDialTest);
                item = new ECDisplayElement(0x050B0001, 0x3, "0100010800FF", 0x02, ELTariff.ImportActiveEnergy);
                group.SubItems.Add(item);
                item = new ECDisplayElement(0x050B0002, 0x3, "0100020800FF", 0x02, ELTariff.ExportActiveEnergy);
                group.SubItems.Add(item);
                item = new ECDisplayElement(0x050B0003, 0x3, "0100030800FF", 0x02, ELTariff.ImportReactiveEnergy);
                group.SubItems.Add(item);
                item = new ECDisplayElement(0x050B0004, 0x3, "0100040800FF", 0x02, ELTariff.ExportReactiveEnergy);
                group.SubItems.Add(item);
                item = new ECDisplayElement(0x050B0005, 0x3, "0100090800FF", 0x02, ELTariff.ImportApparentEnergy);
                group.SubItems.Add(item);
                item = new ECDisplayElement(0x050B0006, 0x3, "01000A0800FF", 0x02, ELTariff.ExportApparentEnergy);
                group.SubItems.Add(item);
                category.SubItems.Add(group);
            }
            // 0x0601100
            if (!pIsScrollMode)
            {
                // Engineer sub-groups use the second-lowest byte of their ID: 0x01 WAN, 0x02 hub,
                // 0x03 and 0x04 the two IHDs, 0x05 gas mirror and 0x06 signal strength. Their code
                // strings carry a matching fifth byte, F4 for WAN, F5 for hub, F6 and F7 for the
                // IHDs and F8 for gas.
                group = new ECDisplayElement(0x050C0000, 0, "", 0, ELTariff.GroupEngineer);
                // sub-group
                casc_item = new ECDisplayElement(0x050C0100, 0, "", 0, ELTariff.GroupWANStatus);
                // The WAN items step the last code byte from 00 to 06 but skip 03, while their IDs
                // run 0x050C0101 to 0x050C0106 without a gap.
                item = new ECDisplayElement(0x050C0101, 0x1, "00008080F400", 0x2, ELTariff.HomeNetwork);
                casc_item.SubItems.Add(item);
                item = new ECDisplayElement(0x050C0102, 0x1, "00008080F401", 0x2, ELTariff.CurrentConnectedNetID);
                casc_item.SubItems.Add(item);
                item = new ECDisplayElement(0x050C0103, 0x1, "00008080F402", 0x2, ELTariff.RSSICurrent);
                casc_item.SubItems.Add(item);
                item = new ECDisplayElement(0x050C0104, 0x1, "00008080F404", 0x2, ELTariff.LastDLMSSessionTime);
                casc_item.SubItems.Add(item);
                item = new ECDisplayElement(0x050C0105, 0x1, "00008080F405", 0x2, ELTariff.GPRSMode);
                casc_item.SubItems.Add(item);
                item = new ECDisplayElement(0x050C0106, 0x1, "00008080F406", 0x2, ELTariff.GPRSStatus);
                casc_item.SubItems.Add(item);
                group.SubItems.Add(casc_item);
                // sub-group
                casc_item = new ECDisplayElement(0x050C0200, 0, "", 0, ELTariff.GroupHubID);
                // The hub ID items use fifth code byte F5 and last byte 00 to 04, with IDs
                // 0x050C0201 to 0x050C0205.
                item = new ECDisplayElement(0x050C0201, 0x1, "00008080F500", 0x2, ELTariff.AM110RIMEI);
                casc_item.SubItems.Add(item);
                item = new ECDisplayElement(0x050C0202, 0x1, "00008080F501", 0x2, ELTariff.AM110RIMSI);
                casc_item.SubItems.Add(item);
                item = new ECDisplayElement(0x050C0203, 0x1, "00008080F502", 0x2, ELTariff.AM110RPANID);
                casc_item.SubItems.Add(item);
                item = new ECDisplayElement(0x050C0204, 0x1, "00008080F503", 0x2, ELTariff.CurrentEXTPANID);
                casc_item.SubItems.Add(item);
                item = new ECDisplayElement(0x050C0205, 0x1, "00008080F504", 0x2, ELTariff.AM110RMACAddress);
                casc_item.SubItems.Add(item);
                group.SubItems.Add(casc_item);
                // i is uint, so 0x100 * i and 0xF5 + i are computed unsigned. The loop builds two
                // IHD sub-groups in the ID and code slots between hub and gas.
                for (uint i = 1; i <= 2; i++)
                {
                    // ELTariff.GroupIHDStatus and the IHD label texts are used as composite format
                    // strings, so i is placed wherever they hold a {0} placeholder. For i = 1 the
                    // sub-group ID is 0x050C0300, and for i = 2 it is 0x050C0400.
                    casc_item = new ECDisplayElement(0x050C0200u + (uint)(0x100 * i), 0, "", 0, String.Format(ELTariff.GroupIHDStatus, i));
                    // The fifth code byte is 0xF5 + i written as two hex digits. For i = 1 the MAC
                    // entry gets ID 0x050C0301 and code "00008080F600", and for i = 2 it gets ID
                    // 0x050C0401 and code "00008080F700".
                    item = new ECDisplayElement(0x050C0201u + (uint)(0x100 * i), 0x1, String.Format("00008080{0:X2}00", 0xF5 + i), 0x2, String.Format(ELTariff.IHDMACAddress, i));
                    casc_item.SubItems.Add(item);
                    item = new ECDisplayElement(0x050C0202u + (uint)(0x100 * i), 0x1, String.Format("00008080{0:X2}01", 0xF5 + i), 0x2, String.Format(ELTariff.IHDCurrentStatus, i));
                    casc_item.SubItems.Add(item);
                    item = new ECDisplayElement(0x050C0203u + (uint)(0x100 * i), 0x1, String.Format("00008080{0:X2}02", 0xF5 + i), 0x2, String.Format(ELTariff.IHDLastReportedTime, i));
                    casc_item.SubItems.Add(item);
                    item = new ECDisplayElement(0x050C0204u + (uint)(0x100 * i), 0x1, String.Format("00008080{0:X2}03", 0xF5 + i), 0x2, String.Format(ELTariff.IHDRSSI, i));
                    casc_item.SubItems.Add(item);
                    // Each IHD sub-group is attached inside the loop, before casc_item is
                    // reassigned on the next pass or for the gas branch.
                    group.SubItems.Add(casc_item);
                }
                // sub-group
                casc_item = new ECDisplayElement(0x050C0500, 0, "", 0, ELTariff.GroupGasMirrorStatus);
                // The gas mirror items use fifth code byte F8. The last two entries take last
                // bytes 0B and then 0A, so their code order is the reverse of their ID order.
                item = new ECDisplayElement(0x050C0501, 0x1, "00008080F800", 0x2, ELTariff.GasMeterMACAddress);
                casc_item.SubItems.Add(item);
                item = new ECDisplayElement(0x050C0502, 0x1, "00008080F801", 0x2, ELTariff.GasMeterCurrentStatus);
                casc_item.SubItems.Add(item);
                item = new ECDisplayElement(0x050C0503, 0x1, "00008080F802", 0x2, ELTariff.GasMeterLastReportedTime);
                casc_item.SubItems.Add(item);
                item = new ECDisplayElement(0x050C0504, 0x1, "00008080F803", 0x2, ELTariff.GasMeterRSSI);
                casc_item.SubItems.Add(item);
                item = new ECDisplayElement(0x050C0505, 0x1, "00008080F80B", 0x2, ELTariff.GasMeterMSN);
                casc_item.SubItems.Add(item);
                item = new ECDisplayElement(0x050C0506, 0x1, "00008080F80A", 0x2, ELTariff.GasMeterMirrorStatus);
                casc_item.SubItems.Add(item);
                group.SubItems.Add(casc_item);
                // sub-group
                casc_item = new ECDisplayElement(0x050C0600, 0, "", 0, ELTariff.GroupSignalStrength);
                // The HAN and WAN signal strength items use the "0080030001FF" / "0080030002FF"
                // codes rather than the F4 to F8 pattern of the other engineer items.
                item = new ECDisplayElement(0x050C0701, 0x1, "0080030001FF", 0x2, ELTariff.HANSignalStrength);
                casc_item.SubItems.Add(item);
                item = new ECDisplayElement(0x050C0702, 0x1, "0080030002FF", 0x2, ELTariff.WANSignalStrength);
                casc_item.SubItems.Add(item);
                group.SubItems.Add(casc_item);
                // The engineer group is attached to Utility only when not scrolling, and it is the
                // last group added there.
                category.SubItems.Add(group);
            }
            // Utility is added only after all of its conditional groups have been attached, so its
            // children follow the order of the checks above.
            elements.Add(category);
        #endregion

            // A new list and new elements are built on each call and nothing is kept between
            // calls, so every call returns an independent tree for its mode and scroll setting.
            return elements;
        }
    }
}
