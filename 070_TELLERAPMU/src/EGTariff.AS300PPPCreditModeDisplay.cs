/*
 * Builds and returns a tree of display elements for a meter: top-level categories hold groups,
 * groups hold leaf entries or further subgroups, and every node carries a node id, a COSEM class,
 * a logical name as twelve hex digits, an attribute index and a label. Grouping nodes always use
 * class UNINITIALISED, an empty name and LOGICAL_NAME, while leaves name the object and attribute
 * to read. pMode chooses between per-rate TOU registers and rate-by-block registers. pIsScrollMode
 * drops history, price tables, status codes, dial test, WAN/HAN data and the whole daily billing
 * category. Each call builds new objects and touches no shared state.
 */
using System;
using System.Collections.Generic;

using TELLERA.PMU;

namespace TELLERA.PMU
{
    /// <summary>
    /// This class will be used to group/list the CLASSES INTO CATEGORIES OF DISPLAY
    /// </summary>
    public static partial class EGTariff
    {
        #region GetAS300PPPCreditModeDisplayElements
        /// <summary>
        /// Returns three categories when pIsScrollMode is true (general, monthly billing, utility
        /// menu) and four otherwise, with daily billing third. pMode only changes the result when
        /// it equals TOU or TOUBlock. Any other value gets neither the per-rate nor the per-block
        /// groups, but the groups common to both modes are still built, and the price groups that
        /// normally hold mode-specific subgroups are then attached with no children.
        /// </summary>
        public static List<IEDisplayElement> GetAS300PPPCreditModeDisplayElements(ENTariffOperatingMode pMode, bool pIsScrollMode)
        {
            // Holds only the top-level category nodes. Everything else is reached through their
            // SubItems, so a group that is never added to a category's SubItems does not appear in
            // the result.
            List<IEDisplayElement> list = new List<IEDisplayElement>();
            // ic holds the category being filled, ib the group inside it, idi a subgroup inside
            // ib. All three are reassigned many times, so each node has to be added to its parent
            // before its variable is overwritten; otherwise the node and everything under it is
            // lost from the tree.
            IEDisplayElement ic;
            IEDisplayElement idi;
            IEDisplayElement ib;
            //Tariff Category
            ic = new ECDisplayElement((uint)MeterNodeTypes.NodeCategory, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.CategoryGeneral);
            //Time And Date
            ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup1, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupTimeDate);
            // The time and the date are separate DATA objects, each read at DataClass.VALUE.
            // NodeGroup1Attrib1 and Attrib2 give them their own ids under the NodeGroup1 header.
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup1Attrib1, (int)COSEMClasses.DATA, "0100000901FF", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.CurrentLocalTime));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup1Attrib2, (int)COSEMClasses.DATA, "0100000902FF", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.CurrentLocalDate));
            // The time/date group is attached only after both children are added. From here on, ib
            // is free to hold the next group.
            ic.SubItems.Add(ib);

            // Ten energy totals, each a REGISTER read at Register.VALUE. Node ids come from the
            // named constants NodeGroup2Attrib1 to Attrib10, not from arithmetic.
            ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup2, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupTotalRegisters);
            // Across this group the logical names differ only in their second byte (hex digits
            // three and four), which runs 01 to 0A in the same order as the labels. For example,
            // ExportApparentEnergy reads "01000A0800FF".
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup2Attrib1, (int)COSEMClasses.REGISTER, "0100010800FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.ImportActiveEnergy));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup2Attrib2, (int)COSEMClasses.REGISTER, "0100020800FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.ExportActiveEnergy));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup2Attrib3, (int)COSEMClasses.REGISTER, "0100030800FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.ImportReactiveEnergy));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup2Attrib4, (int)COSEMClasses.REGISTER, "0100040800FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.ExportReactiveEnergy));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup2Attrib5, (int)COSEMClasses.REGISTER, "0100050800FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.Q1ReactiveEnergy));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup2Attrib6, (int)COSEMClasses.REGISTER, "0100060800FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.Q2ReactiveEnergy));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup2Attrib7, (int)COSEMClasses.REGISTER, "0100070800FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.Q3ReactiveEnergy));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup2Attrib8, (int)COSEMClasses.REGISTER, "0100080800FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.Q4ReactiveEnergy));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup2Attrib9, (int)COSEMClasses.REGISTER, "0100090800FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.ImportApparentEnergy));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup2Attrib10, (int)COSEMClasses.REGISTER, "01000A0800FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.ExportApparentEnergy));
            // The totals group is attached in every mode. The TOU, block and price groups below
            // depend on pMode or pIsScrollMode.
            ic.SubItems.Add(ib);

            // TOU-only group of 72 per-rate registers built in six runs. Node ids are NodeGroup3 +
            // i for i from 1 to 72 with no gaps. The rate number in each logical name and label
            // restarts at 1 for every run, so node offset and rate number match only in the first
            // run.
            if (pMode == ENTariffOperatingMode.TOU)
            {
                // TOU registers
                ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup3, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupTOURegisters);
                // First run: import active energy for rates 1 to 48.
                for (uint i = 1; i <= 48; i++)
                {
                    // The first placeholder is always 0x00 and renders as "00". The second is i as
                    // two uppercase hex digits, so i = 12 gives "01" + "00" + "0108" + "0C" + "FF"
                    // = "010001080CFF". Rate 10 becomes "0A" in the name while the label shows
                    // decimal 10.
                    ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup3 + i, (int)COSEMClasses.REGISTER, String.Format("01{0:X2}0108{1:X2}FF", 0x00, i), (int)COSEMObjectAttributes.Register.VALUE, String.Format("{0} - {1} {2}", ELTariff.ImportActiveEnergy, ELTariff.Rate, i)));
                }

                // Export active energy for rates 1 to 8. Subtracting 48 maps i = 49..56 to rates
                // 1..8. For example, i = 50 gives node NodeGroup3 + 50, name "0100020802FF" and
                // label rate 2.
                for (uint i = 49; i <= 56; i++)
                {
                    // The node id uses the raw i so the ids continue after the 48 import rates.
                    // Only the name and the label use i - 48.
                    ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup3 + i, (int)COSEMClasses.REGISTER, String.Format("01{0:X2}0208{1:X2}FF", 0x00, (i - 48)), (int)COSEMObjectAttributes.Register.VALUE, String.Format("{0} - {1} {2}", ELTariff.ExportActiveEnergy, ELTariff.Rate, (i - 48))));
                }

                // Import reactive energy for rates 1 to 4. i - 56 maps 57..60 to 1..4, and the
                // name's third byte becomes 03.
                for (uint i = 57; i <= 60; i++)
                {
                    ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup3 + i, (int)COSEMClasses.REGISTER, String.Format("01{0:X2}0308{1:X2}FF", 0x00, (i - 56)), (int)COSEMObjectAttributes.Register.VALUE, String.Format("{0} - {1} {2}", ELTariff.ImportReactiveEnergy, ELTariff.Rate, (i - 56))));
                }

                // Export reactive energy for rates 1 to 4. i - 60 maps 61..64 to 1..4, with 04 in
                // the third byte.
                for (uint i = 61; i <= 64; i++)
                {
                    ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup3 + i, (int)COSEMClasses.REGISTER, String.Format("01{0:X2}0408{1:X2}FF", 0x00, (i - 60)), (int)COSEMObjectAttributes.Register.VALUE, String.Format("{0} - {1} {2}", ELTariff.ExportReactiveEnergy, ELTariff.Rate, (i - 60))));
                }

                // Import apparent energy for rates 1 to 4. i - 64 maps 65..68 to 1..4, with 09 in
                // the third byte.
                for (uint i = 65; i <= 68; i++)
                {
                    ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup3 + i, (int)COSEMClasses.REGISTER, String.Format("01{0:X2}0908{1:X2}FF", 0x00, (i - 64)), (int)COSEMObjectAttributes.Register.VALUE, String.Format("{0} - {1} {2}", ELTariff.ImportApparentEnergy, ELTariff.Rate, (i - 64))));
                }

                // Export apparent energy for rates 1 to 4. i - 68 maps 69..72 to 1..4, with 0A in
                // the third byte. For example, i = 72 gives "01000A0804FF".
                for (uint i = 69; i <= 72; i++)
                {
                    ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup3 + i, (int)COSEMClasses.REGISTER, String.Format("01{0:X2}0A08{1:X2}FF", 0x00, (i - 68)), (int)COSEMObjectAttributes.Register.VALUE, String.Format("{0} - {1} {2}", ELTariff.ExportApparentEnergy, ELTariff.Rate, (i - 68))));
                }
                // Attached only inside the TOU branch. In any other mode, no NodeGroup3 node
                // exists in the tree.
                ic.SubItems.Add(ib);
            }

            //current md register
            ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup4, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupMDRegisters);
            // Each demand register is listed twice: once at CURRENT_AVERAGE_VALUE under a "Value"
            // label, and once at attribute 5 under a "Time" label. Offsets do not follow the order
            // of the Add calls: the totals take +5 and +6 while rates 1 and 2 take +1 to +4. Each
            // offset from 1 to 12 is used exactly once in this group.
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup4 + 5, (int)COSEMClasses.EXTENDED_REGISTER, "0100010600FF", (int)COSEMObjectAttributes.DemandRegister.CURRENT_AVERAGE_VALUE, ELTariff.ImportActiveMaxDemandValueTotal));
            // The attribute here is the literal 5 rather than a named constant. Only the label
            // ties it to a time reading of the same object as the line above.
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup4 + 6, (int)COSEMClasses.EXTENDED_REGISTER, "0100010600FF", 5, ELTariff.ImportActiveMaxDemandTimeTotal));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup4 + 1, (int)COSEMClasses.EXTENDED_REGISTER, "0100010601FF", (int)COSEMObjectAttributes.DemandRegister.CURRENT_AVERAGE_VALUE, ELTariff.ImportActiveMaxDemandValueRate1));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup4 + 2, (int)COSEMClasses.EXTENDED_REGISTER, "0100010601FF", 5, ELTariff.ImportActiveMaxDemandTimeRate1));
            // Rate 2 reads "0100010602FF". The rate number sits in the fifth byte, as the TOU
            // registers do.
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup4 + 3, (int)COSEMClasses.EXTENDED_REGISTER, "0100010602FF", (int)COSEMObjectAttributes.DemandRegister.CURRENT_AVERAGE_VALUE, ELTariff.ImportActiveMaxDemandValueRate2));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup4 + 4, (int)COSEMClasses.EXTENDED_REGISTER, "0100010602FF", 5, ELTariff.ImportActiveMaxDemandTimeRate2));
            // The export active total takes +7 and +8. The import reactive and export reactive
            // totals that follow take +9 to +12 in value/time pairs.
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup4 + 7, (int)COSEMClasses.EXTENDED_REGISTER, "0100020600FF", (int)COSEMObjectAttributes.DemandRegister.CURRENT_AVERAGE_VALUE, ELTariff.ExportActiveMaxDemandValueTotal));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup4 + 8, (int)COSEMClasses.EXTENDED_REGISTER, "0100020600FF", 5, ELTariff.ExportActiveMaxDemandTimeTotal));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup4 + 9, (int)COSEMClasses.EXTENDED_REGISTER, "0100030600FF", (int)COSEMObjectAttributes.DemandRegister.CURRENT_AVERAGE_VALUE, ELTariff.ImportReactiveMaxDemandValue));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup4 + 10, (int)COSEMClasses.EXTENDED_REGISTER, "0100030600FF", 5, ELTariff.ImportReactiveMaxDemandTime));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup4 + 11, (int)COSEMClasses.EXTENDED_REGISTER, "0100040600FF", (int)COSEMObjectAttributes.DemandRegister.CURRENT_AVERAGE_VALUE, ELTariff.ExportReactiveMaxDemandValue));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup4 + 12, (int)COSEMClasses.EXTENDED_REGISTER, "0100040600FF", 5, ELTariff.ExportReactiveMaxDemandTime));
            // The maximum-demand group is attached in every mode.
            ic.SubItems.Add(ib);

            // TOUBlock-only pair of groups, each holding 8 rates times 4 blocks, or 32 entries.
            if (pMode == ENTariffOperatingMode.TOUBlock)
            {
                //block current register
                ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup5, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupBlockTotalRegisters);
                // The rate loop is the outer one, so all four blocks of rate 1 are added before
                // any block of rate 2.
                for (uint i = 1; i <= 8; i++)
                {
                    for (uint j = 1; j <= 4; j++)
                    {
                        // The node offset 4*(i-1)+j runs 1 to 32 with no gaps. The name puts block
                        // j in the second byte and rate i in the fifth. For example, i = 3 and j =
                        // 2 give offset 10, name "0102010803FF", and a label joining
                        // ELTariff.Import, ELTariff.Rate, 3, ELTariff.Block and 2.
                        ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup5 + (4 * (i - 1)) + j, (int)COSEMClasses.REGISTER, String.Format("01{0:X2}0108{1:X2}FF", j, i), (int)COSEMObjectAttributes.Register.VALUE, String.Format("{0} - {1} {2} {3} {4}", ELTariff.Import, ELTariff.Rate, i, ELTariff.Block, j)));
                    }
                }
                // The block totals group is attached before the rising-demand group is built,
                // since ib is about to be reassigned.
                ic.SubItems.Add(ib);

                //block rising demand register
                ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup6, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupBlockRisingRegisters);
                // Same rate-outer, block-inner order and the same offset arithmetic as the totals
                // group, but on NodeGroup6 ids.
                for (uint i = 1; i <= 8; i++)
                {
                    for (uint j = 1; j <= 4; j++)
                    {
                        // Differs from the totals group only in the fourth name byte (09 instead
                        // of 08) and the id base. The labels are identical, so only the group
                        // header tells the two lists apart.
                        ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup6 + (4 * (i - 1)) + j, (int)COSEMClasses.REGISTER, String.Format("01{0:X2}0109{1:X2}FF", j, i), (int)COSEMObjectAttributes.Register.VALUE, String.Format("{0} - {1} {2} {3} {4}", ELTariff.Import, ELTariff.Rate, i, ELTariff.Block, j)));
                    }
                }
                // Attached only inside the TOUBlock branch.
                ic.SubItems.Add(ib);
            }


            // The credit-information group is built in every mode.
            ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup7, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupCreditInfo);
            // The class is passed as the literal 113 and the attribute as Register.VALUE. This is
            // the only entry in the group not built with COSEMClasses.REGISTER.
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup7Attrib1, 113, "0000130204FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.StandingCharge));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup7Attrib2, (int)COSEMClasses.REGISTER, "0080013D00FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.CurrentPriceImportActiveEnergy));
            // The last two entries use NodeGroup7 + 4 and + 6 arithmetic rather than the named
            // Attrib constants the first two use.
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup7 + 4, (int)COSEMClasses.REGISTER, "00803D0A00FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.TimeUntilPriceChangeImportActiveEnergy));
            // Reads "0080013D01FF", which differs from the current-price name only in the fifth
            // byte.
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup7 + 6, (int)COSEMClasses.REGISTER, "0080013D01FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.FuturePriceImportActiveEnergy));
            ic.SubItems.Add(ib);

            //segment test
            ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup8, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupSegmentTest);
            // A single DATA object read at VALUE, shown under the segment-test group.
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup8Attrib1, (int)COSEMClasses.DATA, "0080030100FF", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.SegmentTestDisplay));
            ic.SubItems.Add(ib);

            //life timers
            ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup9, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupLifeTimers);
            // Two REGISTER objects read at VALUE. Their names differ only in the fourth byte (01
            // and 02).
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup9Attrib1, (int)COSEMClasses.REGISTER, "0000600132FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.InService));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup9Attrib2, (int)COSEMClasses.REGISTER, "0000600232FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.PowerDown));
            ic.SubItems.Add(ib);

            //Meter Identification
            ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup10, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupIdentification);
            // Identification entries are DATA objects read at VALUE. The first four use named
            // Attrib constants, and their names run 00 to 03 in the fifth byte.
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup10Attrib1, (int)COSEMClasses.DATA, "0000600100FF", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.SerialNumber));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup10Attrib2, (int)COSEMClasses.DATA, "0000600101FF", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.EquipmentID));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup10Attrib3, (int)COSEMClasses.DATA, "0000600102FF", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.LocationDetails));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup10Attrib4, (int)COSEMClasses.DATA, "0000600103FF", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.LocationInformation));

            // For the entries from here on, the node offset equals the fifth name byte plus one:
            // 04 gives +5, 05 gives +6, 06 gives +7, 07 gives +8, 09 gives +10 and 0A gives +11.
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup10 + 5, (int)COSEMClasses.DATA, "0000600104FF", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.ConfigurationInformation));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup10 + 6, (int)COSEMClasses.DATA, "0000600105FF", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.ManufacturerName));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup10 + 7, (int)COSEMClasses.DATA, "0000600106FF", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.ManufacturerId));

            // No entry reads fifth byte 08, so offset +9 is not used. The jump from +8 to +10
            // follows the jump from 07 to 09 in the names.
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup10 + 8, (int)COSEMClasses.DATA, "0000600107FF", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.PAYGID));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup10 + 10, (int)COSEMClasses.DATA, "0000600109FF", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.ModuleSerialNumber));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup10 + 11, (int)COSEMClasses.DATA, "000060010AFF", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.MeteringPointID));
            // Firmware version reads a name with a different prefix and simply takes the next
            // offset, +12.
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup10 + 12, (int)COSEMClasses.DATA, "0100000200FF", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.ShortFirmwareVersion));
            ic.SubItems.Add(ib);

            //Tariff information
            ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup11, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupTariffInformation);
            // The class is the literal 20 and the attribute the literal 2. The single entry reads
            // "00000D0000FF" under the tariff-information group.
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup11Attrib1, 20, "00000D0000FF", 2, ELTariff.TariffName));
            ic.SubItems.Add(ib);

            //Supplier info
            ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup12, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupSupplierInformation);
            // Supplier entries pass the class as the literal 9100. The same two logical names are
            // each read twice: at attribute 6 for the supplier names and at attribute 7 for the
            // supplier IDs.
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup12Attrib1, 9100, "0000410101FF", 6, ELTariff.SupplierNameImportActiveEnergy));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup12Attrib2, 9100, "0000410102FF", 6, ELTariff.SupplierNameExportActiveEnergy));
            // The ID entries use NodeGroup12 + 3 and + 4 while the name entries above use named
            // Attrib constants. Each name/attribute pair still has its own id.
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup12 + 3, 9100, "0000410101FF", 7, ELTariff.SupplierIDImportActiveEnergy));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup12 + 4, 9100, "0000410102FF", 7, ELTariff.SupplierIDExportActiveEnergy));
            // The supplier group is attached in every mode. The history groups that follow exist
            // only outside scroll mode.
            ic.SubItems.Add(ib);

            //Historical consumption
            if (!pIsScrollMode)
            {
                // Nine daily-consumption entries, all reading the same logical name and attribute.
                // Only the node id NodeGroup13 + i and the label differ between them.
                ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup13, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupHistoricalDailyConsumption);
                for (uint i = 1; i <= 9; i++)
                {
                    // The label is "D" plus the undecorated number, for example i = 4 gives "D4".
                    // The name carries no index, so the nine entries address one object.
                    ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup13 + i, (int)COSEMClasses.DATA, "00005D2C1EFF", (int)COSEMObjectAttributes.DataClass.VALUE, String.Format("D{0}", i)));
                }
                // Attached right after its last child. ib is reused for the cost group next.
                ic.SubItems.Add(ib);

                //Historical cost
                ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup14, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupHistoricalDailyCost);
                for (uint i = 1; i <= 9; i++)
                {
                    // The cost variant appends "ct" to the label, for example "D4ct". It reads a
                    // name that differs from the consumption name only in the fifth byte.
                    ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup14 + i, (int)COSEMClasses.DATA, "00005D2C21FF", (int)COSEMObjectAttributes.DataClass.VALUE, String.Format("D{0}ct", i)));
                }
                ic.SubItems.Add(ib);

                //Historical consumption
                ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup15, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupHistoricalWeeklyConsumption);
                // Six weekly-consumption entries, W1 to W6, on NodeGroup15 ids. They read the same
                // logical name as the daily-consumption entries.
                for (uint i = 1; i <= 6; i++)
                {
                    ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup15 + i, (int)COSEMClasses.DATA, "00005D2C1EFF", (int)COSEMObjectAttributes.DataClass.VALUE, String.Format("W{0}", i)));
                }
                ic.SubItems.Add(ib);

                //Historical cost
                ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup16, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupHistoricalWeeklyCost);
                for (uint i = 1; i <= 6; i++)
                {
                    // Weekly cost reads a third name, ending 22 in the fifth byte, with labels
                    // such as "W3ct".
                    ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup16 + i, (int)COSEMClasses.DATA, "00005D2C22FF", (int)COSEMObjectAttributes.DataClass.VALUE, String.Format("W{0}ct", i)));
                }
                ic.SubItems.Add(ib);

                //Historical consumption
                ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup17, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupHistoricalMonthConsumption);
                // Fourteen monthly-consumption entries, M1 to M14, on NodeGroup17 ids. They again
                // read the same consumption name as the daily and weekly groups.
                for (uint i = 1; i <= 14; i++)
                {
                    ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup17 + i, (int)COSEMClasses.DATA, "00005D2C1EFF", (int)COSEMObjectAttributes.DataClass.VALUE, String.Format("M{0}", i)));
                }
                ic.SubItems.Add(ib);

                //Historical cost
                ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup18, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupHistoricalMonthCost);
                for (uint i = 1; i <= 14; i++)
                {
                    // Monthly cost reads its own name, ending 23 in the fifth byte. Labels run
                    // "M1ct" to "M14ct".
                    ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup18 + i, (int)COSEMClasses.DATA, "00005D2C23FF", (int)COSEMObjectAttributes.DataClass.VALUE, String.Format("M{0}ct", i)));
                }
                // The last history group is attached. All six history groups are present together
                // or not at all.
                ic.SubItems.Add(ib);
            }

            // Bill estimation is built in every mode. Its two registers differ only in the last
            // byte before FF.
            ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup19, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupBillEstimation);
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup19Attrib1, (int)COSEMClasses.REGISTER, "0080370000FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.CurrentBillEstimate));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup19Attrib2, (int)COSEMClasses.REGISTER, "0080370001FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.PreviousBillEstimate));
            ic.SubItems.Add(ib);

            // The price tables below are built only outside scroll mode. The import price groups
            // also depend on pMode.
            if (!pIsScrollMode)
            {
                // Today Price

                ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup20, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupCurrentImportPrice);
                // In TOU mode the today-price group gets one subgroup of 48 rate entries. The
                // group header itself is attached at the end whatever the mode.
                if (pMode == ENTariffOperatingMode.TOU)
                {
                    idi = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup20Attrib2, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupCurrentImportTOUPrice);
                    for (ushort i = 1; i <= 48; i++)
                    {
                        // Uses the six-argument constructor. The class is the literal 9000, the
                        // attribute is ScriptTable.EXECUTE, and the ushort rate i is passed as an
                        // extra argument. All 48 entries share the name "00003D0001FF", so only i,
                        // the node id and the label tell them apart.
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup20Attrib2 + i, 9000, "00003D0001FF", (int)COSEMObjectAttributes.ScriptTable.EXECUTE, i, String.Format("{0} - {1} {2}", ELTariff.CurrentImportPrice, ELTariff.Rate, i)));
                    }
                    ib.SubItems.Add(idi);
                }
                // Checked independently of the TOU test. Since pMode holds one value, at most one
                // of the two subgroups is built.
                if (pMode == ENTariffOperatingMode.TOUBlock)
                {
                    idi = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup20Attrib3, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupCurrentBlockPrice);
                    for (uint i = 1; i <= 8; i++)
                    {
                        for (uint j = 1; j <= 4; j++)
                        {
                            // The cast is required because i and j are uint and C# has no implicit
                            // conversion from uint to ushort. The value matches the node offset, 1
                            // to 32. For example, i = 8 and j = 4 give 28 + 4 = 32.
                            idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup20Attrib3 + ((i - 1) * 4) + j, 9000, "00003D0001FF", (int)COSEMObjectAttributes.ScriptTable.EXECUTE, (ushort)(((i - 1) * 4) + j), String.Format("{0} - {1} {2} {3} {4}", ELTariff.CurrentImportPrice, ELTariff.Rate, i, ELTariff.Block, j)));
                        }
                    }
                    ib.SubItems.Add(idi);
                }
                // The today-price group is attached even when pMode matches neither branch, in
                // which case it has no children.
                ic.SubItems.Add(ib);

                //Tomorrow Price
                ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup21, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupFutureImportPrice);
                // The future-price group mirrors the today-price group: NodeGroup21 ids,
                // FutureImportPrice labels, and ScriptTable.NOW as the attribute in place of
                // EXECUTE.
                if (pMode == ENTariffOperatingMode.TOU)
                {
                    idi = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup21Attrib2, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupFutureImportTOUPrice);
                    for (ushort i = 1; i <= 48; i++)
                    {
                        // Same script-table name and the same ushort rate argument as the
                        // today-price entry for rate i. Only the attribute, the node id and the
                        // label change.
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup21Attrib2 + i, 9000, "00003D0001FF", (int)COSEMObjectAttributes.ScriptTable.NOW, i, String.Format("{0} - {1} {2}", ELTariff.FutureImportPrice, ELTariff.Rate, i)));
                    }
                    ib.SubItems.Add(idi);
                }
                if (pMode == ENTariffOperatingMode.TOUBlock)
                {
                    idi = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup21Attrib3, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupFutureBlockPrice);
                    for (uint i = 1; i <= 8; i++)
                    {
                        for (uint j = 1; j <= 4; j++)
                        {
                            // Same offset and cast arithmetic as the today block prices. For
                            // example, rate 2 block 1 gives offset and argument 5.
                            idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup21Attrib3 + ((i - 1) * 4) + j, 9000, "00003D0001FF", (int)COSEMObjectAttributes.ScriptTable.NOW, (ushort)(((i - 1) * 4) + j), String.Format("{0} - {1} {2} {3} {4}", ELTariff.FutureImportPrice, ELTariff.Rate, i, ELTariff.Block, j)));
                        }
                    }
                    ib.SubItems.Add(idi);
                }
                // Attached whatever the mode, like the today-price group.
                ic.SubItems.Add(ib);

                //Today Price Export 
                ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup20Export, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupCurrentExportPrice);
                // Export prices are not gated on pMode. Both today and future export groups always
                // hold one subgroup of 8 rates on the name "00003D0002FF".
                idi = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup20ExportAttrib2, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupCurrentExportTOUPrice);
                for (ushort i = 1; i <= 8; i++)
                {
                    // ScriptTable.EXECUTE with the ushort rate i (1 to 8) as the extra argument.
                    // Node ids are NodeGroup20ExportAttrib2 + i.
                    idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup20ExportAttrib2 + i, 9000, "00003D0002FF", (int)COSEMObjectAttributes.ScriptTable.EXECUTE, i, String.Format("{0} - {1} {2}", ELTariff.CurrentExportPrice, ELTariff.Rate, i)));
                }
                ib.SubItems.Add(idi);
                // The export today-price group is attached. ib is reused for the future export
                // group next.
                ic.SubItems.Add(ib);

                //Tomorrow Price Export

                ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup21Export, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupFutureExportPrice);
                idi = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup21ExportAttrib2, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupFutureExportTOUPrice);
                for (ushort i = 1; i <= 8; i++)
                {
                    // The future export entries differ from the today export entries only by
                    // ScriptTable.NOW, the NodeGroup21ExportAttrib2 base and the FutureExportPrice
                    // label.
                    idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup21ExportAttrib2 + i, 9000, "00003D0002FF", (int)COSEMObjectAttributes.ScriptTable.NOW, i, String.Format("{0} - {1} {2}", ELTariff.FutureExportPrice, ELTariff.Rate, i)));
                }
                ib.SubItems.Add(idi);
                // Last group of the non-scroll price block.
                ic.SubItems.Add(ib);
            }


            // Payment Mode
            ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup30, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupPaymentMode);
            // The class is the literal 111, read at Register.VALUE, as the single payment-mode
            // entry.
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup30Attrib1, 111, "0000130000FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.PaymentMode));
            ic.SubItems.Add(ib);

            // The first category is complete and goes into the list in every mode, before monthly
            // billing.
            list.Add(ic);

            //Tariff monthly billing data
            ic = new ECDisplayElement((uint)MeterNodeTypes.NodeCategory2, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.CategoryMonthlyBilling);

            // The history register groups are built only outside scroll mode. In scroll mode the
            // monthly category holds only the billing-info group.
            if (!pIsScrollMode)
            {
                if (pMode == ENTariffOperatingMode.TOU)
                {
                    // TOU monthly history: 13 subgroups, each a full copy of the per-rate, total
                    // and demand layout.
                    ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupHistTOURegMB);
                    for (uint i = 1; i <= 13; i++)
                    {
                        // Each history subgroup owns a 256-wide id slice at NodeGroup31 + 256*i,
                        // so i = 1 starts at +256 and i = 13 at +3328. "H{0:00}" pads to two
                        // digits, for example i = 3 gives "H03".
                        idi = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31 + (256 * i), (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, String.Format("H{0:00}", i));

                        for (uint j = 1; j <= 48; j++)
                        {
                            // For example, i = 2 and j = 5 give node NodeGroup31 + 517, name
                            // "0100010805FF" and a label beginning "H02:". The name has no history
                            // index, so all 13 subgroups address the same 48 names and differ only
                            // by node id and label.
                            idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31 + (256 * i) + j, (int)COSEMClasses.REGISTER, String.Format("01{0:X2}0108{1:X2}FF", 0x00, j), (int)COSEMObjectAttributes.Register.VALUE, String.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ImportActiveEnergy, ELTariff.Rate, j)));
                        }
                        //total import active
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss3 + (256 * i), (int)COSEMClasses.REGISTER, "0100010800FF", (int)COSEMObjectAttributes.Register.VALUE, String.Format("H{0:00}: {1}", i, ELTariff.ImportActiveEnergyTotal)));
                        // From the import total onward, entries use a second base,
                        // NodeGroup31Clss3 + 256*i, with fixed offsets. 0 is the import active
                        // total, 1 to 8 and 10 are export active rates and total, 11 to 14 and 15
                        // import reactive, 16 to 19 and 20 export reactive, 21 to 24 and 25 import
                        // apparent, and 26 to 29 and 30 export apparent.
                        for (uint j = 1; j <= 8; j++)
                        {
                            // For example, j = 8 gives offset +8 and name "0100020808FF". The
                            // export active total then sits at +10, leaving +9 unused in this
                            // base.
                            idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss3 + (256 * i) + j, (int)COSEMClasses.REGISTER, String.Format("01{0:X2}0208{1:X2}FF", 0x00, j), (int)COSEMObjectAttributes.Register.VALUE, String.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ExportActiveEnergy, ELTariff.Rate, j)));
                        }
                        //total export active
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss3 + (256 * i) + 10, (int)COSEMClasses.REGISTER, "0100020800FF", (int)COSEMObjectAttributes.Register.VALUE, String.Format("H{0:00}: {1}", i, ELTariff.ExportActiveEnergyTotal)));


                        // Offset 10 + j places import reactive rates 1 to 4 at +11 to +14, right
                        // after the export active total.
                        for (uint j = 1; j <= 4; j++)
                        {
                            idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss3 + (256 * i) + 10 + j, (int)COSEMClasses.REGISTER, String.Format("01{0:X2}0308{1:X2}FF", 0x00, j), (int)COSEMObjectAttributes.Register.VALUE, String.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ImportReactiveEnergy, ELTariff.Rate, j)));
                        }
                        //total import reactive
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss3 + (256 * i) + 15, (int)COSEMClasses.REGISTER, "0100030800FF", (int)COSEMObjectAttributes.Register.VALUE, String.Format("H{0:00}: {1}", i, ELTariff.ImportReactiveEnergyTotal)));
                        // Offset 15 + j places export reactive rates at +16 to +19, with their
                        // total at +20.
                        for (uint j = 1; j <= 4; j++)
                        {
                            idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss3 + (256 * i) + 15 + j, (int)COSEMClasses.REGISTER, String.Format("01{0:X2}0408{1:X2}FF", 0x00, j), (int)COSEMObjectAttributes.Register.VALUE, String.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ExportReactiveEnergy, ELTariff.Rate, j)));
                        }
                        //total export reactive
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss3 + (256 * i) + 20, (int)COSEMClasses.REGISTER, "0100040800FF", (int)COSEMObjectAttributes.Register.VALUE, String.Format("H{0:00}: {1}", i, ELTariff.ExportReactiveEnergyTotal)));

                        // Offset 20 + j places import apparent rates at +21 to +24, with their
                        // total at +25.
                        for (uint j = 1; j <= 4; j++)
                        {
                            idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss3 + (256 * i) + 20 + j, (int)COSEMClasses.REGISTER, String.Format("01{0:X2}0908{1:X2}FF", 0x00, j), (int)COSEMObjectAttributes.Register.VALUE, String.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ImportApparentEnergy, ELTariff.Rate, j)));
                        }
                        //total import apparent
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss3 + (256 * i) + 25, (int)COSEMClasses.REGISTER, "0100090800FF", (int)COSEMObjectAttributes.Register.VALUE, String.Format("H{0:00}: {1}", i, ELTariff.ImportApparentEnergyTotal)));

                        // Offset 25 + j places export apparent rates at +26 to +29, with their
                        // total at +30.
                        for (uint j = 1; j <= 4; j++)
                        {
                            idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss3 + (256 * i) + 25 + j, (int)COSEMClasses.REGISTER, String.Format("01{0:X2}0A08{1:X2}FF", 0x00, j), (int)COSEMObjectAttributes.Register.VALUE, String.Format("H{0:00}: {1} - {2} {3}", i, ELTariff.ExportApparentEnergy, ELTariff.Rate, j)));
                        }
                        //total export apparent
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss3 + (256 * i) + 30, (int)COSEMClasses.REGISTER, "01000A0800FF", (int)COSEMObjectAttributes.Register.VALUE, String.Format("H{0:00}: {1}", i, ELTariff.ExportApparentEnergyTotal)));

                        // Demand readings use a third base, NodeGroup31Clss5 + 256*i, at offsets 0
                        // to 9 in value/time pairs on the same name: CURRENT_AVERAGE_VALUE for the
                        // value and CAPTURE_TIME for the time. They cover import active total,
                        // rates 1 and 2, export active total and export reactive.
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss5 + (256 * i), (int)COSEMClasses.EXTENDED_REGISTER, "0100010600FF", (int)COSEMObjectAttributes.DemandRegister.CURRENT_AVERAGE_VALUE, String.Format("H{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandValueTotal)));
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss5 + (256 * i) + 1, (int)COSEMClasses.EXTENDED_REGISTER, "0100010600FF", (int)COSEMObjectAttributes.DemandRegister.CAPTURE_TIME, String.Format("H{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandTimeTotal)));
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss5 + (256 * i) + 2, (int)COSEMClasses.EXTENDED_REGISTER, "0100010601FF", (int)COSEMObjectAttributes.DemandRegister.CURRENT_AVERAGE_VALUE, String.Format("H{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandValueRate1)));
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss5 + (256 * i) + 3, (int)COSEMClasses.EXTENDED_REGISTER, "0100010601FF", (int)COSEMObjectAttributes.DemandRegister.CAPTURE_TIME, String.Format("H{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandTimeRate1)));
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss5 + (256 * i) + 4, (int)COSEMClasses.EXTENDED_REGISTER, "0100010602FF", (int)COSEMObjectAttributes.DemandRegister.CURRENT_AVERAGE_VALUE, String.Format("H{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandValueRate2)));
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss5 + (256 * i) + 5, (int)COSEMClasses.EXTENDED_REGISTER, "0100010602FF", (int)COSEMObjectAttributes.DemandRegister.CAPTURE_TIME, String.Format("H{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandTimeRate2)));
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss5 + (256 * i) + 6, (int)COSEMClasses.EXTENDED_REGISTER, "0100020600FF", (int)COSEMObjectAttributes.DemandRegister.CURRENT_AVERAGE_VALUE, String.Format("H{0:00}: {1}", i, ELTariff.ExportActiveMaxDemandValueTotal)));
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss5 + (256 * i) + 7, (int)COSEMClasses.EXTENDED_REGISTER, "0100020600FF", (int)COSEMObjectAttributes.DemandRegister.CAPTURE_TIME, String.Format("H{0:00}: {1}", i, ELTariff.ExportActiveMaxDemandTimeTotal)));
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss5 + (256 * i) + 8, (int)COSEMClasses.EXTENDED_REGISTER, "0100040600FF", (int)COSEMObjectAttributes.DemandRegister.CURRENT_AVERAGE_VALUE, String.Format("H{0:00}: {1}", i, ELTariff.ExportReactiveMaxDemandValue)));
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss5 + (256 * i) + 9, (int)COSEMClasses.EXTENDED_REGISTER, "0100040600FF", (int)COSEMObjectAttributes.DemandRegister.CAPTURE_TIME, String.Format("H{0:00}: {1}", i, ELTariff.ExportReactiveMaxDemandTime)));

                        // One history subgroup is attached per pass. The group gets all 13 before
                        // it joins the category.
                        ib.SubItems.Add(idi);
                    }
                    ic.SubItems.Add(ib);
                }

                // TOUBlock monthly history: 13 subgroups of 32 rate-by-block registers each.
                if (pMode == ENTariffOperatingMode.TOUBlock)
                {
                    ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup32, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupHistBlockRegMB);
                    for (uint i = 1; i <= 13; i++)
                    {
                        // Same 256-wide slicing and "H{0:00}" labels as the TOU history, on
                        // NodeGroup32.
                        idi = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup32 + (256 * i), (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, String.Format("H{0:00}", i));
                        for (uint j = 1; j <= 8; j++)
                        {
                            for (uint k = 1; k <= 4; k++)
                            {
                                // For example, i = 13, j = 8 and k = 4 give node NodeGroup32 +
                                // 3328 + 28 + 4 = + 3360, name "0104010808FF", and a label
                                // beginning "H13:" followed by Import, Rate 8, Block 4.
                                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup32 + (256 * i) + (4 * (j - 1)) + k, (int)COSEMClasses.REGISTER, String.Format("01{0:X2}0108{1:X2}FF", k, j), (int)COSEMObjectAttributes.Register.VALUE, String.Format("H{0:00}: {1} - {2} {3} {4} {5}", i, ELTariff.Import, ELTariff.Rate, j, ELTariff.Block, k)));
                            }
                        }
                        ib.SubItems.Add(idi);
                    }
                    ic.SubItems.Add(ib);
                }
            }

            // The billing-info group is built in every mode, so the monthly category is never
            // empty.
            ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup33, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupBillingInfo);
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup33Attrib1, (int)COSEMClasses.REGISTER, "0100000900FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.LastReset));
            ic.SubItems.Add(ib);

            // The monthly category is added second in every mode.
            list.Add(ic);

            // Tariff Daily Billing data
            if (!pIsScrollMode)
            {
                // The daily billing category exists only outside scroll mode and is added inside
                // this block.
                ic = new ECDisplayElement((uint)MeterNodeTypes.NodeCategory3, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.CategoryDailyBilling);

                if (pMode == ENTariffOperatingMode.TOU)
                {
                    // TOU daily history: 31 subgroups labelled "D01" to "D31". Each slice is
                    // NodeGroup34 + 256*i, with the same per-rate and total layout as the monthly
                    // set.
                    ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup34, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupHistTOURegDB);
                    for (uint i = 1; i <= 31; i++)
                    {
                        idi = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup34 + (256 * i), (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, String.Format("D{0:00}", i));

                        for (uint j = 1; j <= 48; j++)
                        {
                            // For example, i = 31 and j = 48 give node NodeGroup34 + 7936 + 48.
                            // The name is "0100010830FF" because 48 prints as hex 30.
                            idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup34 + (256 * i) + j, (int)COSEMClasses.REGISTER, String.Format("01{0:X2}0108{1:X2}FF", 0x00, j), (int)COSEMObjectAttributes.Register.VALUE, String.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ImportActiveEnergy, ELTariff.Rate, j)));
                        }
                        //total import active
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup34Clss3 + (256 * i), (int)COSEMClasses.REGISTER, "0100010800FF", (int)COSEMObjectAttributes.Register.VALUE, String.Format("D{0:00}: {1}", i, ELTariff.ImportActiveEnergyTotal)));
                        // Totals and the remaining rate runs use NodeGroup34Clss3 + 256*i, with
                        // the same offsets 0 to 30 as the monthly history.
                        for (uint j = 1; j <= 8; j++)
                        {
                            idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup34Clss3 + (256 * i) + j, (int)COSEMClasses.REGISTER, String.Format("01{0:X2}0208{1:X2}FF", 0x00, j), (int)COSEMObjectAttributes.Register.VALUE, String.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ExportActiveEnergy, ELTariff.Rate, j)));
                        }
                        //total export active
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup34Clss3 + (256 * i) + 10, (int)COSEMClasses.REGISTER, "0100020800FF", (int)COSEMObjectAttributes.Register.VALUE, String.Format("D{0:00}: {1}", i, ELTariff.ExportActiveEnergyTotal)));


                        for (uint j = 1; j <= 4; j++)
                        {
                            idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup34Clss3 + (256 * i) + 10 + j, (int)COSEMClasses.REGISTER, String.Format("01{0:X2}0308{1:X2}FF", 0x00, j), (int)COSEMObjectAttributes.Register.VALUE, String.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ImportReactiveEnergy, ELTariff.Rate, j)));
                        }
                        //total import reactive
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup34Clss3 + (256 * i) + 15, (int)COSEMClasses.REGISTER, "0100030800FF", (int)COSEMObjectAttributes.Register.VALUE, String.Format("D{0:00}: {1}", i, ELTariff.ImportReactiveEnergyTotal)));
                        for (uint j = 1; j <= 4; j++)
                        {
                            idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup34Clss3 + (256 * i) + 15 + j, (int)COSEMClasses.REGISTER, String.Format("01{0:X2}0408{1:X2}FF", 0x00, j), (int)COSEMObjectAttributes.Register.VALUE, String.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ExportReactiveEnergy, ELTariff.Rate, j)));
                        }
                        //total export reactive
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup34Clss3 + (256 * i) + 20, (int)COSEMClasses.REGISTER, "0100040800FF", (int)COSEMObjectAttributes.Register.VALUE, String.Format("D{0:00}: {1}", i, ELTariff.ExportReactiveEnergyTotal)));

                        for (uint j = 1; j <= 4; j++)
                        {
                            idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup34Clss3 + (256 * i) + 20 + j, (int)COSEMClasses.REGISTER, String.Format("01{0:X2}0908{1:X2}FF", 0x00, j), (int)COSEMObjectAttributes.Register.VALUE, String.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ImportApparentEnergy, ELTariff.Rate, j)));
                        }
                        //total import apparent
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup34Clss3 + (256 * i) + 25, (int)COSEMClasses.REGISTER, "0100090800FF", (int)COSEMObjectAttributes.Register.VALUE, String.Format("D{0:00}: {1}", i, ELTariff.ImportApparentEnergyTotal)));

                        for (uint j = 1; j <= 4; j++)
                        {
                            idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup34Clss3 + (256 * i) + 25 + j, (int)COSEMClasses.REGISTER, String.Format("01{0:X2}0A08{1:X2}FF", 0x00, j), (int)COSEMObjectAttributes.Register.VALUE, String.Format("D{0:00}: {1} - {2} {3}", i, ELTariff.ExportApparentEnergy, ELTariff.Rate, j)));
                        }
                        //total export apparent
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup34Clss3 + (256 * i) + 30, (int)COSEMClasses.REGISTER, "01000A0800FF", (int)COSEMObjectAttributes.Register.VALUE, String.Format("D{0:00}: {1}", i, ELTariff.ExportApparentEnergyTotal)));

                        // Demand readings come in value/time pairs read at CURRENT_AVERAGE_VALUE
                        // and CAPTURE_TIME. Their node ids are computed from NodeGroup31Clss5 +
                        // 256*i.
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss5 + (256 * i), (int)COSEMClasses.EXTENDED_REGISTER, "0100010600FF", (int)COSEMObjectAttributes.DemandRegister.CURRENT_AVERAGE_VALUE, String.Format("D{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandValueTotal)));
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss5 + (256 * i) + 1, (int)COSEMClasses.EXTENDED_REGISTER, "0100010600FF", (int)COSEMObjectAttributes.DemandRegister.CAPTURE_TIME, String.Format("D{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandTimeTotal)));
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss5 + (256 * i) + 2, (int)COSEMClasses.EXTENDED_REGISTER, "0100010601FF", (int)COSEMObjectAttributes.DemandRegister.CURRENT_AVERAGE_VALUE, String.Format("D{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandValueRate1)));
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss5 + (256 * i) + 3, (int)COSEMClasses.EXTENDED_REGISTER, "0100010601FF", (int)COSEMObjectAttributes.DemandRegister.CAPTURE_TIME, String.Format("D{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandTimeRate1)));
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss5 + (256 * i) + 4, (int)COSEMClasses.EXTENDED_REGISTER, "0100010602FF", (int)COSEMObjectAttributes.DemandRegister.CURRENT_AVERAGE_VALUE, String.Format("D{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandValueRate2)));
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss5 + (256 * i) + 5, (int)COSEMClasses.EXTENDED_REGISTER, "0100010602FF", (int)COSEMObjectAttributes.DemandRegister.CAPTURE_TIME, String.Format("D{0:00}: {1}", i, ELTariff.ImportActiveMaxDemandTimeRate2)));
                        // The export active demand pair reads "0100020603FF". The following pair
                        // reads import reactive demand.
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss5 + (256 * i) + 6, (int)COSEMClasses.EXTENDED_REGISTER, "0100020603FF", (int)COSEMObjectAttributes.DemandRegister.CURRENT_AVERAGE_VALUE, String.Format("D{0:00}: {1}", i, ELTariff.ExportActiveMaxDemandValueTotal)));
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss5 + (256 * i) + 7, (int)COSEMClasses.EXTENDED_REGISTER, "0100020603FF", (int)COSEMObjectAttributes.DemandRegister.CAPTURE_TIME, String.Format("D{0:00}: {1}", i, ELTariff.ExportActiveMaxDemandTimeTotal)));
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss5 + (256 * i) + 8, (int)COSEMClasses.EXTENDED_REGISTER, "0100030600FF", (int)COSEMObjectAttributes.DemandRegister.CURRENT_AVERAGE_VALUE, String.Format("D{0:00}: {1}", i, ELTariff.ImportReactiveMaxDemandValue)));
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss5 + (256 * i) + 9, (int)COSEMClasses.EXTENDED_REGISTER, "0100030600FF", (int)COSEMObjectAttributes.DemandRegister.CAPTURE_TIME, String.Format("D{0:00}: {1}", i, ELTariff.ImportReactiveMaxDemandTime)));

                        // The export reactive demand value and time are read from "0100040600FF"
                        // at the same two attributes.
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss5 + (256 * i), (int)COSEMClasses.EXTENDED_REGISTER, "0100040600FF", (int)COSEMObjectAttributes.DemandRegister.CURRENT_AVERAGE_VALUE, String.Format("D{0:00}: {1}", i, ELTariff.ExportReactiveMaxDemandValue)));
                        idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup31Clss5 + (256 * i) + 1, (int)COSEMClasses.EXTENDED_REGISTER, "0100040600FF", (int)COSEMObjectAttributes.DemandRegister.CAPTURE_TIME, String.Format("D{0:00}: {1}", i, ELTariff.ExportReactiveMaxDemandTime)));

                        // One daily subgroup is attached per pass, 31 in all.
                        ib.SubItems.Add(idi);
                    }
                    ic.SubItems.Add(ib);
                }

                if (pMode == ENTariffOperatingMode.TOUBlock)
                {
                    //Billing block import active register
                    ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup35, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupHistBlockRegDB);
                    for (uint i = 1; i <= 31; i++)
                    {
                        // Thirty-one entries are built here, labelled "D01" to "D31", with 256-wide
                        // node id slices from NodeGroup35.
                        idi = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup35 + (256 * i), (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, String.Format("D{0:00}", i));
                        for (uint j = 1; j <= 8; j++)
                        {
                            for (uint k = 1; k <= 4; k++)
                            {
                                // For example, i = 31, j = 1 and k = 1 give node NodeGroup35 +
                                // 7936 + 1 and name "0101010801FF". The label starts with "D31:".
                                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup35 + (256 * i) + (4 * (j - 1)) + k, (int)COSEMClasses.REGISTER, String.Format("01{0:X2}0108{1:X2}FF", k, j), (int)COSEMObjectAttributes.Register.VALUE, String.Format("D{0:00}: {1} - {2} {3} {4} {5}", i, ELTariff.Import, ELTariff.Rate, j, ELTariff.Block, k)));
                            }
                        }
                        ib.SubItems.Add(idi);
                    }
                    ic.SubItems.Add(ib);
                }

                // Daily billing is added between the monthly and utility categories, so the
                // utility menu is third in scroll mode and fourth otherwise.
                list.Add(ic);
            }

            //Utility menu
            ic = new ECDisplayElement((uint)MeterNodeTypes.NodeCategory4, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.CategoryUtilityMenu);
            // Four averaged readings, each a REGISTER read at VALUE under named Attrib ids.
            ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup36, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupAverageValues);
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup36Attrib1, (int)COSEMClasses.REGISTER, "01000E1800FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.AverageLineFrequency));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup36Attrib2, (int)COSEMClasses.REGISTER, "0100201800FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.AverageVoltage));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup36Attrib3, (int)COSEMClasses.REGISTER, "01001F1800FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.AverageCurrent));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup36Attrib4, (int)COSEMClasses.REGISTER, "0100000802FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.AverageTime));
            ic.SubItems.Add(ib);

            // Eight instantaneous REGISTER readings, NodeGroup37Attrib1 to Attrib8, each read at
            // VALUE.
            ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup37, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupInstrumentation);
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup37Attrib1, (int)COSEMClasses.REGISTER, "0100200700FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.InstantaneousVoltage));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup37Attrib2, (int)COSEMClasses.REGISTER, "01001F0700FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.InstantaneousCurrent));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup37Attrib3, (int)COSEMClasses.REGISTER, "01000F0700FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.ActivePower));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup37Attrib4, (int)COSEMClasses.REGISTER, "0100820700FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.ReactivePower));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup37Attrib5, (int)COSEMClasses.REGISTER, "0100090700FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.ApparentPower));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup37Attrib6, (int)COSEMClasses.REGISTER, "0100510700FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.PhaseAngle));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup37Attrib7, (int)COSEMClasses.REGISTER, "01000D0700FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.PowerFactortotal));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup37Attrib8, (int)COSEMClasses.REGISTER, "01000E0700FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.LineFrequency));
            ic.SubItems.Add(ib);

            // Rising demand reads two DEMAND_REGISTER names twice each. First comes
            // CURRENT_AVERAGE_VALUE under named ids, then LAST_AVERAGE_VALUE under NodeGroup38 + 3
            // and + 4.
            ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup38, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupRisingDemand);
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup38Attrib1, (int)COSEMClasses.DEMAND_REGISTER, "0100010400FF", (int)COSEMObjectAttributes.DemandRegister.CURRENT_AVERAGE_VALUE, ELTariff.ImportActiveDemandCurrent));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup38Attrib2, (int)COSEMClasses.DEMAND_REGISTER, "0100020400FF", (int)COSEMObjectAttributes.DemandRegister.CURRENT_AVERAGE_VALUE, ELTariff.ExportActiveDemandCurrent));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup38 + 3, (int)COSEMClasses.DEMAND_REGISTER, "0100010400FF", (int)COSEMObjectAttributes.DemandRegister.LAST_AVERAGE_VALUE, ELTariff.ImportActiveDemandLast));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup38 + 4, (int)COSEMClasses.DEMAND_REGISTER, "0100020400FF", (int)COSEMObjectAttributes.DemandRegister.LAST_AVERAGE_VALUE, ELTariff.ExportActiveDemandLast));
            ic.SubItems.Add(ib);

            ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup39, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupContactor);

            // The only CONTACTOR entry, read at Contactor.OUTPUT_STATE.
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup39Attrib1, (int)COSEMClasses.CONTACTOR, "000060030AFF", (int)COSEMObjectAttributes.Contactor.OUTPUT_STATE, ELTariff.ContactorStatus));
            ic.SubItems.Add(ib);

            // This group reuses the GroupIdentification label from the first category but has its
            // own NodeGroup40 ids. It holds firmware versions and checksums.
            ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup40, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupIdentification);
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup40Attrib1, (int)COSEMClasses.DATA, "0102000200FF", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.ACORFWversion));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup40Attrib2, (int)COSEMClasses.DATA, "0101000200FF", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.MCORFWversion));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup40Attrib3, (int)COSEMClasses.DATA, "0103000200FF", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.BOOTFWversion));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup40Attrib4, (int)COSEMClasses.DATA, "0100000208FF", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.MCORFWchecksum));
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup40Attrib7, (int)COSEMClasses.DATA, "0080150000FF", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.ACORFWChecksum));
            ic.SubItems.Add(ib);

            // The status group is built only outside scroll mode.
            if (!pIsScrollMode)
            {
                ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup41, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupStatus);
                // The error-code node is a readable leaf at Register.VALUE and also the parent of
                // the 512 code entries added below it.
                IEDisplayElement id = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup41Attrib1, (int)COSEMClasses.REGISTER, "0000616100FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.Errorcode);
                // ei runs from 0 to 511, giving labels "CODE 0" to "CODE 511". Each child reads
                // the same name and attribute as its parent.
                for (uint ei = 0; ei < 512; ei++)
                {
                    id.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup41 + 0x101, (int)COSEMClasses.REGISTER, "0000616100FF", (int)COSEMObjectAttributes.Register.VALUE, String.Format("CODE {0}", ei)));
                }
                ib.SubItems.Add(id);
                // id is reassigned only after the error-code node has been added to ib. The
                // alarm-code node then follows the same pattern on its own name.
                id = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup41Attrib2, (int)COSEMClasses.REGISTER, "0000616200FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.Alarmcode);
                for (uint ei = 0; ei < 512; ei++)
                {
                    id.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup41 + 0x201, (int)COSEMClasses.REGISTER, "0000616200FF", (int)COSEMObjectAttributes.Register.VALUE, String.Format("CODE {0}", ei)));
                }
                // Both code lists are attached before the status group joins the utility menu.
                ib.SubItems.Add(id);
                ic.SubItems.Add(ib);
            }
            if (!pIsScrollMode)
            {
                // The live-tariff group is added as a bare header with no children.
                ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup50, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupLiveTariff);
                ic.SubItems.Add(ib);
            }
            if (!pIsScrollMode)
            {
                // The dial test reads the same six energy names as the totals group in the first
                // category. It uses its own NodeGroup60 ids.
                ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup60, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupDialTest);
                ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup60Attrib1, (int)COSEMClasses.REGISTER, "0100010800FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.ImportActiveEnergy));
                ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup60Attrib2, (int)COSEMClasses.REGISTER, "0100020800FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.ExportActiveEnergy));
                ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup60Attrib3, (int)COSEMClasses.REGISTER, "0100030800FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.ImportReactiveEnergy));
                ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup60Attrib4, (int)COSEMClasses.REGISTER, "0100040800FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.ExportReactiveEnergy));
                ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup60Attrib5, (int)COSEMClasses.REGISTER, "0100090800FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.ImportApparentEnergy));
                ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup60Attrib6, (int)COSEMClasses.REGISTER, "01000A0800FF", (int)COSEMObjectAttributes.Register.VALUE, ELTariff.ExportApparentEnergy));
                ic.SubItems.Add(ib);
            }

            // The engineer group is built in every mode. Its two module entries are always
            // present, and the WAN/HAN subgroups are added only outside scroll mode.
            ib = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup70, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupEngineer);
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup40 + 5, (int)COSEMClasses.DATA, "0080040300FF", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.ModVersion));
            // Reads the same logical name as the entry above, but passes -1 as the attribute
            // index, under the MODFW label.
            ib.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup40 + 6, (int)COSEMClasses.DATA, "0080040300FF", -1, ELTariff.MODFW));
            if (!pIsScrollMode)
            {
                #region WAN and HAN
                // WAN status subgroup: six DATA entries read at VALUE. The name suffix F400 to
                // F406 varies in its last byte.
                idi = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup80, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupWANStatus);

                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup80Attrib1, (int)COSEMClasses.DATA, "00008080F400", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.HomeNetwork));
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup80Attrib2, (int)COSEMClasses.DATA, "00008080F401", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.CurrentConnectedNetID));
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup80Attrib3, (int)COSEMClasses.DATA, "00008080F402", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.RSSICurrent));
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup80Attrib4, (int)COSEMClasses.DATA, "00008080F404", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.LastDLMSSessionTime));
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup80Attrib5, (int)COSEMClasses.DATA, "00008080F405", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.GPRSMode));
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup80Attrib6, (int)COSEMClasses.DATA, "00008080F406", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.GPRSStatus));
                ib.SubItems.Add(idi);

                // Hub identification subgroup of five DATA entries, names ending F500 to F504.
                idi = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup81, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupHubID);

                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup81Attrib1, (int)COSEMClasses.DATA, "00008080F500", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.AM110RIMEI));
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup81Attrib2, (int)COSEMClasses.DATA, "00008080F501", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.AM110RIMSI));
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup81Attrib3, (int)COSEMClasses.DATA, "00008080F502", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.AM110RPANID));
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup81Attrib4, (int)COSEMClasses.DATA, "00008080F503", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.CurrentEXTPANID));
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup81Attrib5, (int)COSEMClasses.DATA, "00008080F504", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.AM110RMACAddress));
                ib.SubItems.Add(idi);

                // The ELTariff text is used as a format template. Passing 1 here and 2 for the
                // next device numbers the two otherwise identical IHD subgroups. If the template
                // had no placeholder, String.Format would return it unchanged and both headers
                // would read alike.
                idi = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup82, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, String.Format(ELTariff.GroupIHDStatus, 1));

                // Each IHD entry label is formatted with the same device number as its header.
                // Names for device 1 end F600 to F603.
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup82Attrib1, (int)COSEMClasses.DATA, "00008080F600", (int)COSEMObjectAttributes.DataClass.VALUE, String.Format(ELTariff.IHDMACAddress, 1)));
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup82Attrib2, (int)COSEMClasses.DATA, "00008080F601", (int)COSEMObjectAttributes.DataClass.VALUE, String.Format(ELTariff.IHDCurrentStatus, 1)));
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup82Attrib3, (int)COSEMClasses.DATA, "00008080F602", (int)COSEMObjectAttributes.DataClass.VALUE, String.Format(ELTariff.IHDLastReportedTime, 1)));
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup82Attrib4, (int)COSEMClasses.DATA, "00008080F603", (int)COSEMObjectAttributes.DataClass.VALUE, String.Format(ELTariff.IHDRSSI, 1)));
                ib.SubItems.Add(idi);

                idi = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup83, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, String.Format(ELTariff.GroupIHDStatus, 2));

                // Device 2 repeats the layout of device 1, with names F700 to F703 and NodeGroup83
                // ids.
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup83Attrib1, (int)COSEMClasses.DATA, "00008080F700", (int)COSEMObjectAttributes.DataClass.VALUE, String.Format(ELTariff.IHDMACAddress, 2)));
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup83Attrib2, (int)COSEMClasses.DATA, "00008080F701", (int)COSEMObjectAttributes.DataClass.VALUE, String.Format(ELTariff.IHDCurrentStatus, 2)));
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup83Attrib3, (int)COSEMClasses.DATA, "00008080F702", (int)COSEMObjectAttributes.DataClass.VALUE, String.Format(ELTariff.IHDLastReportedTime, 2)));
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup83Attrib4, (int)COSEMClasses.DATA, "00008080F703", (int)COSEMObjectAttributes.DataClass.VALUE, String.Format(ELTariff.IHDRSSI, 2)));
                ib.SubItems.Add(idi);

                idi = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup84, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupGasMirrorStatus);

                // Gas mirror subgroup of six DATA entries read at VALUE, with names in the F8xx
                // range.
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup84Attrib1, (int)COSEMClasses.DATA, "00008080F800", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.GasMeterMACAddress));
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup84Attrib2, (int)COSEMClasses.DATA, "00008080F801", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.GasMeterCurrentStatus));
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup84Attrib3, (int)COSEMClasses.DATA, "00008080F802", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.GasMeterLastReportedTime));
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup84Attrib4, (int)COSEMClasses.DATA, "00008080F803", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.GasMeterRSSI));
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup84Attrib5, (int)COSEMClasses.DATA, "00008080F80B", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.GasMeterMSN));
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup84Attrib6, (int)COSEMClasses.DATA, "00008080F80A", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.GasMeterMirrorStatus));
                ib.SubItems.Add(idi);

                idi = new ECDisplayElement((uint)MeterNodeTypes.NodeGroup85, (int)COSEMClasses.UNINITIALISED, "", (int)COSEMObjectAttributes.CommonMeterAttribute.LOGICAL_NAME, ELTariff.GroupSignalStrength);

                // Signal strength subgroup: two DATA entries differing only in the fifth name
                // byte, 01 and 02.
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup85Attrib1, (int)COSEMClasses.DATA, "0080030001FF", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.HANSignalStrength));
                idi.SubItems.Add(new ECDisplayElement((uint)MeterNodeTypes.NodeGroup85Attrib2, (int)COSEMClasses.DATA, "0080030002FF", (int)COSEMObjectAttributes.DataClass.VALUE, ELTariff.WANSignalStrength));
                ib.SubItems.Add(idi);
                #endregion
            }
            // The engineer group is attached last to the utility menu, after its optional WAN/HAN
            // subgroups have been added.
            ic.SubItems.Add(ib);
            // The utility menu is always the last category in the list.
            list.Add(ic);
            // Returns the newly built list. Its length is 3 in scroll mode and 4 otherwise.
            return list;
        }
        #endregion



    }
}
