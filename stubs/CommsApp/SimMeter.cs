// Stand-in for the FLAG meter at the far end of the optical, serial, modem or network link that
// the "Meter Communications Server" (CommsApp.exe) and the IEC 1107 program (Chirpspc.exe) talk
// to: the meter is a key=value text file on this machine. Used by both stand-ins.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace CommsAppStandIn
{
    /// <summary>
    /// The simulated meter: identity (serial, scheme ID, sign-on), passwords by level and packets by
    /// FLAG address ("CCCBBB": 3-character code and block number in 3 hex digits) holding hex data.
    /// Every access reads the file again and every write saves it, so all users share one meter.
    /// </summary>
    internal sealed partial class SimMeter
    {
        private static readonly object FLock = new object();
        private readonly string FFileName;

        public SimMeter(string pFileName)
        {
            FFileName = pFileName;
            lock (FLock)
            {
                if (!File.Exists(FFileName))
                {
                    Save(DefaultLines());
                }
            }
        }

        public string FileName => FFileName;

        public string Serial => Get("Serial") ?? "";

        public string SchemeId => Get("SchemeId") ?? "";

        public string SignOn => Get("SignOn") ?? "";

        /// <summary>
        /// The level (1-3) of the meter password that matches, or 0 when none does.
        /// </summary>
        public int PasswordLevel(string pPassword)
        {
            for (int lLevel = 1; lLevel <= 3; lLevel++)
            {
                string lPassword = Get("Password" + lLevel);
                if (lPassword != null && lPassword.Length > 0 && lPassword == pPassword)
                {
                    return lLevel;
                }
            }
            return 0;
        }

        /// <summary>
        /// The first pBytes of the packet, or the packet with zero bytes in front when it is
        /// shorter (a number read wider); a packet holding an error ("ERR8") gives that error.
        /// </summary>
        public string ReadPacket(string pAddress, int pBytes)
        {
            string lData = Computed(pAddress.ToUpperInvariant()) ?? Get(pAddress.ToUpperInvariant()) ?? "";
            if (lData.StartsWith("ERR"))
            {
                return lData;
            }
            return lData.Length >= pBytes * 2 ? lData.Substring(0, pBytes * 2) : lData.PadLeft(pBytes * 2, '0');
        }

        /// <summary>
        /// The stored size of a packet in bytes, or pDefault when the meter holds no such packet.
        /// </summary>
        public int PacketSize(string pAddress, int pDefault)
        {
            string lData = Get(pAddress.ToUpperInvariant());
            return lData == null || lData.StartsWith("ERR") ? pDefault : lData.Length / 2;
        }

        /// <summary>
        /// Stores the packet. A request written to the vision request queue (605001) is served at
        /// once: reading it back gives each byte with its top bit set.
        /// </summary>
        public void WritePacket(string pAddress, string pData)
        {
            string lData = pData.ToUpperInvariant();
            if (pAddress == "605001")
            {
                StringBuilder lServed = new StringBuilder();
                for (int i = 0; i + 1 < lData.Length; i += 2)
                {
                    lServed.Append((Convert.ToByte(lData.Substring(i, 2), 16) | 0x80).ToString("X2"));
                }
                lData = lServed.ToString();
            }
            Update(pLines => { SetLine(pLines, pAddress.ToUpperInvariant(), lData); Serve(pLines, pAddress.ToUpperInvariant(), pData.ToUpperInvariant()); });
        }

        /// <summary>
        /// Removes every packet of a code, e.g. the load profile store.
        /// </summary>
        public void ClearCode(string pCode)
        {
            Update(pLines => pLines.RemoveAll(pLine => pLine.Length > 7 && pLine[6] == '=' && pLine.StartsWith(pCode)));
        }

        public string Get(string pKey)
        {
            foreach (string lLine in Load())
            {
                if (lLine.StartsWith(pKey + "="))
                {
                    return lLine.Substring(pKey.Length + 1).Trim();
                }
            }
            return null;
        }

        private static void SetLine(List<string> pLines, string pKey, string pValue)
        {
            int lIndex = pLines.FindIndex(pLine => pLine.StartsWith(pKey + "="));
            if (lIndex >= 0)
            {
                pLines[lIndex] = pKey + "=" + pValue;
            }
            else
            {
                pLines.Add(pKey + "=" + pValue);
            }
        }

        private void Update(Action<List<string>> pChange)
        {
            lock (FLock)
            {
                List<string> lLines = Load();
                pChange(lLines);
                Save(lLines);
            }
        }

        private List<string> Load()
        {
            lock (FLock)
            {
                return Retry(() => new List<string>(File.ReadAllLines(FFileName)));
            }
        }

        private void Save(List<string> pLines)
        {
            Retry(() => { File.WriteAllLines(FFileName, pLines); return true; });
        }

        /// <summary>
        /// The other stand-in may have the file open for a moment.
        /// </summary>
        private static T Retry<T>(Func<T> pAction)
        {
            for (int lTry = 1; ; lTry++)
            {
                try
                {
                    return pAction();
                }
                catch (IOException) when (lTry < 20)
                {
                    Thread.Sleep(50);
                }
            }
        }

        private static List<string> DefaultLines()
        {
            DateTime lNow = DateTime.Now;
            return new List<string>
            {
                "; Simulated FLAG meter used by the CommsApp.exe and Chirpspc.exe stand-ins.",
                "; Identity given at logon: serial number (16 characters), scheme ID (8) and sign-on (16:",
                "; 2 characters, product code 3, device number 3, issue 2, 6 more).",
                "Serial=SIM0000000000001",
                "SchemeId=00000001",
                "; The default signs on as an A1140 Rev C (051 001 02).",
                "SignOn=SM05100102000000",
                "; Passwords by level: logon succeeds with any of them, any other password fails.",
                "Password1=PASSWD01",
                "Password2=PASSWD02",
                "Password3=PASSWD03",
                "; Packets by FLAG address (code + block number in 3 hex digits) = data in hex.",
                "; A packet not listed reads as zero bytes, a shorter one with zero bytes in front, a longer one",
                "; gives its first bytes; a value starting with ERR is returned as that error.",
                "; Writes store the data here; a request written to 605001 reads back with each top bit set.",
                "861001=" + lNow.ToString("ssmmHHddMM") + "00" + lNow.ToString("yy"),
                "551001=0002",
                "550001=" + new string('1', 128),
                "550002=" + new string('2', 128),
                "; Instrumentation served through the request queue (605001 -> 606001), per phase A,B,C: RMS",
                "; voltage (V), RMS current (A), angle of the current behind the voltage (degrees); line",
                "; frequency (Hz), CT and VT ratios (scaled values), phase rotation (1 RYB, 2 RBY, 3 RB, 4 BR, 5 RY, 6 YR).",
                "Instrumentation.Voltage=230.10,231.40,229.80",
                "Instrumentation.Current=5.000,4.200,3.600",
                "Instrumentation.Angle=25.0,30.0,18.0",
                "Instrumentation.Frequency=50.00",
                "Instrumentation.CTRatio=10",
                "Instrumentation.VTRatio=1",
                "Instrumentation.Rotation=1",
                "; Display (read at 983001, buttons written to 984001): section 0 default, 32 consumer, 64 utility,",
                "; and the item shown in it.",
                "Display.Section=0",
                "Display.Item=0",
                "; Contactor (status at 985001, commands written to 986001): Closed, Open or Armed; fitted 1 or 0.",
                "Contactor.State=Closed",
                "Contactor.Fitted=1",
            };
        }
    }
}
