// Part of the stand-in for the FLAG "Meter Communications Server" (CommsApp.exe): the live TCP
// sessions of 003 CommsAppSession (plug-ins LiveLink and VirtualMeter), on 127.0.0.1 only.
// Framing (our own, matched by CommsAppSession): the client sends one MPL instruction per line;
// the server answers each with one line "result<TAB>log<TAB>status", where a backslash, tab, CR or
// LF inside a field is written \\, \t, \r or \n. "EndSession" ends the session and the connection.
// Result: one "@CCCBBB data\r\n" per record or packet read; log: "<Log>...</Log>", holding
// "ERROR" when the instruction failed; status: "0,OK", "1,<error>", or "!<achievement>,<error>"
// once the meter session has ended.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CommsAppStandIn
{
    internal sealed class LiveServer
    {
        private readonly TcpListener FListener;
        private readonly SimMeter FMeter;
        private readonly string FCommsLog;
        private readonly Action<string> FMessage;

        /// <summary>
        /// Takes the port; throws SocketException when another server already has it.
        /// </summary>
        public LiveServer(int pPort, SimMeter pMeter, string pCommsLog, Action<string> pMessage)
        {
            FMeter = pMeter;
            FCommsLog = pCommsLog;
            FMessage = pMessage;
            FListener = new TcpListener(IPAddress.Loopback, pPort);
            FListener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public static string Escape(string pText)
        {
            return pText.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        public static string Unescape(string pText)
        {
            StringBuilder lResult = new StringBuilder();
            for (int i = 0; i < pText.Length; i++)
            {
                if (pText[i] == '\\' && i + 1 < pText.Length)
                {
                    char lCode = pText[++i];
                    lResult.Append(lCode == 't' ? '\t' : lCode == 'r' ? '\r' : lCode == 'n' ? '\n' : lCode);
                }
                else
                {
                    lResult.Append(pText[i]);
                }
            }
            return lResult.ToString();
        }

        private void Listen()
        {
            while (true)
            {
                TcpClient lClient = FListener.AcceptTcpClient();
                new Thread(() => Serve(lClient)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient pClient)
        {
            MplSession lSession = new MplSession(FMeter);
            FMessage("live session opened");
            try
            {
                using (pClient)
                {
                    NetworkStream lStream = pClient.GetStream();
                    StreamReader lReader = new StreamReader(lStream, Encoding.UTF8);
                    StreamWriter lWriter = new StreamWriter(lStream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                    string lLine;
                    while ((lLine = lReader.ReadLine()) != null)
                    {
                        string lInstruction = Unescape(lLine);
                        List<string> lArgs;
                        string lCommand = MplSession.Split(lInstruction, out lArgs);
                        if (lCommand.Equals("EndSession", StringComparison.OrdinalIgnoreCase))
                        {
                            lWriter.WriteLine(string.Join("\t", "", Escape("<Log>Session ended</Log>"), "!" + lSession.Achievement + ",Session ended"));
                            break;
                        }
                        if (lCommand.Equals("Start", StringComparison.OrdinalIgnoreCase))
                        {
                            Finish(lSession);
                            lSession = new MplSession(FMeter);
                        }
                        lWriter.WriteLine(Answer(lSession, lInstruction, lCommand, lArgs));
                    }
                }
            }
            catch (IOException)
            {
            }
            Finish(lSession);
            FMessage("live session closed");
        }

        private static string Answer(MplSession pSession, string pInstruction, string pCommand, List<string> pArgs)
        {
            int lRecords = pSession.Records.Count;
            int lPrinted = pSession.Printed.Count;
            string lResult = "";
            string lLog;
            string lStatus = "0,OK";
            try
            {
                if (pSession.Ended)
                {
                    throw new ScriptException("The meter session has ended.");
                }
                if (!pCommand.Equals("Start", StringComparison.OrdinalIgnoreCase))
                {
                    pSession.Execute(pCommand, pArgs);
                }
                lResult = string.Concat(pSession.Records.Skip(lRecords).Select(pRecord => "@" + pRecord + "\r\n"));
                lLog = "<Log>" + pInstruction + ": OK" + string.Concat(pSession.Printed.Skip(lPrinted).Select(pText => " " + pText)) + "</Log>";
            }
            catch (Exception lError)
            {
                lLog = "<Log>" + pInstruction + ": ERROR " + lError.Message + "</Log>";
                lStatus = (pSession.Ended ? "!" + pSession.Achievement : "1") + "," + lError.Message;
            }
            return string.Join("\t", Escape(lResult), Escape(lLog), Escape(lStatus));
        }

        private void Finish(MplSession pSession)
        {
            if (pSession.LogonTried)
            {
                ResultFile.AppendCommsLog(FCommsLog, pSession);
            }
        }
    }
}
