// Part of the stand-in for the IEC 1107 program Chirpspc.exe: runs a CHIRPS instruction file
// (.INS, as 073 ECChirpsGenerator writes it) against the simulated meter. A line is an optional
// label, a tab and an instruction: two letters and fixed-width hex fields; variables are two hex
// digits (G and three digits inside compares).
using System;
using System.Collections.Generic;
using CommsAppStandIn;

namespace ChirpsStandIn
{
    /// <summary>
    /// Parses the instruction text into a list of instructions, each kept with its source line
    /// number, and a label table that maps each label to the index of the next instruction kept, so
    /// a label on a line with no instruction points at the following one. Run walks that list from
    /// the entry label. Step dispatches on the two-letter code and hands back the next index, which
    /// is the following instruction unless a compare, GO or GOJUMP_TBL picks another. Each jump
    /// taken through Jump is pushed onto FJumps, and Return searches that list backwards for the
    /// call to come back from. Script variables and packet reads and writes go through the
    /// inherited MeterSession members, and the first such meter access logs on with variable 11.
    /// Any exception from a step, including the step limit, is reported with its file line number.
    /// Unless the session has already ended, that exception ends it with the line number in four
    /// hex digits plus FF.
    /// </summary>
    internal sealed class ChirpsSession : MeterSession
    {
        private const int MAX_STEPS = 1000000;
        private readonly List<string> FLines = new List<string>();
        private readonly List<int> FLineNumbers = new List<int>();
        private readonly Dictionary<string, int> FLabels = new Dictionary<string, int>();
        private readonly List<int[]> FJumps = new List<int[]>();

        /// <summary>
        /// The meter identifies itself (sign-on in variable 00) before the password (variable 11)
        /// is sent with the first packet access.
        /// </summary>
        public ChirpsSession(SimMeter pMeter, string pText) : base(pMeter)
        {
            Vars[0x00] = pMeter.SignOn;
            string[] lText = ScriptFile.Lines(pText);
            for (int i = 0; i < lText.Length; i++)
            {
                int lTab = lText[i].IndexOf('\t');
                string lLabel = (lTab < 0 ? lText[i] : lText[i].Substring(0, lTab)).Trim();
                string lInstruction = lTab < 0 ? "" : lText[i].Substring(lTab + 1).Trim();
                if (lLabel.Length > 0)
                {
                    FLabels[lLabel] = FLines.Count;
                }
                if (lInstruction.Length > 0)
                {
                    FLines.Add(lInstruction);
                    FLineNumbers.Add(i + 1);
                }
            }
        }

        /// <summary>
        /// Runs from the entry label to ST (the achievement code) or the end of the file; a
        /// failing instruction ends the run with its line number and FF.
        /// </summary>
        public void Run(string pEntry, Action<string> pMessage)
        {
            int lNext = Label(pEntry);
            for (int lSteps = 1; lNext < FLines.Count && !Ended; lSteps++)
            {
                int lCurrent = lNext++;
                try
                {
                    if (lSteps > MAX_STEPS)
                    {
                        throw new ScriptException("Stopped after " + MAX_STEPS + " instructions: the script loops.");
                    }
                    lNext = Step(lCurrent, lNext);
                }
                catch (Exception lError)
                {
                    pMessage("line " + FLineNumbers[lCurrent] + ": " + FLines[lCurrent] + ": " + lError.Message);
                    if (!Ended)
                    {
                        Ended = true;
                        Achievement = FLineNumbers[lCurrent].ToString("X4") + "FF";
                    }
                }
            }
        }

