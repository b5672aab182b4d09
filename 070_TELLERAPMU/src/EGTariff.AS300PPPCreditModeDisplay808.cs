/*
 * Builds a fresh tree of display elements on every call for a credit-mode meter display. The
 * result is a list of top-level category nodes; each holds group nodes whose leaves carry an ID, a
 * number, a hex data code, an attribute and a label. Categories come in a fixed order: general,
 * monthly billing, daily billing (only when scroll mode is off), then utility menu. The operating
 * mode picks the TOU rate sections or the TOUBlock rate/block sections, and any other mode gets
 * neither. IDs are layered: the top byte is the category, the next byte the group and the lower
 * bytes the item or sub-group, so 0x01020003 is item 3 of group 2 in category 1.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    public static partial class EGTariff
    {
        /// <summary>
        /// This function creates the 808 release credit mode display elements.
        /// </summary>
        /// <param name="pMode">The tariff operating mode.</param>
        /// <param name="pIsScrollMode">Whether scroll mode.</param>
        /// <returns>The display elements.</returns>
        public static List<IEDisplayElement> GetAS300PPPCreditModeDisplayElements808Release(ENTariffOperatingMode pMode, bool pIsScrollMode)
        {
            // Top-level categories are added to this list in a fixed order: general, monthly
            // billing, daily billing (only outside scroll mode), then utility menu.
            List<IEDisplayElement> rDisplayElements = new List<IEDisplayElement>();

            #region Group Time Date
            //Time Date
            IEDisplayElement rDEGroup1 = new ECDisplayElement(0x01000000, 0, "", 0, ELTariff.CategoryGeneral);

            // Group nodes like this one pass 0 as the number, an empty code and attribute 0. Only
            // the leaf items added to SubItems carry a code that points at a data value.
            IEDisplayElement rDEGroup11 = new ECDisplayElement(0x01010000, 0, "", 0, ELTariff.GroupTimeDate);
            // Time and date share every argument except the fifth byte of the code (01 or 02), the
            // ID suffix and the label.
            rDEGroup11.SubItems.Add(new ECDisplayElement(0x01010001, 1, "0100000901FF", 2, ELTariff.CurrentLocalTime));
            rDEGroup11.SubItems.Add(new ECDisplayElement(0x01010002, 1, "0100000902FF", 2, ELTariff.CurrentLocalDate));
            // The order of the SubItems.Add calls on rDEGroup1 sets the order of groups under the
            // general category. It does not follow the group byte of the IDs.
            rDEGroup1.SubItems.Add(rDEGroup11);
            #endregion

            #region Group Total Registers
            //Group Total Registers
            IEDisplayElement rDEGroup12 = new ECDisplayElement(0x01020000, 0, "", 0, ELTariff.GroupTotalRegisters);
            // Each total register is an energy quantity with the rate field left at zero. The TOU
            // group below uses the same strings with the rate filled in.
            rDEGroup12.SubItems.Add(new ECDisplayElement(0x01020001, 3, "0100010800FF", 2, ELTariff.ImportActiveEnergy));
            // The third byte of the code picks the energy quantity: 01 for import active, 02 for
            // export active, and so on up to 0A for export apparent.
            rDEGroup12.SubItems.Add(new ECDisplayElement(0x01020002, 3, "0100020800FF", 2, ELTariff.ExportActiveEnergy));
            rDEGroup12.SubItems.Add(new ECDisplayElement(0x01020003, 3, "0100030800FF", 2, ELTariff.ImportReactiveEnergy));
            rDEGroup12.SubItems.Add(new ECDisplayElement(0x01020004, 3, "0100040800FF", 2, ELTariff.ExportReactiveEnergy));
            rDEGroup12.SubItems.Add(new ECDisplayElement(0x01020005, 3, "0100050800FF", 2, ELTariff.Q1ReactiveEnergy));
            rDEGroup12.SubItems.Add(new ECDisplayElement(0x01020006, 3, "0100060800FF", 2, ELTariff.Q2ReactiveEnergy));
            rDEGroup12.SubItems.Add(new ECDisplayElement(0x01020007, 3, "0100070800FF", 2, ELTariff.Q3ReactiveEnergy));
            rDEGroup12.SubItems.Add(new ECDisplayElement(0x01020008, 3, "0100080800FF", 2, ELTariff.Q4ReactiveEnergy));
            // For these ten items the last byte of the ID equals the third byte of the code. For
            // example, ID 0x01020009 pairs with "0100090800FF".
            rDEGroup12.SubItems.Add(new ECDisplayElement(0x01020009, 3, "0100090800FF", 2, ELTariff.ImportApparentEnergy));
            rDEGroup12.SubItems.Add(new ECDisplayElement(0x0102000A, 3, "01000A0800FF", 2, ELTariff.ExportApparentEnergy));
            // The total registers group is added in every mode. The TOU group that may follow uses
            // the same codes with a rate in the fifth byte.
            rDEGroup1.SubItems.Add(rDEGroup12);
            #endregion

            //TOU Total Registers
            if (pMode == ENTariffOperatingMode.TOU)
            {
                #region Group TOU Registers
                // In modes other than TOU this whole group is skipped. The general category then
                // has no node with group byte 03.
                IEDisplayElement rDEGroup13 = new ECDisplayElement(0x01030000, 0, "", 0, ELTariff.GroupTOURegisters);

                // There are 48 import rates, numbered from 1, so their IDs run from 0x01030001 to
                // 0x01030030. The next loop therefore starts its offset at 0x30.
                for (uint i = 1; i <= 48; i++)
                {
                    // The rate goes into the fifth byte of the code as two hex digits. For rate 12
                    // this gives "010001080CFF".
                    rDEGroup13.SubItems.Add(new ECDisplayElement(0x01030000 + i, 3, string.Format("01000108{0:X2}FF", i), 2, string.Format("{0} - {1} {2}", ELTariff.ImportActiveEnergy, ELTariff.Rate, i)));
                }
                // The base of each loop is the ID of the last item in the loop before it: 0x30 + 8
                // = 0x38, 0x38 + 4 = 0x3C, 0x3C + 4 = 0x40, 0x40 + 4 = 0x44. Changing the count of
                // one loop means shifting the bases of every loop after it.
                for (uint i = 1; i <= 8; i++)
                {
                    // Export active rates 1 to 8 land on IDs 0x01030031 to 0x01030038. In the code
                    // the third byte becomes 02 and the fifth byte carries the rate.
                    rDEGroup13.SubItems.Add(new ECDisplayElement(0x01030030 + i, 3, string.Format("01000208{0:X2}FF", i), 2, string.Format("{0} - {1} {2}", ELTariff.ExportActiveEnergy, ELTariff.Rate, i)));
                }
                for (uint i = 1; i <= 4; i++)
                {
                    // Import reactive rates 1 to 4 take IDs 0x01030039 to 0x0103003C.
                    rDEGroup13.SubItems.Add(new ECDisplayElement(0x01030038 + i, 3, string.Format("01000308{0:X2}FF", i), 2, string.Format("{0} - {1} {2}", ELTariff.ImportReactiveEnergy, ELTariff.Rate, i)));
                }
                for (uint i = 1; i <= 4; i++)
                {
                    // Export reactive rates 1 to 4 take IDs 0x0103003D to 0x01030040.
                    rDEGroup13.SubItems.Add(new ECDisplayElement(0x0103003C + i, 3, string.Format("01000408{0:X2}FF", i), 2, string.Format("{0} - {1} {2}", ELTariff.ExportReactiveEnergy, ELTariff.Rate, i)));
                }
                for (uint i = 1; i <= 4; i++)
                {
                    // Rate items jump from quantity 04 to 09 in the code, so the four quadrant
                    // quantities (05 to 08) get no per-rate entries here. Import apparent rates
                    // take IDs 0x01030041 to 0x01030044.
                    rDEGroup13.SubItems.Add(new ECDisplayElement(0x01030040 + i, 3, string.Format("01000908{0:X2}FF", i), 2, string.Format("{0} - {1} {2}", ELTariff.ImportApparentEnergy, ELTariff.Rate, i)));
                }
                for (uint i = 1; i <= 4; i++)
                {
                    // The last loop fills 0x01030045 to 0x01030048. The group then holds 48 + 8 +
                    // 4 × 4 = 72 items.
                    rDEGroup13.SubItems.Add(new ECDisplayElement(0x01030044 + i, 3, string.Format("01000A08{0:X2}FF", i), 2, string.Format("{0} - {1} {2}", ELTariff.ExportApparentEnergy, ELTariff.Rate, i)));
                }
                // The TOU group is placed between total registers and max demand, so in TOU mode
                // the general category gains one extra group at this position.
                rDEGroup1.SubItems.Add(rDEGroup13);
                #endregion
            }

            #region Group MD Registers
            //Group MD Registers
            IEDisplayElement rDEGroup14 = new ECDisplayElement(0x01040000, 0, "", 0, ELTariff.GroupMDRegisters);
            // In the MD group, the value and the timestamp of the same register share one code and
            // differ only in the attribute. The IDs are not in list order, so the total items are
            // shown first while keeping IDs 5 and 6.
            rDEGroup14.SubItems.Add(new ECDisplayElement(0x01040005, 4, "0100010600FF", (sbyte)ECDisplayElement.ENAttributes.Value, ELTariff.ImportActiveMaxDemandValueTotal));
            // The attribute enum is cast to sbyte because the constructor's attribute argument is
            // given as a number elsewhere, for example the literal 2 on most items.
            rDEGroup14.SubItems.Add(new ECDisplayElement(0x01040006, 4, "0100010600FF", (sbyte)ECDisplayElement.ENAttributes.Timestamp, ELTariff.ImportActiveMaxDemandTimeTotal));
            // The rate max-demand items put the rate in the fifth byte of the code: 01 for rate 1
            // and 02 for rate 2. Value and timestamp pairs again share a code.
            rDEGroup14.SubItems.Add(new ECDisplayElement(0x01040001, 4, "0100010601FF", (sbyte)ECDisplayElement.ENAttributes.Value, ELTariff.ImportActiveMaxDemandValueRate1));
            rDEGroup14.SubItems.Add(new ECDisplayElement(0x01040002, 4, "0100010601FF", (sbyte)ECDisplayElement.ENAttributes.Timestamp, ELTariff.ImportActiveMaxDemandTimeRate1));
            rDEGroup14.SubItems.Add(new ECDisplayElement(0x01040003, 4, "0100010602FF", (sbyte)ECDisplayElement.ENAttributes.Value, ELTariff.ImportActiveMaxDemandValueRate2));
            rDEGroup14.SubItems.Add(new ECDisplayElement(0x01040004, 4, "0100010602FF", (sbyte)ECDisplayElement.ENAttributes.Timestamp, ELTariff.ImportActiveMaxDemandTimeRate2));
            // Export active max demand has only a total pair, with no rate 1 or rate 2 items.
            rDEGroup14.SubItems.Add(new ECDisplayElement(0x01040007, 4, "0100020600FF", (sbyte)ECDisplayElement.ENAttributes.Value, ELTariff.ExportActiveMaxDemandValueTotal));
            rDEGroup14.SubItems.Add(new ECDisplayElement(0x01040008, 4, "0100020600FF", (sbyte)ECDisplayElement.ENAttributes.Timestamp, ELTariff.ExportActiveMaxDemandTimeTotal));
            // The reactive max-demand pairs use quantity 03 and 04 with fifth byte 00, and take
            // IDs 0x09 to 0x0C.
            rDEGroup14.SubItems.Add(new ECDisplayElement(0x01040009, 4, "0100030600FF", (sbyte)ECDisplayElement.ENAttributes.Value, ELTariff.ImportReactiveMaxDemandValue));
            rDEGroup14.SubItems.Add(new ECDisplayElement(0x0104000A, 4, "0100030600FF", (sbyte)ECDisplayElement.ENAttributes.Timestamp, ELTariff.ImportReactiveMaxDemandTime));
            rDEGroup14.SubItems.Add(new ECDisplayElement(0x0104000B, 4, "0100040600FF", (sbyte)ECDisplayElement.ENAttributes.Value, ELTariff.ExportReactiveMaxDemandValue));
            rDEGroup14.SubItems.Add(new ECDisplayElement(0x0104000C, 4, "0100040600FF", (sbyte)ECDisplayElement.ENAttributes.Timestamp, ELTariff.ExportReactiveMaxDemandTime));
            // The max-demand group is added in every mode. The block groups below come after it
            // only in TOUBlock mode.
            rDEGroup1.SubItems.Add(rDEGroup14);
            #endregion

            //Block Registers
            if (pMode == ENTariffOperatingMode.TOUBlock)
            {
                #region Group Block Import Total Registers
                //Group Block Total Registers
                IEDisplayElement rDEGroup15 = new ECDisplayElement(0x01050000, 0, "", 0, ELTariff.GroupBlockTotalRegisters);
                // There are 8 rates with 4 blocks each, which gives 32 items. The ID offset (i -
                // 1) * 4 + j counts blocks within a rate, so rate 2 block 3 gets 0x01050007. Rate
                // 8 block 4 gets 0x01050020.
                for (uint i = 1; i <= 8; i++)
                {
                    // The inner loop runs the blocks of one rate before moving to the next rate.
                    // List order therefore matches ID order, 0x01050001 to 0x01050020.
                    for (uint j = 1; j <= 4; j++)
                    {
                        // The label joins the Import, Rate and Block texts with the two numbers.
                        // Rate 2 block 3 gives "{Import} - {Rate} 2 {Block} 3".
                        string cDEmanName = string.Format("{0} - {1} {2} {3} {4}", ELTariff.Import, ELTariff.Rate, i, ELTariff.Block, j);
                        // The block number goes into the second byte of the code and the rate into
                        // the fifth. Rate 2 block 3 gives "0103010802FF".
                        rDEGroup15.SubItems.Add(new ECDisplayElement(0x01050000 + (i - 1) * 4 + j, 3, string.Format("01{0:X2}0108{1:X2}FF", j, i), 2, cDEmanName));
                    }
                }
                // The total block group has 8 × 4 = 32 items and exists only in TOUBlock mode.
                rDEGroup1.SubItems.Add(rDEGroup15);
                #endregion

                #region Group Block Import Rising Registers
                //Group Block Rising Registers
                IEDisplayElement rDEGroup16 = new ECDisplayElement(0x01060000, 0, "", 0, ELTariff.GroupBlockRisingRegisters);
                // The rising group repeats the total group's loop shape and ID offsets, but in the
                // 0x0106 range.
                for (uint i = 1; i <= 8; i++)
                {
                    for (uint j = 1; j <= 4; j++)
                    {
                        string cDEmanName = string.Format("{0} - {1} {2} {3} {4}", ELTariff.Import, ELTariff.Rate, i, ELTariff.Block, j);
                        // The only change in the code is the fourth byte, 09 instead of 08. Rate 2
                        // block 3 gives ID 0x01060007 and code "0103010902FF".
                        rDEGroup16.SubItems.Add(new ECDisplayElement(0x01060000 + (i - 1) * 4 + j, 3, string.Format("01{0:X2}0109{1:X2}FF", j, i), 2, cDEmanName));
                    }
                }
                // After this, the general category in TOUBlock mode holds both block groups, and
                // the TOU group is absent.
                rDEGroup1.SubItems.Add(rDEGroup16);
                #endregion
            }

            #region Group Credit Availability
            //Group Credit Availability
            IEDisplayElement rDEGroup19 = new ECDisplayElement(0x01080000, 0, "", 0, ELTariff.GroupCreditInfo);
            // The items in this group use different interface numbers (113 and 3), so the second
            // argument must match the object each code names.
            rDEGroup19.SubItems.Add(new ECDisplayElement(0x01080001, 113, "0000130204FF", 2, ELTariff.StandingCharge));
            // The current price code ends "3D00FF" and the future price code below ends "3D01FF".
            // Only that fifth byte separates them.
            rDEGroup19.SubItems.Add(new ECDisplayElement(0x01080002, 3, "0080013D00FF", 2, ELTariff.CurrentPriceImportActiveEnergy));
            rDEGroup19.SubItems.Add(new ECDisplayElement(0x01080004, 3, "00803D0A00FF", 2, ELTariff.TimeUntilPriceChangeImportActiveEnergy));
            // The item IDs in this group are 1, 2, 4 and 6, so item order and the ID low byte are
            // not a simple count here.
            rDEGroup19.SubItems.Add(new ECDisplayElement(0x01080006, 3, "0080013D01FF", 2, ELTariff.FuturePriceImportActiveEnergy));
            rDEGroup1.SubItems.Add(rDEGroup19);
            #endregion

            #region Group Segment Test
            //Group Segment Test
            IEDisplayElement rDEGroup20 = new ECDisplayElement(0x01090000, 0, "", 0, ELTariff.GroupSegmentTest);
            // The segment test group holds one item, read through number 1 and attribute 2 like
            // the other plain data items.
            rDEGroup20.SubItems.Add(new ECDisplayElement(0x01090001, 1, "0080030100FF", 2, ELTariff.SegmentTestDisplay));
            rDEGroup1.SubItems.Add(rDEGroup20);
            #endregion

            #region Group Life Timers
            //Group Life Timers
            IEDisplayElement rDEGroup21 = new ECDisplayElement(0x010A0000, 0, "", 0, ELTariff.GroupLifeTimers);
            // The two life timer items differ only in the fourth byte of the code (01 and 02) and
            // in the ID suffix.
            rDEGroup21.SubItems.Add(new ECDisplayElement(0x010A0001, 3, "0000600132FF", 2, ELTariff.InService));
            rDEGroup21.SubItems.Add(new ECDisplayElement(0x010A0002, 3, "0000600232FF", 2, ELTariff.PowerDown));
            rDEGroup1.SubItems.Add(rDEGroup21);
            #endregion

            #region Group Identification
            //Group Identification
            IEDisplayElement rDEGroup24 = new ECDisplayElement(0x010B0000, 0, "", 0, ELTariff.GroupIdentification);
            // Most identification codes step the fifth byte from 00 upward, matching the ID suffix
            // minus one. Serial number is 0x010B0001 with fifth byte 00.
            rDEGroup24.SubItems.Add(new ECDisplayElement(0x010B0001, 1, "0000600100FF", 2, ELTariff.SerialNumber));
            rDEGroup24.SubItems.Add(new ECDisplayElement(0x010B0002, 1, "0000600101FF", 2, ELTariff.EquipmentID));
            rDEGroup24.SubItems.Add(new ECDisplayElement(0x010B0003, 1, "0000600102FF", 2, ELTariff.LocationDetails));
            rDEGroup24.SubItems.Add(new ECDisplayElement(0x010B0004, 1, "0000600103FF", 2, ELTariff.LocationInformation));
            rDEGroup24.SubItems.Add(new ECDisplayElement(0x010B0005, 1, "0000600104FF", 2, ELTariff.ConfigurationInformation));
            rDEGroup24.SubItems.Add(new ECDisplayElement(0x010B0006, 1, "0000600105FF", 2, ELTariff.ManufacturerName));
            rDEGroup24.SubItems.Add(new ECDisplayElement(0x010B0007, 1, "0000600106FF", 2, ELTariff.ManufacturerId));
            rDEGroup24.SubItems.Add(new ECDisplayElement(0x010B0008, 1, "0000600107FF", 2, ELTariff.PAYGID));
            // Fifth byte 08 and ID suffix 09 are not used. Module serial number is ID 0x0A with
            // code byte 09, and later items keep that offset of one.
            rDEGroup24.SubItems.Add(new ECDisplayElement(0x010B000A, 1, "0000600109FF", 2, ELTariff.ModuleSerialNumber));
            rDEGroup24.SubItems.Add(new ECDisplayElement(0x010B000B, 1, "000060010AFF", 2, ELTariff.MeteringPointID));
            // The short firmware version reads a code from a different family, starting with 01
            // rather than 00, even though it sits in the identification group.
            rDEGroup24.SubItems.Add(new ECDisplayElement(0x010B000C, 1, "0100000200FF", 2, ELTariff.ShortFirmwareVersion));
            rDEGroup1.SubItems.Add(rDEGroup24);
            #endregion

            #region Group Tariff Information
            //Group Tariff Information
            IEDisplayElement rDEGroup25 = new ECDisplayElement(0x010C0000, 0, "", 0, ELTariff.GroupTariffInformation);
            // Tariff information uses number 20, which no other item in this method passes.
            rDEGroup25.SubItems.Add(new ECDisplayElement(0x010C0001, 20, "00000D0000FF", 2, ELTariff.TariffName));
            rDEGroup1.SubItems.Add(rDEGroup25);
            #endregion

            #region Group Supplier Information
            //Group Supplier Information
            IEDisplayElement rDEGroup26 = new ECDisplayElement(0x010D0000, 0, "", 0, ELTariff.GroupSupplierInformation);
            // The supplier items come in pairs that share one code: name and ID are told apart
            // only by the attribute enum value, not by the code.
            rDEGroup26.SubItems.Add(new ECDisplayElement(0x010D0001, 9100, "0000410101FF", (sbyte)ECDisplayElement.ENAttributes.SupplierName, ELTariff.SupplierNameImportActiveEnergy));
            // Import and export supplier items differ in the fifth byte of the code, 01 or 02.
            rDEGroup26.SubItems.Add(new ECDisplayElement(0x010D0002, 9100, "0000410102FF", (sbyte)ECDisplayElement.ENAttributes.SupplierName, ELTariff.SupplierNameExportActiveEnergy));
            // This item reuses the code of the first supplier item. Only the SupplierID attribute
            // and the ID 0x010D0003 set it apart.
            rDEGroup26.SubItems.Add(new ECDisplayElement(0x010D0003, 9100, "0000410101FF", (sbyte)ECDisplayElement.ENAttributes.SupplierID, ELTariff.SupplierIDImportActiveEnergy));
            rDEGroup26.SubItems.Add(new ECDisplayElement(0x010D0004, 9100, "0000410102FF", (sbyte)ECDisplayElement.ENAttributes.SupplierID, ELTariff.SupplierIDExportActiveEnergy));
            rDEGroup1.SubItems.Add(rDEGroup26);
            #endregion

            // The historical daily, weekly and monthly groups, and the price tables, are left out
            // when building the scroll-display list.
            if (!pIsScrollMode)
            {
                #region Group Historical Daily Creditconsumption
                //Group Historical Daily Consumption
                IEDisplayElement rDEGroup6 = new ECDisplayElement(0x01130000, 0, "", 0, ELTariff.GroupHistoricalDailyConsumption);
                // All daily consumption items share one code. They differ only by ID and label D1
                // to D9, so the ID suffix is what tells them apart.
                for (uint i = 1; i <= 9; i++)
                {
                    // Nine daily items are built, D1 to D9, with IDs 0x01130001 to 0x01130009.
                    rDEGroup6.SubItems.Add(new ECDisplayElement(0x01130000 + i, 1, "00005D2C1EFF", 2, string.Format("D{0}", i)));
                }
                // Each history group is attached under the general category, not under a billing
                // category, even though the billing categories exist further down.
                rDEGroup1.SubItems.Add(rDEGroup6);
                #endregion

                #region Group Historical Daily Creditcost
                //Group Historical Daily Cost
                IEDisplayElement rDEGroup7 = new ECDisplayElement(0x01140000, 0, "", 0, ELTariff.GroupHistoricalDailyCost);
                for (uint i = 1; i <= 9; i++)
                {
                    // Daily cost uses fifth byte 21 where daily consumption uses 1E. Labels take a
                    // "ct" suffix, so i = 4 gives "D4ct".
                    rDEGroup7.SubItems.Add(new ECDisplayElement(0x01140000 + i, 1, "00005D2C21FF", 2, string.Format("D{0}ct", i)));
                }
                rDEGroup1.SubItems.Add(rDEGroup7);
                #endregion

                #region Group Historical Weekly Creditconsumption
                //Group Historical Weekly Consumption
                IEDisplayElement rDEGroup8 = new ECDisplayElement(0x01150000, 0, "", 0, ELTariff.GroupHistoricalWeeklyConsumption);
                for (uint i = 1; i <= 6; i++)
                {
                    // Weekly consumption reuses the daily consumption code "00005D2C1EFF" with six
                    // items, W1 to W6. The code alone does not tell weekly from daily.
                    rDEGroup8.SubItems.Add(new ECDisplayElement(0x01150000 + i, 1, "00005D2C1EFF", 2, string.Format("W{0}", i)));
                }
                rDEGroup1.SubItems.Add(rDEGroup8);
                #endregion

                #region Group Historical Weekly Creditcost
                //Group Historical Weekly Cost
                IEDisplayElement rDEGroup9 = new ECDisplayElement(0x01160000, 0, "", 0, ELTariff.GroupHistoricalWeeklyCost);
                for (uint i = 1; i <= 6; i++)
                {
                    // Weekly cost has its own code, fifth byte 22, unlike weekly consumption.
                    rDEGroup9.SubItems.Add(new ECDisplayElement(0x01160000 + i, 1, "00005D2C22FF", 2, string.Format("W{0}ct", i)));
                }
                rDEGroup1.SubItems.Add(rDEGroup9);
                #endregion

                #region Group Historical Monthly Creditconsumption
                //Group Historical Monthly Consumption
                IEDisplayElement rDEGroup10 = new ECDisplayElement(0x01170000, 0, "", 0, ELTariff.GroupHistoricalMonthConsumption);
                // Monthly consumption again reuses the 1E code and spans 14 items.
                for (uint i = 1; i <= 14; i++)
                {
                    // Monthly items are labelled M1 to M14, and their IDs run from 0x01170001 to
                    // 0x0117000E.
                    rDEGroup10.SubItems.Add(new ECDisplayElement(0x01170000 + i, 1, "00005D2C1EFF", 2, string.Format("M{0}", i)));
                }
                rDEGroup1.SubItems.Add(rDEGroup10);
                #endregion

                #region Group Historical Monthly Creditcost
                //Group Historical Monthly Cost
                IEDisplayElement rDEGroup11r13 = new ECDisplayElement(0x01180000, 0, "", 0, ELTariff.GroupHistoricalMonthCost);
                for (uint i = 1; i <= 14; i++)
                {
                    // Monthly cost uses fifth byte 23, so the three cost groups take 21, 22 and 23
                    // while all consumption groups share 1E.
                    rDEGroup11r13.SubItems.Add(new ECDisplayElement(0x01180000 + i, 1, "00005D2C23FF", 2, string.Format("M{0}ct", i)));
                }
                rDEGroup1.SubItems.Add(rDEGroup11r13);
                #endregion
            }

            #region Group Bill Estimation
            //Bill Estimation
            IEDisplayElement rDEGroup11r14 = new ECDisplayElement(0x010E0000, 0, "", 0, ELTariff.GroupBillEstimation);
            // Bill estimation is added in scroll and non-scroll mode alike. With ID group 0x0E, it
            // comes after history groups 0x13 to 0x18 in list order.
            rDEGroup11r14.SubItems.Add(new ECDisplayElement(0x010E0001, 3, "0080370000FF", 2, ELTariff.CurrentBillEstimate));
            rDEGroup11r14.SubItems.Add(new ECDisplayElement(0x010E0002, 3, "0080370001FF", 2, ELTariff.PreviousBillEstimate));
            // The current and previous estimates differ only in the last byte before FF (00 or
            // 01).
            rDEGroup1.SubItems.Add(rDEGroup11r14);
            #endregion

            // The four price groups below are built only outside scroll mode. In scroll mode the
            // general category moves straight from bill estimation to payment mode.
            if (!pIsScrollMode)
            {
                #region Group Import Price
                //Group Import Price
                IEDisplayElement rDEGroup2name = new ECDisplayElement(0x010F0000, 0, "", 0, ELTariff.GroupCurrentImportPrice);

                // The sub-group depends on the mode: TOU adds 48 single-rate prices, TOUBlock adds
                // 32 rate/block prices, and any other mode leaves the import price group with no
                // sub-items.
                if (pMode == ENTariffOperatingMode.TOU)
                {
                    //Group ToU Prices
                    IEDisplayElement rDEGroup21name1ToU = new ECDisplayElement(0x010F0100, 0, "", 0, ELTariff.GroupCurrentImportTOUPrice);
                    // The counter is a UInt16 so it can be passed as the index argument without a
                    // cast. In the ID sum it widens, giving 0x010F0101 to 0x010F0130.
                    for (UInt16 i = 1; i <= 48; i++)
                    {
                        // This overload also passes the rate as a UInt16 index. All 48 prices
                        // share one code and are told apart by that index.
                        rDEGroup21name1ToU.SubItems.Add(new ECDisplayElement(0x010F0100 + i, 9000, "00003D0001FF", 2, i, string.Format("{0} - {1} {2}", ELTariff.CurrentImportPrice, ELTariff.Rate, i)));
                    }
                    // The TOU price sub-group sits one level deeper than the other price items:
                    // import price group, then TOU sub-group, then 48 leaves.
                    rDEGroup2name.SubItems.Add(rDEGroup21name1ToU);
                }

                // The TOU and TOUBlock checks are separate ifs on the same mode value, so at most
                // one of the two sub-groups is added.
                if (pMode == ENTariffOperatingMode.TOUBlock)
                {
                    //Group Block Prices
                    IEDisplayElement rDEGroup22name2block = new ECDisplayElement(0x01100200, 0, "", 0, ELTariff.GroupCurrentBlockPrice);
                    // Rates form the outer loop and blocks the inner one. Items are listed as rate
                    // 1 blocks 1 to 4, then rate 2, and so on up to index 32.
                    for (uint rate = 1; rate <= 8; rate++)
                    {
                        for (uint block = 1; block <= 4; block++)
                        {
                            // The index and the ID offset use the same formula, so they always
                            // match. Rate 3 block 2 gives index 10 and ID 0x0110020A.
                            rDEGroup22name2block.SubItems.Add(new ECDisplayElement(0x01100200 + (((rate - 1) * 4) + block), 9000, "00003D0001FF", 2, (UInt16)(((rate - 1) * 4) + block), string.Format("{0} - {1} {2} {3} {4}", ELTariff.CurrentImportPrice, ELTariff.Rate, rate, ELTariff.Block, block)));
                        }
                    }
                    // In TOUBlock mode the import price group holds only this block sub-group,
                    // with no TOU sub-group.
                    rDEGroup2name.SubItems.Add(rDEGroup22name2block);
                }

                // The import price group is attached even when neither mode matched and it has no
                // sub-items.
                rDEGroup1.SubItems.Add(rDEGroup2name);
                #endregion

                #region Group Future Import Price
                //Group Future Import Price
                IEDisplayElement rDEGroup3name = new ECDisplayElement(0x01100000, 0, "", 0, ELTariff.GroupFutureImportPrice);

                // The future import structure mirrors the current one, with its own ID ranges
                // 0x01100100 and 0x01120200.
                if (pMode == ENTariffOperatingMode.TOU)
                {
                    //Group ToU Prices
                    IEDisplayElement rDEGroup31name1ToU = new ECDisplayElement(0x01100100, 0, "", 0, ELTariff.GroupFutureImportTOUPrice);
                    for (UInt16 i = 1; i <= 48; i++)
                    {
                        // The future TOU prices pass attribute 4 where the current ones pass 2.
                        // The code and the index 1 to 48 are otherwise the same.
                        rDEGroup31name1ToU.SubItems.Add(new ECDisplayElement(0x01100100 + i, 9000, "00003D0001FF", 4, i, string.Format("{0} - {1} {2}", ELTariff.FutureImportPrice, ELTariff.Rate, i)));
                    }
                    rDEGroup3name.SubItems.Add(rDEGroup31name1ToU);
                }

                // Future block prices use the same index formula as current block prices. Rate 3
                // block 2 gives index 10 and ID 0x0112020A.
                if (pMode == ENTariffOperatingMode.TOUBlock)
                {
                    //Group Block Prices
                    IEDisplayElement rDEGroup32name2block = new ECDisplayElement(0x01120200, 0, "", 0, ELTariff.GroupFutureBlockPrice);
                    for (uint rate = 1; rate <= 8; rate++)
                    {
                        for (uint block = 1; block <= 4; block++)
                        {
                            // Current and future block items share code "00003D0001FF" and the
                            // index. Only attribute 4 and the ID base 0x01120200 mark the future
                            // one.
                            rDEGroup32name2block.SubItems.Add(new ECDisplayElement(0x01120200 + (((rate - 1) * 4) + block), 9000, "00003D0001FF", 4, (UInt16)(((rate - 1) * 4) + block), string.Format("{0} - {1} {2} {3} {4}", ELTariff.FutureImportPrice, ELTariff.Rate, rate, ELTariff.Block, block)));
                        }
                    }
                    rDEGroup3name.SubItems.Add(rDEGroup32name2block);
                }

                // As with current prices, the future import group is added even with no sub-items.
                rDEGroup1.SubItems.Add(rDEGroup3name);
                #endregion

                #region Group Export Price
                //Group Export Price
                IEDisplayElement rDEGroup4name = new ECDisplayElement(0x01110000, 0, "", 0, ELTariff.GroupCurrentExportPrice);

                //Group ToU Prices
                IEDisplayElement rDEGroup41name1ToU = new ECDisplayElement(0x01110100, 0, "", 0, ELTariff.GroupCurrentExportTOUPrice);
                // Export prices always have 8 rates, whatever the tariff mode, as long as the list
                // is not in scroll mode.
                for (UInt16 i = 1; i <= 8; i++)
                {
                    // Export prices use code "00003D0002FF", fifth byte 02 against 01 for import.
                    // The UInt16 counter doubles as the index from 1 to 8.
                    rDEGroup41name1ToU.SubItems.Add(new ECDisplayElement(0x01110100 + i, 9000, "00003D0002FF", 2, i, string.Format("{0} - {1} {2}", ELTariff.CurrentExportPrice, ELTariff.Rate, i)));
                }

                rDEGroup4name.SubItems.Add(rDEGroup41name1ToU);
                // The export price group always holds exactly one sub-group of eight items,
                // because no mode check guards it.
                rDEGroup1.SubItems.Add(rDEGroup4name);
                #endregion

                #region Group Future Export Price
                //Group Future Export Price
                IEDisplayElement rDEGroup5name = new ECDisplayElement(0x01120000, 0, "", 0, ELTariff.GroupFutureExportPrice);

                //Group ToU Prices
                IEDisplayElement rDEGroup51name1ToU = new ECDisplayElement(0x01120100, 0, "", 0, ELTariff.GroupFutureExportTOUPrice);
                for (UInt16 i = 1; i <= 8; i++)
                {
                    // Future export prices differ from current export prices only in attribute 4
                    // and the ID base 0x01120100.
                    rDEGroup51name1ToU.SubItems.Add(new ECDisplayElement(0x01120100 + i, 9000, "00003D0002FF", 4, i, string.Format("{0} - {1} {2}", ELTariff.FutureExportPrice, ELTariff.Rate, i)));
                }

                rDEGroup5name.SubItems.Add(rDEGroup51name1ToU);
                // Price groups are added in this order: current import, future import, current
                // export, future export.
                rDEGroup1.SubItems.Add(rDEGroup5name);
                #endregion
            }

            #region Group Payment Mode
            //Group Payment Mode
            IEDisplayElement rDEGroup18 = new ECDisplayElement(0x01190000, 0, "", 0, ELTariff.GroupPaymentMode);
            // Payment mode is read with number 111 and code "0000130000FF". It is added in every
            // mode.
            rDEGroup18.SubItems.Add(new ECDisplayElement(0x01190001, 111, "0000130000FF", 2, ELTariff.PaymentMode));
            rDEGroup1.SubItems.Add(rDEGroup18);
            #endregion

            #region Add the data to the container
            // The general category is always the first entry in the result list.
            rDisplayElements.Add(rDEGroup1);
            #endregion

            // This variable is reused for three categories. Each one is added to rDisplayElements
            // before the variable gets a new node, so no category overwrites another.
            IEDisplayElement rDEGroup2;

            #region Monthly Billing
            // The monthly billing category is created in every mode. Only its history sub-groups
            // depend on the mode and scroll flags.
            rDEGroup2 = new ECDisplayElement(0x02000000, 0, "", 0, ELTariff.CategoryMonthlyBilling);
            // In scroll mode both historical register groups are skipped, and the category holds
            // only the billing information group.
            if (!pIsScrollMode)
            {
                #region Group Historical TOU Mode Registers
                //Group Historical TOU Registers
                if (pMode == ENTariffOperatingMode.TOU)
                {
                    // This group is the parent of thirteen set nodes, each with its own 0x100-wide
                    // ID range.
                    IEDisplayElement Group21r13 = new ECDisplayElement(0x02010000, 0, "", 0, ELTariff.GroupHistTOURegMB);
                    // There are 13 historical sets, labelled H01 to H13. Each set gets its own
                    // 0x100-wide ID range: set i starts at 0x02010000 + 0x100 * i, so H03 rate 5
                    // import is 0x02010305.
                    for (UInt32 i = 1; i <= 13; i++)
                    {
                        // The "{0:00}" format pads the set number to two digits, so i = 3 gives
                        // the label "H03".
                        IEDisplayElement Group21r23 = new ECDisplayElement(0x02010000 + (0x100 * i), 0, "", 0, string.Format("H{0:00}", i));
                        for (uint j = 1; j <= 48; j++)
                        {
                            // The codes are the same as the current TOU rate registers. Only the H
                            // prefix and the ID range mark the historical set. H03 rate 5 uses
                            // "0100010805FF".
                            Group21r23.SubItems.Add(new ECDisplayElement(0x02010000 + (0x100 * i) + j, 3, string.Format("01000108{0:X2}FF", j), 2, string.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ImportActiveEnergy, ELTariff.Rate, j)));
                        }
                        // Within a set, each quantity's total sits right after its last rate:
                        // rates use offsets 0x01 to 0x30 and the total is at 0x31. Export rates
                        // then use 0x32 to 0x39 and their total is at 0x3B.
                        Group21r23.SubItems.Add(new ECDisplayElement(0x02010031 + (0x100 * i), 3, string.Format("0100010800FF"), 2, string.Format("H{0:00}: {1}", i, ELTariff.ImportActiveEnergyTotal)));
                        // Export rates land on 0x32 to 0x39 within each set. Offset 0x3A is
                        // skipped, and the export total sits at 0x3B.
                        for (uint j = 1; j <= 8; j++)
                        {
                            Group21r23.SubItems.Add(new ECDisplayElement(0x02010031 + (0x100 * i) + j, 3, string.Format("01000208{0:X2}FF", j), 2, string.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ExportActiveEnergy, ELTariff.Rate, j)));
                        }
                        // Each total uses the rate code with fifth byte 00, the same code as the
                        // matching item in the total registers group.
                        Group21r23.SubItems.Add(new ECDisplayElement(0x0201003B + (0x100 * i), 3, string.Format("0100020800FF"), 2, string.Format("H{0:00}: {1}", i, ELTariff.ExportActiveEnergyTotal)));
                        for (uint j = 1; j <= 4; j++)
                        {
                            // Import reactive rates take 0x3C to 0x3F, and the total follows at
                            // 0x40.
                            Group21r23.SubItems.Add(new ECDisplayElement(0x0201003B + (0x100 * i) + j, 3, string.Format("01000308{0:X2}FF", j), 2, string.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ImportReactiveEnergy, ELTariff.Rate, j)));
                        }
                        // The total offsets continue the pattern: each one is the base of the next
                        // rate loop.
                        Group21r23.SubItems.Add(new ECDisplayElement(0x02010040 + (0x100 * i), 3, string.Format("0100030800FF"), 2, string.Format("H{0:00}: {1}", i, ELTariff.ImportReactiveEnergyTotal)));
                        for (uint j = 1; j <= 4; j++)
                        {
                            // Export reactive rates take 0x41 to 0x44, and the total sits at 0x45.
                            Group21r23.SubItems.Add(new ECDisplayElement(0x02010040 + (0x100 * i) + j, 3, string.Format("01000408{0:X2}FF", j), 2, string.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ExportReactiveEnergy, ELTariff.Rate, j)));
                        }
                        Group21r23.SubItems.Add(new ECDisplayElement(0x02010045 + (0x100 * i), 3, string.Format("0100040800FF"), 2, string.Format("H{0:00}: {1}", i, ELTariff.ExportReactiveEnergyTotal)));
                        for (uint j = 1; j <= 4; j++)
                        {
                            // Import apparent rates take 0x46 to 0x49, and the total sits at 0x4A.
                            Group21r23.SubItems.Add(new ECDisplayElement(0x02010045 + (0x100 * i) + j, 3, string.Format("01000908{0:X2}FF", j), 2, string.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ImportApparentEnergy, ELTariff.Rate, j)));
                        }
                        Group21r23.SubItems.Add(new ECDisplayElement(0x0201004A + (0x100 * i), 3, string.Format("0100090800FF"), 2, string.Format("H{0:00}: {1}", i, ELTariff.ImportApparentEnergyTotal)));
                        for (uint j = 1; j <= 4; j++)
                        {
                            // Export apparent rates take 0x4B to 0x4E, and the total sits at 0x4F,
                            // the last energy item in the set.
                            Group21r23.SubItems.Add(new ECDisplayElement(0x0201004A + (0x100 * i) + j, 3, string.Format("01000A08{0:X2}FF", j), 2, string.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ExportApparentEnergy, ELTariff.Rate, j)));
                        }
                        // Per set this gives 48 + 8 + 4 × 4 rate items plus six totals, 78 energy
                        // items before the max-demand block.
                        Group21r23.SubItems.Add(new ECDisplayElement(0x0201004F + (0x100 * i), 3, string.Format("01000A0800FF"), 2, string.Format("H{0:00}: {1}", i, ELTariff.ExportApparentEnergyTotal)));
                        // Max-demand items alternate between attribute 2 (value) and attribute 6
                        // (time) on the same code. Their offsets 0x50 to 0x59 follow the last
                        // energy total at 0x4F.
                        Group21r23.SubItems.Add(new ECDisplayElement(0x02010050 + (0x100 * i), 4, string.Format("0100010600FF"), 2, string.Format("H{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandValueTotal)));
                        // Here the attributes are passed as the literals 2 and 6, not as
                        // ENAttributes members as in the current max-demand group.
                        Group21r23.SubItems.Add(new ECDisplayElement(0x02010051 + (0x100 * i), 4, string.Format("0100010600FF"), 6, string.Format("H{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandTimeTotal)));
                        Group21r23.SubItems.Add(new ECDisplayElement(0x02010052 + (0x100 * i), 4, string.Format("0100010601FF"), 2, string.Format("H{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandValueRate1)));
                        Group21r23.SubItems.Add(new ECDisplayElement(0x02010053 + (0x100 * i), 4, string.Format("0100010601FF"), 6, string.Format("H{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandTimeRate1)));
                        Group21r23.SubItems.Add(new ECDisplayElement(0x02010054 + (0x100 * i), 4, string.Format("0100010602FF"), 2, string.Format("H{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandValueRate2)));
                        Group21r23.SubItems.Add(new ECDisplayElement(0x02010055 + (0x100 * i), 4, string.Format("0100010602FF"), 6, string.Format("H{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandTimeRate2)));
                        Group21r23.SubItems.Add(new ECDisplayElement(0x02010056 + (0x100 * i), 4, string.Format("0100020600FF"), 2, string.Format("H{0:00}: {1}", i, ELTariff.ExportActiveMaxDemandValueTotal)));
                        Group21r23.SubItems.Add(new ECDisplayElement(0x02010057 + (0x100 * i), 4, string.Format("0100020600FF"), 6, string.Format("H{0:00}: {1}", i, ELTariff.ExportActiveMaxDemandTimeTotal)));
                        // Monthly sets hold ten max-demand items, and none of them is for import
                        // reactive. With the energy items that makes 88 items per set and 1144
                        // across the thirteen sets.
                        Group21r23.SubItems.Add(new ECDisplayElement(0x02010058 + (0x100 * i), 4, string.Format("0100040600FF"), 2, string.Format("H{0:00}: {1}", i, ELTariff.ExportReactiveMaxDemandValue)));
                        Group21r23.SubItems.Add(new ECDisplayElement(0x02010059 + (0x100 * i), 4, string.Format("0100040600FF"), 6, string.Format("H{0:00}: {1}", i, ELTariff.ExportReactiveMaxDemandTime)));

                        // Each set node is attached as soon as it is filled, so the sets appear in
                        // order H01 to H13.
                        Group21r13.SubItems.Add(Group21r23);
                    }
                    // In TOU mode this is the first sub-group of monthly billing, followed by
                    // billing information.
                    rDEGroup2.SubItems.Add(Group21r13);
                }
                #endregion

                #region Group Historical Block Mode Registers
                //Historical Block Mode Registers
                if (pMode == ENTariffOperatingMode.TOUBlock)
                {
                    // The TOUBlock history parent uses group byte 02, so its IDs never overlap the
                    // TOU history range 0x0201.
                    IEDisplayElement Group21r13 = new ECDisplayElement(0x02020000, 0, "", 0, ELTariff.GroupHistBlockRegMB);
                    for (UInt32 i = 1; i <= 13; i++)
                    {
                        // Set i of block registers reuses the 32-item rate/block layout, offset by
                        // 0x100 * i. H02 rate 1 block 1 is 0x02020201.
                        IEDisplayElement Group21r23 = new ECDisplayElement(0x02020000 + (0x100 * i), 0, "", 0, string.Format("H{0:00}", i));
                        // Only the total block registers are kept per set. The rising block
                        // registers have no historical form here.
                        for (uint r = 1; r <= 8; r++)
                        {
                            for (uint b = 1; b <= 4; b++)
                            {
                                // Each set holds 32 items, so the thirteen sets hold 416. The code
                                // matches the current block totals, so rate 8 block 4 gives
                                // "0104010808FF".
                                Group21r23.SubItems.Add(new ECDisplayElement(0x02020000 + (0x100 * i) + ((r - 1) * 4) + b, 3, string.Format("01{0:X2}0108{1:X2}FF", b, r), 2, string.Format("H{0:00}: {1} - {2} {3} {4} {5}", i, ELTariff.Import, ELTariff.Rate, r, ELTariff.Block, b)));
                            }
                        }
                        Group21r13.SubItems.Add(Group21r23);
                    }
                    // In TOUBlock mode this replaces the TOU history as the first sub-group of
                    // monthly billing.
                    rDEGroup2.SubItems.Add(Group21r13);
                }
                #endregion
            }
            #region Monthly Billing Information
            // The billing information group is added in every mode, so the monthly billing
            // category is never empty in scroll mode.
            IEDisplayElement rDEGroup1r3 = new ECDisplayElement(0x02040000, 0, "", 0, ELTariff.GroupBillingInfo);
            // The last reset item uses number 3 with a code, "0100000900FF", that no other item
            // here uses.
            rDEGroup1r3.SubItems.Add(new ECDisplayElement(0x02040001, 3, string.Format("0100000900FF"), 2, ELTariff.LastReset));
            // The billing information group is added after any history group, so it is always last
            // in the monthly category.
            rDEGroup2.SubItems.Add(rDEGroup1r3);
            #endregion

            // The monthly category is added before the daily category is built in the same
            // variable below.
            rDisplayElements.Add(rDEGroup2);
            #endregion

            #region Daily Billing
            // The daily billing category is built and added only outside scroll mode. In scroll
            // mode it is left out of the result entirely.
            if (!pIsScrollMode)
            {
                // The variable now takes a new daily billing node. The monthly node already added
                // to the list is unaffected.
                rDEGroup2 = new ECDisplayElement(0x03000000, 0, "", 0, ELTariff.CategoryDailyBilling);

                #region Group Historical TOU Mode Registers
                //Group Historical TOU Registers
                if (pMode == ENTariffOperatingMode.TOU)
                {
                    // This is the daily counterpart of the monthly TOU history, in the 0x0301
                    // range.
                    IEDisplayElement Group21r13 = new ECDisplayElement(0x03010000, 0, "", 0, ELTariff.GroupHistTOURegDB);
                    // Daily TOU history has 31 sets, labelled D01 to D31. Their highest ID,
                    // 0x03011F00 plus item offsets, stays inside the 0x0301 group.
                    for (UInt32 i = 1; i <= 31; i++)
                    {
                        // Labels run "D01" to "D31", padded the same way as the monthly H labels.
                        IEDisplayElement Group21r23 = new ECDisplayElement(0x03010000 + (0x100 * i), 0, "", 0, string.Format("D{0:00}", i));
                        for (uint j = 1; j <= 48; j++)
                        {
                            Group21r23.SubItems.Add(new ECDisplayElement(0x03010000 + (0x100 * i) + j, 3, string.Format("01000108{0:X2}FF", j), 2, string.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ImportActiveEnergy, ELTariff.Rate, j)));
                        }
                        // The energy offsets within a daily set match the monthly layout exactly:
                        // rates at 0x01 to 0x30, import total at 0x31, export total at 0x3B, and
                        // so on to 0x4F.
                        Group21r23.SubItems.Add(new ECDisplayElement(0x03010031 + (0x100 * i), 3, string.Format("0100010800FF"), 2, string.Format("D{0:00}: {1}", i, ELTariff.ImportActiveEnergyTotal)));
                        for (uint j = 1; j <= 8; j++)
                        {
                            Group21r23.SubItems.Add(new ECDisplayElement(0x03010031 + (0x100 * i) + j, 3, string.Format("01000208{0:X2}FF", j), 2, string.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ExportActiveEnergy, ELTariff.Rate, j)));
                        }
                        Group21r23.SubItems.Add(new ECDisplayElement(0x0301003B + (0x100 * i), 3, string.Format("0100020800FF"), 2, string.Format("D{0:00}: {1}", i, ELTariff.ExportActiveEnergyTotal)));
                        for (uint j = 1; j <= 4; j++)
                        {
                            Group21r23.SubItems.Add(new ECDisplayElement(0x0301003B + (0x100 * i) + j, 3, string.Format("01000308{0:X2}FF", j), 2, string.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ImportReactiveEnergy, ELTariff.Rate, j)));
                        }
                        Group21r23.SubItems.Add(new ECDisplayElement(0x03010040 + (0x100 * i), 3, string.Format("0100030800FF"), 2, string.Format("D{0:00}: {1}", i, ELTariff.ImportReactiveEnergyTotal)));
                        for (uint j = 1; j <= 4; j++)
                        {
                            Group21r23.SubItems.Add(new ECDisplayElement(0x03010040 + (0x100 * i) + j, 3, string.Format("01000408{0:X2}FF", j), 2, string.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ExportReactiveEnergy, ELTariff.Rate, j)));
                        }
                        // The reactive and apparent rate items keep the same four-rate shape as
                        // the monthly sets.
                        Group21r23.SubItems.Add(new ECDisplayElement(0x03010045 + (0x100 * i), 3, string.Format("0100040800FF"), 2, string.Format("D{0:00}: {1}", i, ELTariff.ExportReactiveEnergyTotal)));
                        for (uint j = 1; j <= 4; j++)
                        {
                            Group21r23.SubItems.Add(new ECDisplayElement(0x03010045 + (0x100 * i) + j, 3, string.Format("01000908{0:X2}FF", j), 2, string.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ImportApparentEnergy, ELTariff.Rate, j)));
                        }
                        Group21r23.SubItems.Add(new ECDisplayElement(0x0301004A + (0x100 * i), 3, string.Format("0100090800FF"), 2, string.Format("D{0:00}: {1}", i, ELTariff.ImportApparentEnergyTotal)));
                        for (uint j = 1; j <= 4; j++)
                        {
                            Group21r23.SubItems.Add(new ECDisplayElement(0x0301004A + (0x100 * i) + j, 3, string.Format("01000A08{0:X2}FF", j), 2, string.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ExportApparentEnergy, ELTariff.Rate, j)));
                        }
                        Group21r23.SubItems.Add(new ECDisplayElement(0x0301004F + (0x100 * i), 3, string.Format("01000A0800FF"), 2, string.Format("D{0:00}: {1}", i, ELTariff.ExportApparentEnergyTotal)));
                        // Daily sets hold twelve max-demand items at offsets 0x50 to 0x5B. Unlike
                        // the monthly sets, they include import reactive.
                        Group21r23.SubItems.Add(new ECDisplayElement(0x03010050 + (0x100 * i), 4, string.Format("0100010600FF"), 2, string.Format("D{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandValueTotal)));
                        Group21r23.SubItems.Add(new ECDisplayElement(0x03010051 + (0x100 * i), 4, string.Format("0100010600FF"), 6, string.Format("D{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandTimeTotal)));
                        Group21r23.SubItems.Add(new ECDisplayElement(0x03010052 + (0x100 * i), 4, string.Format("0100010601FF"), 2, string.Format("D{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandValueRate1)));
                        Group21r23.SubItems.Add(new ECDisplayElement(0x03010053 + (0x100 * i), 4, string.Format("0100010601FF"), 6, string.Format("D{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandTimeRate1)));
                        Group21r23.SubItems.Add(new ECDisplayElement(0x03010054 + (0x100 * i), 4, string.Format("0100010602FF"), 2, string.Format("D{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandValueRate2)));
                        Group21r23.SubItems.Add(new ECDisplayElement(0x03010055 + (0x100 * i), 4, string.Format("0100010602FF"), 6, string.Format("D{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandTimeRate2)));
                        Group21r23.SubItems.Add(new ECDisplayElement(0x03010056 + (0x100 * i), 4, string.Format("0100020603FF"), 2, string.Format("D{0:00}: {1}", i, ELTariff.ExportActiveMaxDemandValueTotal)));
                        Group21r23.SubItems.Add(new ECDisplayElement(0x03010057 + (0x100 * i), 4, string.Format("0100020603FF"), 6, string.Format("D{0:00}: {1}", i, ELTariff.ExportActiveMaxDemandTimeTotal)));
                        // These import reactive max-demand items take offsets 0x58 and 0x59, which
                        // monthly sets give to export reactive. The same offset means a different
                        // item in the two categories.
                        Group21r23.SubItems.Add(new ECDisplayElement(0x03010058 + (0x100 * i), 4, string.Format("0100030600FF"), 2, string.Format("D{0:00}: {1}", i, ELTariff.ImportReactiveMaxDemandValue)));
                        Group21r23.SubItems.Add(new ECDisplayElement(0x03010059 + (0x100 * i), 4, string.Format("0100030600FF"), 6, string.Format("D{0:00}: {1}", i, ELTariff.ImportReactiveMaxDemandTime)));
                        Group21r23.SubItems.Add(new ECDisplayElement(0x0301005A + (0x100 * i), 4, string.Format("0100040600FF"), 2, string.Format("D{0:00}: {1}", i, ELTariff.ExportReactiveMaxDemandValue)));
                        // With 78 energy items and 12 max-demand items, each daily set has 90
                        // items, and the 31 sets hold 2790.
                        Group21r23.SubItems.Add(new ECDisplayElement(0x0301005B + (0x100 * i), 4, string.Format("0100040600FF"), 6, string.Format("D{0:00}: {1}", i, ELTariff.ExportReactiveMaxDemandTime)));

                        // Daily sets are attached in order D01 to D31.
                        Group21r13.SubItems.Add(Group21r23);
                    }
                    rDEGroup2.SubItems.Add(Group21r13);
                }
                #endregion

                #region Group Historical Block Mode Registers
                //Historical Block Mode Registers
                if (pMode == ENTariffOperatingMode.TOUBlock)
                {
                    IEDisplayElement Group21r13 = new ECDisplayElement(0x03020000, 0, "", 0, ELTariff.GroupHistBlockRegDB);
                    // The daily block history runs over 31 sets of 32 items each, 992 items in
                    // all.
                    for (UInt32 i = 1; i <= 31; i++)
                    {
                        IEDisplayElement Group21r23 = new ECDisplayElement(0x03020000 + (0x100 * i), 0, "", 0, string.Format("D{0:00}", i));
                        for (uint r = 1; r <= 8; r++)
                        {
                            for (uint b = 1; b <= 4; b++)
                            {
                                // The IDs follow the monthly block formula with base 0x03020000,
                                // so D02 rate 1 block 1 gives 0x03020201.
                                Group21r23.SubItems.Add(new ECDisplayElement(0x03020000 + (0x100 * i) + ((r - 1) * 4) + b, 3, string.Format("01{0:X2}0108{1:X2}FF", b, r), 2, string.Format("D{0:00}: {1} - {2} {3} {4} {5}", i, ELTariff.Import, ELTariff.Rate, r, ELTariff.Block, b)));
                            }
                        }
                        // Each daily block set is attached after its 32 items are built.
                        Group21r13.SubItems.Add(Group21r23);
                    }
                    rDEGroup2.SubItems.Add(Group21r13);
                }
                #endregion

                // The daily category is added only here, inside the scroll check. In scroll mode
                // the list holds three categories instead of four.
                rDisplayElements.Add(rDEGroup2);
            }
            #endregion

            #region Utility Menu
            // The utility category is created and added in every mode.
            rDEGroup2 = new ECDisplayElement(0x05000000, 0, "", 0, ELTariff.CategoryUtilityMenu);
            #region Group Average Values
            // The utility menu category is always present. Only its status, live tariff, dial test
            // and engineering sub-groups depend on scroll mode.
            IEDisplayElement rDEGroup1r3__4 = new ECDisplayElement(0x05010000, 0, "", 0, ELTariff.GroupAverageValues);
            // Average values use fourth byte 18 where the instrumentation group uses 07 for the
            // same quantities, such as voltage with third byte 20.
            rDEGroup1r3__4.SubItems.Add(new ECDisplayElement(0x05010001, 3, "01000E1800FF", 2, ELTariff.AverageLineFrequency));
            rDEGroup1r3__4.SubItems.Add(new ECDisplayElement(0x05010002, 3, "0100201800FF", 2, ELTariff.AverageVoltage));
            rDEGroup1r3__4.SubItems.Add(new ECDisplayElement(0x05010003, 3, "01001F1800FF", 2, ELTariff.AverageCurrent));
            // Average time reads a code from the 0100000802 family, not from the 18 family of the
            // other averages.
            rDEGroup1r3__4.SubItems.Add(new ECDisplayElement(0x05010004, 3, "0100000802FF", 2, ELTariff.AverageTime));
            // Average values, instrumentation, rising demand, contactor and firmware are added in
            // every mode, in that order.
            rDEGroup2.SubItems.Add(rDEGroup1r3__4);
            #endregion

            #region Group Instrumentation
            //Group Instrumentation
            IEDisplayElement rDEGroup1r8;
            rDEGroup1r8 = new ECDisplayElement(0x05020000, 0, "", 0, ELTariff.GroupInstrumentation);
            // Voltage and current here share third bytes 20 and 1F with the average items. Only
            // the fourth byte (07 or 18) differs.
            rDEGroup1r8.SubItems.Add(new ECDisplayElement(0x05020001, 3, "0100200700FF", 2, ELTariff.InstantaneousVoltage));
            rDEGroup1r8.SubItems.Add(new ECDisplayElement(0x05020002, 3, "01001F0700FF", 2, ELTariff.InstantaneousCurrent));
            rDEGroup1r8.SubItems.Add(new ECDisplayElement(0x05020003, 3, "01000F0700FF", 2, ELTariff.ActivePower));
            // Reactive power uses third byte 82, so the third byte does not follow the energy
            // register numbering used above.
            rDEGroup1r8.SubItems.Add(new ECDisplayElement(0x05020004, 3, "0100820700FF", 2, ELTariff.ReactivePower));
            rDEGroup1r8.SubItems.Add(new ECDisplayElement(0x05020005, 3, "0100090700FF", 2, ELTariff.ApparentPower));
            rDEGroup1r8.SubItems.Add(new ECDisplayElement(0x05020006, 3, "0100510700FF", 2, ELTariff.PhaseAngle));
            // Power factor and line frequency use third bytes 0D and 0E. Line frequency matches
            // the 0E of the average frequency item.
            rDEGroup1r8.SubItems.Add(new ECDisplayElement(0x05020007, 3, "01000D0700FF", 2, ELTariff.PowerFactortotal));
            rDEGroup1r8.SubItems.Add(new ECDisplayElement(0x05020008, 3, "01000E0700FF", 2, ELTariff.LineFrequency));
            // All eight instrumentation items use number 3 and attribute 2.
            rDEGroup2.SubItems.Add(rDEGroup1r8);
            #endregion

            #region Group Rising Demand
            //Group Rising Demand
            IEDisplayElement rDEGroup1r9;
            rDEGroup1r9 = new ECDisplayElement(0x05030000, 0, "", 0, ELTariff.GroupRisingDemand);
            // Current and last demand read the same codes and differ by attribute (2 and 3).
            rDEGroup1r9.SubItems.Add(new ECDisplayElement(0x05030001, 5, "0100010400FF", 2, ELTariff.ImportActiveDemandCurrent));
            // The current demand items use number 5, so a value read through this number is
            // matched by code and attribute together.
            rDEGroup1r9.SubItems.Add(new ECDisplayElement(0x05030002, 5, "0100020400FF", 2, ELTariff.ExportActiveDemandCurrent));
            // The last demand items pass attribute 3 on the same codes as the current items.
            rDEGroup1r9.SubItems.Add(new ECDisplayElement(0x05030003, 5, "0100010400FF", 3, ELTariff.ImportActiveDemandLast));
            rDEGroup1r9.SubItems.Add(new ECDisplayElement(0x05030004, 5, "0100020400FF", 3, ELTariff.ExportActiveDemandLast));
            rDEGroup2.SubItems.Add(rDEGroup1r9);
            #endregion

            #region Group Contactor
            //Group Contactor
            IEDisplayElement rDEGroup1r14;
            rDEGroup1r14 = new ECDisplayElement(0x05060000, 0, "", 0, ELTariff.GroupContactor);
            // The contactor item uses number 70, which only this item passes.
            rDEGroup1r14.SubItems.Add(new ECDisplayElement(0x05060001, 70, "000060030AFF", 2, ELTariff.ContactorStatus));
            rDEGroup2.SubItems.Add(rDEGroup1r14);
            #endregion

            #region Group Firmware
            //Group Firmware
            IEDisplayElement rDEGroup1r16;
            // This firmware group reuses the identification label of the general category, but has
            // its own IDs under 0x0507.
            rDEGroup1r16 = new ECDisplayElement(0x05070000, 0, "", 0, ELTariff.GroupIdentification);
            // The firmware version codes step the second byte: 02, 01 and 03.
            rDEGroup1r16.SubItems.Add(new ECDisplayElement(0x05070001, 1, "0102000200FF", 2, ELTariff.ACORFWversion));
            rDEGroup1r16.SubItems.Add(new ECDisplayElement(0x05070002, 1, "0101000200FF", 2, ELTariff.MCORFWversion));
            rDEGroup1r16.SubItems.Add(new ECDisplayElement(0x05070003, 1, "0103000200FF", 2, ELTariff.BOOTFWversion));
            // IDs 0x05070005 and 0x05070006 are taken by the engineering items below, so this
            // group uses 0x04 and then 0x07.
            rDEGroup1r16.SubItems.Add(new ECDisplayElement(0x05070004, 1, "0100000208FF", 2, ELTariff.MCORFWchecksum));
            rDEGroup1r16.SubItems.Add(new ECDisplayElement(0x05070007, 1, "0080150000FF", 2, ELTariff.ACORFWChecksum));
            rDEGroup2.SubItems.Add(rDEGroup1r16);
            #endregion

            // The status group is built only outside scroll mode. The error and alarm items below
            // each carry 512 child entries.
            if (!pIsScrollMode)
            {
                #region Group Status
                //Group Status
                IEDisplayElement rDEGroup1r17;
                rDEGroup1r17 = new ECDisplayElement(0x05090000, 0, "", 0, ELTariff.GroupStatus);
                // The error code item is a leaf with its own code and also the parent of the
                // numbered entries built below.
                IEDisplayElement rDEGroup2r17 = new ECDisplayElement(0x05090001, 3, "0000616100FF", 2, ELTariff.Errorcode);
                // 0x200 is 512 iterations, so the labels run "CODE 0" to "CODE 511" in decimal.
                for (uint i = 0; i < 0x200; i++)
                {
                    rDEGroup2r17.SubItems.Add(new ECDisplayElement(0x05090101u, 3, "0000616100FF", 2, string.Format("CODE {0}", i)));
                }
                rDEGroup1r17.SubItems.Add(rDEGroup2r17);
                // The variable is reused for the alarm item only after the error item has been
                // attached. Both end up in the status group.
                rDEGroup2r17 = new ECDisplayElement(0x05090002, 3, "0000616200FF", 2, ELTariff.Alarmcode);
                for (uint i = 0; i < 0x200; i++)
                {
                    // Alarm entries are built like error entries but with code "0000616200FF",
                    // again 512 of them.
                    rDEGroup2r17.SubItems.Add(new ECDisplayElement(0x05090201u, 3, "0000616200FF", 2, string.Format("CODE {0}", i)));
                }
                rDEGroup1r17.SubItems.Add(rDEGroup2r17);
                // Status is attached after firmware, so outside scroll mode it is the sixth
                // sub-group of the utility menu.
                rDEGroup2.SubItems.Add(rDEGroup1r17);
                #endregion
            }

            // Live tariff, dial test and the engineering sub-groups each have their own scroll
            // check, but all follow the same flag.
            if (!pIsScrollMode)
            {
                #region Group Live Tariff
                //Group Live Tariff
                IEDisplayElement rDEGroup1r18;
                // The live tariff group is added without sub-items.
                rDEGroup1r18 = new ECDisplayElement(0x050A0000, 0, "", 0, ELTariff.GroupLiveTariff);
                // The live tariff group is attached right after status, with no items.
                rDEGroup2.SubItems.Add(rDEGroup1r18);
                #endregion
            }

            // The dial test is skipped in scroll mode, like status and live tariff.
            if (!pIsScrollMode)
            {
                #region Group Dial Test
                //Group Dial Test
                IEDisplayElement rDEGroup1r19;
                // The dial test has six energy items, the total register codes without the four
                // quadrant quantities 05 to 08.
                rDEGroup1r19 = new ECDisplayElement(0x050B0000, 0, "", 0, ELTariff.GroupDialTest);
                // These codes match the total registers group, with different IDs in the 0x050B
                // range.
                rDEGroup1r19.SubItems.Add(new ECDisplayElement(0x050B0001, 3, "0100010800FF", 2, ELTariff.ImportActiveEnergy));
                rDEGroup1r19.SubItems.Add(new ECDisplayElement(0x050B0002, 3, "0100020800FF", 2, ELTariff.ExportActiveEnergy));
                rDEGroup1r19.SubItems.Add(new ECDisplayElement(0x050B0003, 3, "0100030800FF", 2, ELTariff.ImportReactiveEnergy));
                rDEGroup1r19.SubItems.Add(new ECDisplayElement(0x050B0004, 3, "0100040800FF", 2, ELTariff.ExportReactiveEnergy));
                rDEGroup1r19.SubItems.Add(new ECDisplayElement(0x050B0005, 3, "0100090800FF", 2, ELTariff.ImportApparentEnergy));
                rDEGroup1r19.SubItems.Add(new ECDisplayElement(0x050B0006, 3, "01000A0800FF", 2, ELTariff.ExportApparentEnergy));
                // The dial test is attached before engineering, which is always the last utility
                // sub-group.
                rDEGroup2.SubItems.Add(rDEGroup1r19);
                #endregion
            }

            #region Group Engineering
            //Group Engineering
            IEDisplayElement rDEGroup1r20;
            // The engineering group is built and added in every mode. In scroll mode it holds only
            // the two version items below.
            rDEGroup1r20 = new ECDisplayElement(0x050C0000, 0, "", 0, ELTariff.GroupEngineer);
            // These two items share one code. The -1 attribute on the second is the only thing
            // that sets it apart.
            rDEGroup1r20.SubItems.Add(new ECDisplayElement(0x05070005, 1, "0080040300FF", 2, ELTariff.ModVersion));
            // Both items sit in the engineering group but carry IDs from the firmware range
            // 0x0507.
            rDEGroup1r20.SubItems.Add(new ECDisplayElement(0x05070006, 1, "0080040300FF", -1, ELTariff.MODFW));
            //WAN Information
            if (!pIsScrollMode)
            {
                // Network diagnostic codes carry a final byte other than FF, and each group steps
                // that byte from 00. The WAN group uses F4xx and the hub group uses F5xx.
                IEDisplayElement Group1e3 = new ECDisplayElement(0x050C0100, 0, "", 0, ELTariff.GroupWANStatus);
                // WAN items use code suffixes F400 to F406. Suffix F403 is not used, while the IDs
                // stay contiguous from 0x050C0101 to 0x050C0106.
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0101, 1, "00008080F400", 2, ELTariff.HomeNetwork));
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0102, 1, "00008080F401", 2, ELTariff.CurrentConnectedNetID));
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0103, 1, "00008080F402", 2, ELTariff.RSSICurrent));
                // The last DLMS session time takes ID 0x050C0104 with code suffix F404.
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0104, 1, "00008080F404", 2, ELTariff.LastDLMSSessionTime));
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0105, 1, "00008080F405", 2, ELTariff.GPRSMode));
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0106, 1, "00008080F406", 2, ELTariff.GPRSStatus));
                // Each engineering sub-group gets its own 0x100 ID block: WAN at 0x0100, hub at
                // 0x0200, display devices at 0x0300 and 0x0400, gas mirror at 0x0500 and signal at
                // 0x0600.
                rDEGroup1r20.SubItems.Add(Group1e3);
            }
            //HAN Information
            if (!pIsScrollMode)
            {
                // The hub group steps code suffixes F500 to F504 along with IDs 0x050C0201 to
                // 0x050C0205.
                IEDisplayElement Group1e3 = new ECDisplayElement(0x050C0200, 0, "", 0, ELTariff.GroupHubID);
                // The hub item labels are taken directly from ELTariff, with no number filled in.
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0201, 1, "00008080F500", 2, ELTariff.AM110RIMEI));
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0202, 1, "00008080F501", 2, ELTariff.AM110RIMSI));
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0203, 1, "00008080F502", 2, ELTariff.AM110RPANID));
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0204, 1, "00008080F503", 2, ELTariff.CurrentEXTPANID));
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0205, 1, "00008080F504", 2, ELTariff.AM110RMACAddress));
                rDEGroup1r20.SubItems.Add(Group1e3);
            }
            if (!pIsScrollMode)
            {
                // Both in-home display groups use the same label format with index 1 or 2. They
                // differ by the code prefix, F6 or F7, and by the ID block, 0x0300 or 0x0400.
                IEDisplayElement Group1e3 = new ECDisplayElement(0x050C0300, 0, "", 0, String.Format(ELTariff.GroupIHDStatus, 1));
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0301, 1, "00008080F600", 2, String.Format(ELTariff.IHDMACAddress, 1)));
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0302, 1, "00008080F601", 2, String.Format(ELTariff.IHDCurrentStatus, 1)));
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0303, 1, "00008080F602", 2, String.Format(ELTariff.IHDLastReportedTime, 1)));
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0304, 1, "00008080F603", 2, String.Format(ELTariff.IHDRSSI, 1)));
                rDEGroup1r20.SubItems.Add(Group1e3);
            }
            if (!pIsScrollMode)
            {
                // The second display device repeats the first with index 2, code prefix F7 and ID
                // block 0x0400.
                IEDisplayElement Group1e3 = new ECDisplayElement(0x050C0400, 0, "", 0, String.Format(ELTariff.GroupIHDStatus, 2));
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0401, 1, "00008080F700", 2, String.Format(ELTariff.IHDMACAddress, 2)));
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0402, 1, "00008080F701", 2, String.Format(ELTariff.IHDCurrentStatus, 2)));
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0403, 1, "00008080F702", 2, String.Format(ELTariff.IHDLastReportedTime, 2)));
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0404, 1, "00008080F703", 2, String.Format(ELTariff.IHDRSSI, 2)));
                rDEGroup1r20.SubItems.Add(Group1e3);
            }
            //Gas Meter Mirror
            if (!pIsScrollMode)
            {
                // The gas mirror group has six items, the largest engineering sub-group.
                IEDisplayElement Group1e3 = new ECDisplayElement(0x050C0500, 0, "", 0, ELTariff.GroupGasMirrorStatus);
                // The first four gas mirror items step the code suffix F800 to F803 in line with
                // IDs 0x0501 to 0x0504.
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0501, 1, "00008080F800", 2, ELTariff.GasMeterMACAddress));
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0502, 1, "00008080F801", 2, ELTariff.GasMeterCurrentStatus));
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0503, 1, "00008080F802", 2, ELTariff.GasMeterLastReportedTime));
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0504, 1, "00008080F803", 2, ELTariff.GasMeterRSSI));
                // The MSN and mirror status items are listed in the reverse order of their code
                // suffixes (0B before 0A).
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0505, 1, "00008080F80B", 2, ELTariff.GasMeterMSN));
                // The mirror status keeps ID 0x050C0506 while using the lower suffix F80A.
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0506, 1, "00008080F80A", 2, ELTariff.GasMeterMirrorStatus));
                rDEGroup1r20.SubItems.Add(Group1e3);
            }
            //Signal Strength
            if (!pIsScrollMode)
            {
                // The signal strength codes use the "00800300" family rather than the F-prefixed
                // network codes.
                IEDisplayElement Group1e3 = new ECDisplayElement(0x050C0600, 0, "", 0, ELTariff.GroupSignalStrength);
                // HAN and WAN strength differ only in the fifth byte, 01 or 02.
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0601, 1, "0080030001FF", 2, ELTariff.HANSignalStrength));
                Group1e3.SubItems.Add(new ECDisplayElement(0x050C0602, 1, "0080030002FF", 2, ELTariff.WANSignalStrength));
                rDEGroup1r20.SubItems.Add(Group1e3);
            }
            // The engineering group is attached last in the utility menu, after dial test, or
            // after firmware in scroll mode.
            rDEGroup2.SubItems.Add(rDEGroup1r20);
            #endregion

            // The utility category is always the last entry. The result therefore has four
            // categories outside scroll mode and three in scroll mode.
            rDisplayElements.Add(rDEGroup2);
            #endregion

            // The caller gets a new list on every call. Nothing is cached between calls.
            return rDisplayElements;
        }
    }
}
