using System;
using System.Collections;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Threading;

namespace TELLERA.PMU
{
	#region Delegates

	/// <summary>
	/// Delegate for open callback.
	/// </summary>
	public delegate void ECMeterOpened(object sender, ECMiniMeterManagerOpenEventArgs e);

	/// <summary>
	/// Delegate for close callback.
	/// </summary>
	public delegate void ECMeterClosed(object sender, ECMiniMeterManagerCloseEventArgs e);

	/// <summary>
	/// Delegate for command callback.
	/// </summary>
	public delegate void ECMeterCommand(object sender, ECMiniMeterManagerCommandEventArgs e);

	#endregion
	/// <summary>
	/// Interfaces with DCOM gateway to open and close communication channels
	/// to MACE and A3 RTU Series meters.
	/// </summary>
	/// <remarks>
	/// <para>
	/// The name "mini meter" is used to help distinguish this
	/// manager from the "EC Meter Manager" as documented by Midafen
	/// Metering Systems.  The EC Meter Manager was developed to run
	/// in EC Tools and is used to facilitate VB6 programming of
	/// the maintenance communications portion of the meter.
	/// </para>
	/// <para>
	/// The <b>ECMiniMeterManager</b> object was developed to be used
	/// as a basic DCOM interface to the Midafen DCOM gateway.  This object
	/// contains the minimum functions required to open communications
	/// channels to an Midafen meter, send bit commands within a channel
	/// and close channels.  It provides all logon functions, bit 
	/// commands and tracks meter identification.
	/// </para>
	/// <para>
	/// The object provides open, close and command callbacks
	/// that are used to notify a UI (or other calling comoent) of
	/// status.  Logs of all commands and communications during a session
	/// are also provided as array lists.
	/// </para>
	/// </remarks>
	public class ECMiniMeterManager : IEMiniMeterManager
	{
		#region Class Constants

		/// <summary>
		/// Miri meter manager command timeout
		/// </summary>
		private const int TIMEOUT = 60000;  // 60 seconds

		#endregion

		#region Class Events

		/// <summary>
		/// Create a delegate for the on open event.
		/// </summary>
		public event ECMeterOpened OnOpen;

		/// <summary>
		/// Create a delegate for the on close event.
		/// </summary>
		public event ECMeterClosed OnClose;

		/// <summary>
		/// Create a delegate for the on command event.
		/// </summary>
		public event ECMeterCommand OnCommand;

		#endregion

		#region Class Data

		/// <summary>
		/// Object instance that implements Midafen Metering System's
		/// COM object through the TLB interop.
		/// </summary>
		private SelteTra.CommsAppDotNet.CommsAppSession FSessionObj;
		
		/// <summary>
		/// Interface instance from which access to meter is made.
		/// </summary>
		private SelteTra.CommsAppDotNet.ICommsAppSession FSessionIntf;

		/// <summary>
		/// Flag to indicate if the session is open.
		/// </summary>
		private bool FIsOpen;

		/// <summary>
		/// Flag to indicate if LogonXX responded positively.
		/// </summary>
		private bool FIsLoggedOn;

		/// <summary>
		/// Flag to indicate if connection to DCOM server was successful.
		/// </summary>
		private bool FIsConnected;

		/// <summary>
		/// List of sent commands.
		/// </summary>
		private ArrayList FCommandLog;

		/// <summary>
		/// List of both commands and responses.
		/// </summary>
		private ArrayList FCommsLog;

		/// <summary>
		/// Meter instance serial number.
		/// </summary>
		private string FSerialNumber;

		/// <summary>
		/// Meter instance scheme ID.
		/// </summary>
		private string FSchemeId;

		/// <summary>
		/// Meter instance sign on.
		/// </summary>
		private string FSignOn;

		/// <summary>
		/// Array of connect errors from CommsApp.
		/// </summary>
		private ArrayList FSessionErrors;

		/// <summary>
		/// Indicates the communications server is running.
		/// </summary>
		private bool FCommsAppRunning;

