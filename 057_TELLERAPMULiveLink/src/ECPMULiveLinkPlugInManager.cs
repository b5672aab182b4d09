/*
 * Runs a live link session with one Alpha meter through a comms-app connection. InitialiseLiveLink
 * prepares the page for whichever plug-in was started and opens the connection with that plug-in's
 * parameters. It then derives the meter type from the sign-on captured by the open event. The
 * meter manager's events keep FIsLoggedOn and FSignOn current and file each returned packet into
 * FResults. PollMeter records the first failure in FReason and otherwise refreshes the editor and
 * reads asynchronously. A separate vision path checks an echoed queue value before reading packet
 * 606 block 001.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelteTra.CommsAppDotNet;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMULiveLink
{
	internal partial class ECPMULiveLinkPlugInManager : IEPMULiveLinkPlugInManager
	{
		private const string COMMSAPP_HOST_NAME = "CommsAppHost";
		private const string COMMSAPP_PORT_NUMBER = "CommsAppPortNumber";

		private readonly IEMiniMeterManager FMeterManager = EGComms.Factory.NewMiniMeterManager();
		private readonly IEMeterTypeList FMeterTypes = EGMeterType.Factory.NewMeterTypeList();
		private readonly ECInstrumentationPage FInstrumentationPage;
		private readonly ECVerificationPage FVerificationPage;
		private bool FIsLoggedOn;
		private string FCurrentQueue = "";
		private IEFLAGDataSetList FBlocks;
		private readonly IEFLAGResultFile FResults;
		private int FTargetPacket = 1;
		private bool FVisionRead;
		private bool FStopPolling;
		private string FSignOn = "";
		/// <summary>
		/// Holds the first failure seen by PollMeter. Once it is set, PollMeter does nothing until
		/// InitialiseLiveLink resets it.
		/// </summary>
		private ENFailureReason FReason = ENFailureReason.NotFailed;
		private UIPMULiveLinkPlugIn FForm;

		internal ECPMULiveLinkPlugInManager( IEDBConnection pDB )
		{
			FVerificationPage = new ECVerificationPage( pDB, new ECVerificationPagePlugIn() );
			FInstrumentationPage = new ECInstrumentationPage( pDB, new ECInstrumentationPagePlugIn() );
			FResults = EGScheme.Factory.NewResultFile( pDB );
			FMeterManager.OnClose += FMeterManager_OnClose;
			FMeterManager.OnCommand += FMeterManager_OnCommand;
			FMeterManager.OnOpen += FMeterManager_OnOpen;
		}
		/// <summary>
		/// Picks the verification page when the started plug-in is the verification variant and the
		/// instrumentation page otherwise, so EGPMULiveLinkPlugIn.PlugIn must be set before any
		/// member that uses FPage.
		/// </summary>
		private ECLiveLinkPage FPage => EGPMULiveLinkPlugIn.PlugIn is ECPMUVerificationPlugIn ? FVerificationPage as ECLiveLinkPage : FInstrumentationPage;

		public IEPMUEditor InitialiseLiveLink()
		{
			FReason = ENFailureReason.NotFailed;
			Dictionary<ENMeterFamily, ENPMUGroupType[]> lGroups = FPage.CompatibleGroups;
			// Only Alpha groups are loaded. A page with no Alpha entry gets an empty group list.
			List<ENPMUGroupType> lList = lGroups.ContainsKey( ENMeterFamily.Alpha ) ? lGroups[ ENMeterFamily.Alpha ].ToList() : new List<ENPMUGroupType>();
			FPage.Groups.Clear();
			FPage.InitGroups( lList );
			FPage.InitEditor( ENMeterFamily.Alpha, FForm.EditorParent );
			EGMeterType.Manager.RegisterCompatibleMeterTypes( FPage, ENSchemeType.LiveLink, ENMeterFamily.Alpha );
			foreach ( IEPMUGroup lGroup in FPage.Groups )
				foreach ( IEPMUSet lSet in lGroup.Sets )
					lSet.Init();
			FPage.UpdateEditor();
			FPage.GetVisionRequestQueue().OnValueChanged += PMULiveLinkPlugIn_OnVisionRequestQueueValueChanged;
			string lHostname = EGFwk.GetAppSetting( COMMSAPP_HOST_NAME, "localhost" );
			// int.Parse throws if the setting is not a whole number.
			int lPortNumber = int.Parse( EGFwk.GetAppSetting( COMMSAPP_PORT_NUMBER, "1007" ) );
			// Only the first missing parameter is reported, and no connection is then attempted.
			// The editor is still returned.
			if ( !EGPMULiveLinkPlugIn.PlugIn.Parameters.ContainsKey( "password" ) )
				EGFwk.ShowError( string.Format( ELPMULiveLinkPlugIn.MissingParameter, "password" ) );
			else if ( !EGPMULiveLinkPlugIn.PlugIn.Parameters.ContainsKey( "baud" ) )
				EGFwk.ShowError( string.Format( ELPMULiveLinkPlugIn.MissingParameter, "baud" ) );
			else if ( !EGPMULiveLinkPlugIn.PlugIn.Parameters.ContainsKey( "bits" ) )
				EGFwk.ShowError( string.Format( ELPMULiveLinkPlugIn.MissingParameter, "bits" ) );
			else if ( !EGPMULiveLinkPlugIn.PlugIn.Parameters.ContainsKey( "parity" ) )
				EGFwk.ShowError( string.Format( ELPMULiveLinkPlugIn.MissingParameter, "parity" ) );
			else if ( !EGPMULiveLinkPlugIn.PlugIn.Parameters.ContainsKey( "port" ) )
				EGFwk.ShowError( string.Format( ELPMULiveLinkPlugIn.MissingParameter, "port" ) );
			else if ( !EGPMULiveLinkPlugIn.PlugIn.Parameters.ContainsKey( "outstation" ) )
				EGFwk.ShowError( string.Format( ELPMULiveLinkPlugIn.MissingParameter, "outstation" ) );
			else if ( !EGPMULiveLinkPlugIn.PlugIn.Parameters.ContainsKey( "telephone" ) )
				EGFwk.ShowError( string.Format( ELPMULiveLinkPlugIn.MissingParameter, "telephone" ) );
			else if ( !EGPMULiveLinkPlugIn.PlugIn.Parameters.ContainsKey( "method" ) )
				EGFwk.ShowError( string.Format( ELPMULiveLinkPlugIn.MissingParameter, "method" ) );
			else
			{
				EGComms.Manager.InvokeCommsServer();
				// Each value is cast to string, so a parameter holding another type throws
				// InvalidCastException.
				string lPassword = ( string )EGPMULiveLinkPlugIn.PlugIn.Parameters[ "password" ];
				string lBaud = ( string )EGPMULiveLinkPlugIn.PlugIn.Parameters[ "baud" ];
				string lBits = ( string )EGPMULiveLinkPlugIn.PlugIn.Parameters[ "bits" ];
				string lParity = ( string )EGPMULiveLinkPlugIn.PlugIn.Parameters[ "parity" ];
				string lPort = ( string )EGPMULiveLinkPlugIn.PlugIn.Parameters[ "port" ];
				string lOutstation = ( string )EGPMULiveLinkPlugIn.PlugIn.Parameters[ "outstation" ];
				string lTelephone = ( string )EGPMULiveLinkPlugIn.PlugIn.Parameters[ "telephone" ];
				string lMethod = ( string )EGPMULiveLinkPlugIn.PlugIn.Parameters[ "method" ];
				// Cleared before opening because only FMeterManager_OnOpen fills it. This keeps a
				// sign-on from an earlier session from being taken for this one.
				FSignOn = "";
				FMeterManager.Open( lHostname, lPortNumber, lPassword, lBaud, lBits, lParity, lPort, lOutstation, lTelephone, lMethod );
				if ( FSignOn == null )
					FSignOn = "";
				FMeterTypes.Clear();
				// A usable sign-on has at least ten characters. Characters 2–4, 5–7 and 8–9
				// identify the meter type, and anything shorter counts as failed to connect.
				if ( FSignOn.Length >= 10 )
				{
					LiveLinkMeterType = EGMeterType.Manager.GetMeterType( ENSchemeType.LiveLink, FSignOn.Substring( 2, 3 ), FSignOn.Substring( 5, 3 ), FSignOn.Substring( 8, 2 ) );
					if ( LiveLinkMeterType == null )
					{
						FPage.SetLiveLinkFailed( ENFailureReason.UnsupportedMeter );
						FPage.UpdateEditor();
						FMeterManager.Close();
					}
					else
					{
						FPage.SetLiveLinkFailed( ENFailureReason.NotFailed );
						FForm.StartPolling();
					}
				}
				else
				{
					FPage.SetLiveLinkFailed( ENFailureReason.FailedToConnect );
					FPage.UpdateEditor();
					FMeterManager.Close();
				}
			}
			return FPage.Editor;
		}

		public void PollMeter()
		{
			if ( FReason == ENFailureReason.NotFailed )
			{
				// Checks run in order, so only the first failure is recorded: no sign-on, then no
				// meter type or nothing to read, then logged off.
				if ( FSignOn.Length < 10 )
					FReason = ENFailureReason.FailedToConnect;
				else if ( LiveLinkMeterType == null || FBlocks == null || FBlocks.Count == 0 )
					FReason = ENFailureReason.UnsupportedMeter;
				else if ( !FIsLoggedOn )
					FReason = ENFailureReason.LostConnection;
				if ( FReason == ENFailureReason.NotFailed )
				{
					if ( !FPage.QueueChanging )
						FPage.UpdateEditor();
					// BeginInvoke runs the read on a thread pool thread, so PollMeter returns
					// without waiting.
					new EHPollMeterDelegate( DoPollMeter ).BeginInvoke( null, null );
				}
				else
				{
					FPage.SetLiveLinkFailed( FReason );
					// On failure the stored results and meter types are dropped, and compatibility
					// is recomputed against the empty list before the editor is redrawn.
					FResults.Blocks.Clear();
					FMeterTypes.Clear();
					FPage.Groups.DetermineCompatibility( FMeterTypes );
					FPage.UpdateEditor();
				}
			}
		}

		public void ShutdownLiveLink()
		{
			if ( FIsLoggedOn )
				FMeterManager.Close();
		}

		protected IEFLAGMeterType LiveLinkMeterType
		{
			get => FMeterTypes.FLAG.Count > 0 ? FMeterTypes.FLAG[ 0 ] : null;
			// Replaces the single stored type (null leaves the list empty), then recomputes group
			// compatibility and the FLAG blocks to read. The getter returns the first FLAG type or
			// null.
			set
			{
				FMeterTypes.Clear();
				if ( value != null )
					FMeterTypes.Add( value );
				FPage.Groups.DetermineCompatibility( FMeterTypes );
				FPage.SetForLiveLink();
				FBlocks = EGScheme.Manager.BuildFLAGDataToRead( FMeterTypes.FLAG, FPage.GetDataItemsToRead( FMeterTypes ), new List<ENCommsMethod> { ENCommsMethod.Flag } );
			}
		}

		public UIPMULiveLinkPlugIn Form
		{
			get => FForm;
			set => FForm = value;
		}

		private void FMeterManager_OnOpen( object sender, ECMiniMeterManagerOpenEventArgs e )
		{
			if ( e.IsLoggedOn )
			{
				FPage.SetLiveLinkHeader( e.SerialNumber, e.SchemeID );
				FPage.UpdateEditor();
				// The sign-on is stored only on a successful logon, so a failed open leaves the
				// empty string that InitialiseLiveLink set.
				FSignOn = e.SignOn;
			}
			FIsLoggedOn = e.IsLoggedOn;
		}

		private void FMeterManager_OnCommand( object sender, ECMiniMeterManagerCommandEventArgs e )
		{
			// Responses are ignored unless the session is logged on and the response is error-free
			// and longer than eight characters.
			if ( FIsLoggedOn && FResults != null && e.result.Length > 8 && e.errors.Count == 0 )
				if ( FVisionRead )
				{
					if ( e.result.Substring( 1, 6 ) == "605001" && e.result.Length >= 20 )
					{
						// Characters 8–19 hold twelve hex digits, or six bytes, which is why the
						// length must be at least 20.
						ulong lPassed = ulong.Parse( e.result.Substring( 8, 12 ), System.Globalization.NumberStyles.HexNumber );
						ulong lSentOut = ulong.Parse( FCurrentQueue, System.Globalization.NumberStyles.HexNumber );
						// Sets the top bit of each of the six bytes, so queue 010203040506 must
						// come back as 818283848586 before block 606/001 is requested.
						lSentOut |= 0x808080808080;
						if ( lPassed == lSentOut )
							FMeterManager.ReadPacket( "606", "001", 42 );
					}
					else if ( e.result.Substring( 1, 6 ) == "606001" && e.result.Length >= 92 )
					{
						// Removes any earlier copy of the block so FResults keeps one entry per
						// block. A length of 92 covers the 84 data characters that start at 8.
						for ( int i = FResults.Blocks.Count - 1; i >= 0; i-- )
							if ( FResults.Blocks[ i ].Code == "606" && FResults.Blocks[ i ].BlockNumber == FTargetPacket )
							{
								FResults.Blocks.RemoveAt( i );
								break;
							}
						FResults.AddBlock( "606", FTargetPacket, ENCommsMethod.Flag, e.result.Substring( 8, 84 ) );
						if ( FMeterTypes.FLAG.Count > 0 && !FStopPolling )
							EGScheme.Manager.PopulateDataItemsWithFLAGResults( FPage.Groups.GetDataItemsToLoad( LiveLinkMeterType.AsList ), FResults, ENCommsMethod.Flag, LiveLinkMeterType );
						// Clearing the flag sends later responses back to the generic path.
						FVisionRead = false;
					}
				}
				else
				{
					for ( int i = FResults.Blocks.Count - 1; i >= 0; i-- )
					{
						// Characters 1–3 are the block code and 4–6 are its number in hex; for
						// example, "00A" gives block 10.
						if ( FResults.Blocks[ i ].Code == e.result.Substring( 1, 3 ) && FResults.Blocks[ i ].BlockNumber == int.Parse( e.result.Substring( 4, 3 ), System.Globalization.NumberStyles.HexNumber ) )
						{
							FResults.Blocks.RemoveAt( i );
							break;
						}
					}
					// Data starts at character 8 and leaves off the last two characters, so a
					// 30-character result stores characters 8–27.
					FResults.AddBlock( e.result.Substring( 1, 3 ), int.Parse( e.result.Substring( 4, 3 ), System.Globalization.NumberStyles.HexNumber ), ENCommsMethod.Flag, e.result.Substring( 8, e.result.Length - 10 ) );
				}
		}

		private void FMeterManager_OnClose( object sender, ECMiniMeterManagerCloseEventArgs e )
		{
			if ( e.IsLoggedOff )
				FIsLoggedOn = false;
		}

		private void PMULiveLinkPlugIn_OnVisionRequestQueueValueChanged( IEPMUItem<string> pSender, string pNewValue )
		{
			Console.WriteLine( pNewValue );
			// Setting FStopPolling stops later 606 results from being loaded into the page's data
			// items.
			FStopPolling = true;
		}

		private delegate void EHPollMeterDelegate();
	}
}
