/*
 * Builds a new tree of display elements for a prepayment-mode menu on every call and returns its
 * top-level categories as a list. Each element gets a 32-bit identifier, a code string, two
 * integer arguments and a label, and groups hold their children in SubItems. The operating mode
 * decides which register and price groups appear. The scroll flag strips the interactive and
 * historical parts, so one method serves both menu variants. In most entries the identifiers nest
 * by bytes: the top byte matches the category, the next matches the group, and the low bytes
 * number the entry.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    public static partial class EGTariff
    {
        #region Top-Level Menus

        /// <summary>
        /// Returns four categories when pIsScrollMode is true and five when it is false. They come
        /// in attach order: customer parameters (0x06), general (0x01), monthly billing (0x02),
        /// daily billing (0x03, only when not in scroll mode) and utility (0x05). pMode is only
        /// compared with TOU and TOUBlock. Any other value gets the mode-independent groups and
        /// none of the rate or block groups. The method reads no inputs besides its two parameters
        /// and the ELTariff labels.
        /// </summary>
        public static List<IEDisplayElement> GetAS300PPPPrepaymentModeDisplayElements(ENTariffOperatingMode pMode, bool pIsScrollMode)
        {
            // Holds one intermediate element at a time. It first holds each Top-Up entry inside
            // its loop and later the error code and alarm code items of the status group. Each use
            // attaches the element to its parent before the variable is overwritten, so no entry
            // is lost.
            IEDisplayElement aMenuItem;
            // Receives only category elements. Every group and item below them is reached through
            // SubItems, so the list length counts categories, not displayed values.
            List<IEDisplayElement> aDisplayList = new List<IEDisplayElement>();      

            // Customer parameter menu
            IEDisplayElement aCustomerParameterMenu = new ECDisplayElement(0x06000000u, 0, "", 0, ELTariff.CategoryPrepayment);

            // Credit Sub Menu
            IEDisplayElement aCreditSubMenu = new ECDisplayElement(0x06020000u, 0, "", 0, ELTariff.GroupCredit);
            // Items that share a code string are told apart by identifier and fourth argument.
            // 0000130000FF backs this item (5), accumulated debt (-3), debt to clear (-5) and
            // payment mode (2).
            aCreditSubMenu.SubItems.Add(new ECDisplayElement(0x06020001u, 111, "0000130000FF", 5, ELTariff.AvailableCredit));
            aCreditSubMenu.SubItems.Add(new ECDisplayElement(0x06020002u, 112, "0000130A01FF", 2, ELTariff.RemainingEmergencyCredit));
            // Outside scroll mode the credit group gains the two emergency credit state items and
            // holds four children, 0x06020001 to 0x06020004. In scroll mode it stops at two.
            if (!pIsScrollMode)
            {
                // Uses code 0000620202FF, the same string every item in the daily financial
                // history uses.
                aCreditSubMenu.SubItems.Add(new ECDisplayElement(0x06020003u, 7, "0000620202FF", 8, ELTariff.EmergencyCreditState));
                // Has an empty code string and fourth argument 0, the pair the group headers use,
                // but its second argument is 1 where the headers pass 0.
                aCreditSubMenu.SubItems.Add(new ECDisplayElement(0x06020004u, 1, "", 0, ELTariff.EmCrState));
            }
            // Attach order sets sibling order, so credit is the first child of the customer
            // parameters category and debt the second.
            aCustomerParameterMenu.SubItems.Add(aCreditSubMenu);

            // Debt Sub Menu
            IEDisplayElement aDebtSubMenu = new ECDisplayElement(0x06030000u, 0, "", 0, ELTariff.GroupDebt);
            // Each debt slot uses one code string for both its amount and its rate item; the digit
            // pair before FF counts the slot (01, 02, 03). The fourth argument separates the
            // amount from the rate. 0000130204FF serves the standing charge.
            aDebtSubMenu.SubItems.Add(new ECDisplayElement(0x06030001u, 113, "0000130201FF", 12, ELTariff.Debt1Amount));
            aDebtSubMenu.SubItems.Add(new ECDisplayElement(0x06030002u, 113, "0000130201FF", 5, ELTariff.Debt1Rate));
            aDebtSubMenu.SubItems.Add(new ECDisplayElement(0x06030003u, 113, "0000130202FF", 12, ELTariff.Debt2Amount));
            aDebtSubMenu.SubItems.Add(new ECDisplayElement(0x06030004u, 113, "0000130202FF", 5, ELTariff.Debt2Rate));
            aDebtSubMenu.SubItems.Add(new ECDisplayElement(0x06030005u, 113, "0000130203FF", 12, ELTariff.Debt3Amount));
            aDebtSubMenu.SubItems.Add(new ECDisplayElement(0x06030006u, 113, "0000130203FF", 13, ELTariff.Debt3Rate));
            aDebtSubMenu.SubItems.Add(new ECDisplayElement(0x06030007u, 113, "0000130204FF", 5, ELTariff.StandingCharge));
            // Accumulated debt and debt to clear reuse the credit code string with negative fourth
            // arguments. They close the debt group, which has nine children in every mode and
            // variant.
            aDebtSubMenu.SubItems.Add(new ECDisplayElement(0x06030008u, 111, "0000130000FF", -3, ELTariff.AccumulatedDebt));
            aDebtSubMenu.SubItems.Add(new ECDisplayElement(0x06030009u, 111, "0000130000FF", -5, ELTariff.DebtToClear));
            aCustomerParameterMenu.SubItems.Add(aDebtSubMenu);

            // Enter UTRN and the top-up history exist only outside scroll mode. In scroll mode the
            // customer parameters category holds just the credit and debt groups.
            if (!pIsScrollMode)
            {
                // Enter UTRN Sub Menu
                IEDisplayElement aEnterUTRNSubMenu = new ECDisplayElement(0x06040000u, 0, "", 0, ELTariff.GroupEnterUTRN);
                // The Enter UTRN group is attached with no children, so code that walks the tree
                // meets a group whose SubItems is empty.
                aCustomerParameterMenu.SubItems.Add(aEnterUTRNSubMenu);

                // Top-Up History Sub Menu

                IEDisplayElement aTopUpHistorySubMenu = new ECDisplayElement(0x06050000u, 0, "", 0, ELTariff.GroupTopUpHistory);
                // Builds ten top-up entries numbered from 1. Each takes a 256-wide identifier slot
                // under the group, so its two children fit in the low byte.
                for (UInt32 i = 1; i <= 10; ++i)
                {
                    // Entry i sits at 0x06050000 + i * 256; for example i = 3 gives 0x06050300 and
                    // i = 10 gives 0x06050A00. The label is built here from the loop index, not
                    // taken from ELTariff.
                    aMenuItem = new ECDisplayElement(0x06050000u + (i * 256), 0, "", 0, string.Format("Top-Up {0}", i));
                    // Children add 1 and 2 to the entry's slot, so entry 3 holds 0x06050301 and
                    // 0x06050302. Both use code 00005D2C26FF with fourth argument 2 and differ
                    // only by identifier and label.
                    aMenuItem.SubItems.Add(new ECDisplayElement(0x06050001u + (i * 256), 3, "00005D2C26FF", 2, ELTariff.Amount));
                    aMenuItem.SubItems.Add(new ECDisplayElement(0x06050002u + (i * 256), 3, "00005D2C26FF", 2, ELTariff.DateAndTime));
                    // The entry is attached at the end of each pass, before aMenuItem is
                    // reassigned on the next one.
                    aTopUpHistorySubMenu.SubItems.Add(aMenuItem);
                }
                // Attached after the loop, when the group already holds ten entries of two items
                // each.
                aCustomerParameterMenu.SubItems.Add(aTopUpHistorySubMenu);
            }

            // Add all to the top-level menu
            aDisplayList.Add(aCustomerParameterMenu);

            // Time&Date Sub Menu

            IEDisplayElement aGeneralCategory = new ECDisplayElement(0x01000000u, 0, "", 0, ELTariff.CategoryGeneral);

            // General category groups follow the 0x01GG0000 pattern, but attach order, not the
            // group byte, fixes their position. For example, the historical consumption groups
            // (0x13 to 0x18) are attached before bill estimation (0x0E).
            IEDisplayElement aTimeDateSubMenu = new ECDisplayElement(0x01010000u, 0, "", 0, ELTariff.GroupTimeDate);
            aTimeDateSubMenu.SubItems.Add(new ECDisplayElement(0x01010001u, 1, "0100000901FF", 2, ELTariff.CurrentLocalTime));
            aTimeDateSubMenu.SubItems.Add(new ECDisplayElement(0x01010002u, 1, "0100000902FF", 2, ELTariff.CurrentLocalDate));
            aGeneralCategory.SubItems.Add(aTimeDateSubMenu);

            // Registers Total Sub Menu

            IEDisplayElement aRegistersTotalSubMenu = new ECDisplayElement(0x01020000u, 0, "", 0, ELTariff.GroupTotalRegisters);
            // The ten total registers take identifiers 0x01020001 to 0x0102000A in order. Their
            // code strings differ only in the pair after the leading 0100 (01 to 0A), which tracks
            // the identifier's low digit. Several of these strings recur as totals in the
            // historical TOU sets and in the dial test group.
            aRegistersTotalSubMenu.SubItems.Add(new ECDisplayElement(0x01020001u, 3, "0100010800FF", 2, ELTariff.ImportActiveEnergy));
            aRegistersTotalSubMenu.SubItems.Add(new ECDisplayElement(0x01020002u, 3, "0100020800FF", 2, ELTariff.ExportActiveEnergy));
            aRegistersTotalSubMenu.SubItems.Add(new ECDisplayElement(0x01020003u, 3, "0100030800FF", 2, ELTariff.ImportReactiveEnergy));
            aRegistersTotalSubMenu.SubItems.Add(new ECDisplayElement(0x01020004u, 3, "0100040800FF", 2, ELTariff.ExportReactiveEnergy));
            aRegistersTotalSubMenu.SubItems.Add(new ECDisplayElement(0x01020005u, 3, "0100050800FF", 2, ELTariff.Q1ReactiveEnergy));
            aRegistersTotalSubMenu.SubItems.Add(new ECDisplayElement(0x01020006u, 3, "0100060800FF", 2, ELTariff.Q2ReactiveEnergy));
            aRegistersTotalSubMenu.SubItems.Add(new ECDisplayElement(0x01020007u, 3, "0100070800FF", 2, ELTariff.Q3ReactiveEnergy));
            aRegistersTotalSubMenu.SubItems.Add(new ECDisplayElement(0x01020008u, 3, "0100080800FF", 2, ELTariff.Q4ReactiveEnergy));
            aRegistersTotalSubMenu.SubItems.Add(new ECDisplayElement(0x01020009u, 3, "0100090800FF", 2, ELTariff.ImportApparentEnergy));
            aRegistersTotalSubMenu.SubItems.Add(new ECDisplayElement(0x0102000Au, 3, "01000A0800FF", 2, ELTariff.ExportApparentEnergy));
            // This group and the other unconditional ones (time and date, max demand, credit info,
            // segment test, life timers, identification, tariff, supplier, bill estimation,
            // payment mode) are present in every mode and both variants. That makes eleven groups
            // that the general category always holds.
            aGeneralCategory.SubItems.Add(aRegistersTotalSubMenu);

            // Registers Sub Menu

            if (pMode == ENTariffOperatingMode.TOU)
            {
                // Built only when pMode is TOU. Its 72 items take consecutive identifiers
                // 0x01030001 to 0x01030048: 48 import active rates, then 8, 4, 4, 4 and 4 entries
                // for the other registers. Each loop's base picks up at the previous loop's last
                // offset.
                IEDisplayElement aTOURegistersSubMenu = new ECDisplayElement(0x01030000u, 0, "", 0, ELTariff.GroupTOURegisters);
                // Import active rate i gets identifier 0x01030000 + i and code 01000108{i:X2}FF.
                // Rate 10 gives 0x0103000A and 010001080AFF; rate 48 gives 0x01030030 and
                // 0100010830FF. The label joins the ELTariff register and rate words with the
                // number, in the form "register - rate i".
                for (UInt32 i = 1; i <= 48; ++i)
                {
                    aTOURegistersSubMenu.SubItems.Add(new ECDisplayElement(0x01030000u + i, 3, 
                        string.Format("01000108{0:X2}FF", i), 2,
                        string.Format("{0} - {1} {2}", ELTariff.ImportActiveEnergy, ELTariff.Rate, i)));
                }
                // Export rates start past the 48 import entries, so 0x01030030 + i yields
                // 0x01030031 to 0x01030038. Changing the import count without moving this base
                // would make identifiers collide.
                for (UInt32 i = 1; i <= 8; ++i)
                {
                    aTOURegistersSubMenu.SubItems.Add(new ECDisplayElement(0x01030030u + i, 3, 
                        string.Format("01000208{0:X2}FF", i), 2,
                        string.Format("{0} - {1} {2}", ELTariff.ExportActiveEnergy, ELTariff.Rate, i)));
                }
                // Import reactive rates continue at 0x01030039 to 0x0103003C.
                for (UInt32 i = 1; i <= 4; ++i)
                {
                    aTOURegistersSubMenu.SubItems.Add(new ECDisplayElement(0x01030038u + i, 3, 
                        string.Format("01000308{0:X2}FF", i), 2,
                        string.Format("{0} - {1} {2}", ELTariff.ImportReactiveEnergy, ELTariff.Rate, i)));
                }
                // Export reactive rates take 0x0103003D to 0x01030040.
                for (UInt32 i = 1; i <= 4; ++i)
                {
                    aTOURegistersSubMenu.SubItems.Add(new ECDisplayElement(0x0103003Cu + i, 3, 
                        string.Format("01000408{0:X2}FF", i), 2,
                        string.Format("{0} - {1} {2}", ELTariff.ExportReactiveEnergy, ELTariff.Rate, i)));
                }
                // Import apparent rates take 0x01030041 to 0x01030044. Their code strings use 09
                // in the register position, the same as the import apparent total.
                for (UInt32 i = 1; i <= 4; ++i)
                {
                    aTOURegistersSubMenu.SubItems.Add(new ECDisplayElement(0x01030040u + i, 3, 
                        string.Format("01000908{0:X2}FF", i), 2,
                        string.Format("{0} - {1} {2}", ELTariff.ImportApparentEnergy, ELTariff.Rate, i)));
                }
                // Export apparent rates take 0x01030045 to 0x01030048, the last of the 72
                // identifiers.
                for (UInt32 i = 1; i <= 4; ++i)
                {
                    aTOURegistersSubMenu.SubItems.Add(new ECDisplayElement(0x01030044u + i, 3, 
                        string.Format("01000A08{0:X2}FF", i), 2,
                        string.Format("{0} - {1} {2}", ELTariff.ExportApparentEnergy, ELTariff.Rate, i)));
                }
                // Attached only in TOU mode; in any other mode the general category has no 0x0103
                // group.
                aGeneralCategory.SubItems.Add(aTOURegistersSubMenu);
            }
            
            // MD Registers Sub Menu

            IEDisplayElement aMDRegistersSubMenu = new ECDisplayElement(0x01040000u, 0, "", 0, ELTariff.GroupMDRegisters);
            // The total pair is listed first (0x01040005, 0x01040006), then rate 1 and rate 2
            // (0x01040001 to 0x01040004). List order and identifier order therefore differ, and
            // anything that relies on position sees the totals first.
            aMDRegistersSubMenu.SubItems.Add(new ECDisplayElement(0x01040005u, 4, "0100010600FF", 2, ELTariff.ImportActiveMaxDemandValueTotal));
            // The value and time of one demand register share a code string. The fourth argument
            // separates them: 2 for values and 5 for times in this group, while the historical
            // sets use 6 for times.
            aMDRegistersSubMenu.SubItems.Add(new ECDisplayElement(0x01040006u, 4, "0100010600FF", 5, ELTariff.ImportActiveMaxDemandTimeTotal));
            aMDRegistersSubMenu.SubItems.Add(new ECDisplayElement(0x01040001u, 4, "0100010601FF", 2, ELTariff.ImportActiveMaxDemandValueRate1));
            aMDRegistersSubMenu.SubItems.Add(new ECDisplayElement(0x01040002u, 4, "0100010601FF", 5, ELTariff.ImportActiveMaxDemandTimeRate1));
            aMDRegistersSubMenu.SubItems.Add(new ECDisplayElement(0x01040003u, 4, "0100010602FF", 2, ELTariff.ImportActiveMaxDemandValueRate2));
            aMDRegistersSubMenu.SubItems.Add(new ECDisplayElement(0x01040004u, 4, "0100010602FF", 5, ELTariff.ImportActiveMaxDemandTimeRate2));
            aMDRegistersSubMenu.SubItems.Add(new ECDisplayElement(0x01040007u, 4, "0100020600FF", 2, ELTariff.ExportActiveMaxDemandValueTotal));
            aMDRegistersSubMenu.SubItems.Add(new ECDisplayElement(0x01040008u, 4, "0100020600FF", 5, ELTariff.ExportActiveMaxDemandTimeTotal));
            aMDRegistersSubMenu.SubItems.Add(new ECDisplayElement(0x01040009u, 4, "0100030600FF", 2, ELTariff.ImportReactiveMaxDemandValue));
            aMDRegistersSubMenu.SubItems.Add(new ECDisplayElement(0x0104000Au, 4, "0100030600FF", 5, ELTariff.ImportReactiveMaxDemandTime));
            aMDRegistersSubMenu.SubItems.Add(new ECDisplayElement(0x0104000Bu, 4, "0100040600FF", 2, ELTariff.ExportReactiveMaxDemandValue));
            aMDRegistersSubMenu.SubItems.Add(new ECDisplayElement(0x0104000Cu, 4, "0100040600FF", 5, ELTariff.ExportReactiveMaxDemandTime));
            // Attached between the optional TOU and block groups, so its position among siblings
            // depends on the mode. It is fourth in TOU mode, after the TOU register group, and
            // third in every other mode.
            aGeneralCategory.SubItems.Add(aMDRegistersSubMenu);

            // The block groups appear only in TOUBlock mode, so TOU and block register groups
            // never both appear in one tree.
            if (pMode == ENTariffOperatingMode.TOUBlock)
            {
                // Block Registers Total Sub Menu
                IEDisplayElement aBlockRegistersTotalSubMenu = new ECDisplayElement(0x01050000u, 0, "", 0, ELTariff.GroupBlockTotalRegisters);
                // Eight rates by four blocks give 32 items per group. The offset (rate - 1) * 4 +
                // block runs from 1 to 32 without gaps: rate 1 block 1 is +1, rate 1 block 4 is
                // +4, rate 2 block 1 is +5 and rate 8 block 4 is +32 (0x20).
                for (UInt32 aRate = 1; aRate <= 8; ++aRate)
                {
                    for (UInt32 aBlock = 1; aBlock <= 4; ++aBlock)
                    {
                        // The code string puts the block in the second two-digit field and the
                        // rate in the fifth. Rate 3, block 2 gives offset 10, identifier
                        // 0x0105000A and code 0102010803FF.
                        aBlockRegistersTotalSubMenu.SubItems.Add(new ECDisplayElement(0x01050000u + ((aRate - 1) * 4) + aBlock, 3, 
                            string.Format("01{0:X2}0108{1:X2}FF", aBlock, aRate), 
                            2, 
                            string.Format("{0} - {1} {2} {3} {4}", ELTariff.Import, ELTariff.Rate, aRate, ELTariff.Block, aBlock)));
                    }
                }
                // The totals and rising block groups are attached back to back, directly after max
                // demand.
                aGeneralCategory.SubItems.Add(aBlockRegistersTotalSubMenu);

                // Block Registers Rising Sub Menu
                IEDisplayElement aBlockRegistersRisingSubMenu = new ECDisplayElement(0x01060000u, 0, "", 0, ELTariff.GroupBlockRisingRegisters);
                // Repeats the rate and block layout with 0x0106 identifiers and 09 in place of 08
                // in the code string; rate 3 block 2 gives 0x0106000A and 0102010903FF. The labels
                // match the totals group exactly, so only the parent group tells the two apart.
                for (UInt32 aRate = 1; aRate <= 8; ++aRate)
                {
                    for (UInt32 aBlock = 1; aBlock <= 4; ++aBlock)
                    {
                        aBlockRegistersRisingSubMenu.SubItems.Add(new ECDisplayElement(0x01060000u + ((aRate - 1) * 4) + aBlock, 3, 
                            string.Format("01{0:X2}0109{1:X2}FF", aBlock, aRate), 
                            2, 
                            string.Format("{0} - {1} {2} {3} {4}", ELTariff.Import, ELTariff.Rate, aRate, ELTariff.Block, aBlock)));
                    }
                }
                aGeneralCategory.SubItems.Add(aBlockRegistersRisingSubMenu);
            }

            // Credit Info Sub Menu

            IEDisplayElement aCreditInfoSubMenu = new ECDisplayElement(0x01080000u, 0, "", 0, ELTariff.GroupCreditInfo);
            // Reuses the debt group's standing charge code 0000130204FF and second argument 113,
            // but with fourth argument 2 instead of 5.
            aCreditInfoSubMenu.SubItems.Add(new ECDisplayElement(0x01080001u, 113, "0000130204FF", 2, ELTariff.StandingCharge));
            aCreditInfoSubMenu.SubItems.Add(new ECDisplayElement(0x01080002u, 3, "0080013D00FF", 2, ELTariff.CurrentPriceImportActiveEnergy));
            aCreditInfoSubMenu.SubItems.Add(new ECDisplayElement(0x01080004u, 3, "00803D0A00FF", 2, ELTariff.TimeUntilPriceChangeImportActiveEnergy));
            aCreditInfoSubMenu.SubItems.Add(new ECDisplayElement(0x01080006u, 3, "0080013D01FF", 2, ELTariff.FuturePriceImportActiveEnergy));
            aGeneralCategory.SubItems.Add(aCreditInfoSubMenu);

            // Segment Test Sub Menu
            IEDisplayElement aSegmentTestSubMenu = new ECDisplayElement(0x01090000u, 0, "", 0, ELTariff.GroupSegmentTest);
            aSegmentTestSubMenu.SubItems.Add(new ECDisplayElement(0x01090001u, 1, "0080030100FF", 2, ELTariff.SegmentTestDisplay));
            aGeneralCategory.SubItems.Add(aSegmentTestSubMenu);

            // Life Timers Sub Menu
            IEDisplayElement aLifeTimersSubMenu = new ECDisplayElement(0x010A0000u, 0, "", 0, ELTariff.GroupLifeTimers);
            aLifeTimersSubMenu.SubItems.Add(new ECDisplayElement(0x010A0001u, 3, "0000600132FF", 2, ELTariff.InService));
            aLifeTimersSubMenu.SubItems.Add(new ECDisplayElement(0x010A0002u, 3, "0000600232FF", 2, ELTariff.PowerDown));
            aGeneralCategory.SubItems.Add(aLifeTimersSubMenu);

            // Identification Sub Menu
            IEDisplayElement aIdentificationSubMenu = new ECDisplayElement(0x010B0000u, 0, "", 0, ELTariff.GroupIdentification);
            // Eleven identification items. For the first eight, the code's digit pair before FF is
            // the identifier's low byte minus one; for example 0x010B0001 pairs with 0000600100FF.
            aIdentificationSubMenu.SubItems.Add(new ECDisplayElement(0x010B0001u, 1, "0000600100FF", 2, ELTariff.SerialNumber));
            aIdentificationSubMenu.SubItems.Add(new ECDisplayElement(0x010B0002u, 1, "0000600101FF", 2, ELTariff.EquipmentID));
            aIdentificationSubMenu.SubItems.Add(new ECDisplayElement(0x010B0003u, 1, "0000600102FF", 2, ELTariff.LocationDetails));
            aIdentificationSubMenu.SubItems.Add(new ECDisplayElement(0x010B0004u, 1, "0000600103FF", 2, ELTariff.LocationInformation));
            aIdentificationSubMenu.SubItems.Add(new ECDisplayElement(0x010B0005u, 1, "0000600104FF", 2, ELTariff.ConfigurationInformation));
            aIdentificationSubMenu.SubItems.Add(new ECDisplayElement(0x010B0006u, 1, "0000600105FF", 2, ELTariff.ManufacturerName));
            aIdentificationSubMenu.SubItems.Add(new ECDisplayElement(0x010B0007u, 1, "0000600106FF", 2, ELTariff.ManufacturerId));
            aIdentificationSubMenu.SubItems.Add(new ECDisplayElement(0x010B0008u, 1, "0000600107FF", 2, ELTariff.PAYGID));
            aIdentificationSubMenu.SubItems.Add(new ECDisplayElement(0x010B000Au, 1, "0000600109FF", 2, ELTariff.ModuleSerialNumber));
            aIdentificationSubMenu.SubItems.Add(new ECDisplayElement(0x010B000Bu, 1, "000060010AFF", 2, ELTariff.MeteringPointID));
            aIdentificationSubMenu.SubItems.Add(new ECDisplayElement(0x010B000Cu, 1, "0100000200FF", 2, ELTariff.ShortFirmwareVersion));
            aGeneralCategory.SubItems.Add(aIdentificationSubMenu);

            // Tariff Information Sub Menu
            IEDisplayElement aTariffInformationSubMenu = new ECDisplayElement(0x010C0000u, 0, "", 0, ELTariff.GroupTariffInformation);
            aTariffInformationSubMenu.SubItems.Add(new ECDisplayElement(0x010C0001u, 20, "00000D0000FF", 2, ELTariff.TariffName));
            aGeneralCategory.SubItems.Add(aTariffInformationSubMenu);

            // Supplier Information Sub Menu
            IEDisplayElement aSupplierInformationSubMenu = new ECDisplayElement(0x010D0000u, 0, "", 0, ELTariff.GroupSupplierInformation);
            // Name and ID for one direction share a code string and second argument 9100:
            // 0000410101FF for import and 0000410102FF for export. The fourth argument separates
            // them, 6 for names and 7 for IDs.
            aSupplierInformationSubMenu.SubItems.Add(new ECDisplayElement(0x010D0001u, 9100, "0000410101FF", 6, ELTariff.SupplierNameImportActiveEnergy));
            aSupplierInformationSubMenu.SubItems.Add(new ECDisplayElement(0x010D0002u, 9100, "0000410102FF", 6, ELTariff.SupplierNameExportActiveEnergy));
            aSupplierInformationSubMenu.SubItems.Add(new ECDisplayElement(0x010D0003u, 9100, "0000410101FF", 7, ELTariff.SupplierIDImportActiveEnergy));
            aSupplierInformationSubMenu.SubItems.Add(new ECDisplayElement(0x010D0004u, 9100, "0000410102FF", 7, ELTariff.SupplierIDExportActiveEnergy));
            aGeneralCategory.SubItems.Add(aSupplierInformationSubMenu);

            // The six historical consumption and cost groups exist only outside scroll mode.
            // Because they are attached before bill estimation, they precede it among the general
            // category's children despite their larger group bytes.
            if (!pIsScrollMode)
            {
                // Historical Daily Consumption Sub Menu
                IEDisplayElement aHistoricalDailyConsumptionSubMenu = new ECDisplayElement(0x01130000u, 0, "", 0, ELTariff.GroupHistoricalDailyConsumption);
                // Nine daily entries, labelled D1 to D9, with identifiers 0x01130001 to
                // 0x01130009. All share code 00005D2C1EFF and fourth argument 2, so only the
                // identifier, whose low byte equals the day index, tells one day from another.
                for (UInt32 i = 1; i <= 9; ++i)
                {
                    aHistoricalDailyConsumptionSubMenu.SubItems.Add(new ECDisplayElement(0x01130000u + i, 1, "00005D2C1EFF", 2, string.Format("D{0}", i)));
                }
                aGeneralCategory.SubItems.Add(aHistoricalDailyConsumptionSubMenu);

                // Historical Daily Cost Sub Menu
                IEDisplayElement aHistoricalDailyCostSubMenu = new ECDisplayElement(0x01140000u, 0, "", 0, ELTariff.GroupHistoricalDailyCost);
                for (UInt32 i = 1; i <= 9; ++i)
                {
                    // Cost entries use their own code 00005D2C21FF and a "ct" label suffix; for
                    // example the fourth one is D4ct at 0x01140004.
                    aHistoricalDailyCostSubMenu.SubItems.Add(new ECDisplayElement(0x01140000u + i, 1, "00005D2C21FF", 2, string.Format("D{0}ct", i)));
                }
                aGeneralCategory.SubItems.Add(aHistoricalDailyCostSubMenu);

                // Historical Weekly Consumption Sub Menu
                IEDisplayElement aHistoricalWeeklyConsumptionSubMenu = new ECDisplayElement(0x01150000u, 0, "", 0, ELTariff.GroupHistoricalWeeklyConsumption);
                // Six weekly entries, W1 to W6 (0x01150001 to 0x01150006), reuse the daily
                // consumption code 00005D2C1EFF. Only the identifier's group byte separates them
                // from the daily entries.
                for (UInt32 i = 1; i <= 6; ++i)
                {
                    aHistoricalWeeklyConsumptionSubMenu.SubItems.Add(new ECDisplayElement(0x01150000u + i, 1, "00005D2C1EFF", 2, string.Format("W{0}", i)));
                }
                aGeneralCategory.SubItems.Add(aHistoricalWeeklyConsumptionSubMenu);

                // Historical Weekly Cost Sub Menu
                IEDisplayElement aHistoricalWeeklyCostSubMenu = new ECDisplayElement(0x01160000u, 0, "", 0, ELTariff.GroupHistoricalWeeklyCost);
                for (UInt32 i = 1; i <= 6; ++i)
                {
                    // Weekly cost has its own code 00005D2C22FF, unlike weekly consumption, which
                    // shares the daily code.
                    aHistoricalWeeklyCostSubMenu.SubItems.Add(new ECDisplayElement(0x01160000u + i, 1, "00005D2C22FF", 2, string.Format("W{0}ct", i)));
                }
                aGeneralCategory.SubItems.Add(aHistoricalWeeklyCostSubMenu);

                // Historical Monthly Consumption Sub Menu
                IEDisplayElement aHistoricalMonthlyConsumptionSubMenu = new ECDisplayElement(0x01170000u, 0, "", 0, ELTariff.GroupHistoricalMonthConsumption);
                // Fourteen monthly entries, M1 to M14, the last at 0x0117000E. They again use
                // 00005D2C1EFF, so three groups share that code and differ only in identifier and
                // label.
                for (UInt32 i = 1; i <= 14; ++i)
                {
                    aHistoricalMonthlyConsumptionSubMenu.SubItems.Add(new ECDisplayElement(0x01170000u + i, 1, "00005D2C1EFF", 2, string.Format("M{0}", i)));
                }
                aGeneralCategory.SubItems.Add(aHistoricalMonthlyConsumptionSubMenu);

                // Historical Monthly Cost Sub Menu
                IEDisplayElement aHistoricalMonthlyCostSubMenu = new ECDisplayElement(0x01180000u, 0, "", 0, ELTariff.GroupHistoricalMonthCost);
                for (UInt32 i = 1; i <= 14; ++i)
                {
                    // Monthly cost uses 00005D2C23FF, after 21 for daily and 22 for weekly cost in
                    // the same position.
                    aHistoricalMonthlyCostSubMenu.SubItems.Add(new ECDisplayElement(0x01180000u + i, 1, "00005D2C23FF", 2, string.Format("M{0}ct", i)));
                }
                aGeneralCategory.SubItems.Add(aHistoricalMonthlyCostSubMenu);
            }

            // Bill Estimation
            IEDisplayElement aBillEstimationSubMenu = new ECDisplayElement(0x010E0000u, 0, "", 0, ELTariff.GroupBillEstimation);
            aBillEstimationSubMenu.SubItems.Add(new ECDisplayElement(0x010E0001u, 3, "0080370000FF", 2, ELTariff.CurrentBillEstimate));
            aBillEstimationSubMenu.SubItems.Add(new ECDisplayElement(0x010E0002u, 3, "0080370001FF", 2, ELTariff.PreviousBillEstimate));
            aGeneralCategory.SubItems.Add(aBillEstimationSubMenu);

            // The price groups are built only outside scroll mode; in scroll mode neither current
            // nor future import price is attached.
            if (!pIsScrollMode)
            {
                // Current Import Price
                IEDisplayElement aCurrentImportPrice = new ECDisplayElement(0x010F0000u, 0, "", 0, ELTariff.GroupCurrentImportPrice);

                // In TOU mode the current price group gets a 48-rate subgroup, and in TOUBlock
                // mode a 32-entry rate and block subgroup. In any other mode it is still attached
                // but has no children.
                if (pMode == ENTariffOperatingMode.TOU) // TOU has rates
                {
                    // Current Import Tariff Sub Menu
                    IEDisplayElement aCurrentImportTOUTariffSubMenu = new ECDisplayElement(0x01100100u, 0, "", 0, ELTariff.GroupCurrentImportTOUPrice);
                    // The counter is UInt16 because it is passed as the extra argument of the
                    // six-parameter constructor, and that argument equals the rate number.
                    // Identifiers run from 0x01100101 to 0x01100130, while every item shares code
                    // 00003D0001FF.
                    for (UInt16 i = 1; i <= 48; ++i)
                    {
                        aCurrentImportTOUTariffSubMenu.SubItems.Add(new ECDisplayElement(0x01100100u + i, 9000, "00003D0001FF", 2, i, string.Format("{0} - {1} {2}", ELTariff.CurrentImportPrice, ELTariff.Rate, i)));
                    }
                    aCurrentImportPrice.SubItems.Add(aCurrentImportTOUTariffSubMenu);
                }
                if (pMode == ENTariffOperatingMode.TOUBlock)
                {
                    IEDisplayElement aCurrentBlockImportSubMenu = new ECDisplayElement(0x01100200u, 0, "", 0, ELTariff.GroupCurrentBlockPrice);
                    // The block subgroup sits at 0x01100200, one 256 slot above the TOU subgroup.
                    // Its entries use the same (rate - 1) * 4 + block offset as the block register
                    // groups.
                    for (UInt32 aRate = 1; aRate <= 8; ++aRate)
                    {
                        for (UInt32 aBlock = 1; aBlock <= 4; ++aBlock)
                        {
                            // The same offset is cast to UInt16 for the extra argument, so rate 8
                            // block 4 passes 32 and gets identifier 0x01100220. The value is at
                            // most 32, so the cast keeps it unchanged.
                            aCurrentBlockImportSubMenu.SubItems.Add(new ECDisplayElement(0x01100200u + ((aRate - 1) * 4) + aBlock, 9000, "00003D0001FF", 2,
                                (UInt16)(((aRate - 1) * 4) + aBlock), 
                                string.Format("{0} - {1} {2} {3} {4}", ELTariff.CurrentImportPrice, ELTariff.Rate, aRate, ELTariff.Block, aBlock)));
                        }
                    }
                    aCurrentImportPrice.SubItems.Add(aCurrentBlockImportSubMenu);
                }

                // Attached even when neither branch above ran, which leaves an empty container in
                // modes other than TOU and TOUBlock.
                aGeneralCategory.SubItems.Add(aCurrentImportPrice);

                // Future Import Price
                IEDisplayElement aFutureImportPrice = new ECDisplayElement(0x01100000u, 0, "", 0, ELTariff.GroupFutureImportPrice);

                // Future prices mirror the current price layout under 0x0112 identifiers. In TOU
                // mode rate i is 0x01120100 + i, and block entries start above 0x01120200.
                if (pMode == ENTariffOperatingMode.TOU) // TOU has rates
                {
                    // Future Import Tariff Sub Menu
                    IEDisplayElement aFutureImportTOUTariffSubMenu = new ECDisplayElement(0x01120100u, 0, "", 0, ELTariff.GroupFutureImportTOUPrice);
                    for (UInt16 i = 1; i <= 48; ++i)
                    {
                        // Same code string and extra rate argument as the current price items;
                        // only the fourth argument differs, 4 here against 2 for current prices.
                        aFutureImportTOUTariffSubMenu.SubItems.Add(new ECDisplayElement(0x01120100u + i, 9000, "00003D0001FF", 4, i, string.Format("{0} - {1} {2}", ELTariff.FutureImportPrice, ELTariff.Rate, i)));
                    }
                    aFutureImportPrice.SubItems.Add(aFutureImportTOUTariffSubMenu);
                }
                if (pMode == ENTariffOperatingMode.TOUBlock)
                {
                    IEDisplayElement aFutureBlockImportSubMenu = new ECDisplayElement(0x01120200u, 0, "", 0, ELTariff.GroupFutureBlockPrice);
                    for (UInt32 aRate = 1; aRate <= 8; ++aRate)
                    {
                        for (UInt32 aBlock = 1; aBlock <= 4; ++aBlock)
                        {
                            // Rate 2 block 3 gives offset (2 - 1) * 4 + 3 = 7, so the entry has
                            // identifier 0x01120207 and extra argument 7.
                            aFutureBlockImportSubMenu.SubItems.Add(new ECDisplayElement(0x01120200u + ((aRate - 1) * 4) + aBlock, 9000, "00003D0001FF", 4, 
                                (UInt16)(((aRate - 1) * 4) + aBlock),
                                string.Format("{0} - {1} {2} {3} {4}", ELTariff.FutureImportPrice, ELTariff.Rate, aRate, ELTariff.Block, aBlock)));
                        }
                    }
                    aFutureImportPrice.SubItems.Add(aFutureBlockImportSubMenu);
                }

                aGeneralCategory.SubItems.Add(aFutureImportPrice);
            }

            // Payment mode
            IEDisplayElement aPaymentModeSubMenu = new ECDisplayElement(0x01190000u, 0, "", 0, ELTariff.GroupPaymentMode);
            // Shares code 0000130000FF with the available credit, accumulated debt and
            // debt-to-clear items, with fourth argument 2.
            aPaymentModeSubMenu.SubItems.Add(new ECDisplayElement(0x01190001u, 111, "0000130000FF", 2, ELTariff.PaymentMode));
            aGeneralCategory.SubItems.Add(aPaymentModeSubMenu);

            // Add all to the top-level menu
            aDisplayList.Add(aGeneralCategory);

            // Twelve Month Billing Menu
            IEDisplayElement aMonthlyBillingCategory = new ECDisplayElement(0x02000000u, 0, "", 0, ELTariff.CategoryMonthlyBilling);

            // In scroll mode the monthly billing category gets none of the historical groups. It
            // then holds only the billing info group added after this block.
            if (!pIsScrollMode)
            {
                if (pMode == ENTariffOperatingMode.TOU)
                {
                    // Historical Meter Registers TOU Menu
                    IEDisplayElement aHistoricalMeterRegistersTOUMenu = new ECDisplayElement(0x02010000u, 0, "", 0, ELTariff.GroupHistTOURegMB);
                    // Builds thirteen historical sets, H01 to H13. Set i owns the 256-wide slot at
                    // 0x02010000 + i * 256 (H13 is 0x02010D00), and all its items sit at offsets
                    // below 0x100 from that slot.
                    for (UInt32 i = 1; i <= 13; ++i)
                    {
                        // Set labels use zero-padded numbers (H01 to H13), and each child label
                        // repeats that prefix and a colon, so an item stays identifiable when
                        // shown outside its set.
                        IEDisplayElement aSubMenu = new ECDisplayElement(0x02010000u + (i * 256), 0, "", 0, string.Format("H{0:00}", i));

                        // aBaseObj starts at the set's own identifier and moves forward through
                        // the slot as each register family is added.
                        UInt32 aBaseObj = 0x02010000u + (i * 256);

                        // Import active rates take offsets +1 to +48.
                        for (UInt32 j = 1; j <= 48; ++j)
                        {
                            aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + j, 3,
                                    string.Format("01000108{0:X2}FF", j),
                                    2,
                                    string.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ImportActiveEnergy, ELTariff.Rate, j)));
                        }
                        // The import total uses the rate-less code 0100010800FF, the same string
                        // as the import entry of the general totals group, and sits at +49, right
                        // after rate 48.
                        aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 49, 3, 
                            string.Format("0100010800FF"), 
                            2, 
                            string.Format("H{0:00}: {1}", i, ELTariff.ImportActiveEnergyTotal)));

                        // The base is now slot + 49, so export rates 1 to 8 land at +50 to +57 and
                        // the export total at +59 (base + 10).
                        aBaseObj += 49;

                        for (UInt32 j = 1; j <= 8; ++j)
                        {
                            aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + j, 3,
                                    string.Format("01000208{0:X2}FF", j),
                                    2,
                                    string.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ExportActiveEnergy, ELTariff.Rate, j)));
                        }
                        aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 10, 3, 
                            string.Format("0100020800FF"), 
                            2, 
                            string.Format("H{0:00}: {1}", i, ELTariff.ExportActiveEnergyTotal)));

                        // Base is slot + 59: import reactive rates go to +60 to +63 and their
                        // total to +64.
                        aBaseObj += 10;

                        for (UInt32 j = 1; j <= 4; ++j)
                        {
                            aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + j, 3,
                                    string.Format("01000308{0:X2}FF", j),
                                    2,
                                    string.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ImportReactiveEnergy, ELTariff.Rate, j)));
                        }
                        aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 5, 3, 
                            string.Format("0100030800FF"), 
                            2, 
                            string.Format("H{0:00}: {1}", i, ELTariff.ImportReactiveEnergyTotal)));

                        // Base is slot + 64: export reactive rates go to +65 to +68 and their
                        // total to +69.
                        aBaseObj += 5;

                        for (UInt32 j = 1; j <= 4; ++j)
                        {
                            aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + j, 3,
                                    string.Format("01000408{0:X2}FF", j),
                                    2,
                                    string.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ExportReactiveEnergy, ELTariff.Rate, j)));
                        }
                        aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 5, 3, 
                            string.Format("0100040800FF"), 
                            2, 
                            string.Format("H{0:00}: {1}", i, ELTariff.ExportReactiveEnergyTotal)));

                        // Base is slot + 69: import apparent rates go to +70 to +73 and their
                        // total to +74.
                        aBaseObj += 5;

                        for (UInt32 j = 1; j <= 4; ++j)
                        {
                            aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + j, 3,
                                    string.Format("01000908{0:X2}FF", j),
                                    2,
                                    string.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ImportApparentEnergy, ELTariff.Rate, j)));
                        }
                        aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 5, 3, 
                            string.Format("0100090800FF"), 
                            2, 
                            string.Format("H{0:00}: {1}", i, ELTariff.ImportApparentEnergyTotal)));

                        // Base is slot + 74: export apparent rates go to +75 to +78 and their
                        // total to +79.
                        aBaseObj += 5;

                        for (UInt32 j = 1; j <= 4; ++j)
                        {
                            aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + j, 3,
                                    string.Format("01000A08{0:X2}FF", j),
                                    2,
                                    string.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ExportApparentEnergy, ELTariff.Rate, j)));
                        }
                        aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 5, 3, 
                            string.Format("01000A0800FF"), 
                            2, 
                            string.Format("H{0:00}: {1}", i, ELTariff.ExportApparentEnergyTotal)));

                        // The final advance to slot + 79 puts the ten max demand items below at
                        // +80 to +89. The last item of H13 is 0x02010D59, still inside its slot.
                        aBaseObj += 5;

                        aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 1, 4, 
                                "0100010600FF", 
                                2, 
                                string.Format("H{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandValueTotal)));

                        // Time items in the historical sets use fourth argument 6, while the live
                        // max demand group uses 5 for the same code strings.
                        aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 2, 4,
                                "0100010600FF", 
                                6, 
                                string.Format("H{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandTimeTotal)));

                        aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 3, 4, 
                                "0100010601FF", 
                                2, 
                                string.Format("H{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandValueRate1)));

                        aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 4, 4,
                                "0100010601FF", 
                                6, 
                                string.Format("H{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandTimeRate1)));

                        aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 5, 4,
                                "0100010602FF", 
                                2, 
                                string.Format("H{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandValueRate2)));

                        aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 6, 4,
                                "0100010602FF", 
                                6, 
                                string.Format("H{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandTimeRate2)));

                        aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 7, 4,
                                "0100020600FF", 
                                2, 
                                string.Format("H{0:00}: {1}", i, ELTariff.ExportActiveMaxDemandValueTotal)));

                        // In history, export active time and export reactive time use the same
                        // codes as their value items.
                        aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 8, 4,
                                "0100020600FF", 
                                6, 
                                string.Format("H{0:00}: {1}", i, ELTariff.ExportActiveMaxDemandTimeTotal)));

                        // The set ends with the export reactive value and time at base + 9 and +
                        // 10, that is slot + 88 and + 89.
                        aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 9, 4,
                                "0100040600FF", 
                                2, 
                                string.Format("H{0:00}: {1}", i, ELTariff.ExportReactiveMaxDemandValue)));

                        aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 10, 4,
                                "0100040600FF", 
                                6, 
                                string.Format("H{0:00}: {1}", i, ELTariff.ExportReactiveMaxDemandTime)));

                        // Each finished set is attached in turn, so H01 is the first child and H13
                        // the last.
                        aHistoricalMeterRegistersTOUMenu.SubItems.Add(aSubMenu);
                    }
                    // In TOU mode this is the first child of the monthly billing category; in
                    // TOUBlock mode the block history takes that place, since the two branches
                    // exclude each other.
                    aMonthlyBillingCategory.SubItems.Add(aHistoricalMeterRegistersTOUMenu);
                }
                if (pMode == ENTariffOperatingMode.TOUBlock)
                {
                    // Historical Meter Registers Block Menu
                    IEDisplayElement aHistoricalMeterRegistersBlockMenu = new ECDisplayElement(0x02020000u, 0, "", 0, ELTariff.GroupHistBlockRegMB);
                    // Block history mirrors the TOU history with 13 sets at 0x02020000 + i * 256.
                    // Each set holds the 32 rate and block entries at offsets +1 to +32.
                    for (UInt32 i = 1; i <= 13; ++i)
                    {
                        IEDisplayElement aSubMenu = new ECDisplayElement(0x02020000u + (i * 256), 0, "", 0, string.Format("H{0:00}", i));

                        UInt32 aBaseObj = 0x02020000u + (i * 256);

                        for (UInt32 aRate = 1; aRate <= 8; ++aRate)
                        {
                            for (UInt32 aBlock = 1; aBlock <= 4; ++aBlock)
                            {
                                // Between sets only the identifier and label change; the code
                                // string depends on rate and block alone. For example, rate 1
                                // block 1 uses 0101010801FF in both H01 and H13.
                                aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + ((aRate - 1) * 4) + aBlock, 3,
                                        string.Format("01{0:X2}0108{1:X2}FF", aBlock, aRate),
                                        2,
                                        string.Format("H{0:00}: {1} - {2} {3} {4} {5}", i, ELTariff.Import, ELTariff.Rate, aRate, ELTariff.Block, aBlock)));
                            }
                        }

                        aHistoricalMeterRegistersBlockMenu.SubItems.Add(aSubMenu);
                    }
                    aMonthlyBillingCategory.SubItems.Add(aHistoricalMeterRegistersBlockMenu);
                }

                // Historical Financial Registers Menu
                IEDisplayElement aHistoricalFinancialRegistersMenu = new ECDisplayElement(0x02030000u, 0, "", 0, ELTariff.GroupHistFinancial);
                // Financial history is built whenever scroll mode is off, whatever pMode is.
                for (UInt32 i = 1; i <= 13; ++i)
                {
                    // The slot base is computed before the set element, so the set itself takes
                    // aBaseObj and its fourteen items take +1 to +14.
                    UInt32 aBaseObj = 0x02030000u + (i * 256);
                    IEDisplayElement aSubMenu = new ECDisplayElement(aBaseObj, 0, "", 0, string.Format("H{0:00}", i));
                    // All fourteen items share code 0000620102FF and second argument 7. The fourth
                    // argument repeats across items (5, 2 and 8 each occur several times), so the
                    // identifier offset is the only field unique within a set.
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 1, 7, "0000620102FF", 5, string.Format("H{0:00}: {1}", i, ELTariff.AvailableCredit)));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 2, 7, "0000620102FF", 2, string.Format("H{0:00}: {1}", i, ELTariff.RemainingEmergencyCredit)));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 3, 7, "0000620102FF", 8, string.Format("H{0:00}: {1}", i, ELTariff.AggregatedDebt)));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 4, 7, "0000620102FF", 10, string.Format("H{0:00}: {1}", i, ELTariff.Debt1LastPaymentDate)));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 5, 7, "0000620102FF", 11, string.Format("H{0:00}: {1}", i, ELTariff.Debt1LastPaymentAmount)));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 6, 7, "0000620102FF", 12, string.Format("H{0:00}: {1}", i, ELTariff.Debt1AmountRemaining)));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 7, 7, "0000620102FF", 5, string.Format("H{0:00}: {1}", i, ELTariff.Debt2LastPaymentDate)));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 8, 7, "0000620102FF", 2, string.Format("H{0:00}: {1}", i, ELTariff.Debt2LastPaymentAmount)));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 9, 7, "0000620102FF", 8, string.Format("H{0:00}: {1}", i, ELTariff.Debt2AmountRemaining)));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 10, 7, "0000620102FF", 5, string.Format("H{0:00}: {1}", i, ELTariff.Debt3LastPaymentDate)));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 11, 7, "0000620102FF", 2, string.Format("H{0:00}: {1}", i, ELTariff.Debt3LastPaymentAmount)));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 12, 7, "0000620102FF", 8, string.Format("H{0:00}: {1}", i, ELTariff.Debt3AmountRemaining)));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 13, 7, "0000620102FF", 8, string.Format("H{0:00}: {1}", i, ELTariff.AccumulatedDebt)));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 14, 7, "0000620102FF", 2, string.Format("H{0:00}: {1}", i, ELTariff.MeterBalance)));
                    aHistoricalFinancialRegistersMenu.SubItems.Add(aSubMenu);
                }
                aMonthlyBillingCategory.SubItems.Add(aHistoricalFinancialRegistersMenu);
            }

            // Billing Info Sub Menu
            IEDisplayElement aBillingInfoSubMenu = new ECDisplayElement(0x02040000u, 0, "", 0, ELTariff.GroupBillingInfo);
            // Built outside the scroll check, so in scroll mode this is the only group the monthly
            // billing category holds.
            aBillingInfoSubMenu.SubItems.Add(new ECDisplayElement(0x02040001u, 3, "0100000900FF", 2, ELTariff.LastReset));
            aMonthlyBillingCategory.SubItems.Add(aBillingInfoSubMenu);
                
            // Add all to the top-level menu
            aDisplayList.Add(aMonthlyBillingCategory);

            // The daily billing category is created and added to the result only outside scroll
            // mode, which is why the scroll-mode list holds one category fewer.
            if (!pIsScrollMode)
            {
                // Thirty-One Day Billing Menu

                IEDisplayElement aDailyBillingCategory = new ECDisplayElement(0x03000000u, 0, "", 0, ELTariff.CategoryDailyBilling);

                if (pMode == ENTariffOperatingMode.TOU)
                {
                    // Historical Daily TOU Registers Menu
                    IEDisplayElement aHistoricalDailyTOURegistersMenu = new ECDisplayElement(0x03010000u, 0, "", 0, ELTariff.GroupHistTOURegDB);
                    // Builds thirty-one daily sets, D01 to D31, each in a 256-wide slot at
                    // 0x03010000 + i * 256; D31 is 0x03011F00. Labels are zero-padded the same way
                    // as in the monthly sets.
                    for (UInt32 i = 1; i <= 31; ++i)
                    {
                        IEDisplayElement aSubMenu = new ECDisplayElement(0x03010000u + (i * 256), 0, "", 0, string.Format("D{0:00}", i));

                        UInt32 aBaseObj = 0x03010000u + (i * 256);
                        // Max demand items in the daily menu take their identifiers from the
                        // daily billing range (category 0x03), at offsets +80..+91.
                        UInt32 aMDBaseObj = 0x03010000u + (i * 256);

                        // The energy items follow the same offset walk as the monthly TOU history.
                        // Offsets +1 to +49 hold import rates and total; +50 to +57 and +59 hold
                        // export; then come +60 to +64, +65 to +69, +70 to +74 and +75 to +79.
                        for (UInt32 j = 1; j <= 48; ++j)
                        {
                            aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + j, 3,
                                    string.Format("01000108{0:X2}FF", j),
                                    2,
                                    string.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ImportActiveEnergy, ELTariff.Rate, j)));
                        }
                        aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 49, 3,
                            string.Format("0100010800FF"),
                            2, 
                            string.Format("D{0:00}: {1}", i, ELTariff.ImportActiveEnergyTotal)));

                        aBaseObj += 49;

                        for (UInt32 j = 1; j <= 8; ++j)
                        {
                            aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + j, 3,
                                    string.Format("01000208{0:X2}FF", j),
                                    2,
                                    string.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ExportActiveEnergy, ELTariff.Rate, j)));
                        }
                        aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 10, 3, 
                            string.Format("0100020800FF"), 
                            2,
                            string.Format("D{0:00}: {1}", i, ELTariff.ExportActiveEnergyTotal)));

                        aBaseObj += 10;

                        for (UInt32 j = 1; j <= 4; ++j)
                        {
                            aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + j, 3,
                                    string.Format("01000308{0:X2}FF", j),
                                    2,
                                    string.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ImportReactiveEnergy, ELTariff.Rate, j)));
                        }
                        aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 5, 3, 
                            string.Format("0100030800FF"), 
                            2,
                            string.Format("D{0:00}: {1}", i, ELTariff.ImportReactiveEnergyTotal)));

                        aBaseObj += 5;

                        for (UInt32 j = 1; j <= 4; ++j)
                        {
                            aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + j, 3,
                                    string.Format("01000408{0:X2}FF", j),
                                    2,
                                    string.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ExportReactiveEnergy, ELTariff.Rate, j)));
                        }
                        aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 5, 3, 
                            string.Format("0100040800FF"), 
                            2,
                            string.Format("D{0:00}: {1}", i, ELTariff.ExportReactiveEnergyTotal)));

                        aBaseObj += 5;

                        for (UInt32 j = 1; j <= 4; ++j)
                        {
                            aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + j, 3,
                                    string.Format("01000908{0:X2}FF", j),
                                    2,
                                    string.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ImportApparentEnergy, ELTariff.Rate, j)));
                        }
                        aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 5, 3, 
                            string.Format("0100090800FF"), 
                            2,
                            string.Format("D{0:00}: {1}", i, ELTariff.ImportApparentEnergyTotal)));

                        aBaseObj += 5;

                        for (UInt32 j = 1; j <= 4; ++j)
                        {
                            aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + j, 3,
                                    string.Format("01000A08{0:X2}FF", j),
                                    2,
                                    string.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ExportApparentEnergy, ELTariff.Rate, j)));
                        }
                        // aBaseObj is not advanced past this total. The first max demand offset,
                        // +80, follows directly after the export apparent total at slot + 79.
                        aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 5, 3, 
                            string.Format("01000A0800FF"), 
                            2,
                            string.Format("D{0:00}: {1}", i, ELTariff.ExportApparentEnergyTotal)));

                        aSubMenu.SubItems.Add(new ECDisplayElement(aMDBaseObj + 80, 4,
                                string.Format("0100010600FF"),
                                2, 
                                string.Format("D{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandValueTotal)));

                        aSubMenu.SubItems.Add(new ECDisplayElement(aMDBaseObj + 81, 4, 
                                string.Format("0100010600FF"),
                                6, 
                                string.Format("D{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandTimeTotal)));

                        aSubMenu.SubItems.Add(new ECDisplayElement(aMDBaseObj + 82, 4, 
                                string.Format("0100010601FF"), 
                                2,
                                string.Format("D{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandValueRate1)));

                        aSubMenu.SubItems.Add(new ECDisplayElement(aMDBaseObj + 83, 4, 
                                string.Format("0100010601FF"), 
                                6,
                                string.Format("D{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandTimeRate1)));

                        aSubMenu.SubItems.Add(new ECDisplayElement(aMDBaseObj + 84, 4, 
                                string.Format("0100010602FF"), 
                                2,
                                string.Format("D{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandValueRate2)));

                        aSubMenu.SubItems.Add(new ECDisplayElement(aMDBaseObj + 85, 4,
                                string.Format("0100010602FF"), 
                                6,
                                string.Format("D{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandTimeRate2)));

                        aSubMenu.SubItems.Add(new ECDisplayElement(aMDBaseObj + 86, 4,
                                string.Format("0100020603FF"), 
                                2,
                                string.Format("D{0:00}: {1}", i, ELTariff.ExportActiveMaxDemandValueTotal)));

                        aSubMenu.SubItems.Add(new ECDisplayElement(aMDBaseObj + 87, 4, 
                                string.Format("0100020603FF"), 
                                6,
                                string.Format("D{0:00}: {1}", i, ELTariff.ExportActiveMaxDemandTimeTotal)));

                        // The daily set holds twelve max demand items, two more than the monthly
                        // set. The import reactive pair sits at +88 and +89 and the export
                        // reactive pair at +90 and +91.
                        aSubMenu.SubItems.Add(new ECDisplayElement(aMDBaseObj + 88, 4, 
                                string.Format("0100030600FF"), 
                                2,
                                string.Format("D{0:00}: {1}", i, ELTariff.ImportReactiveMaxDemandValue)));

                        aSubMenu.SubItems.Add(new ECDisplayElement(aMDBaseObj + 89, 4,
                                string.Format("0100030600FF"), 
                                6,
                                string.Format("D{0:00}: {1}", i, ELTariff.ImportReactiveMaxDemandTime)));

                        aSubMenu.SubItems.Add(new ECDisplayElement(aMDBaseObj + 90, 4, 
                                string.Format("0100040600FF"), 
                                2,
                                string.Format("D{0:00}: {1}", i, ELTariff.ExportReactiveMaxDemandValue)));

                        aSubMenu.SubItems.Add(new ECDisplayElement(aMDBaseObj + 91, 4,
                                string.Format("0100040600FF"), 
                                6,
                                string.Format("D{0:00}: {1}", i, ELTariff.ExportReactiveMaxDemandTime)));

                        // The last item of D31 is 0x03011F5B (slot + 91), still below the next
                        // slot at 0x03012000.
                        aHistoricalDailyTOURegistersMenu.SubItems.Add(aSubMenu);
                    }
                    aDailyBillingCategory.SubItems.Add(aHistoricalDailyTOURegistersMenu);
                }
                if (pMode == ENTariffOperatingMode.TOUBlock)
                {
                    // Historical Daily Block Registers Menu
                    IEDisplayElement aHistoricalDailyBlockRegistersMenu = new ECDisplayElement(0x03020000u, 0, "", 0, ELTariff.GroupHistBlockRegDB);
                    // Daily block history has 31 sets at 0x03020000 + i * 256, each with the same
                    // 32 rate and block entries as the monthly block sets.
                    for (UInt32 i = 1; i <= 31; ++i)
                    {
                        IEDisplayElement aSubMenu = new ECDisplayElement(0x03020000u + (i * 256), 0, "", 0, string.Format("D{0:00}", i));

                        UInt32 aBaseObj = 0x03020000u + (i * 256);

                        for (UInt32 aRate = 1; aRate <= 8; ++aRate)
                        {
                            for (UInt32 aBlock = 1; aBlock <= 4; ++aBlock)
                            {
                                aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + ((aRate - 1) * 4) + aBlock, 3,
                                        string.Format("01{0:X2}0108{1:X2}FF", aBlock, aRate),
                                        2,
                                        string.Format("D{0:00}: {1} - {2} {3} {4} {5}", i, ELTariff.Import, ELTariff.Rate, aRate, ELTariff.Block, aBlock)));
                            }
                        }

                        aHistoricalDailyBlockRegistersMenu.SubItems.Add(aSubMenu);
                    }
                    aDailyBillingCategory.SubItems.Add(aHistoricalDailyBlockRegistersMenu);
                }

                // Historical Daily Financial Registers
                IEDisplayElement aHistoricalDailyFinancialRegistersMenu = new ECDisplayElement(0x03030000u, 0, "", 0, ELTariff.GroupHistFinancial);
                // Builds 31 sets of twelve items at +1 to +12 from each slot. All items use code
                // 0000620202FF and second argument 7 and are separated by identifier and fourth
                // argument.
                for (UInt32 i = 1; i <= 31; ++i)
                {
                    UInt32 aBaseObj = 0x03030000u + (i * 256);
                    IEDisplayElement aSubMenu = new ECDisplayElement(aBaseObj, 0, "", 0, string.Format("H{0:00}", i));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 1, 7, "0000620202FF", 5, string.Format("H{0:00}: {1}", i, ELTariff.AvailableCredit)));
                    // Takes fourth argument -3, the same value as the live accumulated debt item
                    // in the debt group.
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 2, 7, "0000620202FF", -3, string.Format("H{0:00}: {1}", i, ELTariff.AccumulatedDebt)));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 3, 7, "0000620202FF", 2, string.Format("H{0:00}: {1}", i, ELTariff.RemainingEmergencyCredit)));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 4, 7, "0000620202FF", 12, string.Format("H{0:00}: {1}", i, ELTariff.Debt1AmountRemaining)));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 5, 7, "0000620202FF", 5, string.Format("H{0:00}: {1}", i, ELTariff.Debt1Rate)));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 6, 7, "0000620202FF", 12, string.Format("H{0:00}: {1}", i, ELTariff.Debt2AmountRemaining)));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 7, 7, "0000620202FF", 5, string.Format("H{0:00}: {1}", i, ELTariff.Debt2Rate)));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 8, 7, "0000620202FF", 12, string.Format("H{0:00}: {1}", i, ELTariff.Debt3AmountRemaining)));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 9, 7, "0000620202FF", 13, string.Format("H{0:00}: {1}", i, ELTariff.Debt3Rate)));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 10, 7, "0000620202FF", 8, string.Format("H{0:00}: {1}", i, ELTariff.EmergencyCreditState)));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 11, 7, "0000620202FF", 3, string.Format("H{0:00}: {1}", i, ELTariff.ContactorStatus)));
                    aSubMenu.SubItems.Add(new ECDisplayElement(aBaseObj + 12, 7, "0000620202FF", 2, string.Format("H{0:00}: {1}", i, ELTariff.MeterBalance)));
                    aHistoricalDailyFinancialRegistersMenu.SubItems.Add(aSubMenu);
                }
                aDailyBillingCategory.SubItems.Add(aHistoricalDailyFinancialRegistersMenu);

                // Add all to the top-level menu
                aDisplayList.Add(aDailyBillingCategory);
            }

            // Utility Menu Title
            IEDisplayElement aUtilityMenuCategory = new ECDisplayElement(0x05000000u, 0, "", 0, ELTariff.CategoryUtilityMenu);

            // Average Sub Menu
            IEDisplayElement aAverageSubMenu = new ECDisplayElement(0x05010000u, 0, "", 0, ELTariff.GroupAverageValues);
            // The utility category always has the average, instrumentation, rising demand,
            // contactor, identification and engineer groups. Status, live tariff and dial test are
            // added only outside scroll mode.
            aAverageSubMenu.SubItems.Add(new ECDisplayElement(0x05010001u, 3, "01000E1800FF", 2, ELTariff.AverageLineFrequency));
            aAverageSubMenu.SubItems.Add(new ECDisplayElement(0x05010002u, 3, "0100201800FF", 2, ELTariff.AverageVoltage));
            aAverageSubMenu.SubItems.Add(new ECDisplayElement(0x05010003u, 3, "01001F1800FF", 2, ELTariff.AverageCurrent));
            aAverageSubMenu.SubItems.Add(new ECDisplayElement(0x05010004u, 3, "0100000802FF", 2, ELTariff.AverageTime));
            aUtilityMenuCategory.SubItems.Add(aAverageSubMenu);

            // Instrumentation Sub Menu
            IEDisplayElement aInstrumentationSubMenu = new ECDisplayElement(0x05020000u, 0, "", 0, ELTariff.GroupInstrumentation);
            aInstrumentationSubMenu.SubItems.Add(new ECDisplayElement(0x05020001u, 3, "0100200700FF", 2, ELTariff.InstantaneousVoltage));
            aInstrumentationSubMenu.SubItems.Add(new ECDisplayElement(0x05020002u, 3, "01001F0700FF", 2, ELTariff.InstantaneousCurrent));
            aInstrumentationSubMenu.SubItems.Add(new ECDisplayElement(0x05020003u, 3, "01000F0700FF", 2, ELTariff.ActivePower));
            aInstrumentationSubMenu.SubItems.Add(new ECDisplayElement(0x05020004u, 3, "0100820700FF", 2, ELTariff.ReactivePower));
            aInstrumentationSubMenu.SubItems.Add(new ECDisplayElement(0x05020005u, 3, "0100090700FF", 2, ELTariff.ApparentPower));
            aInstrumentationSubMenu.SubItems.Add(new ECDisplayElement(0x05020006u, 3, "0100510700FF", 2, ELTariff.PhaseAngle));
            aInstrumentationSubMenu.SubItems.Add(new ECDisplayElement(0x05020007u, 3, "01000D0700FF", 2, ELTariff.PowerFactortotal));
            aInstrumentationSubMenu.SubItems.Add(new ECDisplayElement(0x05020008u, 3, "01000E0700FF", 2, ELTariff.LineFrequency));
            aUtilityMenuCategory.SubItems.Add(aInstrumentationSubMenu);

            // Rising Demand Sub Menu
            IEDisplayElement aRisingDemandSubMenu = new ECDisplayElement(0x05030000u, 0, "", 0, ELTariff.GroupRisingDemand);
            // Current and last demand for one direction share a code string and second argument 5
            // and are separated by fourth argument 2 or 3.
            aRisingDemandSubMenu.SubItems.Add(new ECDisplayElement(0x05030001u, 5, "0100010400FF", 2, ELTariff.ImportActiveDemandCurrent));
            aRisingDemandSubMenu.SubItems.Add(new ECDisplayElement(0x05030002u, 5, "0100020400FF", 2, ELTariff.ExportActiveDemandCurrent));
            aRisingDemandSubMenu.SubItems.Add(new ECDisplayElement(0x05030003u, 5, "0100010400FF", 3, ELTariff.ImportActiveDemandLast));
            aRisingDemandSubMenu.SubItems.Add(new ECDisplayElement(0x05030004u, 5, "0100020400FF", 3, ELTariff.ExportActiveDemandLast));
            aUtilityMenuCategory.SubItems.Add(aRisingDemandSubMenu);

            // Contactor Status Sub Menu
            IEDisplayElement aContactorSubMenu = new ECDisplayElement(0x05060000u, 0, "", 0, ELTariff.GroupContactor);
            aContactorSubMenu.SubItems.Add(new ECDisplayElement(0x05060001u, 70, "000060030AFF", 2, ELTariff.ContactorStatus));
            aUtilityMenuCategory.SubItems.Add(aContactorSubMenu);

            // Identification menu
            IEDisplayElement aIdentificationSubMenu1 = new ECDisplayElement(0x05070000u, 0, "", 0, ELTariff.GroupIdentification);
            // This identification group is a separate element from the general category's group of
            // the same label. It holds identifiers 0x05070001 to 0x05070004 and 0x05070007.
            aIdentificationSubMenu1.SubItems.Add(new ECDisplayElement(0x05070001u, 1, "0102000200FF", 2, ELTariff.ACORFWversion));
            aIdentificationSubMenu1.SubItems.Add(new ECDisplayElement(0x05070002u, 1, "0101000200FF", 2, ELTariff.MCORFWversion));
            aIdentificationSubMenu1.SubItems.Add(new ECDisplayElement(0x05070003u, 1, "0103000200FF", 2, ELTariff.BOOTFWversion));
            aIdentificationSubMenu1.SubItems.Add(new ECDisplayElement(0x05070004u, 1, "0100000208FF", 2, ELTariff.MCORFWchecksum));
            aIdentificationSubMenu1.SubItems.Add(new ECDisplayElement(0x05070007u, 1, "0080150000FF", 2, ELTariff.ACORFWChecksum));
            aUtilityMenuCategory.SubItems.Add(aIdentificationSubMenu1);

            // Status, live tariff and dial test exist only outside scroll mode.
            if (!pIsScrollMode)
            {
                // Status Sub Menu
                IEDisplayElement aStatusSubMenu = new ECDisplayElement(0x05090000u, 0, "", 0, ELTariff.GroupStatus);
                // The error code item is itself a container and receives 512 children labelled
                // CODE 0 to CODE 511.
                aMenuItem = new ECDisplayElement(0x05090001u, 3, "0000616100FF", 2, ELTariff.Errorcode);
                for (UInt32 i = 0; i < 512; ++i)
                {
                    // Each child reuses the parent's code string and second argument, and its
                    // label comes from the zero-based loop index.
                    aMenuItem.SubItems.Add(new ECDisplayElement(0x05090101u, 3, "0000616100FF", 2, string.Format("CODE {0}", i)));
                }
                aStatusSubMenu.SubItems.Add(aMenuItem);
                // The error code item is attached to aStatusSubMenu before aMenuItem is reused for
                // the alarm code item, which is attached after its loop.
                aMenuItem = new ECDisplayElement(0x05090002u, 3, "0000616200FF", 2, ELTariff.Alarmcode);
                for (UInt32 i = 0; i < 512; ++i)
                {
                    // The alarm code children follow the error code layout: 512 entries under the
                    // alarm code string, labelled CODE 0 to CODE 511.
                    aMenuItem.SubItems.Add(new ECDisplayElement(0x05090201u, 3, "0000616200FF", 2, string.Format("CODE {0}", i)));
                }
                aStatusSubMenu.SubItems.Add(aMenuItem);
                aUtilityMenuCategory.SubItems.Add(aStatusSubMenu);

                // Live Tariff Sub Menu
                IEDisplayElement aLiveTariffSubMenu = new ECDisplayElement(0x050A0000u, 0, "", 0, ELTariff.GroupLiveTariff);
                // Live tariff is attached with no children.
                aUtilityMenuCategory.SubItems.Add(aLiveTariffSubMenu);

                // DIAL Test Sub Menu
                IEDisplayElement aDIALTestSubMenu = new ECDisplayElement(0x050B0000u, 0, "", 0, ELTariff.GroupDialTest);
                // Dial test lists six of the ten total registers, reusing their code strings under
                // new 0x050B identifiers.
                aDIALTestSubMenu.SubItems.Add(new ECDisplayElement(0x050B0001u, 3, "0100010800FF", 2, ELTariff.ImportActiveEnergy));
                aDIALTestSubMenu.SubItems.Add(new ECDisplayElement(0x050B0002u, 3, "0100020800FF", 2, ELTariff.ExportActiveEnergy));
                aDIALTestSubMenu.SubItems.Add(new ECDisplayElement(0x050B0003u, 3, "0100030800FF", 2, ELTariff.ImportReactiveEnergy));
                aDIALTestSubMenu.SubItems.Add(new ECDisplayElement(0x050B0004u, 3, "0100040800FF", 2, ELTariff.ExportReactiveEnergy));
                aDIALTestSubMenu.SubItems.Add(new ECDisplayElement(0x050B0005u, 3, "0100090800FF", 2, ELTariff.ImportApparentEnergy));
                aDIALTestSubMenu.SubItems.Add(new ECDisplayElement(0x050B0006u, 3, "01000A0800FF", 2, ELTariff.ExportApparentEnergy));
                aUtilityMenuCategory.SubItems.Add(aDIALTestSubMenu);
            }

            // Engineer Sub Menu
            IEDisplayElement aEngineerSubMenu = new ECDisplayElement(0x050C0000u, 0, "", 0, ELTariff.GroupEngineer);
            // These two items exist in both variants. They share code 0080040300FF and are
            // separated by fourth arguments 2 and -1.
            aEngineerSubMenu.SubItems.Add(new ECDisplayElement(0x05070005u, 1, "0080040300FF", 2, ELTariff.ModVersion));
            aEngineerSubMenu.SubItems.Add(new ECDisplayElement(0x05070006u, 1, "0080040300FF", -1, ELTariff.MODFW));
            // Outside scroll mode the engineer group also gets six subgroups, one in each 256-wide
            // slot from 0x050C0100 to 0x050C0600, with items numbered upward from +1.
            if (!pIsScrollMode)
            {
                // WAN Status
                IEDisplayElement aWANStatusSubMenu = new ECDisplayElement(0x050C0100u, 0, "", 0, ELTariff.GroupWANStatus);
                // The WAN, hub, IHD and gas codes end in a per-item digit pair instead of FF. The
                // two digits before it change per subgroup: F4, F5, F6, F7 and F8.
                aWANStatusSubMenu.SubItems.Add(new ECDisplayElement(0x050C0101u, 1, "00008080F400", 2, ELTariff.HomeNetwork));
                aWANStatusSubMenu.SubItems.Add(new ECDisplayElement(0x050C0102u, 1, "00008080F401", 2, ELTariff.CurrentConnectedNetID));
                aWANStatusSubMenu.SubItems.Add(new ECDisplayElement(0x050C0103u, 1, "00008080F402", 2, ELTariff.RSSICurrent));
                aWANStatusSubMenu.SubItems.Add(new ECDisplayElement(0x050C0104u, 1, "00008080F404", 2, ELTariff.LastDLMSSessionTime));
                aWANStatusSubMenu.SubItems.Add(new ECDisplayElement(0x050C0105u, 1, "00008080F405", 2, ELTariff.GPRSMode));
                aWANStatusSubMenu.SubItems.Add(new ECDisplayElement(0x050C0106u, 1, "00008080F406", 2, ELTariff.GPRSStatus));
                aEngineerSubMenu.SubItems.Add(aWANStatusSubMenu);

                // AM110R / HUB
                IEDisplayElement aHubIDSubMenu = new ECDisplayElement(0x050C0200u, 0, "", 0, ELTariff.GroupHubID);
                aHubIDSubMenu.SubItems.Add(new ECDisplayElement(0x050C0201u, 1, "00008080F500", 2, ELTariff.AM110RIMEI));
                aHubIDSubMenu.SubItems.Add(new ECDisplayElement(0x050C0202u, 1, "00008080F501", 2, ELTariff.AM110RIMSI));
                aHubIDSubMenu.SubItems.Add(new ECDisplayElement(0x050C0203u, 1, "00008080F502", 2, ELTariff.AM110RPANID));
                aHubIDSubMenu.SubItems.Add(new ECDisplayElement(0x050C0204u, 1, "00008080F503", 2, ELTariff.CurrentEXTPANID));
                aHubIDSubMenu.SubItems.Add(new ECDisplayElement(0x050C0205u, 1, "00008080F504", 2, ELTariff.AM110RMACAddress));
                aEngineerSubMenu.SubItems.Add(aHubIDSubMenu);

                // IHD1
                IEDisplayElement aIHDStatus1SubMenu = new ECDisplayElement(0x050C0300u, 0, "", 0, string.Format(ELTariff.GroupIHDStatus, 1));
                // The IHD group label and item labels are used as string.Format templates with the
                // device number, 1 here and 2 for the second device. A template with no
                // placeholder would drop the number.
                aIHDStatus1SubMenu.SubItems.Add(new ECDisplayElement(0x050C0301u, 1, "00008080F600", 2, string.Format(ELTariff.IHDMACAddress, 1)));
                aIHDStatus1SubMenu.SubItems.Add(new ECDisplayElement(0x050C0302u, 1, "00008080F601", 2, string.Format(ELTariff.IHDCurrentStatus, 1)));
                aIHDStatus1SubMenu.SubItems.Add(new ECDisplayElement(0x050C0303u, 1, "00008080F602", 2, string.Format(ELTariff.IHDLastReportedTime, 1)));
                aIHDStatus1SubMenu.SubItems.Add(new ECDisplayElement(0x050C0304u, 1, "00008080F603", 2, string.Format(ELTariff.IHDRSSI, 1)));
                aEngineerSubMenu.SubItems.Add(aIHDStatus1SubMenu);

                // IHD2
                IEDisplayElement aIHDStatus2SubMenu = new ECDisplayElement(0x050C0400u, 0, "", 0, string.Format(ELTariff.GroupIHDStatus, 2));
                // The second IHD repeats the first's layout one slot higher, at 0x050C0400, with
                // codes ending F700 to F703.
                aIHDStatus2SubMenu.SubItems.Add(new ECDisplayElement(0x050C0401u, 1, "00008080F700", 2, string.Format(ELTariff.IHDMACAddress, 2)));
                aIHDStatus2SubMenu.SubItems.Add(new ECDisplayElement(0x050C0402u, 1, "00008080F701", 2, string.Format(ELTariff.IHDCurrentStatus, 2)));
                aIHDStatus2SubMenu.SubItems.Add(new ECDisplayElement(0x050C0403u, 1, "00008080F702", 2, string.Format(ELTariff.IHDLastReportedTime, 2)));
                aIHDStatus2SubMenu.SubItems.Add(new ECDisplayElement(0x050C0404u, 1, "00008080F703", 2, string.Format(ELTariff.IHDRSSI, 2)));
                aEngineerSubMenu.SubItems.Add(aIHDStatus2SubMenu);

                // Gas Meter Mirror
                IEDisplayElement aGasMeterMirrorStatusSubMenu = new ECDisplayElement(0x050C0500u, 0, "", 0, ELTariff.GroupGasMirrorStatus);
                aGasMeterMirrorStatusSubMenu.SubItems.Add(new ECDisplayElement(0x050C0501u, 1, "00008080F800", 2, ELTariff.GasMeterMACAddress));
                aGasMeterMirrorStatusSubMenu.SubItems.Add(new ECDisplayElement(0x050C0502u, 1, "00008080F801", 2, ELTariff.GasMeterCurrentStatus));
                aGasMeterMirrorStatusSubMenu.SubItems.Add(new ECDisplayElement(0x050C0503u, 1, "00008080F802", 2, ELTariff.GasMeterLastReportedTime));
                aGasMeterMirrorStatusSubMenu.SubItems.Add(new ECDisplayElement(0x050C0504u, 1, "00008080F803", 2, ELTariff.GasMeterRSSI));
                aGasMeterMirrorStatusSubMenu.SubItems.Add(new ECDisplayElement(0x050C0505u, 1, "00008080F80B", 2, ELTariff.GasMeterMSN));
                aGasMeterMirrorStatusSubMenu.SubItems.Add(new ECDisplayElement(0x050C0506u, 1, "00008080F80A", 2, ELTariff.GasMeterMirrorStatus));
                aEngineerSubMenu.SubItems.Add(aGasMeterMirrorStatusSubMenu);

                // Signal Strength
                IEDisplayElement aSignalStrengthSubMenu = new ECDisplayElement(0x050C0600u, 0, "", 0, ELTariff.GroupSignalStrength);
                // The signal strength codes end in FF again and differ only in the digit pair
                // before it: 01 for HAN and 02 for WAN.
                aSignalStrengthSubMenu.SubItems.Add(new ECDisplayElement(0x050C0601u, 1, "0080030001FF", 2, ELTariff.HANSignalStrength));
                aSignalStrengthSubMenu.SubItems.Add(new ECDisplayElement(0x050C0602u, 1, "0080030002FF", 2, ELTariff.WANSignalStrength));
                aEngineerSubMenu.SubItems.Add(aSignalStrengthSubMenu);
            }

            // Attached after the scroll check, so the engineer group is the last child of the
            // utility category in both variants. In scroll mode it holds only its two version
            // items.
            aUtilityMenuCategory.SubItems.Add(aEngineerSubMenu);

            // Add all to the top-level menu
            aDisplayList.Add(aUtilityMenuCategory);

            // Nothing is cached between calls; a second call with the same arguments builds a new
            // tree of the same shape.
            return aDisplayList;
        }

        #endregion
    }
}