		#endregion

		#region Class Construction

		/// <summary>
		/// Construct EC meter manager class instances.
		/// </summary>
		/// <remarks>
		/// Create array lists.
		/// </remarks>
		public ECMiniMeterManager()
		{
			// create the logs
			FCommandLog = new ArrayList();
			FCommsLog = new ArrayList();
		}
		#endregion

		#region Private Methods

		#region LogonToMeter Method

		/// <summary>
		/// Logs onto the meter.
		/// </summary>
		/// <param name="password">Meter maintenance password</param>
		/// <param name="baud">Initial communications baud.</param>
		/// <param name="bits">Logon comms bits.</param>
		/// <param name="parity">Logon comms parity.</param>
		/// <param name="port">Comms port on server.</param>
		/// <param name="outstn">Meter outstation number.</param>
		/// <param name="tele">Meter telephone number.</param>
		/// <param name="method">Modem dial method.</param>
		/// <remarks>
		/// Handles all the required steps to log onto a meter.  This
		/// includes the appropriate steps to read the meter's status
		/// and identity after logon.
		/// </remarks>
		private void LogonToMeter(string password, string baud, string bits,
			string parity, string port, string outstn, string tele, string method)
		{
			// pass the log on parameters
			if(FIsConnected) FSessionIntf.Pwd(password);
			// Each setter is guarded separately because a disconnect event raised during an
			// earlier call clears FIsConnected and stops the remaining steps.
			if(FIsConnected) FSessionIntf.Logonbaud(baud);
			if(FIsConnected) FSessionIntf.Logonbits(bits);
			if(FIsConnected) FSessionIntf.Logonparity(parity);
			if(FIsConnected) FSessionIntf.Port(port);
			if(FIsConnected) FSessionIntf.Outstn(outstn);
			if(FIsConnected) FSessionIntf.Telno(tele);
			if(FIsConnected) FSessionIntf.Method(method);
			if(FIsConnected) FSessionIntf.Dsenable("false");

			// initiate logon to meter
			if(FIsConnected) FSessionIntf.Logon();

			// read IDs from meters if appropriate
			if(FIsLoggedOn)
			{
				// read the meters serial number
				if(FIsConnected) 
				{
					// Each identity read adds a one-shot handler around a single command and
					// removes it afterwards, relying on RecordVariable raising OnExecuted before
					// it returns. The general OnExecuted handler also runs, so these reads appear
					// in the logs too.
					FSessionIntf.OnExecuted += 
						new SelteTra.CommsAppDotNet.CommsAppCommandExecuted(
						sessionIntf_OnSerialExecuted);
					// The serial handler keeps characters 8 to 23 of the result; a non-empty
					// result shorter than 24 characters throws.
					FSessionIntf.RecordVariable("000", "000", "E");
					FSessionIntf.OnExecuted -= 
						new SelteTra.CommsAppDotNet.CommsAppCommandExecuted(
						sessionIntf_OnSerialExecuted);
				}

				// get the scheme ID
				if(FIsConnected)
				{
					FSessionIntf.OnExecuted += 
						new SelteTra.CommsAppDotNet.CommsAppCommandExecuted(
						sessionIntf_OnSchemeExecuted);
					// The scheme handler keeps characters 8 to 15; a non-empty result shorter than
					// 16 characters throws.
					FSessionIntf.RecordVariable("000", "000", "F");
					FSessionIntf.OnExecuted -= 
						new SelteTra.CommsAppDotNet.CommsAppCommandExecuted(
						sessionIntf_OnSchemeExecuted);
				}

				// get the sign on
				if(FIsConnected)
				{
					FSessionIntf.OnExecuted += 
						new SelteTra.CommsAppDotNet.CommsAppCommandExecuted(
						sessionIntf_OnSignonExecuted);
					// The sign-on handler keeps characters 8 to 17; a non-empty result shorter
					// than 18 characters throws.
					FSessionIntf.RecordVariable("SGN", "001", "0");
					FSessionIntf.OnExecuted -= 
						new SelteTra.CommsAppDotNet.CommsAppCommandExecuted(
						sessionIntf_OnSignonExecuted);
				}
			}
		}
		#endregion

