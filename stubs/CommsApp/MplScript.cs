// Part of the stand-in for the FLAG "Meter Communications Server" (CommsApp.exe): runs an MPL
// script file as the program writes it (073 ECMPLGenerator): comments after ';', labels ':NAME',
// Start ... End sessions, one per meter, with jumps, calls and compares between them.
using System;
using System.Collections.Generic;

namespace CommsAppStandIn
{
    internal static class MplScript
    {
        private const int MAX_STEPS = 1000000;

        /// <summary>
        /// Runs the script and gives back its sessions. A session ends at End (with the
        /// achievement code given as End's operand), at a failed logon (FE0000) or at a failing
        /// instruction (line number and FF); the script then goes on at the next Start.
        /// </summary>
        public static List<MplSession> Run(string pText, SimMeter pMeter, Action<string> pMessage)
        {
            List<string> lLines = new List<string>();
            Dictionary<string, int> lLabels = new Dictionary<string, int>();
            List<int> lLineNumbers = new List<int>();
            string[] lText = ScriptFile.Lines(pText);
            for (int i = 0; i < lText.Length; i++)
            {
                string lLine = StripComment(lText[i]).Trim();
                if (lLine.StartsWith(":"))
                {
                    lLabels[lLine.Substring(1).Trim()] = lLines.Count;
                }
                else if (lLine.Length > 0)
                {
                    lLines.Add(lLine);
                    lLineNumbers.Add(i + 1);
                }
            }

            List<MplSession> lSessions = new List<MplSession>();
            MplSession lSession = null;
            Stack<int> lCalls = new Stack<int>();
            int lNext = 0;
            int lSteps = 0;
            while (lNext < lLines.Count)
            {
                int lCurrent = lNext++;
                List<string> lArgs;
                string lCommand = MplSession.Split(lLines[lCurrent], out lArgs).ToLowerInvariant();
                if (lCommand == "start")
                {
                    lSession = new MplSession(pMeter);
                    lSessions.Add(lSession);
                    lCalls.Clear();
                    lSteps = 0;
                    continue;
                }
                if (lSession == null || lSession.Ended)
                {
                    continue;
                }
                try
                {
                    if (++lSteps > MAX_STEPS)
                    {
                        throw new ScriptException("Stopped after " + MAX_STEPS + " instructions: the script loops.");
                    }
                    switch (lCommand)
                    {
                        case "end":
                            if (lArgs.Count > 0)
                            {
                                lSession.Achievement = MeterSession.FormatNumber(Code(lArgs[0]), 16, 2) + "0000";
                            }
                            lSession.Ended = true;
                            break;
                        case "ja":
                        case "jeq":
                        case "jne":
                        case "jgt":
                        case "jlt":
                        case "jge":
                        case "jle":
                        case "jsa":
                            if (Taken(lCommand, lSession.Comparison))
                            {
                                if (lCommand == "jsa")
                                {
                                    lCalls.Push(lNext);
                                }
                                lNext = Label(lLabels, lArgs);
                            }
                            break;
                        case "return":
                            if (lCalls.Count == 0)
                            {
                                throw new ScriptException("Return without a call.");
                            }
                            lNext = lCalls.Pop();
                            break;
                        default:
                            lSession.Execute(lCommand, lArgs);
                            break;
                    }
                }
                catch (Exception lError)
                {
                    pMessage("line " + lLineNumbers[lCurrent] + ": " + lLines[lCurrent] + ": " + lError.Message);
                    if (!lSession.Ended)
                    {
                        lSession.Ended = true;
                        lSession.Achievement = lLineNumbers[lCurrent].ToString("X4") + "FF";
                    }
                }
            }
            return lSessions;
        }

        private static bool Taken(string pJump, int pComparison)
        {
            switch (pJump)
            {
                case "jeq": return pComparison == 0;
                case "jne": return pComparison != 0;
                case "jgt": return pComparison > 0;
                case "jlt": return pComparison < 0;
                case "jge": return pComparison >= 0;
                case "jle": return pComparison <= 0;
                default: return true;
            }
        }

        private static int Label(Dictionary<string, int> pLabels, List<string> pArgs)
        {
            int lIndex;
            string lName = pArgs.Count > 0 ? pArgs[0].Trim('"', ' ') : "";
            if (!pLabels.TryGetValue(lName, out lIndex))
            {
                throw new ScriptException("No label " + lName + ".");
            }
            return lIndex;
        }

        private static long Code(string pOperand)
        {
            string lText = pOperand.Trim();
            int lBase = lText.StartsWith("#") ? 10 : 16;
            return MeterSession.ParseNumber(lText.TrimStart('$', '#').Trim('"'), lBase);
        }

        private static string StripComment(string pLine)
        {
            bool lQuoted = false;
            for (int i = 0; i < pLine.Length; i++)
            {
                if (pLine[i] == '"')
                {
                    lQuoted = !lQuoted;
                }
                else if (pLine[i] == ';' && !lQuoted)
                {
                    return pLine.Substring(0, i);
                }
            }
            return pLine;
        }
    }
}
