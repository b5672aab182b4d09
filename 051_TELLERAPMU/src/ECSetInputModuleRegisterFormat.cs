/*
 * Presents one register's display format for editing and reporting on top of
 * ECGroupInputModuleRegisterFormat. Its byte properties read and write the group's items directly,
 * so the set keeps no copy of the values. DisplayScaleToString turns a decimal-places value into a
 * scale suffix, and the selection lists offer those values to an editor. The Example and
 * DisplayedAs properties show a fixed digit string beside how it would appear under the current
 * settings. PopulateReport writes the digit count, decimals and scale for both registers, but only
 * for users allowed to view input-module configuration.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class ECSetInputModuleRegisterFormat : ECPMUSet<ECGroupInputModuleRegisterFormat>
    {
        /// <summary>
        /// Both strings end in the same digits, so a cut counted from the right lands on the same
        /// digit in each. The demand string is two characters shorter.
        /// </summary>
        private const string CUMULATIVE_EXAMPLE = "12345678901234560";
        private const string DEMAND_EXAMPLE = "345678901234560";

        internal ECSetInputModuleRegisterFormat(ECGroupInputModuleRegisterFormat pGroup) : base(pGroup) { }

        /// <summary>
        /// Values 0 to 11 map to a suffix, from T down to x10. Any value of 12 or more means no
        /// multiplier and returns "x1", or an empty string when pCanBeBlank is true, as in the
        /// DisplayedAs text.
        /// </summary>
        private string DisplayScaleToString(byte pDisplayScale, bool pCanBeBlank)
        {
            switch (pDisplayScale)
            {
                case 0: return "T";
                case 1: return "x100G";
                case 2: return "x10G";
                case 3: return "G";
                case 4: return "x100M";
                case 5: return "x10M";
                case 6: return "M";
                case 7: return "x100k";
                case 8: return "x10k";
                case 9: return "k";
                case 10: return "x100";
                case 11: return "x10";
                default: return pCanBeBlank ? "" : "x1";
            }
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.InputModuleRegisterFormat;
        }

        /// <summary>
        /// The group's existing items are added here rather than new ones, so the set and the group
        /// see the same values.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.CumulativeDecimalPlaces);
            DataItems.Add(Group.CumulativeFirst);
            DataItems.Add(Group.CumulativeLength);
            DataItems.Add(Group.CumulativeUnused);
            DataItems.Add(Group.DemandDecimalPlaces);
            DataItems.Add(Group.DemandFirst);
            DataItems.Add(Group.DemandLength);
            DataItems.Add(Group.DemandUnused);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            if (EGPMUSecurity.CanView(ENSecurityItem.InputModuleConfiguration))
            {
                // GroupIndex counts from 0, so register index 0 is titled with 1.
                IEReportSection lSection = EGScheme.Factory.NewReportSection(string.Format(ELInputModule.InputModuleRegisterFormatSection, Group.GroupIndex + 1));
                pReport.AddSubItem(lSection);

                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lSection.AddSubItem(lTable);

                IEReportSection lCumulativeSection = EGScheme.Factory.NewReportSection(ELInputModule.CumulativeRegisterDisplay);
                lSection.AddSubItem(lCumulativeSection);

                IEReportSettingsTable lCumulativeTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lCumulativeSection.AddSubItem(lCumulativeTable);

                // The digit count is always length + 1, and the decimals are first + length −
                // decimal places, clamped at 0. The byte operands are added as int, so the
                // difference can go negative before Max. With defaults 5, 4 and 9 this prints 5
                // digits, 0 decimals and scale k.
                lCumulativeTable.AddRow(ELInputModule.CumulativeRegisterNoOfDigitsLabel, (CumulativeLength + 1).ToString());
                lCumulativeTable.AddRow(ELInputModule.CumulativeRegisterNoOfDecimalsLabel, System.Math.Max(0, CumulativeFirst + CumulativeLength - CumulativeDecimalPlaces).ToString());
                lCumulativeTable.AddRow(ELInputModule.CumulativeRegisterDisplayScaleLabel, DisplayScaleToString(CumulativeDecimalPlaces, false));

                IEReportSection lDemandSection = EGScheme.Factory.NewReportSection(ELInputModule.DemandRegisterDisplay);
                lSection.AddSubItem(lDemandSection);

                IEReportSettingsTable lDemandTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lDemandSection.AddSubItem(lDemandTable);

                // With the demand defaults 5, 6 and 9 this prints 7 digits, 2 decimals and scale
                // k.
                lDemandTable.AddRow(ELInputModule.DemandRegisterNoOfDigitsLabel, (DemandLength + 1).ToString());
                lDemandTable.AddRow(ELInputModule.DemandRegisterNoOfDecimalsLabel, System.Math.Max(0, DemandFirst + DemandLength - DemandDecimalPlaces).ToString());
                lDemandTable.AddRow(ELInputModule.DemandRegisterDisplayScaleLabel, DisplayScaleToString(DemandDecimalPlaces, false));
            }
        }

        internal byte CumulativeFirst
        {
            get { return Group.CumulativeFirst.Value; }
            set { Group.CumulativeFirst.Value = value; }
        }

        internal byte CumulativeLength
        {
            get { return Group.CumulativeLength.Value; }
            set { Group.CumulativeLength.Value = value; }
        }

        internal byte CumulativeDecimalPlaces
        {
            get { return Group.CumulativeDecimalPlaces.Value; }
            set { Group.CumulativeDecimalPlaces.Value = value; }
        }

        /// <summary>
        /// The unused values have no setter on this set.
        /// </summary>
        internal byte CumulativeUnused
        {
            get { return Group.CumulativeUnused.Value; }
        }

        internal byte DemandFirst
        {
            get { return Group.DemandFirst.Value; }
            set { Group.DemandFirst.Value = value; }
        }

        internal byte DemandLength
        {
            get { return Group.DemandLength.Value; }
            set { Group.DemandLength.Value = value; }
        }

        internal byte DemandDecimalPlaces
        {
            get { return Group.DemandDecimalPlaces.Value; }
            set { Group.DemandDecimalPlaces.Value = value; }
        }

        internal byte DemandUnused
        {
            get { return Group.DemandUnused.Value; }
        }

        internal List<IESelection<byte>> CumulativeDisplayScaleSelections
        {
            get
            {
                List<IESelection<byte>> lResult = new List<IESelection<byte>>();
                // The list offers 12 down to 1, largest first, giving 12 entries; 0 ("T") is never
                // listed.
                for (byte value = 12; value >= 1; value--)
                    lResult.Add(EGFwk.Factory.NewSelection<byte>(DisplayScaleToString(value, false), value));
                return lResult;
            }
        }

        internal List<IESelection<byte>> DemandDisplayScaleSelections
        {
            get
            {
                List<IESelection<byte>> lResult = new List<IESelection<byte>>();
                // Demand stops at 3, giving 10 entries from "x1" down to "G".
                for (byte value = 12; value >= 3; value--)
                    lResult.Add(EGFwk.Factory.NewSelection<byte>(DisplayScaleToString(value, false), value));
                return lResult;
            }
        }

        internal string CumulativeExample
        {
            get
            {
                string lResult = "";
                // The result does not depend on the settings: with n = 17 and w = 13 it gives
                // "1234567890123.456", with the point four places from the right.
                int n = CUMULATIVE_EXAMPLE.Length;
                int w = n - 4;
                lResult = lResult + CUMULATIVE_EXAMPLE.Substring(n - 4 - w, w) + "." + CUMULATIVE_EXAMPLE.Substring(n - 4, 3);
                return lResult;
            }
        }

        internal string CumulativeDisplayedAs
        {
            get
            {
                string lResult = "";
                int n = CUMULATIVE_EXAMPLE.Length;
                // ds counts the digits dropped from the right. Decimal places 12 gives ds = 4, the
                // same cut as the example's point, and each lower value drops one more digit,
                // matching one more step of scale.
                int ds = 16 - CumulativeDecimalPlaces;
                // w is the number of digits before the point. With defaults 5, 4 and 9: ds = 7, w
                // = 5, Substring(5, 5) = "67890", and there are no decimals since 5 + 4 − 9 = 0,
                // so the result is "67890 k". The settings must keep w ≥ 0, n − ds − w ≥ 0 and
                // first + length ≤ 16, or Substring throws ArgumentOutOfRangeException.
                int w = CumulativeDecimalPlaces + 1 - CumulativeFirst;
                lResult += CUMULATIVE_EXAMPLE.Substring(n - ds - w, w);
                // The digits before and after the point always total length + 1, the digit count
                // the report prints.
                if (CumulativeFirst + CumulativeLength - CumulativeDecimalPlaces > 0)
                {
                    lResult += ".";
                    lResult += CUMULATIVE_EXAMPLE.Substring(n - ds, CumulativeFirst + CumulativeLength - CumulativeDecimalPlaces);
                }
                return lResult + " " + DisplayScaleToString(CumulativeDecimalPlaces, true);
            }
        }

        internal string DemandExample
        {
            get
            {
                string lResult = "";
                int n = DEMAND_EXAMPLE.Length;
                // With n = 15 and w = 11 this gives "34567890123.456".
                int w = n - 4;
                lResult = lResult + DEMAND_EXAMPLE.Substring(n - 4 - w, w) + "." + DEMAND_EXAMPLE.Substring(n - 4, 3);
                return lResult;
            }
        }

        internal string DemandDisplayedAs
        {
            get
            {
                string lResult = "";
                int n = DEMAND_EXAMPLE.Length;
                int ds = 16 - DemandDecimalPlaces;
                // With the demand defaults 5, 6 and 9: ds = 7, w = 5, Substring(3, 5) = "67890",
                // then two decimals from index 8 give "12", so the result is "67890.12 k".
                int w = DemandDecimalPlaces + 1 - DemandFirst;
                lResult += DEMAND_EXAMPLE.Substring(n - ds - w, w);
                if (DemandFirst + DemandLength - DemandDecimalPlaces > 0)
                {
                    lResult += ".";
                    lResult += DEMAND_EXAMPLE.Substring(n - ds, DemandFirst + DemandLength - DemandDecimalPlaces);
                }
                return lResult + " " + DisplayScaleToString(DemandDecimalPlaces, true);
            }
        }

    }
}