		#region LogoffFromMeter Method

		/// <summary>
		/// Logs off from the meter and closes communications.
		/// </summary>
		private void LogoffFromMeter()
		{
			// Logoff is sent only while still connected and logged on; otherwise Close goes
			// straight to EndSession.
			if(FIsConnected && FIsLoggedOn)
			{
				FSessionIntf.Logoff();
			}
		}
		#endregion

		#endregion

		#region Public Methods

		#region Open Method
		/// <summary>
		/// Open a communications channel to an Midafen support meter.
		/// </summary>
		/// <param name="pHost">Server IP address</param>
		/// <param name="pPortNumber">Server port number.</param>
		/// <remarks>
		/// Open calls multiple steps within the DCOM server, which is provided by
		/// EGComms.  The DCOM server may take several seconds to a minute to connect
		/// to the meter.  Open steps are as follows:
		/// Establish connection to server, if possible open connection to meter, 
		/// otherwise open connection to modem.  On modem connection, establish 
		/// serial connection to meter, logon to meter, read meter's serial number,
		/// read meter scheme ID and read meter signon configuration.
		/// </remarks>
		public void Open(string pHost, int pPortNumber, string pPassword, string pBaud,
			string pBits, string pParity, string pPort, string pOutstation,
			string pTelephone, string pMethod)
		{
			// Stays null if an exception leaves the try block before errors are assigned, so the
			// open event can then carry a null error list.
			ArrayList errors = null;
			bool sessionCreated = false;

			// Every public operation locks the same instance, so an open, close, command or packet
			// transfer cannot overlap another on this manager.
			lock(this)
			{
				// check for a matching session state
				if(FIsOpen == false)
				{
					try
					{
						FIsLoggedOn = false;
						// IsCommsAppRunning's result is stored before the test, so
						// FCommsAppRunning reflects the server state even when no start is
						// attempted.
						if(! (FCommsAppRunning = SelteTra.CommsAppDotNet.CommsAppUtil.IsCommsAppRunning()))
						{
							// attempt to start the communications server
							FCommsAppRunning = EGComms.Manager.InvokeCommsServer();
							// Gives the newly started server a short pause before a session object
							// is created against it; the start call's result is trusted without
							// checking the server again.
							Thread.Sleep(250);
						}

						if(FCommsAppRunning)
						{
							// create object instance and interface
							FSessionObj = new SelteTra.CommsAppDotNet.CommsAppSession();
							// The session is driven through the interface reference, while the
							// class reference is kept for disposal in Close and on a "!" status.
							FSessionIntf = FSessionObj;
							sessionCreated = true;

							// add connect event
							FSessionIntf.OnConnect += 
								new SelteTra.CommsAppDotNet.CommsAppConnected(
								sessionIntf_OnConnect);
							// OnLogon is the only place FIsLoggedOn becomes true, so it must be
							// subscribed before LogonToMeter runs or the identity reads and
							// FIsOpen would never be set.
							FSessionIntf.OnLogon += 
								new SelteTra.CommsAppDotNet.CommsAppCommandLogon(
								sessionIntf_OnLogon);

							// add close events
							FSessionIntf.OnExecuted += 
								new SelteTra.CommsAppDotNet.CommsAppCommandExecuted(
								sessionIntf_OnExecuted);
							FSessionIntf.OnLogoff += 
								new SelteTra.CommsAppDotNet.CommsAppCommandLogoff(
								sessionIntf_OnLogoff);
							FSessionIntf.OnDisconnect += 
								new SelteTra.CommsAppDotNet.CommsAppDisconnected(
								sessionIntf_OnDisconnect);

							// connect to the DCOM server
							FSessionIntf.BeginSession(pHost, pPortNumber);
							// The timeout is applied after BeginSession, so it does not govern the
							// connect itself.
							FSessionIntf.Timeout	= TIMEOUT;

							// logon to meter
							LogonToMeter(pPassword, pBaud, pBits, pParity, 
								pPort, pOutstation, pTelephone, pMethod);

							// get the errors
							errors = FSessionErrors;
						}
						else
						{
							// This error list replaces FSessionErrors only for the open event;
							// FSessionErrors keeps whatever the last connect or disconnect left in
							// it.
							errors = new ArrayList();
							errors.Add("Failed to start commsapp.exe");
						}
						
					}
					finally
					{
						// fire the open event
						if(OnOpen != null)
						{
							// The open event fires from the finally block, so it is raised even
							// when a step throws, carrying whatever identity values were read so
							// far; they may be null or left over from an earlier session.
							ECMiniMeterManagerOpenEventArgs openArgs =
								new ECMiniMeterManagerOpenEventArgs(
								FIsLoggedOn,
								FSerialNumber,
								FSchemeId,
								FSignOn,
								errors);
							OnOpen(this, openArgs);
						}

						// indicate connection exists
						if(FIsLoggedOn)
						{
							// A session counts as open only after a successful logon; a connect
							// without logon leaves FIsOpen false, so Close, ReadPacket,
							// WritePacket and SendP2Sequence all do nothing.
							FIsOpen = true;
						}
						else if(sessionCreated)
						{
							// release the session that did not reach logon
							try
							{
								if(FIsConnected) FSessionIntf.EndSession();
							}
							finally
							{
								((IDisposable)FSessionObj).Dispose();
							}
						}
					}
				}
			}
		}
		#endregion

