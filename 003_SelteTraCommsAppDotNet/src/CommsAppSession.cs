/*
 * Opens a TcpClient and wraps its stream in a UTF-8 reader and writer that share one timeout.
 * BeginSession connects and raises OnConnect. Each command method builds an instruction and passes
 * it to Execute, which uses Exchange for the round trip. A lost connection closes the client and
 * raises OnDisconnect. EndSession sends "EndSession", then closes and raises OnDisconnect.
 */
using System;
using System.Collections;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SelteTra.CommsAppDotNet
{
	/// <summary>
	/// A session with the communications service (CommsApp.exe) over TCP. Each instruction is sent
	/// as one line of MPL text; the service answers with one line holding the result, the log and
	/// the status separated by tabs, where a backslash, tab, CR or LF inside a field is written as
	/// \\, \t, \r or \n. Every command raises OnExecuted before it returns.
	/// </summary>
	public class CommsAppSession : ICommsAppSession, ICommsAppNetComms, IDisposable
	{
		private TcpClient FClient;
		private StreamReader FReader;
		private StreamWriter FWriter;
		/// <summary>
		/// Given in milliseconds and applied to both reads and writes.
		/// </summary>
		private int FTimeout = 60000;

		public event CommsAppConnected OnConnect;
		public event CommsAppDisconnected OnDisconnect;
		public event CommsAppCommandExecuted OnExecuted;
		public event CommsAppCommandLogon OnLogon;
		public event CommsAppCommandLogoff OnLogoff;

		#region ICommsAppNetComms Members

		public void Open(string Host, int port)
		{
			// The timeouts are set before Connect. When a reply is late, ReadLine throws an
			// IOException, which Execute handles as a lost connection.
			FClient = new TcpClient { ReceiveTimeout = FTimeout, SendTimeout = FTimeout };
			FClient.Connect(Host, port);
			NetworkStream lStream = FClient.GetStream();
			FReader = new StreamReader(lStream, Encoding.UTF8);
			// A UTF8Encoding without a byte-order mark keeps extra bytes from coming before the
			// first instruction. AutoFlush sends each line at once, so ReadLine does not wait on
			// unsent text.
			FWriter = new StreamWriter(lStream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
		}

		public void Exchange(string Instruction, out string Log, out string Result, out string Status)
		{
			// After Close this check fails, and Execute turns the exception into a "!" status.
			if (FClient == null)
			{
				throw new CommsAppNetCommsException("There is no connection to the communications service.");
			}
			// Escaping keeps an embedded newline from splitting one instruction into two lines.
			FWriter.WriteLine(Escape(Instruction));
			string lReply = FReader.ReadLine();
			if (lReply == null)
			{
				throw new CommsAppNetCommsException("The communications service closed the connection.");
			}
			// A plain split on tabs works because escaping has already turned any tab inside a
			// field into \t.
			string[] lFields = lReply.Split('\t');
			if (lFields.Length != 3)
			{
				throw new CommsAppNetCommsException("The communications service gave an unreadable reply: " + lReply);
			}
			// The reply order is result, log, status, which differs from the order of the out
			// parameters.
			Result = Unescape(lFields[0]);
			Log = Unescape(lFields[1]);
			Status = Unescape(lFields[2]);
		}

		public int Timeout
		{
			get { return FTimeout; }
			set
			{
				FTimeout = value;
				// A new value also applies to a connection that is already open.
				if (FClient != null)
				{
					FClient.ReceiveTimeout = value;
					FClient.SendTimeout = value;
				}
			}
		}

		public void Close()
		{
			if (FClient != null)
			{
				FClient.Close();
				// Setting the fields to null marks the session closed for Exchange, EndSession and
				// Execute.
				FClient = null;
				FReader = null;
				FWriter = null;
			}
		}

		#endregion

		#region ICommsAppSession Members

		public void BeginSession(string Host, int port)
		{
			ArrayList lErrors = new ArrayList();
			try
			{
				// Only a SocketException is caught. Other exceptions from Open leave this method
				// without raising OnConnect.
				Open(Host, port);
			}
			catch (SocketException e)
			{
				lErrors.Add(e.Message);
				// FClient is already set before Connect fails, so without Close the event would
				// report a successful connection.
				Close();
			}
			OnConnect?.Invoke(this, new CommsAppConnectEventArgs(FClient != null, lErrors));
		}

		public void EndSession()
		{
			// With no connection this does nothing and raises no OnDisconnect.
			if (FClient != null)
			{
				ArrayList lErrors = new ArrayList();
				try
				{
					string lLog, lResult, lStatus;
					Exchange("EndSession", out lLog, out lResult, out lStatus);
				}
				catch (Exception e) when (e is IOException || e is CommsAppNetCommsException)
				{
					lErrors.Add(e.Message);
				}
				Close();
				OnDisconnect?.Invoke(this, new CommsAppDisconnectEventArgs(true, lErrors));
			}
		}

		public void Print(string Data) { Execute(null, "Print " + Quote(Data)); }

		/// <summary>
		/// Identity and Packet are joined with no separator. For example, Record("A", "01", "x")
		/// sends Record "A01", "x".
		/// </summary>
		public void Record(string Identity, string Packet, string Data) { Execute(null, "Record " + Quote(Identity + Packet) + ", " + Quote(Data)); }

		/// <summary>
		/// Variable is sent without quotes, so it reaches the service as a name rather than as
		/// text.
		/// </summary>
		public void RecordVariable(string Identity, string Packet, string Variable) { Execute(null, "Record " + Quote(Identity + Packet) + ", " + Variable); }

		public void Logonbaud(string Data) { Execute(null, "Logonbaud " + Quote(Data)); }

		public void Logonbits(string Data) { Execute(null, "Logonbits " + Quote(Data)); }

		public void Logonparity(string Data) { Execute(null, "Logonparity " + Quote(Data)); }

		public void Pwd(string Data) { Execute(null, "Pwd " + Quote(Data)); }

		public void Telno(string Data) { Execute(null, "Telno " + Quote(Data)); }

		public void Outstn(string Data) { Execute(null, "Outstn " + Quote(Data)); }

		public void Method(string Data) { Execute(null, "Method " + Quote(Data)); }

		public void Getserial(string Data) { Execute(null, "Getserial " + Quote(Data)); }

		public void Port(string Data) { Execute(null, "Port " + Quote(Data)); }

		public void Utility(string Data) { Execute(null, "Utility " + Quote(Data)); }

		public void Defaultser(string Data) { Execute(null, "DefaultSer " + Quote(Data)); }

		public void Dsenable(string Data) { Execute(null, "Dsenable " + Quote(Data)); }

		public void Igncommerrs(string Data) { Execute(null, "Igncommerrs " + Quote(Data)); }

		public void Zeropw(string Data) { Execute(null, "Zeropw " + Quote(Data)); }

		public void Turntime(uint Data) { Execute(null, "Turntime " + Quote(Data.ToString())); }

		public void Logon()
		{
			// OnExecuted is raised before OnLogon, and OnLogon carries Execute's success flag.
			bool lLoggedOn = Execute(null, "Logon");
			OnLogon?.Invoke(this, new CommsAppLogonEventArgs(lLoggedOn));
		}

		public void Logoff()
		{
			Execute(null, "Logoff");
			OnLogoff?.Invoke(this, EventArgs.Empty);
		}

		public void Sendpwd() { Execute(null, "Sendpwd"); }

		public void Sendhash() { Execute(null, "Sendhash"); }

		public void Send(object Tag, string Id, string Packet, string Data) { Execute(Tag, "Send @" + Id + Packet + ", " + Quote(Data)); }

		public void Get(object Tag, string Id, string Packet, uint Length) { Execute(Tag, "Get @" + Id + Packet + ", #" + Quote(Length.ToString())); }

		public void Dsget(object Tag, uint Id, uint Index, uint Packets)
		{
			// Id is padded to three digits. For example, Dsget(t, 7, 2, 5) sends dsget #"007",
			// #"2", #"5".
			Execute(Tag, "dsget #" + Quote(Id.ToString("000")) + ", #" + Quote(Index.ToString()) + ", #" + Quote(Packets.ToString()));
		}

		public void Baud(string Data) { Execute(null, "Baud " + Quote(Data)); }

		public void SetDateAndTime() { Execute(null, "SetDateAndTime"); }

		public void ClearLoadProfile() { Execute(null, "ClearLoadProfile"); }

		public void ClearInstrumentationProfile() { Execute(null, "ClearInstrumentationProfile"); }

		#endregion

		public void Dispose()
		{
			// Dispose only closes the socket; it sends no EndSession and raises no OnDisconnect.
			Close();
		}

		/// <summary>
		/// Sends the instruction and raises OnExecuted with the reply. A status of "0,..." is
		/// success, "1,&lt;error&gt;" a failed command and "!..." the end of the session; a lost
		/// connection is reported as the end of the session too. Returns whether it succeeded.
		/// </summary>
		private bool Execute(object pTag, string pInstruction)
		{
			string lLog, lResult, lStatus;
			ArrayList lErrors = new ArrayList();
			try
			{
				Exchange(pInstruction, out lLog, out lResult, out lStatus);
			}
			catch (Exception e) when (e is IOException || e is CommsAppNetCommsException)
			{
				lResult = "";
				lLog = "<Log>" + pInstruction + ": ERROR " + e.Message + "</Log>";
				lStatus = "!," + e.Message;
				// Only the first failure closes the client and raises OnDisconnect. Later calls
				// fail in Exchange while FClient is null, so they skip this block.
				if (FClient != null)
				{
					Close();
					OnDisconnect?.Invoke(this, new CommsAppDisconnectEventArgs(true, new ArrayList { e.Message }));
				}
			}
			// Any status that does not start with "0" is an error, and the error text is what
			// follows the first comma. For example, "1,Timeout" gives "Timeout". With no comma,
			// IndexOf returns -1 and the whole status is kept, so "!" gives "!".
			if (!lStatus.StartsWith("0"))
			{
				lErrors.Add(lStatus.Substring(lStatus.IndexOf(',') + 1));
			}
			OnExecuted?.Invoke(this, new CommsAppEventArgs(pTag, pInstruction, lResult, lLog, lStatus, lErrors));
			// The result is true only when no error was recorded, so a status starting with "0" is
			// the only success.
			return lErrors.Count == 0;
		}

		private static string Quote(string pText)
		{
			return "\"" + pText + "\"";
		}

		private static string Escape(string pText)
		{
			// Backslashes are doubled first, so the backslashes added for tab, CR and LF are not
			// doubled again. For example, a, tab, b becomes a\tb as four characters.
			return pText.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n");
		}

		private static string Unescape(string pText)
		{
			StringBuilder lResult = new StringBuilder();
			for (int i = 0; i < pText.Length; i++)
			{
				// Any other character after a backslash is taken as written, so \\ gives one
				// backslash. A lone backslash at the end is kept. For example, x\ny (backslash and
				// n) becomes x, a line feed, then y.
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
	}
}