        private int Step(int pCurrent, int pNext)
        {
            string lLine = FLines[pCurrent];
            string lArgs = lLine.Length > 2 ? lLine.Substring(2) : "";
            switch (lLine.Substring(0, Math.Min(2, lLine.Length)).ToUpperInvariant())
            {
                case "XX":
                case "AL":
                case "HE":
                case "DI":
                case "RB":
                    break;
                case "IV":
                    {
                        int lLength = Hex(lArgs, 2, 2);
                        string lData = lArgs.Substring(4);
                        Vars[Hex(lArgs, 0, 2)] = lData.Length > lLength ? lData.Substring(0, lLength) : lData;
                    }
                    break;
                case "CT":
                    {
                        int lFirst = Hex(lArgs, 4, 2);
                        int lLast = Hex(lArgs, 6, 2);
                        int lTarget = Hex(lArgs, 0, 2);
                        Vars[lTarget] = Var(lTarget) + Var(Hex(lArgs, 2, 2)).PadRight(lLast + 1, '0').Substring(lFirst, lLast - lFirst + 1);
                    }
                    break;
                case "CO":
                    if (lArgs.StartsWith("G"))
                    {
                        return Compare(pCurrent, pNext, lArgs);
                    }
                    Vars[Hex(lArgs, 0, 2)] = Var(Hex(lArgs, 2, 2));
                    break;
                case "CP":
                    return Compare(pCurrent, pNext, lArgs);
                case "SA":
                case "SO":
                case "SD":
                case "SS":
                case "SM":
                    Calculate(lLine.Substring(0, 2).ToUpperInvariant(), Hex(lArgs, 0, 2), Var(Hex(lArgs, 2, 2)));
                    break;
                case "DH":
                    {
                        string lSource = Var(Hex(lArgs, 2, 2));
                        Vars[Hex(lArgs, 0, 2)] = FormatNumber(ParseNumber(lSource, 10), 16, lSource.Length);
                    }
                    break;
                case "HD":
                    {
                        string lSource = Var(Hex(lArgs, 2, 2));
                        long lValue = ParseNumber(lSource, 16);
                        Vars[Hex(lArgs, 0, 2)] = FormatNumber(lValue, 10, Math.Max(lSource.Length, lValue.ToString().Length));
                    }
                    break;
                case "IA":
                    NeedLogon();
                    Vars[Hex(lArgs, 0, 2)] = Read(lArgs.Substring(4, 6), Hex(lArgs, 2, 2));
                    break;
                case "RE":
                    NeedLogon();
                    Record(lArgs.Substring(0, 6), Read(lArgs.Substring(0, 6), Hex(lArgs, 6, 2)));
                    break;
                case "RS":
                    Record(lArgs.Substring(0, 6), Var(Hex(lArgs, 6, 2)));
                    break;
                case "WR":
                    NeedLogon();
                    Write(lArgs.Substring(0, 6), lArgs.Substring(6).StartsWith("G") ? Var(Hex(lArgs, 7, 2)) : lArgs.Substring(6));
                    break;
                case "RP":
                    ReadPackets(lArgs);
                    break;
                case "GO":
                    return lArgs == "JUMP_TBL" ? Return(pCurrent) : Jump(pCurrent, lArgs);
                case "UP":
                    Clock = DateTime.Now;
                    break;
                case "FU":
                    Function(Hex(lArgs, 0, 2));
                    break;
                case "OU":
                    Printed.Add(Var(Hex(lArgs, 1, 3)));
                    break;
                case "ST":
                    Achievement = FormatNumber(Hex(lArgs, 0, lArgs.Length), 16, 2) + "0000";
                    Ended = true;
                    break;
                default:
                    throw new ScriptException("Unknown instruction.");
            }
            return pNext;
        }

        /// <summary>
        /// CP/CO G(variable) EQ|NE|GT|LT|GE|LE then G(variable) or a length and a literal, then GO
        /// and the label to jump to when the comparison holds.
        /// </summary>
        private int Compare(int pCurrent, int pNext, string pArgs)
        {
            string lLeft = Var(Hex(pArgs, 1, 3));
            string lOperator = pArgs.Substring(4, 2).ToUpperInvariant();
            string lRest = pArgs.Substring(6);
            string lRight;
            string lLabel;
            if (lRest.Length >= 6 && lRest[0] == 'G' && lRest.Substring(4, 2) == "GO")
            {
                lRight = Var(Hex(lRest, 1, 3));
                lLabel = lRest.Substring(6);
            }
            else
            {
                int lGo = lRest.IndexOf("GO", Math.Min(2 + Hex(lRest, 0, 2), lRest.Length));
                if (lGo < 0)
                {
                    throw new ScriptException("No GO in the compare.");
                }
                lRight = lRest.Substring(2, lGo - 2);
                lLabel = lRest.Substring(lGo + 2);
            }
            int lOrder = IsHex(lLeft) && IsHex(lRight) && lOperator != "EQ" && lOperator != "NE"
                ? ParseNumber(lLeft, 16).CompareTo(ParseNumber(lRight, 16))
                : Math.Sign(string.CompareOrdinal(lLeft, lRight));
            bool lHolds;
            switch (lOperator)
            {
                case "EQ": lHolds = lOrder == 0; break;
                case "NE": lHolds = lOrder != 0; break;
                case "GT": lHolds = lOrder > 0; break;
                case "LT": lHolds = lOrder < 0; break;
                case "GE": lHolds = lOrder >= 0; break;
                case "LE": lHolds = lOrder <= 0; break;
                default: throw new ScriptException("Unknown comparison " + lOperator + ".");
            }
            return lHolds ? Jump(pCurrent, lLabel) : pNext;
        }