		#region Close Method
		/// <summary>
		/// Close a communications channel to an Midafen support meter.
		/// </summary>
		public void Close()
		{
			lock(this)
			{
				// check for a matching session state
				if(FIsOpen)
				{
					try
					{
						// end session
						
						LogoffFromMeter();
						// EndSession and Dispose run even when no logoff was sent; if either
						// throws, the finally block still raises the close event and marks the
						// session closed.
						FSessionIntf.EndSession();
						((IDisposable)FSessionObj).Dispose();
					}
					finally
					{
						// fire the close event
						if(OnClose != null)
						{
							// determine open failure for closed event
							// not completely logged off (failed to log off)
							// and attempting to close after attempted logon
							ECMiniMeterManagerCloseEventArgs closeArgs =
								new ECMiniMeterManagerCloseEventArgs(
								! FIsLoggedOn,
								FSessionErrors);
							// The first argument reports failure when logoff never cleared the
							// flag, since OnLogoff is what sets FIsLoggedOn to false.
							OnClose(this, closeArgs);
						}

						// indicate connection does not exist
						FIsOpen = false;
						// Both logs are cleared only after the close event, so handlers can still
						// read the logs of the ending session.
						FCommandLog.Clear();
						FCommsLog.Clear();
					}
				}
			}
		}
		#endregion

		#region SendP2Sequence Method

		/// <summary>
		/// Sends the two command sequence to send maintenance password.
		/// </summary>
		public void SendP2Sequence(string password)
		{
			lock(this)
			{
				// check session state
				if(FIsOpen)
				{
					// set password and send it
					FSessionIntf.Pwd(password);
					// The password is set first because Sendpwd sends the value last given to Pwd.
					FSessionIntf.Sendpwd();
				}
			}
		}
		#endregion

		/// <summary>
		/// Sends the security bytes (as hex) as the password, then sends it as a secure hash.
		/// </summary>
		public void SendHashSequence(byte[] pSecurity, ENMeterFamily pMeterFamily)
		{
			lock(this)
			{
				if(FIsOpen)
				{
					FSessionIntf.Pwd(BitConverter.ToString(pSecurity).Replace("-", ""));
					FSessionIntf.Sendhash();
				}
			}
		}

