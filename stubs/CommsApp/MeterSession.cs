// Part of the stand-ins for the "Meter Communications Server" (CommsApp.exe) and the IEC 1107
// program (Chirpspc.exe): one session with the simulated meter (logon, packet reads and writes,
// script variables, the records made) and the number handling both script languages share.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace CommsAppStandIn
{
    /// <summary>
    /// A script instruction that fails; it ends the session.
    /// </summary>
    internal sealed class ScriptException : Exception
    {
        public ScriptException(string pMessage) : base(pMessage)
        {
        }
    }

    internal class MeterSession
    {
        public readonly SimMeter Meter;
        public readonly Dictionary<int, string> Vars = new Dictionary<int, string>();
        /// <summary>
        /// Result records, "CCCBBB data" (code or name, block number in hex, a space, the data).
        /// </summary>
        public readonly List<string> Records = new List<string>();
        public readonly List<string> Printed = new List<string>();
        public string Achievement = "000000";
        public string DefaultSerial = new string('?', 16);
        public bool LogonTried;
        public bool LoggedOn;
        public bool Ended;
        public int Transmitted;
        public int Received;
        public DateTime Clock = DateTime.Now;
        private string FSerial;
        private string FSchemeId;
        private string FSignOn;

        public MeterSession(SimMeter pMeter)
        {
            Meter = pMeter;
        }

        /// <summary>
        /// The meter's identity once a logon has succeeded in this session.
        /// </summary>
        public string Serial => FSerial ?? DefaultSerial;

        public string SchemeId => FSchemeId ?? "";

        public string SignOn => FSignOn ?? "";

        public string Var(int pId)
        {
            string lValue;
            return Vars.TryGetValue(pId, out lValue) ? lValue : "";
        }

        /// <summary>
        /// Logs on with the password; a wrong one ends the session with the logon-failed
        /// achievement. On success the meter's sign-on, serial and scheme ID are in variables 0, E
        /// and F.
        /// </summary>
        public bool Logon(string pPassword)
        {
            LogonTried = true;
            Transmitted++;
            if (Meter.PasswordLevel(pPassword) == 0)
            {
                Ended = true;
                Achievement = "FE0000";
                return false;
            }
            Received++;
            LoggedOn = true;
            Vars[0x0] = FSignOn = Meter.SignOn;
            Vars[0xE] = FSerial = Meter.Serial;
            Vars[0xF] = FSchemeId = Meter.SchemeId;
            return true;
        }

        public string Read(string pAddress, int pBytes)
        {
            Transmitted++;
            Received++;
            return Meter.ReadPacket(pAddress, pBytes);
        }

        public void Write(string pAddress, string pData)
        {
            if (pData.Length == 0 || !Array.TrueForAll(pData.ToCharArray(), Uri.IsHexDigit))
            {
                throw new ScriptException("The packet data is not hex: " + pData);
            }
            Transmitted++;
            Meter.WritePacket(pAddress, pData);
        }

        public void Record(string pId, string pData)
        {
            Records.Add(pId + " " + pData);
        }

        /// <summary>
        /// The clock as the meter holds it: ssmmHHddMM00yy.
        /// </summary>
        public string ClockText()
        {
            return Clock.ToString("ssmmHHddMM") + "00" + Clock.ToString("yy");
        }

        /// <summary>
        /// How far the meter time (ssmmHHddMM00yy) is behind GMT, as one byte: units of 5 seconds
        /// (at most 7F) with the top bit set when the meter is ahead.
        /// </summary>
        public string ClockDifference(string pMeterTime)
        {
            DateTime lMeter;
            if (pMeterTime.Length < 14 || !DateTime.TryParseExact(pMeterTime.Substring(0, 10) + pMeterTime.Substring(12, 2),
                "ssmmHHddMMyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out lMeter))
            {
                return "00";
            }
            double lSeconds = (Clock.ToUniversalTime() - lMeter).TotalSeconds;
            int lUnits = (int)Math.Min(0x7F, Math.Abs(lSeconds) / 5);
            return (lUnits | (lSeconds < 0 ? 0x80 : 0)).ToString("X2");
        }

        public static long ParseNumber(string pText, int pBase)
        {
            long lValue = 0;
            foreach (char lChar in pText.Trim())
            {
                int lDigit = Uri.IsHexDigit(lChar) ? Convert.ToInt32(lChar.ToString(), 16) : 99;
                if (lDigit >= pBase)
                {
                    return 0;
                }
                lValue = lValue * pBase + lDigit;
            }
            return lValue;
        }

        /// <summary>
        /// The number in pWidth digits of pBase: negative numbers wrap round and only the low
        /// digits are kept.
        /// </summary>
        public static string FormatNumber(long pValue, int pBase, int pWidth)
        {
            char[] lDigits = new char[Math.Max(pWidth, 1)];
            if (pValue < 0 && pBase == 10)
            {
                long lRange = (long)Math.Pow(10, Math.Min(lDigits.Length, 18));
                pValue = (pValue % lRange + lRange) % lRange;
            }
            ulong lValue = (ulong)pValue;
            for (int i = lDigits.Length - 1; i >= 0; i--)
            {
                lDigits[i] = "0123456789ABCDEF"[(int)(lValue % (ulong)pBase)];
                lValue /= (ulong)pBase;
            }
            return new string(lDigits);
        }
    }
}
