// Part of the stand-in for the FLAG "Meter Communications Server" (CommsApp.exe): runs MPL
// instructions against the simulated meter. Used for the script files the program writes (073
// ECMPLGenerator) and for the live TCP sessions (003 CommsAppSession).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CommsAppStandIn
{
    /// <summary>
    /// One meter session (Start ... End) of MPL. Values are text; an operand is a string literal
    /// ("text"), a number literal ($"hex", #"decimal"), a packet address (@CCCBBB) or a variable
    /// (hex number, e.g. 6F) with an optional part [offset, length] or [first to last], read as a
    /// hex number when written $6F and as a decimal one when written #6F.
    /// </summary>
    internal sealed class MplSession : MeterSession
    {
        private sealed class Operand
        {
            /// <summary>
            /// S string literal, N number literal, V variable, A packet address.
            /// </summary>
            public char Kind;
            public int Base;
            public string Text;
            public int Var;
            public int Offset;
            public int Length = -1;
        }

        public readonly Dictionary<string, string> Options = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public int Comparison;

        public MplSession(SimMeter pMeter) : base(pMeter)
        {
        }

        public string Option(string pName, string pDefault)
        {
            string lValue;
            return Options.TryGetValue(pName, out lValue) ? lValue : pDefault;
        }

        /// <summary>
        /// Splits an instruction into its command word and its comma-separated operands.
        /// </summary>
        public static string Split(string pInstruction, out List<string> pArgs)
        {
            pArgs = new List<string>();
            string lText = pInstruction.Trim();
            int lSpace = lText.IndexOfAny(new[] { ' ', '\t' });
            if (lSpace < 0)
            {
                return lText;
            }
            StringBuilder lArg = new StringBuilder();
            bool lQuoted = false;
            int lDepth = 0;
            foreach (char lChar in lText.Substring(lSpace + 1))
            {
                if (lChar == '"') lQuoted = !lQuoted;
                else if (!lQuoted && lChar == '[') lDepth++;
                else if (!lQuoted && lChar == ']') lDepth--;
                if (lChar == ',' && !lQuoted && lDepth == 0)
                {
                    pArgs.Add(lArg.ToString().Trim());
                    lArg.Clear();
                }
                else
                {
                    lArg.Append(lChar);
                }
            }
            if (lArg.ToString().Trim().Length > 0 || pArgs.Count > 0)
            {
                pArgs.Add(lArg.ToString().Trim());
            }
            return lText.Substring(0, lSpace);
        }

        /// <summary>
        /// Runs one instruction other than the flow control (Start, End, jumps), which the script
        /// runner does. A failing instruction throws ScriptException.
        /// </summary>
        public void Execute(string pCommand, List<string> pArgs)
        {
            switch (pCommand.ToLowerInvariant())
            {
                case "pwd":
                case "method":
                case "port":
                case "utility":
                case "logonbaud":
                case "logonbits":
                case "logonparity":
                case "outstn":
                case "telno":
                case "defaultser":
                case "dsenable":
                case "getserial":
                case "igncommerrs":
                case "zeropw":
                case "turntime":
                case "baud":
                    Options[pCommand] = Text(Arg(pArgs, 0));
                    if (pCommand.Equals("defaultser", StringComparison.OrdinalIgnoreCase))
                    {
                        DefaultSerial = Options[pCommand];
                    }
                    break;
                case "logon":
                    if (!Logon(Option("Pwd", "")))
                    {
                        throw new ScriptException("Logon failed: the meter rejected the password.");
                    }
                    break;
                case "logoff":
                    LoggedOn = false;
                    break;
                case "header":
                    break;
                case "sendpwd":
                case "sendhash":
                    NeedLogon();
                    Transmitted++;
                    if (Meter.PasswordLevel(Option("Pwd", "")) == 0)
                    {
                        throw new ScriptException("The meter rejected the password.");
                    }
                    break;
                case "record":
                    Record(Text(Arg(pArgs, 0)), Text(Arg(pArgs, 1)));
                    break;
                case "print":
                    Printed.Add(Text(Arg(pArgs, 0)));
                    break;
                case "copy":
                    Copy(Arg(pArgs, 0), Arg(pArgs, 1));
                    break;
                case "comp":
                    Comparison = Compare(Arg(pArgs, 0), Arg(pArgs, 1));
                    break;
                case "add":
                case "sub":
                case "mult":
                case "and":
                case "or":
                    Calculate(pCommand.ToLowerInvariant(), Arg(pArgs, 0), Arg(pArgs, 1), Arg(pArgs, 2));
                    break;
                case "get":
                    Get(pArgs);
                    break;
                case "send":
                    NeedLogon();
                    Write(Address(Arg(pArgs, 0)), Text(Arg(pArgs, 1)));
                    break;
                case "bulkread":
                    BulkRead(Text(Arg(pArgs, 0)), (int)Number(Arg(pArgs, 1)), (int)Number(Arg(pArgs, 2)), Number(Arg(pArgs, 3)));
                    break;
                case "dsget":
                    DataStoreGet(Text(Arg(pArgs, 0)), Number(Arg(pArgs, 1)), Number(Arg(pArgs, 2)));
                    break;
                case "time":
                    Clock = DateTime.Now;
                    break;
                case "man":
                    Manipulate(Number(Arg(pArgs, 0)));
                    break;
                case "setdateandtime":
                    NeedLogon();
                    Clock = DateTime.Now;
                    Write("861001", ClockText());
                    break;
                case "clearloadprofile":
                    NeedLogon();
                    Transmitted++;
                    Meter.ClearCode("550");
                    break;
                case "clearinstrumentationprofile":
                    NeedLogon();
                    Transmitted++;
                    Meter.ClearCode("555");
                    break;
                default:
                    throw new ScriptException("Unknown instruction " + pCommand + ".");
            }
        }

        private static Operand Arg(List<string> pArgs, int pIndex)
        {
            if (pIndex >= pArgs.Count || pArgs[pIndex].Length == 0)
            {
                throw new ScriptException("Operand " + (pIndex + 1) + " is missing.");
            }
            return Parse(pArgs[pIndex]);
        }

        private static Operand Parse(string pText)
        {
            Operand lResult = new Operand();
            string lText = pText.Trim();
            if (lText.StartsWith("@"))
            {
                lResult.Kind = 'A';
                lResult.Text = lText.Substring(1).Trim();
                return lResult;
            }
            if (lText.StartsWith("$") || lText.StartsWith("#"))
            {
                lResult.Base = lText[0] == '$' ? 16 : 10;
                lText = lText.Substring(1).Trim();
            }
            if (lText.StartsWith("\""))
            {
                int lEnd = lText.IndexOf('"', 1);
                lResult.Kind = lResult.Base == 0 ? 'S' : 'N';
                lResult.Text = lEnd < 0 ? lText.Substring(1) : lText.Substring(1, lEnd - 1);
                return lResult;
            }
            lResult.Kind = 'V';
            int lOpen = lText.IndexOf('[');
            string lName = (lOpen < 0 ? lText : lText.Substring(0, lOpen)).Trim();
            if (lName.Length == 0 || !lName.All(Uri.IsHexDigit))
            {
                throw new ScriptException("Bad operand " + pText + ".");
            }
            lResult.Var = Convert.ToInt32(lName, 16);
            if (lOpen >= 0)
            {
                string lPart = lText.Substring(lOpen + 1).TrimEnd(']', ' ');
                int lTo = lPart.IndexOf(" to ", StringComparison.OrdinalIgnoreCase);
                if (lTo >= 0)
                {
                    lResult.Offset = PartNumber(lPart.Substring(0, lTo));
                    lResult.Length = PartNumber(lPart.Substring(lTo + 4)) - lResult.Offset + 1;
                }
                else
                {
                    string[] lNumbers = lPart.Split(',');
                    lResult.Offset = PartNumber(lNumbers[0]);
                    lResult.Length = lNumbers.Length > 1 ? PartNumber(lNumbers[1]) : 1;
                }
            }
            return lResult;
        }

        private static int PartNumber(string pText)
        {
            string lText = pText.Trim().Trim('"');
            int lBase = 16;
            if (lText.StartsWith("$") || lText.StartsWith("#"))
            {
                lBase = lText[0] == '$' ? 16 : 10;
                lText = lText.Substring(1).Trim().Trim('"');
            }
            return (int)ParseNumber(lText, lBase);
        }

        private string Text(Operand pOperand)
        {
            if (pOperand.Kind != 'V')
            {
                return pOperand.Text;
            }
            string lValue = Var(pOperand.Var);
            if (pOperand.Length < 0)
            {
                return lValue;
            }
            return lValue.PadRight(pOperand.Offset + pOperand.Length, '0').Substring(pOperand.Offset, pOperand.Length);
        }

        private long Number(Operand pOperand)
        {
            return ParseNumber(Text(pOperand), pOperand.Base == 10 ? 10 : 16);
        }

        private static bool IsNumeric(Operand pOperand)
        {
            return pOperand.Base != 0;
        }

        private static string Address(Operand pOperand)
        {
            if (pOperand.Kind != 'A' || pOperand.Text.Length != 6)
            {
                throw new ScriptException("Bad packet address " + pOperand.Text + ".");
            }
            return pOperand.Text.ToUpperInvariant();
        }

        private void SetText(Operand pTarget, string pText)
        {
            if (pTarget.Kind != 'V')
            {
                throw new ScriptException("Cannot store into " + pTarget.Text + ".");
            }
            if (pTarget.Length < 0)
            {
                Vars[pTarget.Var] = pText;
                return;
            }
            string lValue = Var(pTarget.Var).PadRight(pTarget.Offset + pTarget.Length, '0');
            string lPart = pText.Length >= pTarget.Length ? pText.Substring(0, pTarget.Length) : pText.PadRight(pTarget.Length, '0');
            Vars[pTarget.Var] = lValue.Substring(0, pTarget.Offset) + lPart + lValue.Substring(pTarget.Offset + pTarget.Length);
        }

        private void SetNumber(Operand pTarget, long pValue, int pWidth)
        {
            SetText(pTarget, FormatNumber(pValue, pTarget.Base == 10 ? 10 : 16, pTarget.Length >= 0 ? pTarget.Length : pWidth));
        }

        private void Copy(Operand pSource, Operand pTarget)
        {
            if (IsNumeric(pTarget))
            {
                long lValue = IsNumeric(pSource) ? Number(pSource) : ParseNumber(Text(pSource), pTarget.Base);
                SetNumber(pTarget, lValue, Text(pSource).Length);
            }
            else
            {
                SetText(pTarget, Text(pSource));
            }
        }

        private int Compare(Operand pLeft, Operand pRight)
        {
            if (IsNumeric(pLeft) || IsNumeric(pRight))
            {
                long lLeft = IsNumeric(pLeft) ? Number(pLeft) : ParseNumber(Text(pLeft), 16);
                long lRight = IsNumeric(pRight) ? Number(pRight) : ParseNumber(Text(pRight), 16);
                return lLeft.CompareTo(lRight);
            }
            return Math.Sign(string.CompareOrdinal(Text(pLeft), Text(pRight)));
        }

        private void Calculate(string pOperation, Operand pLeft, Operand pRight, Operand pTarget)
        {
            long lLeft = Number(pLeft);
            long lRight = Number(pRight);
            long lResult;
            switch (pOperation)
            {
                case "add": lResult = lLeft + lRight; break;
                case "sub": lResult = lLeft - lRight; break;
                case "mult": lResult = lLeft * lRight; break;
                case "and": lResult = lLeft & lRight; break;
                default: lResult = lLeft | lRight; break;
            }
            SetNumber(pTarget, lResult, Math.Max(Text(pLeft).Length, Text(pRight).Length));
        }

        /// <summary>
        /// Get @CCCBBB, bytes: records the packet; Get @CCCBBB, bytes, variable: puts it in the
        /// variable instead.
        /// </summary>
        private void Get(List<string> pArgs)
        {
            NeedLogon();
            string lAddress = Address(Arg(pArgs, 0));
            Operand lCount = Arg(pArgs, 1);
            string lData = Read(lAddress, (int)ParseNumber(Text(lCount), lCount.Base == 10 ? 10 : 16));
            if (pArgs.Count > 2)
            {
                SetText(Arg(pArgs, 2), lData);
            }
            else
            {
                Record(lAddress, lData);
            }
        }

        /// <summary>
        /// BulkRead first address, block step, bytes per packet, number of packets.
        /// </summary>
        private void BulkRead(string pFirst, int pStep, int pBytes, long pCount)
        {
            NeedLogon();
            if (pFirst.Length != 6)
            {
                throw new ScriptException("Bad packet address " + pFirst + ".");
            }
            int lBlock = Convert.ToInt32(pFirst.Substring(3), 16);
            for (long i = 0; i < pCount; i++, lBlock += Math.Max(pStep, 1))
            {
                string lAddress = pFirst.Substring(0, 3) + lBlock.ToString("X3");
                Record(lAddress, Read(lAddress, pBytes));
            }
        }

        /// <summary>
        /// dsget code, first block, number of blocks: reads the blocks from the meter's data store
        /// at their stored size.
        /// </summary>
        private void DataStoreGet(string pCode, long pFirst, long pCount)
        {
            NeedLogon();
            for (long lBlock = pFirst; lBlock < pFirst + pCount; lBlock++)
            {
                string lAddress = pCode + lBlock.ToString("X3");
                Record(lAddress, Read(lAddress, Meter.PacketSize(lAddress, 64)));
            }
        }

        /// <summary>
        /// Man $"B" puts the clock taken by Time into variable 71 as the meter holds time;
        /// Man $"C" puts into variable 69 how far the meter time in variable 68 is from GMT.
        /// </summary>
        private void Manipulate(long pFunction)
        {
            if (pFunction == 0xB)
            {
                Vars[0x71] = ClockText();
            }
            else if (pFunction == 0xC)
            {
                Vars[0x69] = ClockDifference(Var(0x68));
            }
            else
            {
                throw new ScriptException("Unknown Man function " + pFunction.ToString("X") + ".");
            }
        }

        private void NeedLogon()
        {
            if (!LoggedOn)
            {
                throw new ScriptException("Not logged on to the meter.");
            }
        }
    }
}