		#region ReadPacket Method
		/// <summary>
		/// Read a packet from a meter.
		/// </summary>
		/// <param name="pIdent">Table identifier.</param>
		/// <param name="pPacket">Packet identifier.</param>
		/// <param name="pLength">Packet length in bytes.</param>
		/// <remarks>
		/// ReadPacket is a wrapper for the Get command that only reads
		/// while the session is open.
		/// </remarks>
		public void ReadPacket(string pIdent, string pPacket, uint pLength)
		{
			// Nothing is sent when the session is not open or the length is zero.
			lock(this)
			{
				// check session state
				if(FIsOpen && pLength > 0)
				{
					// read all expected characters
					FSessionIntf.Get(null, pIdent, pPacket, pLength);
				}
			}
		}
		#endregion

		#region WritePacket Method
		/// <summary>
		/// Write a packet to the meter.
		/// </summary>
		/// <param name="pIdent">Table identifier.</param>
		/// <param name="pPacket">Packet Idenifier.</param>
		/// <param name="pData">Packet data in hex ASCII.</param>
		/// <param name="pLength">Expected length of data part of packet in bytes.</param>
		/// <remarks>
		/// WritePacket is a wrapper for the Send command that only writes
		/// while the session is open.
		/// </remarks>
		public void WritePacket(string pIdent, string pPacket, string pData, uint pLength)
		{
			// pLength counts bytes and the data is hex ASCII, so two characters are sent per byte;
			// for example, a length of 4 sends the first 8 characters. Data shorter than that
			// throws.
			lock(this)
			{
				// check session state for open
				if(FIsOpen && pLength > 0)
				{
					// write all expected characters
					FSessionIntf.Send(null, pIdent, pPacket, pData.Substring(0, (int)pLength * 2));
				}
			}
		}

		#endregion

		#endregion

		#region Public Properties

		#region SessionIntf Property
		/// <summary>
		/// Read the session interface instance.
		/// </summary>
		/// <remarks>
		/// Advanced programmers can directly interface to ECComms DCOM server by using this property.
		/// </remarks>
		public SelteTra.CommsAppDotNet.ICommsAppSession SessionIntf
		{
			get
			{
				return FSessionIntf;
			}
		}
		#endregion

		#region CommandLog Property
		/// <summary>
		/// Command log from last open.
		/// </summary>
		public ArrayList CommandLog
		{
			get
			{
				return FCommandLog;
			}
		}
		#endregion

		#region CommsLog Property
		/// <summary>
		/// Transmit/receive log from last open.
		/// </summary>
		public ArrayList CommsLog
		{
			get
			{
				return FCommsLog;
			}
		}

		#endregion

		#endregion

		#region Event handlers

		#region sessionIntf_OnExecuted Handler

		/// <summary>
		/// Save results of all commands
		/// </summary>
		private void sessionIntf_OnExecuted(object o,
			SelteTra.CommsAppDotNet.CommsAppEventArgs evt)
		{
			
			// Every executed command, including the identity reads during logon, is recorded in
			// both logs.
			if(evt.command.Length > 0) FCommandLog.Add(evt.command);

			// determine if an error exists in the command log
			bool failCommand = true;
			if(evt.log.Length > 0)
			{
				FCommsLog.Add(evt.log);
				// The match is case-sensitive, so a lowercase "error" is not caught.
				Regex reg = new Regex("ERROR");
				if(reg.IsMatch(evt.log))
				{
					failCommand = true;
				}
				else
				{
					failCommand = false;
				}
			}

			// fire the command callback
			if(OnCommand != null)
			{
				ECMiniMeterManagerCommandEventArgs commandArgs =
					new ECMiniMeterManagerCommandEventArgs(
					evt.tag,
					evt.command,
					evt.result,
					evt.log,
					evt.status,
					failCommand,
					evt.errors);

				// call the on command event
				OnCommand(this, commandArgs);
			}

			// force logoff on any error returned here
			if(evt.status.Length > 0)
			{
				// A status starting with "!" ends the whole session from inside the event: the
				// flags are cleared, the session is ended and disposed, and the close event fires,
				// all before the command that caused it returns to its caller.
				if(evt.status[0] == '!')
				{
					FIsConnected = false;
					FIsLoggedOn = false;
					FSessionIntf.EndSession();
					((IDisposable)FSessionObj).Dispose();

					// fire the error condition
					if(OnClose != null)
					{
						ArrayList errorArray = new ArrayList();
						errorArray.Add("Session closed [CommsApp returned \"!\".");
						ECMiniMeterManagerCloseEventArgs closeArgs =
							new ECMiniMeterManagerCloseEventArgs(
							! FIsLoggedOn,
							errorArray);
						// FIsLoggedOn has already been cleared, so this close event always reports
						// failure.
						OnClose(this, closeArgs);
					}

					FIsOpen = false;
				}
			}
		}

