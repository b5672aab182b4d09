/*
 * Exposes the Alpha-family live link as a PMU plug-in: it registers security items, turns a
 * meter's connection settings into the string parameters the live link manager reads, and supplies
 * a lazily created editor form. Start publishes this instance through EGPMULiveLinkPlugIn.PlugIn
 * before opening the editor, and that is how the manager later finds the parameters and picks its
 * page. The verification subclass reuses all of this. The `this is ECPMUVerificationPlugIn` tests
 * switch its name, plug-in type and shortcut, and keep it from registering the page tables a
 * second time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using SelteTra.CommsAppDotNet;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMULiveLink
{
	[ECPMUPlugIn]
	public class ECPMULiveLinkPlugIn : IEPMUPlugIn
	{
		public event EventHandler OnEditorClosed;

		/// <summary>
		/// Cached editor form. It is created on the first read of Editor and set back to null when
		/// it closes, so the next read builds a fresh form.
		/// </summary>
		private IUForm FPMULiveLinkPlugInUI;
		private readonly Dictionary<string, object> FParameters = new Dictionary<string, object>();
		/// <summary>
		/// Only Alpha meters are supported. Both SetupSecurityItems and IsCompatible test against
		/// this list.
		/// </summary>
		private readonly ENMeterFamily[] FCompatibleFamilies = { ENMeterFamily.Alpha };

		/// <summary>
		/// Forwards the form's close to OnEditorClosed, then forgets the form so Editor creates a
		/// new one.
		/// </summary>
		private void FPMULiveLinkPlugInUI_Closed( object sender, EventArgs e )
		{
			if ( OnEditorClosed != null )
				OnEditorClosed( this, new EventArgs() );
			FPMULiveLinkPlugInUI = null;
		}

		public void ApplySecurity()
		{
		}

		public List<string> GetAboutInfo()
		{
			return new List<string>();
		}

		public bool IsOldStyleSchemaUpgradeRequired( IEDBConnection pDB )
		{
			return false;
		}

		public void OldStyleSchemaUpgrade( IEDBConnection pDB )
		{
		}

		/// <summary>
		/// The pages' tables are registered once, by the live link plug-in.
		/// </summary>
		public void RegisterDBTables()
		{
			if ( !( this is ECPMUVerificationPlugIn ) )
				new ECInstrumentationPagePlugIn().RegisterDBTables();
		}

		public void SetupSecurityItems( IEPMUSecurityManager pManager )
		{
			// The security group is added only when the meter type manager knows at least one
			// family listed in FCompatibleFamilies.
			if ( FCompatibleFamilies.Any( pFamilyType => EGMeterType.Manager.MeterFamilies.Any( pFamily => pFamily.FamilyType == pFamilyType ) ) )
			{
				pManager.AddGroup( ENSecurityGroup.LiveLink, ELPMULiveLinkPlugIn.PlugInName );
				pManager.AddItem( ENSecurityGroup.LiveLink, ENSecurityItem.StartLiveLink, ELPMULiveLinkPlugIn.StartLiveLinkSecurityItem, "E", "NEE" );
			}
		}

		public void ImportFromV2( IEDBConnection pDB, XmlDocument pDocument, EPReportProgress pCallback, string pImportLocation )
		{
		}

		public bool InitialiseFromMeter( IEMeter pMeter )
		{
			// Cleared first because Dictionary.Add throws on a key already present, so a second
			// call would otherwise fail. Afterwards all eight keys that InitialiseLiveLink checks
			// are present, with fixed defaults where the connection lacks a setting.
			Parameters.Clear();
			Parameters.Add( "password", pMeter.Level3Password );
			if ( pMeter.Connection is IEMultiDropConnection )
				Parameters.Add( "outstation", ( pMeter.Connection as IEMultiDropConnection ).Outstation );
			else
				Parameters.Add( "outstation", "001" );
			if ( pMeter.Connection is IESerialConnection )
			{
				Parameters.Add( "baud", ( pMeter.Connection as IESerialConnection ).BaudMPLCode );
				Parameters.Add( "bits", ( pMeter.Connection as IESerialConnection ).Bits.ToString() );
				Parameters.Add( "parity", EGConnection.Manager.ParityToCommsAppCode( ( pMeter.Connection as IESerialConnection ).Parity ) );
			}
			else
			{
				Parameters.Add( "baud", "5" );
				Parameters.Add( "bits", "7" );
				Parameters.Add( "parity", EGConnection.Manager.ParityToCommsAppCode( ENParity.Even ) );
			}
			// Port is "COM" plus the number for serial ports (port 3 gives "COM3") or
			// "NET:host:port" for TCP/IP (host h, port 4000 gives "NET:h:4000"). Any other
			// connection falls back to "COM1".
			if ( pMeter.Connection is IECOMPortConnection )
				Parameters.Add( "port", "COM" + ( pMeter.Connection as IECOMPortConnection ).COMPort.ToString() );
			else if ( pMeter.Connection is IETCPIPConnection )
				Parameters.Add( "port", "NET:" + ( pMeter.Connection as IETCPIPConnection ).Host + ":" + ( pMeter.Connection as IETCPIPConnection ).Port.ToString() );
			else
				Parameters.Add( "port", "COM1" );
			if ( pMeter.Connection is IEModemConnection )
				Parameters.Add( "telephone", ( pMeter.Connection as IEModemConnection ).Telephone );
			else
				Parameters.Add( "telephone", "" );
			Parameters.Add( "method", pMeter.Connection.MPLMethod );
			return true;
		}

		public bool IsCompatible( ENMeterType pMeterType )
		{
			var lFamilies = new List<ENMeterFamily>( FCompatibleFamilies );
			// A meter type with no family gives false rather than an exception.
			IEMeterFamily lFamily = EGMeterType.Manager.GetFamilyForMeterType( EGMeterType.Manager.GetMeterType( pMeterType ) );
			return lFamily != null && lFamilies.Contains( lFamily.FamilyType );
		}

		public void Start()
		{
			// Must come before the editor call, because the manager reads the parameters and
			// chooses the instrumentation or verification page from this static.
			EGPMULiveLinkPlugIn.PlugIn = this;
			if ( Editor is IUPMULiveLinkPlugIn )
				( Editor as IUPMULiveLinkPlugIn ).StartLiveLink();
		}

		public IUForm Editor
		{
			get
			{
				if ( FPMULiveLinkPlugInUI == null )
				{
					FPMULiveLinkPlugInUI = EGPMULiveLinkPlugIn.Factory.NewForm( this );
					FPMULiveLinkPlugInUI.Closed += FPMULiveLinkPlugInUI_Closed;
				}
				return FPMULiveLinkPlugInUI;
			}
		}
		public uint FrameworkVersion => 52;
		public ENPlugInType PlugInType => this is ECPMUVerificationPlugIn ? ENPlugInType.PMUVerificationPlugIn : ENPlugInType.PMULiveLinkPlugIn;
		public string Name => this is ECPMUVerificationPlugIn ? ELPMULiveLinkPlugIn.VerificationPlugInName : ELPMULiveLinkPlugIn.PlugInName;
		public Dictionary<string, object> Parameters => FParameters;
		public ENPMUPlugInStartupMode StartUpMode => ENPMUPlugInStartupMode.OnDemand;
		public ENPlugInType[] Prerequisites => new[] { ENPlugInType.MeterManager, default( ENPlugInType ) };
		/// <summary>
		/// Follows the same StartLiveLink item that SetupSecurityItems registers.
		/// </summary>
		public bool Enabled => EGPMUSecurity.CanExecute( ENSecurityItem.StartLiveLink );
		/// <summary>
		/// Ctrl+Shift+V opens verification and Ctrl+Shift+L opens the live link.
		/// </summary>
		public Keys ShortcutKeys => this is ECPMUVerificationPlugIn ? Keys.Control | Keys.Shift | Keys.V : Keys.Control | Keys.Shift | Keys.L;
	}
}
