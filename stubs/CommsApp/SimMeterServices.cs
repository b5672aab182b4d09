// Part of the stand-in for the FLAG meter (see SimMeter.cs): what the simulated meter works out
// itself from its data. Instrumentation: a request of six codes written to 605001 is answered at
// 606001 with six values of seven bytes (a byte holding the sign in its top bit and the decimal
// code, or the quadrant of a power factor, then twelve BCD digits); a code is the phase (1 A, 2 B,
// 4 C, 0 system) and the quantity (A/1 current scaled/unscaled, B/2 voltage, C/4 active power,
// D/5 reactive power, E/6 apparent power, 3 power factor, 8 frequency, 9 phase angle, 7 rotation).
// Display: 983001 gives the two 16-character lines, the section, the four definable characters;
// 984001 takes the buttons (11 next, 12 activate, 13 consumer, 21 utility). Contactor: 985001
// gives state, status flags and manufacturing options; 986001 takes 01 open, 02 arm, 03 close.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace CommsAppStandIn
{
    internal sealed partial class SimMeter
    {
        private const int SECTION_DEFAULT = 0x00;
        private const int SECTION_CONSUMER = 0x20;
        private const int SECTION_UTILITY = 0x40;

        /// <summary>
        /// The packets the meter works out when they are read, or null for a stored one.
        /// </summary>
        private string Computed(string pAddress)
        {
            switch (pAddress)
            {
                case "983001":
                    return DisplayPacket(Load());
                case "985001":
                    return ContactorPacket(Load());
                default:
                    return null;
            }
        }

        /// <summary>
        /// Acts on a packet just written.
        /// </summary>
        private void Serve(List<string> pLines, string pAddress, string pData)
        {
            switch (pAddress)
            {
                case "605001":
                    StringBuilder lValues = new StringBuilder();
                    for (int i = 0; i + 1 < pData.Length; i += 2)
                    {
                        lValues.Append(InstrumentationValue(pLines, Convert.ToByte(pData.Substring(i, 2), 16)));
                    }
                    SetLine(pLines, "606001", lValues.ToString());
                    break;
                case "984001":
                    PressButton(pLines, pData.Substring(0, 2));
                    break;
                case "986001":
                    SwitchContactor(pLines, pData.Substring(0, 2));
                    break;
            }
        }

        private static string Value(List<string> pLines, string pKey)
        {
            string lLine = pLines.FirstOrDefault(pLine => pLine.StartsWith(pKey + "="));
            return lLine == null ? "" : lLine.Substring(pKey.Length + 1).Trim();
        }

        private static double[] Numbers(List<string> pLines, string pKey)
        {
            return Value(pLines, pKey).Split(',').Select(pText => double.Parse(pText.Trim(), CultureInfo.InvariantCulture)).ToArray();
        }

        #region Instrumentation

        /// <summary>
        /// One value as the meter serves it; an unknown code gives zero bytes.
        /// </summary>
        private static string InstrumentationValue(List<string> pLines, byte pCode)
        {
            int lPhase = pCode >> 4;
            int lQuantity = pCode & 0x0F;
            int[] lPhases = lPhase == 0 ? new[] { 0, 1, 2 } : lPhase == 1 ? new[] { 0 } : lPhase == 2 ? new[] { 1 } : lPhase == 4 ? new[] { 2 } : new int[0];
            if (lPhases.Length == 0)
                return new string('0', 14);
            double[] lVoltage = Numbers(pLines, "Instrumentation.Voltage");
            double[] lCurrent = Numbers(pLines, "Instrumentation.Current");
            double[] lAngle = Numbers(pLines, "Instrumentation.Angle");
            double lCT = Numbers(pLines, "Instrumentation.CTRatio")[0];
            double lVT = Numbers(pLines, "Instrumentation.VTRatio")[0];
            Func<int, double> lActive = i => lVoltage[i] * lCurrent[i] * Math.Cos(lAngle[i] * Math.PI / 180);
            Func<int, double> lReactive = i => lVoltage[i] * lCurrent[i] * Math.Sin(lAngle[i] * Math.PI / 180);
            double lP = lPhases.Sum(lActive);
            double lQ = lPhases.Sum(lReactive);
            bool lSingle = lPhase != 0;
            switch (lQuantity)
            {
                case 0x1: return lSingle ? Encode(lCurrent[lPhases[0]]) : Zero();
                case 0xA: return lSingle ? Encode(lCurrent[lPhases[0]] * lCT) : Zero();
                case 0x2: return lSingle ? Encode(lVoltage[lPhases[0]]) : Zero();
                case 0xB: return lSingle ? Encode(lVoltage[lPhases[0]] * lVT) : Zero();
                case 0x4: return Encode(lP);
                case 0xC: return Encode(lP * lCT * lVT);
                case 0x5: return Encode(lQ);
                case 0xD: return Encode(lQ * lCT * lVT);
                case 0x6: return Encode(Math.Sqrt(lP * lP + lQ * lQ));
                case 0xE: return Encode(Math.Sqrt(lP * lP + lQ * lQ) * lCT * lVT);
                case 0x3: return PowerFactor(lP, lQ);
                case 0x8: return lSingle ? Encode(Numbers(pLines, "Instrumentation.Frequency")[0]) : Zero();
                case 0x9: return lSingle ? Encode(lAngle[lPhases[0]]) : Zero();
                case 0x7: return lSingle ? Zero() : "00" + MeterSession.FormatNumber((long)Numbers(pLines, "Instrumentation.Rotation")[0], 10, 12);
                default: return Zero();
            }
        }

        private static string Zero()
        {
            return new string('0', 14);
        }

        /// <summary>
        /// Four decimals (decimal code 0), the sign in the top bit of the first byte.
        /// </summary>
        private static string Encode(double pValue)
        {
            return (pValue < 0 ? "80" : "00") + MeterSession.FormatNumber((long)Math.Round(Math.Abs(pValue) * 10000), 10, 12);
        }

        /// <summary>
        /// P / S with four decimals, the quadrant of the power in the first byte.
        /// </summary>
        private static string PowerFactor(double pActive, double pReactive)
        {
            double lApparent = Math.Sqrt(pActive * pActive + pReactive * pReactive);
            if (lApparent == 0)
                return Zero();
            int lQuadrant = pActive >= 0 ? (pReactive >= 0 ? 1 : 4) : (pReactive >= 0 ? 2 : 3);
            return lQuadrant.ToString("X2") + MeterSession.FormatNumber((long)Math.Round(Math.Abs(pActive) / lApparent * 10000), 10, 12);
        }

        #endregion

        #region Display

        /// <summary>
        /// The items of a section, each a pair of lines, worked out from the meter's data.
        /// </summary>
        private string[][] DisplayItems(List<string> pLines, int pSection)
        {
            string lClock = Value(pLines, "861001").PadRight(14, '0');
            double[] lVoltage = Numbers(pLines, "Instrumentation.Voltage");
            double[] lCurrent = Numbers(pLines, "Instrumentation.Current");
            switch (pSection)
            {
                case SECTION_CONSUMER:
                    return new[]
                    {
                        new[] { "SERIAL NUMBER", Value(pLines, "Serial") },
                        new[] { "SCHEME ID", Value(pLines, "SchemeId") },
                    };
                case SECTION_UTILITY:
                    return Enumerable.Range(0, 3).Select(i => new[] { "VOLTAGE L" + (i + 1), lVoltage[i].ToString("F1", CultureInfo.InvariantCulture) + " V" })
                        .Concat(Enumerable.Range(0, 3).Select(i => new[] { "CURRENT L" + (i + 1), lCurrent[i].ToString("F3", CultureInfo.InvariantCulture) + " A" })).ToArray();
                default:
                    return new[]
                    {
                        new[] { "TIME", lClock.Substring(4, 2) + ":" + lClock.Substring(2, 2) + ":" + lClock.Substring(0, 2) },
                        new[] { "DATE", lClock.Substring(6, 2) + "/" + lClock.Substring(8, 2) + "/" + lClock.Substring(12, 2) },
                    };
            }
        }

        private string DisplayPacket(List<string> pLines)
        {
            int lSection = int.Parse(Value(pLines, "Display.Section"));
            string[][] lItems = DisplayItems(pLines, lSection);
            string[] lItem = lItems[int.Parse(Value(pLines, "Display.Item")) % lItems.Length];
            Func<string, string> lLine = pText => string.Concat(pText.PadRight(16).Substring(0, 16).Select(pChar => ((int)pChar).ToString("X2")));
            return lLine(lItem[0]) + lLine(lItem[1]) + lSection.ToString("X2") + new string('0', 8) + "00010203" + new string('0', 8);
        }

        /// <summary>
        /// Next shows the next item of the section, Consumer and Utility enter their section at its
        /// first item, Activate goes back to the default section.
        /// </summary>
        private void PressButton(List<string> pLines, string pButton)
        {
            int lSection = int.Parse(Value(pLines, "Display.Section"));
            int lItem = int.Parse(Value(pLines, "Display.Item"));
            switch (pButton)
            {
                case "11":
                    lItem = (lItem + 1) % DisplayItems(pLines, lSection).Length;
                    break;
                case "12":
                    lSection = SECTION_DEFAULT;
                    lItem = 0;
                    break;
                case "13":
                    lSection = SECTION_CONSUMER;
                    lItem = 0;
                    break;
                case "21":
                    lSection = SECTION_UTILITY;
                    lItem = 0;
                    break;
                default:
                    throw new ScriptException("Unknown display button " + pButton + ".");
            }
            SetLine(pLines, "Display.Section", lSection.ToString());
            SetLine(pLines, "Display.Item", lItem.ToString());
        }

        #endregion

        #region Contactor

        /// <summary>
        /// State (bit 0 open, bit 1 armed), status flags (08 armed, 10 open) and manufacturing
        /// options (02 contactor fitted).
        /// </summary>
        private static string ContactorPacket(List<string> pLines)
        {
            string lState = Value(pLines, "Contactor.State");
            int lOptions = Value(pLines, "Contactor.Fitted") == "1" ? 0x02 : 0x00;
            switch (lState)
            {
                case "Open": return "01" + "10" + lOptions.ToString("X2");
                case "Armed": return "03" + "18" + lOptions.ToString("X2");
                default: return "00" + "00" + lOptions.ToString("X2");
            }
        }

        /// <summary>
        /// Open from closed or armed, arm when open, close when armed; a contactor not fitted
        /// refuses every command.
        /// </summary>
        private static void SwitchContactor(List<string> pLines, string pCommand)
        {
            string lState = Value(pLines, "Contactor.State");
            string lNew = null;
            if (Value(pLines, "Contactor.Fitted") == "1")
            {
                if (pCommand == "01" && lState != "Open")
                    lNew = "Open";
                else if (pCommand == "02" && lState == "Open")
                    lNew = "Armed";
                else if (pCommand == "03" && lState == "Armed")
                    lNew = "Closed";
            }
            if (lNew == null)
                throw new ScriptException("The contactor (" + lState + ") refuses command " + pCommand + ".");
            SetLine(pLines, "Contactor.State", lNew);
        }

        #endregion
    }
}