        private void Calculate(string pOperation, int pTarget, string pSource)
        {
            string lTarget = Var(pTarget);
            long lLeft = ParseNumber(lTarget, 16);
            long lRight = ParseNumber(pSource, 16);
            long lResult;
            switch (pOperation)
            {
                case "SA": lResult = lLeft & lRight; break;
                case "SO": lResult = lLeft | lRight; break;
                case "SD": lResult = lLeft + lRight; break;
                case "SS": lResult = lLeft - lRight; break;
                default: lResult = lLeft * lRight; break;
            }
            Vars[pTarget] = FormatNumber(lResult, 16, Math.Max(lTarget.Length, 1));
        }

        /// <summary>
        /// RP first address, 4 more digits, block step, bytes per packet, G and the variable holding
        /// the number of packets, then the loop name that RB closes.
        /// </summary>
        private void ReadPackets(string pArgs)
        {
            NeedLogon();
            int lBlock = Hex(pArgs, 3, 3);
            int lStep = Math.Max(Hex(pArgs, 10, 2), 1);
            int lBytes = Hex(pArgs, 12, 2);
            long lCount = ParseNumber(Var(Hex(pArgs, 15, 2)), 16);
            for (long i = 0; i < lCount; i++, lBlock += lStep)
            {
                string lAddress = pArgs.Substring(0, 3) + lBlock.ToString("X3");
                Record(lAddress, Read(lAddress, lBytes));
            }
        }

        /// <summary>
        /// FU 0B puts the clock taken by UP into variable 71 as the meter holds time; FU 0C puts
        /// into variable 69 how far the meter time in variable 68 is from GMT.
        /// </summary>
        private void Function(int pFunction)
        {
            if (pFunction == 0x0B)
            {
                Vars[0x71] = ClockText();
            }
            else if (pFunction == 0x0C)
            {
                Vars[0x69] = ClockDifference(Var(0x68));
            }
            else
            {
                throw new ScriptException("Unknown function " + pFunction.ToString("X2") + ".");
            }
        }

        private int Jump(int pCurrent, string pLabel)
        {
            int lTarget = Label(pLabel);
            FJumps.Add(new[] { pCurrent, lTarget });
            return lTarget;
        }

        /// <summary>
        /// GOJUMP_TBL goes back to the line after the latest GO that came from below this line to
        /// a label above it: the subroutine call.
        /// </summary>
        private int Return(int pCurrent)
        {
            for (int i = FJumps.Count - 1; i >= 0; i--)
            {
                if (FJumps[i][0] > pCurrent && FJumps[i][1] <= pCurrent)
                {
                    int lNext = FJumps[i][0] + 1;
                    FJumps.RemoveRange(i, FJumps.Count - i);
                    return lNext;
                }
            }
            throw new ScriptException("JUMP_TBL without a call.");
        }

        private int Label(string pLabel)
        {
            int lIndex;
            if (!FLabels.TryGetValue(pLabel.Trim(), out lIndex))
            {
                throw new ScriptException("No label " + pLabel + ".");
            }
            return lIndex;
        }

        private void NeedLogon()
        {
            if (!LoggedOn && !Logon(Var(0x11)))
            {
                throw new ScriptException("Logon failed: the meter rejected the password.");
            }
        }

        private static int Hex(string pText, int pStart, int pLength)
        {
            return Convert.ToInt32(pText.Substring(pStart, pLength), 16);
        }

        private static bool IsHex(string pText)
        {
            return pText.Length > 0 && pText.Length <= 15 && Array.TrueForAll(pText.ToCharArray(), Uri.IsHexDigit);
        }
    }
}