		#endregion

		#region sessionIntf_OnLogon Handler

		/// <summary>
		/// Receive CommsAppLogonEvent event and save information as needed.
		/// </summary>
		private void sessionIntf_OnLogon(object o,
			SelteTra.CommsAppDotNet.CommsAppLogonEventArgs evt)
		{
			// A logon event with loggedon false leaves the flag unchanged rather than clearing it.
			if(evt.loggedon)
			{
				// indicate successful logon
				FIsLoggedOn = true;
			}
		}
		#endregion

		#region sessionIntf_OnLogoff Handler

		/// <summary>
		/// Define OnLogoff event.
		/// </summary>
		private void sessionIntf_OnLogoff(object o, EventArgs evt)
		{
			FIsLoggedOn = false;
		}
		#endregion

		#region sessionIntf_OnConnect Handler

		/// <summary>
		/// Define OnConnect.
		/// </summary>
		private void sessionIntf_OnConnect(object o,
			SelteTra.CommsAppDotNet.CommsAppConnectEventArgs evt)
		{
			// Connect and disconnect events both replace FSessionErrors, so Open and Close report
			// the errors from whichever of the two came last.
			FIsConnected = evt.connected;
			FSessionErrors = evt.errors;
		}
		#endregion

		#region sessionIntf_OnDisconnect Handler

		/// <summary>
		/// Define OnDisconnect.
		/// </summary>
		private void sessionIntf_OnDisconnect(object o,
			SelteTra.CommsAppDotNet.CommsAppDisconnectEventArgs evt)
		{
			FIsConnected = ! evt.disconnected;
			FSessionErrors = evt.errors;
		}
		#endregion

		#region sessionIntf_OnSerialExecuted Handler

		/// <summary>
		/// Handle events of read serial number.
		/// </summary>
		private void sessionIntf_OnSerialExecuted(object o,
			SelteTra.CommsAppDotNet.CommsAppEventArgs evt)
		{
			if(evt.result.Length > 0)
			{
				FSerialNumber = evt.result.Substring(8, 16);
			}
		}
		#endregion

		#region sessionIntf_OnSchemeExecuted Handler

		/// <summary>
		/// Handle event for reading of scheme ID.
		/// </summary>
		private void sessionIntf_OnSchemeExecuted(object o,
			SelteTra.CommsAppDotNet.CommsAppEventArgs evt)
		{
			if(evt.result.Length > 0)
			{
				FSchemeId = evt.result.Substring(8, 8);
			}
		}
		#endregion

		#region sessionIntf_OnSignonExecuted Handler
		/// <summary>
		/// Handle event for reading of the signon status.
		/// </summary>
		private void sessionIntf_OnSignonExecuted(object o,
			SelteTra.CommsAppDotNet.CommsAppEventArgs evt)
		{
			if(evt.result.Length > 0)
			{
				FSignOn = evt.result.Substring(8, 10);
			}
		}
		#endregion

		#endregion
	}
}
