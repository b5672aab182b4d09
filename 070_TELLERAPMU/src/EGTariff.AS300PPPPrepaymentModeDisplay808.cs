/*
 * Builds, on every call, a fresh tree of display menu entries for a prepayment mode meter and
 * returns its top-level categories in a fixed order: prepayment, general, monthly billing, daily
 * billing when present, then the utility menu. Each category holds groups, each group holds items,
 * and some groups add a further level of sub-groups such as one node per top-up, month or day. Two
 * inputs prune the tree: scroll mode drops interactive and historical parts, and the operating
 * mode adds either the TOU register sets or the block register sets, or neither. No shared state
 * is read or written, so every call returns a new, independent list.
 */
using System.Collections.Generic;
using System.Windows;
using System.Xml.Serialization;


namespace TELLERA.PMU
{
    #region Support AS300P+ PPP

    public static partial class EGTariff
    {
        /// <summary>
        /// Returns four categories when pIsScrollMode is true and five when it is false, because
        /// only the daily billing category is left out of the top level; every other category is
        /// always present but loses some groups in scroll mode. pMode only matters when it equals
        /// TOU or TOUBlock; any other value yields the same tree as neither, with none of the rate
        /// or block register groups and with empty price sub-groups.
        /// </summary>
        public static List<IEDisplayElement> GetAS300PPPPrepaymentModeDisplayElements808Release(ENTariffOperatingMode pMode, bool pIsScrollMode)
        {
            // Third-level node holder, reused for each top-up, price table, month, day, status
            // code list and engineer sub-group; each instance is attached to its parent before the
            // variable is reassigned, so reuse loses nothing.
            IEDisplayElement idm;
            // Result list; categories are appended in the order they are finished, and that order
            // is the order the caller receives.
            List<IEDisplayElement> rv = new List<IEDisplayElement>();

            // Identifiers follow a nested scheme shown by the literals: the top byte picks the
            // category (0x06 here, then 0x01, 0x02, 0x03, 0x05), the next byte picks the group,
            // and the low two bytes number sub-groups and items. Category and group nodes are
            // built with a zero second argument, an empty string and a zero fourth argument, and
            // only carry a label.
            IEDisplayElement dm = new ECDisplayElement(0x06000000u, 0, "", 0, ELTariff.CategoryPrepayment);
            // Credit group; it always holds available credit and remaining emergency credit, and
            // gains two more items outside scroll mode.
            IEDisplayElement sdm = new ECDisplayElement(0x06020000u, 0, "", 0, ELTariff.GroupCredit);
            sdm.SubItems.Add(new ECDisplayElement(0x06020001u, 111, "0000130000FF", 5, ELTariff.AvailableCredit));
            sdm.SubItems.Add(new ECDisplayElement(0x06020002u, 112, "0000130A01FF", 2, ELTariff.RemainingEmergencyCredit));
            // Scroll mode drops the emergency credit state items, so in scroll mode this group has
            // two items and otherwise four.
            if (!pIsScrollMode)
            {
                sdm.SubItems.Add(new ECDisplayElement(0x06020003u, 7, "0000620202FF", 8, ELTariff.EmergencyCreditState));
                sdm.SubItems.Add(new ECDisplayElement(0x06020004u, 1, "", 0, ELTariff.EmCrState));
            }
            // The group is attached to the category only after its items are added; because the
            // reference is stored, items added later would still appear, but the code keeps a
            // build-then-attach order for each group.
            dm.SubItems.Add(sdm);
            
            // Reassigning sdm is safe here because the credit group is already held by the
            // category's SubItems.
            sdm = new ECDisplayElement(0x06030000u, 0, "", 0, ELTariff.GroupDebt);
            // Each debt slot is listed twice with the same code string, once with fourth argument
            // 12 and once with 5 (13 for the third rate), so amount and rate entries are told
            // apart only by that fourth argument.
            sdm.SubItems.Add(new ECDisplayElement(0x06030001u, 113, "0000130201FF", 12, ELTariff.Debt1Amount));
            sdm.SubItems.Add(new ECDisplayElement(0x06030002u, 113, "0000130201FF", 5, ELTariff.Debt1Rate));
            sdm.SubItems.Add(new ECDisplayElement(0x06030003u, 113, "0000130202FF", 12, ELTariff.Debt2Amount));
            sdm.SubItems.Add(new ECDisplayElement(0x06030004u, 113, "0000130202FF", 5, ELTariff.Debt2Rate));
            sdm.SubItems.Add(new ECDisplayElement(0x06030005u, 113, "0000130203FF", 12, ELTariff.Debt3Amount));
            sdm.SubItems.Add(new ECDisplayElement(0x06030006u, 113, "0000130203FF", 13, ELTariff.Debt3Rate));
            sdm.SubItems.Add(new ECDisplayElement(0x06030007u, 113, "0000130204FF", 5, ELTariff.StandingCharge));
            // These two entries reuse the code string of the available credit item above and
            // differ from it only in the negative fourth argument and the label.
            sdm.SubItems.Add(new ECDisplayElement(0x06030008u, 111, "0000130000FF", -3, ELTariff.AccumulatedDebt));
            sdm.SubItems.Add(new ECDisplayElement(0x06030009u, 111, "0000130000FF", -5, ELTariff.DebtToClear));
            dm.SubItems.Add(sdm);

            // The UTRN entry and the top-up history are interactive parts and are built only
            // outside scroll mode; the UTRN group is added with no items at all.
            if (!pIsScrollMode)
            {
                sdm = new ECDisplayElement(0x06040000u, 0, "", 0, ELTariff.GroupEnterUTRN);
                dm.SubItems.Add(sdm);

                sdm = new ECDisplayElement(0x06050000u, 0, "", 0, ELTariff.GroupTopUpHistory);
                // Ten top-up nodes, numbered 1 to 10, each with an amount and a date-and-time item
                // that share one code string and one fourth argument.
                for (uint i = 1; i <= 10; i++)
                {
                    // Node id is the group id plus 0x100 times the index, so top-up 10 gets
                    // 0x06050A00 and its two items 0x06050A01 and 0x06050A02; ids never collide
                    // because each node's items only use the low byte.
                    idm = new ECDisplayElement(0x06050000u + (0x100 * i), 0, "", 0, string.Format("Top-Up {0}", i));
                    idm.SubItems.Add(new ECDisplayElement(0x06050001u + (0x100 * i), 3, "00005D2C26FF", 2, ELTariff.Amount));
                    idm.SubItems.Add(new ECDisplayElement(0x06050002u + (0x100 * i), 3, "00005D2C26FF", 2, ELTariff.DateAndTime));
                    sdm.SubItems.Add(idm);
                }
                dm.SubItems.Add(sdm);
            }
            
            // The prepayment category is always the first entry of the result, whatever the mode
            // or scroll flag.
            rv.Add(dm);

            // General category, built for every mode; its groups are appended in the order written
            // below, with optional groups inserted between the fixed ones.
            dm = new ECDisplayElement(0x01000000u, 0, "", 0, ELTariff.CategoryGeneral);

            // Current time and date are read through two code strings that differ only in their
            // fifth byte pair.
            sdm = new ECDisplayElement(0x01010000u, 0, "", 0, ELTariff.GroupTimeDate);
            sdm.SubItems.Add(new ECDisplayElement(0x01010001u, 1, "0100000901FF", 2, ELTariff.CurrentLocalTime));
            sdm.SubItems.Add(new ECDisplayElement(0x01010002u, 1, "0100000902FF", 2, ELTariff.CurrentLocalDate));
            dm.SubItems.Add(sdm);

            // Ten total energy registers with ids 0x01020001 to 0x0102000A; each code string
            // carries the register number in its third byte pair, for example "0100050800FF" for
            // the fifth.
            sdm = new ECDisplayElement(0x01020000u, 0, "", 0, ELTariff.GroupTotalRegisters);
            sdm.SubItems.Add(new ECDisplayElement(0x01020001u, 3, "0100010800FF", 2, ELTariff.ImportActiveEnergy));
            sdm.SubItems.Add(new ECDisplayElement(0x01020002u, 3, "0100020800FF", 2, ELTariff.ExportActiveEnergy));
            sdm.SubItems.Add(new ECDisplayElement(0x01020003u, 3, "0100030800FF", 2, ELTariff.ImportReactiveEnergy));
            sdm.SubItems.Add(new ECDisplayElement(0x01020004u, 3, "0100040800FF", 2, ELTariff.ExportReactiveEnergy));
            sdm.SubItems.Add(new ECDisplayElement(0x01020005u, 3, "0100050800FF", 2, ELTariff.Q1ReactiveEnergy));
            sdm.SubItems.Add(new ECDisplayElement(0x01020006u, 3, "0100060800FF", 2, ELTariff.Q2ReactiveEnergy));
            sdm.SubItems.Add(new ECDisplayElement(0x01020007u, 3, "0100070800FF", 2, ELTariff.Q3ReactiveEnergy));
            sdm.SubItems.Add(new ECDisplayElement(0x01020008u, 3, "0100080800FF", 2, ELTariff.Q4ReactiveEnergy));
            sdm.SubItems.Add(new ECDisplayElement(0x01020009u, 3, "0100090800FF", 2, ELTariff.ImportApparentEnergy));
            sdm.SubItems.Add(new ECDisplayElement(0x0102000Au, 3, "01000A0800FF", 2, ELTariff.ExportApparentEnergy));

            dm.SubItems.Add(sdm);

            // TOU register group is built only for the TOU operating mode and sits between the
            // totals and the maximum demand groups.
            if ((ENTariffOperatingMode)pMode == ENTariffOperatingMode.TOU)
            {
                sdm = new ECDisplayElement(0x01030000u, 0, "", 0, ELTariff.GroupTOURegisters);
                // Import registers for rates 1 to 48 take ids 0x01030001 to 0x01030030; the code
                // string carries the rate as two uppercase hex digits, so rate 10 gives
                // "010001080AFF" and rate 48 gives "0100010830FF".
                for (uint i = 1; i <= 48; i++)
                {
                    sdm.SubItems.Add(new ECDisplayElement(0x01030000u + i, 3, string.Format("01000108{0:X2}FF", i), 2, string.Format("{0} - {1} {2}", ELTariff.ImportActiveEnergy, ELTariff.Rate, i)));
                }
                // Export rates continue the id sequence after the 48 import ids: rate 1 gets
                // 0x01030031 and rate 8 gets 0x01030038.
                for (uint i = 1; i <= 8; i++)
                {
                    sdm.SubItems.Add(new ECDisplayElement(0x01030030u + i, 3, string.Format("01000208{0:X2}FF", i), 2, string.Format("{0} - {1} {2}", ELTariff.ExportActiveEnergy, ELTariff.Rate, i)));
                }
                // The remaining four register kinds have four rates each and keep the ids
                // contiguous: import reactive 0x01030039 to 0x0103003C, export reactive 0x0103003D
                // to 0x01030040, import apparent 0x01030041 to 0x01030044 and export apparent
                // 0x01030045 to 0x01030048, 72 items in all.
                for (uint i = 1; i <= 4; i++)
                {
                    sdm.SubItems.Add(new ECDisplayElement(0x01030038u + i, 3, string.Format("01000308{0:X2}FF", i), 2, string.Format("{0} - {1} {2}", ELTariff.ImportReactiveEnergy, ELTariff.Rate, i)));
                }
                for (uint i = 1; i <= 4; i++)
                {
                    sdm.SubItems.Add(new ECDisplayElement(0x0103003Cu + i, 3, string.Format("01000408{0:X2}FF", i), 2, string.Format("{0} - {1} {2}", ELTariff.ExportReactiveEnergy, ELTariff.Rate, i)));
                }
                for (uint i = 1; i <= 4; i++)
                {
                    sdm.SubItems.Add(new ECDisplayElement(0x01030040u + i, 3, string.Format("01000908{0:X2}FF", i), 2, string.Format("{0} - {1} {2}", ELTariff.ImportApparentEnergy, ELTariff.Rate, i)));
                }
                for (uint i = 1; i <= 4; i++)
                {
                    sdm.SubItems.Add(new ECDisplayElement(0x01030044u + i, 3, string.Format("01000A08{0:X2}FF", i), 2, string.Format("{0} - {1} {2}", ELTariff.ExportApparentEnergy, ELTariff.Rate, i)));
                }
                dm.SubItems.Add(sdm);
            }

            // Maximum demand entries are added with ids out of numeric order: total value and time
            // (ids 5 and 6) come first, then rate 1 and rate 2. Menu order follows insertion, not
            // id value, so the totals are shown first.
            sdm = new ECDisplayElement(0x01040000u, 0, "", 0, ELTariff.GroupMDRegisters);
            // Value and time of the same demand register share one code string and differ only by
            // fourth argument 2 or 5.
            sdm.SubItems.Add(new ECDisplayElement(0x01040005u, 4, "0100010600FF", 2, ELTariff.ImportActiveMaxDemandValueTotal));
            sdm.SubItems.Add(new ECDisplayElement(0x01040006u, 4, "0100010600FF", 5, ELTariff.ImportActiveMaxDemandTimeTotal));
            sdm.SubItems.Add(new ECDisplayElement(0x01040001u, 4, "0100010601FF", 2, ELTariff.ImportActiveMaxDemandValueRate1));
            sdm.SubItems.Add(new ECDisplayElement(0x01040002u, 4, "0100010601FF", 5, ELTariff.ImportActiveMaxDemandTimeRate1));
            sdm.SubItems.Add(new ECDisplayElement(0x01040003u, 4, "0100010602FF", 2, ELTariff.ImportActiveMaxDemandValueRate2));
            sdm.SubItems.Add(new ECDisplayElement(0x01040004u, 4, "0100010602FF", 5, ELTariff.ImportActiveMaxDemandTimeRate2));
            sdm.SubItems.Add(new ECDisplayElement(0x01040007u, 4, "0100020600FF", 2, ELTariff.ExportActiveMaxDemandValueTotal));
            sdm.SubItems.Add(new ECDisplayElement(0x01040008u, 4, "0100020600FF", 5, ELTariff.ExportActiveMaxDemandTimeTotal));
            sdm.SubItems.Add(new ECDisplayElement(0x01040009u, 4, "0100030600FF", 2, ELTariff.ImportReactiveMaxDemandValue));
            sdm.SubItems.Add(new ECDisplayElement(0x0104000Au, 4, "0100030600FF", 5, ELTariff.ImportReactiveMaxDemandTime));
            sdm.SubItems.Add(new ECDisplayElement(0x0104000Bu, 4, "0100040600FF", 2, ELTariff.ExportReactiveMaxDemandValue));
            sdm.SubItems.Add(new ECDisplayElement(0x0104000Cu, 4, "0100040600FF", 5, ELTariff.ExportReactiveMaxDemandTime));
            dm.SubItems.Add(sdm);

            // Block groups are built only in TOUBlock mode; TOU and TOUBlock are exclusive, so a
            // tree never carries both the TOU register group and the two block groups.
            if (pMode == ENTariffOperatingMode.TOUBlock)
            {
                sdm = new ECDisplayElement(0x01050000u, 0, "", 0, ELTariff.GroupBlockTotalRegisters);
                // Eight blocks times four rates give 32 items; the id offset is (blk - 1) * 4 +
                // rate, so block 1 rate 1 is 0x01050001 and block 8 rate 4 is 0x01050020. The code
                // string puts rate in its second byte pair and block in its fifth, so rate 2 of
                // block 3 gives "0102010803FF".
                for (uint blk = 1; blk <= 8; blk++)
                {
                    for (uint rate = 1; rate <= 4; rate++)
                    {
                        sdm.SubItems.Add(new ECDisplayElement(0x01050000u + ((blk - 1) * 4) + rate, 3, string.Format("01{0:X2}0108{1:X2}FF", rate, blk), 2, string.Format("{0} - {1} {2} {3} {4}", ELTariff.Import, ELTariff.Rate, blk, ELTariff.Block, rate)));
                    }
                }
                dm.SubItems.Add(sdm);

                // Same 32-item layout and id arithmetic as the block totals under group 0x0106,
                // with 09 in place of 08 in the code template.
                sdm = new ECDisplayElement(0x01060000u, 0, "", 0, ELTariff.GroupBlockRisingRegisters);
                for (uint blk = 1; blk <= 8; blk++)
                {
                    for (uint rate = 1; rate <= 4; rate++)
                    {
                        sdm.SubItems.Add(new ECDisplayElement(0x01060000u + ((blk - 1) * 4) + rate, 3, string.Format("01{0:X2}0109{1:X2}FF", rate, blk), 2, string.Format("{0} - {1} {2} {3} {4}", ELTariff.Import, ELTariff.Rate, blk, ELTariff.Block, rate)));
                    }
                }
                dm.SubItems.Add(sdm);
            }

            // Credit information ids skip 3 and 5; the standing charge item repeats the code
            // string used by the standing charge entry of the debt group but with fourth argument
            // 2 instead of 5.
            sdm = new ECDisplayElement(0x01080000u, 0, "", 0, ELTariff.GroupCreditInfo);
            sdm.SubItems.Add(new ECDisplayElement(0x01080001u, 113, "0000130204FF", 2, ELTariff.StandingCharge));
            sdm.SubItems.Add(new ECDisplayElement(0x01080002u, 3, "0080013D00FF", 2, ELTariff.CurrentPriceImportActiveEnergy));
            sdm.SubItems.Add(new ECDisplayElement(0x01080004u, 3, "00803D0A00FF", 2, ELTariff.TimeUntilPriceChangeImportActiveEnergy));
            sdm.SubItems.Add(new ECDisplayElement(0x01080006u, 3, "0080013D01FF", 2, ELTariff.FuturePriceImportActiveEnergy));
            dm.SubItems.Add(sdm);
            
            // Segment test holds a single item and is always present.
            sdm = new ECDisplayElement(0x01090000u, 0, "", 0, ELTariff.GroupSegmentTest);
            sdm.SubItems.Add(new ECDisplayElement(0x01090001u, 1, "0080030100FF", 2, ELTariff.SegmentTestDisplay));
            dm.SubItems.Add(sdm);

            // In-service and power-down timers differ only in the third byte pair of their code
            // strings.
            sdm = new ECDisplayElement(0x010A0000u, 0, "", 0, ELTariff.GroupLifeTimers);
            sdm.SubItems.Add(new ECDisplayElement(0x010A0001u, 3, "0000600132FF", 2, ELTariff.InService));
            sdm.SubItems.Add(new ECDisplayElement(0x010A0002u, 3, "0000600232FF", 2, ELTariff.PowerDown));
            dm.SubItems.Add(sdm);

            // Identification ids jump from 0x010B0008 to 0x010B000A; the serial, equipment,
            // location, configuration and manufacturer entries step the last two hex digits before
            // "FF" of a shared code prefix.
            sdm = new ECDisplayElement(0x010B0000u, 0, "", 0, ELTariff.GroupIdentification);
            sdm.SubItems.Add(new ECDisplayElement(0x010B0001u, 1, "0000600100FF", 2, ELTariff.SerialNumber));
            sdm.SubItems.Add(new ECDisplayElement(0x010B0002u, 1, "0000600101FF", 2, ELTariff.EquipmentID));
            sdm.SubItems.Add(new ECDisplayElement(0x010B0003u, 1, "0000600102FF", 2, ELTariff.LocationDetails));
            sdm.SubItems.Add(new ECDisplayElement(0x010B0004u, 1, "0000600103FF", 2, ELTariff.LocationInformation));
            sdm.SubItems.Add(new ECDisplayElement(0x010B0005u, 1, "0000600104FF", 2, ELTariff.ConfigurationInformation));
            sdm.SubItems.Add(new ECDisplayElement(0x010B0006u, 1, "0000600105FF", 2, ELTariff.ManufacturerName));
            sdm.SubItems.Add(new ECDisplayElement(0x010B0007u, 1, "0000600106FF", 2, ELTariff.ManufacturerId));
            sdm.SubItems.Add(new ECDisplayElement(0x010B0008u, 1, "0000600107FF", 2, ELTariff.PAYGID));
            sdm.SubItems.Add(new ECDisplayElement(0x010B000Au, 1, "0000600109FF", 2, ELTariff.ModuleSerialNumber));
            sdm.SubItems.Add(new ECDisplayElement(0x010B000Bu, 1, "000060010AFF", 2, ELTariff.MeteringPointID));
            sdm.SubItems.Add(new ECDisplayElement(0x010B000Cu, 1, "0100000200FF", 2, ELTariff.ShortFirmwareVersion));
            dm.SubItems.Add(sdm);

            // Tariff information holds only the tariff name.
            sdm = new ECDisplayElement(0x010C0000u, 0, "", 0, ELTariff.GroupTariffInformation);
            sdm.SubItems.Add(new ECDisplayElement(0x010C0001u, 20, "00000D0000FF", 2, ELTariff.TariffName));
            dm.SubItems.Add(sdm);

            // Supplier name and supplier ID for each energy direction share one code string and
            // are told apart by fourth argument 6 or 7.
            sdm = new ECDisplayElement(0x010D0000u, 0, "", 0, ELTariff.GroupSupplierInformation);
            sdm.SubItems.Add(new ECDisplayElement(0x010D0001u, 9100, "0000410101FF", 6, ELTariff.SupplierNameImportActiveEnergy));
            sdm.SubItems.Add(new ECDisplayElement(0x010D0002u, 9100, "0000410102FF", 6, ELTariff.SupplierNameExportActiveEnergy));
            sdm.SubItems.Add(new ECDisplayElement(0x010D0003u, 9100, "0000410101FF", 7, ELTariff.SupplierIDImportActiveEnergy));
            sdm.SubItems.Add(new ECDisplayElement(0x010D0004u, 9100, "0000410102FF", 7, ELTariff.SupplierIDExportActiveEnergy));
            dm.SubItems.Add(sdm);

            // Historical consumption and cost groups are left out in scroll mode; outside it six
            // groups are added in the fixed order daily, weekly and month, each as consumption
            // then cost.
            if (!pIsScrollMode)
            {
                sdm = new ECDisplayElement(0x01130000u, 0, "", 0, ELTariff.GroupHistoricalDailyConsumption);
                // Daily consumption items D1 to D9 all share one code string, so entries are told
                // apart only by id (0x01130001 to 0x01130009) and label; the label is not zero
                // padded, so it reads D1, not D01.
                for (uint cnt = 1; cnt <= 9; cnt++)
                {
                    sdm.SubItems.Add(new ECDisplayElement(0x01130000u + cnt, 1, "00005D2C1EFF", 2, string.Format("D{0}", cnt)));
                }
                dm.SubItems.Add(sdm);

                sdm = new ECDisplayElement(0x01140000u, 0, "", 0, ELTariff.GroupHistoricalDailyCost);
                // Daily cost mirrors the consumption list with its own code string and a "ct"
                // suffix, giving labels D1ct to D9ct.
                for (uint cnt = 1; cnt <= 9; cnt++)
                {
                    sdm.SubItems.Add(new ECDisplayElement(0x01140000u + cnt, 1, "00005D2C21FF", 2, string.Format("D{0}ct", cnt)));
                }
                dm.SubItems.Add(sdm);

                // Weekly lists have six entries, W1 to W6 for consumption and W1ct to W6ct for
                // cost.
                sdm = new ECDisplayElement(0x01150000u, 0, "", 0, ELTariff.GroupHistoricalWeeklyConsumption);
                for (uint cnt = 1; cnt <= 6; cnt++)
                {
                    sdm.SubItems.Add(new ECDisplayElement(0x01150000u + cnt, 1, "00005D2C1EFF", 2, string.Format("W{0}", cnt)));
                }
                dm.SubItems.Add(sdm);

                sdm = new ECDisplayElement(0x01160000u, 0, "", 0, ELTariff.GroupHistoricalWeeklyCost);
                for (uint cnt = 1; cnt <= 6; cnt++)
                {
                    sdm.SubItems.Add(new ECDisplayElement(0x01160000u + cnt, 1, "00005D2C22FF", 2, string.Format("W{0}ct", cnt)));
                }
                dm.SubItems.Add(sdm);

                // Month lists have fourteen entries, M1 to M14, so their ids run up to 0x0117000E
                // and 0x0118000E.
                sdm = new ECDisplayElement(0x01170000u, 0, "", 0, ELTariff.GroupHistoricalMonthConsumption);
                for (uint cnt = 1; cnt <= 14; cnt++)
                {
                    sdm.SubItems.Add(new ECDisplayElement(0x01170000u + cnt, 1, "00005D2C1EFF", 2, string.Format("M{0}", cnt)));
                }
                dm.SubItems.Add(sdm);

                sdm = new ECDisplayElement(0x01180000u, 0, "", 0, ELTariff.GroupHistoricalMonthCost);
                for (uint cnt = 1; cnt <= 14; cnt++)
                {
                    sdm.SubItems.Add(new ECDisplayElement(0x01180000u + cnt, 1, "00005D2C23FF", 2, string.Format("M{0}ct", cnt)));
                }
                dm.SubItems.Add(sdm);
            }

            // Bill estimation is always present and comes after the historical groups when those
            // are built.
            sdm = new ECDisplayElement(0x010E0000u, 0, "", 0, ELTariff.GroupBillEstimation);
            sdm.SubItems.Add(new ECDisplayElement(0x010E0001u, 3, "0080370000FF", 2, ELTariff.CurrentBillEstimate));
            sdm.SubItems.Add(new ECDisplayElement(0x010E0002u, 3, "0080370001FF", 2, ELTariff.PreviousBillEstimate));
            dm.SubItems.Add(sdm);

            // Current and future price groups are built only outside scroll mode; when pMode is
            // neither TOU nor TOUBlock both groups are still added but stay empty.
            if (!pIsScrollMode)
            {
                sdm = new ECDisplayElement(0x010F0000u, 0, "", 0, ELTariff.GroupCurrentImportPrice);
                if ((ENTariffOperatingMode)pMode == ENTariffOperatingMode.TOU)
                {
                    idm = new ECDisplayElement(0x01100100u, 0, "", 0, ELTariff.GroupCurrentImportTOUPrice);
                    // The loop counter is ushort so it can be passed as is to the six-argument
                    // constructor overload, and it is also added to the uint id, giving 0x01100101
                    // to 0x01100130 for rates 1 to 48.
                    for (ushort i = 1; i <= 48; i++)
                    {
                        idm.SubItems.Add(new ECDisplayElement(0x01100100u + i, 9000, "00003D0001FF", 2, i, string.Format("{0} - {1} {2}", ELTariff.CurrentImportPrice, ELTariff.Rate, i)));
                    }
                    sdm.SubItems.Add(idm);
                }
                if ((ENTariffOperatingMode)pMode == ENTariffOperatingMode.TOUBlock)
                {
                    // Block price sub-group numbers its 32 items with the same (blk - 1) * 4 +
                    // rate offset used for the block registers.
                    idm = new ECDisplayElement(0x01100200u, 0, "", 0, ELTariff.GroupCurrentBlockPrice);
                    for (uint blk = 1; blk <= 8; blk++)
                    {
                        for (uint rate = 1; rate <= 4; rate++)
                        {
                            // The same offset is cast to ushort for the extra argument, so block 2
                            // rate 3 gets id 0x01100207 and extra argument 7; all 32 items share
                            // one code string.
                            idm.SubItems.Add(new ECDisplayElement(0x01100200u + ((blk - 1) * 4) + rate, 9000, "00003D0001FF", 2, (ushort)(((blk - 1) * 4) + rate), string.Format("{0} - {1} {2} {3} {4}", ELTariff.CurrentImportPrice, ELTariff.Rate, blk, ELTariff.Block, rate)));
                        }
                    }
                    sdm.SubItems.Add(idm);
                }
                dm.SubItems.Add(sdm);

                // Future price uses the same code string and extra argument as the current price
                // and differs only by fourth argument 4 instead of 2.
                sdm = new ECDisplayElement(0x01100000u, 0, "", 0, ELTariff.GroupFutureImportPrice);
                if ((ENTariffOperatingMode)pMode == ENTariffOperatingMode.TOU)
                {
                    idm = new ECDisplayElement(0x01120100u, 0, "", 0, ELTariff.GroupFutureImportTOUPrice);
                    for (ushort i = 1; i <= 48; i++)
                    {
                        // TOU future prices use ids 0x01120101 to 0x01120130, mirroring the
                        // current price ids under 0x0112 instead of 0x0110.
                        idm.SubItems.Add(new ECDisplayElement(0x01120100u + i, 9000, "00003D0001FF", 4, i, string.Format("{0} - {1} {2}", ELTariff.FutureImportPrice, ELTariff.Rate, i)));
                    }
                    sdm.SubItems.Add(idm);
                }
                if ((ENTariffOperatingMode)pMode == ENTariffOperatingMode.TOUBlock)
                {
                    idm = new ECDisplayElement(0x01120200u, 0, "", 0, ELTariff.GroupFutureBlockPrice);
                    for (uint blk = 1; blk <= 8; blk++)
                    {
                        for (uint rate = 1; rate <= 4; rate++)
                        {
                            idm.SubItems.Add(new ECDisplayElement(0x01120200u + ((blk - 1) * 4) + rate, 9000, "00003D0001FF", 4, (ushort)(((blk - 1) * 4) + rate), string.Format("{0} - {1} {2} {3} {4}", ELTariff.FutureImportPrice, ELTariff.Rate, blk, ELTariff.Block, rate)));
                        }
                    }
                    sdm.SubItems.Add(idm);
                }
                dm.SubItems.Add(sdm);
            }

            // Payment mode reuses the available credit code string with fourth argument 2.
            sdm = new ECDisplayElement(0x01190000u, 0, "", 0, ELTariff.GroupPaymentMode);
            sdm.SubItems.Add(new ECDisplayElement(0x01190001u, 111, "0000130000FF", 2, ELTariff.PaymentMode));
            dm.SubItems.Add(sdm);

            // General category is always the second entry of the result.
            rv.Add(dm);

            // Monthly billing category is always added, but in scroll mode it holds only the
            // billing information group.
            dm = new ECDisplayElement(0x02000000u, 0, "", 0, ELTariff.CategoryMonthlyBilling);
            if (!pIsScrollMode)
            {
                if ((ENTariffOperatingMode)pMode == ENTariffOperatingMode.TOU)
                {
                    // Historical TOU registers for 13 months, built only in TOU mode and outside
                    // scroll mode.
                    sdm = new ECDisplayElement(0x02010000u, 0, "", 0, ELTariff.GroupHistTOURegMB);
                    for (uint mth = 1; mth <= 13; mth++)
                    {
                        // Month nodes are labelled H01 to H13 because {0:00} pads to two digits;
                        // node ids step by 0x100, so month 13 is 0x02010D00.
                        idm = new ECDisplayElement(0x02010000u + 0x100 * mth, 0, "", 0, string.Format("H{0:00}", mth));
                        // Within a month, rate items take low bytes 0x01 to 0x30 and the import
                        // total takes 0x31; the highest low byte used in a month is 0x59, so
                        // months never overlap.
                        for (uint rate = 1; rate <= 48; rate++)
                        {
                            idm.SubItems.Add(new ECDisplayElement(0x02010000u + 0x100 * mth + rate, 3, string.Format("01000108{0:X2}FF", rate), 2, string.Format("H{0:00}: {1} - {2} {3}", mth, ELTariff.ImportActiveEnergy, ELTariff.Rate, rate)));
                        }
                        idm.SubItems.Add(new ECDisplayElement(0x02010031u + 0x100 * mth, 3, "0100010800FF", 2, string.Format("H{0:00}: {1}", mth, ELTariff.ImportActiveEnergyTotal)));
                        // Export rates add rate to 0x31, giving low bytes 0x32 to 0x39; the export
                        // total is then placed at 0x3B.
                        for (uint rate = 1; rate <= 8; rate++)
                        {
                            idm.SubItems.Add(new ECDisplayElement(0x02010031u + 0x100 * mth + rate, 3, string.Format("01000208{0:X2}FF", rate), 2, string.Format("H{0:00}: {1} - {2} {3}", mth, ELTariff.ExportActiveEnergy, ELTariff.Rate, rate)));
                        }
                        idm.SubItems.Add(new ECDisplayElement(0x0201003Bu + 0x100 * mth, 3, "0100020800FF", 2, string.Format("H{0:00}: {1}", mth, ELTariff.ExportActiveEnergyTotal)));
                        // Each following block of four rates starts from the previous total's id:
                        // import reactive rates 0x3C to 0x3F with total 0x40, export reactive 0x41
                        // to 0x44 with total 0x45, import apparent 0x46 to 0x49 with total 0x4A,
                        // export apparent 0x4B to 0x4E with total 0x4F.
                        for (uint rate = 1; rate <= 4; rate++)
                        {
                            idm.SubItems.Add(new ECDisplayElement(0x0201003Bu + 0x100 * mth + rate, 3, string.Format("01000308{0:X2}FF", rate), 2, string.Format("H{0:00}: {1} - {2} {3}", mth, ELTariff.ImportReactiveEnergy, ELTariff.Rate, rate)));
                        }
                        idm.SubItems.Add(new ECDisplayElement(0x02010040u + 0x100 * mth, 3, "0100030800FF", 2, string.Format("H{0:00}: {1}", mth, ELTariff.ImportReactiveEnergyTotal)));
                        for (uint rate = 1; rate <= 4; rate++)
                        {
                            idm.SubItems.Add(new ECDisplayElement(0x02010040u + 0x100 * mth + rate, 3, string.Format("01000408{0:X2}FF", rate), 2, string.Format("H{0:00}: {1} - {2} {3}", mth, ELTariff.ExportReactiveEnergy, ELTariff.Rate, rate)));
                        }
                        idm.SubItems.Add(new ECDisplayElement(0x02010045u + 0x100 * mth, 3, "0100040800FF", 2, string.Format("H{0:00}: {1}", mth, ELTariff.ExportReactiveEnergyTotal)));
                        for (uint rate = 1; rate <= 4; rate++)
                        {
                            idm.SubItems.Add(new ECDisplayElement(0x02010045u + 0x100 * mth + rate, 3, string.Format("01000908{0:X2}FF", rate), 2, string.Format("H{0:00}: {1} - {2} {3}", mth, ELTariff.ImportApparentEnergy, ELTariff.Rate, rate)));
                        }
                        idm.SubItems.Add(new ECDisplayElement(0x0201004Au + 0x100 * mth, 3, "0100090800FF", 2, string.Format("H{0:00}: {1}", mth, ELTariff.ImportApparentEnergyTotal)));
                        for (uint rate = 1; rate <= 4; rate++)
                        {
                            idm.SubItems.Add(new ECDisplayElement(0x0201004Au + 0x100 * mth + rate, 3, string.Format("01000A08{0:X2}FF", rate), 2, string.Format("H{0:00}: {1} - {2} {3}", mth, ELTariff.ExportApparentEnergy, ELTariff.Rate, rate)));
                        }
                        idm.SubItems.Add(new ECDisplayElement(0x0201004Fu + 0x100 * mth, 3, "01000A0800FF", 2, string.Format("H{0:00}: {1}", mth, ELTariff.ExportApparentEnergyTotal)));
                        // Ten maximum demand entries follow at 0x50 to 0x59, in value-then-time
                        // pairs that share a code string and use fourth arguments 2 and 6, giving
                        // 88 items per month.
                        idm.SubItems.Add(new ECDisplayElement(0x02010050u + 0x100 * mth, 4, "0100010600FF", 2, string.Format("H{0:00}: {1}", mth, ELTariff.ImportActiveMaxDemandValueTotal)));
                        idm.SubItems.Add(new ECDisplayElement(0x02010051u + 0x100 * mth, 4, "0100010600FF", 6, string.Format("H{0:00}: {1}", mth, ELTariff.ImportActiveMaxDemandTimeTotal)));
                        idm.SubItems.Add(new ECDisplayElement(0x02010052u + 0x100 * mth, 4, "0100010601FF", 2, string.Format("H{0:00}: {1}", mth, ELTariff.ImportActiveMaxDemandValueRate1)));
                        idm.SubItems.Add(new ECDisplayElement(0x02010053u + 0x100 * mth, 4, "0100010601FF", 6, string.Format("H{0:00}: {1}", mth, ELTariff.ImportActiveMaxDemandTimeRate1)));
                        idm.SubItems.Add(new ECDisplayElement(0x02010054u + 0x100 * mth, 4, "0100010602FF", 2, string.Format("H{0:00}: {1}", mth, ELTariff.ImportActiveMaxDemandValueRate2)));
                        idm.SubItems.Add(new ECDisplayElement(0x02010055u + 0x100 * mth, 4, "0100010602FF", 6, string.Format("H{0:00}: {1}", mth, ELTariff.ImportActiveMaxDemandTimeRate2)));
                        idm.SubItems.Add(new ECDisplayElement(0x02010056u + 0x100 * mth, 4, "0100020600FF", 2, string.Format("H{0:00}: {1}", mth, ELTariff.ExportActiveMaxDemandValueTotal)));
                        idm.SubItems.Add(new ECDisplayElement(0x02010057u + 0x100 * mth, 4, "0100020600FF", 6, string.Format("H{0:00}: {1}", mth, ELTariff.ExportActiveMaxDemandTimeTotal)));
                        idm.SubItems.Add(new ECDisplayElement(0x02010058u + 0x100 * mth, 4, "0100040600FF", 2, string.Format("H{0:00}: {1}", mth, ELTariff.ExportReactiveMaxDemandValue)));
                        idm.SubItems.Add(new ECDisplayElement(0x02010059u + 0x100 * mth, 4, "0100040600FF", 6, string.Format("H{0:00}: {1}", mth, ELTariff.ExportReactiveMaxDemandTime)));
                        sdm.SubItems.Add(idm);
                    }
                    dm.SubItems.Add(sdm);
                }
                if ((ENTariffOperatingMode)pMode == ENTariffOperatingMode.TOUBlock)
                {
                    // Historical block registers for 13 months in TOUBlock mode, each month
                    // holding the 32 block and rate items.
                    sdm = new ECDisplayElement(0x02020000u, 0, "", 0, ELTariff.GroupHistBlockRegMB);
                    for (uint mth = 1; mth <= 13; mth++)
                    {
                        idm = new ECDisplayElement(0x02020000u + 0x100 * mth, 0, "", 0, string.Format("H{0:00}", mth));
                        for (uint blk = 1; blk <= 8; blk++)
                        {
                            for (uint rate = 1; rate <= 4; rate++)
                            {
                                // Id adds the month offset to the block and rate offset, so month
                                // 1 block 8 rate 4 is 0x02020120; code strings and labels repeat
                                // the live block register layout with an H prefix.
                                idm.SubItems.Add(new ECDisplayElement(0x02020000u + 0x100 * mth + ((blk - 1) * 4) + rate, 3, string.Format("01{0:X2}0108{1:X2}FF", rate, blk), 2, string.Format("H{0:00}: {1} - {2} {3} {4} {5}", mth, ELTariff.Import, ELTariff.Rate, blk, ELTariff.Block, rate)));
                            }
                        }
                        sdm.SubItems.Add(idm);
                    }
                    dm.SubItems.Add(sdm);
                }
                // Historical financial data for 13 months, built in every operating mode outside
                // scroll mode.
                sdm = new ECDisplayElement(0x02030000u, 0, "", 0, ELTariff.GroupHistFinancial);
                for (uint mth = 1; mth <= 13; mth++)
                {
                    idm = new ECDisplayElement(0x02030000u + 0x100 * mth, 0, "", 0, string.Format("H{0:00}", mth));
                    // All fourteen items of a month share one code string and are separated only
                    // by their fourth argument and label, with ids 0x01 to 0x0E above the month
                    // base.
                    idm.SubItems.Add(new ECDisplayElement(0x02030001u + 0x100 * mth, 7, "0000620102FF", 5, string.Format("H{0:00}: {1}", mth, ELTariff.AvailableCredit)));
                    idm.SubItems.Add(new ECDisplayElement(0x02030002u + 0x100 * mth, 7, "0000620102FF", 2, string.Format("H{0:00}: {1}", mth, ELTariff.RemainingEmergencyCredit)));
                    idm.SubItems.Add(new ECDisplayElement(0x02030003u + 0x100 * mth, 7, "0000620102FF", 8, string.Format("H{0:00}: {1}", mth, ELTariff.AggregatedDebt)));
                    idm.SubItems.Add(new ECDisplayElement(0x02030004u + 0x100 * mth, 7, "0000620102FF", 10, string.Format("H{0:00}: {1}", mth, ELTariff.Debt1LastPaymentDate)));
                    idm.SubItems.Add(new ECDisplayElement(0x02030005u + 0x100 * mth, 7, "0000620102FF", 11, string.Format("H{0:00}: {1}", mth, ELTariff.Debt1LastPaymentAmount)));
                    idm.SubItems.Add(new ECDisplayElement(0x02030006u + 0x100 * mth, 7, "0000620102FF", 12, string.Format("H{0:00}: {1}", mth, ELTariff.Debt1AmountRemaining)));
                    idm.SubItems.Add(new ECDisplayElement(0x02030007u + 0x100 * mth, 7, "0000620102FF", 5, string.Format("H{0:00}: {1}", mth, ELTariff.Debt2LastPaymentDate)));
                    idm.SubItems.Add(new ECDisplayElement(0x02030008u + 0x100 * mth, 7, "0000620102FF", 2, string.Format("H{0:00}: {1}", mth, ELTariff.Debt2LastPaymentAmount)));
                    idm.SubItems.Add(new ECDisplayElement(0x02030009u + 0x100 * mth, 7, "0000620102FF", 8, string.Format("H{0:00}: {1}", mth, ELTariff.Debt2AmountRemaining)));
                    idm.SubItems.Add(new ECDisplayElement(0x0203000Au + 0x100 * mth, 7, "0000620102FF", 5, string.Format("H{0:00}: {1}", mth, ELTariff.Debt3LastPaymentDate)));
                    idm.SubItems.Add(new ECDisplayElement(0x0203000Bu + 0x100 * mth, 7, "0000620102FF", 2, string.Format("H{0:00}: {1}", mth, ELTariff.Debt3LastPaymentAmount)));
                    idm.SubItems.Add(new ECDisplayElement(0x0203000Cu + 0x100 * mth, 7, "0000620102FF", 8, string.Format("H{0:00}: {1}", mth, ELTariff.Debt3AmountRemaining)));
                    idm.SubItems.Add(new ECDisplayElement(0x0203000Du + 0x100 * mth, 7, "0000620102FF", 8, string.Format("H{0:00}: {1}", mth, ELTariff.AccumulatedDebt)));
                    idm.SubItems.Add(new ECDisplayElement(0x0203000Eu + 0x100 * mth, 7, "0000620102FF", 2, string.Format("H{0:00}: {1}", mth, ELTariff.MeterBalance)));
                    sdm.SubItems.Add(idm);
                }
                dm.SubItems.Add(sdm);
            }

            // Billing information is kept in scroll mode, so the monthly category is never empty.
            sdm = new ECDisplayElement(0x02040000u, 0, "", 0, ELTariff.GroupBillingInfo);
            sdm.SubItems.Add(new ECDisplayElement(0x02040001u, 3, "0100000900FF", 2, ELTariff.LastReset));
            dm.SubItems.Add(sdm);

            // Monthly billing is always the third entry of the result.
            rv.Add(dm);

            // Daily billing category exists only outside scroll mode, which is why scroll mode
            // returns four categories instead of five.
            if (!pIsScrollMode)
            {
                dm = new ECDisplayElement(0x03000000u, 0, "", 0, ELTariff.CategoryDailyBilling);

                if ((ENTariffOperatingMode)pMode == ENTariffOperatingMode.TOU)
                {
                    // Historical TOU registers for 31 days, following the monthly layout with a
                    // 0x03 category byte.
                    sdm = new ECDisplayElement(0x03010000u, 0, "", 0, ELTariff.GroupHistTOURegDB);
                    for (uint dy = 1; dy <= 31; dy++)
                    {
                        // Day nodes are labelled D01 to D31, and day 31 has id 0x03011F00.
                        idm = new ECDisplayElement(0x03010000u + 0x100 * dy, 0, "", 0, string.Format("D{0:00}", dy));
                        for (uint rate = 1; rate <= 48; rate++)
                        {
                            idm.SubItems.Add(new ECDisplayElement(0x03010000u + 0x100 * dy + rate, 3, string.Format("01000108{0:X2}FF", rate), 2, string.Format("D{0:00}: {1} - {2} {3}", dy, ELTariff.ImportActiveEnergy, ELTariff.Rate, rate)));
                        }
                        // Rate and total ids within a day follow the same low-byte layout as the
                        // monthly TOU nodes, from 0x01 up to 0x4F.
                        idm.SubItems.Add(new ECDisplayElement(0x03010031u + 0x100 * dy, 3, "0100010800FF", 2, string.Format("D{0:00}: {1}", dy, ELTariff.ImportActiveEnergyTotal)));
                        for (uint rate = 1; rate <= 8; rate++)
                        {
                            idm.SubItems.Add(new ECDisplayElement(0x03010031u + 0x100 * dy + rate, 3, string.Format("01000208{0:X2}FF", rate), 2, string.Format("D{0:00}: {1} - {2} {3}", dy, ELTariff.ExportActiveEnergy, ELTariff.Rate, rate)));
                        }
                        idm.SubItems.Add(new ECDisplayElement(0x0301003Bu + 0x100 * dy, 3, "0100020800FF", 2, string.Format("D{0:00}: {1}", dy, ELTariff.ExportActiveEnergyTotal)));
                        for (uint rate = 1; rate <= 4; rate++)
                        {
                            idm.SubItems.Add(new ECDisplayElement(0x0301003Bu + 0x100 * dy + rate, 3, string.Format("01000308{0:X2}FF", rate), 2, string.Format("D{0:00}: {1} - {2} {3}", dy, ELTariff.ImportReactiveEnergy, ELTariff.Rate, rate)));
                        }
                        idm.SubItems.Add(new ECDisplayElement(0x03010040u + 0x100 * dy, 3, "0100030800FF", 2, string.Format("D{0:00}: {1}", dy, ELTariff.ImportReactiveEnergyTotal)));
                        for (uint rate = 1; rate <= 4; rate++)
                        {
                            idm.SubItems.Add(new ECDisplayElement(0x03010040u + 0x100 * dy + rate, 3, string.Format("01000408{0:X2}FF", rate), 2, string.Format("D{0:00}: {1} - {2} {3}", dy, ELTariff.ExportReactiveEnergy, ELTariff.Rate, rate)));
                        }
                        idm.SubItems.Add(new ECDisplayElement(0x03010045u + 0x100 * dy, 3, "0100040800FF", 2, string.Format("D{0:00}: {1}", dy, ELTariff.ExportReactiveEnergyTotal)));
                        for (uint rate = 1; rate <= 4; rate++)
                        {
                            idm.SubItems.Add(new ECDisplayElement(0x03010045u + 0x100 * dy + rate, 3, string.Format("01000908{0:X2}FF", rate), 2, string.Format("D{0:00}: {1} - {2} {3}", dy, ELTariff.ImportApparentEnergy, ELTariff.Rate, rate)));
                        }
                        idm.SubItems.Add(new ECDisplayElement(0x0301004Au + 0x100 * dy, 3, "0100090800FF", 2, string.Format("D{0:00}: {1}", dy, ELTariff.ImportApparentEnergyTotal)));
                        for (uint rate = 1; rate <= 4; rate++)
                        {
                            idm.SubItems.Add(new ECDisplayElement(0x0301004Au + 0x100 * dy + rate, 3, string.Format("01000A08{0:X2}FF", rate), 2, string.Format("D{0:00}: {1} - {2} {3}", dy, ELTariff.ExportApparentEnergy, ELTariff.Rate, rate)));
                        }
                        idm.SubItems.Add(new ECDisplayElement(0x0301004Fu + 0x100 * dy, 3, "01000A0800FF", 2, string.Format("D{0:00}: {1}", dy, ELTariff.ExportApparentEnergyTotal)));
                        // Daily nodes carry twelve maximum demand entries at 0x50 to 0x5B, two
                        // more than the monthly nodes, giving 90 items per day; the highest low
                        // byte is 0x5B, so days never overlap.
                        idm.SubItems.Add(new ECDisplayElement(0x03010050u + 0x100 * dy, 4, "0100010600FF", 2, string.Format("D{0:00}: {1}", dy, ELTariff.ImportActiveMaxDemandValueTotal)));
                        idm.SubItems.Add(new ECDisplayElement(0x03010051u + 0x100 * dy, 4, "0100010600FF", 6, string.Format("D{0:00}: {1}", dy, ELTariff.ImportActiveMaxDemandTimeTotal)));
                        idm.SubItems.Add(new ECDisplayElement(0x03010052u + 0x100 * dy, 4, "0100010601FF", 2, string.Format("D{0:00}: {1}", dy, ELTariff.ImportActiveMaxDemandValueRate1)));
                        idm.SubItems.Add(new ECDisplayElement(0x03010053u + 0x100 * dy, 4, "0100010601FF", 6, string.Format("D{0:00}: {1}", dy, ELTariff.ImportActiveMaxDemandTimeRate1)));
                        idm.SubItems.Add(new ECDisplayElement(0x03010054u + 0x100 * dy, 4, "0100010602FF", 2, string.Format("D{0:00}: {1}", dy, ELTariff.ImportActiveMaxDemandValueRate2)));
                        idm.SubItems.Add(new ECDisplayElement(0x03010055u + 0x100 * dy, 4, "0100010602FF", 6, string.Format("D{0:00}: {1}", dy, ELTariff.ImportActiveMaxDemandTimeRate2)));
                        idm.SubItems.Add(new ECDisplayElement(0x03010056u + 0x100 * dy, 4, "0100020603FF", 2, string.Format("D{0:00}: {1}", dy, ELTariff.ExportActiveMaxDemandValueTotal)));
                        idm.SubItems.Add(new ECDisplayElement(0x03010057u + 0x100 * dy, 4, "0100020603FF", 6, string.Format("D{0:00}: {1}", dy, ELTariff.ExportActiveMaxDemandTimeTotal)));
                        idm.SubItems.Add(new ECDisplayElement(0x03010058u + 0x100 * dy, 4, "0100030600FF", 2, string.Format("D{0:00}: {1}", dy, ELTariff.ImportReactiveMaxDemandValue)));
                        idm.SubItems.Add(new ECDisplayElement(0x03010059u + 0x100 * dy, 4, "0100030600FF", 6, string.Format("D{0:00}: {1}", dy, ELTariff.ImportReactiveMaxDemandTime)));
                        idm.SubItems.Add(new ECDisplayElement(0x0301005Au + 0x100 * dy, 4, "0100040600FF", 2, string.Format("D{0:00}: {1}", dy, ELTariff.ExportReactiveMaxDemandValue)));
                        idm.SubItems.Add(new ECDisplayElement(0x0301005Bu + 0x100 * dy, 4, "0100040600FF", 6, string.Format("D{0:00}: {1}", dy, ELTariff.ExportReactiveMaxDemandTime)));
                        sdm.SubItems.Add(idm);
                    }
                    dm.SubItems.Add(sdm);
                }
                if ((ENTariffOperatingMode)pMode == ENTariffOperatingMode.TOUBlock)
                {
                    // Historical block registers for 31 days in TOUBlock mode, with the same
                    // 32-item block and rate layout per day.
                    sdm = new ECDisplayElement(0x03020000u, 0, "", 0, ELTariff.GroupHistBlockRegDB);
                    for (uint dy = 1; dy <= 31; dy++)
                    {
                        idm = new ECDisplayElement(0x03020000u + 0x100 * dy, 0, "", 0, string.Format("D{0:00}", dy));
                        for (uint blk = 1; blk <= 8; blk++)
                        {
                            for (uint rate = 1; rate <= 4; rate++)
                            {
                                // Day 31, block 8, rate 4 gives 0x03020000 + 0x1F00 + 0x20 =
                                // 0x03021F20.
                                idm.SubItems.Add(new ECDisplayElement(0x03020000u + 0x100 * dy + ((blk - 1) * 4) + rate, 3, string.Format("01{0:X2}0108{1:X2}FF", rate, blk), 2, string.Format("D{0:00}: {1} - {2} {3} {4} {5}", dy, ELTariff.Import, ELTariff.Rate, blk, ELTariff.Block, rate)));
                            }
                        }
                        sdm.SubItems.Add(idm);
                    }
                    dm.SubItems.Add(sdm);
                }
                // Daily financial data for 31 days, in every operating mode.
                sdm = new ECDisplayElement(0x03030000u, 0, "", 0, ELTariff.GroupHistFinancial);
                for (uint dy = 1; dy <= 31; dy++)
                {
                    // Day nodes here are labelled with an H prefix, H01 to H31, and their items
                    // carry the same prefix.
                    idm = new ECDisplayElement(0x03030000u + 0x100 * dy, 0, "", 0, string.Format("H{0:00}", dy));
                    // Twelve items per day share one code string; the fourth argument and label
                    // separate them, and accumulated debt uses fourth argument -3.
                    idm.SubItems.Add(new ECDisplayElement(0x03030001u + 0x100 * dy, 7, "0000620202FF", 5, string.Format("H{0:00}: {1}", dy, ELTariff.AvailableCredit)));
                    idm.SubItems.Add(new ECDisplayElement(0x03030002u + 0x100 * dy, 7, "0000620202FF", -3, string.Format("H{0:00}: {1}", dy, ELTariff.AccumulatedDebt)));
                    idm.SubItems.Add(new ECDisplayElement(0x03030003u + 0x100 * dy, 7, "0000620202FF", 2, string.Format("H{0:00}: {1}", dy, ELTariff.RemainingEmergencyCredit)));
                    idm.SubItems.Add(new ECDisplayElement(0x03030004u + 0x100 * dy, 7, "0000620202FF", 12, string.Format("H{0:00}: {1}", dy, ELTariff.Debt1AmountRemaining)));
                    idm.SubItems.Add(new ECDisplayElement(0x03030005u + 0x100 * dy, 7, "0000620202FF", 5, string.Format("H{0:00}: {1}", dy, ELTariff.Debt1Rate)));
                    idm.SubItems.Add(new ECDisplayElement(0x03030006u + 0x100 * dy, 7, "0000620202FF", 12, string.Format("H{0:00}: {1}", dy, ELTariff.Debt2AmountRemaining)));
                    idm.SubItems.Add(new ECDisplayElement(0x03030007u + 0x100 * dy, 7, "0000620202FF", 5, string.Format("H{0:00}: {1}", dy, ELTariff.Debt2Rate)));
                    idm.SubItems.Add(new ECDisplayElement(0x03030008u + 0x100 * dy, 7, "0000620202FF", 12, string.Format("H{0:00}: {1}", dy, ELTariff.Debt3AmountRemaining)));
                    idm.SubItems.Add(new ECDisplayElement(0x03030009u + 0x100 * dy, 7, "0000620202FF", 13, string.Format("H{0:00}: {1}", dy, ELTariff.Debt3Rate)));
                    idm.SubItems.Add(new ECDisplayElement(0x0303000Au + 0x100 * dy, 7, "0000620202FF", 8, string.Format("H{0:00}: {1}", dy, ELTariff.EmergencyCreditState)));
                    idm.SubItems.Add(new ECDisplayElement(0x0303000Bu + 0x100 * dy, 7, "0000620202FF", 3, string.Format("H{0:00}: {1}", dy, ELTariff.ContactorStatus)));
                    idm.SubItems.Add(new ECDisplayElement(0x0303000Cu + 0x100 * dy, 7, "0000620202FF", 2, string.Format("H{0:00}: {1}", dy, ELTariff.MeterBalance)));
                    sdm.SubItems.Add(idm);
                }
                dm.SubItems.Add(sdm);

                // Daily billing, when built, becomes the fourth entry, ahead of the utility menu.
                rv.Add(dm);
            }

            // Utility menu is always the last entry of the result.
            dm = new ECDisplayElement(0x05000000u, 0, "", 0, ELTariff.CategoryUtilityMenu);
            sdm = new ECDisplayElement(0x05010000u, 0, "", 0, ELTariff.GroupAverageValues);
            // Average frequency, voltage, current and time items are kept in scroll mode.
            sdm.SubItems.Add(new ECDisplayElement(0x05010001u, 3, "01000E1800FF", 2, ELTariff.AverageLineFrequency));
            sdm.SubItems.Add(new ECDisplayElement(0x05010002u, 3, "0100201800FF", 2, ELTariff.AverageVoltage));
            sdm.SubItems.Add(new ECDisplayElement(0x05010003u, 3, "01001F1800FF", 2, ELTariff.AverageCurrent));
            sdm.SubItems.Add(new ECDisplayElement(0x05010004u, 3, "0100000802FF", 2, ELTariff.AverageTime));
            dm.SubItems.Add(sdm);

            // Instrumentation holds eight live measurement items with ids 0x05020001 to
            // 0x05020008.
            sdm = new ECDisplayElement(0x05020000u, 0, "", 0, ELTariff.GroupInstrumentation);
            sdm.SubItems.Add(new ECDisplayElement(0x05020001u, 3, "0100200700FF", 2, ELTariff.InstantaneousVoltage));
            sdm.SubItems.Add(new ECDisplayElement(0x05020002u, 3, "01001F0700FF", 2, ELTariff.InstantaneousCurrent));
            sdm.SubItems.Add(new ECDisplayElement(0x05020003u, 3, "01000F0700FF", 2, ELTariff.ActivePower));
            sdm.SubItems.Add(new ECDisplayElement(0x05020004u, 3, "0100820700FF", 2, ELTariff.ReactivePower));
            sdm.SubItems.Add(new ECDisplayElement(0x05020005u, 3, "0100090700FF", 2, ELTariff.ApparentPower));
            sdm.SubItems.Add(new ECDisplayElement(0x05020006u, 3, "0100510700FF", 2, ELTariff.PhaseAngle));
            sdm.SubItems.Add(new ECDisplayElement(0x05020007u, 3, "01000D0700FF", 2, ELTariff.PowerFactortotal));
            sdm.SubItems.Add(new ECDisplayElement(0x05020008u, 3, "01000E0700FF", 2, ELTariff.LineFrequency));
            dm.SubItems.Add(sdm);

            // Current and last demand for each direction share a code string and differ by fourth
            // argument 2 or 3.
            sdm = new ECDisplayElement(0x05030000u, 0, "", 0, ELTariff.GroupRisingDemand);
            sdm.SubItems.Add(new ECDisplayElement(0x05030001u, 5, "0100010400FF", 2, ELTariff.ImportActiveDemandCurrent));
            sdm.SubItems.Add(new ECDisplayElement(0x05030002u, 5, "0100020400FF", 2, ELTariff.ExportActiveDemandCurrent));
            sdm.SubItems.Add(new ECDisplayElement(0x05030003u, 5, "0100010400FF", 3, ELTariff.ImportActiveDemandLast));
            sdm.SubItems.Add(new ECDisplayElement(0x05030004u, 5, "0100020400FF", 3, ELTariff.ExportActiveDemandLast));
            dm.SubItems.Add(sdm);

            // Contactor status is the only item built with second argument 70.
            sdm = new ECDisplayElement(0x05060000u, 0, "", 0, ELTariff.GroupContactor);
            sdm.SubItems.Add(new ECDisplayElement(0x05060001u, 70, "000060030AFF", 2, ELTariff.ContactorStatus));
            dm.SubItems.Add(sdm);

            // This identification group sits under the utility menu, apart from the general
            // identification group, and lists firmware versions and checksums; its ids skip 5 and
            // 6.
            sdm = new ECDisplayElement(0x05070000u, 0, "", 0, ELTariff.GroupIdentification);
            sdm.SubItems.Add(new ECDisplayElement(0x05070001u, 1, "0102000200FF", 2, ELTariff.ACORFWversion));
            sdm.SubItems.Add(new ECDisplayElement(0x05070002u, 1, "0101000200FF", 2, ELTariff.MCORFWversion));
            sdm.SubItems.Add(new ECDisplayElement(0x05070003u, 1, "0103000200FF", 2, ELTariff.BOOTFWversion));
            sdm.SubItems.Add(new ECDisplayElement(0x05070004u, 1, "0100000208FF", 2, ELTariff.MCORFWchecksum));
            sdm.SubItems.Add(new ECDisplayElement(0x05070007u, 1, "0080150000FF", 2, ELTariff.ACORFWChecksum));
            dm.SubItems.Add(sdm);

            // Status, live tariff and dial test groups are built only outside scroll mode.
            if (!pIsScrollMode)
            {
                // Status holds two list nodes, each with its own second-level id and code string,
                // and each node is also a selectable item rather than only a heading.
                sdm = new ECDisplayElement(0x05090000u, 0, "", 0, ELTariff.GroupStatus);
                idm = new ECDisplayElement(0x05090001u, 3, "0000616100FF", 2, ELTariff.Errorcode);
                // 0x200 iterations add 512 children labelled CODE 0 to CODE 511 in decimal.
                for (uint cde = 0; cde < 0x200; cde++)
                {
                    idm.SubItems.Add(new ECDisplayElement(0x05090101u, 3, "0000616100FF", 2, string.Format("CODE {0}", cde)));
                }
                sdm.SubItems.Add(idm);
                // Alarm code list is built the same way as the error code list, with 512 children
                // of its own.
                idm = new ECDisplayElement(0x05090002u, 3, "0000616200FF", 2, ELTariff.Alarmcode);
                for (uint cde = 0; cde < 0x200; cde++)
                {
                    idm.SubItems.Add(new ECDisplayElement(0x05090201u, 3, "0000616200FF", 2, string.Format("CODE {0}", cde)));
                }
                sdm.SubItems.Add(idm);
                dm.SubItems.Add(sdm);

                // Live tariff group is added with no items.
                sdm = new ECDisplayElement(0x050A0000u, 0, "", 0, ELTariff.GroupLiveTariff);
                dm.SubItems.Add(sdm);

                // Dial test lists six energy totals that reuse code strings from the general total
                // registers, without the Q1 to Q4 registers.
                sdm = new ECDisplayElement(0x050B0000u, 0, "", 0, ELTariff.GroupDialTest);
                sdm.SubItems.Add(new ECDisplayElement(0x050B0001u, 3, "0100010800FF", 2, ELTariff.ImportActiveEnergy));
                sdm.SubItems.Add(new ECDisplayElement(0x050B0002u, 3, "0100020800FF", 2, ELTariff.ExportActiveEnergy));
                sdm.SubItems.Add(new ECDisplayElement(0x050B0003u, 3, "0100030800FF", 2, ELTariff.ImportReactiveEnergy));
                sdm.SubItems.Add(new ECDisplayElement(0x050B0004u, 3, "0100040800FF", 2, ELTariff.ExportReactiveEnergy));
                sdm.SubItems.Add(new ECDisplayElement(0x050B0005u, 3, "0100090800FF", 2, ELTariff.ImportApparentEnergy));
                sdm.SubItems.Add(new ECDisplayElement(0x050B0006u, 3, "01000A0800FF", 2, ELTariff.ExportApparentEnergy));
                dm.SubItems.Add(sdm);
            }

            // Engineer group always carries the two module firmware items; their ids use the
            // 0x0507 group prefix instead of 0x050C, and they share one code string while
            // differing by fourth argument 2 or -1.
            sdm = new ECDisplayElement(0x050C0000u, 0, "", 0, ELTariff.GroupEngineer);
            sdm.SubItems.Add(new ECDisplayElement(0x05070005u, 1, "0080040300FF", 2, ELTariff.ModVersion));
            sdm.SubItems.Add(new ECDisplayElement(0x05070006u, 1, "0080040300FF", -1, ELTariff.MODFW));

            // Outside scroll mode the engineer group gains six sub-groups in the order WAN status,
            // hub ID, two IHD status groups, gas mirror status and signal strength.
            if (!pIsScrollMode)
            {
                // WAN status items step the last byte pair of a shared code prefix, and the jump
                // from F402 to F404 sits between ids 0x050C0103 and 0x050C0104.
                idm = new ECDisplayElement(0x050C0100u, 0, "", 0, ELTariff.GroupWANStatus);
                idm.SubItems.Add(new ECDisplayElement(0x050C0101u, 1, "00008080F400", 2, ELTariff.HomeNetwork));
                idm.SubItems.Add(new ECDisplayElement(0x050C0102u, 1, "00008080F401", 2, ELTariff.CurrentConnectedNetID));
                idm.SubItems.Add(new ECDisplayElement(0x050C0103u, 1, "00008080F402", 2, ELTariff.RSSICurrent));
                idm.SubItems.Add(new ECDisplayElement(0x050C0104u, 1, "00008080F404", 2, ELTariff.LastDLMSSessionTime));
                idm.SubItems.Add(new ECDisplayElement(0x050C0105u, 1, "00008080F405", 2, ELTariff.GPRSMode));
                idm.SubItems.Add(new ECDisplayElement(0x050C0106u, 1, "00008080F406", 2, ELTariff.GPRSStatus));
                sdm.SubItems.Add(idm);

                // Hub ID items step the last byte pair from F500 to F504.
                idm = new ECDisplayElement(0x050C0200u, 0, "", 0, ELTariff.GroupHubID);
                idm.SubItems.Add(new ECDisplayElement(0x050C0201u, 1, "00008080F500", 2, ELTariff.AM110RIMEI));
                idm.SubItems.Add(new ECDisplayElement(0x050C0202u, 1, "00008080F501", 2, ELTariff.AM110RIMSI));
                idm.SubItems.Add(new ECDisplayElement(0x050C0203u, 1, "00008080F502", 2, ELTariff.AM110RPANID));
                idm.SubItems.Add(new ECDisplayElement(0x050C0204u, 1, "00008080F503", 2, ELTariff.CurrentEXTPANID));
                idm.SubItems.Add(new ECDisplayElement(0x050C0205u, 1, "00008080F504", 2, ELTariff.AM110RMACAddress));
                sdm.SubItems.Add(idm);

                // ELTariff strings are used as format templates here: string.Format puts the IHD
                // number in place of {0}, and returns the text unchanged when it has no
                // placeholder.
                idm = new ECDisplayElement(0x050C0300u, 0, "", 0, string.Format(ELTariff.GroupIHDStatus, 1));
                idm.SubItems.Add(new ECDisplayElement(0x050C0301u, 1, "00008080F600", 2, string.Format(ELTariff.IHDMACAddress, 1)));
                idm.SubItems.Add(new ECDisplayElement(0x050C0302u, 1, "00008080F601", 2, string.Format(ELTariff.IHDCurrentStatus, 1)));
                idm.SubItems.Add(new ECDisplayElement(0x050C0303u, 1, "00008080F602", 2, string.Format(ELTariff.IHDLastReportedTime, 1)));
                idm.SubItems.Add(new ECDisplayElement(0x050C0304u, 1, "00008080F603", 2, string.Format(ELTariff.IHDRSSI, 1)));
                sdm.SubItems.Add(idm);

                // Second IHD block repeats the first with number 2, ids under 0x050C0400 and code
                // strings under F7 instead of F6.
                idm = new ECDisplayElement(0x050C0400u, 0, "", 0, string.Format(ELTariff.GroupIHDStatus, 2));
                idm.SubItems.Add(new ECDisplayElement(0x050C0401u, 1, "00008080F700", 2, string.Format(ELTariff.IHDMACAddress, 2)));
                idm.SubItems.Add(new ECDisplayElement(0x050C0402u, 1, "00008080F701", 2, string.Format(ELTariff.IHDCurrentStatus, 2)));
                idm.SubItems.Add(new ECDisplayElement(0x050C0403u, 1, "00008080F702", 2, string.Format(ELTariff.IHDLastReportedTime, 2)));
                idm.SubItems.Add(new ECDisplayElement(0x050C0404u, 1, "00008080F703", 2, string.Format(ELTariff.IHDRSSI, 2)));
                sdm.SubItems.Add(idm);

                // Gas mirror items step the last byte pair, but MSN (id 0x050C0505) uses F80B and
                // mirror status (id 0x050C0506) uses F80A.
                idm = new ECDisplayElement(0x050C0500u, 0, "", 0, ELTariff.GroupGasMirrorStatus);
                idm.SubItems.Add(new ECDisplayElement(0x050C0501u, 1, "00008080F800", 2, ELTariff.GasMeterMACAddress));
                idm.SubItems.Add(new ECDisplayElement(0x050C0502u, 1, "00008080F801", 2, ELTariff.GasMeterCurrentStatus));
                idm.SubItems.Add(new ECDisplayElement(0x050C0503u, 1, "00008080F802", 2, ELTariff.GasMeterLastReportedTime));
                idm.SubItems.Add(new ECDisplayElement(0x050C0504u, 1, "00008080F803", 2, ELTariff.GasMeterRSSI));
                idm.SubItems.Add(new ECDisplayElement(0x050C0505u, 1, "00008080F80B", 2, ELTariff.GasMeterMSN));
                idm.SubItems.Add(new ECDisplayElement(0x050C0506u, 1, "00008080F80A", 2, ELTariff.GasMeterMirrorStatus));
                sdm.SubItems.Add(idm);

                // Signal strength sub-group holds separate HAN and WAN entries.
                idm = new ECDisplayElement(0x050C0600u, 0, "", 0, ELTariff.GroupSignalStrength);
                idm.SubItems.Add(new ECDisplayElement(0x050C0601u, 1, "0080030001FF", 2, ELTariff.HANSignalStrength));
                idm.SubItems.Add(new ECDisplayElement(0x050C0602u, 1, "0080030002FF", 2, ELTariff.WANSignalStrength));
                sdm.SubItems.Add(idm);
            }
            // Engineer group is attached last, after its optional sub-groups, so in scroll mode it
            // holds only the two firmware items.
            dm.SubItems.Add(sdm);
            rv.Add(dm);

            // The returned list and every node in it are new objects, so callers may change the
            // tree without affecting other calls.
            return rv;
        }
    }

    #endregion

}
